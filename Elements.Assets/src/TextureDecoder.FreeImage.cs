using System;
using System.Threading.Tasks;
using Elements.Core;
using FreeImageAPI;
using Renderite.Shared;

namespace Elements.Assets;

public partial class TextureDecoder
{
	/// <summary>
	/// Copies a loaded FreeImage bitmap into a new Bitmap2D, top row first. When the size has to
	/// change, the handle is replaced with a rescaled copy and the old one unloaded, so the caller
	/// is left to unload whatever handle it holds afterwards.
	/// </summary>
	/// <remarks>
	/// Float images become RGBAHalf in the linear profile; the others become RGBA32 when they keep
	/// alpha and RGB24 when they don't, in sRGB.
	/// </remarks>
	/// <exception cref="TextureSizeException">The resulting size has more than MAX_PIXELS pixels.</exception>
	public static Bitmap2D FromFreeImage(ref FIBITMAP dib, bool mips, AlphaHandling alphaHandling, int maxSize, float sizeRatio, string originalFormat, IBackingBufferAllocator allocator)
	{
		int2 sourceSize = new int2((int)FreeImage.GetWidth(dib), (int)FreeImage.GetHeight(dib));
		int2 size = ComputeDecodeSize(sourceSize, maxSize, sizeRatio);

		// Checked in long, so that sizes whose pixel count overflows an int are rejected too.
		if ((long)size.x * size.y > MAX_PIXELS)
		{
			throw new TextureSizeException(size, MAX_PIXELS);
		}

		if (size.x != sourceSize.x || size.y != sourceSize.y)
		{
			ReplaceDib(ref dib, FreeImage.Rescale(dib, size.x, size.y, FREE_IMAGE_FILTER.FILTER_LANCZOS3));
		}

		FREE_IMAGE_TYPE type = FreeImage.GetImageType(dib);
		bool hdr = type == FREE_IMAGE_TYPE.FIT_RGBF || type == FREE_IMAGE_TYPE.FIT_RGBAF;

		// Palette, greyscale and 16-bit bitmaps are widened, so that only 24 and 32-bit layouts
		// are read below.
		if (!hdr && FreeImage.GetBPP(dib) != 24 && FreeImage.GetBPP(dib) != 32)
		{
			ReplaceDib(ref dib, FreeImage.ConvertTo32Bits(dib));
		}

		bool alpha = alphaHandling switch
		{
			AlphaHandling.ForceAlpha => true,
			AlphaHandling.RemoveAlpha => false,
			_ => hdr ? type == FREE_IMAGE_TYPE.FIT_RGBAF : FreeImage.GetBPP(dib) == 32,
		};

		TextureFormat format = hdr ? TextureFormat.RGBAHalf : (alpha ? TextureFormat.RGBA32 : TextureFormat.RGB24);
		ColorProfile profile = hdr ? ColorProfile.Linear : ColorProfile.sRGB;
		Bitmap2D bitmap = new Bitmap2D(size.x, size.y, format, mips, profile, true, originalFormat, allocator);

		FIBITMAP source = dib;
		int height = size.y;
		int width = size.x;
		uint bpp = FreeImage.GetBPP(source);

		// FreeImage keeps its scanlines bottom-up, so row y of the bitmap is scanline height-1-y.
		Parallel.For(0, height, y =>
		{
			int line = height - 1 - y;
			switch (type)
			{
				case FREE_IMAGE_TYPE.FIT_RGBF:
					FIRGBF[] rgbf = new Scanline<FIRGBF>(source, line).Data;
					for (int x = 0; x < width; x++)
					{
						bitmap.SetPixel(x, y, new color(rgbf[x].red, rgbf[x].green, rgbf[x].blue, 1f));
					}
					break;
				case FREE_IMAGE_TYPE.FIT_RGBAF:
					FIRGBAF[] rgbaf = new Scanline<FIRGBAF>(source, line).Data;
					for (int x = 0; x < width; x++)
					{
						bitmap.SetPixel(x, y, new color(rgbaf[x].red, rgbaf[x].green, rgbaf[x].blue, alpha ? rgbaf[x].alpha : 1f));
					}
					break;
				default:
					if (bpp == 32)
					{
						RGBQUAD[] quads = new Scanline<RGBQUAD>(source, line).Data;
						for (int x = 0; x < width; x++)
						{
							bitmap.SetPixel32(x, y, new color32(quads[x].rgbRed, quads[x].rgbGreen, quads[x].rgbBlue, alpha ? quads[x].rgbReserved : (byte)255));
						}
					}
					else
					{
						RGBTRIPLE[] triples = new Scanline<RGBTRIPLE>(source, line).Data;
						for (int x = 0; x < width; x++)
						{
							bitmap.SetPixel32(x, y, new color32(triples[x].rgbtRed, triples[x].rgbtGreen, triples[x].rgbtBlue, 255));
						}
					}
					break;
			}
		});

		if (bitmap.HasMipMaps)
		{
			bitmap.GenerateMipmapsBox();
		}
		return bitmap;
	}

	/// <summary>
	/// The size after sizeRatio and maxSize, keeping the aspect ratio; images are never enlarged.
	/// sizeRatio stops shrinking once the longer side would go below MIN_DOWNSCALE_SIZE, while
	/// maxSize is a hard limit. For example 4000x3000 with maxSize 1024 gives 1024x768, and 256x128
	/// with sizeRatio 0.0625 gives 32x16.
	/// </summary>
	static int2 ComputeDecodeSize(int2 size, int maxSize, float sizeRatio)
	{
		int longest = MathX.Max(size.x, size.y);
		float scale = 1f;
		if (sizeRatio < 1f)
		{
			scale = MathX.Max(sizeRatio, MathX.Min(1f, MIN_DOWNSCALE_SIZE / (float)longest));
		}
		if (longest * scale > maxSize)
		{
			scale = maxSize / (float)longest;
		}
		if (scale >= 1f)
		{
			return size;
		}
		return new int2(MathX.Max(1, MathX.RoundToInt(size.x * scale)), MathX.Max(1, MathX.RoundToInt(size.y * scale)));
	}

	static void ReplaceDib(ref FIBITMAP dib, FIBITMAP replacement)
	{
		if (replacement.IsNull)
		{
			throw new Exception("FreeImage couldn't convert the decoded texture");
		}
		DibLoaded(replacement);
		UnloadDib(dib);
		dib = replacement;
	}
}
