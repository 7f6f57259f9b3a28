using System;
using Elements.Core;
using SharpPipe;

namespace Elements.Assets
{
	/// <summary>
	/// Shifts the pitches on each sample in a provided buffer.
	/// <b>Make sure each provided sample buffer has the same amount of channels, sample them with the same method,
	/// and if you recreate this class from settings or manually change the relative speed, input buffers
	/// sample rate has to match with the sample rate this buffer pitcher was initialized with.</b>
	/// </summary>
	public class BufferPitcher<S> : IPitchShiftFilter where S : unmanaged, IAudioSample<S>
	{
		/// <summary>
		/// The size of the buffer processed at a time when shifting pitch.
		/// This allocates internal buffers of the specified length on the stack.
		/// </summary>
		public const int PITCHSHIFT_COMPUTE_BUFFER_SIZE = 1 << 12;

		/// <summary>
		/// The overall target shift in semitones.
		/// A value of 0 indicates no pitch shift.
		/// Maps to the PitchShift component.
		/// </summary>
		public float SemitoneShift
		{
			get
			{
				// Reads come from the first shifter only. The setters write every shifter, so all
				// channels stay in step.
				return _shifters[0].SemitoneShift;
			}
			set
			{
				int i = _shifters.Length;
				while (i-- > 0)
				{
					_shifters[i].SemitoneShift = value;
				}
			}
		}

		/// <summary>
		/// Relative playback speed.
		/// A value of 1 indicates the original playback speed.
		/// </summary>
		public float RelativeSpeed
		{
			get
			{
				// Example: +12 semitones gives a speed of 2, and -12 gives 0.5.
				return MathX.Pow(2, SemitoneShift / 12f);
			}
			set
			{
				// This is the inverse of the getter. Example: a speed of 2 gives 12 semitones.
				// Values ≤ 0 have no logarithm.
				SemitoneShift = 12 * MathX.Log(value, 2);
			}
		}

		/// <summary>
		/// The input audio window analysis size in samples. 
		/// This influences the prominence of pitch accuracy versus timing accuracy.
		/// The default value of 1024 is sufficient in most cases if the fixed window size mode setting is enabled which is the default.
		/// DO NOT change this from the default setting unless you know better, that this level of control is needed.
		/// </summary>
		public float WindowSize
		{
			get
			{
				return _shifters[0].WindowSize;
			}
			set
			{
				int i = _shifters.Length;
				while (i-- > 0)
				{
					_shifters[i].WindowSize = value;
				}
			}
		}

		/// <summary>
		/// The target crossfade time in samples when switching analysis windows.
		/// A value of 128 is usually sufficient.
		/// </summary>
		public float CrossfadeSamples
		{
			get
			{
				return _shifters[0].CrossfadeSamples;
			}
			set
			{
				int i = _shifters.Length;
				while (i-- > 0)
				{
					_shifters[i].CrossfadeSamples = value;
				}
			}
		}

		readonly PitchShift[] _shifters;
		readonly int _channels;
		readonly SoundPipe _pipe;

		/// <summary>
		/// Creates a new buffer pitcher ready to be used with the specified sample rate
		/// </summary>
		/// <param name="sampleRate">The sample rate of the provided buffer to process</param>
		/// <param name="pitcherSettings">Optional initial settings to use for the pitch shifter.
		/// Use this parameter in case you have stored settings which you'd like to recreate here.
		/// Use <see cref="PitchShiftHelpers"/> static class for conversions.</param>
		public BufferPitcher(int sampleRate, IPitchShiftFilter? pitcherSettings = null)
		{
			_channels = SampleHelper.GetSampleChannelCount(typeof(S));
			// Only mono, stereo, quad and 5.1 are handled, with one shifter per channel. Any other
			// layout fails here instead of at processing time.
			_shifters = _channels switch
			{
				1 => new PitchShift[1],
				2 => new PitchShift[2],
				4 => new PitchShift[4],
				6 => new PitchShift[6],
				_ => throw new NotSupportedException($"Channel count not supported: {_channels}"),
			};
			// One SoundPipe holds the sample rate shared by all shifters. Buffers at a different
			// rate are shifted incorrectly.
			_pipe = new();
			_pipe.SampleRate = sampleRate;

			for (int i = 0; i < _shifters.Length; i++)
			{
				var shifter = new PitchShift(_pipe);
				if (pitcherSettings != null)
					PitchShiftHelpers.FromOther(shifter, pitcherSettings);
				_shifters[i] = shifter;
			}
		}

