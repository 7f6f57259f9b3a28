// Stands in for CSCore's wave-to-sample converters (CSCore.Streams): integer PCM (8, 16, 24, 32 bits) or 32-bit float bytes to floats in -1..1.
using System;
using System.Buffers.Binary;

namespace CSCore.Streams
{
	/// <summary>
	/// Converts a byte source to floats: positions and lengths are divided by the bytes per sample,
	/// and each little-endian integer is divided by 2^(bits-1), so a 16-bit 0x4000 gives 0.5.
	/// </summary>
	internal sealed class WaveToSampleSource : ISampleSource
	{
		private readonly IWaveSource source;
		private readonly int bytesPerSample;
		private byte[] byteBuffer = Array.Empty<byte>();

		public WaveToSampleSource(IWaveSource source)
		{
			this.source = source;
			var format = source.WaveFormat;
			bytesPerSample = format.BytesPerSample;
			if (format.WaveFormatTag == AudioEncoding.IeeeFloat ? format.BitsPerSample != 32 : (bytesPerSample < 1 || bytesPerSample > 4))
				throw new NotSupportedException("Unsupported sample format: " + format);
			WaveFormat = new WaveFormat(format.SampleRate, 32, format.Channels, AudioEncoding.IeeeFloat);
		}

		public WaveFormat WaveFormat { get; }

		public long Position
		{
			get => source.Position / bytesPerSample;
			set => source.Position = value * bytesPerSample;
		}

		public long Length => source.Length / bytesPerSample;

		public int Read(float[] buffer, int offset, int count)
		{
			int byteCount = count * bytesPerSample;
			if (byteBuffer.Length < byteCount)
				byteBuffer = new byte[byteCount];

			int read = 0;
			while (read < byteCount)
			{
				int r = source.Read(byteBuffer, read, byteCount - read);
				if (r <= 0)
					break;
				read += r;
			}

			int samples = read / bytesPerSample;
			var bytes = byteBuffer.AsSpan();
			bool isFloat = source.WaveFormat.WaveFormatTag == AudioEncoding.IeeeFloat;
			for (int i = 0; i < samples; i++)
			{
				var b = bytes.Slice(i * bytesPerSample, bytesPerSample);
				buffer[offset + i] = isFloat ? BinaryPrimitives.ReadSingleLittleEndian(b) : bytesPerSample switch
				{
					1 => (b[0] - 128) / 128f,
					2 => BinaryPrimitives.ReadInt16LittleEndian(b) / 32768f,
					3 => ((b[0] << 8 | b[1] << 16 | b[2] << 24) >> 8) / 8388608f,
					_ => (float)(BinaryPrimitives.ReadInt32LittleEndian(b) / 2147483648.0),
				};
			}
			return samples;
		}

		public void Dispose() => source.Dispose();
	}
}
