// Stands in for CUETools.Codecs.AudioPCMConfig: the PCM layout (bits per sample, channels, sample rate) of a stream.
namespace CUETools.Codecs
{
	/// <summary>
	/// Layout of the PCM samples handed to an encoder.
	/// </summary>
	public class AudioPCMConfig
	{
		/// <summary>Bits each sample of a channel has.</summary>
		public int BitsPerSample { get; }

		/// <summary>Number of interleaved channels.</summary>
		public int ChannelCount { get; }

		/// <summary>Samples per second, per channel.</summary>
		public int SampleRate { get; }

		public AudioPCMConfig(int bitsPerSample, int channelCount, int sampleRate)
		{
			BitsPerSample = bitsPerSample;
			ChannelCount = channelCount;
			SampleRate = sampleRate;
		}
	}
}
