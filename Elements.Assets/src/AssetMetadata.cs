/*
 * Maps metadata classes to asset variant kinds, and builds metadata records for bitmap and cubemap
 * assets by loading the file and reading its size, mip and format details. AssetMetadataHelper
 * dispatches on the metadata type to the matching class's static GenerateMetadata. That method
 * takes either a path (load the image, then set the identifier) or an already loaded image. Each
 * metadata class is serialized opt-in under the same key names for Newtonsoft.Json and
 * System.Text.Json. Values move between instances through a type-checked CopyFrom that runs the
 * base copy first.
 */
using Elements.Core;
using System;
using System.Linq;
using Renderite.Shared;
using Newtonsoft.Json;

namespace Elements.Assets;

public static class AssetMetadataHelper
{
    /// <summary>
    /// Uses IsAssignableFrom, so a subclass of a listed metadata class maps to the same variant
    /// type. The checks run in order and the first match wins; a type matching none of them throws.
    /// </summary>
    public static AssetVariantType MetadataToAssetType(Type metadataType)
    {
        if (typeof(BitmapMetadata).IsAssignableFrom(metadataType)) return AssetVariantType.Texture;
        if (typeof(CubemapMetadata).IsAssignableFrom(metadataType)) return AssetVariantType.Cubemap;
        if (typeof(VolumeMetadata).IsAssignableFrom(metadataType)) return AssetVariantType.Volume;
        if (typeof(MeshMetadata).IsAssignableFrom(metadataType)) return AssetVariantType.Mesh;
        if (typeof(ShaderMetadata).IsAssignableFrom(metadataType)) return AssetVariantType.Shader;
        if (typeof(GaussianSplatMetadata).IsAssignableFrom(metadataType)) return AssetVariantType.GaussianSplat;

        throw new Exception("Invalid metadata type: " + metadataType);
    }
    /// <summary>
    /// Unlike MetadataToAssetType, this compares types exactly, so T must be one of the six listed
    /// classes and a subclass reaches the throw.
    /// </summary>
    public static T ComputeMetadata<T>(string file) where T : class, IAssetMetadata
    {
        if (typeof(T) == typeof(BitmapMetadata)) return BitmapMetadata.GenerateMetadata(file) as T;
        if (typeof(T) == typeof(CubemapMetadata)) return CubemapMetadata.GenerateMetadata(file) as T;
        if (typeof(T) == typeof(VolumeMetadata)) return VolumeMetadata.GenerateMetadata(file) as T;
        if (typeof(T) == typeof(MeshMetadata)) return MeshMetadata.GenerateMetadata(file) as T;
        if (typeof(T) == typeof(ShaderMetadata)) return ShaderMetadata.GenerateMetadata(file) as T;
        if (typeof(T) == typeof(GaussianSplatMetadata)) return GaussianSplatMetadata.GenerateMetadata(file) as T;
        throw new Exception("Invalid metadata type: " + typeof(T));
    }
}

#region Media Base

/// <summary>
/// OptIn means Newtonsoft serializes only members marked with JsonProperty; the paired
/// System.Text.Json attributes give the same key names, so both serializers agree on the stored
/// form.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class BitmapMetadata : ImageMetadataBase
{
    /// <summary>
    /// Exposed through LatestVersion, which both serializers ignore, so it is never read back from
    /// stored data.
    /// </summary>
    public const int METADATA_VERSION = 5;

    /// <summary>
    /// If the format of this texture changed, mark it's verison and modify DoneAttemptRecompress
    /// <para> If this isn't at the latest version, it may need to recompress</para>
    /// </summary>

    [JsonIgnore][System.Text.Json.Serialization.JsonIgnore]
    public override int LatestVersion => METADATA_VERSION;

    [JsonProperty(PropertyName = "width")]
    [System.Text.Json.Serialization.JsonPropertyName("width")]
    public int Width { get; set; }
    [JsonProperty(PropertyName = "height")]
    [System.Text.Json.Serialization.JsonPropertyName("height")]
    public int Height { get; set; }
    [JsonProperty(PropertyName = "mipMapCount")]
    [System.Text.Json.Serialization.JsonPropertyName("mipMapCount")]
    public int MipMapCount { get; set; }
    [JsonProperty(PropertyName = "baseFormat")]
    [System.Text.Json.Serialization.JsonPropertyName("baseFormat")]
    public string BaseFormat { get; set; }

    /// <summary>
    /// Copy values from metadata without taking it's identifier
    /// </summary>
    /// <param name="metadata"></param>
    public override void CopyFrom(IAssetMetadata metadata)
    {
        // Any other metadata type throws, and so does null, since null never matches the type
        // pattern.
        if (metadata is BitmapMetadata m)
        {
            this.CopyFrom(m);
        }
        else throw new Exception("Source metadata is not correct type: " + metadata);
    }
    public void CopyFrom(BitmapMetadata metadata)
    {
        base.CopyFrom(metadata);
        this.Width = metadata.Width;
        this.Height = metadata.Height;
        this.MipMapCount = metadata.MipMapCount;
        this.BaseFormat = metadata.BaseFormat;
    }

    public static BitmapMetadata GenerateMetadata(string file)
    {
        // Keeps alpha as stored, then stamps the path as AssetIdentifier. If Load returns null,
        // the result is a corrupted record that still carries the path.
        var metadata = GenerateMetadata(Bitmap2D.Load(file, alphaHandling: AlphaHandling.KeepOriginal));
        metadata.AssetIdentifier = file;
        return metadata;
    }
    public static BitmapMetadata GenerateMetadata(Bitmap2D bitmap)
    {
        var metadata = new BitmapMetadata();
        metadata.InitGeneration();
        // A null image gives a record with IsCorrupted set; width, height, mip count and format
        // are left unset.
        if (bitmap == null)
        {
            metadata.IsCorrupted = true;
            return metadata;
        }

        metadata.BaseFormat = bitmap.OriginalFormat;
        metadata.Width = bitmap.Size.x;
        metadata.Height = bitmap.Size.y;
        metadata.MipMapCount = bitmap.MipMapLevels;
        BitmapMetadataHelper.GenerateMetadataShared(bitmap, metadata);

        return metadata;
    }
}

