/*
 * Describes a processed 2D texture variant. On top of the shared texture settings it adds a
 * requested width and height and an optional mipmap filtering mode. The descriptor converts to and
 * from a query-string identifier, and from its own settings it generates two chains: the load
 * chain of identifiers and the cloud chain of descriptors. Both chains are built by GenerateChain,
 * which halves the size step by step until it reaches a level small enough to hold the merged
 * remaining mips. Alternative matching and scoring build on the base texture descriptor and add
 * checks for size, filtering and version.
 */
using Elements.Core;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Elements.Assets;

public partial class Texture2DVariantDescriptor : TextureVariantDescriptor<Texture2DVariantDescriptor, BitmapMetadata>
{
    public const int CURRENT_VERSION = 3;

    [Newtonsoft.Json.JsonProperty("width")]
    [JsonPropertyName("width")]
    public int Width { get; private set; }

    [Newtonsoft.Json.JsonProperty("height")]
    [JsonPropertyName("height")]
    public int Height { get; private set; }

    [Newtonsoft.Json.JsonProperty("mipMapFiltering")]
    [JsonPropertyName("mipMapFiltering")]
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    [System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]
    public Filtering? Filtering { get; protected set; }

    /// <summary>
    /// With mipmaps on, the count comes from the full Width by Height size; without them it is a
    /// single level.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    [JsonIgnore]
    public int MipMapCount => MipMaps ? Bitmap2DBase.MipmapLevelCount(new int2(Width, Height)) : 1;

    [Newtonsoft.Json.JsonIgnore]
    [JsonIgnore]
    public override string ValidationError
    {
        // The base validation runs first. After that come the version range, positive dimensions,
        // and then the MAX_SIZE ceiling, in that order.
        get
        {
            var genericError = base.ValidationError;
            if (genericError != null) return genericError;
            if (VariantVersion > CURRENT_VERSION || VariantVersion < 0) return $"Variant version {VariantVersion} is higher than current supported version {CURRENT_VERSION} or less than 0";

            if (Width <= 0 || Height <= 0) return "Width or Height cannot be less or equal to 0";
            if (Width > MAX_SIZE || Height > MAX_SIZE) return $"Width or Height cannot be larger than {MAX_SIZE}";

            return null;
        }
    }

    public override string ValidateCloudVariant(BitmapMetadata metadata)
    {
        var genericError = base.ValidateCloudVariant(metadata);
        if (genericError != null) return genericError;

        // A null Filtering means the mips are not generated, so the source must already carry more
        // than one mip level and the request must use exactly the source size.
        if (Filtering == null)
        {
            if (metadata.MipMapCount <= 1) return "Filtering must be specified when the source texture does not include pre-computed mipmaps";
            if (Width != metadata.Width || Height != metadata.Height) return "Variants with pre-computed mipmaps must be requested in the exact original size";
        }

        if (!IsValidCloudSize(metadata)) return $"Requested size does not match the texture size or its multiples";
        return null;
    }

    public Texture2DVariantDescriptor() { }

    /// <summary>
    /// Width, height and filtering are set here; the remaining settings are passed to the base
    /// constructor.
    /// </summary>
    public Texture2DVariantDescriptor(TextureCompression compression, int compressionQuality, int width, int height, bool mipMaps, Filtering? filtering, ColorPreprocess colorPreprocess, AlphaPreprocess alphaPreprocess, int version = CURRENT_VERSION)
        : base(compression, compressionQuality, mipMaps, colorPreprocess, alphaPreprocess, version)
    {
        Width = width;
        Height = height;
        Filtering = filtering;
    }

    [Newtonsoft.Json.JsonConstructor]
    [JsonConstructor]
    private Texture2DVariantDescriptor(bool originalAsset, int variantVersion, TextureCompression textureCompression, int compressionQuality, bool mipMaps, ColorPreprocess colorPreprocess, AlphaPreprocess alphaPreprocess, int width, int height, Filtering? filtering)
    {
        OriginalAsset = originalAsset;
        VariantVersion = variantVersion;
        TextureCompression = textureCompression;
        CompressionQuality = compressionQuality;
        MipMaps = mipMaps;
        ColorPreprocess = colorPreprocess;
        AlphaPreprocess = alphaPreprocess;
        Width = width;
        Height = height;
        Filtering = filtering;
    }

