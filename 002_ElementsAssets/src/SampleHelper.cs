using Elements.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Elements.Assets;

/// <summary>
/// Helpers that reinterpret interleaved float buffers as typed sample frames and copy between
/// channel layouts, resampling by linear interpolation.
/// </summary>
public static class SampleHelper
{
	public const double SAMPLE_POSITION_EPSILON = 1e-6;

	public static int GetSampleChannelCount(this Type type)
	{
		return (int)type.GetField("CHANNEL_COUNT").GetValue(null);
	}

	public static Span<MonoSample> AsMonoBuffer(this float[] buffer, int offset = 0, int count = -1)
	{
		return AsAudioBuffer<MonoSample>(buffer, offset, count);
	}

	public static Span<StereoSample> AsStereoBuffer(this float[] buffer, int offset = 0, int count = -1)
	{
		return AsAudioBuffer<StereoSample>(buffer, offset, count);
	}

	public static Span<QuadSample> AsQuadBuffer(this float[] buffer, int offset = 0, int count = -1)
	{
		return AsAudioBuffer<QuadSample>(buffer, offset, count);
	}

	public static Span<Surround51Sample> AsSurround51Buffer(this float[] buffer, int offset = 0, int count = -1)
	{
		return AsAudioBuffer<Surround51Sample>(buffer, offset, count);
	}

	public static Span<Surround71Sample> AsSurround71Buffer(this float[] buffer, int offset = 0, int count = -1)
	{
		return AsAudioBuffer<Surround71Sample>(buffer, offset, count);
	}

	/// <summary>
	/// The view shares memory with the array. count is in floats, not frames; -1 means to the end.
	/// A float count that is not a multiple of the frame width loses the trailing partial frame in
	/// the cast.
	/// </summary>
	public static Span<S> AsAudioBuffer<S>(this float[] buffer, int offset = 0, int count = -1) where S : unmanaged, IAudioSample<S>
	{
		Span<float> span = buffer.AsSpan();
		// offset and count are validated by Slice, which throws if they fall outside the array.
		span = ((count >= 0) ? span.Slice(offset, count) : span.Slice(offset));
		return MemoryMarshal.Cast<float, S>(span);
	}

	public static Span<MonoSample> AsMonoBuffer(this Span<float> buffer)
	{
		return AsAudioBuffer<MonoSample>(buffer);
	}

	public static Span<StereoSample> AsStereoBuffer(this Span<float> buffer)
	{
		return AsAudioBuffer<StereoSample>(buffer);
	}

	public static Span<QuadSample> AsQuadBuffer(this Span<float> buffer)
	{
		return AsAudioBuffer<QuadSample>(buffer);
	}

	public static Span<Surround51Sample> AsSurround51Buffer(this Span<float> buffer)
	{
		return AsAudioBuffer<Surround51Sample>(buffer);
	}

	public static Span<Surround71Sample> AsSurround71Buffer(this Span<float> buffer)
	{
		return AsAudioBuffer<Surround71Sample>(buffer);
	}

	public static ReadOnlySpan<MonoSample> AsMonoBuffer(this ReadOnlySpan<float> buffer)
	{
		return AsAudioBuffer<MonoSample>(buffer);
	}

	public static ReadOnlySpan<StereoSample> AsStereoBuffer(this ReadOnlySpan<float> buffer)
	{
		return AsAudioBuffer<StereoSample>(buffer);
	}

	public static ReadOnlySpan<QuadSample> AsQuadBuffer(this ReadOnlySpan<float> buffer)
	{
		return AsAudioBuffer<QuadSample>(buffer);
	}

	public static ReadOnlySpan<Surround51Sample> AsSurround51Buffer(this ReadOnlySpan<float> buffer)
	{
		return AsAudioBuffer<Surround51Sample>(buffer);
	}

	public static ReadOnlySpan<Surround71Sample> AsSurround71Buffer(this ReadOnlySpan<float> buffer)
	{
		return AsAudioBuffer<Surround71Sample>(buffer);
	}

	/// <summary>
	/// Reinterprets memory without converting channels. Six stereo frames become three quad frames
	/// over the same twelve floats.
	/// </summary>
	public static Span<MonoSample> AsMonoBuffer<S>(this Span<S> buffer) where S : unmanaged, IAudioSample<S>
	{
		return MemoryMarshal.Cast<S, MonoSample>(buffer);
	}

