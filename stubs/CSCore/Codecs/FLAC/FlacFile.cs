// Stands in for CSCore's FlacFile: a FLAC decoder of its own. It reads STREAMINFO and decodes standard frames
// (constant, verbatim, fixed-predictor and LPC subframes with Rice residuals, all stereo decorrelation modes),
// checking the header CRC-8 and the frame CRC-16. The output is little-endian integer PCM at the stream's bit
// depth rounded up to whole bytes.
using System;
using System.Collections.Generic;
using System.IO;

namespace CSCore.Codecs.FLAC
{
	public class FlacFile : IWaveSource
	{
		private readonly Stream stream;
		private readonly long firstFrameOffset;
		private readonly int streamBitsPerSample;
		private readonly int streamSampleRate;
		private readonly int channels;
		private readonly int outputShift;
		private readonly long totalSamples;
		private readonly int maxBlockSize;
		private readonly int maxFrameSize;
		private byte[] frameData = Array.Empty<byte>();

		// Stream offsets and first frame sample of every frame decoded so far, in order, for seeking.
		private readonly List<(long offset, long sample)> frameIndex = new List<(long, long)>();

		private int[][] frameSamples;
		private long frameFirstSample;
		private int frameLength;
		// Next frame to decode starts at this stream offset.
		private long nextFrameOffset;
		private long nextFrameSample;

		// Current position in bytes of the PCM output.
		private long position;

		public WaveFormat WaveFormat { get; }

		public long Length => totalSamples * WaveFormat.BlockAlign;

		public long Position
		{
			get => position;
			set
			{
				if (value < 0 || value > Length)
					throw new ArgumentOutOfRangeException(nameof(value));
				position = value;
			}
		}

		public FlacFile(Stream stream)
		{
			// This stub checks only for null and never checks `CanRead`; CSCore's FlacFile also
			// rejects a stream that cannot be read. This stub also always seeks and sets
			// `stream.Position`, and reads `stream.Length` when decoding each frame, so it fails
			// on a forward-only stream. CSCore's FlacFile can decode such a stream and reports it
			// as not seekable.
			this.stream = stream ?? throw new ArgumentNullException(nameof(stream));
			var header = new byte[4];
			ReadExactly(header, 4);

			// An ID3v2 tag may precede the stream marker.
			if (header[0] == 'I' && header[1] == 'D' && header[2] == '3')
			{
				var id3 = new byte[6];
				ReadExactly(id3, 6);
				int size = (id3[2] & 0x7F) << 21 | (id3[3] & 0x7F) << 14 | (id3[4] & 0x7F) << 7 | (id3[5] & 0x7F);
				stream.Seek(size, SeekOrigin.Current);
				ReadExactly(header, 4);
			}

			if (header[0] != 'f' || header[1] != 'L' || header[2] != 'a' || header[3] != 'C')
				throw new InvalidDataException("Not a FLAC stream");

			bool hasStreamInfo = false;
			bool last;
			do
			{
				var blockHeader = new byte[4];
				ReadExactly(blockHeader, 4);
				last = (blockHeader[0] & 0x80) != 0;
				int type = blockHeader[0] & 0x7F;
				int length = blockHeader[1] << 16 | blockHeader[2] << 8 | blockHeader[3];
				var block = new byte[length];
				ReadExactly(block, length);

				if (type == 0)
				{
					if (length < 34)
						throw new InvalidDataException("FLAC STREAMINFO is too short");
					var reader = new BitReader(block);
					reader.ReadBits(16); // minimum block size
					maxBlockSize = (int)reader.ReadBits(16);
					reader.ReadBits(24); // minimum frame size
					maxFrameSize = (int)reader.ReadBits(24);
					streamSampleRate = (int)reader.ReadBits(20);
					channels = (int)reader.ReadBits(3) + 1;
					streamBitsPerSample = (int)reader.ReadBits(5) + 1;
					totalSamples = (long)reader.ReadBits(36);
					hasStreamInfo = true;
				}
			}
			while (!last);

			if (!hasStreamInfo)
				throw new InvalidDataException("FLAC stream has no STREAMINFO");

			firstFrameOffset = stream.Position;
			nextFrameOffset = firstFrameOffset;

			int outputBits = (streamBitsPerSample + 7) / 8 * 8;
			outputShift = outputBits - streamBitsPerSample;
			WaveFormat = new WaveFormat(streamSampleRate, outputBits, channels, AudioEncoding.Pcm);

			// An unknown total length is found by decoding the stream once.
			if (totalSamples == 0)
			{
				while (DecodeNextFrame())
				{
				}
				totalSamples = frameFirstSample + frameLength;
			}
		}

