using System;

namespace Elements.Assets.Poly2Tri;

/// <summary>
/// Sweep-line constrained Delaunay triangulation. A horizontal line moves up through the points
/// sorted by Y. Each point is joined to the advancing front below it (point event), the front is
/// kept smooth by filling holes and basins, each constrained edge ending at the point is forced
/// into the triangulation by flipping the triangles it crosses (edge event), and every new
/// triangle is legalized by edge flips until it meets the empty-circle rule. In the end the
/// triangles enclosed by the constrained edges are kept.
/// </summary>
internal static class Sweep
{
	private const double EPSILON = 1e-12;

	public static void Triangulate(SweepContext tcx)
	{
		tcx.InitTriangulation();
		tcx.CreateAdvancingFront();
		SweepPoints(tcx);
		FinalizePolygon(tcx);
	}

	private static void SweepPoints(SweepContext tcx)
	{
		for (int i = 1; i < tcx.Points.Count; i++)
		{
			var point = tcx.Points[i];
			var node = PointEvent(tcx, point);
			if (point.EdgeList == null) continue;
			foreach (var edge in point.EdgeList)
			{
				EdgeEvent(tcx, edge, node);
			}
		}
	}

	private static void FinalizePolygon(SweepContext tcx)
	{
		// The first real point on the front lies on the outline. Turning round it finds the
		// triangle just inside the outline, from which the inside is flooded.
		var node = tcx.Front.Head.Next;
		var p = node.Point;
		var t = node.Triangle;
		int guard = tcx.Map.Count + 3;
		while (t != null && !t.GetConstrainedEdgeCW(p))
		{
			t = t.NeighborCCW(p);
			if (--guard < 0) t = null;
		}
		if (t == null) throw new Exception("Triangulation failed: no triangle inside the outline was found");
		tcx.MeshClean(t);
	}

	#region Point event

	private static Node PointEvent(SweepContext tcx, TriPoint point)
	{
		var node = tcx.LocateNode(point);
		if (node == null || node.Next == null) throw new Exception($"Triangulation failed: {point} is outside the front");
		var newNode = NewFrontTriangle(tcx, point, node);

		// The point is never left of the node it was located on, so only the equal case needs
		// a fill of the node that would now be hidden.
		if (point.X <= node.Point.X + EPSILON) Fill(tcx, node);

		FillAdvancingFront(tcx, newNode);
		return newNode;
	}

	private static Node NewFrontTriangle(SweepContext tcx, TriPoint point, Node node)
	{
		var triangle = new Triangle(point, node.Point, node.Next.Point);
		triangle.MarkNeighbor(node.Triangle);
		tcx.AddToMap(triangle);

		var newNode = new Node(point);
		newNode.Next = node.Next;
		newNode.Prev = node;
		node.Next.Prev = newNode;
		node.Next = newNode;

		if (!Legalize(tcx, triangle)) tcx.MapTriangleToNodes(triangle);
		return newNode;
	}

	/// <summary>
	/// Closes the dip at the node with a triangle over its two neighbours and drops the node from
	/// the front.
	/// </summary>
	private static void Fill(SweepContext tcx, Node node)
	{
		var triangle = new Triangle(node.Prev.Point, node.Point, node.Next.Point);
		triangle.MarkNeighbor(node.Prev.Triangle);
		triangle.MarkNeighbor(node.Triangle);
		tcx.AddToMap(triangle);

		node.Prev.Next = node.Next;
		node.Next.Prev = node.Prev;

		if (!Legalize(tcx, triangle)) tcx.MapTriangleToNodes(triangle);
	}

	/// <summary>
	/// Fills the holes either side of a new node as long as they are narrower than a right
	/// angle, then a basin on its right if there is one.
	/// </summary>
	private static void FillAdvancingFront(SweepContext tcx, Node n)
	{
		var node = n.Next;
		while (node.Next != null)
		{
			if (!IsFillableHole(node)) break;
			Fill(tcx, node);
			node = node.Next;
		}

		node = n.Prev;
		while (node.Prev != null)
		{
			if (!IsFillableHole(node)) break;
			Fill(tcx, node);
			node = node.Prev;
		}

		if (n.Next != null && n.Next.Next != null)
		{
			if (BasinAngle(n) < Math.PI * 0.75) FillBasin(tcx, n);
		}
	}

