/*
 * A container node carrying no data; Clone only recreates it with the new start index and parent.
 */
namespace Elements.Assets;

public class StringCloseallBlockNode : StringContainerNode
{

    public StringCloseallBlockNode(int startIndex, StringContainerNode parent) : base(startIndex, parent)
    {
    }
    
    public override StringContainerNode Clone(int startIndex, StringContainerNode parent) => new StringCloseallBlockNode(startIndex, parent);
}