    public override void EnsureCurrentVersion()
    {
        VariantVersion = CURRENT_VERSION;
    }

    /// <summary>
    /// When ParseBase returns null, an empty descriptor from the parameterless constructor is
    /// returned without reading any further keys. A missing width or height stays 0, which
    /// ValidationError then rejects. A missing filtering key leaves Filtering null, and an unknown
    /// filtering name throws.
    /// </summary>
    public static new Texture2DVariantDescriptor FromIdentifier(string identifier)
    {
        var segments = ParseBase(identifier, out TextureCompression textureCompression, out int compressionQuality, out bool mipMaps, out ColorPreprocess colorPreprocess, out AlphaPreprocess alphaPreprocess, out int version);
        if (segments == null) return new Texture2DVariantDescriptor();

        int width = 0;
        int height = 0;
        Filtering? filtering = null;

        foreach (var seg in segments)
        {
            string key = seg.Key;
            string value = seg.Value;
            switch (key)
            {
                case "width":
                    width = int.Parse(value);
                    break;
                case "height":
                    height = int.Parse(value);
                    break;
                case "filtering":
                    if (Enum.TryParse(value, true, out Filtering mipMapFiltering)) filtering = mipMapFiltering;
                    else throw new ArgumentException("Invalid filtering: " + value);
                    break;
            }
        }

        return new Texture2DVariantDescriptor(textureCompression, compressionQuality, width, height, mipMaps, filtering, colorPreprocess, alphaPreprocess, version);
    }

    [JsonIgnore]
    public override string VariantIdentifier => GenerateVariantIdentifier(Width, Height, MipMaps);

    /// <summary>
    /// Width, height and mips are parameters rather than the descriptor's own properties, so
    /// GenerateLoadChain can build identifiers for the smaller chain levels while keeping every
    /// other setting. Example: version 3 at 512x256 with mips and no filtering gives
    /// "version=3&amp;compression=...&amp;quality=...&amp;width=512&amp;height=256&amp;mips=True&amp;colorPreprocess=...&amp;alphaPreprocess=...".
    /// The filtering segment, when present, comes right after mips.
    /// </summary>
    private string GenerateVariantIdentifier(int width, int height, bool mips)
    {
        if (OriginalAsset) return null;

        string versionStr = "";
        if (VariantVersion > 0) versionStr = $"version={VariantVersion}&";

        string fSegment = "";
        if (Filtering is not null) fSegment = $"&filtering={Filtering}";

        return $"{versionStr}compression={TextureCompression}&quality={CompressionQuality}&width={width}&height={height}&mips={mips}{fSegment}&colorPreprocess={ColorPreprocess}&alphaPreprocess={AlphaPreprocess}";
    }

    public override bool Equals(object obj)
    {
        return obj is Texture2DVariantDescriptor descriptor && Equals(descriptor);
    }

    public override bool Equals(Texture2DVariantDescriptor other, VersionComparison versionComparison)
    {
        if (!base.Equals(other, versionComparison)) return false;
        return Width == other.Width && Height == other.Height && Filtering == other.Filtering;
    }

    /// <summary>
    /// The hash mixes the base hash with the three fields that the Equals override here also
    /// compares.
    /// </summary>
    public override int GetHashCode()
    {
        int hashCode = base.GetHashCode() * -1521134295 + Width.GetHashCode();
        hashCode = hashCode * -1521134295 + Height.GetHashCode();
        hashCode = hashCode * -1521134295 + Filtering.GetHashCode();
        return hashCode;
    }

    public override string ToString()
    {
        if (OriginalAsset) return "Original Asset";
        return $"Compression: {TextureCompression}, Quality: {CompressionQuality}, Width: {Width}, Height: {Height}, Mipmaps: {MipMaps}, Filtering: {Filtering}, ColorPreprocess: {ColorPreprocess}, AlphaPreprocess: {AlphaPreprocess}";
    }

