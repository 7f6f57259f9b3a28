using RNNoise.NET;
using System;
using System.Collections.Generic;
using Elements.Core;
using System.Runtime.InteropServices;

namespace Elements.Assets
{
	/// <summary>
	/// Removes noise from all samples in provided buffer using RNNoise.
	/// </summary>
	public class BufferDenoiser<S> : IDisposable where S : unmanaged, IAudioSample<S>
	{
		int ChannelCount => _denoisers.Count;

		List<Denoiser> _denoisers = new();

		/// <summary>
		/// If given a stereo sample, depending on the amount of channels in the given sample buffer,
		/// amount of RNNoise denoisers are initialized to normalize each channel, which is more performant
		/// than reinitializing them each time denoising is attempted
		/// </summary>
		public BufferDenoiser()
		{
			// One RNNoise instance per channel, because each keeps its own state across calls.
			int channels = SampleHelper.GetSampleChannelCount(typeof(S));
			for (int i = 0; i < channels; i++)
				_denoisers.Add(new Denoiser());
		}

		/// <summary>
		/// Removes excess noise from a given sample buffer using RNNoise.
		/// Each processing attempt handles 480 samples per channel in the buffer.
		/// </summary>
		/// <param name="buffer">The sample buffer to denoise. It is resized to the length of the processed audio</param>
		/// <param name="finish">Flush buffered samples in the RNNoise denoisers</param>
		public void Denoise(ref Span<S> buffer, bool finish)
		{
			if (ChannelCount == 1)
			{
				// A single-channel sample is reinterpreted directly as one float, so no copy is
				// made.
				Span<float> samples = MemoryMarshal.Cast<S, float>(buffer);
				// The denoiser may return fewer samples than it was given, since it holds some
				// back internally. The buffer is shortened to what was produced.
				int outLen = _denoisers[0].Denoise(samples, finish);
				buffer = buffer[..outLen];
			}
			else
			{
				// Interleaved audio is split per channel into 480-float chunks on the stack.
				Span<float> denoiseBuffer = stackalloc float[480];

				int channels = ChannelCount;
				Span<S> smallerBuff = buffer;
				int bufferOffset = 0;
				while (smallerBuff.Length > 0)
				{
					int denoiseLen = MathX.Min(smallerBuff.Length, denoiseBuffer.Length);
					Span<S> denoiseSegment = smallerBuff[..denoiseLen];
					// Only the final chunk may flush when finish is set. Flushing earlier would
					// cut the stream mid-buffer.
					bool lastBuffer = denoiseSegment.Length == smallerBuff.Length;

					int outLen = 0;
					for (int ch = 0; ch < channels; ch++)
					{
						Span<float> denoiseSegmentCh = denoiseBuffer[..denoiseSegment.Length];
						for (int i = 0; i < denoiseSegment.Length; i++)
							denoiseSegmentCh[i] = denoiseSegment[i][ch];

						outLen = _denoisers[ch].Denoise(denoiseSegmentCh, lastBuffer & finish);

						// Output is written at bufferOffset, which trails the read position, so
						// produced samples are compacted to the front of the buffer.
						for (int i = 0; i < outLen; i++)
						{
							int index = i + bufferOffset;
							buffer[index] = buffer[index].SetChannel(ch, denoiseSegmentCh[i]);
						}
					}

					smallerBuff = smallerBuff[denoiseSegment.Length..];
					// The offset advances by the last channel's output length. This assumes every
					// channel's denoiser produced the same count.
					bufferOffset += outLen;
				}

				buffer = buffer[..bufferOffset];
			}
		}

		/// <inheritdoc />
		public void Dispose()
		{
			foreach (var denoiser in _denoisers)
				denoiser.Dispose();
			// The list is cleared after disposal, so a second Dispose does nothing.
			_denoisers.Clear();
		}
	}
}
