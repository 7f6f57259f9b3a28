// Real replacement for CUETools' FLAKE encoder (CUETools.Codecs.FLAKE.FlakeWriter): writes a standard FLAC stream.
// The stream is the "fLaC" marker, one STREAMINFO block (block and frame size bounds, sample count and MD5 of the
// audio, filled in at the end when the stream can seek, left as "unknown" zeros when it cannot), then frames of
// 4096 samples with verbatim or fixed-predictor subframes, partitioned Rice-coded residuals, a CRC-8 on each frame
// header and a CRC-16 on each frame. Channels are coded independently.
using System;
using System.IO;
using System.Security.Cryptography;

namespace CUETools.Codecs.FLAKE
{
	/// <summary>
	/// Encodes PCM blocks into a FLAC stream.
	/// </summary>
	public class FlakeWriter : IDisposable
	{
		/// <summary>Samples per channel in every frame but the last.</summary>
		public const int BLOCK_SIZE = 4096;

		const int STREAMINFO_LENGTH = 34;
		const int MAX_FIXED_ORDER = 4;
		const int MAX_RICE_PARAMETER = 14;

		readonly Stream _stream;
		readonly bool _leaveOpen;
		readonly AudioPCMConfig _pcm;
		readonly long _streamInfoPosition;
		readonly int[][] _block;
		readonly int[] _residual = new int[BLOCK_SIZE];
		readonly int[] _bestResidual = new int[BLOCK_SIZE];
		readonly long[,] _riceCost = new long[1 << 8, MAX_RICE_PARAMETER + 1];
		readonly int[] _riceParams = new int[1 << 8];
		readonly int[] _bestRiceParams = new int[1 << 8];
		readonly FlacBitWriter _writer = new FlacBitWriter();
		readonly IncrementalHash _md5 = IncrementalHash.CreateHash(HashAlgorithmName.MD5);
		readonly byte[] _md5Buffer;

		int _blockFill;
		long _totalSamples;
		long _frameNumber;
		int _minFrameSize = int.MaxValue;
		int _maxFrameSize;
		bool _disposed;

		/// <summary>
		/// Compression effort 0..11. Higher levels search finer residual partitions.
		/// </summary>
		public int CompressionLevel { get; set; } = 5;

		/// <param name="path">File to create when no stream is given.</param>
		/// <param name="IO">Stream to write to; the STREAMINFO block is completed at the end when it can seek.</param>
		/// <param name="pcm">Layout of the samples: 8, 12, 16, 20 or 24 bits, 1 to 8 channels.</param>
		/// <param name="leaveOpen">Keep the stream open when the writer is disposed.</param>
		public FlakeWriter(string? path, Stream IO, AudioPCMConfig pcm, bool leaveOpen)
		{
			if (pcm.ChannelCount < 1 || pcm.ChannelCount > 8)
				throw new NotSupportedException("FLAC supports 1 to 8 channels, not " + pcm.ChannelCount);
			if (SampleSizeCode(pcm.BitsPerSample) < 0)
				throw new NotSupportedException("Unsupported bits per sample: " + pcm.BitsPerSample);
			if (pcm.SampleRate <= 0 || pcm.SampleRate >= (1 << 20))
				throw new NotSupportedException("Unsupported sample rate: " + pcm.SampleRate);

			_pcm = pcm;
			_stream = IO ?? File.Create(path);
			_leaveOpen = IO != null && leaveOpen;
			_block = new int[pcm.ChannelCount][];
			for (int c = 0; c < _block.Length; c++)
				_block[c] = new int[BLOCK_SIZE];
			_md5Buffer = new byte[BLOCK_SIZE * pcm.ChannelCount * BytesPerSample];

			_stream.Write("fLaC"u8);
			// Metadata block header: last-block flag set, type 0 (STREAMINFO), 34 bytes long.
			_stream.Write(stackalloc byte[] { 0x80, 0, 0, STREAMINFO_LENGTH });
			_streamInfoPosition = _stream.CanSeek ? _stream.Position : -1;
			_stream.Write(BuildStreamInfo(false));
		}

		int BytesPerSample => (_pcm.BitsPerSample + 7) / 8;

