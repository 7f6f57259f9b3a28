/*
 * Stands for a single line-break character at its start index. It reports '\n' as its only
 * character. During shaping it appends one empty glyph, so the break takes a layout slot with the
 * enclosing size and baseline.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Elements.Core;

namespace Elements.Assets;

public class StringLineBreakNode : StringRenderGlyphSegmentNode
{
    public StringLineBreakNode(int startIndex, StringContainerNode? parent) : base(startIndex, parent) { }

    public override bool HasCharacters => true;
    public override char GetCharacter(int index)
    {
        // The node covers exactly one position, so only StartIndex is valid.
        if (index != StartIndex)
            throw new ArgumentOutOfRangeException(nameof(index), $"Index: {index}, StartIndex: {StartIndex}, String: {Root?.String}, Size: {Root?.Size}, Bounds: {Root?.BoundsSize}");

        return '\n';
    }

    /// <summary>
    /// Writes a line break into the raw text in place of the tag.
    /// </summary>
    public override void GetRawString(StringBuilder str) => str.AppendLine();

    internal override void Shape(bool kerning, ref uint? lastGlyphId, ref FontX lastFont, ref float lastSize, List<ICharacterFilter> characterFilterCache, List<ISizeFilter> sizeFilterCache)
    {
        // determine font size and baseline
        float nodeSize = this.GetFontSize();
        var fontSet = this.GetFontSet(false);
        float size = nodeSize;
        GetParentNodes(sizeFilterCache);
        float baseline = 0;
        this.AdjustSizeAndBaseline(ref size, ref baseline);

        var glyphMetrics = StringRenderTree.EMPTY_GLYPH;
        var font = fontSet.MainFont;

        // Clearing the glyph id stops kerning across the break. Note that the glyph is appended
        // with the size before script-mode scaling, while lastSize records the scaled size.
        lastGlyphId = null;
        lastSize = size;
        AppendGlyph(nodeSize, StartIndex, new float2(0, baseline), glyphMetrics, font, lastGlyphId);
        sizeFilterCache.Clear();
    }
}
