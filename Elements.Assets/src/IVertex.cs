using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// The data of a vertex: one vertex (Vertex) or several edited as one (MultiVertex).
/// </summary>
public interface IVertex
{
	MeshX Mesh { get; }

	float3 Position { get; set; }

	float3 Normal { get; set; }

	/// <summary>
	/// The tangent direction; setting it sets the bitangent sign (w) to 1.
	/// </summary>
	float3 Tangent { get; set; }

	float4 Tangent4 { get; set; }

	color Color { get; set; }

	BoneBinding BoneBinding { get; set; }

	float2 UV0 { get; set; }

	float2 UV1 { get; set; }

	float2 UV2 { get; set; }

	float2 UV3 { get; set; }

	float2 GetUV(int channel);

	void SetUV(int channel, in float2 uv, bool throwIfDimensionMismatch = false);

	float3 GetBlendShapePositionDelta(string key, int frame = 0);

	void SetBlendShapePositionDelta(string key, in float3 delta, int frame = 0);

	float3 GetBlendShapeNormalDelta(string key, int frame = 0);

	void SetBlendShapeNormalDelta(string key, in float3 delta, int frame = 0);

	float3 GetBlendShapeTangentDelta(string key, int frame = 0);

	void SetBlendShapeTangentDelta(string key, in float3 delta, int frame = 0);
}
