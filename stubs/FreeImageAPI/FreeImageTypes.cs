// Stands in for the FreeImage .NET wrapper (FreeImageAPI): the handle, enums and pixel structs that the code uses.
// The native library is replaced by FreeImage.cs, which hands loading, saving and rescaling on to SixLabors.ImageSharp.
using System;
using System.Runtime.InteropServices;

namespace FreeImageAPI
{
	/// <summary>
	/// Handle of a loaded bitmap. <see cref="Zero"/> is the null handle that failed calls return.
	/// </summary>
	public readonly struct FIBITMAP : IEquatable<FIBITMAP>
	{
		private readonly IntPtr data;

		public static readonly FIBITMAP Zero;

		internal FIBITMAP(IntPtr data)
		{
			this.data = data;
		}

		internal IntPtr Handle => data;

		public bool IsNull => data == IntPtr.Zero;

		public bool Equals(FIBITMAP other) => data == other.data;
		public override bool Equals(object obj) => obj is FIBITMAP other && Equals(other);
		public override int GetHashCode() => data.GetHashCode();
		public override string ToString() => "0x" + data.ToString("X");

		public static bool operator ==(FIBITMAP a, FIBITMAP b) => a.data == b.data;
		public static bool operator !=(FIBITMAP a, FIBITMAP b) => a.data != b.data;
	}

	public enum FREE_IMAGE_FORMAT
	{
		FIF_UNKNOWN = -1,
		FIF_BMP = 0,
		FIF_ICO = 1,
		FIF_JPEG = 2,
		FIF_JNG = 3,
		FIF_KOALA = 4,
		FIF_LBM = 5,
		FIF_MNG = 6,
		FIF_PBM = 7,
		FIF_PBMRAW = 8,
		FIF_PCD = 9,
		FIF_PCX = 10,
		FIF_PGM = 11,
		FIF_PGMRAW = 12,
		FIF_PNG = 13,
		FIF_PPM = 14,
		FIF_PPMRAW = 15,
		FIF_TARGA = 17,
		FIF_TIFF = 18,
		FIF_PSD = 20,
		FIF_DDS = 24,
		FIF_GIF = 25,
		FIF_HDR = 26,
		FIF_EXR = 29,
		FIF_J2K = 30,
		FIF_JP2 = 31,
		FIF_PFM = 32,
		FIF_PICT = 33,
		FIF_RAW = 34,
		// WebP (35) has no named member; it is found with FreeImage.GetFIFFromFormat("webp").
	}

	public enum FREE_IMAGE_TYPE
	{
		FIT_UNKNOWN = 0,
		/// <summary>Standard bitmap: 1, 4, 8, 16, 24 or 32 bits per pixel.</summary>
		FIT_BITMAP = 1,
		/// <summary>96-bit float RGB.</summary>
		FIT_RGBF = 11,
		/// <summary>128-bit float RGBA.</summary>
		FIT_RGBAF = 12,
	}

	/// <summary>
	/// Save flags. The low 7 bits carry a JPEG or WebP quality of 1-100; the named values are format specific.
	/// </summary>
	[Flags]
	public enum FREE_IMAGE_SAVE_FLAGS
	{
		DEFAULT = 0,
		EXR_ZIP = 0x0004,
		PNG_Z_BEST_COMPRESSION = 0x0009,
		JPEG_QUALITYSUPERB = 0x80,
		WEBP_LOSSLESS = 0x100,
		WEBP_PRESERVE_COL_IN_ALPHA = 0x200,
	}

	public enum FREE_IMAGE_TMO
	{
		FITMO_DRAGO03 = 0,
	}

	public enum FREE_IMAGE_FILTER
	{
		FILTER_LANCZOS3 = 5,
	}

	public enum FREE_IMAGE_MDMODEL
	{
		FIMD_COMMENTS = 0,
		FIMD_EXIF_MAIN = 1,
		FIMD_IPTC = 6,
		FIMD_XMP = 7,
		FIMD_ANIMATION = 9,
	}

	/// <summary>
	/// A 24-bit pixel, stored blue first.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RGBTRIPLE
	{
		public byte rgbtBlue;
		public byte rgbtGreen;
		public byte rgbtRed;
	}

	/// <summary>
	/// A 32-bit pixel, stored blue first, with alpha in the reserved byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RGBQUAD
	{
		public byte rgbBlue;
		public byte rgbGreen;
		public byte rgbRed;
		public byte rgbReserved;
	}

	/// <summary>
	/// A 96-bit float pixel.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct FIRGBF
	{
		public float red;
		public float green;
		public float blue;
	}

	/// <summary>
	/// A 128-bit float pixel.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct FIRGBAF
	{
		public float red;
		public float green;
		public float blue;
		public float alpha;
	}

	/// <summary>
	/// Receives the library's error messages, with the format whose plugin raised them.
	/// </summary>
	public delegate void OutputMessageFunction(FREE_IMAGE_FORMAT fif, string message);
}
