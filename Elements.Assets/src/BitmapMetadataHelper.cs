using Elements.Core;
using Renderite.Shared;

namespace Elements.Assets;

/// <summary>
/// Fills the image metadata that all bitmap kinds share, from the pixels of a loaded bitmap.
/// </summary>
public static class BitmapMetadataHelper
{
	/// <summary>
	/// Sets the bits per pixel and channel count from the format, then reads every pixel of the
	/// full size level of each element (each face of a cubemap) once: non-finite pixels are counted
	/// as invalid and left out, the others make up the color and alpha kinds and the averages. The
	/// visible average weights each pixel's color by its alpha, so fully transparent pixels don't
	/// count. A format whose pixels can't be read one by one (block compressed) leaves the kinds
	/// UNKNOWN and the averages at zero.
	/// </summary>
	public static void GenerateMetadataShared(Bitmap bitmap, ImageMetadataBase metadata)
	{
		metadata.BitsPerPixel = bitmap.Format.GetBitsPerPixel();
		metadata.ChannelCount = bitmap.Format.GetChannels();

		if (!bitmap.CanRead)
			return;

		double r = 0, g = 0, b = 0, a = 0;
		double vr = 0, vg = 0, vb = 0, va = 0;
		int count = 0;
		int visibleCount = 0;
		int invalid = 0;
		bool maxDataLevel = false;

		for (int element = 0; element < bitmap.ElementCount; element++)
		{
			int from = element * bitmap.ElementTotalPixels + bitmap.MipmapOrigin(0);
			int to = from + bitmap.MipmapTotalPixels(0);

			for (int i = from; i < to; i++)
			{
				var c = bitmap.DecodePixel(i);

				if (!float.IsFinite(c.r) || !float.IsFinite(c.g) || !float.IsFinite(c.b) || !float.IsFinite(c.a))
				{
					invalid++;
					continue;
				}

				// Once a pixel reaches the richest kinds the format can hold, the kinds can't
				// widen any further, so only the averages are still gathered.
				if (!maxDataLevel)
					maxDataLevel = metadata.UpdateColorData(in c, bitmap.Format);

				r += c.r;
				g += c.g;
				b += c.b;
				a += c.a;
				count++;

				if (c.a > 0f)
				{
					vr += c.r * c.a;
					vg += c.g * c.a;
					vb += c.b * c.a;
					va += c.a;
					visibleCount++;
				}
			}
		}

		metadata.InvalidPixelCount = invalid;

		if (count > 0)
		{
			var average = new color((float)(r / count), (float)(g / count), (float)(b / count), (float)(a / count));
			metadata.AverageColor = average;
			metadata.AverageHSV = new ColorHSV(in average);
		}

		if (visibleCount > 0)
		{
			var visible = new color((float)(vr / va), (float)(vg / va), (float)(vb / va), (float)(va / visibleCount));
			metadata.AverageVisibleColor = visible;
			metadata.AverageVisibleHSV = new ColorHSV(in visible);
		}
	}
}
