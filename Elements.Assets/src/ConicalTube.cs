using System.Collections.Generic;
using Elements.Core;
using Elements.Data;

namespace Elements.Assets
{
	/// <summary>
	/// Have you ever wanted a tube... like... a hole through a cylinder? This is what you want.
	/// This builds it.
	/// </summary>
	[DataModelType]
	[OldTypeName("Elements.Core.ConicalTube", "Elements.Core")]
	public class ConicalTube : MeshXShape
	{
		/// <summary>
		/// The number of segments in the tube. Higher numbers will result in smoother tubes.
		/// </summary>
		public readonly int Segments;

		private Screw _outerWall;
		private Screw _innerWall;
		private Screw _top;
		private Screw _bottom;

		/// <summary>
		/// The scale of the UVs on the shape.
		/// </summary>
		public float2 UVScale
		{
			// Reads only the outer wall. The setter writes all four surfaces, so they only differ
			// if a Screw is changed directly.
			get { return _outerWall.UVScale; }
			set
			{
				_outerWall.UVScale = value;
				_innerWall.UVScale = value;
				_top.UVScale = value;
				_bottom.UVScale = value;
			}
		}

		/// <summary>
		/// The height of the cone.
		/// </summary>
		public float Height = 1f;
		/// <summary>
		/// The radius of the outer wall of the cone (topmost point)
		/// </summary>
		public float UpperOuterRadius = 0.5f;
		/// <summary>
		/// The radius of the inner wall of the cone (topmost point)
		/// </summary>
		public float UpperInnerRadius = 0.25f;
		/// <summary>
		/// The radius of the outer wall of the cone (bottommost point)
		/// </summary>
		public float LowerOuterRadius = 1f;
		/// <summary>
		/// The radius of the inner wall of the cone (bottommost point)
		/// </summary>
		public float LowerInnerRadius = 0.5f;

		/// <summary>
		/// Creates the tube on a submesh with N segments.
		/// </summary>
		public ConicalTube(TriangleSubmesh submesh, int segments) : base(submesh.Mesh)
		{
			Segments = segments;
			// Each surface is a separate Screw over two profile points. Each is set to wrap around
			// its segments but not around the curve.
			_outerWall = new Screw(submesh, segments, 2);
			_outerWall.WrapAroundCurve = false;
			_outerWall.WrapAroundSegments = true;
			_innerWall = new Screw(submesh, segments, 2);
			_innerWall.WrapAroundCurve = false;
			_innerWall.WrapAroundSegments = true;
			_top = new Screw(submesh, segments, 2);
			_top.WrapAroundCurve = false;
			_top.WrapAroundSegments = true;
			_bottom = new Screw(submesh, segments, 2);
			_bottom.WrapAroundCurve = false;
			_bottom.WrapAroundSegments = true;
		}

		/// <summary>
		/// Update the shape using its new dimensions.
		/// </summary>
		public override void Update()
		{
			var halfHeight = Height * 0.5f;

			// The eight points trace one closed loop round the cross-section: outer wall bottom to
			// top, top outer to inner, inner wall top to bottom, bottom inner to outer. Swapping a
			// pair reverses that surface's direction. With Height 1, y runs from -0.5 to 0.5.
			_outerWall[0] = new float3(LowerOuterRadius, -halfHeight, 0);
			_outerWall[1] = new float3(UpperOuterRadius, halfHeight, 0);

			_innerWall[0] = new float3(UpperInnerRadius, halfHeight, 0);
			_innerWall[1] = new float3(LowerInnerRadius, -halfHeight, 0);

			_top[0] = new float3(UpperOuterRadius, halfHeight, 0);
			_top[1] = new float3(UpperInnerRadius, halfHeight, 0);

			_bottom[0] = new float3(LowerInnerRadius, -halfHeight, 0);
			_bottom[1] = new float3(LowerOuterRadius, -halfHeight, 0);

			_outerWall.Update();
			_innerWall.Update();
			_top.Update();
			_bottom.Update();
		}

		/// <summary>
		/// Remove the shape and its geometry from the mesh.
		/// </summary>
		public override void Remove()
		{
			// Removed in the reverse of the order they were created.
			_bottom.Remove();
			_top.Remove();
			_innerWall.Remove();
			_outerWall.Remove();
		}

		public override void RemoveGeometry()
		{
			_bottom.RemoveGeometry();
			_top.RemoveGeometry();
			_innerWall.RemoveGeometry();
			_outerWall.RemoveGeometry();
		}
	}
}
