namespace Elements.Assets.Poly2Tri;

/// <summary>
/// The turn that three points make, in that order.
/// </summary>
internal enum Orientation
{
	CW,
	CCW,
	Collinear
}