		/// <summary>
		/// Reads exactly count bytes unless the stream ends, so a read may end inside a frame.
		/// </summary>
		public int Read(byte[] buffer, int offset, int count)
		{
			int bytesPerSample = WaveFormat.BytesPerSample;
			int blockAlign = WaveFormat.BlockAlign;
			int written = 0;

			while (written < count && position < Length)
			{
				long frame = position / blockAlign;
				if (!EnsureFrameFor(frame))
					break;

				int inFrame = (int)(position % blockAlign);
				int v = frameSamples[inFrame / bytesPerSample][frame - frameFirstSample] << outputShift;
				// 8-bit PCM is unsigned.
				if (bytesPerSample == 1)
					v += 128;
				buffer[offset + written++] = (byte)(v >> (8 * (inFrame % bytesPerSample)));
				position++;
			}
			return written;
		}

		/// <summary>
		/// Makes the decoded frame the one holding the given sample, seeking through the frame index
		/// or decoding forward as needed.
		/// </summary>
		private bool EnsureFrameFor(long sample)
		{
			if (frameSamples != null && sample >= frameFirstSample && sample < frameFirstSample + frameLength)
				return true;

			if (sample < nextFrameSample || frameSamples == null)
			{
				// Restart from the last indexed frame at or before the sample.
				int i = frameIndex.Count - 1;
				while (i >= 0 && frameIndex[i].sample > sample)
					i--;
				if (i >= 0)
				{
					nextFrameOffset = frameIndex[i].offset;
					nextFrameSample = frameIndex[i].sample;
				}
				else
				{
					nextFrameOffset = firstFrameOffset;
					nextFrameSample = 0;
				}
			}

			while (DecodeNextFrame())
			{
				if (sample < frameFirstSample + frameLength)
					return true;
			}
			return false;
		}

		private bool DecodeNextFrame()
		{
			stream.Position = nextFrameOffset;
			long remaining = stream.Length - nextFrameOffset;
			if (remaining < 2)
				return false;

			// Read up to the largest size a frame can have (from STREAMINFO, or the verbatim size of
			// the largest block) and let the bit reader work on it.
			long bound = Math.Max(maxFrameSize, 32 + (long)(maxBlockSize > 0 ? maxBlockSize : 65536) * channels * 5);
			int maxFrame = (int)Math.Min(remaining, bound);
			if (frameData.Length < maxFrame)
				frameData = new byte[maxFrame];
			var data = frameData;
			int read = 0;
			while (read < maxFrame)
			{
				int r = stream.Read(data, read, maxFrame - read);
				if (r <= 0)
					break;
				read += r;
			}

			var reader = new BitReader(data, read);
			if (reader.ReadBits(14) != 0x3FFE)
				throw new InvalidDataException("FLAC frame sync not found");
			reader.ReadBits(1);
			bool variableBlockSize = reader.ReadBits(1) != 0;
			int blockSizeCode = (int)reader.ReadBits(4);
			int sampleRateCode = (int)reader.ReadBits(4);
			int channelAssignment = (int)reader.ReadBits(4);
			int sampleSizeCode = (int)reader.ReadBits(3);
			reader.ReadBits(1);

			long number = ReadUtf8Number(reader);

			int blockSize = blockSizeCode switch
			{
				1 => 192,
				>= 2 and <= 5 => 576 << (blockSizeCode - 2),
				6 => (int)reader.ReadBits(8) + 1,
				7 => (int)reader.ReadBits(16) + 1,
				>= 8 => 256 << (blockSizeCode - 8),
				_ => throw new InvalidDataException("Reserved FLAC block size"),
			};

			switch (sampleRateCode)
			{
				case 12: reader.ReadBits(8); break;
				case 13:
				case 14: reader.ReadBits(16); break;
				case 15: throw new InvalidDataException("Invalid FLAC sample rate");
			}

			int bitsPerSample = sampleSizeCode switch
			{
				0 => streamBitsPerSample,
				1 => 8,
				2 => 12,
				4 => 16,
				5 => 20,
				6 => 24,
				7 => 32,
				_ => throw new InvalidDataException("Reserved FLAC sample size"),
			};

			int headerLength = reader.BytePosition;
			int crc8 = (int)reader.ReadBits(8);
			if (Crc8(data, headerLength) != crc8)
				throw new InvalidDataException("FLAC frame header CRC mismatch");

			int frameChannels = channelAssignment < 8 ? channelAssignment + 1 : 2;
			if (channelAssignment > 10)
				throw new InvalidDataException("Reserved FLAC channel assignment");
			if (frameChannels != channels)
				throw new InvalidDataException("FLAC frame channel count differs from STREAMINFO");

			if (frameSamples == null || frameSamples[0].Length < blockSize)
			{
				frameSamples = new int[channels][];
				for (int ch = 0; ch < channels; ch++)
					frameSamples[ch] = new int[blockSize];
			}

			var wide = new long[channels][];
			for (int ch = 0; ch < channels; ch++)
			{
				// The side channel carries one more bit.
				int bits = bitsPerSample;
				if ((channelAssignment == 8 && ch == 1) || (channelAssignment == 9 && ch == 0) || (channelAssignment == 10 && ch == 1))
					bits++;
				wide[ch] = new long[blockSize];
				DecodeSubframe(reader, bits, blockSize, wide[ch]);
			}

			reader.AlignToByte();
			int frameEnd = reader.BytePosition;
			int crc16 = (int)reader.ReadBits(16);
			if (Crc16(data, frameEnd) != crc16)
				throw new InvalidDataException("FLAC frame CRC mismatch");

			for (int i = 0; i < blockSize; i++)
			{
				long a = wide[0][i];
				long b = channels > 1 ? wide[1][i] : 0;
				switch (channelAssignment)
				{
					case 8: // left, side
						wide[1][i] = a - b;
						break;
					case 9: // side, right
						wide[0][i] = a + b;
						break;
					case 10: // mid, side
						long mid = (a << 1) | (b & 1);
						wide[0][i] = (mid + b) >> 1;
						wide[1][i] = (mid - b) >> 1;
						break;
				}
			}

			for (int ch = 0; ch < channels; ch++)
				for (int i = 0; i < blockSize; i++)
					frameSamples[ch][i] = (int)wide[ch][i];

			// Fixed-size streams number frames, whose size is the STREAMINFO block size (only the
			// last one may be shorter).
			long firstSample = variableBlockSize ? number : number * (maxBlockSize > 0 ? maxBlockSize : blockSize);

			frameFirstSample = firstSample;
			frameLength = blockSize;
			if (frameIndex.Count == 0 || frameIndex[frameIndex.Count - 1].sample < firstSample)
				frameIndex.Add((nextFrameOffset, firstSample));

			nextFrameOffset += frameEnd + 2;
			nextFrameSample = firstSample + blockSize;
			return true;
		}

