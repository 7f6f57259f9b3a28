using System;
using SharpPipe;
using Elements.Core;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Elements.Assets
{
	/// <summary>
	/// Applies a reverb effect on a provided buffer
	/// </summary>
	public partial class BufferReverber<S> : IDisposable, IZitaFilter where S : unmanaged, IAudioSample<S>
	{
		/// <summary>
		/// The size of the buffer processed at a time when applying a reverb.
		/// This allocates internal buffers of the specified length on the stack.
		/// </summary>
		public const int ZITA_COMPUTE_BUFFER_SIZE = 1 << 12;

		/// <summary>
		/// Initial pre-delay in milliseconds before reverberation. Default value is 60.
		/// </summary>
		public float InDelay
		{
			get
			{
				return _reverbs[0].InDelay;
			}
			set
			{
				int i = _reverbs.Length;
				while (i-- > 0)
					_reverbs[i].InDelay = value;
			}
		}

		/// <summary>
		/// Crossover frequency separating low and middle frequency bands. Default value is 200.
		/// </summary>
		public float Crossover
		{
			get
			{
				return _reverbs[0].Crossover;
			}
			set
			{
				int i = _reverbs.Length;
				while (i-- > 0)
					_reverbs[i].Crossover = value;
			}
		}

		/// <summary>
		/// Time in seconds for the low frequency signal to die down by 60 dB. Default value is 3.
		/// </summary>
		public float RT60Low
		{
			get
			{
				return _reverbs[0].RT60Low;
			}
			set
			{
				int i = _reverbs.Length;
				while (i-- > 0)
					_reverbs[i].RT60Low = value;
			}
		}

		/// <summary>
		/// Time in seconds for the middle frequency signal to die down by 60 dB. Default value is 2.
		/// </summary>
		public float RT60Mid
		{
			get
			{
				return _reverbs[0].RT60Mid;
			}
			set
			{
				int i = _reverbs.Length;
				while (i-- > 0)
					_reverbs[i].RT60Mid = value;
			}
		}

		/// <summary>
		/// The mid-frequency damping and low-pass filtering. Default value is 6000.
		/// </summary>
		public float HighFrequencyDamping
		{
			get
			{
				return _reverbs[0].HighFrequencyDamping;
			}
			set
			{
				int i = _reverbs.Length;
				while (i-- > 0)
					_reverbs[i].HighFrequencyDamping = value;
			}
		}

		/// <summary>
		/// Center frequency of parametric equalizer section 1.
		/// </summary>
		public float EQ1Frequency
		{
			get
			{
				return _reverbs[0].EQ1Frequency;
			}
			set
			{
				int i = _reverbs.Length;
				while (i-- > 0)
					_reverbs[i].EQ1Frequency = value;
			}
		}

		/// <summary>
		/// Gain of parametric equalizer section 1. Default value is -3.
		/// </summary>
		public float EQ1Level
		{
			get
			{
				return _reverbs[0].EQ1Level;
			}
			set
			{
				int i = _reverbs.Length;
				while (i-- > 0)
					_reverbs[i].EQ1Level = value;
			}
		}

		/// <summary>
		/// Center frequency of parametric equalizer section 2.
		/// </summary>
		public float EQ2Frequency
		{
			get
			{
				return _reverbs[0].EQ2Frequency;
			}
			set
			{
				int i = _reverbs.Length;
				while (i-- > 0)
					_reverbs[i].EQ2Frequency = value;
			}
		}

		/// <summary>
		/// Gain of parametric equalizer section 2. Default value is 6.
		/// </summary>
		public float EQ2Level
		{
			get
			{
				return _reverbs[0].EQ2Level;
			}
			set
			{
				int i = _reverbs.Length;
				while (i-- > 0)
					_reverbs[i].EQ2Level = value;
			}
		}

		/// <summary>
		/// Dry/wet mix (0 = dry/reverberated signal). Default value is 1.
		/// </summary>
		public float Mix
		{
			get
			{
				return _reverbs[0].Mix;
			}
			set
			{
				int i = _reverbs.Length;
				while (i-- > 0)
					_reverbs[i].Mix = value;
			}
		}

		/// <summary>
		/// Output level in dB. Default value is 0.
		/// </summary>
		public float Level
		{
			get
			{
				return _reverbs[0].Level;
			}
			set
			{
				int i = _reverbs.Length;
				while (i-- > 0)
					_reverbs[i].Level = value;
			}
		}

		readonly ZitaReverb[] _reverbs;
		readonly int _channels;
		readonly SoundPipe _pipe;

		/// <summary>
		/// Creates a new buffer reverber ready to properly be used to processes audio from buffers with the
		/// specified sample rate
		/// </summary>
		/// <param name="sampleRate">The sample rate of the buffer used with this reverber.
		/// Any buffers provided to this reverber in the future must use this sample rate</param>
		/// <param name="reverbSettings">Optional initial settings to use for the reverb.
		/// Use this parameter in case you have stored settings which you'd like to recreate here.
		/// Use <see cref="ZitaHelpers"/> static class for conversions.</param>
		public BufferReverber(int sampleRate, IZitaFilter? reverbSettings = null)
		{
			_channels = SampleHelper.GetSampleChannelCount(typeof(S));
			// Each reverb works on a stereo pair. Mono is widened into one pair, stereo uses one,
			// quad uses front and rear pairs, and 5.1 allocates four.
			_reverbs = _channels switch
			{
				1 => new ZitaReverb[1],
				2 => new ZitaReverb[1],
				4 => new ZitaReverb[2],
				6 => new ZitaReverb[4],
				_ => throw new NotSupportedException($"Channel count not supported: {_channels}"),
			};
			// The shared pipe fixes the sample rate for every reverb created from it.
			_pipe = new();
			_pipe.SampleRate = sampleRate;

			for (int i = 0; i < _reverbs.Length; i++)
			{
				var reverber = new ZitaReverb(_pipe);
				if (reverbSettings != null)
					ZitaHelpers.FromOther(reverber, reverbSettings);
				_reverbs[i] = reverber;
			}
		}

		/// <summary>
		/// Applies a reverb effect to a given buffer given the provided sample buffer uses the same sample
		/// rate as the one used to initialize this buffer reverber
		/// </summary>
		public void ApplyReverb(Span<S> buffer)
		{
			switch (_channels)
			{
				case 1:
					ReverbMono(SampleHelper.AsMonoBuffer(buffer)); 
					break;
				case 2:
					ReverbStereo(SampleHelper.AsStereoBuffer(buffer)); 
					break;
				case 4:
					ReverbQuad(SampleHelper.AsQuadBuffer(buffer)); 
					break;
				case 6:
					Reverb51(SampleHelper.AsSurround51Buffer(buffer)); 
					break;
			}
		}

		void ReverbMono(Span<MonoSample> buffer)
		{
			// Mono is copied into a stereo scratch buffer because the reverb works on pairs. The
			// result is copied back afterward.
			Span<StereoSample> tmpStereo = stackalloc StereoSample[ZITA_COMPUTE_BUFFER_SIZE];

			int totalLen = buffer.Length;
			int offset = 0;

			while (offset < totalLen)
			{
				int segLen = MathX.Min(totalLen - offset, ZITA_COMPUTE_BUFFER_SIZE);
				var segment = buffer.Slice(offset, segLen);
				var tmpSeg = tmpStereo[..segLen];

				SampleHelper.CopySamples<MonoSample, StereoSample>(segment, tmpSeg);

				var bufferSampleSeg = SampleHelper.AsSampleBuffer(tmpSeg);
				_reverbs[0].Compute(bufferSampleSeg, bufferSampleSeg, ZITA_COMPUTE_BUFFER_SIZE);

				SampleHelper.CopySamples<StereoSample, MonoSample>(tmpSeg, segment);

				offset += segLen;
			}
		}

		void ReverbStereo(Span<StereoSample> buffer)
		{
			// Stereo already matches the reverb's interleaved layout, so it is processed in place.
			_reverbs[0].Compute(
				SampleHelper.AsSampleBuffer(buffer),
				SampleHelper.AsSampleBuffer(buffer),
				ZITA_COMPUTE_BUFFER_SIZE);
		}

		void ReverbQuad(Span<QuadSample> buffer)
		{
			// Two 4096-frame stereo buffers sit on the stack, one for the front pair and one for
			// the rear pair.
			Span<StereoSample> frontTemp = stackalloc StereoSample[ZITA_COMPUTE_BUFFER_SIZE];
			Span<StereoSample> rearTemp = stackalloc StereoSample[ZITA_COMPUTE_BUFFER_SIZE];

			int totalLen = buffer.Length;
			int offset = 0;

			while (offset < totalLen)
			{
				int segLen = MathX.Min(totalLen - offset, ZITA_COMPUTE_BUFFER_SIZE);
				var segment = buffer.Slice(offset, segLen);
				var frontSeg = frontTemp[..segLen];
				var rearSeg = rearTemp[..segLen];

				for (int i = 0; i < segLen; i++)
				{
					ref var sample = ref segment[i];
					frontSeg[i] = new(sample.leftFront, sample.rightFront);
					rearSeg[i] = new(sample.leftRear, sample.rightRear);
				}

				var frontBuff = SampleHelper.AsSampleBuffer(frontSeg);
				var rearBuff = SampleHelper.AsSampleBuffer(rearSeg);

				// Front and rear keep separate reverb instances, so each pair's tail state
				// persists on its own across chunks.
				_reverbs[0].Compute(frontBuff, frontBuff, ZITA_COMPUTE_BUFFER_SIZE);
				_reverbs[1].Compute(rearBuff, rearBuff, ZITA_COMPUTE_BUFFER_SIZE);

				for (int i = 0; i < segLen; i++)
				{
					ref var front = ref frontSeg[i];
					ref var rear = ref rearSeg[i];
					segment[i] = new(front.left, front.right, rear.left, rear.right);
				}

				offset += segLen;
			}
		}

		/// <summary>
		/// Deallocates the buffer reverber, which proceeds to destroy the internal SharpPipe.SoundPipe sample buffer pipe
		/// </summary>
		public void Dispose()
		{
			// The reverbs are disposed before the pipe they were created from.
			foreach (var r in _reverbs)
			    r.Dispose();
			_pipe.Dispose();
		}
	}
}
