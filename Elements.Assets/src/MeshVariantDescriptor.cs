/*
 * Describes a processed form of a mesh asset: which data type is wanted (such as a mesh or one of
 * the collider forms) and which compression. The descriptor converts to and from a query-string
 * identifier, serializes to JSON under both Newtonsoft and System.Text.Json, and compares against
 * other descriptors. Its cloud chain and load chain each have a single step. ValidateCloudVariant
 * combines the version and enum checks of ValidationError with limits that depend on the mesh
 * metadata.
 */
using Elements.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace Elements.Assets;

public class MeshVariantDescriptor : IAssetVariantDescriptor<MeshVariantDescriptor, MeshMetadata>
{
    public const int CURRENT_VERSION = 2;

    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public bool OriginalAsset => false;
    [Newtonsoft.Json.JsonProperty("variantVersion")]
    [JsonPropertyName("variantVersion")]
    public int VariantVersion { get; set; }
    [Newtonsoft.Json.JsonProperty("dataType")]
    [JsonPropertyName("dataType")]
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    [System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]
    public MeshDataType? DataType { get; private set; }
    [Newtonsoft.Json.JsonProperty("compression")]
    [JsonPropertyName("compression")]
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    [System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]
    public MeshCompression Compression { get; private set; }

    [Newtonsoft.Json.JsonIgnore]
    [JsonIgnore]
    public bool IsValid => ValidationError == null;

    [Newtonsoft.Json.JsonIgnore]
    [JsonIgnore]
    public bool IsComposite => false;

    /// <summary>
    /// Rejects a version outside 0..CURRENT_VERSION and a DataType that is not a named enum member,
    /// which a cast or deserialized data could produce. A null DataType passes here and is only
    /// rejected by ValidateCloudVariant.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    [JsonIgnore]
    public string ValidationError
    {
        get
        {
            if (VariantVersion > CURRENT_VERSION || VariantVersion < 0) return $"Variant version {VariantVersion} is higher than current version {CURRENT_VERSION} or less than 0";
            if (DataType is not null && !Enum.IsDefined(typeof(MeshDataType), DataType)) return $"Invalid MeshDataType: {DataType}";
            return null;
        }
    }

    [Newtonsoft.Json.JsonIgnore]
    [JsonIgnore]
    public string VariantIdentifier
    {
        // The version segment is written only when the version is above 0. For example, version 2
        // with MeshCollider and no compression gives
        // "version=2&datatype=MeshCollider&compression=None", while version 0 drops the prefix
        // entirely.
        get
        {
            string versionStr = "";
            if (VariantVersion > 0) versionStr = $"version={VariantVersion}&";
            return $"{versionStr}datatype={DataType}&compression={Compression}";
        }
    }

    public MeshVariantDescriptor(MeshDataType? dataType, MeshCompression compression, int version = CURRENT_VERSION)
    {
        VariantVersion = version;
        DataType = dataType;
        Compression = compression;
    }

    /// <summary>
    /// Keeps the stored version as it is rather than defaulting to CURRENT_VERSION, so a descriptor
    /// loaded from old data still reports its old version until EnsureCurrentVersion is called.
    /// </summary>
    [Newtonsoft.Json.JsonConstructor]
    [JsonConstructor]
    private MeshVariantDescriptor(int variantVersion, MeshDataType? dataType, MeshCompression compression)
    {
        VariantVersion = variantVersion;
        DataType = dataType;
        Compression = compression;
    }

    /// <summary>
    /// Any key missing from the query falls back to Mesh, None or version 0, which matches an
    /// identifier written at version 0. Unknown keys are ignored. A malformed version makes
    /// int.Parse throw, and an unrecognized enum name throws ArgumentException. Enum names are
    /// matched case-insensitively.
    /// </summary>
    public static MeshVariantDescriptor FromIdentifier(string query)
    {
        var segments = StringHelper.ParseQueryString(query);

        MeshDataType dataType = MeshDataType.Mesh;
        MeshCompression compression = MeshCompression.None;
        int version = 0;

        foreach (var seg in segments)
        {
            string key = seg.Key;
            string value = seg.Value;
            switch (key)
            {
                case "version":
                    version = int.Parse(value);
                    break;
                case "datatype":
                    if (!Enum.TryParse(value, true, out dataType)) throw new ArgumentException("Invalid data type: " + value);
                    break;
                case "compression":
                    if (!Enum.TryParse(value, true, out compression)) throw new ArgumentException("Invalid compression: " + value);
                    break;
            }
        }

        return new MeshVariantDescriptor(dataType, compression, version);
    }

    /// <summary>
    /// Changing the version also changes VariantIdentifier, because the version prefix is part of
    /// it.
    /// </summary>
    public void EnsureCurrentVersion()
    {
        VariantVersion = CURRENT_VERSION;
    }

    public bool Equals(MeshVariantDescriptor other, VersionComparison versionComparison)
    {
        // How the versions are compared is up to the caller's VersionComparison mode; DataType and
        // Compression must always match exactly.
        if (!AssetVariantHelper.VersionEquals(this, other, versionComparison)) return false;
        if (DataType != other.DataType) return false;
        if (Compression != other.Compression) return false;
        return true;
    }

    public bool Equals(MeshVariantDescriptor other)
    {
        return Equals(other, VersionComparison.Exact);
    }

    public List<IAssetVariantDescriptor> GenerateCloudChainNonGeneric() => GenerateCloudChain().Cast<IAssetVariantDescriptor>().ToList();
    public List<MeshVariantDescriptor> GenerateCloudChain() => [this];

    public void GenerateLoadChain(List<string> chain)
    {
        chain.Add(null); // Asset data
    }

    /// <summary>
    /// Returns the first available descriptor whose DataType matches, whatever its compression or
    /// version, as a one-element chain. Returns null when there is no such descriptor.
    /// </summary>
    public List<MeshVariantDescriptor> GetBestAlternateChain(List<MeshVariantDescriptor> availableDescriptors, Predicate<MeshVariantDescriptor> variantFilter = null)
    {
        foreach (var descriptor in availableDescriptors)
        {
            if (descriptor.DataType == DataType) return [descriptor];
        }

        return null;
    }

    /// <summary>
    /// The checks run in a fixed order, and the first failure is the message returned.
    /// </summary>
    public string ValidateCloudVariant(MeshMetadata metadata)
    {
        var genericError = ValidationError;
        if (genericError != null) return genericError;

        if (OriginalAsset) return "OriginalAsset variants are never handled by the cloud";
        if (DataType is null) return "Cloud variants need to specify the data type";
        if (DataType == MeshDataType.Mesh) return "Cannot specify DataType to be Mesh";

        if (DataType == MeshDataType.MeshCollider || DataType == MeshDataType.DualSidedMeshCollider)
        {
            // The cloud processes the metadata for the mesh colliders, so there is some limit necessary to stop submitting extremely large meshes that
            // would take up lots of storage and bandwidth, but provide very little benefit for collisions
            int size = metadata.TotalTriangleCount + metadata.TotalPointCount;
            // Dual-sided meshes take 2x the space, since they will have both sides of the triangles declared
            if (DataType == MeshDataType.DualSidedMeshCollider) size *= 2;
            // Example: a single-sided collider with 1000 triangles and 600 points counts as 1600,
            // and a dual-sided one as 3200; the request fails once this reaches MAX_TRIANGLES.
            if (size >= BepuMeshHelper.MAX_TRIANGLES) return $"Cannot request collider metadata for meshes with more than {BepuMeshHelper.MAX_TRIANGLES} triangles";
        }

        return null;
    }
}