	public static Span<StereoSample> AsStereoBuffer<S>(this Span<S> buffer) where S : unmanaged, IAudioSample<S>
	{
		return MemoryMarshal.Cast<S, StereoSample>(buffer);
	}

	public static Span<QuadSample> AsQuadBuffer<S>(this Span<S> buffer) where S : unmanaged, IAudioSample<S>
	{
		return MemoryMarshal.Cast<S, QuadSample>(buffer);
	}

	public static Span<Surround51Sample> AsSurround51Buffer<S>(this Span<S> buffer) where S : unmanaged, IAudioSample<S>
	{
		return MemoryMarshal.Cast<S, Surround51Sample>(buffer);
	}

	public static Span<Surround71Sample> AsSurround71Buffer<S>(this Span<S> buffer) where S : unmanaged, IAudioSample<S>
	{
		return MemoryMarshal.Cast<S, Surround71Sample>(buffer);
	}

	public static Span<S> AsAudioBuffer<S>(this Span<float> buffer) where S : unmanaged, IAudioSample<S>
	{
		return MemoryMarshal.Cast<float, S>(buffer);
	}

	public static ReadOnlySpan<S> AsAudioBuffer<S>(this ReadOnlySpan<float> buffer) where S : unmanaged, IAudioSample<S>
	{
		return MemoryMarshal.Cast<float, S>(buffer);
	}

	public static Span<float> AsSampleBuffer<S>(this Span<S> buffer) where S : unmanaged, IAudioSample<S>
	{
		return MemoryMarshal.Cast<S, float>(buffer);
	}

	public static ReadOnlySpan<float> AsSampleBuffer<S>(this ReadOnlySpan<S> buffer) where S : unmanaged, IAudioSample<S>
	{
		return MemoryMarshal.Cast<S, float>(buffer);
	}

	/// <summary>
	/// Fills target with frames interpolated between lastSample and nextSample, the crossing from
	/// the previous block into the next one. startOffset is negative going in, relative to
	/// nextSample. It is shifted by +1 so that 0 means lastSample and 1 means nextSample, then
	/// shifted back on exit.
	/// </summary>
	public static int TransitionSampleBlock<S, T>(Span<T> target, ref double startOffset, S lastSample, S nextSample, double rate = 1.0) where S : unmanaged, IAudioSample<S> where T : unmanaged, IAudioSample<T>
	{
		int num = 0;
		// Example: startOffset -0.5 becomes 0.5 at rate 0.5, which yields lerps 0.5 then stops at
		// 1.0. One frame is written and the result is 0.0.
		startOffset += 1.0;
		if (typeof(T) == typeof(S))
		{
			Span<S> span = MemoryMarshal.Cast<T, S>(target);
			// Stops once the position reaches nextSample itself, or when target is full. The rest
			// is produced from the new block.
			while (startOffset < 1.0 && num < target.Length)
			{
				span[num++] = lastSample.LerpTo(nextSample, (float)startOffset);
				startOffset += rate;
			}
		}
		else if (typeof(T) == typeof(MonoSample))
		{
			Span<MonoSample> span2 = MemoryMarshal.Cast<T, MonoSample>(target);
			while (startOffset < 1.0 && num < target.Length)
			{
				span2[num++] = lastSample.LerpTo(nextSample, (float)startOffset).ToMono();
				startOffset += rate;
			}
		}
		else if (typeof(T) == typeof(StereoSample))
		{
			Span<StereoSample> span3 = MemoryMarshal.Cast<T, StereoSample>(target);
			while (startOffset < 1.0 && num < target.Length)
			{
				span3[num++] = lastSample.LerpTo(nextSample, (float)startOffset).ToStereo();
				startOffset += rate;
			}
		}
		else if (typeof(T) == typeof(QuadSample))
		{
			Span<QuadSample> span4 = MemoryMarshal.Cast<T, QuadSample>(target);
			while (startOffset < 1.0 && num < target.Length)
			{
				span4[num++] = lastSample.LerpTo(nextSample, (float)startOffset).ToQuad();
				startOffset += rate;
			}
		}
		else if (typeof(T) == typeof(Surround51Sample))
		{
			Span<Surround51Sample> span5 = MemoryMarshal.Cast<T, Surround51Sample>(target);
			while (startOffset < 1.0 && num < target.Length)
			{
				span5[num++] = lastSample.LerpTo(nextSample, (float)startOffset).ToSurround51();
				startOffset += rate;
			}
		}
		else
		{
			// Only the five known layouts are handled, so any other target type throws.
			if (!(typeof(T) == typeof(Surround71Sample)))
			{
				throw new Exception($"Unsupported sample type: {typeof(T)}");
			}
			Span<Surround71Sample> span6 = MemoryMarshal.Cast<T, Surround71Sample>(target);
			while (startOffset < 1.0 && num < target.Length)
			{
				span6[num++] = lastSample.LerpTo(nextSample, (float)startOffset).ToSurround71();
				startOffset += rate;
			}
		}
		startOffset -= 1.0;
		return num;
	}

