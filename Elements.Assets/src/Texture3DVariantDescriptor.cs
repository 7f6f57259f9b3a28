/*
 * Describes a requested variant of a volume texture: a target width, height and depth on top of
 * the shared compression, quality, mipmap and preprocess settings. It round-trips through a
 * query-string identifier via FromIdentifier and VariantIdentifier, and validates itself both on
 * its own and against source volume metadata. It expands into a load chain of identifier strings
 * or a cloud chain of descriptors through the shared GenerateChain walk. Matching for alternatives
 * requires identical dimensions before the base rules apply, and the constructor and MipMapCount
 * reject mipmapped volumes.
 */
namespace Elements.Assets;

using System;
using System.Collections.Generic;
using Elements.Core;
using Newtonsoft.Json.Converters;
using Renderite.Shared;
using JsonPropertyAttribute = Newtonsoft.Json.JsonPropertyAttribute;
using JsonIgnore = System.Text.Json.Serialization.JsonIgnoreAttribute;
using JsonPropertyName = System.Text.Json.Serialization.JsonPropertyNameAttribute;
using JsonConverter = System.Text.Json.Serialization.JsonConverterAttribute;
using JsonStringEnumConverter = System.Text.Json.Serialization.JsonStringEnumConverter;

public class Texture3DVariantDescriptor : TextureVariantDescriptor<Texture3DVariantDescriptor, VolumeMetadata>
{
    /// <summary>
    /// Highest variant version that ValidationError accepts. GenerateCloudChain and
    /// EnsureCurrentVersion stamp this value onto descriptors.
    /// </summary>
    public const int CURRENT_VERSION = 0;

    /// <summary>
    /// Width of the resulting texture
    /// </summary>
    [JsonProperty(PropertyName = "width")]
    [JsonPropertyName("width")]
    public int Width { get; private set; }


    /// <summary>
    /// Height of the resulting texture
    /// </summary>
    [JsonProperty(PropertyName = "height")]
    [JsonPropertyName("height")]
    public int Height { get; private set; }

    /// <summary>
    /// Depth of the resulting texture
    /// </summary>
    [JsonProperty(PropertyName = "depth")]
    [JsonPropertyName("depth")]
    public int Depth { get; private set; }

    /// <summary>
    /// Always 1, because any descriptor with MipMaps set throws here instead of reporting a count.
    /// </summary>
    [JsonIgnore]
    public int MipMapCount
    {
        get
        {
            if (MipMaps)
            {
                throw new NotSupportedException("MipMaps are currently not supported for 3D textures");
            }
            else
            {
                return 1;
            }
        }
    }

    [JsonIgnore]
    public override string? ValidationError
    {
        get
        {
            var baseError = base.ValidationError;
            if (baseError is not null)
            {
                return baseError;
            }

            // Base checks run first, so their message wins. The version must then lie in
            // 0..CURRENT_VERSION, which is just 0 here.
            if (VariantVersion > CURRENT_VERSION || VariantVersion < 0)
            {
                return $"Variant version {VariantVersion} is higher than current supported version {CURRENT_VERSION} or less than 0";
            }

            // A zero dimension also catches identifiers that omitted width, height or depth,
            // because FromIdentifier leaves those at 0.
            if (Width <= 0 || Height <= 0 || Depth <= 0)
            {
                return "Width, Height, or Depth cannot be less or equal to 0";
            }
            if (Width > MAX_SIZE || Height > MAX_SIZE || Depth > MAX_SIZE)
            {
                return $"Width, Height, or Depth cannot be larger than {MAX_SIZE}";
            }

            // Only RawRGBA and RawRGBAHalf pass this check.
            if (!TextureCompression.IsRaw())
            {
                return "Only uncompressed volumes are supported right now";
            }

            return null;
        }
    }

    /// <summary>
    /// Adds the size check on top of the base cloud checks, which run first and return early with
    /// their own error.
    /// </summary>
    public override string? ValidateCloudVariant(VolumeMetadata metadata)
    {
        var baseError = base.ValidateCloudVariant(metadata);
        if (baseError is not null)
        {
            return baseError;
        }

        if (!IsValidCloudSize(metadata))
        {
            return "Requested size does not match the texture size or its multiples";
        }

        return null;
    }

