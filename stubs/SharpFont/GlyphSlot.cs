// Stands in for SharpFont's GlyphSlot (FreeType's FT_GlyphSlot): the metrics and outline of the glyph last
// loaded by Face.LoadGlyph.
namespace SharpFont
{
	public class GlyphSlot
	{
		public GlyphMetrics Metrics { get; } = new GlyphMetrics();

		public Outline Outline { get; } = new Outline();
	}
}
