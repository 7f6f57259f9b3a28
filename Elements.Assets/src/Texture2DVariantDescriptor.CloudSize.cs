using System.Collections.Generic;
using Elements.Core;

namespace Elements.Assets;

public partial class Texture2DVariantDescriptor
{
	/// <summary>
	/// The cloud only makes 2D variants at the source's own size or at one of its mip level sizes,
	/// each half the previous one rounded down but never below 1: a 1000x600 source may be
	/// requested at 1000x600, 500x300, 250x150, 125x75 and so on, never at 512x512.
	/// </summary>
	public bool IsValidCloudSize(BitmapMetadata metadata)
	{
		var sizes = new List<int2>();
		Bitmap2DBase.MipmapLevels(new int2(metadata.Width, metadata.Height), sizes);
		return sizes.Contains(new int2(Width, Height));
	}
}
