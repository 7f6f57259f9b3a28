using Elements.Core;
using Elements.Data;

namespace Elements.Assets
{
	/// <summary>
	/// A helper structure to build planes in the BevelEdgeBlockBuilder. Does not support widths smaller than
	/// their thickness - will just stay equal to the thickness instead, or half its thickness if Relief is true.
	/// </summary>
	[DataModelType]
	[OldTypeName("Elements.Core.BevelPlane", "Elements.Core")]
	public partial class BevelPlane
	{
		/// <summary>
		/// The width of the plane. Will not go below zero.
		/// </summary>
		public float Width
		{
			// Setters store the raw value and getters clamp it. A stored negative value is kept,
			// but reads back as 0.
			get => MathX.Max(0, _width);
			set => _width = value;
		}

		/// <summary>
		/// The height of the plane. Will not go below zero.
		/// </summary>
		public float Height
		{
			get => MathX.Max(0, _height);
			set => _height = value;
		}

		/// <summary>
		/// The thickness of the plane. Will not go below zero.
		/// Also will not ever go above MathX.Min(Relief ? Width / 2 : Width, Relief ? Height / 2 : Height);
		/// </summary>
		public float Thickness
		{
			// For example, with Width 1, Height 2 and Relief on, the cap is min(0.5, 1). A stored
			// thickness of 0.8 then reads back as 0.5.
			get => MathX.Min(Relief ? Width / 2 : Width, 
				Relief ? Height / 2 : Height, _thickness);
			set => _thickness = value;
		}

		/// <summary>
		/// True if the plane should have a middle, false otherwise.
		/// </summary>
		public bool Relief
		{
			get => builder.Relief;
			set => builder.Relief = value;
		}

		private float _width = 1;
		private float _height = 2;
		private float _thickness = 0.1f;

		/// <summary>
		/// If >0, the top left of the plane will be cut off at a 45 degree angle in the X, Y plane.
		/// </summary>
		public float TopLeftCut = 0.1f;
		/// <summary>
		/// If >0, the bottom right of the plane will be cut off at a 45 degree angle in the X, Y plane.
		/// </summary>
		public float BottomRightCut = 0.1f;

		/// <summary>
		/// BorderWidth, or, the width of merging planes into a vertical plane.
		/// </summary>
		public float BorderWidth => ComputeBorderWidth(Thickness);

		/// <summary>
		/// Width not taken by border (so you can have a plane without the border adding its width)
		/// </summary>
		public float UsableWidth => Width - BorderWidth * 2;

		/// <summary>
		/// Height not taken by border (so you can have a plane without the border adding its height)
		/// </summary>
		public float UsableHeight => Height - BorderWidth * 2;

		private float ComputeBorderWidth(float thickness)
		{
			// Without relief the border is half the thickness. With Thickness 0.1 and Width 1 that
			// is 0.05, so UsableWidth is 0.9.
			if (!Relief) return thickness / 2;
			return thickness;
		}

		private BevelEdgeBlockBuilder builder;

		private EdgeBlockBuilder.Point p0;
		private EdgeBlockBuilder.Point p1;
		private EdgeBlockBuilder.Point p2;
		private EdgeBlockBuilder.Point p3;
		private EdgeBlockBuilder.Point p4;
		private EdgeBlockBuilder.Point p5;

		public BevelPlane(MeshX meshx)
		{
			builder = new BevelEdgeBlockBuilder(meshx);
			// Normals are set by hand below. With AutoPointNormals on, Update would overwrite
			// them.
			builder.AutoPointNormals = false;
			// The six points go round the outline in order, and each normal below depends on its
			// neighbours. Reordering them changes the shape. Their positions start at zero.
			p0 = builder.AddPoint();
			p1 = builder.AddPoint();
			p2 = builder.AddPoint();
			p3 = builder.AddPoint();
			p4 = builder.AddPoint();
			p5 = builder.AddPoint();

			p0.Normal = new float2(-1, 0);
			p1.Normal = new float2(0, 1);
			p2.Normal = new float2(1, 1);
			p3.Normal = new float2(1, 0);
			p4.Normal = new float2(0, -1);
			p5.Normal = new float2(-1, -1);
		}
	}
}
