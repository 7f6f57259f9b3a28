// Real replacement for SharpPipe's PitchShift: a delay-line pitch shifter. Two taps read a delay line at a
// varying delay that sweeps through one window at the speed the shift asks for (1 - 2^(semitones / 12) samples
// per sample), half a window apart in phase, and are crossfaded when the leading tap wraps round.
using System;

namespace SharpPipe
{
	/// <summary>
	/// Shifts the pitch of a mono signal without changing its length.
	/// </summary>
	public class PitchShift : IPitchShiftFilter, IDisposable
	{
		readonly SoundPipe _pipe;
		float[] _delay = new float[1 << 12];
		int _write;
		double _phase;

		/// <summary>Shift in semitones; 0 leaves the pitch as it is. Default 0.</summary>
		public float SemitoneShift { get; set; }

		/// <summary>Window length in samples (at least 2). Default 1024.</summary>
		public float WindowSize { get; set; } = 1024;

		/// <summary>Crossfade length in samples when the window wraps. Default 128.</summary>
		public float CrossfadeSamples { get; set; } = 128;

		public PitchShift(SoundPipe pipe)
		{
			_pipe = pipe;
		}

		/// <summary>
		/// Shifts the samples of <paramref name="input"/> into <paramref name="output"/> (they may be the
		/// same span). The whole of the shorter span is processed; <paramref name="bufferSize"/> is the most
		/// samples handled per pass. State carries over between calls.
		/// </summary>
		public void Compute(Span<float> input, Span<float> output, int bufferSize)
		{
			int length = Math.Min(input.Length, output.Length);
			double window = Math.Max(2.0, WindowSize);
			double crossfade = Math.Max(1.0, CrossfadeSamples);
			double step = 1.0 - Math.Pow(2.0, SemitoneShift / 12.0);
			EnsureDelayLength((int)Math.Ceiling(2 * window) + 4);
			int mask = _delay.Length - 1;

			for (int offset = 0; offset < length; offset += Math.Max(1, bufferSize))
			{
				int end = Math.Min(length, offset + Math.Max(1, bufferSize));
				for (int i = offset; i < end; i++)
				{
					_delay[_write] = input[i];

					_phase = (_phase + step) % window;
					if (_phase < 0)
						_phase += window;

					double fade = Math.Min(_phase / crossfade, 1.0);
					float a = ReadDelayed(_phase, mask);
					float b = ReadDelayed(_phase + window, mask);
					output[i] = (float)(a * fade + b * (1.0 - fade));

					_write = (_write + 1) & mask;
				}
			}
		}

		float ReadDelayed(double delay, int mask)
		{
			int whole = (int)delay;
			float frac = (float)(delay - whole);
			float x0 = _delay[(_write - whole) & mask];
			float x1 = _delay[(_write - whole - 1) & mask];
			return x0 + (x1 - x0) * frac;
		}

		void EnsureDelayLength(int length)
		{
			if (_delay.Length >= length)
				return;
			int size = _delay.Length;
			while (size < length)
				size <<= 1;
			// The history is kept in order, ending at the write position.
			var grown = new float[size];
			for (int i = 1; i <= _delay.Length; i++)
				grown[(size - i) & (size - 1)] = _delay[(_write - i) & (_delay.Length - 1)];
			_delay = grown;
			_write = 0;
		}

		public void Dispose()
		{
		}
	}
}
