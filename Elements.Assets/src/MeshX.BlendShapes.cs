using Elements.Core;

namespace Elements.Assets;

public partial class MeshX
{
	/// <summary>
	/// Applies the blendshapes at the given weights to the base positions, normals and tangents (normals and tangents stay
	/// unit length). The blendshapes themselves stay in the mesh.
	/// </summary>
	public void BakeBlendShapes(Dictionary<BlendShape, float> blendshapes)
	{
		if (blendshapes.Count == 0)
		{
			return;
		}
		Span<int> indexes = new int[blendshapes.Count];
		Span<float> weights = new float[blendshapes.Count];
		int i = 0;
		foreach (KeyValuePair<BlendShape, float> blendshape in blendshapes)
		{
			if (blendshape.Key.Mesh != this)
			{
				throw new ArgumentException("BlendShape " + blendshape.Key.Name + " doesn't belong to this mesh");
			}
			indexes[i] = blendshape.Key.Index;
			weights[i] = blendshape.Value;
			i++;
		}
		for (int v = 0; v < VertexCount; v++)
		{
			float3 position = positions[v];
			float3 normal = HasNormals ? normals[v] : float3.Zero;
			float4 tangent = HasTangents ? tangents[v] : float4.Zero;
			TransformVertexByBlendshapesIntern(v, ref position, ref normal, ref tangent, indexes, weights);
			positions[v] = position;
			if (HasNormals)
			{
				normals[v] = normal.Normalized;
			}
			if (HasTangents)
			{
				tangents[v] = new float4(tangent.xyz.Normalized, tangent.w);
			}
		}
	}

	/// <summary>
	/// Adds the deltas of blendshapes at their weights to one vertex. With indexes empty, weights[i] is the weight of
	/// blendshape i; otherwise it is the weight of blendshape indexes[i]. Normal and tangent deltas are added as they are,
	/// without normalizing.
	/// </summary>
	private void TransformVertexByBlendshapesIntern(int vertexIndex, ref float3 pos, ref float3 normal, ref float4 tangent, Span<int> indexes, Span<float> weights)
	{
		float3 tangentDirection = tangent.xyz;
		for (int i = 0; i < weights.Length; i++)
		{
			float weight = weights[i];
			if (weight == 0f)
			{
				continue;
			}
			BlendShape blendshape = blendshapes[indexes.IsEmpty ? i : indexes[i]];
			GetFrameBlend(blendshape, weight, out BlendShapeFrame frameA, out float weightA, out BlendShapeFrame frameB, out float weightB);
			if (frameA != null)
			{
				AddFrameDeltas(blendshape, frameA, weightA, vertexIndex, ref pos, ref normal, ref tangentDirection);
			}
			if (frameB != null)
			{
				AddFrameDeltas(blendshape, frameB, weightB, vertexIndex, ref pos, ref normal, ref tangentDirection);
			}
		}
		tangent = new float4(in tangentDirection, tangent.w);
	}

	private static void AddFrameDeltas(BlendShape blendshape, BlendShapeFrame frame, float weight, int vertexIndex, ref float3 pos, ref float3 normal, ref float3 tangent)
	{
		pos += frame.positions[vertexIndex] * weight;
		if (blendshape.HasNormals)
		{
			normal += frame.normals[vertexIndex] * weight;
		}
		if (blendshape.HasTangents)
		{
			tangent += frame.tangents[vertexIndex] * weight;
		}
	}

	/// <summary>
	/// The two frames (and how much of each) that make up a blendshape at a weight. The deltas run piecewise linearly
	/// through the frames by their weights, starting from no change at weight 0 when the first frame's weight is above 0,
	/// and continue along the first or last piece beyond the ends. A frame that isn't needed is null.
	/// </summary>
	internal static void GetFrameBlend(BlendShape blendshape, float weight, out BlendShapeFrame frameA, out float weightA, out BlendShapeFrame frameB, out float weightB)
	{
		frameA = null;
		frameB = null;
		weightA = 0f;
		weightB = 0f;
		int frameCount = blendshape.FrameCount;
		if (frameCount == 0)
		{
			return;
		}
		// Point -1 is the implicit zero delta at weight 0, used when the first frame sits above 0.
		int first = blendshape[0].Weight > 0f ? -1 : 0;
		int pointCount = frameCount - first;
		if (pointCount == 1)
		{
			frameA = blendshape[0];
			weightA = 1f;
			return;
		}
		int segment = first;
		while (segment < frameCount - 2 && weight > blendshape[segment + 1].Weight)
		{
			segment++;
		}
		float start = segment < 0 ? 0f : blendshape[segment].Weight;
		float end = blendshape[segment + 1].Weight;
		float t = end == start ? 1f : (weight - start) / (end - start);
		frameA = segment < 0 ? null : blendshape[segment];
		weightA = 1f - t;
		frameB = blendshape[segment + 1];
		weightB = t;
	}
}
