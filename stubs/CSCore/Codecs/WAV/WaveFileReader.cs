// Stands in for CSCore's WaveFileReader: a RIFF/WAVE reader of its own (integer PCM and 32-bit float, plain or extensible fmt chunks).
using System;
using System.IO;
using System.Text;

namespace CSCore.Codecs.WAV
{
	public class WaveFileReader : IWaveSource
	{
		private readonly Stream stream;
		private readonly long dataStart;
		private long position;

		/// <summary>
		/// For an extensible fmt chunk, the format carries the encoding of its sub-format.
		/// </summary>
		public WaveFormat WaveFormat { get; }

		public long Length { get; }

		public long Position
		{
			get => position;
			set
			{
				if (value < 0 || value > Length)
					throw new ArgumentOutOfRangeException(nameof(value));
				// Stay on frame boundaries.
				position = value - value % WaveFormat.BlockAlign;
			}
		}

		public WaveFileReader(Stream stream)
		{
			this.stream = stream ?? throw new ArgumentNullException(nameof(stream));
			var reader = new BinaryReader(stream, Encoding.ASCII, true);

			if (ReadId(reader) != "RIFF")
				throw new InvalidDataException("Not a RIFF file");
			reader.ReadUInt32();
			if (ReadId(reader) != "WAVE")
				throw new InvalidDataException("Not a WAVE file");

			WaveFormat format = null;
			while (true)
			{
				if (stream.Position + 8 > stream.Length)
					throw new InvalidDataException("WAVE file has no data chunk");
				var id = ReadId(reader);
				long size = reader.ReadUInt32();
				long next = stream.Position + size + (size & 1);

				if (id == "fmt ")
				{
					var tag = reader.ReadUInt16();
					var channels = reader.ReadUInt16();
					var sampleRate = reader.ReadInt32();
					reader.ReadInt32(); // bytes per second
					reader.ReadUInt16(); // block align
					var bits = reader.ReadUInt16();
					if (tag == 0xFFFE && size >= 40)
					{
						// WAVE_FORMAT_EXTENSIBLE: cbSize, valid bits, channel mask, then the sub-format
						// GUID whose first two bytes are the format tag.
						reader.ReadUInt16();
						reader.ReadUInt16();
						reader.ReadUInt32();
						tag = reader.ReadUInt16();
					}
					if (tag != (ushort)AudioEncoding.Pcm && tag != (ushort)AudioEncoding.IeeeFloat)
						throw new NotSupportedException($"Unsupported WAVE format tag: 0x{tag:X4}");
					format = new WaveFormat(sampleRate, bits, channels, (AudioEncoding)tag);
				}
				else if (id == "data")
				{
					if (format == null)
						throw new InvalidDataException("WAVE data chunk before the fmt chunk");
					dataStart = stream.Position;
					// Streamed writers may leave the size unset: keep to what the stream holds.
					size = Math.Min(size, stream.Length - dataStart);
					Length = size - size % format.BlockAlign;
					break;
				}
				stream.Position = next;
			}

			WaveFormat = format;
		}

		private static string ReadId(BinaryReader reader) => Encoding.ASCII.GetString(reader.ReadBytes(4));

		public int Read(byte[] buffer, int offset, int count)
		{
			count = (int)Math.Min(count, Length - position);
			if (count <= 0)
				return 0;
			stream.Position = dataStart + position;
			int read = 0;
			while (read < count)
			{
				int r = stream.Read(buffer, offset + read, count - read);
				if (r <= 0)
					break;
				read += r;
			}
			position += read;
			return read;
		}

		public void Dispose() => stream.Dispose();
	}
}
