using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// A handle to one triangle of a TriangleSubmesh: three vertex indices. It holds only the triangle's index; the indices
/// are read from and written to the submesh. With the mesh's TrackRemovals on, the handle finds its triangle again after
/// earlier triangles are removed.
/// </summary>
public struct Triangle : IMeshXPrimitive
{
	private int index;

	private int version;

	private TriangleSubmesh submesh;

	/// <summary>
	/// Records the primitive ID (TrackRemovals on) or the submesh's primitive version (off), for UpdateIndex.
	/// </summary>
	internal Triangle(int index, TriangleSubmesh submesh)
	{
		this.index = index;
		this.submesh = submesh;
		version = submesh.Mesh.TrackRemovals ? submesh.primitiveIDs[index] : submesh.PrimitivesVersion;
	}

	public TriangleSubmesh Submesh => submesh;

	Submesh IMeshXPrimitive.Submesh => submesh;

	public MeshX Mesh => submesh?.Mesh;

	public int Index
	{
		get
		{
			UpdateIndex();
			return index;
		}
	}

	/// <summary>
	/// The index as it was stored, without looking for the triangle again.
	/// </summary>
	public int IndexUnsafe => index;

	internal bool UpdateIndex()
	{
		return submesh.UpdateIndex(ref version, ref index);
	}

	public int Vertex0Index
	{
		get => GetVertexIndex(0);
		set => SetVertexIndex(0, value);
	}

	public int Vertex1Index
	{
		get => GetVertexIndex(1);
		set => SetVertexIndex(1, value);
	}

	public int Vertex2Index
	{
		get => GetVertexIndex(2);
		set => SetVertexIndex(2, value);
	}

	public int Vertex0IndexUnsafe => submesh.indicies[index * 3];

	public int Vertex1IndexUnsafe => submesh.indicies[index * 3 + 1];

	public int Vertex2IndexUnsafe => submesh.indicies[index * 3 + 2];

	public Vertex Vertex0
	{
		get => GetVertex(0);
		set => SetVertexIndex(0, value.Index);
	}

	public Vertex Vertex1
	{
		get => GetVertex(1);
		set => SetVertexIndex(1, value.Index);
	}

	public Vertex Vertex2
	{
		get => GetVertex(2);
		set => SetVertexIndex(2, value.Index);
	}

	/// <summary>
	/// Vertex index of corner 0, 1 or 2.
	/// </summary>
	public int GetVertexIndex(int corner)
	{
		CheckCorner(corner);
		UpdateIndex();
		return submesh.indicies[index * 3 + corner];
	}

	/// <summary>
	/// Vertex index of a corner at the stored index, without checks.
	/// </summary>
	public int GetVertexIndexUnsafe(int corner)
	{
		return submesh.indicies[index * 3 + corner];
	}

	public void SetVertexIndex(int corner, int vertexIndex)
	{
		CheckCorner(corner);
		Mesh.VerifyVertexIndex(vertexIndex);
		UpdateIndex();
		submesh.indicies[index * 3 + corner] = vertexIndex;
	}

	public Vertex GetVertex(int corner)
	{
		return new Vertex(GetVertexIndex(corner), Mesh);
	}

	public void Set(int v0, int v1, int v2)
	{
		UpdateIndex();
		submesh.SetTriangle(index, v0, v1, v2);
	}

	public void Set(Vertex v0, Vertex v1, Vertex v2)
	{
		Set(v0.Index, v1.Index, v2.Index);
	}

	/// <summary>
	/// Takes over the three vertex indices of the source triangle.
	/// </summary>
	public void Copy(Triangle source)
	{
		Set(source.Vertex0Index, source.Vertex1Index, source.Vertex2Index);
	}

	/// <summary>
	/// Computes the unit surface normal at the stored index. Returns false (normal zero) when the triangle has no area or
	/// its positions aren't finite.
	/// </summary>
	public bool TryComputeSurfaceNormalUnsafe(out float3 normal)
	{
		float3 cross = CrossUnsafe;
		float magnitude = cross.Magnitude;
		if (magnitude > 0f && float.IsFinite(magnitude))
		{
			normal = cross / magnitude;
			return true;
		}
		normal = float3.Zero;
		return false;
	}

	/// <summary>
	/// The surface area.
	/// </summary>
	public float Area
	{
		get
		{
			UpdateIndex();
			return AreaUnsafe;
		}
	}

	public float AreaUnsafe => CrossUnsafe.Magnitude * 0.5f;

	/// <summary>
	/// The mean length of the three edges.
	/// </summary>
	public float AverageLength
	{
		get
		{
			UpdateIndex();
			float3 p0 = Position(0);
			float3 p1 = Position(1);
			float3 p2 = Position(2);
			return ((p1 - p0).Magnitude + (p2 - p1).Magnitude + (p0 - p2).Magnitude) / 3f;
		}
	}

	private float3 CrossUnsafe
	{
		get
		{
			float3 p0 = Position(0);
			return MeshX.Cross(Position(1) - p0, Position(2) - p0);
		}
	}

	private float3 Position(int corner)
	{
		return Mesh.positions[submesh.indicies[index * 3 + corner]];
	}

	private static void CheckCorner(int corner)
	{
		if (corner < 0 || corner > 2)
		{
			throw new ArgumentOutOfRangeException(nameof(corner));
		}
	}
}