	private static bool IsFillableHole(Node node)
	{
		double angle = HoleAngle(node);
		return angle <= Math.PI * 0.5 && angle >= -Math.PI * 0.5;
	}

	/// <summary>
	/// The signed angle at the node between its next and previous nodes.
	/// </summary>
	private static double HoleAngle(Node node)
	{
		double ax = node.Next.Point.X - node.Point.X;
		double ay = node.Next.Point.Y - node.Point.Y;
		double bx = node.Prev.Point.X - node.Point.X;
		double by = node.Prev.Point.Y - node.Point.Y;
		return Math.Atan2(ax * by - ay * bx, ax * bx + ay * by);
	}

	/// <summary>
	/// The slope from the node down to the node two places to its right.
	/// </summary>
	private static double BasinAngle(Node node)
	{
		double ax = node.Point.X - node.Next.Next.Point.X;
		double ay = node.Point.Y - node.Next.Next.Point.Y;
		return Math.Atan2(ay, ax);
	}

	private static void FillBasin(SweepContext tcx, Node node)
	{
		var basin = tcx.Basin;
		basin.LeftNode = Orient2d(node.Point, node.Next.Point, node.Next.Next.Point) == Orientation.CCW ? node.Next.Next : node.Next;

		// Down to the bottom of the basin.
		basin.BottomNode = basin.LeftNode;
		while (basin.BottomNode.Next != null && basin.BottomNode.Point.Y >= basin.BottomNode.Next.Point.Y)
		{
			basin.BottomNode = basin.BottomNode.Next;
		}
		if (basin.BottomNode == basin.LeftNode) return;

		// Up its right side.
		basin.RightNode = basin.BottomNode;
		while (basin.RightNode.Next != null && basin.RightNode.Point.Y < basin.RightNode.Next.Point.Y)
		{
			basin.RightNode = basin.RightNode.Next;
		}
		if (basin.RightNode == basin.BottomNode) return;

		basin.Width = basin.RightNode.Point.X - basin.LeftNode.Point.X;
		basin.LeftHighest = basin.LeftNode.Point.Y > basin.RightNode.Point.Y;

		FillBasinReq(tcx, basin.BottomNode);
	}

	private static void FillBasinReq(SweepContext tcx, Node node)
	{
		var basin = tcx.Basin;
		while (!IsShallow(basin, node))
		{
			Fill(tcx, node);

			if (node.Prev == basin.LeftNode && node.Next == basin.RightNode)
			{
				return;
			}
			else if (node.Prev == basin.LeftNode)
			{
				if (Orient2d(node.Point, node.Next.Point, node.Next.Next.Point) == Orientation.CW) return;
				node = node.Next;
			}
			else if (node.Next == basin.RightNode)
			{
				if (Orient2d(node.Point, node.Prev.Point, node.Prev.Prev.Point) == Orientation.CCW) return;
				node = node.Prev;
			}
			else
			{
				// Go on with the lower neighbour.
				node = node.Prev.Point.Y < node.Next.Point.Y ? node.Prev : node.Next;
			}
		}
	}

	/// <summary>
	/// A basin is shallow, and left alone, when it is wider than it is deep at the node.
	/// </summary>
	private static bool IsShallow(Basin basin, Node node)
	{
		float height = basin.LeftHighest ? basin.LeftNode.Point.Y - node.Point.Y : basin.RightNode.Point.Y - node.Point.Y;
		return basin.Width > height;
	}

	#endregion

	#region Edge event

	private static void EdgeEvent(SweepContext tcx, Edge edge, Node node)
	{
		tcx.EdgeEvent.ConstrainedEdge = edge;
		tcx.EdgeEvent.Right = edge.P.X > edge.Q.X;

		if (IsEdgeSideOfTriangle(node.Triangle, edge.P, edge.Q)) return;

		// Fill the front above the edge first so the triangles it crosses are all in place, then
		// flip them out of its way.
		FillEdgeEvent(tcx, edge, node);
		EdgeEvent(tcx, edge.P, edge.Q, node.Triangle, edge.Q);
	}