		/// <summary>
		/// Appends the prepared frames of the buffer, converting the floats to integers of the
		/// configured bit depth (clipped to its range). Full blocks are encoded as they fill.
		/// </summary>
		public void Write(AudioBuffer buffer)
		{
			float[,] samples = buffer.Float;
			int channels = _pcm.ChannelCount;
			int bits = _pcm.BitsPerSample;
			float scale = 1 << (bits - 1);
			int max = (1 << (bits - 1)) - 1;
			int min = -(1 << (bits - 1));

			for (int i = 0; i < buffer.Length; i++)
			{
				for (int c = 0; c < channels; c++)
				{
					int value = (int)MathF.Round(samples[i, c] * scale);
					_block[c][_blockFill] = Math.Clamp(value, min, max);
				}
				if (++_blockFill == BLOCK_SIZE)
					EncodeFrame();
			}
		}

		/// <summary>
		/// Encodes the last partial block, completes the STREAMINFO block when the stream can seek,
		/// and closes the stream unless it is to be left open.
		/// </summary>
		public void Dispose()
		{
			if (_disposed)
				return;
			_disposed = true;

			if (_blockFill > 0)
				EncodeFrame();

			if (_streamInfoPosition >= 0)
			{
				long end = _stream.Position;
				_stream.Position = _streamInfoPosition;
				_stream.Write(BuildStreamInfo(true));
				_stream.Position = end;
			}
			_stream.Flush();
			_md5.Dispose();
			if (!_leaveOpen)
				_stream.Dispose();
		}

		byte[] BuildStreamInfo(bool final)
		{
			var w = new FlacBitWriter();
			w.WriteBits(BLOCK_SIZE, 16);
			w.WriteBits(BLOCK_SIZE, 16);
			w.WriteBits(final && _maxFrameSize > 0 ? (uint)_minFrameSize : 0, 24);
			w.WriteBits(final ? (uint)_maxFrameSize : 0, 24);
			w.WriteBits((uint)_pcm.SampleRate, 20);
			w.WriteBits((uint)(_pcm.ChannelCount - 1), 3);
			w.WriteBits((uint)(_pcm.BitsPerSample - 1), 5);
			long total = final ? _totalSamples : 0;
			w.WriteBits((uint)(total >> 32) & 0xF, 4);
			w.WriteBits((uint)total, 32);
			byte[] md5 = final ? _md5.GetHashAndReset() : new byte[16];
			foreach (byte b in md5)
				w.WriteBits(b, 8);

			byte[] result = new byte[STREAMINFO_LENGTH];
			Array.Copy(w.Data, result, STREAMINFO_LENGTH);
			return result;
		}

		void EncodeFrame()
		{
			int blockSize = _blockFill;
			int channels = _pcm.ChannelCount;
			int bits = _pcm.BitsPerSample;

			UpdateMd5(blockSize);

			var w = _writer;
			w.Reset();

			// Frame header: sync code, reserved bit, fixed-blocksize strategy.
			w.WriteBits(0b11111111111110, 14);
			w.WriteBits(0, 1);
			w.WriteBits(0, 1);
			int blockCode = BlockSizeCode(blockSize);
			w.WriteBits((uint)blockCode, 4);
			int rateCode = SampleRateCode(_pcm.SampleRate);
			w.WriteBits((uint)rateCode, 4);
			w.WriteBits((uint)(channels - 1), 4);
			w.WriteBits((uint)SampleSizeCode(bits), 3);
			w.WriteBits(0, 1);
			WriteUtf8Number(w, _frameNumber);
			if (blockCode == 6)
				w.WriteBits((uint)(blockSize - 1), 8);
			else if (blockCode == 7)
				w.WriteBits((uint)(blockSize - 1), 16);
			if (rateCode == 12)
				w.WriteBits((uint)(_pcm.SampleRate / 1000), 8);
			else if (rateCode == 13)
				w.WriteBits((uint)_pcm.SampleRate, 16);
			else if (rateCode == 14)
				w.WriteBits((uint)(_pcm.SampleRate / 10), 16);
			w.WriteBits(FlacBitWriter.Crc8(w.Data, 0, w.ByteLength), 8);

			for (int c = 0; c < channels; c++)
				EncodeSubframe(w, _block[c], blockSize, bits);

			w.AlignToByte();
			w.WriteBits(FlacBitWriter.Crc16(w.Data, 0, w.ByteLength), 16);

			_stream.Write(w.Data, 0, w.ByteLength);
			_minFrameSize = Math.Min(_minFrameSize, w.ByteLength);
			_maxFrameSize = Math.Max(_maxFrameSize, w.ByteLength);

			_totalSamples += blockSize;
			_frameNumber++;
			_blockFill = 0;
		}

