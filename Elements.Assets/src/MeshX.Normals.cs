using Elements.Core;

namespace Elements.Assets;

public partial class MeshX
{
	/// <summary>
	/// Adds a vertex at the given position.
	/// </summary>
	public Vertex AddVertex(in float3 position)
	{
		Vertex vertex = AddVertex();
		positions[VertexCount - 1] = position;
		return vertex;
	}

	/// <summary>
	/// Computes per-vertex normals from the triangles that use each vertex, without merging vertices that only share a
	/// position (see RecalculateNormalsMerged for that). With triangles given, only the vertices of those triangles are
	/// recomputed, from those triangles alone. areaWeighted lets bigger triangles count more; otherwise every triangle
	/// counts the same.
	/// </summary>
	public void RecalculateNormals(TriangleCollection triangles = null, bool areaWeighted = true)
	{
		HasNormals = true;
		if (triangles == null)
		{
			Array.Clear(normals, 0, VertexCount);
			foreach (Triangle triangle in Triangles)
			{
				AccumulateNormal(triangle, areaWeighted);
			}
			for (int i = 0; i < VertexCount; i++)
			{
				normals[i] = normals[i].Normalized;
			}
			return;
		}
		triangles.UpdateIndexes();
		foreach (Triangle triangle in triangles)
		{
			for (int corner = 0; corner < 3; corner++)
			{
				normals[triangle.GetVertexIndexUnsafe(corner)] = float3.Zero;
			}
		}
		foreach (Triangle triangle in triangles)
		{
			AccumulateNormal(triangle, areaWeighted);
		}
		foreach (Triangle triangle in triangles)
		{
			for (int corner = 0; corner < 3; corner++)
			{
				int vertex = triangle.GetVertexIndexUnsafe(corner);
				normals[vertex] = normals[vertex].Normalized;
			}
		}
	}

	/// <summary>
	/// Unit vertex normals of the triangles as they would be with the given positions (one a vertex): area-weighted per
	/// vertex, or, with a cell size, the unweighted normals of all vertices within a cell merged as in
	/// RecalculateNormalsMerged. Vertices that no triangle uses get zero.
	/// </summary>
	internal float3[] ComputeVertexNormals(float3[] vertexPositions, double? mergeCellSize = null)
	{
		float3[] result = new float3[VertexCount];
		if (mergeCellSize.HasValue)
		{
			using SmoothNormalsContext context = new SmoothNormalsContext(mergeCellSize.Value);
			foreach (Triangle triangle in Triangles)
			{
				float3 p0 = vertexPositions[triangle.Vertex0IndexUnsafe];
				float3 p1 = vertexPositions[triangle.Vertex1IndexUnsafe];
				float3 p2 = vertexPositions[triangle.Vertex2IndexUnsafe];
				float3 normal = Cross(p1 - p0, p2 - p0).Normalized;
				if (normal != float3.Zero && MathX.IsValid(normal))
				{
					context.StoreNormal(in normal, in p0);
					context.StoreNormal(in normal, in p1);
					context.StoreNormal(in normal, in p2);
				}
			}
			foreach (Triangle triangle in Triangles)
			{
				for (int corner = 0; corner < 3; corner++)
				{
					int vertex = triangle.GetVertexIndexUnsafe(corner);
					if (context.TryGetNormal(in vertexPositions[vertex], out float3 normal))
					{
						result[vertex] = normal.Normalized;
					}
				}
			}
			return result;
		}
		foreach (Triangle triangle in Triangles)
		{
			int v0 = triangle.Vertex0IndexUnsafe;
			int v1 = triangle.Vertex1IndexUnsafe;
			int v2 = triangle.Vertex2IndexUnsafe;
			float3 p0 = vertexPositions[v0];
			float3 normal = Cross(vertexPositions[v1] - p0, vertexPositions[v2] - p0);
			if (MathX.IsValid(normal))
			{
				result[v0] += normal;
				result[v1] += normal;
				result[v2] += normal;
			}
		}
		for (int i = 0; i < result.Length; i++)
		{
			result[i] = result[i].Normalized;
		}
		return result;
	}

	private void AccumulateNormal(Triangle triangle, bool areaWeighted)
	{
		int v0 = triangle.Vertex0IndexUnsafe;
		int v1 = triangle.Vertex1IndexUnsafe;
		int v2 = triangle.Vertex2IndexUnsafe;
		if (!IsVertexIndex(v0) || !IsVertexIndex(v1) || !IsVertexIndex(v2))
		{
			return;
		}
		float3 p0 = positions[v0];
		// The cross product's length is twice the area, so it is the area-weighted normal as it is.
		float3 normal = Cross(positions[v1] - p0, positions[v2] - p0);
		if (!areaWeighted)
		{
			normal = normal.Normalized;
		}
		if (!MathX.IsValid(normal))
		{
			return;
		}
		normals[v0] += normal;
		normals[v1] += normal;
		normals[v2] += normal;
	}

