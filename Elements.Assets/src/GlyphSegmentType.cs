namespace Elements.Assets;

/// <summary>
/// The kind of curve a GlyphSegment draws from the previous point to its own.
/// </summary>
public enum GlyphSegmentType
{
	/// <summary>A straight line.</summary>
	Line,
	/// <summary>A quadratic Bezier curve with one control point.</summary>
	Conic,
	/// <summary>A cubic Bezier curve with two control points.</summary>
	Cubic
}
