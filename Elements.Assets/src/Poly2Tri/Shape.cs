using System.Collections.Generic;

namespace Elements.Assets.Poly2Tri;

/// <summary>
/// A closed outline, its points in order, with holes inside it. Triangulate fills the area
/// between the outline and the holes with constrained Delaunay triangles.
/// </summary>
public class Shape
{
	public readonly List<TriPoint> Points;

	public readonly List<Shape> Holes = new List<Shape>();

	public Shape(List<TriPoint> points)
	{
		Points = points;
	}

	/// <summary>
	/// Adds the triangles (counter-clockwise) to the list. The outline's and holes' edges all
	/// appear in the result. Throws if the outline or holes cross themselves or each other.
	/// </summary>
	public void Triangulate(List<Triangle> triangles)
	{
		var tcx = new SweepContext();
		ClearEdges(this);
		tcx.AddPolyline(Points);
		foreach (var hole in Holes)
		{
			tcx.AddPolyline(hole.Points);
		}
		Sweep.Triangulate(tcx);
		triangles.AddRange(tcx.Triangles);
	}

	/// <summary>
	/// Points keep their edges; a shape triangulated again starts from none.
	/// </summary>
	private static void ClearEdges(Shape shape)
	{
		foreach (var p in shape.Points) p.EdgeList = null;
		foreach (var hole in shape.Holes) ClearEdges(hole);
	}
}
