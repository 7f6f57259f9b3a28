// Real replacement for SharpPipe's ZitaHelpers: copying reverb settings between filters.
namespace SharpPipe
{
	public static class ZitaHelpers
	{
		/// <summary>
		/// Copies every reverb parameter of <paramref name="source"/> onto <paramref name="target"/>.
		/// </summary>
		public static void FromOther(ZitaReverb target, IZitaFilter source)
		{
			target.InDelay = source.InDelay;
			target.Crossover = source.Crossover;
			target.RT60Low = source.RT60Low;
			target.RT60Mid = source.RT60Mid;
			target.HighFrequencyDamping = source.HighFrequencyDamping;
			target.EQ1Frequency = source.EQ1Frequency;
			target.EQ1Level = source.EQ1Level;
			target.EQ2Frequency = source.EQ2Frequency;
			target.EQ2Level = source.EQ2Level;
			target.Mix = source.Mix;
			target.Level = source.Level;
		}
	}
}
