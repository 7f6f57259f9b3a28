using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// A handle to one vertex of a MeshX. It holds only the index; every value is read from and written to the mesh's arrays.
/// With the mesh's TrackRemovals on, the handle finds its vertex again after earlier vertices are removed. Without it, a
/// handle made before a removal that shifted vertices throws when used.
/// </summary>
public struct Vertex : IVertex, IMeshXElement
{
	private int index;

	private int version;

	private MeshX mesh;

	/// <summary>
	/// Records the vertex ID (TrackRemovals on) or the mesh's vertex version (off), for UpdateIndex.
	/// </summary>
	public Vertex(int index, MeshX mesh)
	{
		this.index = index;
		this.mesh = mesh;
		version = mesh.TrackRemovals ? mesh.vertexIDs[index] : mesh.VerticesVersion;
	}

	public MeshX Mesh => mesh;

	public int Index
	{
		get
		{
			UpdateIndex();
			return index;
		}
	}

	/// <summary>
	/// Finds the vertex again after removals. Returns whether the index changed. A removed vertex gets index -1.
	/// </summary>
	internal bool UpdateIndex()
	{
		if (version >= 0)
		{
			int[] ids = mesh.vertexIDs;
			if (ids == null)
			{
				return false;
			}
			if (index >= 0 && index < mesh.VertexCount && ids[index] == version)
			{
				return false;
			}
			// IDs only grow and removals keep the order, so the live IDs stay sorted.
			int found = System.Array.BinarySearch(ids, 0, mesh.VertexCount, version);
			int newIndex = found >= 0 ? found : -1;
			bool changed = newIndex != index;
			index = newIndex;
			return changed;
		}
		if (version != mesh.VerticesVersion)
		{
			throw new InvalidOperationException("Vertices were removed since this vertex handle was made, so its index can't be updated. Turn on MeshX.TrackRemovals to keep handles valid.");
		}
		return false;
	}

	public float3 Position
	{
		get => mesh.positions[Index];
		set => mesh.positions[Index] = value;
	}

	/// <summary>
	/// The position read at the stored index, without refreshing it.
	/// </summary>
	public float3 PositionUnsafe => mesh.positions[index];

	public float3 Normal
	{
		get
		{
			mesh.CheckNormals();
			return mesh.normals[Index];
		}
		set => SetNormal(in value);
	}

	public float3 Tangent
	{
		get => Tangent4.xyz;
		set => SetTangent(in value);
	}

	public float4 Tangent4
	{
		get
		{
			mesh.CheckTangents();
			return mesh.tangents[Index];
		}
		set => SetTangent4(in value);
	}

	public color Color
	{
		get
		{
			mesh.CheckColors();
			return mesh.colors[Index];
		}
		set => SetColor(in value);
	}

	public BoneBinding BoneBinding
	{
		get
		{
			mesh.CheckBoneBindings();
			return mesh.boneBindings[Index];
		}
		set
		{
			int i = Index;
			mesh.HasBoneBindings = true;
			mesh.boneBindings[i] = value;
		}
	}

	public bool Flag
	{
		get
		{
			mesh.CheckFlags();
			return mesh.flags[Index];
		}
		set => SetFlag(value);
	}

	public float2 UV0
	{
		get => GetUV(0);
		set => SetUV(0, in value);
	}

	public float2 UV1
	{
		get => GetUV(1);
		set => SetUV(1, in value);
	}

	public float2 UV2
	{
		get => GetUV(2);
		set => SetUV(2, in value);
	}

	public float2 UV3
	{
		get => GetUV(3);
		set => SetUV(3, in value);
	}

	public void SetPosition(in float3 position)
	{
		mesh.positions[Index] = position;
	}

	public void SetNormal(in float3 normal)
	{
		int i = Index;
		mesh.HasNormals = true;
		mesh.normals[i] = normal;
	}

	/// <summary>
	/// Sets the tangent direction with a bitangent sign (w) of 1.
	/// </summary>
	public void SetTangent(in float3 tangent)
	{
		SetTangent4(new float4(tangent.x, tangent.y, tangent.z, 1f));
	}

	public void SetTangent4(in float4 tangent)
	{
		int i = Index;
		mesh.HasTangents = true;
		mesh.tangents[i] = tangent;
	}

	public void SetColor(in color color)
	{
		int i = Index;
		mesh.HasColors = true;
		mesh.colors[i] = color;
	}

