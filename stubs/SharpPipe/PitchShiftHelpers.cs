// Real replacement for SharpPipe's PitchShiftHelpers: copying pitch shift settings between filters.
namespace SharpPipe
{
	public static class PitchShiftHelpers
	{
		/// <summary>
		/// Copies every pitch shift parameter of <paramref name="source"/> onto <paramref name="target"/>.
		/// </summary>
		public static void FromOther(PitchShift target, IPitchShiftFilter source)
		{
			target.SemitoneShift = source.SemitoneShift;
			target.WindowSize = source.WindowSize;
			target.CrossfadeSamples = source.CrossfadeSamples;
		}
	}
}