		/// <summary>
		/// Applies a pitch shift to a given buffer given the provided sample buffer uses the same sample
		/// rate as the one used to initialize this buffer pitcher
		/// </summary>
		public void ApplyShift(Span<S> buffer)
		{
			switch (_channels)
			{
				case 1:
					ShiftMono(SampleHelper.AsMonoBuffer(buffer));
					break;
				case 2:
					ShiftStereo(SampleHelper.AsStereoBuffer(buffer));
					break;
				case 4:
					ShiftQuad(SampleHelper.AsQuadBuffer(buffer));
					break;
				case 6:
					Shift51(SampleHelper.AsSurround51Buffer(buffer));
					break;
			}
		}

		void ShiftMono(Span<MonoSample> buffer)
		{
			// Mono data is already contiguous, so it is shifted in place without splitting.
			_shifters[0].Compute(
				SampleHelper.AsSampleBuffer(buffer),
				SampleHelper.AsSampleBuffer(buffer),
				PITCHSHIFT_COMPUTE_BUFFER_SIZE);
		}

		void ShiftStereo(Span<StereoSample> buffer)
		{
			// Each temporary buffer holds 4096 mono samples on the stack. Raising the constant
			// increases stack use per channel.
			Span<MonoSample> left = stackalloc MonoSample[PITCHSHIFT_COMPUTE_BUFFER_SIZE];
			Span<MonoSample> right = stackalloc MonoSample[PITCHSHIFT_COMPUTE_BUFFER_SIZE];

			int totalLen = buffer.Length;
			int offset = 0;

			while (offset < totalLen)
			{
				// Long buffers are processed in chunks of at most PITCHSHIFT_COMPUTE_BUFFER_SIZE
				// frames. Each shifter keeps its state across chunks and calls, so channel i must
				// always go to shifter i.
				int segLen = MathX.Min(totalLen - offset, PITCHSHIFT_COMPUTE_BUFFER_SIZE);
				var segment = buffer.Slice(offset, segLen);
				var leftSeg = left[..segLen];
				var rightSeg = right[..segLen];

				for (int i = 0; i < segLen; i++)
				{
					ref var sample = ref segment[i];
					leftSeg[i] = sample.left;
					rightSeg[i] = sample.right;
				}

				var leftBuff = SampleHelper.AsSampleBuffer(leftSeg);
				var rightBuff = SampleHelper.AsSampleBuffer(rightSeg);

				_shifters[0].Compute(leftBuff, leftBuff, PITCHSHIFT_COMPUTE_BUFFER_SIZE);
				_shifters[1].Compute(rightBuff, rightBuff, PITCHSHIFT_COMPUTE_BUFFER_SIZE);

				// The shifted channels are interleaved back into the caller's buffer in place.
				for (int i = 0; i < segLen; i++)
					segment[i] = new StereoSample(left[i], right[i]);

				offset += segLen;
			}
		}

		void ShiftQuad(Span<QuadSample> buffer)
		{
			Span<MonoSample> leftFront = stackalloc MonoSample[PITCHSHIFT_COMPUTE_BUFFER_SIZE];
			Span<MonoSample> rightFront = stackalloc MonoSample[PITCHSHIFT_COMPUTE_BUFFER_SIZE];
			Span<MonoSample> leftRear = stackalloc MonoSample[PITCHSHIFT_COMPUTE_BUFFER_SIZE];
			Span<MonoSample> rightRear = stackalloc MonoSample[PITCHSHIFT_COMPUTE_BUFFER_SIZE];

			int totalLen = buffer.Length;
			int offset = 0;

			while (offset < totalLen)
			{
				int segLen = MathX.Min(totalLen - offset, PITCHSHIFT_COMPUTE_BUFFER_SIZE);
				var segment = buffer.Slice(offset, segLen);
				var leftFrontSeg = leftFront[..segLen];
				var rightFrontSeg = rightFront[..segLen];
				var leftRearSeg = leftRear[..segLen];
				var rightRearSeg = rightRear[..segLen];

				for (int i = 0; i < segLen; i++)
				{
					ref var sample = ref segment[i];
					leftFrontSeg[i] = sample.leftFront;
					rightFrontSeg[i] = sample.rightFront;
					leftRearSeg[i] = sample.leftRear;
					rightRearSeg[i] = sample.rightRear;
				}

				var leftFrontBuff = SampleHelper.AsSampleBuffer(leftFrontSeg);
				var rightFrontBuff = SampleHelper.AsSampleBuffer(rightFrontSeg);
				var leftRearBuff = SampleHelper.AsSampleBuffer(leftRearSeg);
				var rightRearBuff = SampleHelper.AsSampleBuffer(rightRearSeg);

				_shifters[0].Compute(leftFrontBuff, leftFrontBuff, PITCHSHIFT_COMPUTE_BUFFER_SIZE);
				_shifters[1].Compute(rightFrontBuff, rightFrontBuff, PITCHSHIFT_COMPUTE_BUFFER_SIZE);
				_shifters[2].Compute(leftRearBuff, leftRearBuff, PITCHSHIFT_COMPUTE_BUFFER_SIZE);
				_shifters[3].Compute(rightRearBuff, rightRearBuff, PITCHSHIFT_COMPUTE_BUFFER_SIZE);

				// The channel order here must match the order used when splitting above.
				for (int i = 0; i < segLen; i++)
					segment[i] = new QuadSample(leftFrontSeg[i], rightFrontSeg[i], leftRearSeg[i], rightRearSeg[i]);

				offset += segLen;
			}
		}

