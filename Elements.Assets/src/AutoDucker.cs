using System;
using Elements.Core;

namespace Elements.Assets
{
	/// <summary>
	/// Processor which attempts to normalize buffer audio amplitudes by attenuating audio when signal is too high
	/// </summary>
	public class AutoDucker<S> where S : unmanaged, IAudioSample<S>
	{
		/// <summary>
		/// Defaults are 32 samples of gain smoothing, 256-sample frames, and a recovery of 256/4096
		/// = 1/16 of the gap per frame.
		/// </summary>
		int _duckSmoothSamples = 32;
		int _processFrameSize = 256;
		float _recoverySpeed = 1 / 4096f;

		/// <summary>
		/// The maximum peak the ducker is currently tracking, between 0 and 1.
		/// </summary>
		public float CurrentMaxPeak { get; private set; } = 1f;

		/// <summary>
		/// How much samples to process in the buffer at a time when ducking and recovering
		/// </summary>
		public int ProcessFrameSize
		{
			get
			{
				return _processFrameSize;
			}

			set
			{
				// A frame must be at least 32 samples, which matches the default smoothing length.
				if (value < 32)
					throw new ArgumentException("ProcessFrameSize must be at least 32");
				_processFrameSize = value;
			}
		}

		/// <summary>
		/// The amount of samples used to lerp when smoothening volume jumps
		/// </summary>
		public int DuckSmoothSamples
		{
			get
			{
				return _duckSmoothSamples;
			}

			set
			{
				if (value < 0)
					throw new ArgumentOutOfRangeException("DuckSmoothSamples cannot be less than 0");
				_duckSmoothSamples = value;
			}
		}

		/// <summary>
		/// How fast to recover from low volume, per sample.
		/// </summary>
		public float RecoverySpeed
		{
			get
			{
				return _recoverySpeed;
			}

			set
			{
				if (value <= 0)
					throw new ArgumentOutOfRangeException("Recovery speed must be positive value");
				_recoverySpeed = value;
			}
		}

		/// <summary>
		/// Goes through the entire sample buffer and attenuates samples which amplitudes are too high,
		/// then readjusts CurrentMaxPeak according to RecoverySpeed continiously.
		/// </summary>
		public void AutoDuck(Span<S> buffer)
		{
			// CurrentMaxPeak carries over between frames and between calls, so consecutive buffers
			// of one stream must go through the same instance. An empty buffer leaves the state
			// unchanged.
			while (buffer.Length > 0)
			{
				int processLength = MathX.Min(ProcessFrameSize, buffer.Length);
				ProcessDuckingFrame(buffer[..processLength]);
				buffer = buffer[processLength..];
			}
		}

		void ProcessDuckingFrame(Span<S> buffer)
		{
			// The frame peak starts at 1, so audio within full scale never triggers ducking.
			// CurrentMaxPeak therefore never drops below 1.
			float partMaxPeak = 1f;
			for (int i = 0; i < buffer.Length; i++)
				partMaxPeak = MathX.Max(partMaxPeak, buffer[i].AbsoluteAmplitude);

			if (partMaxPeak > CurrentMaxPeak)
			{
				if (DuckSmoothSamples > 0)
				{
					float prevPeak = CurrentMaxPeak;
					// The peak ramps from its old value up to the new one over DuckSmoothSamples
					// samples. Example: with prev 1, new 2 and 32 samples, sample 0 uses a peak of
					// 1.03125 and sample 31 reaches 2.
					float perProcess = 1 / (float)DuckSmoothSamples;
					int smoothLen = MathX.Min(buffer.Length, DuckSmoothSamples);
					for (int i = 0; i < smoothLen; i++)
					{
						CurrentMaxPeak = MathX.LerpUnclamped(prevPeak, partMaxPeak, (i + 1) * perProcess);
						// During the ramp the gain is not yet low enough for the new peak, so
						// these samples are clipped to ±1.
						buffer[i] = buffer[i].Multiply(1f / CurrentMaxPeak).Clip(1);
					}
					// Only the samples after the ramp get the full attenuation below.
					buffer = buffer.Slice(smoothLen);
				}
				else
					CurrentMaxPeak = partMaxPeak;

				float divPeak = 1f / CurrentMaxPeak;
				for (int i = 0; i < buffer.Length; i++)
					buffer[i] = buffer[i].Multiply(divPeak);
			}
			else if (CurrentMaxPeak > 1f)
			{
				// Recovery is scaled by the frame length. Example: 256 samples × 1/4096 closes
				// 1/16 of the gap to 1 in this frame.
				float newRecoverSpeed = buffer.Length * _recoverySpeed;

				// The target never falls below this frame's own peak, so recovering cannot push
				// the current frame above full scale.
				float targetPeak = MathX.Max(MathX.Lerp(CurrentMaxPeak, 1f, newRecoverSpeed), partMaxPeak);

				float divOldPeak = 1 / CurrentMaxPeak;
				float divPeakTarget = 1 / targetPeak;
				float bufferDiv = 1 / (float)buffer.Length;
				for (int i = 0; i < buffer.Length; i++)
					buffer[i] = buffer[i].Multiply(MathX.LerpUnclamped(divOldPeak, divPeakTarget, i * bufferDiv));
				CurrentMaxPeak = targetPeak;

				// Close to 1 the value is snapped to exactly 1, so recovery stops instead of
				// creeping forever.
				if (CurrentMaxPeak < 1.0001f)
					CurrentMaxPeak = 1f;
			}
		}
	}
}
