/*
 * A leaf node covering a run of the root string, Length characters from StartIndex. It shapes each
 * character into one glyph. Shape gathers ancestor filters once. Then, for each character, it
 * applies the size and character filters, handles tab and newline specially, and drops other
 * control characters. It joins surrogate pairs into one codepoint, looks the codepoint up in the
 * font set, and appends the glyph. Kerning state flows in and out through the ref parameters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Elements.Core;

namespace Elements.Assets;

public class StringSegmentNode : StringRenderGlyphSegmentNode
{
    public int Length { get; private set; }
    public override bool HasCharacters => true;
    public override char GetCharacter(int index) => Root.String[index];

    public StringSegmentNode(int startIndex, int length, StringContainerNode parent) : base(startIndex, parent)
    {
        Length = length;
        // The discarded ToString call runs Substring over the range, which throws if the range
        // falls outside the root string.
        ToString();

        ClearRenderGlyphs();
    }

    internal override void Shape(bool kerning, ref uint? lastGlyphId, ref FontX lastFont, ref float lastSize, List<ICharacterFilter> characterFilterCache, List<ISizeFilter> sizeFilterCache)
    {
        ClearRenderGlyphs();

        // determine font size and baseline
        float nodeSize = this.GetFontSize();
        var fontSet = this.GetFontSet(false);

        GetParentNodes(characterFilterCache);
        GetParentNodes(sizeFilterCache);
        float baseline = 0;
        // Script-mode scaling and baseline are applied once per node, and each character's size
        // filters start from that scaled size.
        this.AdjustSizeAndBaseline(ref nodeSize, ref baseline);

        for (int i = 0; i < Length; i++)
        {
            float size = nodeSize;

            char origChar = this[i];
            var character = origChar;

            // apply size filter
            foreach (var sizeFilter in sizeFilterCache)
                size = sizeFilter.FilterSize(size, StartIndex + i);

            // apply character filter
            foreach (var characterFilter in characterFilterCache)
                character = characterFilter.FilterCharacter(character, StartIndex + i);

            GlyphMetrics glyphMetrics;
            FontX font;

            bool charIsSurrogate = false;

            switch (character)
            {
                // A tab becomes the tiny placeholder glyph from the main font and breaks kerning.
                case '\t':
                    glyphMetrics = StringRenderTree.TINY_GLYPH;
                    font = fontSet.MainFont;
                    lastGlyphId = null;
                    break;

                case '\n':
                    glyphMetrics = StringRenderTree.EMPTY_GLYPH;
                    font = fontSet.MainFont;
                    lastGlyphId = null;
                    // A newline records the node size before any size filter, rather than the
                    // filtered size.
                    lastSize = nodeSize;
                    break;

                default:
                    // Ignore other control characters
                    if (char.IsControl(character) && character != '\t')
                        continue;

                    uint codepoint;
                    // A pair is joined only when the raw next character is a low surrogate and
                    // still is after filtering. Then the pair is looked up as one codepoint, for
                    // example D83D DE00 gives U+1F600, and i is advanced past the low half below.
                    // Otherwise the high surrogate is looked up alone, and the next character gets
                    // its own iteration.
                    if (char.IsHighSurrogate(character) && i + 1 < Length && char.IsLowSurrogate(this[i + 1]))
                    {
                        char next = this[i + 1];

                        // Filter next character
                        foreach (var characterFilter in characterFilterCache)
                            next = characterFilter.FilterCharacter(next, StartIndex + i + 1);

                        if (char.IsLowSurrogate(next))
                        {
                            codepoint = (uint)char.ConvertToUtf32(character, next);
                            charIsSurrogate = true;
                        }
                        else
                        {
                            codepoint = character;
                        }
                    }
                    else
                    {
                        codepoint = character;
                    }

                    fontSet.GetGlyphByUnicode(codepoint, out glyphMetrics, out font);

                    // A character with no glyph in the font set adds nothing and leaves the
                    // kerning state untouched.
                    if (glyphMetrics == null)
                        continue;

                    break;
            }

            if (!kerning || font != lastFont)
                lastGlyphId = null;

            // A surrogate pair is placed at the high surrogate's position, with the size filtered
            // for that position.
            AppendGlyph(size, StartIndex + i, new float2(0, baseline), glyphMetrics, font, lastGlyphId);

            lastGlyphId = glyphMetrics.glyphId;
            lastSize = size;
            lastFont = font;

            if (charIsSurrogate)
                i++;
        }
        // Empties the shared caches so the next node starts with none of this node's filters.
        characterFilterCache.Clear();
        sizeFilterCache.Clear();
    }

    public override string ToString() => Root.String.Substring(StartIndex, Length);
    public override void GetRawString(StringBuilder str) => str.Append(Root.String, StartIndex, Length);

    /// <summary>
    /// The index is relative to the segment, so 0 reads Root.String[StartIndex].
    /// </summary>
    public char this[int index]
    {
        get
        {
            if (index < 0 || index >= Length)
                throw new ArgumentOutOfRangeException(nameof(index));

            return Root.String[StartIndex + index];
        }
    }
}
