using Elements.Core;
using Renderite.Shared;

namespace Elements.Assets;

public abstract partial class Bitmap2DBase
{
	/// <summary>
	/// The size rounded up on each side to a whole number of the format's blocks; uncompressed
	/// formats have 1x1 blocks and keep the size as it is.
	/// </summary>
	public static int2 AlignSize(int2 size, TextureFormat format)
	{
		int2 block = format.BlockSize();
		return new int2(MathX.AlignToNextMultiple(size.x, block.x), MathX.AlignToNextMultiple(size.y, block.y));
	}

	/// <summary>
	/// Adds the size of every mip level to sizes, from the full size down to 1x1, each level
	/// half the previous one rounded down but never below 1. For example 8x2 gives 8x2, 4x1,
	/// 2x1, 1x1.
	/// </summary>
	/// <returns>The number of levels added.</returns>
	public static int MipmapLevels(int2 size, List<int2> sizes)
	{
		int count = 0;
		while (true)
		{
			sizes.Add(size);
			count++;
			if (size.x <= 1 && size.y <= 1)
				return count;
			size = new int2(MathX.Max(size.x / 2, 1), MathX.Max(size.y / 2, 1));
		}
	}

	/// <summary>
	/// The number of mip levels a texture of the given size has, the full size and 1x1
	/// included: 256x64 has 9.
	/// </summary>
	public static int MipmapLevelCount(int2 size)
	{
		int count = 1;
		int largest = MathX.Max(size.x, size.y);
		while (largest > 1)
		{
			largest /= 2;
			count++;
		}
		return count;
	}
}
