using Elements.Core;
using Elements.Data;

namespace Elements.Assets
{
	/// <summary>
	/// A flat circle lying on the XY plane, centered around the origin.
	/// </summary>
	[DataModelType]
	[OldTypeName("Elements.Core.Circle", "Elements.Core")]
	public partial class Circle : MeshXShape
	{
		/// <summary>
		/// The number of segments in the circle.
		/// </summary>
		public readonly int Segments;

		/// <summary>
		/// The radius of the circle.
		/// </summary>
		public float Radius = 1;
		/// <summary>
		/// The scale of the UVs on the shape.
		/// </summary>
		public float2 UVScale = float2.One;
		/// <summary>
		/// The portion of the circle to show.
		/// </summary>
		public float Arc = 6.2831855f;
		/// <summary>
		/// Whether the triangle fan is centered around a redundant center vertex.
		/// </summary>
		public readonly bool TriangleFan;

		/// <summary>
		/// Creates the circle at the origin of a submesh with N segments.
		/// </summary>
		public Circle(MeshX mesh, int segments, bool triangleFan) : base(mesh)
		{
			Segments = segments;
			TriangleFan = triangleFan;

			// A fan around a separate center needs one extra vertex. For example, 32 segments give
			// 33 vertices, or 32 without the fan.
			mesh.AddVertices(triangleFan ? segments + 1 : segments, AllVertices);

			mesh.AddTriangleFan(AllVertices, false, 0, AllTriangles);
		}
	}
}