	private bool IsVertexIndex(int index)
	{
		return index >= 0 && index < VertexCount;
	}

	/// <summary>
	/// Adds the UV-derived tangent direction of the triangle to the xyz of its vertices' tangents (w stays 0 until
	/// CalcTangent) and the bitangent direction to bitangents.
	/// </summary>
	private void CalcTangentValues(Triangle triangle, float2[] uvs, float3[] bitangents)
	{
		int i0 = triangle.Vertex0IndexUnsafe;
		int i1 = triangle.Vertex1IndexUnsafe;
		int i2 = triangle.Vertex2IndexUnsafe;
		float3 e1 = positions[i1] - positions[i0];
		float3 e2 = positions[i2] - positions[i0];
		float2 uv0 = uvs[i0];
		float s1 = uvs[i1].x - uv0.x;
		float t1 = uvs[i1].y - uv0.y;
		float s2 = uvs[i2].x - uv0.x;
		float t2 = uvs[i2].y - uv0.y;
		float determinant = s1 * t2 - s2 * t1;
		if (determinant == 0f || !float.IsFinite(determinant))
		{
			return;
		}
		float r = 1f / determinant;
		float3 tangent = (e1 * t2 - e2 * t1) * r;
		float3 bitangent = (e2 * s1 - e1 * s2) * r;
		if (!MathX.IsValid(tangent) || !MathX.IsValid(bitangent))
		{
			return;
		}
		float4 tangent4 = new float4(in tangent, 0f);
		tangents[i0] += tangent4;
		tangents[i1] += tangent4;
		tangents[i2] += tangent4;
		bitangents[i0] += bitangent;
		bitangents[i1] += bitangent;
		bitangents[i2] += bitangent;
	}

	/// <summary>
	/// The final tangent of a vertex from its summed tangent and bitangent directions: made perpendicular to the normal and
	/// unit length, with w the bitangent sign (bitangent = w * cross(normal, tangent)). A vertex without a usable direction
	/// gets any direction perpendicular to the normal.
	/// </summary>
	private static float4 CalcTangent(in float3 normal, in float3 tangent, in float3 bitangent)
	{
		float3 t = (tangent - normal * Dot(in normal, in tangent)).Normalized;
		if (t == float3.Zero)
		{
			float3 axis = MathX.Abs(normal.x) < 0.9f ? float3.Right : float3.Up;
			t = Cross(normal, axis).Normalized;
			if (t == float3.Zero)
			{
				t = float3.Right;
			}
		}
		float w = Dot(Cross(normal, t), in bitangent) < 0f ? -1f : 1f;
		return new float4(in t, w);
	}

	/// <summary>
	/// Scales the mesh on each axis: positions, blendshape position deltas, normals and tangents (kept unit length, as
	/// the inverse scale bends normals). Bind poses are changed so the bones stay in place in the scaled space.
	/// </summary>
	public void Scale(in float3 scale)
	{
		float3 inverse = new float3(1f / scale.x, 1f / scale.y, 1f / scale.z);
		for (int i = 0; i < VertexCount; i++)
		{
			positions[i] *= scale;
		}
		if (HasNormals)
		{
			for (int i = 0; i < VertexCount; i++)
			{
				normals[i] = (normals[i] * inverse).Normalized;
			}
		}
		if (HasTangents)
		{
			for (int i = 0; i < VertexCount; i++)
			{
				float4 tangent = tangents[i];
				tangents[i] = new float4((tangent.xyz * scale).Normalized, tangent.w);
			}
		}
		foreach (BlendShape blendshape in blendshapes)
		{
			foreach (BlendShapeFrame frame in blendshape.Frames)
			{
				for (int i = 0; i < VertexCount; i++)
				{
					frame.positions[i] *= scale;
				}
			}
		}
		foreach (Bone bone in bones)
		{
			// A bind pose maps mesh space to bone space; in the scaled space that is S * B * S^-1.
			float4x4 b = bone.BindPose;
			bone.BindPose = new float4x4(
				b.m00, b.m01 * scale.x * inverse.y, b.m02 * scale.x * inverse.z, b.m03 * scale.x,
				b.m10 * scale.y * inverse.x, b.m11, b.m12 * scale.y * inverse.z, b.m13 * scale.y,
				b.m20 * scale.z * inverse.x, b.m21 * scale.z * inverse.y, b.m22, b.m23 * scale.z,
				b.m30 * inverse.x, b.m31 * inverse.y, b.m32 * inverse.z, b.m33);
		}
	}

	internal static float3 Cross(in float3 a, in float3 b)
	{
		return new float3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
	}

	internal static float Dot(in float3 a, in float3 b)
	{
		return a.x * b.x + a.y * b.y + a.z * b.z;
	}
}
