/*
 * Describes one compiled shader variant, identified by a numeric variant index and a target
 * platform, and maps each supported platform to a package name string. The descriptor converts to
 * and from a query-string identifier that stores the index as hexadecimal, serializes to JSON
 * under both Newtonsoft and System.Text.Json, and compares by version, index and platform. The
 * variant has no alternate chains. Cloud validation checks the variant index against the shader
 * metadata.
 */
using Elements.Core;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Serialization;

namespace Elements.Assets;

public static class ShaderTargetPlatformHelper
{
    /// <summary>
    /// Only WindowsDX11, LinuxOpenGL and AndroidOpenGL have a package name; any other platform
    /// value throws NotSupportedException.
    /// </summary>
    public static string PackageName(this ShaderTargetPlatform targetPlatform)
    {
        return targetPlatform switch
        {
            ShaderTargetPlatform.WindowsDX11 => "StandaloneWindows64",
            ShaderTargetPlatform.LinuxOpenGL => "StandaloneLinux64",
            ShaderTargetPlatform.AndroidOpenGL => "Android",
            _ => throw new NotSupportedException("Unsupported target platform: " + targetPlatform),
        };
    }
}

public class ShaderVariantDescriptor : IAssetVariantDescriptor<ShaderVariantDescriptor, ShaderMetadata>
{
    /// <summary>
    /// Because the current version is 0, ValidationError accepts only version 0. The public
    /// constructor leaves VariantVersion at its default of 0, which already matches.
    /// </summary>
    public const int CURRENT_VERSION = 0;

    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public bool OriginalAsset => false;
    [Newtonsoft.Json.JsonProperty("variantVersion")]
    [JsonPropertyName("variantVersion")]
    public int VariantVersion { get; set; }
    [Newtonsoft.Json.JsonProperty("variantIndex")]
    [JsonPropertyName("variantIndex")]
    public uint VariantIndex { get; private set; }
    [Newtonsoft.Json.JsonProperty("targetPlatform")]
    [JsonPropertyName("targetPlatform")]
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    [System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]
    public ShaderTargetPlatform TargetPlatform { get; private set; }

    [Newtonsoft.Json.JsonIgnore]
    [JsonIgnore]
    public bool IsValid => ValidationError == null;

    [Newtonsoft.Json.JsonIgnore]
    [JsonIgnore]
    public bool IsComposite => false;

    [Newtonsoft.Json.JsonIgnore]
    [JsonIgnore]
    public string ValidationError
    {
        get
        {
            if (VariantVersion > CURRENT_VERSION || VariantVersion < 0) return $"Variant version {VariantVersion} is higher than current version {CURRENT_VERSION} or less than 0";
            if (!Enum.IsDefined(typeof(ShaderTargetPlatform), TargetPlatform)) return $"Invalid target platform: {TargetPlatform}";

            return null;
        }
    }

    [Newtonsoft.Json.JsonIgnore]
    [JsonIgnore]
    public string VariantIdentifier => $"variant={VariantIndex.ToString("X8")}&platform={TargetPlatform}";

    public ShaderVariantDescriptor(uint variantIndex, ShaderTargetPlatform targetPlatform)
    {
        VariantIndex = variantIndex;
        TargetPlatform = targetPlatform;
    }

    [Newtonsoft.Json.JsonConstructor]
    [JsonConstructor]
    private ShaderVariantDescriptor(int variantVersion, uint variantIndex, ShaderTargetPlatform targetPlatform)
    {
        VariantVersion = variantVersion;
        VariantIndex = variantIndex;
        TargetPlatform = targetPlatform;
    }

    public void EnsureCurrentVersion()
    {
        VariantVersion = CURRENT_VERSION;
    }

    /// <summary>
    /// Starting the platform at -1 means a query without a platform key gets no real platform
    /// value; ValidationError's Enum.IsDefined check is then left to reject it. Unknown keys are
    /// ignored.
    /// </summary>
    public static ShaderVariantDescriptor FromIdentifier(string query)
    {
        var segments = StringHelper.ParseQueryString(query);

        uint variantIndex = 0;
        ShaderTargetPlatform targetPlatform = (ShaderTargetPlatform)(-1);

        foreach (var seg in segments)
        {
            string key = seg.Key;
            string value = seg.Value;
            switch (key)
            {
                case "variant":
                    // The value is parsed as plain hex digits, matching the X8 format of
                    // VariantIdentifier, so "000000FF" gives 255. A "0x" prefix or any non-hex
                    // character throws.
                    variantIndex = uint.Parse(value, NumberStyles.HexNumber);
                    break;
                case "platform":
                    if (!Enum.TryParse(value, true, out targetPlatform)) throw new ArgumentException("Invalid target platform: " + value);
                    break;
            }
        }

        return new ShaderVariantDescriptor(variantIndex, targetPlatform);
    }

    public bool Equals(ShaderVariantDescriptor other, VersionComparison versionComparison)
    {
        if (!AssetVariantHelper.VersionEquals(this, other, versionComparison)) return false;
        return VariantIndex == other.VariantIndex && TargetPlatform == other.TargetPlatform;
    }

    public bool Equals(ShaderVariantDescriptor other)
    {
        return Equals(other, VersionComparison.Exact);
    }

    public List<IAssetVariantDescriptor> GenerateCloudChainNonGeneric() => GenerateCloudChain().Cast<IAssetVariantDescriptor>().ToList();
    public List<ShaderVariantDescriptor> GenerateCloudChain() => [this];

    public void GenerateLoadChain(List<string> chain)
    {
        chain.Add(null); // Asset data
    }

    public List<ShaderVariantDescriptor> GetBestAlternateChain(List<ShaderVariantDescriptor> availableDescriptors, Predicate<ShaderVariantDescriptor> variantFilter = null)
    {
        // Shaders do NOT have alternative chains! They can only produce the exact same variant every time
        return null;
    }

    /// <summary>
    /// The generic checks run first, so the metadata is only consulted for a descriptor whose
    /// version and platform are already valid. The index check comes before the corruption check.
    /// </summary>
    public string ValidateCloudVariant(ShaderMetadata metadata)
    {
        var genericError = ValidationError;
        if (genericError != null) return genericError;

        if (OriginalAsset) return "OriginalAsset variants are never handled by the cloud";
        if (!metadata.IsValidIndex(VariantIndex)) return $"Invalid variant index: {VariantIndex}";
        if (metadata.IsCorrupted) return "Metadata is corrupted, variant cannot be computed";

        return null;
    }
}
