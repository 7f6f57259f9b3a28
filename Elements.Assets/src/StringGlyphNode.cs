/*
 * Represents an inline glyph tag that draws one glyph, chosen either by numeric index in the main
 * font or by name from the font set, and contributes no source characters. Parse pulls tint=,
 * index= and name= attributes out of the tag text. The constructor settles whether the glyph takes
 * tint. During layout, Shape reads and updates the kerning state shared through its ref
 * parameters. It applies inherited script-mode and size-filter adjustments and appends a single
 * glyph at the node's start index.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Elements.Core;

namespace Elements.Assets;

public class StringGlyphNode : StringRenderGlyphSegmentNode
{
    public uint GlyphId;
    public string GlyphName;
    public bool Tint;

    public bool IsNamedSprite { get; private set; }
    public override bool HasCharacters => false;
    public override char GetCharacter(int index) => throw new NotSupportedException();

    public StringGlyphNode(uint glyphId, string glyphName, int startIndex, bool? tint, StringContainerNode parent) : base(startIndex, parent)
    {
        GlyphId = glyphId;
        GlyphName = glyphName;
        // A null, empty or whitespace name means the glyph was chosen by index.
        IsNamedSprite = !string.IsNullOrWhiteSpace(GlyphName);

        // Determine whether the glyph is tintable
        if (tint != null)
        {
            Tint = tint.Value;
            return;
        }

        if (!IsNamedSprite)
        {
            // Index glyphs are always tintable
            Tint = true;
            return;
        }

        // Look up in font whether the glyph is tintable
        var fontSet = parent.GetFontSet(true);
        // When there is no font set, or the name is not found in it, the sprite is treated as not
        // tintable.
        if (fontSet != null && fontSet.GetGlyphByName(glyphName, out _, out var fontId, out var font))
            Tint = font.GetGlyphTintable(fontId);
        else
            Tint = false;
    }

    public override void GetRawString(StringBuilder str)
    {
        // do nothing
    }

    internal override void Shape(bool kerning, ref uint? lastGlyphId, ref FontX lastFont, ref float lastSize, List<ICharacterFilter> characterFilterCache, List<ISizeFilter> sizeFilterCache)
    {
        // Resets the segment first so that shaping again starts a fresh run instead of extending
        // the old one.
        ClearRenderGlyphs();

        float size = this.GetFontSize();

        var fontSet = this.GetFontSet(false);
        // Both early exits happen before the size filter cache is filled, so skipping the Clear at
        // the end leaves the shared cache empty as the next node expects.
        if (fontSet == null)
            return;

        GlyphMetrics glyphMetrics;
        FontX font;
        if (!string.IsNullOrWhiteSpace(GlyphName))
        {
            // The boolean result is ignored; only the null check on glyphMetrics below decides
            // whether a glyph is appended.
            fontSet.GetGlyphByName(GlyphName, out glyphMetrics, out _, out font);
        }
        else
        {
            font = fontSet.MainFont;
            glyphMetrics = fontSet.MainFont.GetGlyphMetrics(GlyphId);
        }

        if (glyphMetrics == null)
            return;

        GetParentNodes(sizeFilterCache);
        float baseline = 0;
        this.AdjustSizeAndBaseline(ref size, ref baseline);

        foreach (var filter in sizeFilterCache)
            size = filter.FilterSize(size, StartIndex);

        // Dropping the previous glyph id stops a kerning pair from forming when kerning is off or
        // the font has changed.
        if (!kerning || font != lastFont)
            lastGlyphId = null;

        AppendGlyph(size, StartIndex, new float2(0, baseline), glyphMetrics, font, lastGlyphId);

        // Stores this glyph as the left side of the next kerning pair, across node boundaries.
        lastGlyphId = glyphMetrics.glyphId;
        lastSize = size;
        lastFont = font;
        sizeFilterCache.Clear();
    }

    /// <summary>
    /// Each attribute is found anywhere in the text, ignoring case. A valid non-negative index wins
    /// over a name. A tint value other than true or false leaves tint unset, so the constructor
    /// decides. For example, "tint=false index=3" yields glyph 3, untinted. Text containing none of
    /// the attributes returns null.
    /// </summary>
    public static StringGlyphNode? Parse(ReadOnlySpan<char> parameter, int startIndex, StringContainerNode? parent)
    {
        bool? tint = null;

        // Parse tint attribute
        var tintAttributeName = "tint=".AsSpan();
        var tintIndex = parameter.IndexOf(tintAttributeName, StringComparison.InvariantCultureIgnoreCase);
        if (tintIndex >= 0)
        {
            var tintValueSpan = parameter.Slice(tintIndex + tintAttributeName.Length);
            tintValueSpan = ExtractRawParameter(tintValueSpan);

            if (tintValueSpan.Equals("true".AsSpan(), StringComparison.InvariantCultureIgnoreCase))
                tint = true;
            else if (tintValueSpan.Equals("false".AsSpan(), StringComparison.InvariantCultureIgnoreCase))
                tint = false;
        }

        // Parse index parameter
        var indexParamName = "index=".AsSpan();
        var indexIndex = parameter.IndexOf(indexParamName, StringComparison.InvariantCultureIgnoreCase);
        if (indexIndex >= 0)
        {
            var indexValueSpan = parameter.Slice(indexIndex + indexParamName.Length);
            
            if (CharSpanParser.TryParseInteger(indexValueSpan, out var index) && index >= 0)
            {
                return new StringGlyphNode((uint)index, null, startIndex, tint, parent);
            }
        }

        // Parse name parameter
        var nameParamName = "name=".AsSpan();
        var nameIndex = parameter.IndexOf(nameParamName, StringComparison.InvariantCultureIgnoreCase);
        if (nameIndex >= 0)
        {
            var nameValueSpan = parameter.Slice(nameIndex + nameParamName.Length);
            nameValueSpan = ExtractRawParameter(nameValueSpan);
            return new StringGlyphNode(0, nameValueSpan.ToString(), startIndex, tint, parent);
        }

        // no parameter found
        return null;
    }

    public override string ToString() => $"GlyphId: {GlyphId}, GlyphName: {GlyphName}, Tintable: {Tint}";
}
