/*
 * Holds the summary of a Gaussian splat cloud: its splat counts, color type and two bounding
 * boxes. Both Newtonsoft.Json and System.Text.Json read and write it under the same keys. The
 * GenerateMetadata overloads build it from a file path or from a loaded GaussianCloud, counting
 * splats whose transforms are invalid and taking both boxes from the cloud. CopyFrom loads a
 * stored instance into an existing one.
 */
using Elements.Core;
using Newtonsoft.Json;
using System;
using System.Text.Json.Serialization;

namespace Elements.Assets
{
    [JsonObject(MemberSerialization = MemberSerialization.OptOut)]
    public class GaussianSplatMetadata : IAssetMetadata
    {
        /// <summary>
        /// GenerateMetadata writes this into MetadataVersion, and IsLatestVersion compares stored
        /// data against it. Raising it marks every instance stored earlier as out of date.
        /// </summary>
        public const int METADATA_VERSION = 1;

        [JsonProperty(PropertyName = "metadataVersion")]
        [JsonPropertyName("metadataVersion")]
        public int MetadataVersion { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public bool IsLatestVersion => MetadataVersion == METADATA_VERSION;

        [JsonProperty(PropertyName = "isCorrupted")]
        [JsonPropertyName("isCorrupted")]
        public bool IsCorrupted { get; set; }

        [JsonProperty(PropertyName = "assetIdenfitier")]
        [JsonPropertyName("assetIdenfitier")]
        public string AssetIdentifier { get; set; }

        [JsonProperty(PropertyName = "splatCount")]
        [JsonPropertyName("splatCount")]
        public int SplatCount { get; set; }

        [JsonProperty(PropertyName = "invalidSplatCount")]
        [JsonPropertyName("invalidSplatCount")]
        public int InvalidSplatCount { get; set; }

        [JsonProperty(PropertyName = "colorType")]
        [JsonPropertyName("colorType")]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]        
        [System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]
        public GaussianColorType ColorType { get; set; }

        [JsonProperty(PropertyName = "boundsCentersOnly")]
        [JsonPropertyName("boundsCentersOnly")]
        public BoundingBox BoundsCentersOnly { get; set; }
        [JsonProperty(PropertyName = "boundsExpandedSplats")]
        [JsonPropertyName("boundsExpandedSplats")]
        public BoundingBox BoundsExpandedSplats { get; set; }

        /// <summary>
        /// Accepts only another GaussianSplatMetadata; any other type, or null, throws with the
        /// source's string form in the message.
        /// </summary>
        public void CopyFrom(IAssetMetadata metadata)
        {
            if (metadata is GaussianSplatMetadata splats)
            {
                CopyFrom(splats);
                return;
            }
            throw new Exception("Source metadata is not correct type: " + metadata);
        }

        /// <summary>
        /// Copies the identifier, version, both splat counts and both boxes; ColorType and
        /// IsCorrupted keep this instance's values.
        /// </summary>
        public void CopyFrom(GaussianSplatMetadata other)
        {
            AssetIdentifier = other.AssetIdentifier;
            MetadataVersion = other.MetadataVersion;
            SplatCount = other.SplatCount;
            InvalidSplatCount = other.InvalidSplatCount;
            BoundsCentersOnly = other.BoundsCentersOnly;
            BoundsExpandedSplats = other.BoundsExpandedSplats;
        }

        /// <summary>
        /// The path becomes AssetIdentifier only after the cloud is built; an exception thrown
        /// while loading the cloud reaches the caller, since nothing here catches it.
        /// </summary>
        public static GaussianSplatMetadata GenerateMetadata(string file)
        {
            var meta = GenerateMetadata(new GaussianCloud(file));
            meta.AssetIdentifier = file;
            return meta;
        }

        public static GaussianSplatMetadata GenerateMetadata(GaussianCloud cloud)
        {
            GaussianSplatMetadata meta = new GaussianSplatMetadata();
            meta.MetadataVersion = METADATA_VERSION;
            meta.SplatCount = cloud.SplatCount;
            meta.ColorType = cloud.ColorDataType;

            var positions = cloud.Positions;
            var rotations = cloud.Rotations;
            var scales = cloud.Scales;
            // A splat counts once as invalid if its position, rotation or scale fails
            // MathX.IsValid. For example, 3 splats with one NaN scale give InvalidSplatCount 1,
            // while SplatCount stays 3.
            for (int i = 0; i < cloud.SplatCount; i++)
            {
                if (!MathX.IsValid(positions[i]) || !MathX.IsValid(ref rotations[i]) || !MathX.IsValid(scales[i]))
                {
                    meta.InvalidSplatCount++;
                }
            }
            // Asks the cloud to leave invalid splats out of both boxes; the first box goes to
            // BoundsCentersOnly and the second to BoundsExpandedSplats.
            cloud.CalculateBoundingBoxes(out BoundingBox bounds, out BoundingBox bounds2, excludeInvalidSplats: true);
            meta.BoundsCentersOnly = bounds;
            meta.BoundsExpandedSplats = bounds2;
            return meta;
        }
    }
}
