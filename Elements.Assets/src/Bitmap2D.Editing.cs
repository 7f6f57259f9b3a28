using Elements.Core;
using Renderite.Shared;

namespace Elements.Assets;

public partial class Bitmap2D
{
	/// <summary>
	/// Crops a region of the given size from the middle of the bitmap. When the size difference is
	/// odd, the extra pixel is cut from the right or bottom.
	/// </summary>
	public Bitmap2D CropCenter(int2 size)
	{
		return Crop((Size.x - size.x) / 2, (Size.y - size.y) / 2, size.x, size.y);
	}

	/// <summary>
	/// The smallest rectangle of level 0 that holds every pixel isForeground accepts. Without any
	/// such pixel, position and size are both zero.
	/// </summary>
	public void FindForegroundRegion(Pixel2DPredicate isForeground, out int2 position, out int2 size)
	{
		int minX = int.MaxValue, minY = int.MaxValue;
		int maxX = -1, maxY = -1;

		for (int y = 0; y < Size.y; y++)
		{
			for (int x = 0; x < Size.x; x++)
			{
				if (!isForeground(this, x, y))
					continue;
				if (x < minX) minX = x;
				if (x > maxX) maxX = x;
				if (y < minY) minY = y;
				if (y > maxY) maxY = y;
			}
		}

		if (maxX < 0)
		{
			position = int2.Zero;
			size = int2.Zero;
			return;
		}

		position = new int2(minX, minY);
		size = new int2(maxX - minX + 1, maxY - minY + 1);
	}

	/// <summary>
	/// Replaces every pixel of level 0 with blend(this pixel, other pixel). A bitmap of another
	/// size is sampled at the same UV. Lower mip levels are rebuilt from the result.
	/// </summary>
	public void CustomBlend(Bitmap2D other, Func<color, color, color> blend)
	{
		bool sameSize = other.Size == Size;
		Parallel.For(0, Size.y, y =>
		{
			for (int x = 0; x < Size.x; x++)
			{
				color b = sameSize ? other.GetPixel(x, y) : other.SampleUV(PixelToUV(new int2(x, y)));
				SetPixel(x, y, blend(GetPixel(x, y), b));
			}
		});

		if (HasMipMaps)
		{
			GenerateMipmapsBox();
		}
	}

	/// <summary>
	/// The average colour of the up to eight neighbours of x, y that are visible: not fully
	/// transparent, or marked in alphaOverrides. Null when no neighbour is visible. The alpha of
	/// the result is 1; only its RGB is meant to be used.
	/// </summary>
	public color? AverageRGBFromVisibleSurroundings(int x, int y, Bit2DArray alphaOverrides)
	{
		float3 sum = float3.Zero;
		int count = 0;

		for (int offsetY = -1; offsetY <= 1; offsetY++)
		{
			int yPos = y + offsetY;
			if (yPos < 0 || yPos >= Size.y)
				continue;

			for (int offsetX = -1; offsetX <= 1; offsetX++)
			{
				int xPos = x + offsetX;
				if (xPos < 0 || xPos >= Size.x || (offsetX == 0 && offsetY == 0))
					continue;

				color c = GetPixel(xPos, yPos);
				if (MathX.Approximately(c.a, 0) && !alphaOverrides[xPos, yPos])
					continue;

				sum += c.rgb;
				count++;
			}
		}

		if (count == 0)
			return null;

		return new color(sum / count, 1f);
	}

	/// <summary>
	/// Fills one mip level of this bitmap from the same level of a cubemap face. The pixels keep
	/// their coordinates: pixel x, y of the face becomes pixel x, y here, whichever way each side
	/// stores its rows. Block-compressed data can't be reordered and is copied as it is stored.
	/// </summary>
	public void FillFrom(BitmapCube cube, BitmapCube.Face face, int mip)
	{
		int2 size = MipMapSize(mip);
		if (size != cube.MipMapSize(mip))
			throw new ArgumentException($"Mip {mip} sizes differ. Bitmap: {size}, Cubemap: {cube.MipMapSize(mip)}");

		if (Format == cube.Format && Format.IsBlockCompressed())
		{
			int bytes = MipmapTotalBytes(mip);
			cube.RawData.Slice(cube.FaceByteOrigin(face) + cube.MipmapByteOrigin(mip), bytes).CopyTo(RawData.Slice(MipmapByteOrigin(mip), bytes));
			return;
		}

		int rowBytes = (int)MathX.BitsToBytes(size.x * BitsPerPixel);
		Parallel.For(0, size.y, y =>
		{
			if (Format == cube.Format)
			{
				int source = (int)MathX.BitsToBytes(cube.PixelStart(0, y, face, mip) * BitsPerPixel);
				int target = (int)MathX.BitsToBytes(PixelStart(0, y, mip) * BitsPerPixel);
				cube.RawData.Slice(source, rowBytes).CopyTo(RawData.Slice(target, rowBytes));
				return;
			}
			for (int x = 0; x < size.x; x++)
			{
				SetPixel(x, y, cube.GetPixel(x, y, face, mip), mip);
			}
		});
	}
}
