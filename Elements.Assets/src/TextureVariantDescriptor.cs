/*
 * Holds the shared model for texture variant requests. TextureCompressionExtensions classifies
 * compression modes and maps them to TextureFormat values. The non-generic
 * TextureVariantDescriptor exposes what callers need without knowing the concrete type. The
 * generic TextureVariantDescriptor<D, M> carries the common fields, parses the shared part of
 * identifiers, validates requests, and picks the best available substitute for a single request or
 * a whole cloud chain. Subclasses supply identifiers, chains and extra dimensions, calling
 * ParseBase from their parsers and extending the base validation, equality and hashing.
 */
using System;
namespace Elements.Assets;

using System.Collections.Generic;
using System.Linq;
using Elements.Core;
using LZ4;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Converters;
using Renderite.Shared;
using JsonPropertyAttribute = Newtonsoft.Json.JsonPropertyAttribute;
using JsonIgnore = System.Text.Json.Serialization.JsonIgnoreAttribute;
using JsonPropertyName = System.Text.Json.Serialization.JsonPropertyNameAttribute;
using JsonConverter = System.Text.Json.Serialization.JsonConverterAttribute;
using JsonStringEnumConverter = System.Text.Json.Serialization.JsonStringEnumConverter;

public static class TextureCompressionExtensions
{
    /// <summary>
    /// Quality that GetRecommendedQuality returns for modes that are not block compressed.
    /// </summary>
    static public int DEFAULT_COMPRESSION_QUALITY = 100;
    public const int MAXIMUM_COMPRESSION_QUALITY = 100;
    public const int MINIMUM_COMPRESSION_QUALITY = 0;

    /// <summary>
    /// True only for the two uncompressed modes, RawRGBA and RawRGBAHalf.
    /// </summary>
    static public bool IsRaw(this TextureCompression compression)
    {
        return compression == TextureCompression.RawRGBA || compression == TextureCompression.RawRGBAHalf;
    }

    /// <summary>
    /// Only the half-float raw mode and BC6H count as HDR.
    /// </summary>
    static public bool IsHDR(this TextureCompression compression)
    {
        return (compression == TextureCompression.RawRGBAHalf || compression == TextureCompression.BC6H_LZMA);
    }

    /// <summary>
    /// Covers the BC, ETC2 and ASTC modes stored with LZMA. Crunched modes are classified
    /// separately by IsCrunchCompressed.
    /// </summary>
    static public bool IsBlockCompressed(this TextureCompression compression)
    {
        bool bcCompression = compression is TextureCompression.BC1_LZMA or TextureCompression.BC3_LZMA or TextureCompression.BC3nm_LZMA or TextureCompression.BC4_LZMA or TextureCompression.BC6H_LZMA or TextureCompression.BC7_LZMA;
        bool etcAstcCompression = compression is TextureCompression.ETC2_RGB_LZMA or TextureCompression.ETC2_RGBA8_LZMA or TextureCompression.ASTC_4x4_LZMA or TextureCompression.ASTC_5x5_LZMA or TextureCompression.ASTC_6x6_LZMA or TextureCompression.ASTC_8x8_LZMA or TextureCompression.ASTC_10x10_LZMA or TextureCompression.ASTC_12x12_LZMA;

        return bcCompression || etcAstcCompression;
    }

    static public bool IsCrunchCompressed(this TextureCompression compression)
    {
        return (compression is TextureCompression.BC1_Crunched or TextureCompression.BC1_Crunched_Non_Perceptual or TextureCompression.BC3_Crunched or TextureCompression.BC3_Crunched_Non_Perceptual or TextureCompression.BC3nm_Crunched or TextureCompression.ETC2_RGB_Crunched or TextureCompression.ETC2_RGBA8_Crunched);
    }

    static public bool IsNormalMap(this TextureCompression compression)
    {
        return (compression == TextureCompression.BC3nm_Crunched || compression == TextureCompression.BC3nm_LZMA);
    }


