using Elements.Core;
using Elements.Data;

namespace Elements.Assets
{
	/// <summary>
	/// A series of joined semicircles, creating a cylindrical tube
	/// </summary>
	[DataModelType]
	[OldTypeName("Elements.Core.ConicalFrustum", "Elements.Core")]
	public partial class ConicalFrustum : MeshXShape
	{
		/// <summary>
		/// The submesh this shape is being written to.
		/// </summary>
		public readonly TriangleSubmesh Submesh;

		/// <summary>
		/// The number of sides the cylinder has.
		/// </summary>
		public readonly int Sides;

		/// <summary>
		/// Should all the faces be created separately (true) or should the sides be sparated?
		/// </summary>
		public readonly bool FlatShading;

		/// <summary>
		/// Does this cylinder have the ends capped? True for cylinders, false for trails for performance.
		/// </summary>
		public readonly bool Cap;

		/// <summary>
		/// The radius of the surface of the shape at the topmost point (lowest if base) of the shape.
		/// </summary>
		public float RadiusTop;

		/// <summary>
		/// The height of the cone.
		/// </summary>
		public float Height = 1;
		/// <summary>
		/// The radius of the surface of the shape at the bottommost point (lowest if top) of the shape.
		/// </summary>
		public float RadiusBottom = 0.5f;
		/// <summary>
		/// The scale of the UVs on the shape.
		/// </summary>
		public float2 UVScale = float2.One;
		/// <summary>
		/// The UVOffset of the cone.
		/// </summary>
		public float2 UVOffset;
		/// <summary>
		/// The color at the base of the cone.
		/// </summary>
		public colorX ColorBase = colorX.White;
		/// <summary>
		/// The color at the top of the cone.
		/// </summary>
		public colorX ColorTop = colorX.White;
		/// <summary>
		/// Which method will be used for applying UVs to the surface of the cone?
		/// </summary>
		public UV_Mapping UVMapping;
		
		/// <summary>
		/// How many vertices do the sides have?
		/// </summary>
		public readonly int SideVerts;
		/// <summary>
		/// How many vertices does the cap have?
		/// </summary>
		public readonly int CapVerts;

		/// <summary>
		/// The computed x, z vertex offsets relative to the center (from cos, sin)
		/// </summary>
		public readonly float3[] BaseVertexOffset;
		/// <summary>
		/// The computed x, z vertex offsets relative to the center (from cos, sin)
		/// </summary>
		public readonly float3[] TopVertexOffset;

		private readonly int _baseVertOffset;
		private readonly int _topVertOffset;
		private readonly int _baseCapVertOffset;
		private readonly int _topCapVertOffset;

		/// <summary>
		/// What is the cylinders radius along its entirety? Note this overwrites the RadiusBottom and RadiusTop fields.
		/// </summary>
		public float Radius { get => RadiusBottom; set => RadiusBottom = RadiusTop = value; }

		/// <summary>
		/// Creates the cone on a submesh with N sides.
		/// </summary>
		public ConicalFrustum(TriangleSubmesh submesh, int sides, bool flatShading, bool cap = true) : base(submesh.Mesh)
		{
			Submesh = submesh;
			Sides = sides;
			FlatShading = flatShading;
			Cap = cap;

			// A flat-shaded side owns its two vertices per ring, giving 16 for 8 sides. A smooth
			// ring shares vertices and adds one at the seam, giving 9. The side loop reads
			// actualIndex + 1, so the last quad needs that extra vertex.
			SideVerts = FlatShading ? sides * 2 : sides + 1;
			CapVerts = sides;
			BaseVertexOffset = new float3[sides];
			TopVertexOffset = new float3[sides];

			// Order is base ring, then top ring, then the optional base cap and top cap. Cap
			// offsets stay 0 when Cap is false.
			_baseVertOffset = AllVertices.Count;
			Mesh.AddVertices(SideVerts, AllVertices);
			_topVertOffset = AllVertices.Count;
			Mesh.AddVertices(SideVerts, AllVertices);

			if (Cap)
			{
				_baseCapVertOffset = AllVertices.Count;
				// Caps get their own vertices rather than reusing the ring vertices.
				Mesh.AddVertices(CapVerts, AllVertices);
				_topCapVertOffset = AllVertices.Count;
				Mesh.AddVertices(CapVerts, AllVertices);
			}

			for (int i = 0; i < sides; i++)
			{
				// Add a quad for each side in a strip
				var actualIndex = FlatShading ? i * 2 : i;
				var tris = this.Submesh.AddQuadAsTriangles(
					AllVertices[_baseVertOffset + actualIndex + 1],
					AllVertices[_topVertOffset + actualIndex + 1],
					AllVertices[_topVertOffset + actualIndex],
					AllVertices[_baseVertOffset + actualIndex],
					true);
				AllTriangles.Add(tris.first);
				AllTriangles.Add(tris.second);
			}

			if (Cap)
			{
				// The two caps are built with opposite flag values, as they face opposite
				// directions.
				Submesh.AddTriangleFan(AllVertices, _baseCapVertOffset, CapVerts, false, AllTriangles);
				Submesh.AddTriangleFan(AllVertices, _topCapVertOffset, CapVerts, true, AllTriangles);
			}
		}

		public enum UV_Mapping
		{
			/// <summary>
			/// Cylindrical projection:
			/// U wraps around the cone, while the V coordinate
			/// is always projected based on distance from the center.
			/// </summary>
			Cylindrical,
			/// <summary>
			/// Circular projection:
			/// U wraps around the cone, while the V coordinate 
			/// ranges from 0 at the tip to 1 at the radius of the bottom.
			/// </summary>
			Radial		
		}
	}
}
