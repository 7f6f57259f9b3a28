// Stands in for SharpFont's GlyphMetrics (FreeType's FT_Glyph_Metrics), in font units as LoadFlags.NoScale gives.
namespace SharpFont
{
	public class GlyphMetrics
	{
		public Fixed26Dot6 Width { get; internal set; }
		public Fixed26Dot6 Height { get; internal set; }
		public Fixed26Dot6 HorizontalBearingX { get; internal set; }
		public Fixed26Dot6 HorizontalBearingY { get; internal set; }
		public Fixed26Dot6 HorizontalAdvance { get; internal set; }
		public Fixed26Dot6 VerticalBearingX { get; internal set; }
		public Fixed26Dot6 VerticalBearingY { get; internal set; }
		public Fixed26Dot6 VerticalAdvance { get; internal set; }
	}
}
