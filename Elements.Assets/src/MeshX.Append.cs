using Elements.Core;
using Renderite.Shared;

namespace Elements.Assets;

public partial class MeshX
{
	/// <summary>
	/// Adds the geometry of another mesh to this one: its vertices after the present ones, its submeshes as new submeshes
	/// (or, with submeshMapping, appended to the submesh of this mesh at submeshMapping[sourceIndex]), its blendshapes
	/// (merged by name with those of this mesh) and, with copyBones, its bones as new bones with the bindings remapped.
	/// This mesh gains every data channel the source has. transform moves the appended positions, normals, tangents and
	/// blendshape deltas; the copied bind poses follow it. With a mask, only the masked vertices are taken, and the masked
	/// primitives (or, if the mask has no primitive masks, the primitives whose vertices are all masked).
	/// </summary>
	public AppendResult Append(MeshX source, bool copyBones = false, in float4x4? transform = null, IList<int> submeshMapping = null, GeometryMask mask = null)
	{
		if (source == this)
		{
			throw new ArgumentException("A mesh cannot be appended to itself");
		}
		if (mask != null && mask.Mesh != source)
		{
			throw new ArgumentException("GeometryMask doesn't belong to the source mesh");
		}
		AppendChannelFlags(source, copyBones);
		AppendResult result = default(AppendResult);
		result.vertexOffset = VertexCount;
		mask?.EnsureRemappedVertexIndicies();
		int[] vertexMap = new int[source.VertexCount];
		int appended = 0;
		for (int i = 0; i < source.VertexCount; i++)
		{
			vertexMap[i] = mask == null || mask.IsVertexMasked(i) ? result.vertexOffset + appended++ : -1;
		}
		result.vertexCount = appended;
		AddVertices(appended);
		for (int i = 0; i < source.VertexCount; i++)
		{
			if (vertexMap[i] >= 0)
			{
				new Vertex(vertexMap[i], this).Copy(new Vertex(i, source));
			}
		}
		if (copyBones)
		{
			result.boneMapping = AppendBones(source, in transform);
			if (HasBoneBindings && source.HasBoneBindings)
			{
				RemapBoneBindings(result.vertexOffset, appended, result.boneMapping);
			}
		}
		else if (HasBoneBindings)
		{
			Array.Fill(boneBindings, BoneBinding.Empty, result.vertexOffset, appended);
		}
		if (transform.HasValue)
		{
			TransformVertices(result.vertexOffset, appended, transform.Value);
		}
		result.submeshMapping = AppendSubmeshes(source, submeshMapping, mask, vertexMap);
		result.blendshapeMapping = AppendBlendShapes(source, vertexMap, result.vertexOffset, appended, in transform);
		return result;
	}

	private void AppendChannelFlags(MeshX source, bool copyBones)
	{
		if (source.HasNormals)
		{
			HasNormals = true;
		}
		if (source.HasTangents)
		{
			HasTangents = true;
		}
		if (source.HasColors)
		{
			HasColors = true;
		}
		if (copyBones && source.HasBoneBindings)
		{
			HasBoneBindings = true;
		}
		if (source.HasFlags)
		{
			HasFlags = true;
		}
		for (int i = 0; i < source.UV_ChannelCount; i++)
		{
			int dimension = source.GetUV_Dimension(i);
			if (dimension > 0 && GetUV_Dimension(i) == 0)
			{
				SetUV_Dimension(i, dimension);
			}
		}
	}

	private int[] AppendBones(MeshX source, in float4x4? transform)
	{
		int[] mapping = new int[source.BoneCount];
		float4x4 inverse = transform.HasValue ? InverseAffine(transform.Value) : float4x4.Identity;
		for (int i = 0; i < source.BoneCount; i++)
		{
			Bone sourceBone = source.GetBone(i);
			Bone bone = AddBone(sourceBone.Name);
			// The bind pose maps mesh space to bone space, so the moved vertices are first moved back.
			bone.BindPose = transform.HasValue ? sourceBone.BindPose * inverse : sourceBone.BindPose;
			mapping[i] = BoneCount - 1;
		}
		return mapping;
	}

