using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// Where the glyphs of one font sit in an atlas texture. Glyphs are drawn at PixelsPerEm with Padding
/// pixels around each (the signed distance range for MSDF); a text mesh takes each glyph's uv from
/// here.
/// </summary>
public class GlyphAtlas
{
	private readonly object _lock = new object();
	private readonly Dictionary<uint, GlyphAtlasData> _glyphs = new Dictionary<uint, GlyphAtlasData>();

	public FontX Font { get; private set; }

	/// <summary>
	/// Size of the atlas texture in pixels.
	/// </summary>
	public int2 Size { get; private set; }

	public GlyphRenderMethod RenderMethod { get; private set; }

	public float PixelsPerEm { get; private set; }

	public int Padding { get; private set; }

	public int GlyphCount
	{
		get
		{
			lock (_lock)
				return _glyphs.Count;
		}
	}

	public GlyphAtlas(FontX font, int2 size, GlyphRenderMethod renderMethod, float pixelsPerEm, int padding)
	{
		if (size.x <= 0 || size.y <= 0)
			throw new ArgumentOutOfRangeException(nameof(size));
		if (pixelsPerEm <= 0f)
			throw new ArgumentOutOfRangeException(nameof(pixelsPerEm));

		Font = font;
		Size = size;
		RenderMethod = renderMethod;
		PixelsPerEm = pixelsPerEm;
		Padding = padding;
	}

	/// <summary>
	/// Records where a glyph was put: region in pixels from the atlas's bottom-left corner, the way
	/// texture coordinates run. A glyph added again replaces its old placement.
	/// </summary>
	public GlyphAtlasData AddGlyph(uint glyphId, Rect region, bool rotated)
	{
		var data = new GlyphAtlasData(glyphId, region, rotated);
		data.ComputePlacement(Font.GetGlyphMetrics(glyphId), Size, PixelsPerEm, Padding);

		lock (_lock)
			_glyphs[glyphId] = data;

		return data;
	}

	public bool RemoveGlyph(uint glyphId)
	{
		lock (_lock)
			return _glyphs.Remove(glyphId);
	}

	public bool TryGetGlyph(uint glyphId, out GlyphAtlasData data)
	{
		lock (_lock)
			return _glyphs.TryGetValue(glyphId, out data);
	}

	/// <summary>
	/// Returns null for a glyph not in the atlas.
	/// </summary>
	public GlyphAtlasData GetGlyph(uint glyphId)
	{
		TryGetGlyph(glyphId, out var data);
		return data;
	}
}
