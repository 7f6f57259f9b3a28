// Stands in for CSCore's WaveWriter: writes a RIFF/WAVE file (integer PCM of 8, 16, 24 or 32 bits, or 32-bit float).
using System;
using System.IO;
using System.Text;

namespace CSCore.Codecs.WAV
{
	public class WaveWriter : IDisposable
	{
		private readonly Stream stream;
		private readonly BinaryWriter writer;
		private readonly WaveFormat format;
		private readonly long riffStart;
		private long factSizePosition = -1;
		private long dataSizePosition;
		private long dataLength;
		private bool disposed;

		/// <summary>
		/// The stream is left open on Dispose.
		/// </summary>
		public WaveWriter(Stream stream, WaveFormat waveFormat)
		{
			this.stream = stream ?? throw new ArgumentNullException(nameof(stream));
			format = waveFormat ?? throw new ArgumentNullException(nameof(waveFormat));
			if (format.WaveFormatTag == AudioEncoding.IeeeFloat ? format.BitsPerSample != 32
				: format.BitsPerSample is not (8 or 16 or 24 or 32))
				throw new NotSupportedException("Unsupported sample format: " + format);

			writer = new BinaryWriter(stream, Encoding.ASCII, true);
			riffStart = stream.CanSeek ? stream.Position : 0;
			bool isFloat = format.WaveFormatTag == AudioEncoding.IeeeFloat;

			writer.Write(Encoding.ASCII.GetBytes("RIFF"));
			writer.Write(0u);
			writer.Write(Encoding.ASCII.GetBytes("WAVE"));

			writer.Write(Encoding.ASCII.GetBytes("fmt "));
			writer.Write(isFloat ? 18u : 16u);
			writer.Write((ushort)format.WaveFormatTag);
			writer.Write((ushort)format.Channels);
			writer.Write(format.SampleRate);
			writer.Write(format.BytesPerSecond);
			writer.Write((ushort)format.BlockAlign);
			writer.Write((ushort)format.BitsPerSample);
			if (isFloat)
			{
				// Non-PCM formats carry an extension size and a fact chunk with the frame count.
				writer.Write((ushort)0);
				writer.Write(Encoding.ASCII.GetBytes("fact"));
				writer.Write(4u);
				factSizePosition = stream.CanSeek ? stream.Position : -1;
				writer.Write(0u);
			}

			writer.Write(Encoding.ASCII.GetBytes("data"));
			dataSizePosition = stream.CanSeek ? stream.Position : -1;
			writer.Write(0u);
		}

		/// <summary>
		/// Writes one value of one channel; values outside -1..1 are clipped for integer formats.
		/// </summary>
		public void WriteSample(float sample)
		{
			if (disposed)
				throw new ObjectDisposedException(nameof(WaveWriter));

			if (format.WaveFormatTag == AudioEncoding.IeeeFloat)
			{
				writer.Write(sample);
			}
			else
			{
				// Full scale is 2^(bits-1), the same scale the reader divides by, so values read from
				// a file are written back unchanged.
				double scale = Math.Pow(2, format.BitsPerSample - 1);
				long v = (long)Math.Clamp(Math.Round(sample * scale), -scale, scale - 1);
				switch (format.BitsPerSample)
				{
					case 8:
						writer.Write((byte)(v + 128));
						break;
					case 16:
						writer.Write((short)v);
						break;
					case 24:
						writer.Write((byte)v);
						writer.Write((byte)(v >> 8));
						writer.Write((byte)(v >> 16));
						break;
					default:
						writer.Write((int)v);
						break;
				}
			}
			dataLength += format.BytesPerSample;
		}

		/// <summary>
		/// Completes the header sizes (on a seekable stream) and flushes; the stream stays open.
		/// </summary>
		public void Dispose()
		{
			if (disposed)
				return;
			disposed = true;

			// RIFF chunks are padded to an even size.
			if ((dataLength & 1) != 0)
				writer.Write((byte)0);
			writer.Flush();

			if (stream.CanSeek)
			{
				long end = stream.Position;
				stream.Position = riffStart + 4;
				writer.Write((uint)(end - riffStart - 8));
				if (factSizePosition >= 0)
				{
					stream.Position = factSizePosition;
					writer.Write((uint)(dataLength / format.BlockAlign));
				}
				stream.Position = dataSizePosition;
				writer.Write((uint)dataLength);
				writer.Flush();
				stream.Position = end;
			}
			writer.Dispose();
		}
	}
}
