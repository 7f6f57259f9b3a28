using Elements.Core;
using Elements.Data;

namespace Elements.Assets
{
	/// <summary>
	/// Builds blocks between edges that have a bevel. Analogous to a 3D rectangular crystal structure.
	/// </summary>
	[DataModelType]
	[OldTypeName("Elements.Core.BevelEdgeBlockBuilder", "Elements.Core")]
	public partial class BevelEdgeBlockBuilder : EdgeBlockBuilder
	{
		/// <summary>
		/// The thickness of the bevel.
		/// </summary>
		public float Thickness = 0.1f;
		private bool _relief;

		public BevelEdgeBlockBuilder(MeshX meshx, bool flatShading = true) : base((TriangleSubmesh)meshx)
		{
			// FlatShading is fixed at construction, so it never needs to invalidate the geometry.
			_flatShading = flatShading;
		}

		/// <summary>
		/// True if the plane should have a middle, false otherwise.
		/// </summary>
		public bool Relief
		{
			get => _relief;
			set
			{
				// Only a real change triggers a rebuild. Relief changes the profile from 3 to 4
				// vertices, which changes the layout, for example from 10 to 14 vertices per point
				// with flat shading.
				if (_relief != value)
				{
					_relief = value;
					InvalidateGeometry();
				}
			}
		}

		public override int ProfileVertexCount => _relief ? 4 : 3;
		private readonly bool _flatShading;
		public override bool FlatShading => _flatShading;
	}
}
