// Real replacement for SharpPipe's ZitaReverb: a small stereo reverb honouring the Zita parameters. Each channel
// is pre-delayed (InDelay), fed to eight parallel feedback combs (Schroeder/Freeverb layout, the right channel's
// delays spread apart from the left's) whose loops hold a two-band decay (gains from RT60Low below Crossover and
// RT60Mid above it) and a low-pass damping at HighFrequencyDamping, then through four series allpass diffusers and
// two peaking equalizers (EQ1/EQ2). Mix blends dry and wet, and Level scales the result in dB.
using System;

namespace SharpPipe
{
	/// <summary>
	/// Stereo reverb over interleaved left/right samples.
	/// </summary>
	public class ZitaReverb : IZitaFilter, IDisposable
	{
		static readonly int[] CombTuning = { 1116, 1188, 1277, 1356, 1422, 1491, 1557, 1617 };
		static readonly int[] AllpassTuning = { 556, 441, 341, 225 };
		const int STEREO_SPREAD = 23;
		const float ALLPASS_FEEDBACK = 0.5f;

		readonly SoundPipe _pipe;
		int _rate;
		readonly Channel[] _channels = { new Channel(), new Channel() };

		/// <summary>Pre-delay in milliseconds. Default 60.</summary>
		public float InDelay { get; set; } = 60;

		/// <summary>Crossover frequency between the low and middle bands, Hz. Default 200.</summary>
		public float Crossover { get; set; } = 200;

		/// <summary>Low band decay time to -60 dB, seconds. Default 3.</summary>
		public float RT60Low { get; set; } = 3;

		/// <summary>Middle band decay time to -60 dB, seconds. Default 2.</summary>
		public float RT60Mid { get; set; } = 2;

		/// <summary>Damping frequency of the tail, Hz. Default 6000.</summary>
		public float HighFrequencyDamping { get; set; } = 6000;

		/// <summary>Centre frequency of equalizer section 1, Hz. Default 315.</summary>
		public float EQ1Frequency { get; set; } = 315;

		/// <summary>Gain of equalizer section 1, dB. Default -3.</summary>
		public float EQ1Level { get; set; } = -3;

		/// <summary>Centre frequency of equalizer section 2, Hz. Default 1500.</summary>
		public float EQ2Frequency { get; set; } = 1500;

		/// <summary>Gain of equalizer section 2, dB. Default 6.</summary>
		public float EQ2Level { get; set; } = 6;

		/// <summary>Dry/wet mix, 0 = dry only, 1 = reverberated only. Default 1.</summary>
		public float Mix { get; set; } = 1;

		/// <summary>Output level in dB. Default 0.</summary>
		public float Level { get; set; } = 0;

		public ZitaReverb(SoundPipe pipe)
		{
			_pipe = pipe;
		}

		/// <summary>
		/// Reverberates interleaved stereo samples of <paramref name="input"/> into <paramref name="output"/>
		/// (they may be the same span). The whole of the shorter span is processed; <paramref name="bufferSize"/>
		/// is the most frames handled per pass. The tail carries over between calls.
		/// </summary>
		public void Compute(Span<float> input, Span<float> output, int bufferSize)
		{
			if (_rate != _pipe.SampleRate)
				Setup(_pipe.SampleRate);

			int frames = Math.Min(input.Length, output.Length) / 2;
			float rate = _rate;

			int preDelay = Math.Max(0, (int)MathF.Round(InDelay * 0.001f * rate));
			float crossover = OnePole(Crossover, rate);
			float damping = OnePole(HighFrequencyDamping, rate);
			float mix = Math.Clamp(Mix, 0f, 1f);
			float gain = MathF.Pow(10f, Level / 20f);
			var eq1 = Biquad.Peaking(EQ1Frequency, EQ1Level, rate);
			var eq2 = Biquad.Peaking(EQ2Frequency, EQ2Level, rate);

			int step = Math.Max(1, bufferSize);
			for (int ch = 0; ch < 2; ch++)
			{
				var c = _channels[ch];
				c.EnsurePreDelay(preDelay + 1);
				c.Eq1.Coefficients(eq1);
				c.Eq2.Coefficients(eq2);

				// Decay gains per comb: a delay of D samples must lose 60 dB in RT60 seconds.
				for (int k = 0; k < c.Combs.Length; k++)
				{
					float d = c.Combs[k].Buffer.Length;
					c.Combs[k].LowGain = DecayGain(d, RT60Low, rate);
					c.Combs[k].MidGain = DecayGain(d, RT60Mid, rate);
				}

				for (int offset = 0; offset < frames; offset += step)
				{
					int end = Math.Min(frames, offset + step);
					for (int i = offset; i < end; i++)
					{
						float dry = input[i * 2 + ch];
						float x = c.PreDelayed(dry, preDelay);

						float wet = 0;
						for (int k = 0; k < c.Combs.Length; k++)
							wet += c.Combs[k].Process(x, crossover, damping);
						wet *= c.CombNormalization;

						for (int k = 0; k < c.Allpasses.Length; k++)
							wet = c.Allpasses[k].Process(wet);

						wet = c.Eq2.Process(c.Eq1.Process(wet));
						output[i * 2 + ch] = (dry * (1 - mix) + wet * mix) * gain;
					}
				}
			}
		}

