// Stand-in for the maker's renderer interface library (Renderite.Shared): what each texture format
// is made of (bits, channels, blocks) and what can be done with it.
using System;

namespace Renderite.Shared
{
	public static class TextureFormatExtensions
	{
		/// <summary>
		/// Whether pixels of this format can be decoded one by one: every uncompressed format.
		/// </summary>
		public static bool SupportsRead(this TextureFormat format) => format != TextureFormat.Unknown && !format.IsBlockCompressed();

		/// <summary>
		/// Whether pixels of this format can be encoded one by one: the same formats as SupportsRead.
		/// </summary>
		public static bool SupportsWrite(this TextureFormat format) => format.SupportsRead();

		/// <summary>
		/// Whether the format stores an alpha channel (BC1 and ETC2_RGB are taken as opaque).
		/// </summary>
		public static bool SupportsAlpha(this TextureFormat format)
		{
			switch (format)
			{
				case TextureFormat.Alpha8:
				case TextureFormat.ARGB32:
				case TextureFormat.RGBA32:
				case TextureFormat.BGRA32:
				case TextureFormat.RGBAHalf:
				case TextureFormat.ARGBHalf:
				case TextureFormat.RGBAFloat:
				case TextureFormat.ARGBFloat:
				case TextureFormat.BC2:
				case TextureFormat.BC3:
				case TextureFormat.BC7:
				case TextureFormat.ETC2_RGBA1:
				case TextureFormat.ETC2_RGBA8:
				case TextureFormat.ASTC_4x4:
				case TextureFormat.ASTC_5x5:
				case TextureFormat.ASTC_6x6:
				case TextureFormat.ASTC_8x8:
				case TextureFormat.ASTC_10x10:
				case TextureFormat.ASTC_12x12:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Bits a single pixel takes. Block formats give the block's bits spread over its pixels, so an
		/// ASTC 6x6 block of 128 bits gives 128/36; multiplied by a block-aligned pixel count this
		/// gives whole blocks. Unknown gives 0.
		/// </summary>
		public static double GetBitsPerPixel(this TextureFormat format)
		{
			switch (format)
			{
				case TextureFormat.Alpha8:
				case TextureFormat.R8:
					return 8;
				case TextureFormat.RGB565:
				case TextureFormat.BGR565:
				case TextureFormat.RHalf:
					return 16;
				case TextureFormat.RGB24:
					return 24;
				case TextureFormat.ARGB32:
				case TextureFormat.RGBA32:
				case TextureFormat.BGRA32:
				case TextureFormat.RGHalf:
				case TextureFormat.RFloat:
					return 32;
				case TextureFormat.RGBAHalf:
				case TextureFormat.ARGBHalf:
				case TextureFormat.RGFloat:
					return 64;
				case TextureFormat.RGBAFloat:
				case TextureFormat.ARGBFloat:
					return 128;
				case TextureFormat.BC1:
				case TextureFormat.BC4:
				case TextureFormat.ETC2_RGB:
				case TextureFormat.ETC2_RGBA1:
					return 4;
				case TextureFormat.BC2:
				case TextureFormat.BC3:
				case TextureFormat.BC5:
				case TextureFormat.BC6H:
				case TextureFormat.BC7:
				case TextureFormat.ETC2_RGBA8:
					return 8;
				case TextureFormat.ASTC_4x4:
				case TextureFormat.ASTC_5x5:
				case TextureFormat.ASTC_6x6:
				case TextureFormat.ASTC_8x8:
				case TextureFormat.ASTC_10x10:
				case TextureFormat.ASTC_12x12:
					// Every ASTC block is 128 bits whatever its footprint.
					var block = format.BlockSize();
					return 128.0 / (block.x * block.y);
				default:
					return 0;
			}
		}

		/// <summary>
		/// Whole bytes a single pixel takes, rounded up (block formats give 1, Unknown 0).
		/// </summary>
		public static int GetBytesPerPixel(this TextureFormat format) => (int)Math.Ceiling(format.GetBitsPerPixel() / 8);

		/// <summary>
		/// Number of channels the format stores.
		/// </summary>
		public static int GetChannels(this TextureFormat format)
		{
			switch (format)
			{
				case TextureFormat.Alpha8:
				case TextureFormat.R8:
				case TextureFormat.RHalf:
				case TextureFormat.RFloat:
				case TextureFormat.BC4:
					return 1;
				case TextureFormat.RGHalf:
				case TextureFormat.RGFloat:
				case TextureFormat.BC5:
					return 2;
				case TextureFormat.RGB24:
				case TextureFormat.RGB565:
				case TextureFormat.BGR565:
				case TextureFormat.BC1:
				case TextureFormat.BC6H:
				case TextureFormat.ETC2_RGB:
					return 3;
				case TextureFormat.Unknown:
					return 0;
				default:
					return 4;
			}
		}

		/// <summary>
		/// Pixel footprint of one block: 4x4 for BC and ETC2, the named size for ASTC, 1x1 for the
		/// uncompressed formats.
		/// </summary>
		public static RenderVector2i BlockSize(this TextureFormat format)
		{
			switch (format)
			{
				case TextureFormat.BC1:
				case TextureFormat.BC2:
				case TextureFormat.BC3:
				case TextureFormat.BC4:
				case TextureFormat.BC5:
				case TextureFormat.BC6H:
				case TextureFormat.BC7:
				case TextureFormat.ETC2_RGB:
				case TextureFormat.ETC2_RGBA1:
				case TextureFormat.ETC2_RGBA8:
				case TextureFormat.ASTC_4x4:
					return new RenderVector2i(4, 4);
				case TextureFormat.ASTC_5x5:
					return new RenderVector2i(5, 5);
				case TextureFormat.ASTC_6x6:
					return new RenderVector2i(6, 6);
				case TextureFormat.ASTC_8x8:
					return new RenderVector2i(8, 8);
				case TextureFormat.ASTC_10x10:
					return new RenderVector2i(10, 10);
				case TextureFormat.ASTC_12x12:
					return new RenderVector2i(12, 12);
				default:
					return new RenderVector2i(1, 1);
			}
		}

		/// <summary>
		/// Whether the format is stored in compressed blocks rather than pixel by pixel.
		/// </summary>
		public static bool IsBlockCompressed(this TextureFormat format) => format >= TextureFormat.BC1 && format <= TextureFormat.ASTC_12x12;

		/// <summary>
		/// Whether the format holds values beyond 0..1: the half and float formats and BC6H.
		/// </summary>
		public static bool IsHDR(this TextureFormat format)
		{
			switch (format)
			{
				case TextureFormat.RHalf:
				case TextureFormat.RGHalf:
				case TextureFormat.RGBAHalf:
				case TextureFormat.ARGBHalf:
				case TextureFormat.RFloat:
				case TextureFormat.RGFloat:
				case TextureFormat.RGBAFloat:
				case TextureFormat.ARGBFloat:
				case TextureFormat.BC6H:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Whether compressing to this format is slow enough to be done at reduced quality and with
		/// fewer threads: BC6H and BC7.
		/// </summary>
		public static bool IsExpensiveToCompute(this TextureFormat format) => format == TextureFormat.BC6H || format == TextureFormat.BC7;

		/// <summary>
		/// Whether variants of this format are currently not produced: the ASTC formats.
		/// </summary>
		public static bool IsDisabled(this TextureFormat format) => format >= TextureFormat.ASTC_4x4 && format <= TextureFormat.ASTC_12x12;
	}
}