    /// <summary>
    /// EqualityComparer.Default deals with null on either side before calling Equals, so two null
    /// references compare equal and a single null compares unequal.
    /// </summary>
    public static bool operator ==(Texture2DVariantDescriptor left, Texture2DVariantDescriptor right)
    {
        return EqualityComparer<Texture2DVariantDescriptor>.Default.Equals(left, right);
    }

    public static bool operator !=(Texture2DVariantDescriptor left, Texture2DVariantDescriptor right)
    {
        return !(left == right);
    }

    /// <summary>
    /// An original asset loads as a single null entry. Any other descriptor adds one identifier per
    /// size level that GenerateChain produces, starting from the full size.
    /// </summary>
    public override void GenerateLoadChain(List<string> chain)
    {
        if (OriginalAsset)
        {
            chain.Add(null);
            return;
        }

        GenerateChain((width, height, mips) =>
        {
            chain.Add(GenerateVariantIdentifier(width, height, mips));
        });
    }

    /// <summary>
    /// The filtering adjustment applies only when both descriptors specify filtering. It adds the
    /// other's enum value minus this one's; for example, values 1 and 3 raise the score by 2.
    /// </summary>
    public override float GetAlternativeScore(Texture2DVariantDescriptor other)
    {
        float score = base.GetAlternativeScore(other);
        if (Filtering.HasValue)
        {
            if (other.Filtering.HasValue) score += (int)other.Filtering.Value - (int)Filtering.Value;
        }
        return score;
    }

    /// <summary>
    /// The new descriptors use the constructor's default version, CURRENT_VERSION, rather than
    /// copying this descriptor's VariantVersion.
    /// </summary>
    public override List<Texture2DVariantDescriptor> GenerateCloudChain()
    {
        if (OriginalAsset) throw new Exception("Cannot generate cloud chain for original asset request");

        List<Texture2DVariantDescriptor> results = [];
        GenerateChain((width, height, mips) =>
        {
            results.Add(new Texture2DVariantDescriptor(TextureCompression, CompressionQuality, width, height, mips, Filtering, ColorPreprocess, AlphaPreprocess));
        });

        return results;
    }

    private delegate void ChainSegmentGenerator(int width, int height, bool mips);

    /// <summary>
    /// Without mipmaps there is a single level at full size with mips off. With mipmaps, each level
    /// halves both sides by a right shift, and the loop stops after the first level that passes
    /// IsMergedMip. Only that last level gets mips set, and only when the compression is not raw.
    /// For example, if the pixel limit were 1024x1024, a 4096x4096 request would give 4096 and 2048
    /// with mips off, then 1024 with mips on.
    /// </summary>
    private void GenerateChain(ChainSegmentGenerator onGeneratedSegment)
    {
        if (MipMaps)
        {
            int width = Width;
            int height = Height;
            while (true)
            {
                int2 size = new int2(width, height);

                bool merged = IsMergedMip(size);
                bool mips = !TextureCompression.IsRaw() && merged;

                onGeneratedSegment(size.x, size.y, mips);

                width >>= 1;
                height >>= 1;

                // Because the sides keep shrinking toward zero, the pixel product eventually drops
                // to zero, so the loop ends by then at the latest as long as the limit is not
                // negative.
                if (merged) break;
            }
        }
        else
        {
            onGeneratedSegment(Width, Height, false);
        }
    }

    public static bool IsMergedMip(in int2 size) => size.x * size.y <= CLOUD_MIPS_MAX_PIXELS;

    /// <summary>
    /// The size must match exactly, and filtering must be either set on both descriptors or on
    /// neither. Any candidate whose version is below 3 is refused before the base checks run.
    /// </summary>
    public override bool IsPotentialAlternative(Texture2DVariantDescriptor other, TextureCompression? requireCompression = null)
    {
        if (Width != other.Width || Height != other.Height) return false;
        if (Filtering.HasValue != other.Filtering.HasValue) return false;

        // We cannot run this version, since it has changes in the descriptors too drastic for us to figure out how to handle
        if (other.VariantVersion < 3) return false;

        return base.IsPotentialAlternative(other, requireCompression);
    }
}