    /// <summary>
    /// False for both normal-map modes and the two non-perceptual crunched modes. Every other mode,
    /// raw ones included, counts as perceptual.
    /// </summary>
    static public bool IsPerceptual(this TextureCompression compression)
    {
        if (IsNormalMap(compression))
        {
            return false;
        }
        if (compression == TextureCompression.BC1_Crunched_Non_Perceptual || compression == TextureCompression.BC3_Crunched_Non_Perceptual)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Crunched and LZMA variants of the same block format map to the same TextureFormat, and BC3nm
    /// shares DXT5 with BC3. Any mode not listed here throws.
    /// </summary>
    static public TextureFormat ToFormat(this TextureCompression compression, ImageMetadataBase? metadata = null, bool threeChannelSupported = false, ColorProfile profile = ColorProfile.sRGB)
    {
        switch (compression)
        {
            case TextureCompression.BC1_Crunched:
            case TextureCompression.BC1_Crunched_Non_Perceptual:
            case TextureCompression.BC1_LZMA:
                return TextureFormat.DXT1;
            case TextureCompression.BC3nm_Crunched:
            case TextureCompression.BC3nm_LZMA:
                return TextureFormat.DXT5;
            case TextureCompression.BC3_Crunched:
            case TextureCompression.BC3_Crunched_Non_Perceptual:
            case TextureCompression.BC3_LZMA:
                return TextureFormat.DXT5;
            case TextureCompression.BC4_LZMA:
                return TextureFormat.BC4;
            case TextureCompression.BC6H_LZMA:
                return TextureFormat.BC6H;
            case TextureCompression.BC7_LZMA:
                return TextureFormat.BC7;
            case TextureCompression.ETC2_RGB_Crunched:
            case TextureCompression.ETC2_RGB_LZMA:
                return TextureFormat.ETC2_RGB;
            case TextureCompression.ETC2_RGBA8_Crunched:
            case TextureCompression.ETC2_RGBA8_LZMA:
                return TextureFormat.ETC2_RGBA8;
            case TextureCompression.ASTC_4x4_LZMA:
                return TextureFormat.ASTC_4x4;
            case TextureCompression.ASTC_5x5_LZMA:
                return TextureFormat.ASTC_5x5;
            case TextureCompression.ASTC_6x6_LZMA:
                return TextureFormat.ASTC_6X6;
            case TextureCompression.ASTC_8x8_LZMA:
                return TextureFormat.ASTC_8X8;
            case TextureCompression.ASTC_10x10_LZMA:
                return TextureFormat.ASTC_10X10;
            case TextureCompression.ASTC_12x12_LZMA:
                return TextureFormat.ASTC_12X12;
            case TextureCompression.RawRGBA:
                // Raw RGBA drops to three-channel RGB24 only when metadata is given, that metadata
                // reports fully opaque alpha, and the caller supports three channels. A null
                // metadata always yields RGBA32.
                if ((metadata is not null && metadata.AlphaData == AlphaChannelData.FullyOpaque) && threeChannelSupported)
                {
                    return TextureFormat.RGB24;
                }
                return TextureFormat.RGBA32;
            case TextureCompression.RawRGBAHalf:
                return TextureFormat.RGBAhalf;
        }
        throw new Exception($"Invalid compression format: {compression}");
    }

    /// <summary>
    /// Block-compressed modes ask BitmapBlockCompression for a quality suited to their format. All
    /// other modes get DEFAULT_COMPRESSION_QUALITY.
    /// </summary>
    static public int GetRecommendedQuality(this TextureCompression compression)
    {
        if (compression.IsBlockCompressed())
        {
            return BitmapBlockCompression.GetRecommendedBlockCompressionQuality(compression.ToFormat());
        }
        return DEFAULT_COMPRESSION_QUALITY;
    }
}

/// <summary>
/// Non-generic base, so callers and collections can handle any texture descriptor. IsValid and
/// IsComposite are derived here; the other members come from subclasses.
/// </summary>
public abstract class TextureVariantDescriptor : IAssetVariantDescriptor
{
    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public abstract string? ValidationError { get; }

    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public abstract string? VariantIdentifier { get; }

