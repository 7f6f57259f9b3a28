/*
 * Lets a span of text switch font by name or by index. Parse creates the node, ResolveFont looks
 * up the FontSet through the root, and GetFontSet walks up to the nearest resolved font node or
 * the root's main set.
 */
using System;
using Elements.Assets;
using Elements.Core;

namespace Elements.Assets;

public class StringFontNode : StringContainerNode
{
    /// <summary>
    /// One constructor sets FontName, the other FontIndex; Clone and ResolveFont prefer the name
    /// whenever it is non-null.
    /// </summary>
    public string FontName { get; private set; } = null;
    public int FontIndex { get; private set; } = -1;
    
    public FontSet FontSet { get; private set; }
    
    public StringFontNode(string fontName, int startIndex, StringContainerNode parent) : base(startIndex, parent)
    {
        FontName = fontName;
    }

    public StringFontNode(int fontIndex, int startIndex, StringContainerNode parent) : base(startIndex, parent)
    {
        FontIndex = fontIndex;
    }

    public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
    {
        if (FontName != null) return new StringFontNode(FontName, startIndex, parent);
        return new StringFontNode(FontIndex, startIndex, parent);
    }

    /// <summary>
    /// Until this runs, FontSet stays null and GetFontSet passes over this node.
    /// </summary>
    public void ResolveFont()
    {
        if (FontName != null) FontSet = Root.GetFontSet(FontName);
        else FontSet = Root.GetFontSet(FontIndex);
    }

    public static StringFontNode Parse(ReadOnlySpan<char> parameter, int startIndex, StringContainerNode parent)
    {
        parameter = ExtractRawParameter(parameter, out bool isName);

        if (isName) return new StringFontNode(parameter.ToString(), startIndex, parent);
        // An unnamed parameter must parse as an integer index; anything else yields null.
        if (CharSpanParser.TryParseInteger(parameter, out int index)) return new StringFontNode(index, startIndex, parent);

        return null;
    }
}

public static class StringFontExtensions
{
    public static FontSet GetFontSet(this StringNode node, bool spriteFontSet = false)
    {
        if (node is StringRenderTree tree)
        {
            return spriteFontSet ? tree.MainSpriteFontSet : tree.MainFontSet;
        }

        if (node is StringFontNode fontNode)
        {
            // A resolved font node wins even when the sprite set was requested.
            if (fontNode.FontSet != null) return fontNode.FontSet;
        }
        else if (node is StringGlyphNode glyphNode)
        {
            // Once a named sprite glyph is passed, the root returns its sprite font set instead of
            // the main one.
            if(glyphNode.IsNamedSprite)
                spriteFontSet = true;
        }

        return GetFontSet(node.Parent, spriteFontSet);
    }
}