		private static long ReadUtf8Number(BitReader reader)
		{
			long first = (long)reader.ReadBits(8);
			if ((first & 0x80) == 0)
				return first;
			int extra = 0;
			long mask = 0x40;
			while ((first & mask) != 0)
			{
				extra++;
				mask >>= 1;
			}
			if (extra == 0 || extra > 6)
				throw new InvalidDataException("Invalid FLAC frame number");
			long value = first & (mask - 1);
			for (int i = 0; i < extra; i++)
			{
				long next = (long)reader.ReadBits(8);
				if ((next & 0xC0) != 0x80)
					throw new InvalidDataException("Invalid FLAC frame number");
				value = (value << 6) | (next & 0x3F);
			}
			return value;
		}

		private static void DecodeSubframe(BitReader reader, int bits, int blockSize, long[] output)
		{
			if (reader.ReadBits(1) != 0)
				throw new InvalidDataException("Invalid FLAC subframe padding");
			int type = (int)reader.ReadBits(6);
			int wasted = 0;
			if (reader.ReadBits(1) != 0)
			{
				wasted = 1;
				while (reader.ReadBits(1) == 0)
					wasted++;
				bits -= wasted;
			}

			if (type == 0)
			{
				long v = reader.ReadSigned(bits);
				for (int i = 0; i < blockSize; i++)
					output[i] = v;
			}
			else if (type == 1)
			{
				for (int i = 0; i < blockSize; i++)
					output[i] = reader.ReadSigned(bits);
			}
			else if (type >= 8 && type <= 12)
			{
				int order = type - 8;
				for (int i = 0; i < order; i++)
					output[i] = reader.ReadSigned(bits);
				DecodeResidual(reader, blockSize, order, output);
				for (int i = order; i < blockSize; i++)
				{
					output[i] += order switch
					{
						0 => 0,
						1 => output[i - 1],
						2 => 2 * output[i - 1] - output[i - 2],
						3 => 3 * output[i - 1] - 3 * output[i - 2] + output[i - 3],
						_ => 4 * output[i - 1] - 6 * output[i - 2] + 4 * output[i - 3] - output[i - 4],
					};
				}
			}
			else if (type >= 32)
			{
				int order = type - 31;
				for (int i = 0; i < order; i++)
					output[i] = reader.ReadSigned(bits);
				int precision = (int)reader.ReadBits(4) + 1;
				if (precision == 16)
					throw new InvalidDataException("Invalid FLAC LPC precision");
				int shift = (int)reader.ReadSigned(5);
				var coefficients = new long[order];
				for (int i = 0; i < order; i++)
					coefficients[i] = reader.ReadSigned(precision);
				DecodeResidual(reader, blockSize, order, output);
				for (int i = order; i < blockSize; i++)
				{
					long sum = 0;
					for (int j = 0; j < order; j++)
						sum += coefficients[j] * output[i - 1 - j];
					output[i] += sum >> shift;
				}
			}
			else
				throw new InvalidDataException("Reserved FLAC subframe type");

			if (wasted > 0)
				for (int i = 0; i < blockSize; i++)
					output[i] <<= wasted;
		}