	private static void EdgeEvent(SweepContext tcx, TriPoint ep, TriPoint eq, Triangle triangle, TriPoint point)
	{
		while (true)
		{
			if (triangle == null) throw new Exception("Triangulation failed: the edge left the triangulation");
			if (IsEdgeSideOfTriangle(triangle, ep, eq)) return;

			var p1 = triangle.PointCCW(point);
			var o1 = Orient2d(eq, p1, ep);
			if (o1 == Orientation.Collinear)
			{
				// The edge runs through another point: it is constrained up to that point and
				// the rest is handled from there.
				if (!triangle.Contains(eq, p1)) throw new Exception("Triangulation failed: collinear points on a constrained edge");
				triangle.MarkConstrainedEdge(eq, p1);
				tcx.EdgeEvent.ConstrainedEdge.Q = p1;
				triangle = triangle.NeighborAcross(point);
				eq = p1;
				point = p1;
				continue;
			}

			var p2 = triangle.PointCW(point);
			var o2 = Orient2d(eq, p2, ep);
			if (o2 == Orientation.Collinear)
			{
				if (!triangle.Contains(eq, p2)) throw new Exception("Triangulation failed: collinear points on a constrained edge");
				triangle.MarkConstrainedEdge(eq, p2);
				tcx.EdgeEvent.ConstrainedEdge.Q = p2;
				triangle = triangle.NeighborAcross(point);
				eq = p2;
				point = p2;
				continue;
			}

			if (o1 == o2)
			{
				// Both points on one side: turn round the point towards the edge.
				triangle = o1 == Orientation.CW ? triangle.NeighborCCW(point) : triangle.NeighborCW(point);
				continue;
			}

			// This triangle crosses the edge.
			FlipEdgeEvent(tcx, ep, eq, triangle, point);
			return;
		}
	}

	/// <summary>
	/// If the triangle has the edge p-q, marks it constrained on both sides.
	/// </summary>
	private static bool IsEdgeSideOfTriangle(Triangle triangle, TriPoint ep, TriPoint eq)
	{
		int index = triangle.EdgeIndex(ep, eq);
		if (index == -1) return false;
		triangle.MarkConstrainedEdge(index);
		triangle.Neighbors[index]?.MarkConstrainedEdge(ep, eq);
		return true;
	}

	private static void FillEdgeEvent(SweepContext tcx, Edge edge, Node node)
	{
		if (tcx.EdgeEvent.Right) FillRightAboveEdgeEvent(tcx, edge, node);
		else FillLeftAboveEdgeEvent(tcx, edge, node);
	}

	private static void FillRightAboveEdgeEvent(SweepContext tcx, Edge edge, Node node)
	{
		while (node.Next.Point.X < edge.P.X)
		{
			// Is the next node below the edge?
			if (Orient2d(edge.Q, node.Next.Point, edge.P) == Orientation.CCW) FillRightBelowEdgeEvent(tcx, edge, node);
			else node = node.Next;
		}
	}

	private static void FillRightBelowEdgeEvent(SweepContext tcx, Edge edge, Node node)
	{
		while (node.Point.X < edge.P.X)
		{
			if (Orient2d(node.Point, node.Next.Point, node.Next.Next.Point) == Orientation.CCW)
			{
				FillRightConcaveEdgeEvent(tcx, edge, node);
				return;
			}
			// Convex: fill it, then look at the same node again.
			FillRightConvexEdgeEvent(tcx, edge, node);
		}
	}

	private static void FillRightConcaveEdgeEvent(SweepContext tcx, Edge edge, Node node)
	{
		while (true)
		{
			Fill(tcx, node.Next);
			if (ReferenceEquals(node.Next.Point, edge.P)) return;
			// Stop once the next node is above the edge or no longer concave.
			if (Orient2d(edge.Q, node.Next.Point, edge.P) != Orientation.CCW) return;
			if (Orient2d(node.Point, node.Next.Point, node.Next.Next.Point) != Orientation.CCW) return;
		}
	}

