// Stand-in for the maker's renderer interface library (Renderite.Shared): the kinds of primitive a submesh holds.
// Plain stand-in.
namespace Renderite.Shared
{
	public enum SubmeshTopology
	{
		/// <summary>One index a primitive: a point drawn at a vertex.</summary>
		Points,
		/// <summary>Three indices a primitive.</summary>
		Triangles,
		/// <summary>Second spelling of Points that some callers use. Declared after Points, so ToString (and the MeshX file) still writes "Points".</summary>
		Point = Points,
	}
}