	private void RemapBoneBindings(int offset, int count, int[] boneMapping)
	{
		for (int i = offset; i < offset + count; i++)
		{
			ref BoneBinding binding = ref boneBindings[i];
			for (int slot = 0; slot < 4; slot++)
			{
				int bone = binding.GetBoneIndex(slot);
				if (bone >= 0)
				{
					binding.SetBoneIndex(slot, bone < boneMapping.Length ? boneMapping[bone] : -1);
				}
			}
		}
	}

	private void TransformVertices(int offset, int count, in float4x4 transform)
	{
		for (int i = offset; i < offset + count; i++)
		{
			positions[i] = transform.TransformPoint3x4(in positions[i]);
			if (HasNormals)
			{
				normals[i] = TransformNormal(in transform, in normals[i]).Normalized;
			}
			if (HasTangents)
			{
				float4 tangent = tangents[i];
				tangents[i] = new float4(TransformDirection(in transform, tangent.xyz).Normalized, tangent.w);
			}
		}
	}

	private int[] AppendSubmeshes(MeshX source, IList<int> submeshMapping, GeometryMask mask, int[] vertexMap)
	{
		int[] mapping = new int[source.SubmeshCount];
		bool maskedPrimitives = mask != null && mask.HasPrimitiveMasks;
		for (int s = 0; s < source.SubmeshCount; s++)
		{
			Submesh sourceSubmesh = source.GetSubmesh(s);
			if (sourceSubmesh == null)
			{
				mapping[s] = -1;
				continue;
			}
			Submesh target;
			if (submeshMapping != null)
			{
				target = TryGetSubmesh(sourceSubmesh.Topology, submeshMapping[s]);
				if (target == null)
				{
					throw new InvalidOperationException($"Submesh {submeshMapping[s]} can't take {sourceSubmesh.Topology} primitives");
				}
			}
			else
			{
				target = AddSubmesh(sourceSubmesh.Topology);
			}
			mapping[s] = target.Index;
			int perElement = sourceSubmesh.IndiciesPerElement;
			for (int primitive = 0; primitive < sourceSubmesh.Count; primitive++)
			{
				int offset = primitive * perElement;
				if (mask != null)
				{
					if (maskedPrimitives ? !mask.IsPrimitiveMasked(s, primitive) : !AllVerticesMapped(sourceSubmesh.indicies, offset, perElement, vertexMap))
					{
						continue;
					}
				}
				int targetOffset = target.IndicieCount;
				target.IncreaseCount(1);
				for (int i = 0; i < perElement; i++)
				{
					int vertex = sourceSubmesh.indicies[offset + i];
					target.indicies[targetOffset + i] = vertex >= 0 && vertex < vertexMap.Length ? vertexMap[vertex] : -1;
				}
			}
		}
		return mapping;
	}

	private static bool AllVerticesMapped(int[] indicies, int offset, int count, int[] vertexMap)
	{
		for (int i = offset; i < offset + count; i++)
		{
			int vertex = indicies[i];
			if (vertex < 0 || vertex >= vertexMap.Length || vertexMap[vertex] < 0)
			{
				return false;
			}
		}
		return true;
	}

	private int[] AppendBlendShapes(MeshX source, int[] vertexMap, int offset, int count, in float4x4? transform)
	{
		// The new vertices may hold old values in the arrays of this mesh's blendshapes.
		foreach (BlendShape blendshape in blendshapes)
		{
			foreach (BlendShapeFrame frame in blendshape.Frames)
			{
				Array.Clear(frame.positions, offset, count);
				if (frame.normals != null)
				{
					Array.Clear(frame.normals, offset, count);
				}
				if (frame.tangents != null)
				{
					Array.Clear(frame.tangents, offset, count);
				}
			}
		}
		int[] mapping = new int[source.BlendShapeCount];
		for (int b = 0; b < source.BlendShapeCount; b++)
		{
			BlendShape sourceShape = source.GetBlendShape(b);
			BlendShape shape = TryGetBlendShape(sourceShape.Name) ?? AddBlendShape(sourceShape.Name);
			if (sourceShape.HasNormals)
			{
				shape.HasNormals = true;
			}
			if (sourceShape.HasTangents)
			{
				shape.HasTangents = true;
			}
			for (int f = 0; f < sourceShape.FrameCount; f++)
			{
				BlendShapeFrame sourceFrame = sourceShape[f];
				BlendShapeFrame frame = f < shape.FrameCount ? shape[f] : shape.AddFrame(sourceFrame.Weight);
				for (int i = 0; i < vertexMap.Length; i++)
				{
					int target = vertexMap[i];
					if (target < 0)
					{
						continue;
					}
					frame.positions[target] = transform.HasValue ? TransformDirection(transform.Value, sourceFrame.positions[i]) : sourceFrame.positions[i];
					if (sourceShape.HasNormals)
					{
						frame.normals[target] = transform.HasValue ? TransformNormal(transform.Value, sourceFrame.normals[i]) : sourceFrame.normals[i];
					}
					if (sourceShape.HasTangents)
					{
						frame.tangents[target] = transform.HasValue ? TransformDirection(transform.Value, sourceFrame.tangents[i]) : sourceFrame.tangents[i];
					}
				}
			}
			mapping[b] = shape.Index;
		}
		return mapping;
	}

