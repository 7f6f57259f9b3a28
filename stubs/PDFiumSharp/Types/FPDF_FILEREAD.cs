// Stands in for PDFiumSharp.Types.FPDF_FILEREAD: how PDFium reads a document in blocks from a stream. The
// stream must stay open and seekable while the document is in use.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace PDFiumSharp.Types
{
	public readonly struct FPDF_FILEREAD
	{
		/// <summary>
		/// Total length of the document in bytes.
		/// </summary>
		public readonly long FileLength;

		/// <summary>
		/// Fills a buffer with bytes from a position; returns false when they cannot all be read.
		/// </summary>
		public readonly Func<long, Span<byte>, bool> ReadBlock;

		public FPDF_FILEREAD(long fileLength, Func<long, Span<byte>, bool> readBlock)
		{
			FileLength = fileLength;
			ReadBlock = readBlock;
		}

		public static FPDF_FILEREAD FromStream(Stream stream)
		{
			if (stream == null)
				throw new ArgumentNullException(nameof(stream));

			return new FPDF_FILEREAD(stream.Length, (position, buffer) =>
			{
				stream.Position = position;
				stream.ReadExactly(buffer);
				return true;
			});
		}

		/// <summary>
		/// The callback in the form PDFium calls it; the caller keeps the delegate alive.
		/// </summary>
		internal unsafe PDFium.GetBlockHandler ToNative()
		{
			var readBlock = ReadBlock;
			return (param, position, buffer, size) =>
			{
				try
				{
					return readBlock((long)position.Value, new Span<byte>((void*)buffer, (int)size.Value)) ? 1 : 0;
				}
				catch (IOException)
				{
					return 0;
				}
			};
		}
	}
}
