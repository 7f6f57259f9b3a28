/*
 * Records one glyph's atlas placement: id, region and rotation fixed at construction, plus offset,
 * uv and rangeExtendRatio, which only the class can set.
 */
using Elements.Core;

namespace Elements.Assets;

public partial class GlyphAtlasData
{
    public readonly uint glyphId;
    public readonly Rect region;
    public readonly bool rotated;

    public float2 offset { get; private set; }
    public Rect uv { get; private set; }
    public float2 rangeExtendRatio { get; private set; }

    public GlyphAtlasData(uint glyphId, Rect region, bool rotated)
    {
        this.glyphId = glyphId;
        this.region = region;
        this.rotated = rotated;
    }
}