	/// <summary>
	/// The upper-left 3x3 part of the matrix applied to a direction (no translation).
	/// </summary>
	internal static float3 TransformDirection(in float4x4 m, in float3 v)
	{
		return new float3(m.m00 * v.x + m.m01 * v.y + m.m02 * v.z, m.m10 * v.x + m.m11 * v.y + m.m12 * v.z, m.m20 * v.x + m.m21 * v.y + m.m22 * v.z);
	}

	/// <summary>
	/// A normal under the matrix: the inverse transpose of its 3x3 part applied to the normal (not normalized), so
	/// normals stay perpendicular to surfaces under non-uniform scale.
	/// </summary>
	internal static float3 TransformNormal(in float4x4 m, in float3 n)
	{
		float3 r0 = new float3(m.m00, m.m01, m.m02);
		float3 r1 = new float3(m.m10, m.m11, m.m12);
		float3 r2 = new float3(m.m20, m.m21, m.m22);
		float3 c0 = Cross(in r1, in r2);
		float determinant = Dot(in r0, in c0);
		if (determinant == 0f)
		{
			return TransformDirection(in m, in n);
		}
		return new float3(Dot(in c0, in n), Dot(Cross(in r2, in r0), in n), Dot(Cross(in r0, in r1), in n)) / determinant;
	}

	/// <summary>
	/// Inverse of an affine matrix (rotation, scale, translation; bottom row 0, 0, 0, 1).
	/// </summary>
	internal static float4x4 InverseAffine(in float4x4 m)
	{
		float3 r0 = new float3(m.m00, m.m01, m.m02);
		float3 r1 = new float3(m.m10, m.m11, m.m12);
		float3 r2 = new float3(m.m20, m.m21, m.m22);
		// The columns of the inverse are the cross products of the rows, divided by the determinant.
		float3 c0 = Cross(in r1, in r2);
		float3 c1 = Cross(in r2, in r0);
		float3 c2 = Cross(in r0, in r1);
		float inv = 1f / Dot(in r0, in c0);
		c0 *= inv;
		c1 *= inv;
		c2 *= inv;
		float3 t = new float3(m.m03, m.m13, m.m23);
		return new float4x4(
			c0.x, c1.x, c2.x, -(c0.x * t.x + c1.x * t.y + c2.x * t.z),
			c0.y, c1.y, c2.y, -(c0.y * t.x + c1.y * t.y + c2.y * t.z),
			c0.z, c1.z, c2.z, -(c0.z * t.x + c1.z * t.y + c2.z * t.z),
			0f, 0f, 0f, 1f);
	}

	/// <summary>
	/// UV channel value of a vertex as 4 components, whatever the channel's dimension (zero when absent).
	/// </summary>
	internal float4 GetUV4(int channel, int index)
	{
		UV_Array uvs = TryGetRawUV_Array(channel);
		if (uvs.uv_2D != null)
		{
			return new float4(uvs.uv_2D[index], 0f, 0f);
		}
		if (uvs.uv_3D != null)
		{
			return new float4(in uvs.uv_3D[index], 0f);
		}
		if (uvs.uv_4D != null)
		{
			return uvs.uv_4D[index];
		}
		return float4.Zero;
	}
}
