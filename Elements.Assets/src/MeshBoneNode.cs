/*
 * Holds a bone's name, matrix, pose and parent-relative measurements as read-only data, links it
 * to a parent and children, and lets a mesh Bone be attached exactly once.
 */
using Elements.Core;
using System;
using System.Collections.Generic;

namespace Elements.Assets;

public class MeshBoneNode
{
	public Bone? MeshBone = null;

	public readonly string name;
	public readonly float4x4 matrix;

	public readonly float3 position;
	public readonly floatQ rotation;

	public readonly float distanceToParent;
	public readonly float3 directionToParent;
	public readonly float3 midPosition;

	public readonly MeshBoneNode? parentNode;
	public readonly List<MeshBoneNode> childBones = [];

	public void AssignBone(Bone meshBone)
	{
		if (MeshBone != null)
			throw new InvalidOperationException("Mesh bone has already been assigned");

		MeshBone = meshBone;
	}
}
