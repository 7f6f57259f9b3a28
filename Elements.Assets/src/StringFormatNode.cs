/*
 * Marks a span as bold, italic, underlined or struck through; GetFontFormatting collects these
 * flags from a node and all its ancestors, so nested spans combine.
 */
namespace Elements.Assets;

public class StringFormatNode : StringContainerNode
{
    public enum FormatType
    {
        Bold,
        Italics,
        Underline,
        Strikethrough
    }

    public readonly FormatType Type;

    public StringFormatNode(int startIndex, FormatType type, StringContainerNode parent) : base(startIndex, parent)
    {
        Type = type;
    }

    public override StringContainerNode Clone(int startIndex, StringContainerNode parent) => new StringFormatNode(startIndex, Type, parent);

    /// <summary>
    /// Prints the format name, for example "Bold".
    /// </summary>
    public override string ToString() => Type.ToString();
}


public static class StringFormatExtensions
{
    public static StringFormatting GetFontFormatting(this StringNode node)
    {
        // Starts with every flag off.
        StringFormatting formatting = default;
        GetFontFormatting(node, ref formatting);
        return formatting;
    }

    public static void GetFontFormatting(this StringNode node, ref StringFormatting formatting)
    {
        if (node is StringFormatNode formatNode)
        {
            switch (formatNode.Type)
            {
                case StringFormatNode.FormatType.Bold:
                    // Flags are only ever set, never cleared, so bold inside underline yields
                    // both.
                    formatting.bold |= true;
                    break;
                case StringFormatNode.FormatType.Italics:
                    formatting.italics |= true;
                    break;
                case StringFormatNode.FormatType.Underline:
                    formatting.underline |= true;
                    break;
                case StringFormatNode.FormatType.Strikethrough:
                    formatting.strikethrough |= true;
                    break;
            }
        }

        // Recursion stops at the node with no parent.
        if (node.Parent != null) GetFontFormatting(node.Parent, ref formatting);
    }
}
