/*
 * Holds an immutable position and rotation pair that compares by value. Equality needs both parts
 * to match through their own Equals, and the hash combines the same two parts, so equal values
 * hash alike.
 */
using System;
using Elements.Data;

namespace Elements.Core
{
	[DataModelType]
	public readonly partial struct RigidTransform : IEquatable<RigidTransform>
	{
		public readonly float3 position;
		public readonly floatQ rotation;

		public RigidTransform(in float3 position, in floatQ rotation)
		{
			this.position = position;
			this.rotation = rotation;
		}

		public static bool operator ==(RigidTransform a, RigidTransform b) { return a.Equals(b); }
		public static bool operator !=(RigidTransform a, RigidTransform b) { return !a.Equals(b); }

		public bool Equals(RigidTransform other) => position.Equals(other.position) && rotation.Equals(other.rotation);
		public override bool Equals(object obj) => obj is RigidTransform t && Equals(t);
		public override int GetHashCode() => HashCode.Combine(position, rotation);
	}
}