		void Shift51(Span<Surround51Sample> buffer)
		{
			Span<MonoSample> leftFront = stackalloc MonoSample[PITCHSHIFT_COMPUTE_BUFFER_SIZE];
			Span<MonoSample> rightFront = stackalloc MonoSample[PITCHSHIFT_COMPUTE_BUFFER_SIZE];
			Span<MonoSample> center = stackalloc MonoSample[PITCHSHIFT_COMPUTE_BUFFER_SIZE];
			Span<MonoSample> subwoofer = stackalloc MonoSample[PITCHSHIFT_COMPUTE_BUFFER_SIZE];
			Span<MonoSample> leftRear = stackalloc MonoSample[PITCHSHIFT_COMPUTE_BUFFER_SIZE];
			Span<MonoSample> rightRear = stackalloc MonoSample[PITCHSHIFT_COMPUTE_BUFFER_SIZE];

			int totalLen = buffer.Length;
			int offset = 0;

			while (offset < totalLen)
			{
				int segLen = MathX.Min(totalLen - offset, PITCHSHIFT_COMPUTE_BUFFER_SIZE);
				var segment = buffer.Slice(offset, segLen);
				var leftFrontSeg = leftFront[..segLen];
				var rightFrontSeg = rightFront[..segLen];
				var centerSeg = center[..segLen];
				var subwooferSeg = subwoofer[..segLen];
				var leftRearSeg = leftRear[..segLen];
				var rightRearSeg = rightRear[..segLen];

				for (int i = 0; i < segLen; i++)
				{
					ref var sample = ref segment[i];
					leftFrontSeg[i] = sample.leftFront;
					rightFrontSeg[i] = sample.rightFront;
					centerSeg[i] = sample.center;
					subwooferSeg[i] = sample.subwoofer;
					leftRearSeg[i] = sample.leftRear;
					rightRearSeg[i] = sample.rightRear;
				}

				var leftFrontBuff = SampleHelper.AsSampleBuffer(leftFrontSeg);
				var rightFrontBuff = SampleHelper.AsSampleBuffer(rightFrontSeg);
				var centerBuff = SampleHelper.AsSampleBuffer(centerSeg);
				var subwooferBuff = SampleHelper.AsSampleBuffer(subwooferSeg);
				var leftRearBuff = SampleHelper.AsSampleBuffer(leftRearSeg);
				var rightRearBuff = SampleHelper.AsSampleBuffer(rightRearSeg);

				_shifters[0].Compute(leftFrontBuff, leftFrontBuff, PITCHSHIFT_COMPUTE_BUFFER_SIZE);
				_shifters[1].Compute(rightFrontBuff, rightFrontBuff, PITCHSHIFT_COMPUTE_BUFFER_SIZE);
				_shifters[2].Compute(centerBuff, centerBuff, PITCHSHIFT_COMPUTE_BUFFER_SIZE);
				_shifters[3].Compute(subwooferBuff, subwooferBuff, PITCHSHIFT_COMPUTE_BUFFER_SIZE);
				_shifters[4].Compute(leftRearBuff, leftRearBuff, PITCHSHIFT_COMPUTE_BUFFER_SIZE);
				_shifters[5].Compute(rightRearBuff, rightRearBuff, PITCHSHIFT_COMPUTE_BUFFER_SIZE);

				// The constructor argument order must match the field order used when splitting:
				// front L/R, center, subwoofer, rear L/R.
				for (int i = 0; i < segLen; i++)
				{
					segment[i] = new Surround51Sample(
						leftFrontSeg[i], rightFrontSeg[i], centerSeg[i],
						subwooferSeg[i], leftRearSeg[i], rightRearSeg[i]);
				}

				offset += segLen;
			}
		}
	}
}
