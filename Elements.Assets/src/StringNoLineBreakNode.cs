/*
 * A parameterless tag for content that should not be line-broken. DisableLineBreaking returns true
 * when any ancestor below the root is such a tag.
 */
namespace Elements.Assets;

public class StringNoLineBreakNode : StringContainerNode
{
    public StringNoLineBreakNode(int startIndex, StringContainerNode? parent) : base(startIndex, parent)
    {
    }

    public override StringContainerNode Clone(int startIndex, StringContainerNode? parent)
    {
        return new StringNoLineBreakNode(startIndex, parent);
    }
}

public static class StringNoLineBreakExtensions
{
    public static bool DisableLineBreaking(this StringNode node) =>
        node switch
        {
            StringRenderTree => false,
            StringNoLineBreakNode => true,
            _ => DisableLineBreaking(node.Parent)
        };
}
