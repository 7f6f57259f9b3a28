using System;
using Elements.Data;
using Renderite.Shared;

namespace Elements.Core
{
	/// <summary>
	/// Transform.
	/// </summary>
	[DataModelType]
	public readonly partial struct Transform : IEquatable<Transform>
	{
		/// <summary>
		/// Position.
		/// </summary>
		public readonly float3 position;

		/// <summary>
		/// Rotation.
		/// </summary>
		public readonly floatQ rotation;

		/// <summary>
		/// Scale.
		/// </summary>
		public readonly float3 scale;

		/// <summary>
		/// Create a Transform.
		/// </summary>
		public Transform(in float3 position, in floatQ rotation, in float3 scale)
		{
			// Values are stored as given. The rotation is not normalized and zero or negative
			// scale is accepted. The conversions to and from RenderTransform copy these three
			// fields one to one.
			this.position = position;
			this.rotation = rotation;
			this.scale = scale;
		}

		/// <summary>
		/// Compares two <see cref="Transform"/> structures for equality.
		/// </summary>
		/// <param name="a">The first operand.</param>
		/// <param name="b">The second operand.</param>
		/// <seealso cref="Equals(Transform)"/>
		/// <returns>True if the structures are equal, false otherwise.</returns>
		public static bool operator ==(Transform a, Transform b) => a.Equals(b);

		/// <summary>
		/// Compares two <see cref="Transform"/> structures for difference.
		/// </summary>
		/// <param name="a">The first operand.</param>
		/// <param name="b">The second operand.</param>
		/// <seealso cref="Equals(Transform)"/>
		/// <returns>False if the structures are equal, true otherwise.</returns>
		public static bool operator !=(Transform a, Transform b) => !a.Equals(b);

		public bool Equals(Transform other) => position.Equals(other.position) && rotation.Equals(other.rotation) && scale.Equals(other.scale);
		public override bool Equals(object obj) => obj is Transform t && Equals(t);
		public override int GetHashCode() => HashCode.Combine(position, rotation, scale);

		/// <summary>
		/// Convert the transform to a <see cref="RenderTransform"/>.
		/// </summary>
		public static implicit operator RenderTransform(Transform t) => new RenderTransform(t.position, t.rotation, t.scale);

		/// <summary>
		/// Convert a <see cref="RenderTransform"/> to a <see cref="Transform"/>.
		/// </summary>
		public static implicit operator Transform(RenderTransform t) => new Transform(t.position, t.rotation, t.scale);
	}
}
