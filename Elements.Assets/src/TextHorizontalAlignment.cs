namespace Elements.Assets;

/// <summary>
/// Where each line of text sits across the layout width.
/// </summary>
public enum TextHorizontalAlignment
{
	Left,
	Center,
	Right,
	/// <summary>
	/// Starts at the left and widens the gaps between words so the line reaches the right edge.
	/// </summary>
	Justify
}