		/// <summary>
		/// Reads the Rice-coded residual into output[order..blockSize].
		/// </summary>
		private static void DecodeResidual(BitReader reader, int blockSize, int order, long[] output)
		{
			int method = (int)reader.ReadBits(2);
			if (method > 1)
				throw new InvalidDataException("Reserved FLAC residual coding method");
			int parameterBits = method == 0 ? 4 : 5;
			int escape = (1 << parameterBits) - 1;
			int partitionOrder = (int)reader.ReadBits(4);
			int partitions = 1 << partitionOrder;
			int index = order;

			for (int p = 0; p < partitions; p++)
			{
				int count = (blockSize >> partitionOrder) - (p == 0 ? order : 0);
				int parameter = (int)reader.ReadBits(parameterBits);
				if (parameter == escape)
				{
					int rawBits = (int)reader.ReadBits(5);
					for (int i = 0; i < count; i++)
						output[index++] = rawBits == 0 ? 0 : reader.ReadSigned(rawBits);
				}
				else
				{
					for (int i = 0; i < count; i++)
					{
						long q = 0;
						while (reader.ReadBits(1) == 0)
							q++;
						long u = (q << parameter) | (long)reader.ReadBits(parameter);
						output[index++] = (u >> 1) ^ -(u & 1);
					}
				}
			}
		}

		private static int Crc8(byte[] data, int length)
		{
			int crc = 0;
			for (int i = 0; i < length; i++)
			{
				crc ^= data[i];
				for (int b = 0; b < 8; b++)
					crc = (crc & 0x80) != 0 ? ((crc << 1) ^ 0x07) & 0xFF : (crc << 1) & 0xFF;
			}
			return crc;
		}

		private static int Crc16(byte[] data, int length)
		{
			int crc = 0;
			for (int i = 0; i < length; i++)
			{
				crc ^= data[i] << 8;
				for (int b = 0; b < 8; b++)
					crc = (crc & 0x8000) != 0 ? ((crc << 1) ^ 0x8005) & 0xFFFF : (crc << 1) & 0xFFFF;
			}
			return crc;
		}

		private void ReadExactly(byte[] buffer, int count)
		{
			int read = 0;
			while (read < count)
			{
				int r = stream.Read(buffer, read, count - read);
				if (r <= 0)
					throw new EndOfStreamException("Unexpected end of FLAC stream");
				read += r;
			}
		}

		public void Dispose() => stream.Dispose();

		/// <summary>
		/// Big-endian bit reader over a byte array.
		/// </summary>
		private sealed class BitReader
		{
			private readonly byte[] data;
			private readonly int length;
			private int bitPosition;

			public BitReader(byte[] data, int length = -1)
			{
				this.data = data;
				this.length = length < 0 ? data.Length : length;
			}

			public int BytePosition => bitPosition >> 3;

			public ulong ReadBits(int count)
			{
				ulong value = 0;
				for (int i = 0; i < count; i++)
				{
					int byteIndex = bitPosition >> 3;
					if (byteIndex >= length)
						throw new EndOfStreamException("Unexpected end of FLAC data");
					value = (value << 1) | (ulong)((data[byteIndex] >> (7 - (bitPosition & 7))) & 1);
					bitPosition++;
				}
				return value;
			}

			public long ReadSigned(int count)
			{
				if (count == 0)
					return 0;
				long v = (long)ReadBits(count);
				int shift = 64 - count;
				return (v << shift) >> shift;
			}

			public void AlignToByte() => bitPosition = (bitPosition + 7) & ~7;
		}
	}
}