    public abstract void EnsureCurrentVersion();
    public abstract List<IAssetVariantDescriptor> GenerateCloudChainNonGeneric();
    public abstract void GenerateLoadChain(List<string?> chain);

    /// <summary>
    /// When set, the descriptor stands for the source asset itself. Identifiers are then null, and
    /// equality ignores the other fields when both sides are original.
    /// </summary>
    [JsonProperty(PropertyName = "originalAsset")]
    [JsonPropertyName("originalAsset")]
    public bool OriginalAsset { get; set; }

    [JsonProperty(PropertyName = "variantVersion")]
    [JsonPropertyName("variantVersion")]
    public int VariantVersion { get; set; }

    /// <summary>
    /// Valid exactly when the subclass's ValidationError chain returns no message.
    /// </summary>
    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public bool IsValid => ValidationError == null;

    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public bool IsComposite => false;

    protected TextureVariantDescriptor()
    {
    }
}

/// <summary>
/// Generic base where D is the concrete descriptor type, so chains, comparisons and alternative
/// searches work on D directly. M is the image metadata type used by cloud validation.
/// </summary>
public abstract class TextureVariantDescriptor<D, M> : TextureVariantDescriptor, IAssetVariantDescriptor<D, M>, IEquatable<D> where D : TextureVariantDescriptor<D, M> where M : ImageMetadataBase
{
    public const int CLOUD_MIPS_MAX_PIXELS = 16 * 1024;
    /// <summary>
    /// Upper bound for each dimension in subclass validation, and the voxel threshold that ends the
    /// 3D mip chain.
    /// </summary>
    public const int MAX_SIZE = 16 * 1024;

