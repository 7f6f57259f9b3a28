// Stands in for CSCore's NVorbis-backed Ogg Vorbis source; the decoding is handed on to NVorbis.
using System;
using System.IO;
using NVorbis;

namespace CSCore.Codecs.OGG
{
	public sealed class NVorbisSource : ISampleSource
	{
		private readonly Stream stream;
		private readonly long streamStart;
		private readonly int channels;
		private VorbisReader reader;
		// Floats decoded from the reader so far; NVorbis only hands out whole frames, so the rest
		// of a frame split by a read waits in the carry buffer.
		private long decoded;
		private readonly float[] carry;
		private int carryStart;
		private int carryCount;
		private float[] skipBuffer;

		public NVorbisSource(Stream stream)
		{
			this.stream = stream ?? throw new ArgumentNullException(nameof(stream));
			streamStart = stream.Position;
			reader = new VorbisReader(stream, false);
			channels = reader.Channels;
			carry = new float[channels];
			WaveFormat = new WaveFormat(reader.SampleRate, 32, channels, AudioEncoding.IeeeFloat);
			Length = reader.TotalSamples * channels;
		}

		public WaveFormat WaveFormat { get; }

		/// <summary>
		/// Seeks exactly, by decoding forward to the target (from the start when moving back):
		/// NVorbis 0.10.5's own seeking can land hundreds of samples away from the requested one.
		/// </summary>
		public long Position
		{
			get => decoded - carryCount;
			set
			{
				if (value < 0 || value > Length)
					throw new ArgumentOutOfRangeException(nameof(value));
				if (value < Position)
				{
					reader.Dispose();
					stream.Position = streamStart;
					reader = new VorbisReader(stream, false);
					decoded = 0;
					carryCount = 0;
				}
				skipBuffer ??= new float[4096 * channels];
				while (Position < value)
				{
					int n = Read(skipBuffer, 0, (int)Math.Min(skipBuffer.Length, value - Position));
					if (n <= 0)
						break;
				}
			}
		}

		public long Length { get; }

		public int NominalBitrate => reader.NominalBitrate;

		public int UpperBitrate => reader.UpperBitrate;

		/// <summary>
		/// The Vorbis comments as "key=value" strings.
		/// </summary>
		public string[] Comments => reader.Comments;

		public int Read(float[] buffer, int offset, int count)
		{
			int written = 0;
			int fromCarry = Math.Min(count, carryCount);
			Array.Copy(carry, carryStart, buffer, offset, fromCarry);
			carryStart += fromCarry;
			carryCount -= fromCarry;
			written += fromCarry;

			int whole = (count - written) / channels * channels;
			if (whole > 0)
			{
				int read = reader.ReadSamples(buffer, offset + written, whole);
				decoded += read;
				written += read;
				if (read < whole)
					return written;
			}

			int rest = count - written;
			if (rest > 0)
			{
				int read = reader.ReadSamples(carry, 0, channels);
				decoded += read;
				int n = Math.Min(rest, read);
				Array.Copy(carry, 0, buffer, offset + written, n);
				written += n;
				carryStart = n;
				carryCount = read - n;
			}
			return written;
		}

		public void Dispose()
		{
			reader.Dispose();
			stream.Dispose();
		}
	}
}
