namespace Elements.Assets;

/// <summary>
/// How glyph images for an atlas are made from a font.
/// </summary>
public enum GlyphRenderMethod
{
	/// <summary>
	/// The font draws the glyph's pixels itself.
	/// </summary>
	Raster,
	/// <summary>
	/// A multi-channel signed distance field made from the glyph's outline.
	/// </summary>
	MSDF
}
