/*
 * Defines serializable summaries of a mesh: per-submesh element counts, topology, bounds and
 * invalid index counts; per-bone vertex counts split by weight index, with bounds; and a bounding
 * sphere tied to a root bone index. Each struct keeps its data in public fields and exposes it
 * again through properties that carry the JSON names for both Newtonsoft.Json and
 * System.Text.Json. The property names therefore set the serialized shape, and the debugger shows
 * only the fields.
 */
using System;
using System.Diagnostics;
using Elements.Core;
using Newtonsoft.Json;
using Renderite.Shared;
using System.Text.Json.Serialization;

namespace Elements.Assets;

/// <summary>
/// Opt-in means Newtonsoft writes only members marked JsonProperty, so the bare fields are skipped
/// and each value is written once, through its property.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public struct SubmeshMetadata
{
	public int elementCount;
	public SubmeshTopology topology;
	public BoundingBox bounds;
	public int invalidIndicieCount;

	[JsonPropertyName("elementCount")]
	[JsonProperty("elementCount")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public int ElementCount
	{
		get => elementCount;
		set => elementCount = value;
	}

	[JsonPropertyName("invalidIndicieCount")]
	[JsonProperty("invalidIndicieCount")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public int InvalidIndicieCount
	{
		get => invalidIndicieCount;
		set => invalidIndicieCount = value;
	}

	/// <summary>
	/// Both serializers write the topology as its enum member name instead of its number.
	/// </summary>
	[JsonPropertyName("topology")]
	[JsonProperty("topology")]
	[Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
	[System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public SubmeshTopology Topology
	{
		get => topology;
		set => topology = value;
	}

	[JsonPropertyName("bounds")]
	[JsonProperty("bounds")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public BoundingBox Bounds
	{
		get => bounds;
		set => bounds = value;
	}
}

[JsonObject(MemberSerialization.OptIn)]
public struct BoneMetadata
{
	public int weight0count;
	public int weight1count;
	public int weight2count;
	public int weight3count;
	public BoundingBox bounds;

	/// <summary>
	/// Derived from the four counts, so 10, 5, 2 and 0 give 17; it is not stored. JsonIgnore keeps
	/// System.Text.Json from writing it, and Newtonsoft skips it under opt-in because it has no
	/// JsonProperty.
	/// </summary>
	[System.Text.Json.Serialization.JsonIgnore]
	public int TotalVertexCount => weight0count + weight1count + weight2count + weight3count;

	[JsonPropertyName("weight0count")]
	[JsonProperty("weight0count")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public int Weight0Count
	{
		get => weight0count;
		set => weight0count = value;
	}

	[JsonPropertyName("weight1count")]
	[JsonProperty("weight1count")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public int Weight1Count
	{
		get => weight1count;
		set => weight1count = value;
	}

	[JsonPropertyName("weight2count")]
	[JsonProperty("weight2count")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public int Weight2Count
	{
		get => weight2count;
		set => weight2count = value;
	}

	[JsonPropertyName("weight3count")]
	[JsonProperty("weight3count")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public int Weight3Count
	{
		get => weight3count;
		set => weight3count = value;
	}

	[JsonPropertyName("bounds")]
	[JsonProperty("bounds")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public BoundingBox Bounds
	{
		get => bounds;
		set => bounds = value;
	}

	/// <summary>
	/// Maps weight index 0 to 3 onto the matching count field, so index 2 returns weight2count. Any
	/// other index throws ArgumentOutOfRangeException, as it does in SetVertexCount.
	/// </summary>
	public int GetVertexCount(int weightIndex)
	{
		return weightIndex switch
		{
			0 => weight0count, 1 => weight1count, 2 => weight2count, 3 => weight3count,
			_ => throw new ArgumentOutOfRangeException(nameof(weightIndex))
		};
	}

	public void SetVertexCount(int weightIndex, int count)
	{
		switch (weightIndex)
		{
			case 0: weight0count = count; return;
			case 1: weight1count = count; return;
			case 2: weight2count = count; return;
			case 3: weight3count = count; return;
			default: throw new ArgumentOutOfRangeException(nameof(weightIndex));
		}
	}

	/// <summary>
	/// Counts start at zero, but bounds are set to BoundingBox.Empty() instead of being left as the
	/// default struct value.
	/// </summary>
	public static BoneMetadata CreateEmpty()
	{
		return new BoneMetadata
		{
			bounds = BoundingBox.Empty()
		};
	}

	public override string ToString()
	{
		return $"VertexCount: {TotalVertexCount}, Weight0: {weight0count}, Weight1: {weight1count}, " +
			$"Weight2: {weight2count}, Weight3: {weight3count}, Bounds: {bounds}";
	}
}

[JsonObject(MemberSerialization.OptIn)]
public struct ApproximateBoneBounds
{
	public int rootBoneIndex;
	public BoundingSphere bounds;

	[JsonPropertyName("rootBoneIndex")]
	[JsonProperty("rootBoneIndex")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public int RootBoneIndex
	{
		get => rootBoneIndex;
		set => rootBoneIndex = value;
	}

	[JsonPropertyName("bounds")]
	[JsonProperty("bounds")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public BoundingSphere Bounds
	{
		get => bounds;
		set => bounds = value;
	}

	public ApproximateBoneBounds(int rootBoneIndex, BoundingSphere bounds)
	{
		this.rootBoneIndex = rootBoneIndex;
		this.bounds = bounds;
	}
}
