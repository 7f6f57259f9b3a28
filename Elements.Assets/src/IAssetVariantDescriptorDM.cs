using System;
using System.Collections.Generic;

namespace Elements.Assets;

/// <summary>
/// A variant descriptor of a given descriptor type D, for assets whose metadata is M.
/// </summary>
public interface IAssetVariantDescriptor<D, M> : IAssetVariantDescriptor, IEquatable<D>
	where D : IAssetVariantDescriptor<D, M>
	where M : IAssetMetadata
{
	List<D> GenerateCloudChain();

	List<D> GetBestAlternateChain(List<D> availableDescriptors, Predicate<D> variantFilter = null);

	/// <summary>
	/// Null when the cloud may generate this variant for an asset with the given metadata, else
	/// why not.
	/// </summary>
	string ValidateCloudVariant(M metadata);

	bool Equals(D other, VersionComparison versionComparison);
}
