using Elements.Core;
using Renderite.Shared;

namespace Elements.Assets;

public partial class Bitmap3D
{
	/// <summary>
	/// A volume of the given format with one z layer per slice, in the first slice's colour
	/// profile. With TextureSize.Original it takes the first slice's size and the slices are
	/// copied 1:1; with PowerOfTwo each side is rounded up to a power of two and the slices are
	/// resampled to fill it.
	/// </summary>
	private static Bitmap3D CreateFromSlices(SliceAccessor slices, TextureFormat format, TextureSize sizehandling)
	{
		if (slices.Count == 0)
			throw new ArgumentException("At least one slice is needed to create a 3D texture");

		Bitmap2D first = slices.GetSlice(0);
		int3 size = new int3(first.Size.x, first.Size.y, slices.Count);
		bool scale = sizehandling == TextureSize.PowerOfTwo;
		if (scale)
		{
			size = new int3(NextPowerOfTwo(size.x), NextPowerOfTwo(size.y), NextPowerOfTwo(size.z));
		}

		var result = new Bitmap3D(size.x, size.y, size.z, format, false, first.Profile);
		result.FillFromSlices(slices, scale);
		return result;
	}

	private static int NextPowerOfTwo(int value)
	{
		int result = 1;
		while (result < value)
			result <<= 1;
		return result;
	}
}
