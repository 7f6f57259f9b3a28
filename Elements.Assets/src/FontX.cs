using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// A font as text shaping uses it: wraps an IFontDataSource and adds names for glyphs, so sprites can
/// be placed by name in markup. All measures are in ems.
/// </summary>
public class FontX : IDisposable
{
	/// <summary>
	/// Guards the glyph names, since sprites can be named while text is being laid out.
	/// </summary>
	private readonly object _lock = new object();
	private readonly Dictionary<string, uint> _namedGlyphs = new Dictionary<string, uint>();

	public IFontDataSource Source { get; private set; }

	public FontX(IFontDataSource source)
	{
		Source = source ?? throw new ArgumentNullException(nameof(source));
	}

	public string Name => Source.FontName;

	public int GlyphCount => Source.GlyphCount;

	public float LineHeight => Source.LineHeight;

	public int NamedGlyphCount
	{
		get
		{
			lock (_lock)
				return _namedGlyphs.Count;
		}
	}

	/// <summary>
	/// Names a glyph; a name given again moves to the new glyph. Names are case-sensitive.
	/// </summary>
	public void SetGlyphName(string name, uint glyphId)
	{
		lock (_lock)
			_namedGlyphs[name] = glyphId;
	}

	public bool RemoveGlyphName(string name)
	{
		lock (_lock)
			return _namedGlyphs.Remove(name);
	}

	/// <summary>
	/// Returns 0 when no glyph has the name, which callers take as not found.
	/// </summary>
	public uint GetGlyphIdFromName(string name)
	{
		lock (_lock)
		{
			_namedGlyphs.TryGetValue(name, out uint glyphId);
			return glyphId;
		}
	}

	public uint CharToGlyphId(uint charcode) => Source.CharToGlyphId(charcode);

	/// <summary>
	/// Returns null when the source has no such glyph.
	/// </summary>
	public GlyphMetrics GetGlyphMetrics(uint glyphId) => Source.ExtractGlyphMetrics(glyphId);

	/// <summary>
	/// Metrics of the glyph the codepoint maps to. An unmapped codepoint gives glyph 0, the font's
	/// missing-glyph symbol where it has one.
	/// </summary>
	public GlyphMetrics GetCharMetrics(uint charcode) => GetGlyphMetrics(CharToGlyphId(charcode));

	/// <summary>
	/// Pen adjustment between two consecutive glyphs of this font, in ems.
	/// </summary>
	public float2 GetKerning(uint leftGlyphId, uint rightGlyphId) => Source.ExtractKerning(leftGlyphId, rightGlyphId);

	public bool GetGlyphTintable(uint glyphId) => Source.GetGlyphTintable(glyphId);

	public GlyphOutline GetGlyphOutline(uint glyphId) => Source.ExtractGlyphOutline(glyphId);

	public int2 GetDefaultGlyphResolution(uint glyphId) => Source.GetDefaultGlyphResolution(glyphId);

	public bool SupportsRenderMethod(GlyphRenderMethod method) => Source.SupportsRenderMethod(method);

	public override string ToString() => $"FontX: {Name}, Glyphs: {GlyphCount}, Named: {NamedGlyphCount}";

	/// <summary>
	/// Disposes the source as well.
	/// </summary>
	public void Dispose()
	{
		Source?.Dispose();
		Source = null;
	}
}
