/*
 * Describes one cubemap variant: a square face Size added to the shared texture settings of
 * compression, quality, mipmaps and preprocessing. It is serialized by both Newtonsoft and
 * System.Text.Json through a private constructor. It also round-trips through a query-string-like
 * identifier, built by GenerateVariantIdentifier and read back by FromIdentifier. GenerateChain
 * walks Size down by halves, and both the cloud descriptor chain and the local load chain are
 * built from it, so the two lists stay in step.
 */
using System;
using System.Collections.Generic;
using Elements.Core;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elements.Assets;

public class CubemapVariantDescriptor : TextureVariantDescriptor<CubemapVariantDescriptor, CubemapMetadata>
{
	public const int CURRENT_VERSION = 1;

	[JsonProperty(PropertyName = "size")] [JsonPropertyName("size")]
	public int Size { get; private set; }

	/// <summary>
	/// Not serialized and computed from Size on each read. It is 1 when mipmaps are off.
	/// </summary>
	[System.Text.Json.Serialization.JsonIgnore] [Newtonsoft.Json.JsonIgnore] public int MipMapCount
	{
		get
		{
			if (!MipMaps) return 1;
			return Bitmap2DBase.MipmapLevelCount(new int2(Size, Size));
		}
	}

	[System.Text.Json.Serialization.JsonIgnore]
	[Newtonsoft.Json.JsonIgnore]
	public override string ValidationError
	{
		// Base rules run first, then these checks in order, and the first failure text is
		// returned; null means valid. For example, size 1000 fails the power-of-two check and 2048
		// passes it.
		get
		{
			string baseError = base.ValidationError;
			if (baseError != null) return baseError;

			if (Size <= 0) return "Size cannot be smaller or equal to 0";
			if (Size > MAX_SIZE) return "Size cannot be larger than 16384";
			if (!MathX.IsPowerOfTwo(Size)) return "Size must be power of two";

			if (VariantVersion > CURRENT_VERSION) return $"Variant version {VariantVersion} is larger than current version {CURRENT_VERSION}";

			if (TextureCompression == TextureCompression.BC3nm_Crunched ||
				TextureCompression == TextureCompression.BC3nm_LZMA)
			{
				return "Cannot use normal map compression for cubemaps";
			}

			if (TextureCompression == TextureCompression.BC1_Crunched ||
				TextureCompression == TextureCompression.BC3_Crunched)
			{
				return "Currently crunch compression is not supported for cubemaps";
			}

			return null;
		}
	}


	public override string ValidateCloudVariant(CubemapMetadata metadata)
	{
		string generalValidation = base.ValidateCloudVariant(metadata);
		if (generalValidation != null)
		{
			return generalValidation;
		}

		if (MipMaps && !metadata.MipMaps)
		{
			return "Variant is requesting mipmaps, but the texture data does not contain any";
		}

		return null;
	}

	/// <summary>
	/// On top of the base rules, rejects version-0 candidates and any whose face size differs.
	/// </summary>
	public override bool IsPotentialAlternative(CubemapVariantDescriptor other, TextureCompression? requireCompression)
	{
		if (other.VariantVersion < 1) return false;
		if (this.Size != other.Size) return false;

		return base.IsPotentialAlternative(other, requireCompression);
	}

	public CubemapVariantDescriptor() : base() { }

	public CubemapVariantDescriptor(TextureCompression compression, int compressionQuality, int size, bool mipmaps, 
		ColorPreprocess colorPreprocess, AlphaPreprocess alphaPreprocess, int version = CURRENT_VERSION) 
		: base(compression, compressionQuality, mipmaps, colorPreprocess, alphaPreprocess, version)
	{
		this.Size = size;
	}

	/// <summary>
	/// Used by both JSON libraries. It sets each property directly, so a stored VariantVersion is
	/// kept and not raised to CURRENT_VERSION.
	/// </summary>
	[System.Text.Json.Serialization.JsonConstructor]
	[Newtonsoft.Json.JsonConstructor]
	private CubemapVariantDescriptor(bool originalAsset, int variantVersion, TextureCompression textureCompression,
		int compressionQuality, bool mipMaps, ColorPreprocess colorPreprocess, AlphaPreprocess alphaPreprocess, int size) : base()
	{
		this.OriginalAsset = originalAsset;
		this.VariantVersion = variantVersion;
		this.TextureCompression = textureCompression;
		this.CompressionQuality = compressionQuality;
		this.MipMaps = mipMaps;
		this.ColorPreprocess = colorPreprocess;
		this.AlphaPreprocess = alphaPreprocess;
		this.Size = size;
	}

	[System.Text.Json.Serialization.JsonIgnore]
	public override string VariantIdentifier => GenerateVariantIdentifier(Size, MipMaps);

