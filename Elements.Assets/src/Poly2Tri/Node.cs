/*
 * A doubly linked node holding a point and an optional triangle, with Value copied from the
 * point's X.
 */
namespace Elements.Assets.Poly2Tri;

internal class Node
{
	public TriPoint Point;

	public Triangle Triangle;

	public Node Next;

	public Node Prev;

	public float Value;

	public Node(TriPoint p)
	{
		Point = p;
		Value = p.X;
	}

	public Node(TriPoint p, Triangle t)
	{
		Point = p;
		Triangle = t;
		Value = p.X;
	}
}
