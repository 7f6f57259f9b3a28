// Stands in for CSCore's CodecFactory: picks the decoder for a stream by its file extension.
using System;
using System.IO;
using CSCore.Codecs.FLAC;
using CSCore.Codecs.OGG;
using CSCore.Codecs.WAV;

namespace CSCore.Codecs
{
	public class CodecFactory
	{
		public static CodecFactory Instance { get; } = new CodecFactory();

		private CodecFactory()
		{
		}

		/// <summary>
		/// Opens a decoder over the stream for the given extension (with or without the dot):
		/// wav/wave, ogg/oga (Vorbis) or flac/fla.
		/// </summary>
		public IWaveSource GetCodec(Stream stream, string extension)
		{
			if (stream == null)
				throw new ArgumentNullException(nameof(stream));
			if (string.IsNullOrEmpty(extension))
				throw new ArgumentNullException(nameof(extension));

			switch (extension.TrimStart('.').ToLowerInvariant())
			{
				case "wav":
				case "wave":
					return new WaveFileReader(stream);
				case "ogg":
				case "oga":
					return new NVorbisSource(stream).ToWaveSource();
				case "flac":
				case "fla":
					return new FlacFile(stream);
				default:
					throw new NotSupportedException("No codec for the extension: " + extension);
			}
		}
	}
}
