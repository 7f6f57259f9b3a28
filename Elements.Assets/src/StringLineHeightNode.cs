/*
 * A tag that sets the line height to a fraction given as a whole-number percentage. GetLineHeight
 * walks up the parents to the nearest such tag, or to the root render tree's LineHeight.
 */
using System;

namespace Elements.Assets;

using Elements.Core;

public class StringLineHeightNode : StringContainerNode
{
    public float Height;

    public StringLineHeightNode(float height, int startIndex, StringContainerNode? parent) : base(startIndex, parent)
    {
        Height = height;
    }

    public override StringContainerNode Clone(int startIndex, StringContainerNode? parent) => new StringLineHeightNode(Height, startIndex, parent);

    /// <summary>
    /// The text must end in '%' and hold an integer before it. "150%" gives 1.5, while "1.5%" and
    /// "150" return null.
    /// </summary>
    public static StringLineHeightNode? Parse(ReadOnlySpan<char> parameter, int startIndex, StringContainerNode? parent)
    {
        if (parameter.Length == 0)
            return null;

        if (parameter[^1] != '%')
            return null;

        parameter = parameter.Slice(0, parameter.Length - 1);
        if (CharSpanParser.TryParseInteger(parameter, out var d))
            return new StringLineHeightNode(d * 0.01f, startIndex, parent);

        return null;
    }
}

public static class StringLineHeightExtensions
{
    public static float GetLineHeight(this StringNode node) =>
        node switch
        {
            StringRenderTree node_ => node_.LineHeight,
            StringLineHeightNode node_ => node_.Height,
            _ => GetLineHeight(node.Parent)
        };
}
