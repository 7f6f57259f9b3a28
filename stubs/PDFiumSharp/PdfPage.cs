// Stands in for PDFiumSharp's PdfPage: a page's index, size in points, transparency and rendering into a
// PDFiumBitmap through PDFium.
using System;
using PDFiumSharp.Enums;

namespace PDFiumSharp
{
	public class PdfPage
	{
		private IntPtr _handle;

		public int Index { get; }

		internal PdfPage(IntPtr handle, int index)
		{
			_handle = handle;
			Index = index;
		}

		/// <summary>
		/// Width in points (1/72 inch).
		/// </summary>
		public double Width
		{
			get
			{
				lock (PDFium.Lock)
					return PDFium.FPDF_GetPageWidth(Handle);
			}
		}

		/// <summary>
		/// Height in points (1/72 inch).
		/// </summary>
		public double Height
		{
			get
			{
				lock (PDFium.Lock)
					return PDFium.FPDF_GetPageHeight(Handle);
			}
		}

		public bool HasTransparency
		{
			get
			{
				lock (PDFium.Lock)
					return PDFium.FPDFPage_HasTransparency(Handle) != 0;
			}
		}

		/// <summary>
		/// Draws the page scaled to rectDest (in pixels of the bitmap; it may reach past the bitmap's
		/// edges) over what the bitmap already holds.
		/// </summary>
		public void Render(PDFiumBitmap renderTarget, (int left, int top, int width, int height) rectDest, PageOrientations orientation = PageOrientations.Normal, RenderingFlags flags = 0)
		{
			if (renderTarget == null)
				throw new ArgumentNullException(nameof(renderTarget));

			lock (PDFium.Lock)
				PDFium.FPDF_RenderPageBitmap(renderTarget.Handle, Handle, rectDest.left, rectDest.top, rectDest.width, rectDest.height, (int)orientation, (int)flags);
		}

		private IntPtr Handle => _handle != IntPtr.Zero ? _handle : throw new ObjectDisposedException(nameof(PdfPage));

		internal void Close()
		{
			if (_handle != IntPtr.Zero)
				PDFium.FPDF_ClosePage(_handle);

			_handle = IntPtr.Zero;
		}
	}
}
