using Elements.Core;
using Elements.Data;

namespace Elements.Assets;

/// <summary>
/// Torus mesh. Has minorSegments+1 quite to be able to set correct UV, so the size to index and index to size conversion has to care about it.
/// </summary>
[DataModelType]
[OldTypeName("Elements.Core.Torus", "Elements.Core")]
public partial class Torus : MeshXShape
{
	public readonly int MinorSegments;
	public readonly int MajorSegments;

	public float MinorRadius = 0.25f;
	public float MajorRadius = 1f;
	Screw screw;
	public float2 UVScale
	{
		get => screw.UVScale;
		set => screw.UVScale = value;
	}

	public Torus(TriangleSubmesh submesh, int minorSegments, int majorSegments) : base(submesh.Mesh)
	{
		MinorSegments = minorSegments;
		MajorSegments = majorSegments;
		// One extra minor point duplicates the seam vertex so UVs can run to 1. With 16 minor
		// segments the screw gets 17.
		screw = new Screw(submesh, majorSegments, minorSegments + 1);
		// Wrapping both ways closes the tube into a ring.
		screw.WrapAroundCurve = true;
		screw.WrapAroundSegments = true;

	}

	/// <summary>
	/// The screw owns all the geometry, so removal goes through it.
	/// </summary>
	public override void Remove()
	{
		screw.Remove();
	}

	public override void RemoveGeometry()
	{
		screw.RemoveGeometry();
	}
}