		void Setup(int rate)
		{
			_rate = rate;
			float scale = rate / 44100f;
			for (int ch = 0; ch < 2; ch++)
			{
				var c = _channels[ch];
				int spread = ch * STEREO_SPREAD;
				c.Combs = new Comb[CombTuning.Length];
				for (int k = 0; k < CombTuning.Length; k++)
					c.Combs[k] = new Comb(Math.Max(1, (int)((CombTuning[k] + spread) * scale)));
				c.Allpasses = new Allpass[AllpassTuning.Length];
				for (int k = 0; k < AllpassTuning.Length; k++)
					c.Allpasses[k] = new Allpass(Math.Max(1, (int)((AllpassTuning[k] + spread) * scale)));
			}
		}

		/// <summary>Feedback gain that makes a loop of <paramref name="delay"/> samples decay 60 dB in rt60 seconds.</summary>
		static float DecayGain(float delay, float rt60, float rate)
		{
			if (rt60 <= 0)
				return 0;
			return MathF.Pow(10f, -3f * delay / (rt60 * rate));
		}

		/// <summary>Pole of a one-pole low-pass with the given cutoff.</summary>
		static float OnePole(float frequency, float rate)
		{
			frequency = Math.Clamp(frequency, 1f, rate * 0.49f);
			return MathF.Exp(-2f * MathF.PI * frequency / rate);
		}

		public void Dispose()
		{
		}

		sealed class Channel
		{
			public Comb[] Combs;
			public Allpass[] Allpasses;
			public Biquad Eq1 = new Biquad();
			public Biquad Eq2 = new Biquad();
			float[] _preDelay = new float[1];
			int _preIndex;

			/// <summary>Eight uncorrelated combs of unit power add up to sqrt(8); this scales them back.</summary>
			public float CombNormalization => 1f / MathF.Sqrt(Combs.Length);

			public void EnsurePreDelay(int length)
			{
				if (_preDelay.Length < length)
				{
					Array.Resize(ref _preDelay, length);
					_preIndex %= length;
				}
			}

			public float PreDelayed(float x, int delay)
			{
				int n = _preDelay.Length;
				_preDelay[_preIndex] = x;
				float y = _preDelay[(_preIndex - delay + n) % n];
				_preIndex = (_preIndex + 1) % n;
				return y;
			}
		}

		sealed class Comb
		{
			public readonly float[] Buffer;
			int _index;
			float _low;
			float _damped;
			public float LowGain;
			public float MidGain;

			public Comb(int length)
			{
				Buffer = new float[length];
			}

			public float Process(float input, float crossover, float damping)
			{
				float y = Buffer[_index];

				// Split the loop signal into low and middle bands, each with its own decay.
				_low = y * (1 - crossover) + _low * crossover;
				float feedback = _low * LowGain + (y - _low) * MidGain;
				_damped = feedback * (1 - damping) + _damped * damping;

				Buffer[_index] = input + _damped;
				if (++_index == Buffer.Length)
					_index = 0;

				// Scaled to about unit power whatever the decay: a comb of gain g has power 1 / (1 - g²).
				float g = MathF.Max(LowGain, MidGain);
				return y * MathF.Sqrt(1 - g * g);
			}
		}

		sealed class Allpass
		{
			readonly float[] _buffer;
			int _index;

			public Allpass(int length)
			{
				_buffer = new float[length];
			}

			public float Process(float input)
			{
				float delayed = _buffer[_index];
				float output = delayed - input;
				_buffer[_index] = input + delayed * ALLPASS_FEEDBACK;
				if (++_index == _buffer.Length)
					_index = 0;
				return output;
			}
		}

		sealed class Biquad
		{
			float _b0 = 1, _b1, _b2, _a1, _a2;
			float _x1, _x2, _y1, _y2;

			/// <summary>Peaking equalizer (Q 0.7) coefficients: b0, b1, b2, a1, a2, normalised by a0.</summary>
			public static (float, float, float, float, float) Peaking(float frequency, float levelDb, float rate)
			{
				frequency = Math.Clamp(frequency, 1f, rate * 0.49f);
				float a = MathF.Pow(10f, levelDb / 40f);
				float w = 2f * MathF.PI * frequency / rate;
				float alpha = MathF.Sin(w) / (2f * 0.7f);
				float cos = MathF.Cos(w);
				float a0 = 1 + alpha / a;
				return ((1 + alpha * a) / a0, -2 * cos / a0, (1 - alpha * a) / a0, -2 * cos / a0, (1 - alpha / a) / a0);
			}

			public void Coefficients((float b0, float b1, float b2, float a1, float a2) c)
			{
				(_b0, _b1, _b2, _a1, _a2) = c;
			}

			public float Process(float x)
			{
				float y = _b0 * x + _b1 * _x1 + _b2 * _x2 - _a1 * _y1 - _a2 * _y2;
				_x2 = _x1;
				_x1 = x;
				_y2 = _y1;
				_y1 = y;
				return y;
			}
		}
	}
}
