using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// A physics convex hull read back from serialized collider data, with the center its points are relative to.
/// </summary>
public struct ConvexHullBepuData
{
	/// <summary>
	/// The hull, whose buffers belong to the pool it was read with.
	/// </summary>
	public BepuPhysics.Collidables.ConvexHull convexHull;

	/// <summary>
	/// Center of the hull in the mesh's space.
	/// </summary>
	public float3 center;
}