	/// <summary>
	/// The original asset has no identifier and returns null. Version 0 omits the version= prefix.
	/// For example, version 1 at size 512 with mips gives
	/// version=1&amp;compression=...&amp;size=512&amp;mips=True&amp;..., while version 0 starts at
	/// compression=.
	/// </summary>
	private string GenerateVariantIdentifier(int size, bool mips)
	{
		if (OriginalAsset) return null;

		string version = "";
		if (VariantVersion > 0)
		{
			version = $"version={VariantVersion}&";
		}

		return $"{version}compression={TextureCompression}&quality={CompressionQuality}&size={size}&mips={mips}&colorPreprocess={ColorPreprocess}&alphaPreprocess={AlphaPreprocess}";
	}

	public override void EnsureCurrentVersion()
	{
		VariantVersion = CURRENT_VERSION;
	}

	/// <summary>
	/// If ParseBase yields no parameters, a default descriptor is returned. A missing size stays 0,
	/// which ValidationError rejects. A non-numeric size makes int.Parse throw.
	/// </summary>
	public static CubemapVariantDescriptor FromIdentifier(string identifier)
	{
		var parameters = ParseBase(identifier, out var compression, out var quality,
		out var mipMaps, out var colorPreprocess, out var alphaPreprocess, out var version);

		if (parameters == null) return new CubemapVariantDescriptor();

		int size = 0;
		foreach (var kv in parameters)
		{
			string key = kv.Key;
			string value = kv.Value;

			switch (key)
			{
				case "size": size = int.Parse(value); break;
			}
		}

		return new CubemapVariantDescriptor(compression, quality, size, mipMaps, colorPreprocess, alphaPreprocess, version);
	}

	public override bool Equals(CubemapVariantDescriptor other, VersionComparison versionComparison)
	{
		if (!base.Equals(other, versionComparison)) return false;

		return Size == other.Size;
	}

	public override bool Equals(object obj)
	{
		if (!(obj is CubemapVariantDescriptor other)) return false;
		return Equals(other);
	}

	/// <summary>
	/// EqualityComparer handles nulls: two nulls are equal and one null is unequal, without calling
	/// Equals on null.
	/// </summary>
	public static bool operator ==(CubemapVariantDescriptor left, CubemapVariantDescriptor right)
	{
		return EqualityComparer<CubemapVariantDescriptor>.Default.Equals(left, right);
	}

	public static bool operator !=(CubemapVariantDescriptor left, CubemapVariantDescriptor right)
	{
		return !(left == right);
	}

	/// <summary>
	/// Mixes Size into the base hash with a multiplier, matching the extra Size check in Equals.
	/// </summary>
	public override int GetHashCode()
	{
		return base.GetHashCode() * -1521134295 + Size.GetHashCode();
	}

	/// <summary>
	/// Each cloud descriptor gets the constructor's default version, CURRENT_VERSION, not this
	/// descriptor's VariantVersion.
	/// </summary>
	public override List<CubemapVariantDescriptor> GenerateCloudChain()
	{
		if (OriginalAsset) throw new Exception("Cannot generate cloud chain for original asset request");
		List<CubemapVariantDescriptor> info = new List<CubemapVariantDescriptor>();
		GenerateChain((int size, bool mips) =>
		{
			info.Add(new CubemapVariantDescriptor(TextureCompression, CompressionQuality, size, mips, ColorPreprocess, AlphaPreprocess));
		});
		return info;
	}

	/// <summary>
	/// Appends to the caller's list. The original asset contributes one null entry.
	/// </summary>
	public override void GenerateLoadChain(List<string> chain)
	{
		if (OriginalAsset)
		{
			chain.Add(null);
			return;
		}

		GenerateChain((int size, bool mips) =>
		{
			chain.Add(GenerateVariantIdentifier(size, mips));
		});
	}

	private void GenerateChain(ChainSegmentGenerator onGeneratedSegment)
	{
		if (MipMaps)
		{
			int size = Size;
			bool complete;
			// Each pass emits one segment and halves size. The loop stops after the first size
			// whose six faces total no more than CLOUD_MIPS_MAX_PIXELS. Only that last segment
			// requests mips, and with raw compression none do. Without mipmaps, a single full-size
			// segment with no mips is emitted.
			do
			{
				var sizeSqr = size * size;
				complete = sizeSqr * 6 <= CLOUD_MIPS_MAX_PIXELS;
				bool mips = TextureCompression.IsRaw() ? false : complete; // Raw textures will fail down the chain if mips are not generated ahead of time

				onGeneratedSegment(size, mips);

				size /= 2;
			} while (!complete);
		}
		else
		{
			onGeneratedSegment(Size, false);
		}
	}

	private delegate void ChainSegmentGenerator(int size, bool mips);
}
