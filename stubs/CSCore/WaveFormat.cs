// Stands in for CSCore's WaveFormat: the layout of interleaved audio data.
namespace CSCore
{
	public class WaveFormat
	{
		public int SampleRate { get; }
		public int BitsPerSample { get; }
		public int Channels { get; }
		public AudioEncoding WaveFormatTag { get; }

		/// <summary>Bytes of one frame (one value for every channel).</summary>
		public int BlockAlign => Channels * BytesPerSample;

		/// <summary>Bytes of one value of one channel.</summary>
		public int BytesPerSample => (BitsPerSample + 7) / 8;

		public int BytesPerSecond => SampleRate * BlockAlign;

		public WaveFormat(int sampleRate, int bits, int channels, AudioEncoding encoding)
		{
			SampleRate = sampleRate;
			BitsPerSample = bits;
			Channels = channels;
			WaveFormatTag = encoding;
		}

		public override string ToString() => $"{WaveFormatTag}, {SampleRate} Hz, {BitsPerSample} bits, {Channels} channels";
	}
}
