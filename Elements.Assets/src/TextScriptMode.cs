namespace Elements.Assets;

/// <summary>
/// Baseline placement of text; superscript and subscript also halve the size.
/// </summary>
public enum TextScriptMode
{
	Normal,
	Superscript,
	Subscript
}
