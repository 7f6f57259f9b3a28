using Elements.Core;

namespace Elements.Assets;

public partial class Bitmap2D
{
	/// <summary>
	/// The number of mip levels a bitmap of the given size has, the full size and 1x1 included.
	/// </summary>
	public static int MipmapLevels(int2 size) => MipmapLevelCount(size);

	/// <summary>
	/// The UV of a pixel's centre, where 0 and 1 are the centres of the first and last pixel.
	/// </summary>
	public float2 PixelToUV(int2 pixel) => new float2(pixel.x * PixelToUVRatio.x, pixel.y * PixelToUVRatio.y);

	/// <summary>
	/// Samples level 0 bilinearly at a UV, where 0 and 1 are the centres of the first and last
	/// pixel; outside that the edge pixels repeat.
	/// </summary>
	public color SampleUV(float2 uv) => GetPixelBilinear(uv.x * UVToPixelRatio.x, uv.y * UVToPixelRatio.y);

	/// <summary>
	/// The average of the 2x2 block whose top left pixel is x, y at the given level. Pixels past
	/// the right or bottom edge wrap around to the other side, so a 1 pixel wide level averages its
	/// single column with itself.
	/// </summary>
	public color GetPixelBoxRepeat(int x, int y, int mip)
	{
		int2 size = MipMapSize(mip);
		int x0 = MathX.Repeat(x, size.x), x1 = MathX.Repeat(x + 1, size.x);
		int y0 = MathX.Repeat(y, size.y), y1 = MathX.Repeat(y + 1, size.y);
		color sum = GetPixel(x0, y0, mip) + GetPixel(x1, y0, mip) + GetPixel(x0, y1, mip) + GetPixel(x1, y1, mip);
		return sum * 0.25f;
	}
}
