// Real replacement for SharpPipe's IZitaFilter: the parameters of a Zita-style reverb.
namespace SharpPipe
{
	/// <summary>
	/// Parameters of a Zita-style reverb, for handing settings from one reverb to another.
	/// </summary>
	public interface IZitaFilter
	{
		/// <summary>Pre-delay in milliseconds.</summary>
		float InDelay { get; set; }

		/// <summary>Frequency (Hz) separating the low and middle bands.</summary>
		float Crossover { get; set; }

		/// <summary>Seconds for the low band to decay by 60 dB.</summary>
		float RT60Low { get; set; }

		/// <summary>Seconds for the middle band to decay by 60 dB.</summary>
		float RT60Mid { get; set; }

		/// <summary>Frequency (Hz) above which the tail is damped.</summary>
		float HighFrequencyDamping { get; set; }

		/// <summary>Centre frequency (Hz) of equalizer section 1.</summary>
		float EQ1Frequency { get; set; }

		/// <summary>Gain (dB) of equalizer section 1.</summary>
		float EQ1Level { get; set; }

		/// <summary>Centre frequency (Hz) of equalizer section 2.</summary>
		float EQ2Frequency { get; set; }

		/// <summary>Gain (dB) of equalizer section 2.</summary>
		float EQ2Level { get; set; }

		/// <summary>Dry/wet mix, 0 = dry only, 1 = reverberated only.</summary>
		float Mix { get; set; }

		/// <summary>Output level in dB.</summary>
		float Level { get; set; }
	}
}
