using Elements.Core;

namespace Elements.Assets;

public partial class Bitmap2D
{
	/// <summary>
	/// Sets every pixel of every mip level to the color.
	/// </summary>
	public void Clear(color color)
	{
		for (int mip = 0; mip < MipMapLevels; mip++)
		{
			var size = MipMapSize(mip);
			Fill(0, 0, size.x, size.y, color, mip);
		}
	}
}
