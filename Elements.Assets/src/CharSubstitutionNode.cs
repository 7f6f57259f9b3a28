/*
 * Replaces each non-control character in its range with one fixed character, and leaves control
 * characters such as line breaks unchanged.
 */
namespace Elements.Assets;

public class CharSubstitutionNode : StringContainerNode, ICharacterFilter
{
    public char Character;

    public CharSubstitutionNode(char character, int startIndex, StringContainerNode parent) : base(startIndex, parent)
    {
        Character = character;
    }
    
    public override StringContainerNode Clone(int startIndex, StringContainerNode parent) => new CharSubstitutionNode(Character, startIndex, parent);
    
    /// <summary>
    /// Example: with Character '*', "ab\n" becomes "**\n".
    /// </summary>
    public char FilterCharacter(char ch, int index) => char.IsControl(ch) ? ch : Character;
}
