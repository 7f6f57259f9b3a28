// Plain stand-in for OggVorbisEncoder's VorbisInfo: the stream layout and the requested quality. No Vorbis
// analysis is configured from it; the packets this stand-in makes are not real Vorbis audio.
using System;

namespace OggVorbisEncoder
{
	/// <summary>
	/// Channels, sample rate and quality of a stream to encode.
	/// </summary>
	public class VorbisInfo
	{
		public int Channels { get; private set; }

		public int SampleRate { get; private set; }

		/// <summary>Requested variable-bitrate quality, -0.1..1.</summary>
		public float Quality { get; private set; }

		/// <summary>
		/// Sets up a variable-bitrate stream of the given quality (-0.1..1).
		/// </summary>
		public static VorbisInfo InitVariableBitRate(int channels, int sampleRate, float baseQuality)
		{
			if (channels < 1 || channels > 255)
				throw new ArgumentOutOfRangeException(nameof(channels));
			if (sampleRate <= 0)
				throw new ArgumentOutOfRangeException(nameof(sampleRate));
			if (baseQuality < -0.1f || baseQuality > 1f)
				throw new ArgumentOutOfRangeException(nameof(baseQuality));

			return new VorbisInfo { Channels = channels, SampleRate = sampleRate, Quality = baseQuality };
		}
	}
}