	private static void FillRightConvexEdgeEvent(SweepContext tcx, Edge edge, Node node)
	{
		while (true)
		{
			if (Orient2d(node.Next.Point, node.Next.Next.Point, node.Next.Next.Next.Point) == Orientation.CCW)
			{
				FillRightConcaveEdgeEvent(tcx, edge, node.Next);
				return;
			}
			// Convex again: go on to the right only while below the edge.
			if (Orient2d(edge.Q, node.Next.Next.Point, edge.P) != Orientation.CCW) return;
			node = node.Next;
		}
	}

	private static void FillLeftAboveEdgeEvent(SweepContext tcx, Edge edge, Node node)
	{
		while (node.Prev.Point.X > edge.P.X)
		{
			// Is the previous node below the edge?
			if (Orient2d(edge.Q, node.Prev.Point, edge.P) == Orientation.CW) FillLeftBelowEdgeEvent(tcx, edge, node);
			else node = node.Prev;
		}
	}

	private static void FillLeftBelowEdgeEvent(SweepContext tcx, Edge edge, Node node)
	{
		while (node.Point.X > edge.P.X)
		{
			if (Orient2d(node.Point, node.Prev.Point, node.Prev.Prev.Point) == Orientation.CW)
			{
				FillLeftConcaveEdgeEvent(tcx, edge, node);
				return;
			}
			FillLeftConvexEdgeEvent(tcx, edge, node);
		}
	}

	private static void FillLeftConcaveEdgeEvent(SweepContext tcx, Edge edge, Node node)
	{
		while (true)
		{
			Fill(tcx, node.Prev);
			if (ReferenceEquals(node.Prev.Point, edge.P)) return;
			if (Orient2d(edge.Q, node.Prev.Point, edge.P) != Orientation.CW) return;
			if (Orient2d(node.Point, node.Prev.Point, node.Prev.Prev.Point) != Orientation.CW) return;
		}
	}

	private static void FillLeftConvexEdgeEvent(SweepContext tcx, Edge edge, Node node)
	{
		while (true)
		{
			if (Orient2d(node.Prev.Point, node.Prev.Prev.Point, node.Prev.Prev.Prev.Point) == Orientation.CW)
			{
				FillLeftConcaveEdgeEvent(tcx, edge, node.Prev);
				return;
			}
			if (Orient2d(edge.Q, node.Prev.Prev.Point, edge.P) != Orientation.CW) return;
			node = node.Prev;
		}
	}

	/// <summary>
	/// Flips the triangles that cross the edge ep-eq, starting from t, which has point p on one
	/// side of it.
	/// </summary>
	private static void FlipEdgeEvent(SweepContext tcx, TriPoint ep, TriPoint eq, Triangle t, TriPoint p)
	{
		while (true)
		{
			var ot = t.NeighborAcross(p);
			if (ot == null) throw new Exception("Triangulation failed: a flip found no neighbouring triangle");
			var op = ot.OppositePoint(t, p);

			if (InScanArea(p, t.PointCCW(p), t.PointCW(p), op))
			{
				// The pair forms a convex quad: flip its diagonal.
				RotateTrianglePair(t, p, ot, op);
				tcx.MapTriangleToNodes(t);
				tcx.MapTriangleToNodes(ot);

				if (ReferenceEquals(p, eq) && ReferenceEquals(op, ep))
				{
					if (ReferenceEquals(eq, tcx.EdgeEvent.ConstrainedEdge.Q) && ReferenceEquals(ep, tcx.EdgeEvent.ConstrainedEdge.P))
					{
						t.MarkConstrainedEdge(ep, eq);
						ot.MarkConstrainedEdge(ep, eq);
						Legalize(tcx, t);
						Legalize(tcx, ot);
					}
					return;
				}

				var o = Orient2d(eq, op, ep);
				t = NextFlipTriangle(tcx, o, t, ot, p, op);
				continue;
			}

			// Not convex: look further along the edge for a point to flip towards.
			var newP = NextFlipPoint(ep, eq, ot, op);
			FlipScanEdgeEvent(tcx, ep, eq, t, ot, newP);
			EdgeEvent(tcx, ep, eq, t, p);
			return;
		}
	}

