/*
 * The base for leaf nodes that produce render glyphs. Each node owns one run in the root's glyph
 * layout, stored as an offset and a length, where a length of -1 means the node has not been
 * shaped. Shape implementations fill the run through AppendRenderGlyph. GetRenderGlyph and
 * GetStringBetween then read it using indices relative to the run.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Elements.Core;

namespace Elements.Assets;

public abstract partial class StringRenderGlyphSegmentNode : StringNode
{
    public int GlyphSegmentOffset { get; private set; }
    public int GlyphSegmentLength { get; private set; }
    public float2 PenPosition { get; set; }
    public abstract bool HasCharacters { get; }
    public abstract char GetCharacter(int index);

    public StringRenderGlyphSegmentNode(int startIndex, StringContainerNode parent) : base(startIndex, parent)
    {
        ClearRenderGlyphs();
    }

    internal void ClearRenderGlyphs()
    {
        GlyphSegmentOffset = -1;
        GlyphSegmentLength = -1;
        PenPosition = float2.Zero;
    }

    internal abstract void Shape(bool kerning, ref uint? lastGlyphId, ref FontX lastFont, ref float lastSize, List<ICharacterFilter> characterFilterCache, List<ISizeFilter> sizeFilterCache);
    /// <summary>
    /// The first append pins the offset to the current end of the root layout. The run is
    /// contiguous only if no other node appends between this node's glyphs. Returns the absolute
    /// layout index.
    /// </summary>
    public int AppendRenderGlyph(ref RenderGlyph glyph)
    {
        if (GlyphSegmentLength == -1)
        {
            GlyphSegmentOffset = Root.GlyphLayoutLength;
            GlyphSegmentLength = 0;

        }

        int index = GlyphSegmentOffset + GlyphSegmentLength;

        Root.AppendGlyph(index, ref glyph);
        GlyphSegmentLength++;

        return index;
    }

    /// <summary>
    /// The index is relative to this node's run. The glyph is returned by ref into the root's
    /// storage, so edits change the layout itself.
    /// </summary>
    public ref RenderGlyph GetRenderGlyph(int index)
    {
        if (index < 0 || index >= GlyphSegmentLength)
            throw new ArgumentOutOfRangeException(nameof(index));

        return ref Root.GetRenderGlyph(GlyphSegmentOffset + index);
    }

    /// <summary>
    /// Both ends are inclusive and relative to the run. Glyphs with a negative stringIndex have no
    /// source character and are skipped.
    /// </summary>
    public string GetStringBetween(int startGlyph, int endGlyph)
    {
        if (startGlyph > endGlyph)
            throw new ArgumentException($"{nameof(startGlyph)} cannot be larger than {nameof(endGlyph)}");

        StringBuilder clipboard = new StringBuilder();
        for (int i = startGlyph; i <= endGlyph; i++)
        {
            var glyph = GetRenderGlyph(i);
            if (glyph.stringIndex >= 0)
                clipboard.Append(Root.String[glyph.stringIndex]);
        }

        return clipboard.ToString();
    }
}
