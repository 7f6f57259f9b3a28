/*
 * A tag that switches its content to superscript or subscript. AdjustSizeAndBaseline applies every
 * enclosing script-mode tag to a size and baseline.
 */
namespace Elements.Assets;

public class StringScriptModeNode : StringContainerNode
{
    public TextScriptMode Mode;

    public StringScriptModeNode(TextScriptMode mode, int startIndex, StringContainerNode? parent) : base(startIndex, parent)
    {
        Mode = mode;
    }
    public override StringContainerNode Clone(int startIndex, StringContainerNode? parent)
    {
        return new StringScriptModeNode(Mode, startIndex, parent);
    }
}

public static class StringSubSupScriptExtensions
{
    /// <summary>
    /// Recursing to the parent first applies outer tags before inner ones, each working on the size
    /// already halved by the outer tags. Size 20 under superscript moves the baseline by -10 and
    /// gives size 10. A nested superscript adds -5 more and gives size 5. A subscript at size 20
    /// moves the baseline by +4. Any mode, including ones matched by neither case, halves the size.
    /// </summary>
    public static void AdjustSizeAndBaseline(this StringNode node, ref float size, ref float baseLine)
    {
        if (node.Parent != null)
            AdjustSizeAndBaseline(node.Parent, ref size, ref baseLine);

        if (node is StringScriptModeNode scriptModeNode)
        {
            switch (scriptModeNode.Mode)
            {
                case TextScriptMode.Superscript:
                    baseLine -= size * 0.5f;
                    break;

                case TextScriptMode.Subscript:
                    baseLine += size * 0.2f;
                    break;
            }

            size *= 0.5f;
        }
    }
}