	/// <summary>
	/// After a flip, one of the two triangles no longer crosses the edge: it is legalized and the
	/// other one, still crossing, is returned.
	/// </summary>
	private static Triangle NextFlipTriangle(SweepContext tcx, Orientation o, Triangle t, Triangle ot, TriPoint p, TriPoint op)
	{
		if (o == Orientation.CCW)
		{
			int edgeIndex = ot.EdgeIndex(p, op);
			ot.DelaunayEdge[edgeIndex] = true;
			Legalize(tcx, ot);
			ot.ClearDelaunayEdges();
			return t;
		}

		int index = t.EdgeIndex(p, op);
		t.DelaunayEdge[index] = true;
		Legalize(tcx, t);
		t.ClearDelaunayEdges();
		return ot;
	}

	/// <summary>
	/// The point of ot to continue the scan with, on the side of the edge where op is not.
	/// </summary>
	private static TriPoint NextFlipPoint(TriPoint ep, TriPoint eq, Triangle ot, TriPoint op)
	{
		switch (Orient2d(eq, op, ep))
		{
			case Orientation.CW: return ot.PointCCW(op);
			case Orientation.CCW: return ot.PointCW(op);
			default: throw new Exception("Triangulation failed: a point lies on a constrained edge");
		}
	}

	/// <summary>
	/// Walks along the edge from a triangle that cannot be flipped yet until a point is found
	/// that makes a flippable quad with eq, and flips there.
	/// </summary>
	private static void FlipScanEdgeEvent(SweepContext tcx, TriPoint ep, TriPoint eq, Triangle flipTriangle, Triangle t, TriPoint p)
	{
		while (true)
		{
			var ot = t.NeighborAcross(p);
			if (ot == null) throw new Exception("Triangulation failed: a flip scan found no neighbouring triangle");
			var op = ot.OppositePoint(t, p);

			if (InScanArea(eq, flipTriangle.PointCCW(eq), flipTriangle.PointCW(eq), op))
			{
				// Flip with the new edge op-eq.
				FlipEdgeEvent(tcx, eq, op, ot, op);
				return;
			}

			p = NextFlipPoint(ep, eq, ot, op);
			t = ot;
		}
	}

	#endregion

	#region Legalization

