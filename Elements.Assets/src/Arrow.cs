using System.Collections.Generic;
using Elements.Core;
using Elements.Data;

namespace Elements.Assets
{
	/// <summary>
	/// A triangular prism which can be used to create arrows or used as a building block for other forms.
	/// </summary>
	[DataModelType]
	[OldTypeName("Elements.Core.Arrow", "Elements.Core")]
	public partial class Arrow : MeshXShape
	{
		/// <summary>
		/// The submesh being written to.
		/// </summary>
		public readonly TriangleSubmesh Submesh;

		/// <summary>
		/// The number of sides each cylinder has.
		/// </summary>
		public readonly int Sides;

		/// <summary>
		/// Both frusta write into the same submesh as this arrow. The body supplies the base and
		/// top colours, and the head supplies the head colour.
		/// </summary>
		private ConicalFrustum head;
		private ConicalFrustum body;

		/// <summary>
		/// The color of the base of the arrow's body.
		/// </summary>
		public colorX ColorBase
		{
			get => body.ColorBase;
			set => body.ColorBase = value;
		}
		/// <summary>
		/// The color of the top of the arrow's body.
		/// </summary>
		public colorX ColorTop
		{
			get => body.ColorTop;
			set => body.ColorTop = value;
		}
		/// <summary>
		/// The color for the circular cap of the arrow's head.
		/// </summary>
		public colorX ColorHead
		{
			get => head.ColorBase;
			set
			{
				// Both ends of the head get the same value, so the head always has one uniform
				// colour.
				head.ColorBase = value;
				head.ColorTop = value;
			}
		}

		public float2 BodyUVScale
		{
			get => body.UVScale;
			set => body.UVScale = value;
		}

		public float2 BodyUVOffset
		{
			get => body.UVOffset;
			set => body.UVOffset = value;
		}

		public float2 HeadUVScale
		{
			get => head.UVScale;
			set => head.UVScale = value;
		}

		public float2 HeadUVOffset
		{
			get => head.UVOffset;
			set => head.UVOffset = value;
		}

		/// <summary>
		/// The vector along which the arrow is drawn.
		/// </summary>
		public float3 Vector = float3.Up;
		/// <summary>
		/// The radius of the tube which edges the arrow.
		/// </summary>
		public float BodyRadius = 0.1f;
		/// <summary>
		/// The radius of the cone portion of the arrow.
		/// </summary>
		public float HeadRadius = 0.3f;
		/// <summary>
		/// The length of the cone portion of the arrow. If this value minus the length of the vector is
		/// smaller than the body radius, the head stretches out to fill the remains.
		/// </summary>
		public float HeadLength = 0.3f;
		/// <summary>
		/// The minimum length of the un-curved part of the arrow. If this value is higher than the length
		/// of the vector minus the head length then the head will point behind the starting point of the arrow,
		/// resulting in a weird shape.
		/// </summary>
		public float MinimalBodyLength = 0.3f;

		/// <summary>
		/// Creates the arrow on a submesh with N sides.
		/// </summary>
		public Arrow(TriangleSubmesh submesh, int sides) : base(submesh.Mesh)
		{
			Submesh = submesh;
			Sides = sides;

			// Both frusta are smooth shaded. They use ConicalFrustum's default cap, so each one
			// also adds two cap fans.
			body = new ConicalFrustum(submesh, sides, false);
			head = new ConicalFrustum(submesh, sides, false);
		}

		/// <summary>
		/// Remove the shape and its triangles from the mesh.
		/// </summary>
		public override void Remove()
		{
			// Each frustum removes its own vertices and triangles. Nothing else in the arrow holds
			// geometry.
			head.Remove();
			body.Remove();
		}
	}
}
