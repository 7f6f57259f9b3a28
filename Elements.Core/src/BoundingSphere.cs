/*
 * A sphere stored as a center and a radius. With opt-in serialization only these two fields are
 * written, as "center" and "radius", in both Json.NET and System.Text.Json. The radius is not
 * checked.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Elements.Core
{
	/// <summary>
	/// A sphere given by its center and radius.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public partial struct BoundingSphere
	{
		[JsonProperty("center")]
		[JsonPropertyName("center")]
		[JsonInclude]
		public float3 center;

		[JsonProperty("radius")]
		[JsonPropertyName("radius")]
		[JsonInclude]
		public float radius;

		public BoundingSphere(float3 center, float radius)
		{
			this.center = center;
			this.radius = radius;
		}

		public override string ToString() => $"(center: {center}, radius: {radius})";
	}
}
