namespace Elements.Assets;

/// <summary>
/// How StringCapitalizationNode changes the case of the characters below it.
/// </summary>
public enum CapitalizationMode
{
	Lowercase,
	Uppercase,
	/// <summary>
	/// Upper case throughout, with letters that were lower case drawn at 75% size.
	/// </summary>
	SmallCaps
}