		void UpdateMd5(int blockSize)
		{
			// The MD5 covers the samples interleaved, each little-endian in whole bytes.
			int bytes = BytesPerSample;
			int o = 0;
			for (int i = 0; i < blockSize; i++)
			{
				for (int c = 0; c < _block.Length; c++)
				{
					int v = _block[c][i];
					for (int b = 0; b < bytes; b++)
						_md5Buffer[o++] = (byte)(v >> (8 * b));
				}
			}
			_md5.AppendData(_md5Buffer, 0, o);
		}

		/// <summary>
		/// Writes the cheapest of a verbatim subframe and fixed-predictor subframes of order 0..4.
		/// </summary>
		void EncodeSubframe(FlacBitWriter w, int[] x, int n, int bits)
		{
			long bestCost = (long)n * bits;
			int bestOrder = -1;
			int bestPartitionOrder = 0;

			int maxOrder = Math.Min(MAX_FIXED_ORDER, n - 1);
			for (int order = 0; order <= maxOrder; order++)
			{
				ComputeFixedResidual(x, n, order, _residual);
				long cost = order * bits + RiceCost(_residual, n, order, out int partitionOrder);
				if (cost < bestCost)
				{
					bestCost = cost;
					bestOrder = order;
					bestPartitionOrder = partitionOrder;
					Array.Copy(_residual, _bestResidual, n);
					Array.Copy(_riceParams, _bestRiceParams, 1 << partitionOrder);
				}
			}

			// Subframe header: zero pad bit, type, no wasted bits.
			w.WriteBits(0, 1);
			if (bestOrder < 0)
			{
				w.WriteBits(0b000001, 6);
				w.WriteBits(0, 1);
				for (int i = 0; i < n; i++)
					w.WriteSigned(x[i], bits);
				return;
			}

			w.WriteBits((uint)(0b001000 | bestOrder), 6);
			w.WriteBits(0, 1);
			for (int i = 0; i < bestOrder; i++)
				w.WriteSigned(x[i], bits);

			// Residual: coding method 0 (4-bit Rice parameters), then the partitions.
			w.WriteBits(0, 2);
			w.WriteBits((uint)bestPartitionOrder, 4);
			int partitions = 1 << bestPartitionOrder;
			int partitionSize = n >> bestPartitionOrder;
			int index = bestOrder;
			for (int p = 0; p < partitions; p++)
			{
				int k = _bestRiceParams[p];
				w.WriteBits((uint)k, 4);
				int end = (p + 1) * partitionSize;
				for (; index < end; index++)
				{
					uint u = ZigZag(_bestResidual[index]);
					w.WriteUnary(u >> k);
					w.WriteBits(u, k);
				}
			}
		}

		static void ComputeFixedResidual(int[] x, int n, int order, int[] residual)
		{
			switch (order)
			{
				case 0:
					for (int i = 0; i < n; i++)
						residual[i] = x[i];
					break;
				case 1:
					for (int i = 1; i < n; i++)
						residual[i] = x[i] - x[i - 1];
					break;
				case 2:
					for (int i = 2; i < n; i++)
						residual[i] = x[i] - 2 * x[i - 1] + x[i - 2];
					break;
				case 3:
					for (int i = 3; i < n; i++)
						residual[i] = x[i] - 3 * x[i - 1] + 3 * x[i - 2] - x[i - 3];
					break;
				case 4:
					for (int i = 4; i < n; i++)
						residual[i] = x[i] - 4 * x[i - 1] + 6 * x[i - 2] - 4 * x[i - 3] + x[i - 4];
					break;
			}
		}

		static uint ZigZag(int r) => unchecked((uint)((r << 1) ^ (r >> 31)));

