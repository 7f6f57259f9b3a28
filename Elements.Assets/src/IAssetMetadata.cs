namespace Elements.Assets;

/// <summary>
/// What is computed once about an asset file and stored beside it.
/// </summary>
public interface IAssetMetadata
{
	string AssetIdentifier { get; set; }

	int MetadataVersion { get; set; }

	/// <summary>
	/// False when the metadata was computed by an older version and should be computed again.
	/// </summary>
	bool IsLatestVersion { get; }

	/// <summary>
	/// True when the asset could not be read.
	/// </summary>
	bool IsCorrupted { get; }

	void CopyFrom(IAssetMetadata metadata);
}
