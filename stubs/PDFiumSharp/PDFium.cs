// Stands in for PDFiumSharp's native bindings: calls into the PDFium library that Docnet.Core ships
// (runtimes/<rid>/native/pdfium), with the one global lock PDFium needs, since it is not thread-safe.
using System;
using System.Runtime.InteropServices;

namespace PDFiumSharp
{
	internal static class PDFium
	{
		private const string Lib = "pdfium";

		internal static readonly object Lock = new object();

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate int GetBlockHandler(IntPtr param, CULong position, IntPtr buffer, CULong size);

		[StructLayout(LayoutKind.Sequential)]
		internal struct NativeFileRead
		{
			public CULong fileLength;
			public IntPtr getBlock;
			public IntPtr param;
		}

		static PDFium()
		{
			FPDF_InitLibrary();
		}

		/// <summary>
		/// Runs the static constructor, which starts the library once.
		/// </summary>
		internal static void EnsureInitialized() { }

		[DllImport(Lib)] private static extern void FPDF_InitLibrary();
		[DllImport(Lib)] internal static extern IntPtr FPDF_LoadDocument([MarshalAs(UnmanagedType.LPUTF8Str)] string path, [MarshalAs(UnmanagedType.LPUTF8Str)] string password);
		[DllImport(Lib)] internal static extern IntPtr FPDF_LoadCustomDocument(IntPtr fileAccess, [MarshalAs(UnmanagedType.LPUTF8Str)] string password);
		[DllImport(Lib)] internal static extern void FPDF_CloseDocument(IntPtr document);
		[DllImport(Lib)] internal static extern uint FPDF_GetLastError();
		[DllImport(Lib)] internal static extern int FPDF_GetPageCount(IntPtr document);
		[DllImport(Lib)] internal static extern IntPtr FPDF_LoadPage(IntPtr document, int index);
		[DllImport(Lib)] internal static extern void FPDF_ClosePage(IntPtr page);
		[DllImport(Lib)] internal static extern double FPDF_GetPageWidth(IntPtr page);
		[DllImport(Lib)] internal static extern double FPDF_GetPageHeight(IntPtr page);
		[DllImport(Lib)] internal static extern int FPDFPage_HasTransparency(IntPtr page);
		[DllImport(Lib)] internal static extern IntPtr FPDFBitmap_CreateEx(int width, int height, int format, IntPtr firstScan, int stride);
		[DllImport(Lib)] internal static extern void FPDFBitmap_Destroy(IntPtr bitmap);
		[DllImport(Lib)] internal static extern void FPDF_RenderPageBitmap(IntPtr bitmap, IntPtr page, int startX, int startY, int sizeX, int sizeY, int rotate, int flags);

		/// <summary>
		/// PDFium's FPDF_ERR_* codes, for the message of a failed load.
		/// </summary>
		internal static string LastErrorText() => FPDF_GetLastError() switch
		{
			0 => "success",
			2 => "file not found or could not be opened",
			3 => "file not in PDF format or corrupted",
			4 => "password required or incorrect password",
			5 => "unsupported security scheme",
			6 => "page not found or content error",
			var e => "unknown error " + e
		};
	}
}
