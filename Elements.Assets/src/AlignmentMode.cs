namespace Elements.Assets;

/// <summary>
/// What the height of a block of lines is measured from.
/// </summary>
public enum AlignmentMode
{
	/// <summary>
	/// From the top line's highest glyph to the bottom line's lowest glyph.
	/// </summary>
	Geometric,
	/// <summary>
	/// From one line height above the top baseline down to the bottom baseline.
	/// </summary>
	LineBased
}
