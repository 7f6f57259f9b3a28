using Renderite.Shared;

namespace Elements.Assets;

/// <summary>
/// A submesh of triangles, three vertex indices each.
/// </summary>
public class TriangleSubmesh : Submesh, ISubmesh<Triangle>
{
	public override SubmeshTopology Topology => SubmeshTopology.Triangles;

	public override int IndiciesPerElement => 3;

	public Triangle this[int index] => GetTriangle(index);

	public TriangleSubmesh(MeshX mesh)
		: base(mesh)
	{
	}

	/// <summary>
	/// Adds a triangle whose vertex indices are all 0 until they are set.
	/// </summary>
	public Triangle AddTriangle()
	{
		IncreaseCount(1);
		return new Triangle(Count - 1, this);
	}

	public Triangle AddTriangle(int v0, int v1, int v2)
	{
		IncreaseCount(1);
		SetTriangle(Count - 1, v0, v1, v2);
		return new Triangle(Count - 1, this);
	}

	public Triangle AddTriangle(Vertex v0, Vertex v1, Vertex v2)
	{
		return AddTriangle(v0.Index, v1.Index, v2.Index);
	}

	/// <summary>
	/// Adds count triangles, also into triangles if it is given.
	/// </summary>
	public void AddTriangles(int count, TriangleCollection triangles = null)
	{
		IncreaseCount(count);
		if (triangles != null)
		{
			triangles.Capacity += count;
			for (int i = 0; i < count; i++)
			{
				triangles.Add(new Triangle(Count - count + i, this));
			}
		}
	}

	public Triangle GetTriangle(int index)
	{
		VerifyIndex(index);
		return new Triangle(index, this);
	}

	/// <summary>
	/// The triangle at index, without checking it.
	/// </summary>
	public Triangle GetTriangleUnsafe(int index)
	{
		return new Triangle(index, this);
	}

	public void SetTriangle(int index, int v0, int v1, int v2)
	{
		VerifyIndex(index);
		int offset = index * 3;
		indicies[offset] = v0;
		indicies[offset + 1] = v1;
		indicies[offset + 2] = v2;
	}

	public void Remove(Triangle triangle)
	{
		Remove(triangle.Index);
	}

	public void Remove(TriangleCollection triangles)
	{
		if (triangles.Count > 0)
		{
			Mesh.RemoveElements(triangles._triangles, Remove);
		}
	}
}
