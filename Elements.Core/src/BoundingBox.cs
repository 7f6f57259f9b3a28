using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Renderite.Shared;

namespace Elements.Core
{
	/// <summary>
	/// An axis-aligned box given by its minimum and maximum corners. Empty() is the starting point
	/// for accumulating points with Encapsulate: its corners are inverted infinities, so it is not
	/// valid until the first point is added. Mutable, so Encapsulate grows a stored box in place.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public partial struct BoundingBox
	{
		[JsonProperty("min")]
		[JsonPropertyName("min")]
		[JsonInclude]
		public float3 min;

		[JsonProperty("max")]
		[JsonPropertyName("max")]
		[JsonInclude]
		public float3 max;

		/// <summary>
		/// A zero-size box at the point.
		/// </summary>
		public BoundingBox(float3 point)
		{
			min = point;
			max = point;
		}

		public static BoundingBox Empty()
		{
			BoundingBox box;
			box.min = float3.PositiveInfinity;
			box.max = float3.NegativeInfinity;
			return box;
		}

		/// <summary>
		/// True when every corner component is finite and min does not exceed max on any axis. An
		/// Empty() box, or one that took in a NaN or infinite point, is not valid.
		/// </summary>
		public bool IsValid => float.IsFinite(min.x) && float.IsFinite(min.y) && float.IsFinite(min.z) &&
			float.IsFinite(max.x) && float.IsFinite(max.y) && float.IsFinite(max.z) &&
			min.x <= max.x && min.y <= max.y && min.z <= max.z;

		/// <summary>
		/// Extent along each axis; meaningful only when IsValid.
		/// </summary>
		public float3 Size => max - min;

		/// <summary>
		/// Grows the box so that it contains the point.
		/// </summary>
		public void Encapsulate(ref float3 point)
		{
			min = new float3(System.MathF.Min(min.x, point.x), System.MathF.Min(min.y, point.y), System.MathF.Min(min.z, point.z));
			max = new float3(System.MathF.Max(max.x, point.x), System.MathF.Max(max.y, point.y), System.MathF.Max(max.z, point.z));
		}

		public static explicit operator RenderBoundingBox(BoundingBox box) => new RenderBoundingBox(box.min, box.max);

		public override string ToString() => $"(min: {min}, max: {max})";
	}
}
