using Elements.Core;
using Elements.Data;

namespace Elements.Assets
{
	/// <summary>
	/// A box shape in with straight edges on its faces and angled edge-faces connected to them.
	/// </summary>
	[DataModelType]
	[OldTypeName("Elements.Core.BevelBox", "Elements.Core")]
	public partial class BevelBox : MeshXShape
	{
		/// <summary>
		/// The submesh being modified.
		/// </summary>
		public readonly TriangleSubmesh Submesh;

		/// <summary>
		/// The dimensions of the box.
		/// </summary>
		public float3 Size = float3.One;
		/// <summary>
		/// The "bevel" (thickness of the edges).
		/// </summary>
		public float Bevel = 0.1f;
		/// <summary>
		/// The scale of the UVs on the shape.
		/// </summary>
		public float3 UVScale = float3.One;

		private int faceVertOffset;
		private int edgeVertOffset;
		private int cornerVertOffset;

		/// <summary>
		/// Create the shape with a parent submesh.
		/// </summary>
		public BevelBox(TriangleSubmesh submesh) : base(submesh.Mesh)
		{
			// Vertices are laid out in three blocks, in this order: 6 faces x 4 = 24, then 8
			// corners x 3 = 24, then 12 edges x 4 = 48, for 96 in total. The offset fields record
			// where each block starts, so this order must not change.
			Submesh = submesh;
			
			// Faces
			this.faceVertOffset = AllVertices.Count;
			Mesh.AddVertices(6 * 4, AllVertices);
			for (var i = 0; i < 6; i++)
			{
				var vertIndex = i * 4 + this.faceVertOffset;
				var tris = this.Submesh.AddQuadAsTriangles(
					AllVertices[vertIndex + 0], 
					AllVertices[vertIndex + 1], 
					AllVertices[vertIndex + 2], 
					AllVertices[vertIndex + 3]);
				AllTriangles.Add(tris.first);
				AllTriangles.Add(tris.second);
			}
			
			// Corners
			this.cornerVertOffset = AllVertices.Count;
			Mesh.AddVertices(8 * 3, AllVertices);
			for (var i = 0; i < 8; i++)
			{
				var vertIndex = i * 3 + this.cornerVertOffset;
				Triangle tri;
				switch (i)
				{
					// For these corners the vertex order is reversed, which flips their winding so
					// they face the same way as the other corners once positioned.
					case 1:
					case 2:
					case 4:
					case 7:
						tri = this.Submesh.AddTriangle(AllVertices[vertIndex + 2], AllVertices[vertIndex + 1], AllVertices[vertIndex]);
						break;
					default:
						tri = this.Submesh.AddTriangle(AllVertices[vertIndex + 0], AllVertices[vertIndex + 1], AllVertices[vertIndex + 2]);
						break;
				}
				AllTriangles.Add(tri);
			}
			
			// Edges
			this.edgeVertOffset = AllVertices.Count;
			Mesh.AddVertices(4 * 12, AllVertices);
			for (var i = 0; i < 12; i++)
			{
				var vInd = i * 4 + this.edgeVertOffset;
				var reverse = false;
				switch (i)
				{
					// These edges get the same reversal as the listed corners. Their quads are
					// wound in the opposite order so all edges end up facing the same way.
					case 1:
					case 2:
					case 4:
					case 7:
					case 9:
					case 10:
						reverse = true;
						break;
				}
				var tris = this.Submesh.AddQuadAsTriangles(
					AllVertices[vInd + (reverse ? 3 : 0)], 
					AllVertices[vInd + (reverse ? 2 : 1)], 
					AllVertices[vInd + (reverse ? 1 : 2)], 
					AllVertices[vInd + (reverse ? 0 : 3)]);
				AllTriangles.Add(tris.first);
				AllTriangles.Add(tris.second);
			}
		}

		/// <summary>
		/// Indices 0 to 8 give distinct colours. Any other index, negative ones included, gives
		/// white.
		/// </summary>
		private static color DEBUG_COLOR(int index)
		{
			switch (index)
			{
				case 0: return color.Red;
				case 1: return color.Green;
				case 2: return color.Blue;
				case 3: return color.Yellow;
				case 4: return color.Cyan;
				case 5: return color.Magenta;
				case 6: return color.Orange;
				case 7: return color.Purple;
				case 8: return color.Black;
				default: return color.White;
			}
		}
	}
}
