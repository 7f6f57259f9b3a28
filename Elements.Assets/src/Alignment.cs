namespace Elements.Assets;

/// <summary>
/// A cell of a 3x3 grid, row first; TextRenderHelper splits it into its horizontal and vertical
/// parts.
/// </summary>
public enum Alignment
{
	TopLeft,
	TopMiddle,
	TopRight,
	MiddleLeft,
	MiddleMiddle,
	MiddleRight,
	BottomLeft,
	BottomMiddle,
	BottomRight
}
