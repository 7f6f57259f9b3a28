// Stands in for PDFiumSharp's PDFiumBitmap: a PDFium bitmap over memory the caller owns and keeps pinned.
using System;
using PDFiumSharp.Enums;

namespace PDFiumSharp
{
	public class PDFiumBitmap : IDisposable
	{
		internal IntPtr Handle { get; private set; }

		public int Width { get; }
		public int Height { get; }
		public BitmapFormats Format { get; }

		public PDFiumBitmap(int width, int height, BitmapFormats format, IntPtr scan0, int stride)
		{
			PDFium.EnsureInitialized();
			lock (PDFium.Lock)
				Handle = PDFium.FPDFBitmap_CreateEx(width, height, (int)format, scan0, stride);

			if (Handle == IntPtr.Zero)
				throw new OutOfMemoryException($"PDFium could not create a {width}x{height} {format} bitmap");

			Width = width;
			Height = height;
			Format = format;
		}

		public void Dispose()
		{
			if (Handle == IntPtr.Zero)
				return;

			lock (PDFium.Lock)
				PDFium.FPDFBitmap_Destroy(Handle);

			Handle = IntPtr.Zero;
		}
	}
}
