/*
 * Pairs a constrained edge with a boolean Right flag.
 */
namespace Elements.Assets.Poly2Tri;

internal class EdgeEvent
{
	public Edge ConstrainedEdge;

	public bool Right;
}
