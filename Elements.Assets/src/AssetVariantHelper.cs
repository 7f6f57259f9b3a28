/*
 * Maps asset variant descriptors to the code for their kind. GenerateVariants switches on the
 * runtime descriptor type and hands the source file to the matching generator. The FromIdentifier
 * overloads go from a descriptor Type to an AssetVariantType, and then to that kind's own
 * identifier parser. Unknown kinds throw instead of returning null. VersionEquals compares only
 * VariantVersion values under a chosen rule.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// Read-only pairing of a variant identifier with a file path, the element type of the lists
/// GenerateVariants returns.
/// </summary>
public class ComputedVariantResult
{
	public readonly string identifier;
	public readonly string file;

	public ComputedVariantResult(string identifier, string file)
	{
		this.identifier = identifier;
		this.file = file;
	}
};

public static class AssetVariantHelper
{
	/// <summary>
	/// Starts as the system temporary directory. As a writable static, any assignment is seen by
	/// every later reader in the process.
	/// </summary>
	public static string TempFolder = Path.GetTempPath();

	/// <summary>
	/// maxThreads, the callback and the filter pass through unchanged. The Gaussian splat generator
	/// takes no maxThreads, so that value is dropped for it.
	/// </summary>
	public static List<ComputedVariantResult> GenerateVariants(string file, IAssetVariantDescriptor variantDescriptor, int maxThreads = -1, 
		VariantGeneratedHandler variantGenerated = null, Predicate<string> variantFilter = null)
	{
		switch (variantDescriptor)
		{
			case Texture2DVariantDescriptor desc2D:
				return Texture2DVariantGenerator.GenerateVariants(file, desc2D, maxThreads, variantGenerated, variantFilter);
			case CubemapVariantDescriptor cubeDesc:
				return CubemapVariantGenerator.GenerateVariants(file, cubeDesc, maxThreads, variantGenerated, variantFilter);
			case Texture3DVariantDescriptor texture3DescDesc:
				return Texture3DVariantGenerator.GenerateVariants(file, texture3DescDesc, maxThreads, variantGenerated, variantFilter);
			case ShaderVariantDescriptor shaderDesc:
				return ShaderVariantGenerator.GenerateVariants(file, shaderDesc, maxThreads, variantGenerated, variantFilter);
			case MeshVariantDescriptor meshDesc:
				return MeshVariantGenerator.GenerateVariants(file, meshDesc, maxThreads, variantGenerated, variantFilter);
			case GaussianSplatVariantDescriptor gsplatDesc:
				return GaussianSplatVariantGenerator.GenerateVariants(file, gsplatDesc, variantGenerated, variantFilter);
			default:
				throw new Exception("Unsupported variant descriptor: " + variantDescriptor);
		}
	}

	/// <summary>
	/// Because of the as cast, a parsed descriptor that is not a D yields null rather than an
	/// exception.
	/// </summary>
	public static D FromIdentifier<D>(string identifier) where D : class, IAssetVariantDescriptor
	{
		return FromIdentifier(typeof(D), identifier) as D;
	}

	/// <summary>
	/// IsAssignableFrom lets subclasses of a descriptor type map to the same kind. Checks run in
	/// order and the first match wins.
	/// </summary>
	public static AssetVariantType DescriptorToVariantType(Type type)
	{
		if (typeof(Texture2DVariantDescriptor).IsAssignableFrom(type))
		{
			return AssetVariantType.Texture;
		}
		if (typeof(CubemapVariantDescriptor).IsAssignableFrom(type))
		{
			return AssetVariantType.Cubemap;
		}
		if (typeof(Texture3DVariantDescriptor).IsAssignableFrom(type))
		{
			return AssetVariantType.Volume;
		}
		if (typeof(ShaderVariantDescriptor).IsAssignableFrom(type))
		{
			return AssetVariantType.Shader;
		}
		if (typeof(MeshVariantDescriptor).IsAssignableFrom(type))
		{
			return AssetVariantType.Mesh;
		}
		if (typeof(GaussianSplatVariantDescriptor).IsAssignableFrom(type))
		{
			return AssetVariantType.GaussianSplat;
		}
		throw new Exception("Invalid descriptor type: " + type);
	}

	public static IAssetVariantDescriptor FromIdentifier(Type type, string identifier)
	{
		return FromIdentifier(DescriptorToVariantType(type), identifier);
	}

	public static IAssetVariantDescriptor FromIdentifier(AssetVariantType type, string identifier)
	{
		switch (type)
		{
			case AssetVariantType.Texture:
				return Texture2DVariantDescriptor.FromIdentifier(identifier);
			case AssetVariantType.Cubemap:
				return CubemapVariantDescriptor.FromIdentifier(identifier);
			case AssetVariantType.Volume:
				return Texture3DVariantDescriptor.FromIdentifier(identifier);
			case AssetVariantType.Shader:
				return ShaderVariantDescriptor.FromIdentifier(identifier);
			case AssetVariantType.Mesh:
				return MeshVariantDescriptor.FromIdentifier(identifier);
			case AssetVariantType.GaussianSplat:
				return GaussianSplatVariantDescriptor.FromIdentifier(identifier);
			default:
				throw new Exception("Unsupported type: " + type);
		}
	}

	/// <summary>
	/// Exact needs equal versions. AllowNewer needs a's version to be at least b's: a 2 with b 1
	/// passes, a 1 with b 2 fails. Any other VersionComparison value returns true.
	/// </summary>
	public static bool VersionEquals(IAssetVariantDescriptor a, IAssetVariantDescriptor b, VersionComparison versionComparison)
	{
		switch (versionComparison)
		{
			case VersionComparison.Exact:
				if (a.VariantVersion != b.VariantVersion) return false;
				break;
			case VersionComparison.AllowNewer:
				if (a.VariantVersion < b.VariantVersion) return false;
				break;
		}

		return true;
	}
}