    /// <summary>
    /// Defines how to compress the given texture in the variant
    /// </summary>
    [JsonProperty(PropertyName = "textureCompression")]
    [JsonPropertyName("textureCompression")]
    [Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public TextureCompression TextureCompression { get; protected set; }

    /// <summary>
    /// Defines the compression quality, between 0 and 100
    /// </summary>
    [JsonProperty(PropertyName = "compressionQuality")]
    [JsonPropertyName("compressionQuality")]
    public int CompressionQuality { get; protected set; }

    /// <summary>
    /// If true, mipmaps should be stored for the texture
    /// </summary>
    [JsonProperty(PropertyName = "mipMaps")]
    [JsonPropertyName("mipMaps")]
    public bool MipMaps { get; protected set; }


    /// <summary>
    /// The color preprocess to apply when generating this texture
    /// </summary>
    [JsonProperty(PropertyName = "colorPreprocess")]
    [JsonPropertyName("colorPreprocess")]
    [Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public ColorPreprocess ColorPreprocess { get; set; }

    /// <summary>
    /// The alpha preprocess to apply when generating this texture
    /// </summary>
    [JsonProperty(PropertyName = "alphaPreprocess")]
    [JsonPropertyName("alphaPreprocess")]
    [Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public AlphaPreprocess AlphaPreprocess { get; set; }

    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public override string? ValidationError
    {
        get
        {
            // Quality must lie in 0..100, the same range as MINIMUM_ and
            // MAXIMUM_COMPRESSION_QUALITY.
            if (CompressionQuality < 0 || CompressionQuality > 100)
            {
                return "CompressionQuality is out of range";
            }

            // The preprocess methods need the alpha channel to tell them what to do with the pixel data
            // and we don't want to have separate shaders at each step just to not normalize two channels. Instead we should use
            // different compression methods where the color value is always uncompressed.
            if (ColorPreprocess == ColorPreprocess.LogLUV && AlphaPreprocess != AlphaPreprocess.LogLUV)
            {
                return "Color and Alpha preprocess must match for LogLUV";
            }

            if (ColorPreprocess == ColorPreprocess.RGBM && AlphaPreprocess != AlphaPreprocess.RGBM)
            {
                return "Color and Alpha preprocess must match for RGBM";
            }

            return null;
        }
    }

    public abstract List<D> GenerateCloudChain();

    /// <summary>
    /// The parameterless form describes the original asset; the parameterized constructor leaves
    /// OriginalAsset false.
    /// </summary>
    public TextureVariantDescriptor()
    {
        OriginalAsset = true;
    }

    public TextureVariantDescriptor(TextureCompression compression, int compressionQuality,
    bool mipMaps, ColorPreprocess colorPreprocess, AlphaPreprocess alphaPreprocess, int version)
    {
        VariantVersion = version;
        TextureCompression = compression;
        CompressionQuality = compressionQuality;
        MipMaps = mipMaps;
        AlphaPreprocess = alphaPreprocess;
        ColorPreprocess = colorPreprocess;
    }

    /// <summary>
    /// Parses the fields shared by all texture identifiers from a query string. Null or whitespace
    /// input sets defaults and returns null, which callers treat as the original asset. Otherwise
    /// each out value starts at its default (RawRGBA, quality 0, version 0, no mips, no preprocess)
    /// and is overwritten by any matching key. The full dictionary is returned so subclasses can
    /// read their own keys.
    /// </summary>
    static protected Dictionary<string, string>? ParseBase(string? identifier, out TextureCompression compression,
    out int quality,
    out bool mips, out ColorPreprocess colorPreprocess,
    out AlphaPreprocess alphaPreprocess, out int version)
    {
        if (String.IsNullOrWhiteSpace(identifier))
        {
            compression = TextureCompression.RawRGBA;
            quality = 0;
            version = 0;
            mips = false;
            colorPreprocess = ColorPreprocess.None;
            alphaPreprocess = AlphaPreprocess.None;
            return null;
        }

        var dict = StringHelper.ParseQueryString(identifier);

        version = 0;
        compression = TextureCompression.RawRGBA;
        quality = 0;
        mips = false;
        colorPreprocess = ColorPreprocess.None;
        alphaPreprocess = AlphaPreprocess.None;

        foreach (var kvp in dict)
        {
            string key = kvp.Key;
            string val = kvp.Value;
            switch (key)
            {
                case "version":
                    version = int.Parse(val);
                    break;
                case "compression":
                    // Enum names are matched case-insensitively, and unknown names throw
                    // ArgumentException. Bad numbers or booleans make int.Parse or bool.Parse
                    // throw instead.
                    if (!Enum.TryParse(val, true, out compression))
                    {
                        throw new ArgumentException($"Invalid texture compression: {val}");
                    }
                    break;
                case "quality":
                    quality = int.Parse(val);
                    break;
                case "mips":
                    mips = bool.Parse(val);
                    break;
                case "colorPreprocess":
                    if (!Enum.TryParse<ColorPreprocess>(val, true, out colorPreprocess))
                    {
                        throw new ArgumentException($"Invalid color preprocess: {val}");
                    }
                    break;
                case "alphaPreprocess":
                    if (!Enum.TryParse<AlphaPreprocess>(val, true, out alphaPreprocess))
                    {
                        throw new ArgumentException($"Invalid alpha preprocess: {val}");
                    }
                    break;
            }
        }
        return dict;
    }

    /// <summary>
    /// Decides whether another descriptor may stand in for this one; the mip flag and both
    /// preprocesses must match. With requireCompression given, BC1 modes accept each other and BC3
    /// modes accept each other. BC3nm_Crunched also accepts BC3nm_LZMA or any BC1 mode. These
    /// matches return at once, skipping the alpha and HDR checks below, and any other pairing needs
    /// the exact mode.
    /// </summary>
    public virtual bool IsPotentialAlternative(D other, TextureCompression? requireCompression)
    {
        if (MipMaps != other.MipMaps)
        {
            return false;
        }

        if (ColorPreprocess != other.ColorPreprocess)
        {
            return false;
        }

        if (AlphaPreprocess != other.AlphaPreprocess)
        {
            return false;
        }

        if (requireCompression is not null)
        {
            if ((requireCompression == TextureCompression.BC1_Crunched || requireCompression == TextureCompression.BC1_Crunched_Non_Perceptual || requireCompression == TextureCompression.BC1_LZMA)
               && (other.TextureCompression == TextureCompression.BC1_Crunched || other.TextureCompression == TextureCompression.BC1_Crunched_Non_Perceptual || other.TextureCompression == TextureCompression.BC1_LZMA))
            {
                return true;
            }
            if ((requireCompression == TextureCompression.BC3_Crunched || requireCompression == TextureCompression.BC3_Crunched_Non_Perceptual || requireCompression == TextureCompression.BC3_LZMA)
               && (other.TextureCompression == TextureCompression.BC3_Crunched || other.TextureCompression == TextureCompression.BC3_Crunched_Non_Perceptual || other.TextureCompression == TextureCompression.BC3_LZMA))
            {
                return true;
            }
            if (requireCompression == TextureCompression.BC3nm_Crunched && other.TextureCompression == TextureCompression.BC3nm_LZMA)
            {
                return true;
            }
            if (requireCompression == TextureCompression.BC3nm_Crunched)
            {
                if (other.TextureCompression == TextureCompression.BC1_Crunched || other.TextureCompression == TextureCompression.BC1_Crunched_Non_Perceptual || other.TextureCompression == TextureCompression.BC1_LZMA)
                {
                    return true;
                }
            }
            if (requireCompression != other.TextureCompression)
            {
                return false;
            }
        }

        // The substitute may not lose alpha support or HDR range relative to this descriptor's own
        // format.
        TextureFormat potentialFormat = other.TextureCompression.ToFormat();
        TextureFormat selfFormat = TextureCompression.ToFormat();

        if (selfFormat.SupportsAlpha() && !potentialFormat.SupportsAlpha())
        {
            return false;
        }

        if (selfFormat.IsHDR() && !potentialFormat.IsHDR())
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Finds substitutes for every level of this descriptor's cloud chain. The first level is
    /// matched against its own compression, and the mode chosen there then binds every later level
    /// so the chain stays uniform. Returns null as soon as any level has no acceptable candidate.
    /// </summary>
    public List<D>? GetBestAlternateChain(List<D> availableDescriptors, Predicate<D>? variantFilter = null)
    {
        var descriptors = GenerateCloudChain();
        TextureCompression? texCompression = descriptors[0].TextureCompression;
        if (texCompression!.Value.IsRaw())
        {
            texCompression = null;
        }
        descriptors[0] = descriptors[0].GetBestAlternateDescriptor(availableDescriptors, descriptors[0].TextureCompression, variantFilter);
        if (descriptors[0] is null)
        {
            return null;
        }

        // The second mipmap variant has to have the same compression as the first
        var requireCompression = descriptors[0].TextureCompression;
        for (int i = 1; i < descriptors.Count; i++)
        {
            descriptors[i] = descriptors[i].GetBestAlternateDescriptor(availableDescriptors, requireCompression, variantFilter);
            if (descriptors[i] is null)
            {
                return null;
            }
        }
        return descriptors;
    }

    /// <summary>
    /// Scans every candidate that passes IsPotentialAlternative and the optional filter, keeping
    /// the highest score. Ties keep the earlier candidate because the comparison is strict, and the
    /// result is null (default) when nothing passes.
    /// </summary>
    public D? GetBestAlternateDescriptor(List<D> availableDescriptors, TextureCompression? requireCompression = null, Predicate<D>? variantFilter = null)
    {
        float bestScore = float.NegativeInfinity;
        D? bestDescriptor = default(D);

        foreach (var other in availableDescriptors)
        {
            if (IsPotentialAlternative(other, requireCompression))
            {
                if (variantFilter is null || variantFilter(other) == true)
                {
                    float score = GetAlternativeScore(other);
                    if (score > bestScore)
                    {
                        bestDescriptor = other;
                        bestScore = score;
                    }
                }
            }
        }

        return bestDescriptor;
    }
    /// <summary>
    /// Higher is better. Quality contributes its difference divided by 100 and compression
    /// contributes the raw enum difference, so one enum step at least matches any quality gap. Each
    /// version the candidate is newer costs 0.1. Example: against this descriptor at quality 100
    /// and version 0, a same-mode candidate at quality 50 and version 1 scores -0.5 + 0 - 0.1 =
    /// -0.6.
    /// </summary>
    public virtual float GetAlternativeScore(D other)
    {
        return 0.0f +
               ((other.CompressionQuality - CompressionQuality) / 100.0f) +
               ((int)other.TextureCompression - (int)TextureCompression) +
               ((VariantVersion - other.VariantVersion) * 0.1f);
    }

    /// <summary>
    /// Plain equality compares versions exactly.
    /// </summary>
    public bool Equals(D? other)
    {
        return Equals(other, VersionComparison.Exact);
    }

    /// <summary>
    /// Two original-asset descriptors are equal whatever their other fields, and an original is
    /// never equal to a non-original. Otherwise the version check follows the given comparison
    /// mode, and all shared fields must match.
    /// </summary>
    public virtual bool Equals(D? other, VersionComparison versionComparison)
    {
        if (OriginalAsset != other!.OriginalAsset)
        {
            return false;
        }

        if (OriginalAsset && other.OriginalAsset)
        {
            return true;
        }


        return AssetVariantHelper.VersionEquals(this, other, versionComparison) &&
               TextureCompression == other.TextureCompression &&
               CompressionQuality == other.CompressionQuality &&
               MipMaps == other.MipMaps &&
               ColorPreprocess == other.ColorPreprocess &&
               AlphaPreprocess == other.AlphaPreprocess;
    }

    /// <summary>
    /// Checks that a request can be produced from the given source metadata, in order: base
    /// validation, not the original asset, format enabled, then quality. Formats flagged as
    /// expensive to compute must ask for quality 25 and all others for 100, so a BC1_LZMA request
    /// at quality 90 is rejected. HDRsRGB additionally needs HDR color data in the metadata.
    /// </summary>
    public virtual string? ValidateCloudVariant(M metadata)
    {
        var baseError = ValidationError;
        if (baseError is not null)
        {
            return baseError;
        }

        if (OriginalAsset)
        {
            return "OriginalAsset variants are never handled by the cloud";
        }

        // Not available right now
        if (TextureCompression.ToFormat().IsDisabled())
        {
            return $"Variants of type: {TextureCompression} are disabled";
        }

        if (TextureCompression.ToFormat().IsExpensiveToCompute())
        {
            if (CompressionQuality != 25)
            {
                return "Invalid compression quality for BC6H or BC7";
            }
        }
        else
        {
            if (CompressionQuality != 100)
            {
                return "Invalid compression quality, must be always 100 for cloud variants";
            }
        }

        if (ColorPreprocess == ColorPreprocess.HDRsRGB && !ImageMetadataHelper.IsHDR(metadata.ColorData))
        {
            return "Cannot preprocess color data with HDRsRGB when the color data is not HDR";
        }

        return null;
    }

    /// <summary>
    /// Casts the typed chain so that callers holding only the non-generic base can still get it.
    /// </summary>
    public override List<IAssetVariantDescriptor> GenerateCloudChainNonGeneric() => GenerateCloudChain().Cast<IAssetVariantDescriptor>().ToList();

    /// <summary>
    /// Mixes every shared field, version included, with a multiply-and-add step; subclasses add
    /// their own fields on top.
    /// </summary>
    public override int GetHashCode()
    {
        int hashCode = 546537952;
        hashCode = hashCode * -1521134295 + OriginalAsset.GetHashCode();
        hashCode = hashCode * -1521134295 + VariantVersion.GetHashCode();
        hashCode = hashCode * -1521134295 + TextureCompression.GetHashCode();
        hashCode = hashCode * -1521134295 + CompressionQuality.GetHashCode();
        hashCode = hashCode * -1521134295 + MipMaps.GetHashCode();
        hashCode = hashCode * -1521134295 + ColorPreprocess.GetHashCode();
        hashCode = hashCode * -1521134295 + AlphaPreprocess.GetHashCode();
        return hashCode;
    }
}