	public void SetFlag(bool state)
	{
		int i = Index;
		mesh.HasFlags = true;
		mesh.flags[i] = state;
	}

	/// <summary>
	/// The 2D coordinate of a UV channel. A channel of 3 or 4 dimensions gives its first two.
	/// </summary>
	public float2 GetUV(int channel)
	{
		int i = Index;
		MeshX.UV_Array uvs = mesh.TryGetRawUV_Array(channel);
		if (uvs.uv_2D != null)
		{
			return uvs.uv_2D[i];
		}
		if (uvs.uv_3D != null)
		{
			return uvs.uv_3D[i].xy;
		}
		if (uvs.uv_4D != null)
		{
			return uvs.uv_4D[i].xy;
		}
		mesh.CheckUV(channel);
		return default(float2);
	}

	/// <summary>
	/// Sets a 2D coordinate. A channel that doesn't exist yet is created with 2 dimensions. A channel of another dimension
	/// is turned into a 2D one (dropping its values), or throws when throwIfDimensionMismatch is set.
	/// </summary>
	public void SetUV(int channel, in float2 uv, bool throwIfDimensionMismatch = false)
	{
		int i = Index;
		if (!mesh.HasUV_2D(channel))
		{
			mesh.SetHasUV(channel, state: true, mesh.GetUV_Dimension(channel) != 0 && throwIfDimensionMismatch);
		}
		mesh.GetRawUVs(channel)[i] = uv;
	}

	public float3 GetBlendShapePositionDelta(string key, int frame = 0)
	{
		return mesh.GetBlendShape(key)[frame].GetPositionDelta(Index);
	}

	public void SetBlendShapePositionDelta(string key, in float3 delta, int frame = 0)
	{
		mesh.GetBlendShape(key)[frame].SetPositionDelta(Index, delta);
	}

	public float3 GetBlendShapeNormalDelta(string key, int frame = 0)
	{
		return mesh.GetBlendShape(key)[frame].GetNormalDelta(Index);
	}

	public void SetBlendShapeNormalDelta(string key, in float3 delta, int frame = 0)
	{
		mesh.GetBlendShape(key)[frame].SetNormalDelta(Index, delta);
	}

	public float3 GetBlendShapeTangentDelta(string key, int frame = 0)
	{
		return mesh.GetBlendShape(key)[frame].GetTangentDelta(Index);
	}

	public void SetBlendShapeTangentDelta(string key, in float3 delta, int frame = 0)
	{
		mesh.GetBlendShape(key)[frame].SetTangentDelta(Index, delta);
	}

	/// <summary>
	/// Copies every data channel this vertex's mesh has from the source vertex, which may be of another mesh: position,
	/// normal, tangent, color, bone binding, UVs and flag. A channel the source lacks gets its default value (white for
	/// colors, an empty binding). Blendshape deltas are not copied.
	/// </summary>
	public void Copy(Vertex source)
	{
		int target = Index;
		int from = source.Index;
		MeshX sourceMesh = source.mesh;
		mesh.positions[target] = sourceMesh.positions[from];
		if (mesh.HasNormals)
		{
			mesh.normals[target] = sourceMesh.HasNormals ? sourceMesh.normals[from] : default(float3);
		}
		if (mesh.HasTangents)
		{
			mesh.tangents[target] = sourceMesh.HasTangents ? sourceMesh.tangents[from] : default(float4);
		}
		if (mesh.HasColors)
		{
			mesh.colors[target] = sourceMesh.HasColors ? sourceMesh.colors[from] : color.White;
		}
		if (mesh.HasBoneBindings)
		{
			mesh.boneBindings[target] = sourceMesh.HasBoneBindings ? sourceMesh.boneBindings[from] : BoneBinding.Empty;
		}
		if (mesh.HasFlags)
		{
			mesh.flags[target] = sourceMesh.HasFlags && sourceMesh.flags[from];
		}
		for (int uv = 0; uv < mesh.UV_ChannelCount; uv++)
		{
			MeshX.UV_Array targetUVs = mesh.uv_channels[uv];
			float4 value = sourceMesh.GetUV4(uv, from);
			if (targetUVs.uv_2D != null)
			{
				targetUVs.uv_2D[target] = value.xy;
			}
			else if (targetUVs.uv_3D != null)
			{
				targetUVs.uv_3D[target] = value.xyz;
			}
			else if (targetUVs.uv_4D != null)
			{
				targetUVs.uv_4D[target] = value;
			}
		}
	}
}
