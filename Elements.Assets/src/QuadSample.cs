/*
 * Represents one four-channel audio frame as an immutable value of front and rear left/right
 * floats. It supplies the per-channel arithmetic, mixing and format conversions that IAudioSample
 * requires. Every operator and helper builds a new sample, because all fields are readonly. Mono,
 * stereo and surround samples convert implicitly, widening or folding their channels into the four
 * slots, while the single-float downmix averages all four.
 */
using System.Runtime.CompilerServices;
using Elements.Core;

namespace Elements.Assets;

public readonly partial struct QuadSample : IAudioSample<QuadSample>
{
	public const int CHANNEL_COUNT = 4;

	public int ChannelCount => CHANNEL_COUNT;

	public ChannelConfiguration Channels => ChannelConfiguration.Quad;

	/// <summary>
	/// Peak magnitude across the four channels, e.g. (0.2, -0.9, 0.5, 0) gives 0.9; the sign of the
	/// loudest channel is dropped.
	/// </summary>
	public float AbsoluteAmplitude => MathX.Max(MathX.Abs(leftFront), MathX.Abs(rightFront), MathX.Abs(leftRear), MathX.Abs(rightRear));

	public readonly float leftFront;
	public readonly float rightFront;
	public readonly float leftRear;
	public readonly float rightRear;

	/// <summary>
	/// Channel order is leftFront, rightFront, leftRear, rightRear; any other index, including a
	/// negative one, reads as 0 instead of throwing.
	/// </summary>
	public float this[int channel] => channel switch
	{
		0 => leftFront,
		1 => rightFront,
		2 => leftRear,
		3 => rightRear,
		_ => default
	};

	/// <summary>
	/// Returns a copy with one channel replaced; an index outside 0..3 returns the all-zero default
	/// sample rather than the unchanged one.
	/// </summary>
	public QuadSample SetChannel(int channel, float value) => channel switch
	{
		0 => new(value, rightFront, leftRear, rightRear),
		1 => new(leftFront, value, leftRear, rightRear),
		2 => new(leftFront, rightFront, value, rightRear),
		3 => new(leftFront, rightFront, leftRear, value),
		_ => default
	};

	/// <summary>
	/// Folds the front and rear of one side by averaging, e.g. leftFront 0.8 and leftRear 0.2 give
	/// 0.5; the explicit StereoSample conversion reads this and Right.
	/// </summary>
	public float Left => (leftFront + leftRear) * 0.5f;

	public float Right => (rightFront + rightRear) * 0.5f;

	public QuadSample(float amplitude)
	{
		leftFront = amplitude;
		rightFront = amplitude;
		leftRear = amplitude;
		rightRear = amplitude;
	}

	/// <summary>
	/// Duplicates the stereo pair onto both rows, so a stereo signal plays identically in front and
	/// behind.
	/// </summary>
	public QuadSample(float left, float right)
	{
		leftFront = left;
		rightFront = right;
		leftRear = left;
		rightRear = right;
	}

	public QuadSample(float leftFront, float rightFront, float leftRear, float rightRear)
	{
		this.leftFront = leftFront;
		this.rightFront = rightFront;
		this.leftRear = leftRear;
		this.rightRear = rightRear;
	}

	public QuadSample ExtractSides()
	{
		// Differences are taken per row, so the front slots carry the front difference and the
		// rear slots carry the rear difference.
		float front = leftFront - rightFront;
		float rear = leftRear - rightRear;
		return new QuadSample(front, front, rear, rear);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator QuadSample(MonoSample sample) => new QuadSample(sample.amplitude);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator QuadSample(in StereoSample sample) => new QuadSample(sample.left, sample.right);

	/// <summary>
	/// The 5.1 center is added in full to both fronts and the subwoofer is dropped, e.g. leftFront
	/// 0.3 with center 0.4 gives a quad leftFront of 0.7.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator QuadSample(in Surround51Sample sample) => new QuadSample(sample.leftFront + sample.center, sample.rightFront + sample.center, sample.leftRear, sample.rightRear);

	/// <summary>
	/// Folds the center in the same way as the 5.1 conversion, and each rear slot averages the 7.1
	/// rear and side channels of that side.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator QuadSample(in Surround71Sample sample) => new QuadSample(sample.leftFront + sample.center, sample.rightFront + sample.center, (sample.leftRear + sample.leftSide) * 0.5f, (sample.rightRear + sample.rightSide) * 0.5f);

	/// <summary>
	/// Mono downmix is the mean of all four channels, e.g. (1, 0, 0.5, 0.5) gives 0.5.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator float(in QuadSample sample) => (sample.leftFront + sample.rightFront + sample.leftRear + sample.rightRear) * 0.25f;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static QuadSample operator +(in QuadSample a, in QuadSample b) => new QuadSample(a.leftFront + b.leftFront, a.rightFront + b.rightFront, a.leftRear + b.leftRear, a.rightRear + b.rightRear);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static QuadSample operator -(in QuadSample a, in QuadSample b) => new QuadSample(a.leftFront - b.leftFront, a.rightFront - b.rightFront, a.leftRear - b.leftRear, a.rightRear - b.rightRear);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static QuadSample operator +(in QuadSample s, float v) => new QuadSample(s.leftFront + v, s.rightFront + v, s.leftRear + v, s.rightRear + v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static QuadSample operator *(in QuadSample s, float v) => new QuadSample(s.leftFront * v, s.rightFront * v, s.leftRear * v, s.rightRear * v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static QuadSample operator /(in QuadSample s, float v) => new QuadSample(s.leftFront / v, s.rightFront / v, s.leftRear / v, s.rightRear / v);
	/// <summary>
	/// Divides the scalar by each channel, so under IEEE float rules a zero channel yields infinity
	/// or NaN rather than an exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static QuadSample operator /(float v, in QuadSample s) => new QuadSample(v / s.leftFront, v / s.rightFront, v / s.leftRear, v / s.rightRear);

	/// <summary>
	/// Mirrors left and right within each row; the front and rear rows stay in place.
	/// </summary>
	public QuadSample SwappedChannels => new QuadSample(rightFront, leftFront, rightRear, leftRear);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public QuadSample LerpTo(QuadSample next, float lerp) => new QuadSample(
		leftFront.LerpUnclamped(next.leftFront, lerp),
		rightFront.LerpUnclamped(next.rightFront, lerp),
		leftRear.LerpUnclamped(next.leftRear, lerp),
		rightRear.LerpUnclamped(next.rightRear, lerp)
	);

	[MethodImpl(MethodImplOptions.AggressiveInlining)] public MonoSample ToMono() => (MonoSample)this;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public StereoSample ToStereo() => (StereoSample)this;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public QuadSample ToQuad() => this;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public Surround51Sample ToSurround51() { var s = (StereoSample)this; return s; }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public Surround71Sample ToSurround71() { var s = (StereoSample)this; return s; }

	/// <summary>
	/// Each channel goes through ClampMagnitude separately with the same limit, so one channel's
	/// level never changes another's.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public QuadSample Clip(float maxAmplitude) => new QuadSample(
		leftFront.ClampMagnitude(maxAmplitude),
		rightFront.ClampMagnitude(maxAmplitude),
		leftRear.ClampMagnitude(maxAmplitude),
		rightRear.ClampMagnitude(maxAmplitude)
	);

	public override string ToString() => $"[{leftFront};{rightFront};{leftRear};{rightRear}]";
}
