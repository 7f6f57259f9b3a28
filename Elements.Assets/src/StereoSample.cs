/*
 * Represents one two-channel audio frame as an immutable left/right pair, with the arithmetic,
 * mixing and format conversions required by IAudioSample. Widening from mono is implicit.
 * Conversions from quad and surround are explicit, because they reduce channels by reading each
 * source's Left and Right downmix.
 */
using System.Runtime.CompilerServices;
using Elements.Core;

namespace Elements.Assets;

public readonly partial struct StereoSample : IAudioSample<StereoSample>
{
	public const int CHANNEL_COUNT = 2;

	public int ChannelCount => CHANNEL_COUNT;

	public ChannelConfiguration Channels => ChannelConfiguration.Stereo;

	/// <summary>
	/// Index 0 is left and 1 is right; any other index reads as 0.
	/// </summary>
	public float this[int channel] => channel switch
	{
		0 => left,
		1 => right,
		_ => default
	};

	/// <summary>
	/// An index other than 0 or 1 returns an all-zero sample, not a copy of this one.
	/// </summary>
	public StereoSample SetChannel(int channel, float value) => channel switch
	{
		0 => new(value, right),
		1 => new(left, value),
		_ => default
	};

	public float AbsoluteAmplitude => MathX.Max(MathX.Abs(left), MathX.Abs(right));

	public readonly float left;
	public readonly float right;

	public StereoSample(float amplitude)
	{
		left = amplitude;
		right = amplitude;
	}

	public StereoSample(float left, float right)
	{
		this.left = left;
		this.right = right;
	}

	/// <summary>
	/// The left-minus-right difference is written to both channels, e.g. left 0.7 and right 0.3
	/// give (0.4, 0.4); identical channels give silence.
	/// </summary>
	public StereoSample ExtractSides()
	{
		return new StereoSample(left - right);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator StereoSample(MonoSample sample) => new StereoSample(sample.amplitude);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator StereoSample(in QuadSample sample) => new StereoSample(sample.Left, sample.Right);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator StereoSample(in Surround51Sample sample) => new StereoSample(sample.Left, sample.Right);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator StereoSample(in Surround71Sample sample) => new StereoSample(sample.Left, sample.Right);

	/// <summary>
	/// Mono downmix averages the two channels, e.g. (0.6, 0.2) gives 0.4.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator float(in StereoSample sample) => (sample.left + sample.right) * 0.5f;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static StereoSample operator +(in StereoSample a, in StereoSample b) => new StereoSample(a.left + b.left, a.right + b.right);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static StereoSample operator -(in StereoSample a, in StereoSample b) => new StereoSample(a.left - b.left, a.right - b.right);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static StereoSample operator *(in StereoSample s, float v) => new StereoSample(s.left * v, s.right * v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static StereoSample operator /(in StereoSample s, float v) => new StereoSample(s.left / v, s.right / v);
	/// <summary>
	/// The scalar-first form lets v * s compile as well as s * v; both scale each channel
	/// identically.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static StereoSample operator *(float v, in StereoSample s) => new StereoSample(s.left * v, s.right * v);
	/// <summary>
	/// Divides the scalar by each channel, so a zero channel gives infinity or NaN.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static StereoSample operator /(float v, in StereoSample s) => new StereoSample(v / s.left, v / s.right);

	public StereoSample SwappedChannels => new StereoSample(right, left);

	/// <summary>
	/// Multiply matches the * operator. Bias adds one offset to both channels, and because this
	/// type declares no scalar + operator, Bias is its only form.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public StereoSample Multiply(float value) => new StereoSample(left * value, right * value);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public StereoSample Bias(float value) => new StereoSample(left + value, right + value);


	/// <summary>
	/// Interpolates each channel separately through LerpUnclamped with the same factor.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public StereoSample LerpTo(StereoSample next, float lerp) =>
		new StereoSample(left.LerpUnclamped(next.left, lerp), right.LerpUnclamped(next.right, lerp));

	[MethodImpl(MethodImplOptions.AggressiveInlining)] public MonoSample ToMono() => (MonoSample)this;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public StereoSample ToStereo() => this;
	/// <summary>
	/// The quad and 5.1 casts use the implicit widenings declared on those types, which copy left
	/// and right into both rows; for 5.1 they also leave center and subwoofer at 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public QuadSample ToQuad() => (QuadSample)this;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public Surround51Sample ToSurround51() => (Surround51Sample)this;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public Surround71Sample ToSurround71() => (Surround71Sample)this;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public StereoSample Clip(float maxAmplitude) => new StereoSample(left.ClampMagnitude(maxAmplitude), right.ClampMagnitude(maxAmplitude));

	public override string ToString() => $"[{left};{right}]";
}
