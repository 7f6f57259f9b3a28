using System;

namespace Elements.Assets.Poly2Tri;

/// <summary>
/// The advancing front of the sweep: a doubly linked list of nodes, ordered by X, along the upper
/// border of the triangles built so far. Head and Tail hold the two points added left and right
/// below the whole outline.
/// </summary>
internal class AdvancingFront
{
	public readonly Node Head;

	public readonly Node Tail;

	/// <summary>
	/// The node found by the previous look-up. Successive points lie close together, so searches
	/// start here.
	/// </summary>
	private Node _search;

	public AdvancingFront(Node head, Node tail)
	{
		Head = head;
		Tail = tail;
		_search = head;
	}

	/// <summary>
	/// The node whose X is at or left of x and whose next node is right of it.
	/// </summary>
	public Node LocateNode(float x)
	{
		var node = _search;
		if (x < node.Value)
		{
			while ((node = node.Prev) != null)
			{
				if (x >= node.Value)
				{
					_search = node;
					return node;
				}
			}
		}
		else
		{
			while ((node = node.Next) != null)
			{
				if (x < node.Value)
				{
					_search = node.Prev;
					return node.Prev;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// The node that holds the point itself, or null if the point is not on the front.
	/// </summary>
	public Node LocatePoint(TriPoint point)
	{
		float px = point.X;
		var node = _search;
		float nx = node.Point.X;

		if (px == nx)
		{
			// Two nodes can share an X for a short while, so the neighbours are checked as well.
			if (!ReferenceEquals(point, node.Point))
			{
				if (node.Prev != null && ReferenceEquals(point, node.Prev.Point)) node = node.Prev;
				else if (node.Next != null && ReferenceEquals(point, node.Next.Point)) node = node.Next;
				else node = Scan(point);
			}
		}
		else if (px < nx)
		{
			while ((node = node.Prev) != null && !ReferenceEquals(point, node.Point)) { }
		}
		else
		{
			while ((node = node.Next) != null && !ReferenceEquals(point, node.Point)) { }
		}

		if (node != null) _search = node;
		return node;
	}

	private Node Scan(TriPoint point)
	{
		for (var node = Head; node != null; node = node.Next)
		{
			if (ReferenceEquals(node.Point, point)) return node;
		}
		return null;
	}
}
