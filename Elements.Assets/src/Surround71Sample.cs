/*
 * Represents one frame of 7.1 audio as eight read-only floats and supplies the IAudioSample
 * operations for it: access by channel index, arithmetic for mixing, interpolation, clipping and
 * conversion between layouts. Mono, stereo, quad and 5.1 samples widen to it through implicit
 * operators that fill the channels they lack. Narrowing to mono and stereo goes through casts to
 * those target types. Every operation returns a new value and leaves this one unchanged.
 */
using System.Runtime.CompilerServices;
using Elements.Core;
using Renderite.Shared;

namespace Elements.Assets;

/// <summary>
/// Channels order:
/// 1. Left Front
/// 2. Right Front
/// 3. Center
/// 4. Subwoofer
/// 5. Left Rear
/// 6. Right Rear
/// 7. Left Side
/// 8. Right Side
/// </summary>
public readonly partial struct Surround71Sample : IAudioSample<Surround71Sample>
{
	public const int CHANNEL_COUNT = 8;

	public readonly float leftFront;
	public readonly float rightFront;
	public readonly float center;
	public readonly float subwoofer;
	public readonly float leftRear;
	public readonly float rightRear;
	public readonly float leftSide;
	public readonly float rightSide;

	public int ChannelCount => CHANNEL_COUNT;
	public ChannelConfiguration Channels => ChannelConfiguration.Surround71;
	/// <summary>
	/// The average of the three left channels is added to the full center, and the subwoofer is
	/// left out. With leftFront 0.3, leftRear 0.6, leftSide 0 and center 0.1, the result is 0.3 +
	/// 0.1 = 0.4.
	/// </summary>
	public float Left => (leftFront + leftRear + leftSide) * (1f / 3f) + center;
	public float Right => (rightFront + rightRear + rightSide) * (1f / 3f) + center;
	/// <summary>
	/// The result is the largest absolute value among all eight channels, taken as the maximum of
	/// four pairwise maxima.
	/// </summary>
	public float AbsoluteAmplitude => MathX.Max(
		MathX.Max(MathX.Abs(leftFront), MathX.Abs(rightFront)),
		MathX.Max(MathX.Abs(center), MathX.Abs(subwoofer)),
		MathX.Max(MathX.Abs(leftRear), MathX.Abs(rightRear)),
		MathX.Max(MathX.Abs(leftSide), MathX.Abs(rightSide))
	);

	/// <summary>
	/// Indices 0 to 7 follow the order in the summary, and any other index reads as 0 and does not
	/// throw.
	/// </summary>
	public float this[int channel] => channel switch {
		0 => leftFront,
		1 => rightFront,
		2 => center,
		3 => subwoofer,
		4 => leftRear,
		5 => rightRear,
		6 => leftSide,
		7 => rightSide,
		_ => 0f
	};

	/// <summary>
	/// An out-of-range channel returns default, which is an all-zero sample and not an unchanged
	/// copy.
	/// </summary>
	public Surround71Sample SetChannel(int channel, float value) => channel switch {
		0 => new Surround71Sample(value, rightFront, center, subwoofer, leftRear, rightRear, leftSide, rightSide),
		1 => new Surround71Sample(leftFront, value, center, subwoofer, leftRear, rightRear, leftSide, rightSide),
		2 => new Surround71Sample(leftFront, rightFront, value, subwoofer, leftRear, rightRear, leftSide, rightSide),
		3 => new Surround71Sample(leftFront, rightFront, center, value, leftRear, rightRear, leftSide, rightSide),
		4 => new Surround71Sample(leftFront, rightFront, center, subwoofer, value, rightRear, leftSide, rightSide),
		5 => new Surround71Sample(leftFront, rightFront, center, subwoofer, leftRear, value, leftSide, rightSide),
		6 => new Surround71Sample(leftFront, rightFront, center, subwoofer, leftRear, rightRear, value, rightSide),
		7 => new Surround71Sample(leftFront, rightFront, center, subwoofer, leftRear, rightRear, leftSide, value),
		_ => default
	};

	/// <summary>
	/// The same amplitude goes to all eight channels, center and subwoofer included.
	/// </summary>
	public Surround71Sample(float amplitude)
	{
		leftFront = amplitude;
		rightFront = amplitude;
		center = amplitude;
		subwoofer = amplitude;
		leftRear = amplitude;
		rightRear = amplitude;
		leftSide = amplitude;
		rightSide = amplitude;
	}

	/// <summary>
	/// Each side's value goes to all three speakers on that side, and center and subwoofer stay
	/// silent, so Left gives back the input: (3 × left) / 3 + 0 = left.
	/// </summary>
	public Surround71Sample(float left, float right)
	{
		leftFront = left;
		rightFront = right;
		leftRear = left;
		rightRear = right;
		leftSide = left;
		rightSide = right;
		center = 0f;
		subwoofer = 0f;
	}

	public Surround71Sample(float leftFront, float rightFront, float center, float subwoofer, float leftRear, float rightRear, float leftSide, float rightSide)
	{
		this.leftFront = leftFront;
		this.rightFront = rightFront;
		this.center = center;
		this.subwoofer = subwoofer;
		this.leftRear = leftRear;
		this.rightRear = rightRear;
		this.leftSide = leftSide;
		this.rightSide = rightSide;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator Surround71Sample(MonoSample sample) => new(sample.amplitude);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator Surround71Sample(in StereoSample sample) => new(sample.left, sample.right);

	/// <summary>
	/// Quad supplies the front and rear pairs, and center, subwoofer and both side channels are set
	/// to zero.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator Surround71Sample(in QuadSample sample) => new(sample.leftFront, sample.rightFront, 0f, 0f, sample.leftRear, sample.rightRear, 0f, 0f);

	/// <summary>
	/// 5.1 has no side pair, so both side channels are set to zero.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator Surround71Sample(in Surround51Sample sample) => new(sample.leftFront, sample.rightFront, sample.center, sample.subwoofer, sample.leftRear, sample.rightRear, 0f, 0f);

	/// <summary>
	/// The result is the plain mean of all eight channels, unlike Left and Right. For example,
	/// seven channels at 0.5 and a silent subwoofer give 3.5 × 0.125 = 0.4375.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator float(in Surround71Sample sample) => (
		sample.leftFront + sample.rightFront + sample.center + sample.subwoofer +
		sample.leftRear + sample.rightRear + sample.leftSide + sample.rightSide
	) * 0.125f;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static Surround71Sample operator +(in Surround71Sample a, in Surround71Sample b) => new(
		a.leftFront + b.leftFront, a.rightFront + b.rightFront, a.center + b.center, a.subwoofer + b.subwoofer,
		a.leftRear + b.leftRear, a.rightRear + b.rightRear, a.leftSide + b.leftSide, a.rightSide + b.rightSide
	);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static Surround71Sample operator -(in Surround71Sample a, in Surround71Sample b) => new(
		a.leftFront - b.leftFront, a.rightFront - b.rightFront, a.center - b.center, a.subwoofer - b.subwoofer,
		a.leftRear - b.leftRear, a.rightRear - b.rightRear, a.leftSide - b.leftSide, a.rightSide - b.rightSide
	);

	/// <summary>
	/// The same offset is added to every channel, center and subwoofer included.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static Surround71Sample operator +(in Surround71Sample s, float v) => new(
		s.leftFront + v, s.rightFront + v, s.center + v, s.subwoofer + v,
		s.leftRear + v, s.rightRear + v, s.leftSide + v, s.rightSide + v
	);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static Surround71Sample operator *(in Surround71Sample s, float v) => new(
		s.leftFront * v, s.rightFront * v, s.center * v, s.subwoofer * v,
		s.leftRear * v, s.rightRear * v, s.leftSide * v, s.rightSide * v
	);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static Surround71Sample operator /(in Surround71Sample s, float v) => new(
		s.leftFront / v, s.rightFront / v, s.center / v, s.subwoofer / v,
		s.leftRear / v, s.rightRear / v, s.leftSide / v, s.rightSide / v
	);

	/// <summary>
	/// Divides the scalar by each channel, so under float rules a silent channel gives infinity, or
	/// NaN when v is also zero.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static Surround71Sample operator /(float v, in Surround71Sample s) => new(
		v / s.leftFront, v / s.rightFront, v / s.center, v / s.subwoofer,
		v / s.leftRear, v / s.rightRear, v / s.leftSide, v / s.rightSide
	);

	/// <summary>
	/// Swaps left and right within the front, rear and side pairs, and leaves center and subwoofer
	/// in place.
	/// </summary>
	public Surround71Sample SwappedChannels => new(
		rightFront, leftFront, center, subwoofer,
		rightRear, leftRear, rightSide, leftSide
	);

	/// <summary>
	/// The blend is unclamped, so lerp values outside 0 to 1 extrapolate; going from 0 toward 1
	/// with lerp 1.5 gives 1.5.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public Surround71Sample LerpTo(Surround71Sample next, float lerp) => new(
		MathX.LerpUnclamped(leftFront, next.leftFront, lerp),
		MathX.LerpUnclamped(rightFront, next.rightFront, lerp),
		MathX.LerpUnclamped(center, next.center, lerp),
		MathX.LerpUnclamped(subwoofer, next.subwoofer, lerp),
		MathX.LerpUnclamped(leftRear, next.leftRear, lerp),
		MathX.LerpUnclamped(rightRear, next.rightRear, lerp),
		MathX.LerpUnclamped(leftSide, next.leftSide, lerp),
		MathX.LerpUnclamped(rightSide, next.rightSide, lerp)
	);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public MonoSample ToMono() => (MonoSample)this;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public StereoSample ToStereo() => (StereoSample)this;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public QuadSample ToQuad() => this;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public Surround51Sample ToSurround51() => this;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public Surround71Sample ToSurround71() => this;

	/// <summary>
	/// Each channel is limited to maxAmplitude on its own, so when only some channels are over the
	/// limit the balance between channels can change.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public Surround71Sample Clip(float maxAmplitude) => new(
		leftFront.ClampMagnitude(maxAmplitude),
		rightFront.ClampMagnitude(maxAmplitude),
		center.ClampMagnitude(maxAmplitude),
		subwoofer.ClampMagnitude(maxAmplitude),
		leftRear.ClampMagnitude(maxAmplitude),
		rightRear.ClampMagnitude(maxAmplitude),
		leftSide.ClampMagnitude(maxAmplitude),
		rightSide.ClampMagnitude(maxAmplitude)
	);

	/// <summary>
	/// Values are printed in the same order the eight-argument constructor takes them.
	/// </summary>
	public override string ToString() => $"[{leftFront};{rightFront};{center};{subwoofer};{leftRear};{rightRear};{leftSide};{rightSide}]";
}