[JsonObject(MemberSerialization.OptIn)]
public class CubemapMetadata : ImageMetadataBase
{
    public const int METADATA_VERSION = 5;

    /// <summary>
    /// If the format of this texture changed, mark it's verison and modify DoneAttemptRecompress
    /// <para> If this isn't at the latest version, it may need to recompress</para>
    /// </summary>

    [JsonIgnore][System.Text.Json.Serialization.JsonIgnore]
    public override int LatestVersion => METADATA_VERSION;

    [JsonProperty(PropertyName = "size")]
    [System.Text.Json.Serialization.JsonPropertyName("size")]
    public int Size { get; set; }
    [JsonProperty(PropertyName = "mipmaps")]
    [System.Text.Json.Serialization.JsonPropertyName("mipmaps")]
    public bool MipMaps { get; set; }

    /// <summary>
    /// Copy values from metadata without taking it's identifier
    /// </summary>
    /// <param name="metadata"></param>
    public override void CopyFrom(IAssetMetadata metadata)
    {
        if (metadata is CubemapMetadata m)
        {
            this.CopyFrom(m);
        }
        else throw new Exception("Source metadata is not correct type: " + metadata);
    }
    public void CopyFrom(CubemapMetadata metadata)
    {
        base.CopyFrom(metadata);
        this.Size = metadata.Size;
        this.MipMaps = metadata.MipMaps;
    }

    public static CubemapMetadata GenerateMetadata(string file)
    {
        // The cube overload has no null check, so a null from Load throws at cube.Size instead of
        // producing a corrupted record.
        var metadata = GenerateMetadata(BitmapCube.Load(file));
        metadata.AssetIdentifier = file;
        return metadata;
    }
    public static CubemapMetadata GenerateMetadata(BitmapCube cube)
    {
        var metadata = new CubemapMetadata();
        metadata.InitGeneration();

        // Only the x component of the cube size is stored. Unlike the bitmap path, bits per pixel
        // and channel count are set here from the cube's pixel format.
        metadata.Size = cube.Size.x;
        metadata.MipMaps = cube.HasMipMaps;
        metadata.BitsPerPixel = cube.Format.GetBitsPerPixel();
        metadata.ChannelCount = cube.Format.GetChannels();
        BitmapMetadataHelper.GenerateMetadataShared(cube, metadata);
        return metadata;
    }
}
#endregion

/// <summary>
/// Placeholder metadata that is never corrupted and ignores CopyFrom. Dummy is one shared instance,
/// so values set on it are seen by every user of that field. IsLatestVersion has only a getter with
/// no initializer, so it is always false.
/// </summary>
public class DummyMetadata : IAssetMetadata
{
    public string AssetIdentifier { get; set; }
    public int MetadataVersion { get; set; }
    public bool IsLatestVersion { get; }
    public bool IsCorrupted => false;
    public static readonly DummyMetadata Dummy = new DummyMetadata();
    public void CopyFrom(IAssetMetadata metadata) { }
}
