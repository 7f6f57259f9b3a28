/*
 * A highlight-colour tag parsed from a hex code. GetMarkColor returns the nearest enclosing mark
 * colour, or null once the walk reaches the root.
 */
using System;

namespace Elements.Assets;

using Elements.Core;

public class StringMarkNode : StringContainerNode
{
    public colorX MarkColor;

    public StringMarkNode(colorX markColor, int startIndex, StringContainerNode? parent) : base(startIndex, parent)
    {
        MarkColor = markColor;
    }

    public override StringContainerNode Clone(int startIndex, StringContainerNode? parent)
    {
        return new StringMarkNode(MarkColor, startIndex, parent);
    }

    public static StringMarkNode? Parse(ReadOnlySpan<char> parameter, int startIndex, StringContainerNode? parent)
    {
        if (parameter.Length == 0)
            return null;

        // Only text starting with '#' is tried, and a failed hex conversion returns null.
        if (parameter[0] == '#' && colorX.FromHexCode(parameter, out var markColor, 0.25f))
        {
            return new StringMarkNode(markColor, startIndex, parent);
        }

        return null;
    }
}

public static class StringMarkExtensions
{
    public static colorX? GetMarkColor(this StringNode node) =>
        node switch
        {
            StringRenderTree => null,
            StringMarkNode markNode => markNode.MarkColor,
            _ => GetMarkColor(node.Parent)
        };
}
