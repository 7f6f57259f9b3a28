/*
 * Renders one PDFium page into a Bitmap2D by wrapping the bitmap's pinned pixel memory in a
 * PDFiumBitmap, so PDFium writes straight into the bitmap's pixels. The bitmap's format picks a
 * PDFium pixel layout, and a normalized page rectangle chooses which part of the page fills the
 * bitmap.
 */
using PDFiumSharp;
using PDFiumSharp.Enums;
using Elements.Core;
using Renderite.Shared;

namespace Elements.Assets;

public class PDF_Page : IDocumentPage
{
	private PdfPage _page;

	public PDF_Page(PdfPage page)
	{
		_page = page;
	}

	public int Index => _page.Index;

	public double2 ReferenceSize => new(_page.Width, _page.Height);
	public bool HasAlpha => _page.HasTransparency;

	public void RenderTo(Bitmap2D bitmap) => RenderTo(bitmap, new Rect(0f, 0f, 1f, 1f));

	readonly struct RenderFormat(BitmapFormats format, bool reverseByteOrder)
	{
		public readonly BitmapFormats format = format;
		public readonly bool reverseByteOrder = reverseByteOrder;
	}

	/// <summary>
	/// RGB24 and RGBA32 reuse PDFium's BGR and BGRA layouts with the byte order reversed, and any
	/// other texture format maps to null, which RenderTo rejects.
	/// </summary>
	static RenderFormat? ToPDFium(TextureFormat format) => format switch
	{
		TextureFormat.R8 => new(BitmapFormats.Gray, false),
		TextureFormat.BGRA32 => new(BitmapFormats.BGRA, false),
		TextureFormat.RGB24 => new(BitmapFormats.BGR, true),
		TextureFormat.RGBA32 => new(BitmapFormats.BGRA, true),
		_ => null
	};

	unsafe public void RenderTo(Bitmap2D bitmap, Rect pageSection)
	{
		var nativeFormat = ToPDFium(bitmap.Format);
		if (nativeFormat is null)
		{
			throw new System.IO.InvalidDataException($"Unsupported bitmap format: {bitmap.Format}");
		}
		// The bitmap is filled with white before rendering, so any area the page does not draw
		// over stays white.
		bitmap.Clear(color.White);

		// The row stride is width times bytes per pixel, which treats the bitmap's rows as tightly
		// packed.
		fixed (byte* ptr = &bitmap.RawData.GetPinnableReference())
		using (var pdfBitmap = new PDFiumBitmap(bitmap.Size.x, bitmap.Size.y, nativeFormat.Value.format, (nint)ptr, bitmap.Size.x * bitmap.Format.GetBytesPerPixel()))
		{
			RenderingFlags flags = 0;

			// FPDFBitmap_BGRx and FPDFBitmap_BGRA store pixel data in little endian format
			if (nativeFormat.Value.reverseByteOrder)
			{
				flags |= RenderingFlags.ReverseByteOrder;
			}

			int width = bitmap.Size.x;
			int height = bitmap.Size.y;
			// The page is scaled so that the chosen section fills the bitmap and is then shifted
			// by the section's origin. For a 512-pixel-wide bitmap and a section with x 0.5 and
			// width 0.5, the render width is 1024 and x is -512, so the right half of the page
			// lands in the bitmap.
			width = MathX.RoundToInt(width / pageSection.width);
			height = MathX.RoundToInt(height / pageSection.height);
			int x = MathX.RoundToInt(width * -pageSection.position.x);
			int y = MathX.RoundToInt(height * -pageSection.position.y);

			_page.Render(
				pdfBitmap,
				(x, y, width, height),
				PageOrientations.Normal,
				flags
			);

			// PDFium writes rows from the top down, so bitmaps that store rows bottom-up are
			// flipped after rendering.
			if (bitmap.FlipY) bitmap.FlipVertical();
		}
	}
}
