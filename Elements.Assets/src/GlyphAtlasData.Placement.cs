using Elements.Core;

namespace Elements.Assets;

public partial class GlyphAtlasData
{
	/// <summary>
	/// Fills uv, offset and rangeExtendRatio from the glyph's metrics and the atlas it sits in. The
	/// region holds the glyph drawn at pixelsPerEm with padding pixels on every side (width and height
	/// swapped when rotated).
	/// - uv: the region in 0..1 texture coordinates of the atlas.
	/// - offset: how far, in ems, the padding reaches past the glyph's bounds on each side.
	/// - rangeExtendRatio: the same reach relative to the glyph's size, zero on an axis where the
	///   glyph has no size.
	/// </summary>
	internal void ComputePlacement(GlyphMetrics metrics, in int2 atlasSize, float pixelsPerEm, int padding)
	{
		uv = new Rect(region.xmin / atlasSize.x, region.ymin / atlasSize.y, region.width / atlasSize.x, region.height / atlasSize.y);

		float pad = padding / pixelsPerEm;
		offset = new float2(pad, pad);

		float width = metrics?.width ?? 0f;
		float height = metrics?.height ?? 0f;
		rangeExtendRatio = new float2(width > 0f ? pad / width : 0f, height > 0f ? pad / height : 0f);
	}
}
