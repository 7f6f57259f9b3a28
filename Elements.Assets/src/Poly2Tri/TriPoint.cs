using System.Collections.Generic;
using System.Globalization;

namespace Elements.Assets.Poly2Tri;

/// <summary>
/// A point of the triangulation, in the plane the outline was projected to. Index refers back to
/// the mesh vertex it came from. Two points are equal when their coordinates are, which is how
/// duplicates are found; the sweep itself tells points apart by reference.
/// </summary>
public class TriPoint
{
	public float X;

	public float Y;

	/// <summary>
	/// The index of the source vertex, or -1 for the points the sweep adds around the outline.
	/// </summary>
	public int Index;

	/// <summary>
	/// The constrained edges whose upper end (Q) is this point. Created by the first Edge that
	/// needs it.
	/// </summary>
	public List<Edge> EdgeList { get; set; }

	public TriPoint(float x, float y, int index = -1)
	{
		X = x;
		Y = y;
		Index = index;
	}

	public override bool Equals(object obj) => obj is TriPoint other && X == other.X && Y == other.Y;

	public override int GetHashCode() => X.GetHashCode() * 397 ^ Y.GetHashCode();

	public override string ToString() => string.Format(CultureInfo.InvariantCulture, "[{0}, {1}] #{2}", X, Y, Index);
}
