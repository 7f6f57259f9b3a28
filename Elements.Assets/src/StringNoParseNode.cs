/*
 * A tag that suspends markup parsing for its content. It has two modes: OpenClose when the tag has
 * no parameter, and Length when it carries a non-negative character count. The node refuses
 * out-of-order splits and accepts no nested container nodes.
 */
using System;

namespace Elements.Assets;

public class StringNoParseNode : StringContainerNode
{
    public enum Mode
    {
        OpenClose,
        Length
    }

    public Mode NoParseMode;
    public int NoParseLength;

    public StringNoParseNode(Mode noParseMode, int noParseLength, int startIndex, StringContainerNode? parent) : base(startIndex, parent)
    {
        NoParseMode = noParseMode;
        NoParseLength = noParseLength;
    }

    public override StringContainerNode Clone(int startIndex, StringContainerNode? parent)
    {
        return new StringNoParseNode(NoParseMode, NoParseLength, startIndex, parent);
    }

    public override bool AllowOutOfOrderSplit => false;
    public override bool IsValidNestedNode(StringContainerNode node)
    {
        return false;
    }

    /// <summary>
    /// The count is parsed with int.TryParse under the current culture. "5" gives Length mode with
    /// 5, and "-1" or "abc" return null.
    /// </summary>
    public static StringNoParseNode? Parse(ReadOnlySpan<char> parameter, int startIndex, StringContainerNode? parent)
    {
        if (parameter.Length == 0)
            return new StringNoParseNode(Mode.OpenClose, 0, startIndex, parent);

        // length
        if (int.TryParse(parameter.ToString(), out var length) && length >= 0)
            return new StringNoParseNode(Mode.Length, length, startIndex, parent);

        return null;
    }
}
