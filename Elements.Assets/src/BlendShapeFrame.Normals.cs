using Elements.Core;

namespace Elements.Assets;

public partial class BlendShapeFrame
{
	/// <summary>
	/// Sets the normal deltas to the change of the computed vertex normals (as RecalculateNormals computes them) that this
	/// frame's position deltas cause.
	/// </summary>
	public void RecalculateNormals()
	{
		RecalculateNormals(null);
	}

	/// <summary>
	/// Like RecalculateNormals, with the normals merged between vertices within cellSize of each other (as
	/// RecalculateNormalsMerged computes them).
	/// </summary>
	public void RecalculateNormalsMerged(double cellSize = 0.001)
	{
		RecalculateNormals(cellSize);
	}

	private void RecalculateNormals(double? cellSize)
	{
		BlendShape.HasNormals = true;
		MeshX mesh = Mesh;
		float3[] deformed = new float3[mesh.VertexCount];
		for (int i = 0; i < deformed.Length; i++)
		{
			deformed[i] = mesh.positions[i] + positions[i];
		}
		float3[] baseNormals = mesh.ComputeVertexNormals(mesh.positions, cellSize);
		float3[] deformedNormals = mesh.ComputeVertexNormals(deformed, cellSize);
		for (int i = 0; i < deformed.Length; i++)
		{
			normals[i] = deformedNormals[i] - baseNormals[i];
		}
	}
}