    /// <summary>
    /// Uses exact equality on all three axes: a 64x64x32 volume only matches a descriptor asking
    /// for exactly 64x64x32.
    /// </summary>
    public bool IsValidCloudSize(VolumeMetadata metadata)
    {
        return
            metadata.Width == Width &&
            metadata.Height == Height &&
            metadata.Depth == Depth;
    }

    public Texture3DVariantDescriptor()
    {
    }

    public Texture3DVariantDescriptor(TextureCompression compression, int compressionQuality,
    int width, int height, int depth,
    bool mipMaps, ColorPreprocess colorPreprocess, AlphaPreprocess alphaPreprocess, int version = CURRENT_VERSION)
    : base(compression, compressionQuality, mipMaps, colorPreprocess: colorPreprocess, alphaPreprocess: alphaPreprocess, version: version)
    {
        Width = width;
        Height = height;
        Depth = depth;

        if (mipMaps)
        {
            throw new NotSupportedException("Mipmaps are currently not supported for 3D textures");
        }
    }

    public override void EnsureCurrentVersion()
    {
        VariantVersion = CURRENT_VERSION;
    }

    /// <summary>
    /// Parses an identifier of the form VariantIdentifier produces. ParseBase fills the shared
    /// fields and returns the key/value pairs, from which only width, height and depth are read
    /// here; other keys are ignored. A malformed number makes int.Parse throw, and mips=True makes
    /// the constructor throw NotSupportedException.
    /// </summary>
    static public Texture3DVariantDescriptor FromIdentifier(string? identifier)
    {
        var dict = ParseBase(identifier, out var compression, out var quality, out var mips, out var colorPreprocess, out var alphaPreprocess, out var version);
        if (dict is null)
        {
            return new(); // Returns the default that's the original asset
        }

        int width = 0, height = 0, depth = 0;
        foreach (var kvp in dict)
        {
            string key = kvp.Key;
            string val = kvp.Value;
            switch (key)
            {
                case "width":
                    width = int.Parse(val);
                    break;
                case "height":
                    height = int.Parse(val);
                    break;
                case "depth":
                    depth = int.Parse(val);
                    break;
            }
        }

        return new Texture3DVariantDescriptor(compression, quality, width, height, depth, mips, colorPreprocess, alphaPreprocess, version);
    }

    /// <summary>
    /// Null for the original asset; otherwise built from this descriptor's own size and mip flag.
    /// </summary>
    [JsonIgnore]
    public override string VariantIdentifier
    {
        get => GenerateVariantIdentifier(Width, Height, Depth, MipMaps);
    }

    /// <summary>
    /// Builds the query-string form that FromIdentifier parses back. The version key is only
    /// written when the version is above 0. At version 0, a 64-cube raw request therefore gives
    /// compression=RawRGBA&amp;quality=100&amp;width=64&amp;height=64&amp;depth=64&amp;mips=False&amp;colorPreprocess=None&amp;alphaPreprocess=None.
    /// </summary>
    private string? GenerateVariantIdentifier(int width, int height, int depth, bool mips)
    {
        if (OriginalAsset)
        {
            return null;
        }

        string versionString = "";

        if (VariantVersion > 0)
        {
            versionString = $"version={VariantVersion}&";
        }

        return $"{versionString}compression={TextureCompression}&quality={CompressionQuality}&width={width}&height={height}&depth={depth}&mips={mips}&colorPreprocess={ColorPreprocess}&alphaPreprocess={AlphaPreprocess}";
    }

    public override bool Equals(object? obj)
    {
        return obj is Texture3DVariantDescriptor d && Equals(d);
    }

    /// <summary>
    /// Shared fields and version handling come from the base comparison, and then the three
    /// dimensions must match exactly.
    /// </summary>
    public override bool Equals(Texture3DVariantDescriptor? other, VersionComparison versionComparison)
    {
        if (!base.Equals(other, versionComparison))
        {
            return false;
        }

        return Width == other.Width &&
               Height == other.Height &&
               Depth == other.Depth;
    }