	public static int CopySamples<S, T>(this Span<S> source, Span<T> target)
		where S : unmanaged, IAudioSample<S>
		where T : unmanaged, IAudioSample<T>
	{
		return CopySamples((ReadOnlySpan<S>)source, target);
	}

	/// <summary>
	/// One-shot copy that starts at frame 0 with no carried state.
	/// </summary>
	public static int CopySamples<S, T>(this ReadOnlySpan<S> source, Span<T> target)
		where S : unmanaged, IAudioSample<S>
		where T : unmanaged, IAudioSample<T>
	{
		double sourcePosition = 0.0;
		S lastSample = default(S);
		return source.CopySamples(target, ref sourcePosition, ref lastSample);
	}

	public static int CopySamples<S, T>(this Span<S> source, Span<T> target, ref double sourcePosition, ref S lastSample, double rate = 1.0)
		where S : unmanaged, IAudioSample<S>
		where T : unmanaged, IAudioSample<T>
	{
		return ((ReadOnlySpan<S>)source).CopySamples(target, ref sourcePosition, ref lastSample, rate);
	}

	/// <summary>
	/// Streaming copy. sourcePosition is the read position in frames relative to source[0] and is
	/// advanced for the next call. lastSample carries the final frame of this block for
	/// interpolation into the next one. Returns the number of target frames written, which may be
	/// fewer than target.Length.
	/// </summary>
	public static int CopySamples<S, T>(this ReadOnlySpan<S> source, Span<T> target, ref double sourcePosition, ref S lastSample, double rate = 1.0)
		where S : unmanaged, IAudioSample<S>
		where T : unmanaged, IAudioSample<T>
	{
		if (source.Length == 0)
		{
			return 0;
		}
		// Positions within 1e-6 of an integer are snapped, so accumulated rounding can still take
		// the direct copy path.
		double num1 = MathX.Round(sourcePosition);
		bool flag = false;
		if (MathX.Approximately(sourcePosition, num1, 1E-06f))
		{
			sourcePosition = num1;
			flag = true;
		}
	
		// A single frame cannot be interpolated, so it is written as-is. This requires target to
		// hold at least one frame.
		if (source.Length == 1 && sourcePosition == 0.0)
		{
			if (typeof(T) == typeof(MonoSample))
			{
				Span<MonoSample> span1 = MemoryMarshal.Cast<T, MonoSample>(target);
				span1[0] = source[0].ToMono();
			}
			else if (typeof(T) == typeof(StereoSample))
			{
				Span<StereoSample> span2 = MemoryMarshal.Cast<T, StereoSample>(target);
				span2[0] = source[0].ToStereo();
			}
			else if (typeof(T) == typeof(QuadSample))
			{
				Span<QuadSample> span3 = MemoryMarshal.Cast<T, QuadSample>(target);
				span3[0] = source[0].ToQuad();
			}
			else if (typeof(T) == typeof(Surround51Sample))
			{
				Span<Surround51Sample> span4 = MemoryMarshal.Cast<T, Surround51Sample>(target);
				span4[0] = source[0].ToSurround51();
			}
			else if (typeof(T) == typeof(Surround71Sample))
			{
				Span<Surround71Sample> span5 = MemoryMarshal.Cast<T, Surround71Sample>(target);
				span5[0] = source[0].ToSurround71();
			}
			lastSample = source[0];
			sourcePosition += 1.0;
			return 1;
		}
		// With unit rate and an integral, non-negative position, frames map one to one and are
		// converted without interpolation.
		if (MathX.Approximately(rate, 1.0, 1E-06f) && flag && sourcePosition >= 0.0)
		{
			lastSample = source[source.Length - 1];
			if (sourcePosition > 0.0)
			{
				source = source.Slice((int)sourcePosition);
			}
			// Copies the shorter of the remaining source and the target.
			if (target.Length < source.Length)
			{
				source = source.Slice(0, target.Length);
			}
			else if (target.Length > source.Length)
			{
				target = target.Slice(0, source.Length);
			}
			if (typeof(S) == typeof(T))
			{
				source.CopyTo(MemoryMarshal.Cast<T, S>(target));
			}
			else if (typeof(T) == typeof(MonoSample))
			{
				Span<MonoSample> span6 = MemoryMarshal.Cast<T, MonoSample>(target);
				for (int j = 0; j < source.Length; j++)
				{
					span6[j] = source[j].ToMono();
				}
			}
			else if (typeof(T) == typeof(StereoSample))
			{
				Span<StereoSample> span7 = MemoryMarshal.Cast<T, StereoSample>(target);
				for (int k = 0; k < source.Length; k++)
				{
					span7[k] = source[k].ToStereo();
				}
			}
			else if (typeof(T) == typeof(QuadSample))
			{
				Span<QuadSample> span8 = MemoryMarshal.Cast<T, QuadSample>(target);
				for (int l = 0; l < source.Length; l++)
				{
					span8[l] = source[l].ToQuad();
				}
			}
			else if (typeof(T) == typeof(Surround51Sample))
			{
				Span<Surround51Sample> span9 = MemoryMarshal.Cast<T, Surround51Sample>(target);
				for (int m = 0; m < source.Length; m++)
				{
					span9[m] = source[m].ToSurround51();
				}
			}
			else
			{
				if (!(typeof(T) == typeof(Surround71Sample)))
				{
					throw new Exception($"Unsupported target type: {typeof(T)}");
				}
				Span<Surround71Sample> span10 = MemoryMarshal.Cast<T, Surround71Sample>(target);
				for (int n = 0; n < source.Length; n++)
				{
					span10[n] = source[n].ToSurround71();
				}
			}
			// sourcePosition stays absolute to this block's start, consistent with the
			// interpolating path below.
			sourcePosition += (double)source.Length;
			return source.Length;
		}
		// Drops whole frames already consumed and keeps only the fractional part. Example: 3.25
		// slices off 3 frames and leaves 0.25.
		int num0 = 0;
		if (sourcePosition >= 1.0)
		{
			num0 = (int)sourcePosition;
			source = source.Slice(num0);
			sourcePosition -= num0;
		}
		int num2 = 0;
		// A negative position lies between the previous block's last frame and source[0]. That
		// stretch is filled from lastSample first.
		if (sourcePosition < 0.0)
		{
			num2 = TransitionSampleBlock(target, ref sourcePosition, lastSample, source[0], rate);
			target = target.Slice(num2);
		}
		// num3 is the source position of the last target frame, and num4 is how many source frames
		// that needs, since each frame reads index and index+1.
		double num3 = (double)(target.Length - 1) * rate + sourcePosition;
		int num4 = MathX.CeilToInt(num3 + 1.0);
		// Trims target so no frame reads past the source end. Example: target 10, rate 1, position
		// 0.5 gives num3 9.5 and num4 11. With source 8, num5 is ceil(2.5+1e-6)=3, so 7 frames
		// remain.
		if (source.Length < num4)
		{
			int num5 = MathX.CeilToInt((num3 + 1.0 - (double)source.Length + 1e-6) / rate);
			target = target.Slice(0, target.Length - num5);
		}
		if (typeof(T) == typeof(S))
		{
			Span<S> span11 = MemoryMarshal.Cast<T, S>(target);
			for (int num6 = 0; num6 < span11.Length; num6++)
			{
				// Subtracting 1e-6 makes an exact integer position read as frame k-1 with lerp 1
				// instead of k with lerp 0. This keeps index+1 in range at the trimmed end.
				int num7 = (int)(sourcePosition - 1e-6);
				double lerp = sourcePosition - (double)num7;
				S a = source[num7];
				S nextSample = source[num7 + 1];
				span11[num6] = a.LerpTo(nextSample, (float)lerp);
				sourcePosition += rate;
			}
		}
		else if (typeof(T) == typeof(MonoSample))
		{
			Span<MonoSample> span12 = MemoryMarshal.Cast<T, MonoSample>(target);
			for (int num8 = 0; num8 < span12.Length; num8++)
			{
				int num9 = (int)(sourcePosition - 1e-6);
				double lerp2 = sourcePosition - (double)num9;
				S a2 = source[num9];
				S nextSample2 = source[num9 + 1];
				span12[num8] = a2.LerpTo(nextSample2, (float)lerp2).ToMono();
				sourcePosition += rate;
			}
		}
		else if (typeof(T) == typeof(StereoSample))
		{
			Span<StereoSample> span13 = MemoryMarshal.Cast<T, StereoSample>(target);
			for (int num10 = 0; num10 < span13.Length; num10++)
			{
				int num11 = (int)(sourcePosition - 1e-6);
				double lerp3 = sourcePosition - (double)num11;
				S a3 = source[num11];
				S nextSample3 = source[num11 + 1];
				span13[num10] = a3.LerpTo(nextSample3, (float)lerp3).ToStereo();
				sourcePosition += rate;
			}
		}
		else if (typeof(T) == typeof(QuadSample))
		{
			Span<QuadSample> span14 = MemoryMarshal.Cast<T, QuadSample>(target);
			for (int num12 = 0; num12 < span14.Length; num12++)
			{
				int num13 = (int)(sourcePosition - 1e-6);
				double lerp4 = sourcePosition - (double)num13;
				S a4 = source[num13];
				S nextSample4 = source[num13 + 1];
				span14[num12] = a4.LerpTo(nextSample4, (float)lerp4).ToQuad();
				sourcePosition += rate;
			}
		}
		else if (typeof(T) == typeof(Surround51Sample))
		{
			Span<Surround51Sample> span15 = MemoryMarshal.Cast<T, Surround51Sample>(target);
			for (int num14 = 0; num14 < span15.Length; num14++)
			{
				int num15 = (int)(sourcePosition - 1e-6);
				double lerp5 = sourcePosition - (double)num15;
				S a5 = source[num15];
				S nextSample5 = source[num15 + 1];
				span15[num14] = a5.LerpTo(nextSample5, (float)lerp5).ToSurround51();
				sourcePosition += rate;
			}
		}
		else
		{
			if (!(typeof(T) == typeof(Surround71Sample)))
			{
				throw new Exception($"Unsupported target type: {typeof(T)}");
			}
			Span<Surround71Sample> span16 = MemoryMarshal.Cast<T, Surround71Sample>(target);
			for (int num16 = 0; num16 < span16.Length; num16++)
			{
				int num17 = (int)(sourcePosition - 1e-6);
				double lerp6 = sourcePosition - (double)num17;
				S a6 = source[num17];
				S nextSample6 = source[num17 + 1];
				span16[num16] = a6.LerpTo(nextSample6, (float)lerp6).ToSurround71();
				sourcePosition += rate;
			}
		}
		// sourcePosition is left relative to this block's start. The caller is expected to
		// subtract the block length before the next call, which may make it negative, so the
		// crossing goes through lastSample.
		sourcePosition += num0;
		lastSample = source[source.Length - 1];
		// Counts both the crossing frames and the interpolated frames.
		return target.Length + num2;
	}

	public static void Multiply<S>(this Span<S> buffer, float gain) where S : unmanaged, IAudioSample<S>
	{
		for (int i = 0; i < buffer.Length; i++)
		{
			buffer[i] = buffer[i].Multiply(gain);
		}
	}

	/// <summary>
	/// Mixes other into buffer in place. Lengths must match exactly; otherwise an exception is
	/// thrown before any frame is changed.
	/// </summary>
	public static void Add<S>(this Span<S> buffer, Span<S> other) where S : unmanaged, IAudioSample<S>
	{
		if (buffer.Length != other.Length)
		{
			throw new ArgumentException("Other buffer must be the same length as the main buffer");
		}
		for (int i = 0; i < buffer.Length; i++)
		{
			buffer[i] = buffer[i].Add(other[i]);
		}
	}

	public static void Clip<S>(this Span<S> buffer, float maxAmplitude = 1f) where S : unmanaged, IAudioSample<S>
	{
		for (int i = 0; i < buffer.Length; i++)
		{
			buffer[i] = buffer[i].Clip(maxAmplitude);
		}
	}
}
