/*
 * Lets a span of text override horizontal alignment. Parse turns a keyword into a node, and
 * GetHorizontalAlignment walks up to the nearest override or falls back to the render tree's
 * alignment.
 */
using System;
using Elements.Assets;

namespace Elements.Assets;

public class StringAlignmentNode : StringContainerNode
{
    public TextHorizontalAlignment Alignment;

    public StringAlignmentNode(TextHorizontalAlignment alignment, int startIndex, StringContainerNode parent) : base(startIndex, parent)
    {
        Alignment = alignment;
    }
    
    public override StringContainerNode Clone(int startIndex, StringContainerNode parent) => new StringAlignmentNode(Alignment, startIndex, parent);

    public static StringAlignmentNode Parse(ReadOnlySpan<char> parameter, int startIndex, StringContainerNode parent)
    {
        parameter = ExtractRawParameter(parameter);

        if (IsParameter(parameter, "left")) return new StringAlignmentNode(TextHorizontalAlignment.Left, startIndex, parent);
        if (IsParameter(parameter, "right")) return new StringAlignmentNode(TextHorizontalAlignment.Right, startIndex, parent);
        if (IsParameter(parameter, "center")) return new StringAlignmentNode(TextHorizontalAlignment.Center, startIndex, parent);
        if (IsParameter(parameter, "justify")) return new StringAlignmentNode(TextHorizontalAlignment.Justify, startIndex, parent);

        // Any other keyword yields null rather than a node.
        return null;
    }

    /// <summary>
    /// Case-insensitive, so "Center" and "CENTER" both match.
    /// </summary>
    private static bool IsParameter(ReadOnlySpan<char> parameter, string name) => parameter.Equals(name, StringComparison.InvariantCultureIgnoreCase);
}

public static class StringAlignmentExtensions
{
    /// <summary>
    /// isOverride is true only when a StringAlignmentNode is met before the root; the parent chain
    /// must end at a StringRenderTree for the walk to stop.
    /// </summary>
    public static TextHorizontalAlignment GetHorizontalAlignment(this StringNode node, out bool isOverride)
    {
        if (node is StringRenderTree tree)
        {
            isOverride = false;
            return tree.HorizontalAlignment;
        }

        if (node is StringAlignmentNode colorNode)
        {
            isOverride = true;
            return colorNode.Alignment;
        }

        return GetHorizontalAlignment(node.Parent, out isOverride);
    }
}