    /// <summary>
    /// Extends the base hash with the three dimensions, using the same multiply-and-add step as the
    /// base.
    /// </summary>
    public override int GetHashCode()
    {
        int hashCode = base.GetHashCode();
        hashCode = hashCode * -1521134295 + Width.GetHashCode();
        hashCode = hashCode * -1521134295 + Height.GetHashCode();
        hashCode = hashCode * -1521134295 + Depth.GetHashCode();
        return hashCode;
    }

    public override string ToString()
    {
        if (OriginalAsset)
        {
            return "Original Asset";
        }

        return $"Compression: {TextureCompression}, Quality: {CompressionQuality}, Width: {Width}, Height: {Height}, Depth: {Depth}, Mipmaps: {MipMaps}, ColorPreprocess: {ColorPreprocess}, AlphaPreprocess: {AlphaPreprocess}";
    }

    /// <summary>
    /// Goes through EqualityComparer, which handles null operands before calling the typed Equals
    /// with exact version comparison.
    /// </summary>
    public static bool operator ==(Texture3DVariantDescriptor? left, Texture3DVariantDescriptor? right)
    {
        return EqualityComparer<Texture3DVariantDescriptor>.Default.Equals(left, right);
    }

    public static bool operator !=(Texture3DVariantDescriptor? left, Texture3DVariantDescriptor? right)
    {
        return !(left == right);
    }

    /// <summary>
    /// Appends one identifier per chain segment. The original asset contributes a single null entry
    /// instead.
    /// </summary>
    public override void GenerateLoadChain(List<string?> chain)
    {
        if (OriginalAsset)
        {
            chain.Add(null);
            return;
        }

        GenerateChain((w, h, d, mips) => chain.Add(GenerateVariantIdentifier(w, h, d, mips)));
    }

    public override float GetAlternativeScore(Texture3DVariantDescriptor other)
    {
        return base.GetAlternativeScore(other);
    }

    public override List<Texture3DVariantDescriptor> GenerateCloudChain()
    {
        if (OriginalAsset)
        {
            throw new Exception("Cannot generate cloud chain for original asset request");
        }

        List<Texture3DVariantDescriptor> result = new();
        // Each segment becomes a new descriptor at CURRENT_VERSION, whatever version this
        // descriptor carries.
        GenerateChain((w, h, d, mips) => result.Add(new(TextureCompression, CompressionQuality, w, h, d, mips, ColorPreprocess, AlphaPreprocess, CURRENT_VERSION)));
        return result;
    }

    private delegate void ChainSegmentGenerator(int width, int height, int depth, bool mips);
    /// <summary>
    /// Calls the callback once per chain level. With MipMaps, each pass halves every dimension by
    /// integer division until the voxel count is at most MAX_SIZE, and that last level gets the
    /// mips flag unless the compression is raw. Example: 64x64x64 gives 262144 voxels, then
    /// 32x32x32 gives 32768, then 16x16x16 gives 4096, which ends the loop after three segments.
    /// Without MipMaps there is one full-size segment with mips false.
    /// </summary>
    private void GenerateChain(ChainSegmentGenerator onGeneratedSegment)
    {
        // Unlike for textures that can be huge, we limit the overall max voxel count for a 3D texture
        if (MipMaps)
        {
            int width = Width;
            int height = Height;
            int depth = Depth;
            bool last;
            do
            {
                last = width * height * depth <= MAX_SIZE;
                bool mips = (TextureCompression.IsRaw() ? false : last);
                int3 currentSize = new int3(width, height, depth);
                onGeneratedSegment(currentSize.x, currentSize.y, currentSize.z, mips);
                width /= 2;
                height /= 2;
                depth /= 2;
            } while (!last);
        }
        else
        {
            onGeneratedSegment(Width, Height, Depth, false);
        }
    }

    /// <summary>
    /// A candidate needs the same size and a non-negative version before the base mip, preprocess,
    /// compression and format rules are checked.
    /// </summary>
    public override bool IsPotentialAlternative(Texture3DVariantDescriptor other, TextureCompression? requireCompression = null)
    {
        if (Width != other.Width ||
            Height != other.Height ||
            Depth != other.Depth)
        {
            return false;
        }
        if (other.VariantVersion < 0)
        {
            return false;
        }
        return base.IsPotentialAlternative(other, requireCompression);
    }
}