	/// <summary>
	/// Flips the edges of the triangle whose opposite point lies inside its circumcircle, and
	/// recursively those of the flipped triangles. Returns whether any flip happened.
	/// </summary>
	private static bool Legalize(SweepContext tcx, Triangle t)
	{
		for (int i = 0; i < 3; i++)
		{
			if (t.DelaunayEdge[i]) continue;
			var ot = t.Neighbors[i];
			if (ot == null) continue;

			var p = t.Points[i];
			var op = ot.OppositePoint(t, p);
			int oi = ot.IndexOf(op);

			// A constrained edge, or one already legal in this recursion, stays.
			if (ot.ConstrainedEdge[oi] || ot.DelaunayEdge[oi])
			{
				t.ConstrainedEdge[i] = ot.ConstrainedEdge[oi];
				continue;
			}

			if (!InCircle(p, t.PointCCW(p), t.PointCW(p), op)) continue;

			// The new edge is legal; keep the recursion from flipping it back.
			t.DelaunayEdge[i] = true;
			ot.DelaunayEdge[oi] = true;

			RotateTrianglePair(t, p, ot, op);

			if (!Legalize(tcx, t)) tcx.MapTriangleToNodes(t);
			if (!Legalize(tcx, ot)) tcx.MapTriangleToNodes(ot);

			t.DelaunayEdge[i] = false;
			ot.DelaunayEdge[oi] = false;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Flips the edge shared by t and ot, with p and op their points opposite it. The edge flags
	/// and neighbours around the quad move with the edges they belong to.
	/// </summary>
	private static void RotateTrianglePair(Triangle t, TriPoint p, Triangle ot, TriPoint op)
	{
		var n1 = t.NeighborCCW(p);
		var n2 = t.NeighborCW(p);
		var n3 = ot.NeighborCCW(op);
		var n4 = ot.NeighborCW(op);

		bool ce1 = t.GetConstrainedEdgeCCW(p);
		bool ce2 = t.GetConstrainedEdgeCW(p);
		bool ce3 = ot.GetConstrainedEdgeCCW(op);
		bool ce4 = ot.GetConstrainedEdgeCW(op);

		bool de1 = t.GetDelaunayEdgeCCW(p);
		bool de2 = t.GetDelaunayEdgeCW(p);
		bool de3 = ot.GetDelaunayEdgeCCW(op);
		bool de4 = ot.GetDelaunayEdgeCW(op);

		t.Rotate(p, op);
		ot.Rotate(op, p);

		ot.SetDelaunayEdgeCCW(p, de1);
		t.SetDelaunayEdgeCW(p, de2);
		t.SetDelaunayEdgeCCW(op, de3);
		ot.SetDelaunayEdgeCW(op, de4);

		ot.SetConstrainedEdgeCCW(p, ce1);
		t.SetConstrainedEdgeCW(p, ce2);
		t.SetConstrainedEdgeCCW(op, ce3);
		ot.SetConstrainedEdgeCW(op, ce4);

		t.ClearNeighbors();
		ot.ClearNeighbors();
		if (n1 != null) ot.MarkNeighbor(n1);
		if (n2 != null) t.MarkNeighbor(n2);
		if (n3 != null) t.MarkNeighbor(n3);
		if (n4 != null) ot.MarkNeighbor(n4);
		t.MarkNeighbor(ot);
	}

	#endregion

	#region Predicates

	private static Orientation Orient2d(TriPoint pa, TriPoint pb, TriPoint pc)
	{
		double detLeft = ((double)pa.X - pc.X) * ((double)pb.Y - pc.Y);
		double detRight = ((double)pa.Y - pc.Y) * ((double)pb.X - pc.X);
		double val = detLeft - detRight;
		if (val > -EPSILON && val < EPSILON) return Orientation.Collinear;
		return val > 0 ? Orientation.CCW : Orientation.CW;
	}

	/// <summary>
	/// Whether pd lies inside the circle through pa, pb and pc (counter-clockwise). Also false
	/// when pa-pb-pd-pc would not be a convex quad, as such a pair cannot be flipped.
	/// </summary>
	private static bool InCircle(TriPoint pa, TriPoint pb, TriPoint pc, TriPoint pd)
	{
		double adx = (double)pa.X - pd.X;
		double ady = (double)pa.Y - pd.Y;
		double bdx = (double)pb.X - pd.X;
		double bdy = (double)pb.Y - pd.Y;

		double oabd = adx * bdy - bdx * ady;
		if (oabd <= 0) return false;

		double cdx = (double)pc.X - pd.X;
		double cdy = (double)pc.Y - pd.Y;

		double ocad = cdx * ady - adx * cdy;
		if (ocad <= 0) return false;

		double alift = adx * adx + ady * ady;
		double blift = bdx * bdx + bdy * bdy;
		double clift = cdx * cdx + cdy * cdy;

		double det = alift * (bdx * cdy - cdx * bdy) + blift * ocad + clift * oabd;
		return det > 0;
	}

	/// <summary>
	/// Whether pd lies in the wedge at pa between pb and pc, where a flip of the pair is possible.
	/// </summary>
	private static bool InScanArea(TriPoint pa, TriPoint pb, TriPoint pc, TriPoint pd)
	{
		double oadb = ((double)pa.X - pb.X) * ((double)pd.Y - pb.Y) - ((double)pd.X - pb.X) * ((double)pa.Y - pb.Y);
		if (oadb >= -EPSILON) return false;
		double oadc = ((double)pa.X - pc.X) * ((double)pd.Y - pc.Y) - ((double)pd.X - pc.X) * ((double)pa.Y - pc.Y);
		if (oadc <= EPSILON) return false;
		return true;
	}

	#endregion
}
