/*
 * Reinterprets flat float buffers as spans of multichannel frames and back without copying, and
 * copies frames between spans with resampling and channel conversion. The CopySamples overloads
 * funnel into one routine that carries a fractional sourcePosition and the previous block's final
 * frame between calls, so a frame falling before a new block's first frame is interpolated from
 * lastSample through TransitionSampleBlock. That routine does a straight copy when the rate is one
 * and the position whole, and otherwise interpolates between neighbouring frames. Frames are
 * converted to the target type through ToMono, ToStereo and the like, chosen by comparing
 * typeof(T) with each known type. Multiply, Add and Clip modify a buffer in place.
 */
using Elements.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Elements.Assets;

public static class SampleHelper
{
	/// <summary>
	/// Margin used when turning a position into a frame index and when trimming target against the
	/// source end.
	/// </summary>
	public const double SAMPLE_POSITION_EPSILON = 1e-6;

	/// <summary>
	/// Reads the public static CHANNEL_COUNT field by reflection; for a type without it, GetField
	/// returns null and the call throws NullReferenceException.
	/// </summary>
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
	/// Returns a view over the array, not a copy, so writes through the span change buffer. Offset
	/// and count are in floats, not frames, and a negative count takes everything from offset on.
	/// MemoryMarshal.Cast drops trailing floats that don't fill a whole S.
	/// </summary>
	public static Span<S> AsAudioBuffer<S>(this float[] buffer, int offset = 0, int count = -1) where S : unmanaged, IAudioSample<S>
	{
		Span<float> span = buffer.AsSpan();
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
	/// Reinterprets memory rather than converting channels: the floats are regrouped by the new
	/// type's size, so frame boundaries shift unless both types have the same size.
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

	/// <summary>
	/// Flattens frames back into their float values, sharing the same memory.
	/// </summary>
	public static Span<float> AsSampleBuffer<S>(this Span<S> buffer) where S : unmanaged, IAudioSample<S>
	{
		return MemoryMarshal.Cast<S, float>(buffer);
	}

	public static ReadOnlySpan<float> AsSampleBuffer<S>(this ReadOnlySpan<S> buffer) where S : unmanaged, IAudioSample<S>
	{
		return MemoryMarshal.Cast<S, float>(buffer);
	}

	/// <summary>
	/// Writes the target frames that fall between lastSample and nextSample; CopySamples calls it
	/// with a negative startOffset counted from nextSample's position. Adding 1 turns the offset
	/// into a lerp from lastSample, and the loop runs until the lerp reaches 1 or target is full.
	/// Subtracting 1 then restores the caller's frame of reference. Example: startOffset -0.5 and
	/// rate 0.5 give lerp 0.5 for one frame, then 1.0 stops the loop and startOffset returns as
	/// 0.0, ready to read from nextSample. Returns the number of frames written.
	/// </summary>
	public static int TransitionSampleBlock<S, T>(Span<T> target, ref double startOffset, S lastSample, S nextSample, double rate = 1.0) where S : unmanaged, IAudioSample<S> where T : unmanaged, IAudioSample<T>
	{
		int written = 0;
		startOffset += 1.0;
		// Matching types need no conversion; the branches below convert each interpolated frame to
		// T, and an unsupported T throws.
		if (typeof(T) == typeof(S))
		{
			Span<S> sameTypeTarget = MemoryMarshal.Cast<T, S>(target);
			while (startOffset < 1.0 && written < target.Length)
			{
				sameTypeTarget[written++] = lastSample.LerpTo(nextSample, (float)startOffset);
				startOffset += rate;
			}
		}
		else if (typeof(T) == typeof(MonoSample))
		{
			Span<MonoSample> monoTarget = MemoryMarshal.Cast<T, MonoSample>(target);
			while (startOffset < 1.0 && written < target.Length)
			{
				monoTarget[written++] = lastSample.LerpTo(nextSample, (float)startOffset).ToMono();
				startOffset += rate;
			}
		}
		else if (typeof(T) == typeof(StereoSample))
		{
			Span<StereoSample> stereoTarget = MemoryMarshal.Cast<T, StereoSample>(target);
			while (startOffset < 1.0 && written < target.Length)
			{
				stereoTarget[written++] = lastSample.LerpTo(nextSample, (float)startOffset).ToStereo();
				startOffset += rate;
			}
		}
		else if (typeof(T) == typeof(QuadSample))
		{
			Span<QuadSample> quadTarget = MemoryMarshal.Cast<T, QuadSample>(target);
			while (startOffset < 1.0 && written < target.Length)
			{
				quadTarget[written++] = lastSample.LerpTo(nextSample, (float)startOffset).ToQuad();
				startOffset += rate;
			}
		}
		else if (typeof(T) == typeof(Surround51Sample))
		{
			Span<Surround51Sample> surround51Target = MemoryMarshal.Cast<T, Surround51Sample>(target);
			while (startOffset < 1.0 && written < target.Length)
			{
				surround51Target[written++] = lastSample.LerpTo(nextSample, (float)startOffset).ToSurround51();
				startOffset += rate;
			}
		}
		else
		{
			if (!(typeof(T) == typeof(Surround71Sample)))
			{
				throw new Exception($"Unsupported sample type: {typeof(T)}");
			}
			Span<Surround71Sample> surround71Target = MemoryMarshal.Cast<T, Surround71Sample>(target);
			while (startOffset < 1.0 && written < target.Length)
			{
				surround71Target[written++] = lastSample.LerpTo(nextSample, (float)startOffset).ToSurround71();
				startOffset += rate;
			}
		}
		startOffset -= 1.0;
		return written;
	}

	public static int CopySamples<S, T>(this Span<S> source, Span<T> target)
		where S : unmanaged, IAudioSample<S>
		where T : unmanaged, IAudioSample<T>
	{
		return CopySamples((ReadOnlySpan<S>)source, target);
	}

	/// <summary>
	/// Starts a one-shot copy at position 0 with a default lastSample and rate 1, and discards the
	/// resulting state.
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
	/// Copies frames from source into target, reading source at sourcePosition and advancing it by
	/// rate per written frame, and returns how many target frames were filled. sourcePosition and
	/// lastSample carry state to the next call: lastSample becomes source's final frame, and a
	/// negative position means the next frame lies between lastSample and source[0]. An empty
	/// source returns 0 and leaves both untouched.
	/// </summary>
	public static int CopySamples<S, T>(this ReadOnlySpan<S> source, Span<T> target, ref double sourcePosition, ref S lastSample, double rate = 1.0)
		where S : unmanaged, IAudioSample<S>
		where T : unmanaged, IAudioSample<T>
	{
		if (source.Length == 0)
		{
			return 0;
		}
		// Snaps a position within epsilon of a whole number onto it, so rounding error from
		// repeatedly adding rate still reaches the direct-copy path.
		double roundedPosition = MathX.Round(sourcePosition);
		bool positionSnapped = false;
		if (MathX.Approximately(sourcePosition, roundedPosition, MathX.DEFAULT_EPSILON))
		{
			sourcePosition = roundedPosition;
			positionSnapped = true;
		}
	
		// A single frame has no neighbour to interpolate with, so it is converted and written to
		// target[0] directly, and the position advances by one regardless of rate; target must
		// hold at least one frame or the write throws.
		if (source.Length == 1 && sourcePosition == 0.0)
		{
			if (typeof(T) == typeof(MonoSample))
			{
				Span<MonoSample> monoTarget = MemoryMarshal.Cast<T, MonoSample>(target);
				monoTarget[0] = source[0].ToMono();
			}
			else if (typeof(T) == typeof(StereoSample))
			{
				Span<StereoSample> stereoTarget = MemoryMarshal.Cast<T, StereoSample>(target);
				stereoTarget[0] = source[0].ToStereo();
			}
			else if (typeof(T) == typeof(QuadSample))
			{
				Span<QuadSample> quadTarget = MemoryMarshal.Cast<T, QuadSample>(target);
				quadTarget[0] = source[0].ToQuad();
			}
			else if (typeof(T) == typeof(Surround51Sample))
			{
				Span<Surround51Sample> surround51Target = MemoryMarshal.Cast<T, Surround51Sample>(target);
				surround51Target[0] = source[0].ToSurround51();
			}
			else if (typeof(T) == typeof(Surround71Sample))
			{
				Span<Surround71Sample> surround71Target = MemoryMarshal.Cast<T, Surround71Sample>(target);
				surround71Target[0] = source[0].ToSurround71();
			}
			lastSample = source[0];
			sourcePosition += 1.0;
			return 1;
		}
		// Rate 1 at a whole, non-negative position maps each target frame to one source frame, so
		// frames are copied without interpolation. lastSample is taken before slicing, so it is
		// always the block's final frame even when target is shorter. Example: source 8, position
		// 3 and target 4 slice the source to 5 frames, trim it to 4, copy them and leave the
		// position at 7.
		if (MathX.Approximately(rate, 1.0, MathX.DEFAULT_EPSILON) && positionSnapped && sourcePosition >= 0.0)
		{
			lastSample = source[source.Length - 1];
			if (sourcePosition > 0.0)
			{
				source = source.Slice((int)sourcePosition);
			}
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
				// Identical types copy as one block; other types are converted frame by frame
				// below.
				source.CopyTo(MemoryMarshal.Cast<T, S>(target));
			}
			else if (typeof(T) == typeof(MonoSample))
			{
				Span<MonoSample> monoTarget = MemoryMarshal.Cast<T, MonoSample>(target);
				for (int j = 0; j < source.Length; j++)
				{
					monoTarget[j] = source[j].ToMono();
				}
			}
			else if (typeof(T) == typeof(StereoSample))
			{
				Span<StereoSample> stereoTarget = MemoryMarshal.Cast<T, StereoSample>(target);
				for (int k = 0; k < source.Length; k++)
				{
					stereoTarget[k] = source[k].ToStereo();
				}
			}
			else if (typeof(T) == typeof(QuadSample))
			{
				Span<QuadSample> quadTarget = MemoryMarshal.Cast<T, QuadSample>(target);
				for (int l = 0; l < source.Length; l++)
				{
					quadTarget[l] = source[l].ToQuad();
				}
			}
			else if (typeof(T) == typeof(Surround51Sample))
			{
				Span<Surround51Sample> surround51Target = MemoryMarshal.Cast<T, Surround51Sample>(target);
				for (int m = 0; m < source.Length; m++)
				{
					surround51Target[m] = source[m].ToSurround51();
				}
			}
			else
			{
				if (!(typeof(T) == typeof(Surround71Sample)))
				{
					throw new Exception($"Unsupported target type: {typeof(T)}");
				}
				Span<Surround71Sample> surround71Target = MemoryMarshal.Cast<T, Surround71Sample>(target);
				for (int n = 0; n < source.Length; n++)
				{
					surround71Target[n] = source[n].ToSurround71();
				}
			}
			sourcePosition += source.Length;
			return source.Length;
		}
		// Drops whole frames already passed so the remaining fraction is in [0, 1); position 3.25
		// skips 3 and continues at 0.25 from source[3]. The skipped count is added back at the
		// end.
		int skippedFrames = 0;
		if (sourcePosition >= 1.0)
		{
			skippedFrames = (int)sourcePosition;
			source = source.Slice(skippedFrames);
			sourcePosition -= skippedFrames;
		}
		int transitionFrames = 0;
		// A negative position means the first frames fall before source[0], so they are
		// interpolated from lastSample, and target is advanced past the frames that wrote.
		if (sourcePosition < 0.0)
		{
			transitionFrames = TransitionSampleBlock(target, ref sourcePosition, lastSample, source[0], rate);
			target = target.Slice(transitionFrames);
		}
		// lastFramePosition is the source position of the last target frame, and
		// requiredSourceFrames is how many source frames that needs, since each frame reads index
		// and index+1.
		double lastFramePosition = (target.Length - 1) * rate + sourcePosition;
		int requiredSourceFrames = MathX.CeilToInt(lastFramePosition + 1.0);
		// Trims target so no frame reads past the source end. Example: target 10, rate 1, position
		// 0.5 gives lastFramePosition 9.5 and requiredSourceFrames 11. With source 8, excessFrames
		// is ceil(2.5+1e-6)=3, so 7 frames remain.
		if (source.Length < requiredSourceFrames)
		{
			int excessFrames = MathX.CeilToInt((lastFramePosition + 1.0 - source.Length + SAMPLE_POSITION_EPSILON) / rate);
			target = target.Slice(0, target.Length - excessFrames);
		}
		if (typeof(T) == typeof(S))
		{
			Span<S> sameTypeTarget = MemoryMarshal.Cast<T, S>(target);
			for (int i = 0; i < sameTypeTarget.Length; i++)
			{
				// Subtracting epsilon makes a whole position k read frames k-1 and k with lerp 1,
				// so a frame landing on the last source index doesn't read one past it; at
				// position 0 the cast truncates -1e-6 to 0 and reads frames 0 and 1 with lerp 0.
				int index = (int)(sourcePosition - SAMPLE_POSITION_EPSILON);
				double lerp = sourcePosition - index;
				S a = source[index];
				S nextSample = source[index + 1];
				sameTypeTarget[i] = a.LerpTo(nextSample, (float)lerp);
				sourcePosition += rate;
			}
		}
		else if (typeof(T) == typeof(MonoSample))
		{
			// Same interpolation as above, with each frame converted to mono; the branches below
			// differ only in the conversion.
			Span<MonoSample> monoTarget = MemoryMarshal.Cast<T, MonoSample>(target);
			for (int i = 0; i < monoTarget.Length; i++)
			{
				int index = (int)(sourcePosition - SAMPLE_POSITION_EPSILON);
				double lerp = sourcePosition - index;
				S a = source[index];
				S nextSample = source[index + 1];
				monoTarget[i] = a.LerpTo(nextSample, (float)lerp).ToMono();
				sourcePosition += rate;
			}
		}
		else if (typeof(T) == typeof(StereoSample))
		{
			Span<StereoSample> stereoTarget = MemoryMarshal.Cast<T, StereoSample>(target);
			for (int i = 0; i < stereoTarget.Length; i++)
			{
				int index = (int)(sourcePosition - SAMPLE_POSITION_EPSILON);
				double lerp = sourcePosition - index;
				S a = source[index];
				S nextSample = source[index + 1];
				stereoTarget[i] = a.LerpTo(nextSample, (float)lerp).ToStereo();
				sourcePosition += rate;
			}
		}
		else if (typeof(T) == typeof(QuadSample))
		{
			Span<QuadSample> quadTarget = MemoryMarshal.Cast<T, QuadSample>(target);
			for (int i = 0; i < quadTarget.Length; i++)
			{
				int index = (int)(sourcePosition - SAMPLE_POSITION_EPSILON);
				double lerp = sourcePosition - index;
				S a = source[index];
				S nextSample = source[index + 1];
				quadTarget[i] = a.LerpTo(nextSample, (float)lerp).ToQuad();
				sourcePosition += rate;
			}
		}
		else if (typeof(T) == typeof(Surround51Sample))
		{
			Span<Surround51Sample> surround51Target = MemoryMarshal.Cast<T, Surround51Sample>(target);
			for (int i = 0; i < surround51Target.Length; i++)
			{
				int index = (int)(sourcePosition - SAMPLE_POSITION_EPSILON);
				double lerp = sourcePosition - index;
				S a = source[index];
				S nextSample = source[index + 1];
				surround51Target[i] = a.LerpTo(nextSample, (float)lerp).ToSurround51();
				sourcePosition += rate;
			}
		}
		else
		{
			if (!(typeof(T) == typeof(Surround71Sample)))
			{
				throw new Exception($"Unsupported target type: {typeof(T)}");
			}
			Span<Surround71Sample> surround71Target = MemoryMarshal.Cast<T, Surround71Sample>(target);
			for (int i = 0; i < surround71Target.Length; i++)
			{
				int index = (int)(sourcePosition - SAMPLE_POSITION_EPSILON);
				double lerp = sourcePosition - index;
				S a = source[index];
				S nextSample = source[index + 1];
				surround71Target[i] = a.LerpTo(nextSample, (float)lerp).ToSurround71();
				sourcePosition += rate;
			}
		}
		// Restores the position to count from the start of the original source block, and records
		// that block's final frame for the next call's transition.
		sourcePosition += skippedFrames;
		lastSample = source[source.Length - 1];
		// Counts the transition frames too, since target was sliced past them.
		return target.Length + transitionFrames;
	}

	/// <summary>
	/// Scales each frame in place through its own Multiply.
	/// </summary>
	public static void Multiply<S>(this Span<S> buffer, float gain) where S : unmanaged, IAudioSample<S>
	{
		for (int i = 0; i < buffer.Length; i++)
		{
			buffer[i] = buffer[i].Multiply(gain);
		}
	}

	/// <summary>
	/// Mixes other into buffer in place, frame by frame; unequal lengths throw before anything is
	/// written.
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

	/// <summary>
	/// Limits each frame in place through its own Clip, with a default ceiling of 1.
	/// </summary>
	public static void Clip<S>(this Span<S> buffer, float maxAmplitude = 1f) where S : unmanaged, IAudioSample<S>
	{
		for (int i = 0; i < buffer.Length; i++)
		{
			buffer[i] = buffer[i].Clip(maxAmplitude);
		}
	}
}
