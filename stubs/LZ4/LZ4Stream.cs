// Stands in for the lz4net library (namespace LZ4): a compressing/decompressing stream over another stream.
// Real replacement: the LZ4 work is handed on to K4os.Compression.LZ4.Streams, which writes and reads the LZ4 frame format
// (not lz4net's own chunk layout).
using System;
using System.IO;
using System.IO.Compression;
using K4os.Compression.LZ4;
using K4os.Compression.LZ4.Streams;

namespace LZ4
{
	/// <summary>
	/// Whether an LZ4Stream compresses what is written to it or decompresses what is read from it.
	/// </summary>
	public enum LZ4StreamMode
	{
		Compress,
		Decompress
	}

	[Flags]
	public enum LZ4StreamFlags
	{
		None = 0,
		/// <summary>Reads return as soon as some data is decoded instead of filling the whole request.</summary>
		InteractiveRead = 1,
		/// <summary>Compresses with the slower high-compression encoder.</summary>
		HighCompression = 2,
		/// <summary>Disposing the LZ4 stream leaves the inner stream open.</summary>
		IsolateInnerStream = 4,
		Default = None
	}

	/// <summary>
	/// A stream that LZ4-compresses what is written to it into the inner stream, or decompresses the inner stream as it is read.
	/// Flush ends the LZ4 frame being written, so the inner stream holds a complete, readable result even when this stream is
	/// never disposed; a later write starts a new frame. Reading goes on from one frame to the next.
	/// </summary>
	public class LZ4Stream : Stream
	{
		private readonly Stream _innerStream;
		private readonly LZ4StreamMode _mode;
		private readonly bool _interactiveRead;
		private readonly bool _leaveOpen;
		private readonly LZ4EncoderSettings _encoderSettings;
		private Stream _frame;
		private bool _innerEnded;

		public LZ4Stream(Stream innerStream, LZ4StreamMode compressionMode, LZ4StreamFlags compressionFlags = LZ4StreamFlags.Default, int blockSize = 1048576)
		{
			ArgumentNullException.ThrowIfNull(innerStream);
			_innerStream = innerStream;
			_mode = compressionMode;
			_interactiveRead = (compressionFlags & LZ4StreamFlags.InteractiveRead) != 0;
			_leaveOpen = (compressionFlags & LZ4StreamFlags.IsolateInnerStream) != 0;
			if (compressionMode == LZ4StreamMode.Compress)
			{
				_encoderSettings = new LZ4EncoderSettings
				{
					CompressionLevel = (compressionFlags & LZ4StreamFlags.HighCompression) != 0 ? LZ4Level.L09_HC : LZ4Level.L00_FAST,
					BlockSize = FrameBlockSize(blockSize)
				};
			}
		}

		public LZ4Stream(Stream innerStream, CompressionMode compressionMode, LZ4StreamFlags compressionFlags = LZ4StreamFlags.Default, int blockSize = 1048576)
			: this(innerStream, compressionMode == CompressionMode.Compress ? LZ4StreamMode.Compress : LZ4StreamMode.Decompress, compressionFlags, blockSize)
		{
		}

		/// <summary>
		/// The frame format knows the block sizes 64K, 256K, 1M and 4M: the smallest one that holds the asked size.
		/// </summary>
		private static int FrameBlockSize(int blockSize)
		{
			if (blockSize <= 64 * 1024)
			{
				return 64 * 1024;
			}
			if (blockSize <= 256 * 1024)
			{
				return 256 * 1024;
			}
			if (blockSize <= 1024 * 1024)
			{
				return 1024 * 1024;
			}
			return 4 * 1024 * 1024;
		}

		public override bool CanRead => _mode == LZ4StreamMode.Decompress;

		public override bool CanSeek => false;

		public override bool CanWrite => _mode == LZ4StreamMode.Compress;

		public override long Length => throw new NotSupportedException();

		public override long Position
		{
			get => throw new NotSupportedException();
			set => throw new NotSupportedException();
		}

		private Stream Encoder
		{
			get
			{
				if (_mode != LZ4StreamMode.Compress)
				{
					throw new NotSupportedException("The stream decompresses");
				}
				return _frame ??= K4os.Compression.LZ4.Streams.LZ4Stream.Encode(_innerStream, _encoderSettings, leaveOpen: true);
			}
		}

		/// <summary>
		/// Ends the current frame (when compressing) and flushes the inner stream.
		/// </summary>
		public override void Flush()
		{
			if (_mode == LZ4StreamMode.Compress && _frame != null)
			{
				_frame.Dispose();
				_frame = null;
			}
			_innerStream.Flush();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			return Read(buffer.AsSpan(offset, count));
		}

		public override int Read(Span<byte> buffer)
		{
			if (_mode != LZ4StreamMode.Decompress)
			{
				throw new NotSupportedException("The stream compresses");
			}
			int total = 0;
			while (total < buffer.Length && !_innerEnded)
			{
				bool newFrame = _frame == null;
				if (newFrame)
				{
					if (_innerStream.CanSeek && _innerStream.Position >= _innerStream.Length)
					{
						_innerEnded = true;
						break;
					}
					_frame = K4os.Compression.LZ4.Streams.LZ4Stream.Decode(_innerStream, null, leaveOpen: true, _interactiveRead);
				}
				int read = _frame.Read(buffer.Slice(total));
				if (read > 0)
				{
					total += read;
					if (_interactiveRead)
					{
						break;
					}
					continue;
				}
				// The frame ended; a fresh frame that gives nothing means the inner stream ended.
				_frame.Dispose();
				_frame = null;
				_innerEnded = newFrame;
			}
			return total;
		}

		public override int ReadByte()
		{
			Span<byte> one = stackalloc byte[1];
			return Read(one) == 1 ? one[0] : -1;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			Encoder.Write(buffer, offset, count);
		}

		public override void Write(ReadOnlySpan<byte> buffer)
		{
			Encoder.Write(buffer);
		}

		public override void WriteByte(byte value)
		{
			Encoder.WriteByte(value);
		}

		public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

		public override void SetLength(long value) => throw new NotSupportedException();

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_frame?.Dispose();
				_frame = null;
				if (!_leaveOpen)
				{
					_innerStream.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
