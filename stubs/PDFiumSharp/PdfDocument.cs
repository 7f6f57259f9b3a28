// Stands in for PDFiumSharp's PdfDocument: opens a PDF from a file or a stream through PDFium and gives
// its pages.
using System;
using System.IO;
using System.Runtime.InteropServices;
using PDFiumSharp.Types;

namespace PDFiumSharp
{
	public class PdfDocument
	{
		internal IntPtr Handle { get; private set; }

		/// <summary>
		/// For a stream: the native read struct PDFium keeps a pointer to, and the delegate behind it.
		/// </summary>
		private IntPtr _fileAccess;
		private PDFium.GetBlockHandler _getBlock;
		private Stream _stream;

		public PdfPageCollection Pages { get; }

		public PdfDocument(string fileName, string password = null)
		{
			PDFium.EnsureInitialized();
			lock (PDFium.Lock)
			{
				Handle = PDFium.FPDF_LoadDocument(fileName, password);
				if (Handle == IntPtr.Zero)
					throw new IOException($"PDFium could not open '{fileName}': {PDFium.LastErrorText()}");
			}
			Pages = new PdfPageCollection(this);
		}

		/// <summary>
		/// Reads the document from the stream through fileRead as PDFium asks for blocks; the stream
		/// stays in use until Close.
		/// </summary>
		public PdfDocument(Stream stream, FPDF_FILEREAD fileRead, string password = null)
		{
			PDFium.EnsureInitialized();
			_stream = stream;
			_getBlock = fileRead.ToNative();

			_fileAccess = Marshal.AllocHGlobal(Marshal.SizeOf<PDFium.NativeFileRead>());
			Marshal.StructureToPtr(new PDFium.NativeFileRead
			{
				fileLength = new CULong((nuint)fileRead.FileLength),
				getBlock = Marshal.GetFunctionPointerForDelegate(_getBlock),
				param = IntPtr.Zero
			}, _fileAccess, false);

			lock (PDFium.Lock)
			{
				Handle = PDFium.FPDF_LoadCustomDocument(_fileAccess, password);
				if (Handle == IntPtr.Zero)
				{
					string error = PDFium.LastErrorText();
					FreeFileAccess();
					throw new IOException("PDFium could not open the stream: " + error);
				}
			}
			Pages = new PdfPageCollection(this);
		}

		/// <summary>
		/// Closes every loaded page and then the document.
		/// </summary>
		public void Close()
		{
			if (Handle == IntPtr.Zero)
				return;

			Pages.CloseAll();
			lock (PDFium.Lock)
				PDFium.FPDF_CloseDocument(Handle);

			Handle = IntPtr.Zero;
			FreeFileAccess();
		}

		private void FreeFileAccess()
		{
			if (_fileAccess != IntPtr.Zero)
				Marshal.FreeHGlobal(_fileAccess);

			_fileAccess = IntPtr.Zero;
			_getBlock = null;
			_stream = null;
		}
	}
}
