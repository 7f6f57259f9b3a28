namespace Elements.Assets;

/// <summary>
/// The format flags in force on a node, gathered by StringFormatExtensions.GetFontFormatting.
/// </summary>
public struct StringFormatting
{
	public bool bold;
	public bool italics;
	public bool underline;
	public bool strikethrough;
}
