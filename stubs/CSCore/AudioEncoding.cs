// Stands in for CSCore's AudioEncoding (the WAVE format tags): the two encodings the WAV reader and writer handle.
namespace CSCore
{
	public enum AudioEncoding : short
	{
		/// <summary>Integer PCM.</summary>
		Pcm = 0x0001,
		/// <summary>32-bit IEEE float.</summary>
		IeeeFloat = 0x0003,
	}
}
