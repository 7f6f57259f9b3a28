namespace Elements.Assets;

/// <summary>
/// What a single-part Gaussian splat variant holds.
/// </summary>
public enum GaussianSplatDataType
{
	/// <summary>One per-splat buffer (positions, rotations, scales, colours or SH) in one format.</summary>
	Buffer,
	/// <summary>The per-chunk value ranges that the chunked formats are quantised against.</summary>
	ChunkData,
}
