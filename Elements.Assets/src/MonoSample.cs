/*
 * Represents a one-channel audio frame as a single float and gives it the same per-frame
 * operations as the wider frame types, so generic code over IAudioSample<S> can scale, mix,
 * interpolate and convert it. Because the struct holds only that float, SampleHelper reinterprets
 * float buffers as MonoSample spans at one float per frame, and adding a field would break those
 * casts. Conversions to wider layouts go through conversion operators on those types. Conversions
 * from them come back through this type's explicit operators.
 */
using Elements.Core;
using System.Runtime.CompilerServices;

namespace Elements.Assets;

public readonly struct MonoSample : IAudioSample<MonoSample>, IAudioSample
{
	/// <summary>
	/// SampleHelper.GetSampleChannelCount reads this constant by reflection under this exact name,
	/// so it must stay public and keep its name.
	/// </summary>
	public const int CHANNEL_COUNT = 1;

	public readonly float amplitude;

	public readonly int ChannelCount => 1;

	public readonly ChannelConfiguration Channels => ChannelConfiguration.Mono;

	public readonly float AbsoluteAmplitude => MathX.Abs(amplitude);

	/// <summary>
	/// Any channel other than 0, including a negative one, reads as silence rather than throwing.
	/// </summary>
	public readonly float this[int channel] => channel switch
	{
		0 => amplitude, 
		_ => 0f, 
	};

	/// <summary>
	/// Writing channel 0 yields a sample holding value; any other channel returns default, an
	/// amplitude of 0.
	/// </summary>
	public MonoSample SetChannel(int channel, float value)
	{
		return channel switch
		{
			0 => new MonoSample(value), 
			_ => default(MonoSample), 
		};
	}

	public MonoSample(float amplitude)
	{
		this.amplitude = amplitude;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator float(MonoSample sample)
	{
		return sample.amplitude;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator MonoSample(float amplitude)
	{
		return new MonoSample(amplitude);
	}

	/// <summary>
	/// Downmixes by averaging the two channels: left 0.4 and right 0.2 give 0.3.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator MonoSample(in StereoSample sample)
	{
		return new MonoSample((sample.left + sample.right) * 0.5f);
	}

	/// <summary>
	/// Uses the float conversion defined on QuadSample; the surround overloads below do the same
	/// with their own types.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator MonoSample(in QuadSample sample)
	{
		return new MonoSample((float)sample);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator MonoSample(in Surround51Sample sample)
	{
		return new MonoSample((float)sample);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator MonoSample(in Surround71Sample sample)
	{
		return new MonoSample((float)sample);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static MonoSample operator +(MonoSample a, MonoSample b)
	{
		return new MonoSample(a.amplitude + b.amplitude);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static MonoSample operator -(MonoSample a, MonoSample b)
	{
		return new MonoSample(a.amplitude - b.amplitude);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static MonoSample operator *(MonoSample s, float v)
	{
		return new MonoSample(s.amplitude * v);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static MonoSample operator /(MonoSample s, float v)
	{
		return new MonoSample(s.amplitude / v);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static MonoSample operator *(float v, MonoSample s)
	{
		return new MonoSample(s.amplitude * v);
	}

	/// <summary>
	/// Divides v by the amplitude, not the other way round: 2 / MonoSample(0.5) gives 4.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static MonoSample operator /(float v, MonoSample s)
	{
		return new MonoSample(v / s.amplitude);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public readonly MonoSample Multiply(float value)
	{
		return new MonoSample(amplitude * value);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public readonly MonoSample Bias(float value)
	{
		return new MonoSample(amplitude + value);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public readonly MonoSample Add(MonoSample sample)
	{
		return this + sample;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public readonly MonoSample Subtract(MonoSample sample)
	{
		return this - sample;
	}

	/// <summary>
	/// SampleHelper calls this with the fractional source position as lerp, so 0 returns this
	/// sample and 1 returns next.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public readonly MonoSample LerpTo(MonoSample next, float lerp)
	{
		return new MonoSample(MathX.LerpUnclamped(amplitude, next.amplitude, lerp));
	}

	/// <summary>
	/// Returns itself so generic code can call ToMono on any sample type the same way.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public readonly MonoSample ToMono()
	{
		return this;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public readonly StereoSample ToStereo()
	{
		return (StereoSample)this;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public readonly QuadSample ToQuad()
	{
		return (QuadSample)this;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public readonly Surround51Sample ToSurround51()
	{
		return (Surround51Sample)this;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public readonly Surround71Sample ToSurround71()
	{
		return (Surround71Sample)this;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public readonly MonoSample Clip(float maxAmplitude)
	{
		return new MonoSample(MathX.ClampMagnitude(amplitude, maxAmplitude));
	}

	public override string ToString()
	{
		return $"[{amplitude}]";
	}
}
