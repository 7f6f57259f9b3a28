using Elements.Core;

namespace Elements.Assets;

public abstract partial class StringRenderGlyphSegmentNode
{
	/// <summary>
	/// Places one glyph at the pen and advances the pen past it. The first glyph of a segment takes
	/// up the pen where the last glyph shaped before it left off, so the text runs on across
	/// segments as one line; line breaks are made later, by layout.
	/// - size: the font size the glyph is drawn at; metrics are in ems and get scaled by it.
	/// - offset: moves the glyph from the pen, y growing downwards (a superscript has a negative y).
	/// - previousGlyphId: the glyph before it in the same font, for kerning; null for none.
	/// The glyph's rect has its top edge at position.y, in the same downward y.
	/// </summary>
	internal void AppendGlyph(float size, int stringIndex, float2 offset, GlyphMetrics metrics, FontX font, uint? previousGlyphId)
	{
		if (GlyphSegmentLength <= 0)
		{
			int shaped = Root.GlyphLayoutLength;
			PenPosition = shaped > 0 ? new float2(Root.GetRenderGlyph(shaped - 1).pen.x, 0) : float2.Zero;
		}

		float penX = PenPosition.x;

		if (previousGlyphId != null && font != null)
			penX += font.GetKerning(previousGlyphId.Value, metrics.glyphId).x * size;

		var rect = new Rect(
			penX + offset.x + metrics.horizontalBearingX * size,
			offset.y - metrics.horizontalBearingY * size,
			metrics.width * size,
			metrics.height * size);

		penX += metrics.horizontalAdvance * size;
		PenPosition = new float2(penX, PenPosition.y);

		var glyph = new RenderGlyph
		{
			stringIndex = stringIndex,
			glyphId = metrics.glyphId,
			font = font,
			rect = rect,
			pen = PenPosition,
			size = size,
		};

		AppendRenderGlyph(ref glyph);
	}
}
