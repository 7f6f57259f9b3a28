namespace Elements.Assets;

/// <summary>
/// A markup node that changes the characters below it before they are shaped.
/// </summary>
public interface ICharacterFilter
{
	/// <summary>
	/// Returns the character to shape in place of ch; index is its position in the root string.
	/// </summary>
	char FilterCharacter(char ch, int index);
}
