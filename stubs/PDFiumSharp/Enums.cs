// Stands in for PDFiumSharp.Enums: the bitmap formats, rendering flags and orientations PDF_Page uses, with
// PDFium's values (FPDFBitmap_*, FPDF_* render flags, page rotation).
using System;

namespace PDFiumSharp.Enums
{
	public enum BitmapFormats
	{
		Gray = 1,
		BGR = 2,
		BGRA = 4
	}

	[Flags]
	public enum RenderingFlags
	{
		/// <summary>Writes red first instead of blue (FPDF_REVERSE_BYTE_ORDER).</summary>
		ReverseByteOrder = 0x10
	}

	public enum PageOrientations
	{
		Normal = 0
	}
}