		/// <summary>
		/// Bits the residual takes with the best partition order and Rice parameters; the chosen
		/// parameters are left in _riceParams.
		/// </summary>
		long RiceCost(int[] residual, int n, int order, out int bestPartitionOrder)
		{
			int level = Math.Clamp(CompressionLevel, 0, 11);
			int maxPartitionOrder = level >= 6 ? 6 : level >= 3 ? 4 : 3;
			// Every partition must hold more samples than the predictor order, and the block must
			// split evenly.
			while (maxPartitionOrder > 0 && ((n & ((1 << maxPartitionOrder) - 1)) != 0 || (n >> maxPartitionOrder) <= order))
				maxPartitionOrder--;

			// Cost of each Rice parameter in each partition of the finest order; coarser orders
			// add up pairs of these.
			int partitions = 1 << maxPartitionOrder;
			int partitionSize = n >> maxPartitionOrder;
			for (int p = 0; p < partitions; p++)
			{
				int start = p == 0 ? order : p * partitionSize;
				int end = (p + 1) * partitionSize;
				int count = end - start;
				for (int k = 0; k <= MAX_RICE_PARAMETER; k++)
				{
					long sum = (long)count * (k + 1);
					for (int i = start; i < end; i++)
						sum += ZigZag(residual[i]) >> k;
					_riceCost[p, k] = sum;
				}
			}

			long bestCost = long.MaxValue;
			bestPartitionOrder = 0;
			Span<int> chosen = stackalloc int[1 << 8];
			for (int po = maxPartitionOrder; po >= 0; po--)
			{
				int count = 1 << po;
				if (po < maxPartitionOrder)
				{
					for (int p = 0; p < count; p++)
						for (int k = 0; k <= MAX_RICE_PARAMETER; k++)
							_riceCost[p, k] = _riceCost[2 * p, k] + _riceCost[2 * p + 1, k];
				}

				long cost = 6;
				for (int p = 0; p < count; p++)
				{
					int bestK = 0;
					for (int k = 1; k <= MAX_RICE_PARAMETER; k++)
						if (_riceCost[p, k] < _riceCost[p, bestK])
							bestK = k;
					chosen[p] = bestK;
					cost += 4 + _riceCost[p, bestK];
				}

				if (cost < bestCost)
				{
					bestCost = cost;
					bestPartitionOrder = po;
					for (int p = 0; p < count; p++)
						_riceParams[p] = chosen[p];
				}
			}
			return bestCost;
		}

		static void WriteUtf8Number(FlacBitWriter w, long value)
		{
			if (value < 0x80)
			{
				w.WriteBits((uint)value, 8);
				return;
			}
			int extra = value < 0x800 ? 1 : value < 0x10000 ? 2 : value < 0x200000 ? 3 : value < 0x4000000 ? 4 : value < 0x80000000 ? 5 : 6;
			// The first byte has extra + 1 leading ones, then the top bits of the value.
			uint lead = (0xFF00u >> (extra + 1)) & 0xFF;
			w.WriteBits(lead | (uint)(value >> (6 * extra)), 8);
			for (int i = extra - 1; i >= 0; i--)
				w.WriteBits(0x80u | (uint)((value >> (6 * i)) & 0x3F), 8);
		}

		static int BlockSizeCode(int blockSize)
		{
			switch (blockSize)
			{
				case 192: return 1;
				case 576: return 2;
				case 1152: return 3;
				case 2304: return 4;
				case 4608: return 5;
				case 256: return 8;
				case 512: return 9;
				case 1024: return 10;
				case 2048: return 11;
				case 4096: return 12;
				case 8192: return 13;
				case 16384: return 14;
				case 32768: return 15;
			}
			return blockSize <= 256 ? 6 : 7;
		}

		static int SampleRateCode(int rate)
		{
			switch (rate)
			{
				case 88200: return 1;
				case 176400: return 2;
				case 192000: return 3;
				case 8000: return 4;
				case 16000: return 5;
				case 22050: return 6;
				case 24000: return 7;
				case 32000: return 8;
				case 44100: return 9;
				case 48000: return 10;
				case 96000: return 11;
			}
			if (rate % 1000 == 0 && rate / 1000 <= 255)
				return 12;
			if (rate <= 65535)
				return 13;
			if (rate % 10 == 0 && rate / 10 <= 65535)
				return 14;
			return 0;
		}

		static int SampleSizeCode(int bits) => bits switch
		{
			8 => 1,
			12 => 2,
			16 => 4,
			20 => 5,
			24 => 6,
			_ => -1,
		};
	}
}
