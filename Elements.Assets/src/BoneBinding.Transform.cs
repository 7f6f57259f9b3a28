using Elements.Core;

namespace Elements.Assets;

public partial struct BoneBinding
{
	/// <summary>
	/// Skins a position: each bound bone's bind pose takes it into bone space and the bone's transform back out, and the
	/// results are blended by weight (divided by the total weight). A vertex bound to no bone keeps its position.
	/// boneTransforms holds the current transform of each bone of the mesh, by bone index.
	/// </summary>
	public float3 TransformPosition(MeshX mesh, in float3 position, Span<float4x4> boneTransforms)
	{
		float3 result = float3.Zero;
		float total = 0f;
		for (int slot = 0; slot < 4; slot++)
		{
			GetBinding(slot, out int boneIndex, out float weight);
			if (boneIndex < 0 || boneIndex >= mesh.BoneCount || !(weight > 0f))
			{
				continue;
			}
			float3 boneSpace = mesh.bones[boneIndex].BindPose.TransformPoint3x4(in position);
			result += boneTransforms[boneIndex].TransformPoint3x4(in boneSpace) * weight;
			total += weight;
		}
		if (total <= 0f)
		{
			return position;
		}
		return result / total;
	}

	/// <summary>
	/// Skins a direction (normal or tangent) the way TransformPosition skins a position, without translation. The result
	/// isn't normalized.
	/// </summary>
	public float3 TransformDirection(MeshX mesh, in float3 direction, Span<float4x4> boneTransforms)
	{
		float3 result = float3.Zero;
		float total = 0f;
		for (int slot = 0; slot < 4; slot++)
		{
			GetBinding(slot, out int boneIndex, out float weight);
			if (boneIndex < 0 || boneIndex >= mesh.BoneCount || !(weight > 0f))
			{
				continue;
			}
			float3 boneSpace = MeshX.TransformDirection(in mesh.bones[boneIndex].BindPose, in direction);
			result += MeshX.TransformDirection(in boneTransforms[boneIndex], in boneSpace) * weight;
			total += weight;
		}
		if (total <= 0f)
		{
			return direction;
		}
		return result / total;
	}
}
