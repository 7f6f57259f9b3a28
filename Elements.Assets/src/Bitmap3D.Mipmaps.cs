using Elements.Core;

namespace Elements.Assets;

public partial class Bitmap3D
{
	/// <summary>
	/// Adds the size of every mip level to sizes, from the full size down to 1x1x1, each level
	/// half the previous one on every axis, rounded down but never below 1.
	/// </summary>
	/// <returns>The number of levels added.</returns>
	public static int MipmapLevels(int3 size, List<int3> sizes)
	{
		int count = 0;
		while (true)
		{
			sizes.Add(size);
			count++;
			if (size.x <= 1 && size.y <= 1 && size.z <= 1)
				return count;
			size = new int3(MathX.Max(size.x / 2, 1), MathX.Max(size.y / 2, 1), MathX.Max(size.z / 2, 1));
		}
	}
}
