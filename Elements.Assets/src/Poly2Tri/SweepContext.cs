using System;
using System.Collections.Generic;

namespace Elements.Assets.Poly2Tri;

/// <summary>
/// The state of one triangulation: the points sorted for the sweep, every triangle made, the
/// advancing front and the event being handled.
/// </summary>
internal class SweepContext
{
	/// <summary>
	/// How far, relative to the extent of the points, the two helper points sit outside them.
	/// </summary>
	private const float ALPHA = 0.3f;

	public readonly List<TriPoint> Points = new List<TriPoint>();

	/// <summary>
	/// Every triangle made, including those outside the outline or inside holes.
	/// </summary>
	public readonly List<Triangle> Map = new List<Triangle>();

	/// <summary>
	/// The triangles inside the outline and outside the holes, filled in at the end.
	/// </summary>
	public readonly List<Triangle> Triangles = new List<Triangle>();

	public readonly Basin Basin = new Basin();

	public readonly EdgeEvent EdgeEvent = new EdgeEvent();

	public AdvancingFront Front;

	/// <summary>
	/// The helper points below the outline, left (Tail) and right (Head) of it.
	/// </summary>
	public TriPoint Head;

	public TriPoint Tail;

	/// <summary>
	/// Adds a closed polyline: its points, and the constrained edges joining each point to the
	/// next and the last to the first.
	/// </summary>
	public void AddPolyline(List<TriPoint> polyline)
	{
		for (int i = 0; i < polyline.Count; i++)
		{
			var j = i < polyline.Count - 1 ? i + 1 : 0;
			// The edge registers itself with its upper point.
			new Edge(polyline[i], polyline[j]);
		}
		Points.AddRange(polyline);
	}

	public void InitTriangulation()
	{
		float xmin = Points[0].X, xmax = Points[0].X, ymin = Points[0].Y, ymax = Points[0].Y;
		foreach (var p in Points)
		{
			if (p.X > xmax) xmax = p.X;
			if (p.X < xmin) xmin = p.X;
			if (p.Y > ymax) ymax = p.Y;
			if (p.Y < ymin) ymin = p.Y;
		}

		float dx = ALPHA * (xmax - xmin);
		float dy = ALPHA * (ymax - ymin);
		Head = new TriPoint(xmax + dx, ymin - dy);
		Tail = new TriPoint(xmin - dx, ymin - dy);

		// The sweep runs bottom to top, left to right within a row.
		Points.Sort((a, b) =>
		{
			int c = a.Y.CompareTo(b.Y);
			return c != 0 ? c : a.X.CompareTo(b.X);
		});
	}

	/// <summary>
	/// Starts the front with one triangle: the lowest point and the two helper points.
	/// </summary>
	public void CreateAdvancingFront()
	{
		var triangle = new Triangle(Points[0], Tail, Head);
		Map.Add(triangle);

		var head = new Node(triangle.Points[1], triangle);
		var middle = new Node(triangle.Points[0], triangle);
		var tail = new Node(triangle.Points[2]);

		head.Next = middle;
		middle.Next = tail;
		middle.Prev = head;
		tail.Prev = middle;

		Front = new AdvancingFront(head, tail);
	}

	public Node LocateNode(TriPoint point) => Front.LocateNode(point.X);

	public void AddToMap(Triangle triangle) => Map.Add(triangle);

	/// <summary>
	/// Points the front nodes that lie on a free edge of the triangle at it.
	/// </summary>
	public void MapTriangleToNodes(Triangle t)
	{
		for (int i = 0; i < 3; i++)
		{
			if (t.Neighbors[i] == null)
			{
				var node = Front.LocatePoint(t.PointCW(t.Points[i]));
				if (node != null) node.Triangle = t;
			}
		}
	}

	/// <summary>
	/// Collects the triangles reachable from the given one without crossing a constrained edge.
	/// </summary>
	public void MeshClean(Triangle start)
	{
		var stack = new Stack<Triangle>();
		stack.Push(start);
		while (stack.Count > 0)
		{
			var t = stack.Pop();
			if (t == null || t.IsInterior) continue;
			t.IsInterior = true;
			Triangles.Add(t);
			for (int i = 0; i < 3; i++)
			{
				if (!t.ConstrainedEdge[i]) stack.Push(t.Neighbors[i]);
			}
		}
	}
}
