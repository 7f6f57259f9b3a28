using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// A source of glyphs for a FontX: a vector font file or a set of sprite glyphs. Every measure is in
/// ems, so a source is independent of the size the text is drawn at.
/// </summary>
public interface IFontDataSource : System.IDisposable
{
	/// <summary>
	/// The family name of the font.
	/// </summary>
	string FontName { get; }

	/// <summary>
	/// Number of glyphs the source holds; for a vector font, glyph ids run from 0 to GlyphCount - 1.
	/// </summary>
	int GlyphCount { get; }

	/// <summary>
	/// Distance between two baselines, in ems.
	/// </summary>
	float LineHeight { get; }

	/// <summary>
	/// Returns the glyph id for a unicode codepoint, or 0 when the font has no glyph for it.
	/// </summary>
	uint CharToGlyphId(uint charcode);

	/// <summary>
	/// Whether the glyph takes the text colour; coloured sprites return false.
	/// </summary>
	bool GetGlyphTintable(uint glyphId);

	/// <summary>
	/// Returns the metrics of a glyph, or null when the source has no such glyph.
	/// </summary>
	GlyphMetrics ExtractGlyphMetrics(uint glyphId);

	/// <summary>
	/// Returns the outline of a glyph, for sources that support GlyphRenderMethod.MSDF.
	/// </summary>
	GlyphOutline ExtractGlyphOutline(uint glyphId);

	/// <summary>
	/// Pen adjustment between two glyphs drawn one after another, in ems.
	/// </summary>
	float2 ExtractKerning(uint leftGlyphId, uint rightGlyphId);

	/// <summary>
	/// The pixel size a glyph has of its own, or zero when it has none (a vector glyph).
	/// </summary>
	int2 GetDefaultGlyphResolution(uint glyphId);

	/// <summary>
	/// Whether glyphs of this source can be put into an atlas with the given method.
	/// </summary>
	bool SupportsRenderMethod(GlyphRenderMethod method);

	/// <summary>
	/// Draws the glyph's own pixels into rect of target, turned by 90 degrees when rotated, for
	/// sources that support GlyphRenderMethod.Raster.
	/// </summary>
	void RenderRawGlyphBitmap(uint glyphId, Bitmap2D target, IntRect rect, bool rotated);
}
