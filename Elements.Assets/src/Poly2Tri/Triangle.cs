namespace Elements.Assets.Poly2Tri;

/// <summary>
/// A triangle of the triangulation, its points in counter-clockwise order. Neighbors[i],
/// ConstrainedEdge[i] and DelaunayEdge[i] all refer to the edge opposite Points[i].
/// </summary>
public class Triangle
{
	public readonly TriPoint[] Points = new TriPoint[3];

	internal readonly Triangle[] Neighbors = new Triangle[3];

	/// <summary>
	/// Edges that belong to the outline or a hole. The triangulation never flips them and the
	/// final flood fill stops at them.
	/// </summary>
	internal readonly bool[] ConstrainedEdge = new bool[3];

	/// <summary>
	/// Edges already known to be legal during one legalization, so it does not recurse over them.
	/// </summary>
	internal readonly bool[] DelaunayEdge = new bool[3];

	/// <summary>
	/// Set on the triangles that lie inside the outline and outside every hole.
	/// </summary>
	internal bool IsInterior;

	public Triangle(TriPoint a, TriPoint b, TriPoint c)
	{
		Points[0] = a;
		Points[1] = b;
		Points[2] = c;
	}

	/// <summary>
	/// The slot of the point (by reference), or -1.
	/// </summary>
	public int IndexOf(TriPoint p)
	{
		if (ReferenceEquals(Points[0], p)) return 0;
		if (ReferenceEquals(Points[1], p)) return 1;
		if (ReferenceEquals(Points[2], p)) return 2;
		return -1;
	}

	public bool Contains(TriPoint p) => IndexOf(p) >= 0;

	public bool Contains(TriPoint p, TriPoint q) => Contains(p) && Contains(q);

	/// <summary>
	/// The slot opposite the edge p-q, or -1 if the triangle has no such edge.
	/// </summary>
	internal int EdgeIndex(TriPoint p, TriPoint q)
	{
		int a = IndexOf(p);
		int b = IndexOf(q);
		if (a < 0 || b < 0 || a == b) return -1;
		return 3 - a - b;
	}

	/// <summary>The point after p going counter-clockwise.</summary>
	internal TriPoint PointCCW(TriPoint p) => Points[(IndexOf(p) + 1) % 3];

	/// <summary>The point after p going clockwise.</summary>
	internal TriPoint PointCW(TriPoint p) => Points[(IndexOf(p) + 2) % 3];

	// The edge from p to its counter-clockwise point lies opposite p's clockwise point, and the
	// other way round.
	private int CCWEdge(TriPoint p) => (IndexOf(p) + 2) % 3;

	private int CWEdge(TriPoint p) => (IndexOf(p) + 1) % 3;

	internal Triangle NeighborCCW(TriPoint p) => Neighbors[CCWEdge(p)];

	internal Triangle NeighborCW(TriPoint p) => Neighbors[CWEdge(p)];

	internal Triangle NeighborAcross(TriPoint p) => Neighbors[IndexOf(p)];

	internal bool GetConstrainedEdgeCCW(TriPoint p) => ConstrainedEdge[CCWEdge(p)];

	internal bool GetConstrainedEdgeCW(TriPoint p) => ConstrainedEdge[CWEdge(p)];

	internal void SetConstrainedEdgeCCW(TriPoint p, bool value) => ConstrainedEdge[CCWEdge(p)] = value;

	internal void SetConstrainedEdgeCW(TriPoint p, bool value) => ConstrainedEdge[CWEdge(p)] = value;

	internal bool GetDelaunayEdgeCCW(TriPoint p) => DelaunayEdge[CCWEdge(p)];

	internal bool GetDelaunayEdgeCW(TriPoint p) => DelaunayEdge[CWEdge(p)];

	internal void SetDelaunayEdgeCCW(TriPoint p, bool value) => DelaunayEdge[CCWEdge(p)] = value;

	internal void SetDelaunayEdgeCW(TriPoint p, bool value) => DelaunayEdge[CWEdge(p)] = value;

	/// <summary>
	/// The point of t that is not on the edge t shares with this triangle, given p, the point of
	/// this triangle opposite that edge.
	/// </summary>
	internal TriPoint OppositePoint(Triangle t, TriPoint p) => PointCW(t.PointCW(p));

	/// <summary>
	/// Links both triangles as neighbours if they share an edge.
	/// </summary>
	internal void MarkNeighbor(Triangle t)
	{
		for (int i = 0; i < 3; i++)
		{
			var p = Points[(i + 1) % 3];
			var q = Points[(i + 2) % 3];
			int j = t.EdgeIndex(p, q);
			if (j >= 0)
			{
				Neighbors[i] = t;
				t.Neighbors[j] = this;
				return;
			}
		}
	}

	internal void ClearNeighbors()
	{
		Neighbors[0] = Neighbors[1] = Neighbors[2] = null;
	}

	internal void ClearDelaunayEdges()
	{
		DelaunayEdge[0] = DelaunayEdge[1] = DelaunayEdge[2] = false;
	}

	internal void MarkConstrainedEdge(int index) => ConstrainedEdge[index] = true;

	internal void MarkConstrainedEdge(TriPoint p, TriPoint q)
	{
		int i = EdgeIndex(p, q);
		if (i >= 0) ConstrainedEdge[i] = true;
	}

	/// <summary>
	/// Turns the triangle about point o so that n takes the place of the point counter-clockwise
	/// of o: (o, a, b) becomes (b, o, n), still counter-clockwise. Used when the edge shared with
	/// a neighbour is flipped, with n that neighbour's opposite point. b takes o's slot, so the new
	/// edge o-n sits in the slot of the old shared edge and inherits its (unconstrained) flags.
	/// </summary>
	internal void Rotate(TriPoint o, TriPoint n)
	{
		int i = IndexOf(o);
		var b = PointCW(o);
		Points[i] = b;
		Points[(i + 1) % 3] = o;
		Points[(i + 2) % 3] = n;
	}

	public override string ToString() => $"({Points[0]}, {Points[1]}, {Points[2]})";
}
