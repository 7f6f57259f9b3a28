using Elements.Core;

namespace Elements.Assets;

public partial class DynamicBitmapFileFont
{
	/// <summary>
	/// An empty font; sprite glyphs are added with AddSpriteGlyph.
	/// </summary>
	public DynamicBitmapFileFont(string fontName)
	{
		FontName = fontName;
	}

	/// <summary>
	/// Draws the sprite of the glyph scaled into rect of target (pixel coordinates of target, as SetPixel
	/// takes them), loading it first if needed. A rotated glyph is drawn turned a quarter counter-clockwise:
	/// its left edge lies along the bottom of rect and its top along the left, as a text mesh reads rotated
	/// atlas regions. An unknown glyph leaves target unchanged.
	/// </summary>
	public void RenderRawGlyphBitmap(uint glyphId, Bitmap2D target, IntRect rect, bool rotated)
	{
		SpriteGlyph glyph;
		lock (_lock)
		{
			if (!_glyphs.TryGetValue(glyphId, out glyph))
				return;
		}

		glyph.EnsureLoadedBitmap();
		var source = glyph.LoadedBitmap;

		for (int y = 0; y < rect.height; y++)
		{
			for (int x = 0; x < rect.width; x++)
			{
				// Positions across rect and the glyph, 0..1 from the left and from the top.
				float u = (x + 0.5f) / rect.width;
				float v = (y + 0.5f) / rect.height;
				float glyphX = rotated ? 1f - v : u;
				float glyphY = rotated ? u : v;

				// Kept at or above 0, since the bilinear sampler extrapolates below its first texel.
				float sourceX = MathF.Max(0f, glyphX * source.Size.x - 0.5f);
				float sourceY = MathF.Max(0f, glyphY * source.Size.y - 0.5f);
				var color = source.GetPixelBilinear(sourceX, sourceY);
				target.SetPixel(rect.x + x, rect.y + y, in color);
			}
		}
	}

	public partial class SpriteGlyph
	{
		/// <summary>
		/// Pixel size of the sprite: zero until the bitmap was given to the constructor or loaded once,
		/// and kept after FreeBitmap.
		/// </summary>
		public int2 SpriteResolution => _cachedSize;
	}
}
