namespace Elements.Assets;

/// <summary>
/// A markup node that changes the font size of the characters below it before they are shaped.
/// </summary>
public interface ISizeFilter
{
	/// <summary>
	/// Returns the size to shape the character at index (in the root string) with.
	/// </summary>
	float FilterSize(float size, int index);
}
