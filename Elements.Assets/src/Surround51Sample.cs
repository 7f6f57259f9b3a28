/*
 * Represents one 5.1 audio frame as six immutable floats: a front pair, center, subwoofer and a
 * rear pair. It carries the per-channel arithmetic, mixing and format conversions required by
 * IAudioSample. Mono, stereo, quad and 7.1 samples convert implicitly into it, spreading or
 * folding their channels into the six slots. Its Left and Right properties give the stereo downmix
 * that StereoSample's explicit conversion reads. Every operator and helper returns a new value,
 * and out-of-range channel indices fall back to zero instead of throwing.
 */
using System.Runtime.CompilerServices;
using Elements.Core;

namespace Elements.Assets;

public readonly partial struct Surround51Sample : IAudioSample<Surround51Sample>
{
	public const int CHANNEL_COUNT = 6;

	public int ChannelCount => CHANNEL_COUNT;

	public ChannelConfiguration Channels => ChannelConfiguration.Surround51;

	public readonly float leftFront;
	public readonly float rightFront;
	public readonly float center;
	public readonly float subwoofer;
	public readonly float leftRear;
	public readonly float rightRear;

	/// <summary>
	/// Averages the front and rear of the left side, then adds the full center, e.g. leftFront 0.4,
	/// leftRear 0.2 and center 0.5 give 0.8; the subwoofer takes no part in either side.
	/// </summary>
	public float Left => ((leftFront + leftRear) * 0.5f) + center;

	public float Right => ((rightFront + rightRear) * 0.5f) + center;

	/// <summary>
	/// Peak magnitude over all six channels, computed as three pairwise maxima that are then
	/// compared.
	/// </summary>
	public float AbsoluteAmplitude => MathX.Max(
		MathX.Max(MathX.Abs(leftFront), MathX.Abs(rightFront)),
		MathX.Max(MathX.Abs(center), MathX.Abs(subwoofer)),
		MathX.Max(MathX.Abs(leftRear), MathX.Abs(rightRear))
	);

	/// <summary>
	/// Index order is leftFront, rightFront, center, subwoofer, leftRear, rightRear, matching the
	/// six-value constructor and SetChannel; any other index reads as 0.
	/// </summary>
	public float this[int channel] => channel switch
	{
		0 => leftFront,
		1 => rightFront,
		2 => center,
		3 => subwoofer,
		4 => leftRear,
		5 => rightRear,
		_ => default
	};

	/// <summary>
	/// Rebuilds the sample with one slot replaced; an index outside 0..5 returns the all-zero
	/// default.
	/// </summary>
	public Surround51Sample SetChannel(int channel, float value) => channel switch
	{
		0 => new(value, rightFront, center, subwoofer, leftRear, rightRear),
		1 => new(leftFront, value, center, subwoofer, leftRear, rightRear),
		2 => new(leftFront, rightFront, value, subwoofer, leftRear, rightRear),
		3 => new(leftFront, rightFront, center, value, leftRear, rightRear),
		4 => new(leftFront, rightFront, center, subwoofer, value, rightRear),
		5 => new(leftFront, rightFront, center, subwoofer, leftRear, value),
		_ => default
	};

	public Surround51Sample(float amplitude)
	{
		leftFront = amplitude;
		rightFront = amplitude;
		center = amplitude;
		subwoofer = amplitude;
		leftRear = amplitude;
		rightRear = amplitude;
	}

	/// <summary>
	/// Copies each stereo side to its front and rear slots and leaves center and subwoofer silent,
	/// so Left and Right read back the original pair, e.g. left 0.6 gives (0.6 + 0.6) * 0.5 + 0 =
	/// 0.6.
	/// </summary>
	public Surround51Sample(float left, float right)
	{
		leftFront = left;
		rightFront = right;
		leftRear = left;
		rightRear = right;
		center = 0f;
		subwoofer = 0f;
	}

	public Surround51Sample(float leftFront, float rightFront, float center, float subwoofer, float leftRear, float rightRear)
	{
		this.leftFront = leftFront;
		this.rightFront = rightFront;
		this.center = center;
		this.subwoofer = subwoofer;
		this.leftRear = leftRear;
		this.rightRear = rightRear;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator Surround51Sample(MonoSample sample) => new(sample.amplitude);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator Surround51Sample(in StereoSample sample) => new(sample.left, sample.right);

	/// <summary>
	/// Quad has no center or subwoofer, so those are set to 0 and the four corner channels copy
	/// across unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator Surround51Sample(in QuadSample sample) => new(sample.leftFront, sample.rightFront, 0, 0, sample.leftRear, sample.rightRear);

	/// <summary>
	/// Keeps the 7.1 front, center and subwoofer, and folds each side channel into its rear by
	/// averaging, e.g. leftRear 0.6 and leftSide 0.2 give 0.4.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator Surround51Sample(in Surround71Sample sample) => new(sample.leftFront, sample.rightFront, sample.center, sample.subwoofer, (sample.leftRear + sample.leftSide) * 0.5f, (sample.rightRear + sample.rightSide) * 0.5f);

	/// <summary>
	/// Mono downmix weights all six channels equally, subwoofer included; multiplying by 1/6 takes
	/// the place of a division.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator float(in Surround51Sample sample) => (sample.leftFront + sample.rightFront + sample.leftRear + sample.rightRear + sample.center + sample.subwoofer) * (1f / 6f);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static Surround51Sample operator +(in Surround51Sample a, in Surround51Sample b) => new Surround51Sample(a.leftFront + b.leftFront, a.rightFront + b.rightFront, a.center + b.center, a.subwoofer + b.subwoofer, a.leftRear + b.leftRear, a.rightRear + b.rightRear);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static Surround51Sample operator -(in Surround51Sample a, in Surround51Sample b) => new Surround51Sample(a.leftFront - b.leftFront, a.rightFront - b.rightFront, a.center - b.center, a.subwoofer - b.subwoofer, a.leftRear - b.leftRear, a.rightRear - b.rightRear);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static Surround51Sample operator +(in Surround51Sample s, float v) => new Surround51Sample(s.leftFront + v, s.rightFront + v, s.center + v, s.subwoofer + v, s.leftRear + v, s.rightRear + v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static Surround51Sample operator *(in Surround51Sample s, float v) => new Surround51Sample(s.leftFront * v, s.rightFront * v, s.center * v, s.subwoofer * v, s.leftRear * v, s.rightRear * v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static Surround51Sample operator /(in Surround51Sample s, float v) => new Surround51Sample(s.leftFront / v, s.rightFront / v, s.center / v, s.subwoofer / v, s.leftRear / v, s.rightRear / v);
	/// <summary>
	/// Divides the scalar by each channel, so any zero channel becomes infinity or NaN.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static Surround51Sample operator /(float v, in Surround51Sample s) => new Surround51Sample(v / s.leftFront, v / s.rightFront, v / s.center, v / s.subwoofer, v / s.leftRear, v / s.rightRear);

	/// <summary>
	/// Swaps only the left and right pairs; center and subwoofer belong to neither side and stay in
	/// place.
	/// </summary>
	public Surround51Sample SwappedChannels => new Surround51Sample(rightFront, leftFront, center, subwoofer, rightRear, leftRear);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public Surround51Sample LerpTo(Surround51Sample next, float lerp) => new Surround51Sample(
		leftFront.LerpUnclamped(next.leftFront, lerp),
		rightFront.LerpUnclamped(next.rightFront, lerp),
		center.LerpUnclamped(next.center, lerp),
		subwoofer.LerpUnclamped(next.subwoofer, lerp),
		leftRear.LerpUnclamped(next.leftRear, lerp),
		rightRear.LerpUnclamped(next.rightRear, lerp)
	);

	[MethodImpl(MethodImplOptions.AggressiveInlining)] public MonoSample ToMono() => (MonoSample)this;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public StereoSample ToStereo() => (StereoSample)this;
	/// <summary>
	/// The quad cast adds the center into both fronts and drops the subwoofer, as QuadSample's
	/// implicit conversion defines.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public QuadSample ToQuad() => (QuadSample)this;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public Surround51Sample ToSurround51() => this;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public Surround71Sample ToSurround71() => (Surround71Sample)this;

	/// <summary>
	/// Each of the six channels is limited separately through ClampMagnitude with the same maximum.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public Surround51Sample Clip(float maxAmplitude) => new Surround51Sample(
		leftFront.ClampMagnitude(maxAmplitude),
		rightFront.ClampMagnitude(maxAmplitude),
		center.ClampMagnitude(maxAmplitude),
		subwoofer.ClampMagnitude(maxAmplitude),
		leftRear.ClampMagnitude(maxAmplitude),
		rightRear.ClampMagnitude(maxAmplitude)
	);

	public override string ToString() => $"[{leftFront};{rightFront};{center};{subwoofer};{leftRear};{rightRear}]";
}
