// Real replacement for SharpPipe's IPitchShiftFilter: the parameters of a delay-line pitch shifter.
namespace SharpPipe
{
	/// <summary>
	/// Parameters of a pitch shifter, for handing settings from one shifter to another.
	/// </summary>
	public interface IPitchShiftFilter
	{
		/// <summary>Shift in semitones; 0 leaves the pitch as it is.</summary>
		float SemitoneShift { get; set; }

		/// <summary>Length in samples of the window the shifter reads through.</summary>
		float WindowSize { get; set; }

		/// <summary>Samples over which the two read taps crossfade when the window wraps.</summary>
		float CrossfadeSamples { get; set; }
	}
}
