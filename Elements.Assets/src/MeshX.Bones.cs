using Elements.Core;

namespace Elements.Assets;

public partial class MeshX
{
	/// <summary>
	/// One bounding sphere in bone space for every bone that has weighted vertices, made from the bone's bounds in the
	/// metadata: centred on the box, reaching its corners. Transformed by the bones' current poses, the spheres give a
	/// quick estimate of the skinned mesh's bounds. Null when the metadata is null (a mesh without bones).
	/// </summary>
	public List<ApproximateBoneBounds> CalculateApproximateBoneBounds(List<BoneMetadata> metadata)
	{
		if (metadata == null)
		{
			return null;
		}
		List<ApproximateBoneBounds> list = new List<ApproximateBoneBounds>();
		for (int i = 0; i < metadata.Count; i++)
		{
			BoneMetadata bone = metadata[i];
			if (bone.TotalVertexCount == 0 || !bone.bounds.IsValid)
			{
				continue;
			}
			float3 center = (bone.bounds.min + bone.bounds.max) * 0.5f;
			float radius = bone.bounds.Size.Magnitude * 0.5f;
			list.Add(new ApproximateBoneBounds(i, new BoundingSphere(center, radius)));
		}
		return list;
	}
}
