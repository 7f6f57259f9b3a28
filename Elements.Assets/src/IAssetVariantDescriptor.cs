using System.Collections.Generic;

namespace Elements.Assets;

/// <summary>
/// Describes one variant of an asset (a compressed texture, a collider mesh…) by an identifier
/// that names how it is generated from the original.
/// </summary>
public interface IAssetVariantDescriptor
{
	/// <summary>
	/// Null when the descriptor is valid, else why it isn't.
	/// </summary>
	string ValidationError { get; }

	string VariantIdentifier { get; }

	/// <summary>
	/// True for the descriptor that stands for the original asset itself.
	/// </summary>
	bool OriginalAsset { get; }

	int VariantVersion { get; set; }

	bool IsValid { get; }

	/// <summary>
	/// True when the variant is made from other variants rather than from the original.
	/// </summary>
	bool IsComposite { get; }

	void EnsureCurrentVersion();

	List<IAssetVariantDescriptor> GenerateCloudChainNonGeneric();

	void GenerateLoadChain(List<string> chain);
}
