namespace Elements.Assets;

/// <summary>
/// Where the block of lines sits across the layout height.
/// </summary>
public enum TextVerticalAlignment
{
	Top,
	Middle,
	Bottom
}
