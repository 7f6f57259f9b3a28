/*
 * Holds the summary of a mesh asset: element counts, which vertex streams are present, UV
 * dimensions, bounds, triangle size and area statistics, and per-submesh and bone details.
 * Newtonsoft.Json and System.Text.Json serialize it under the same keys. GenerateMetadata(string)
 * decodes a MeshX from a path and passes it to GenerateMetadata(MeshX), which fills the fields
 * from the mesh. A file that fails to decode still yields metadata, marked corrupted and carrying
 * its path. CopyFrom loads a stored instance into an existing one and gives it its own lists.
 */
using Elements.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Bson;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Elements.Assets
{
    [JsonObject(MemberSerialization = MemberSerialization.OptOut)]
    public class MeshMetadata : IAssetMetadata
    {
        /// <summary>
        /// GenerateMetadata writes this into MetadataVersion; raising it makes IsLatestVersion
        /// false for all data stored earlier.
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

        [JsonProperty(PropertyName = "vertexCount")]
        [JsonPropertyName("vertexCount")]
        public int VertexCount { get; set; }
        [JsonProperty(PropertyName = "invalidVertexCount")]
        [JsonPropertyName("invalidVertexCount")]
        public int InvalidVertexCount { get; set; }
        [JsonProperty(PropertyName = "totalTriangleCount")]
        [JsonPropertyName("totalTriangleCount")]
        public int TotalTriangleCount { get; set; }
        [JsonProperty(PropertyName = "totalPointCount")]
        [JsonPropertyName("totalPointCount")]
        public int TotalPointCount { get; set; }
        [JsonProperty(PropertyName = "submeshCount")]
        [JsonPropertyName("submeshCount")]
        public int SubmeshCount { get; set; }
        [JsonProperty(PropertyName = "boneCount")]
        [JsonPropertyName("boneCount")]
        public int BoneCount { get; set; }
        [JsonProperty(PropertyName = "blendshapeCount")]
        [JsonPropertyName("blendshapeCount")]
        public int BlendshapeCount { get; set; }
        [JsonProperty(PropertyName = "hasNormals")]
        [JsonPropertyName("hasNormals")]
        public bool HasNormals { get; set; }
        [JsonProperty(PropertyName = "hasTangents")]
        [JsonPropertyName("hasTangents")]
        public bool HasTangents { get; set; }
        [JsonProperty(PropertyName = "hasColors")]
        [JsonPropertyName("hasColors")]
        public bool HasColors { get; set; }
        [JsonProperty(PropertyName = "hasBoneBindings")]
        [JsonPropertyName("hasBoneBindings")]
        public bool HasBoneBindings { get; set; }
        /// <summary>
        /// Holds the value MeshX.GetUV_Dimension reports for UV channel 0; the next three
        /// properties hold channels 1 to 3.
        /// </summary>
        [JsonProperty(PropertyName = "UV0dimension")]
        [JsonPropertyName("UV0dimension")]
        public int UV0dimension { get; set; }
        [JsonProperty(PropertyName = "UV1dimension")]
        [JsonPropertyName("UV1dimension")]
        public int UV1dimension { get; set; }
        [JsonProperty(PropertyName = "UV2dimension")]
        [JsonPropertyName("UV2dimension")]
        public int UV2dimension { get; set; }
        [JsonProperty(PropertyName = "UV3dimension")]
        [JsonPropertyName("UV3dimension")]
        public int UV3dimension { get; set; }
        /// <summary>
        /// Computed by the same call that counts invalid vertices for InvalidVertexCount.
        /// </summary>
        [JsonProperty(PropertyName = "bounds")]
        [JsonPropertyName("bounds")]
        public BoundingBox Bounds { get; set; }

        /// <summary>
        /// This group of four is filled from MeshX.CalculateTriangleLengths, and the area group
        /// below from CalculateTriangleAreas.
        /// </summary>
        [JsonProperty(PropertyName = "smallestTriangleSize")]
        [JsonPropertyName("smallestTriangleSize")]
        public float SmallestTriangleSize { get; set; }
        [JsonProperty(PropertyName = "largestTriangleSize")]
        [JsonPropertyName("largestTriangleSize")]
        public float LargestTriangleSize { get; set; }
        [JsonProperty(PropertyName = "averageTriangleSize")]
        [JsonPropertyName("averageTriangleSize")]
        public float AverageTriangleSize { get; set; }
        [JsonProperty(PropertyName = "medianTriangleSize")]
        [JsonPropertyName("medianTriangleSize")]
        public float MedianTriangleSize { get; set; }

        [JsonProperty(PropertyName = "smallestTriangleArea")]
        [JsonPropertyName("smallestTriangleArea")]
        public float SmallestTriangleArea { get; set; }
        [JsonProperty(PropertyName = "largestTriangleArea")]
        [JsonPropertyName("largestTriangleArea")]
        public float LargestTriangleArea { get; set; }
        [JsonProperty(PropertyName = "averageTriangleArea")]
        [JsonPropertyName("averageTriangleArea")]
        public float AverageTriangleArea { get; set; }
        [JsonProperty(PropertyName = "medianTriangleArea")]
        [JsonPropertyName("medianTriangleArea")]
        public float MedianTriangleArea { get; set; }

        /// <summary>
        /// Set from CalculateSubmeshMetadata whenever the mesh decoded. The two bone lists below
        /// stay null when HasBoneBindings is false, so readers have to handle null.
        /// </summary>
        [JsonProperty(PropertyName = "submeshMetadata")]
        [JsonPropertyName("submeshMetadata")]
        public List<SubmeshMetadata> SubmeshMetadata { get; set; }
        [JsonProperty(PropertyName = "boneMetadata")]
        [JsonPropertyName("boneMetadata")]
        public List<BoneMetadata> BoneMetadata { get; set; }
        [JsonProperty(PropertyName = "approximateBoneBounds")]
        [JsonPropertyName("approximateBoneBounds")]
        public List<ApproximateBoneBounds> ApproximateBoneBounds { get; set; }

        /// <summary>
        /// Accepts only another MeshMetadata; any other type, or null, throws with the source's
        /// string form in the message.
        /// </summary>
        public void CopyFrom(IAssetMetadata metadata)
        {
            if (metadata is MeshMetadata mesh)
            {
                CopyFrom(mesh);
                return;
            }
            throw new Exception("Source metadata is not correct type: " + metadata);
        }

        /// <summary>
        /// Copies every scalar except BlendshapeCount, HasBoneBindings, InvalidVertexCount and
        /// IsCorrupted, which keep this instance's values.
        /// </summary>
        public void CopyFrom(MeshMetadata mesh)
        {
            AssetIdentifier = mesh.AssetIdentifier;
            MetadataVersion = mesh.MetadataVersion;
            VertexCount = mesh.VertexCount;
            TotalPointCount = mesh.TotalPointCount;
            TotalTriangleCount = mesh.TotalTriangleCount;
            SubmeshCount = mesh.SubmeshCount;
            BoneCount = mesh.BoneCount;
            HasNormals = mesh.HasNormals;
            HasTangents = mesh.HasTangents;
            HasColors = mesh.HasColors;
            UV0dimension = mesh.UV0dimension;
            UV1dimension = mesh.UV1dimension;
            UV2dimension = mesh.UV2dimension;
            UV3dimension = mesh.UV3dimension;
            SmallestTriangleSize = mesh.SmallestTriangleSize;
            LargestTriangleSize = mesh.LargestTriangleSize;
            AverageTriangleSize = mesh.AverageTriangleSize;
            MedianTriangleSize = mesh.MedianTriangleSize;
            SmallestTriangleArea = mesh.SmallestTriangleArea;
            LargestTriangleArea = mesh.LargestTriangleArea;
            AverageTriangleArea = mesh.AverageTriangleArea;
            MedianTriangleArea = mesh.MedianTriangleArea;
            Bounds = mesh.Bounds;

            // Each list is rebuilt as a new list holding the source's elements, so adding or
            // removing entries on one instance leaves the other's list unchanged. A null source
            // list leaves this instance's list as it was rather than clearing it.
            if (mesh.SubmeshMetadata != null)
            {
                SubmeshMetadata = new List<SubmeshMetadata>();
                foreach (var submesh in mesh.SubmeshMetadata)
                {
                    SubmeshMetadata.Add(submesh);
                }
            }
            if (mesh.BoneMetadata != null)
            {
                BoneMetadata = new List<BoneMetadata>();
                foreach (var submesh in mesh.BoneMetadata)
                {
                    BoneMetadata.Add(submesh);
                }
            }
            if (mesh.ApproximateBoneBounds != null)
            {
                ApproximateBoneBounds = new List<ApproximateBoneBounds>();
                foreach (var submesh in mesh.ApproximateBoneBounds)
                {
                    ApproximateBoneBounds.Add(submesh);
                }
            }
        }


        /// <summary>
        /// Decode errors are logged and not rethrown, so a bad file still returns metadata. The
        /// null mesh makes GenerateMetadata(MeshX) mark it corrupted, and the path is then set as
        /// AssetIdentifier.
        /// </summary>
        public static MeshMetadata GenerateMetadata(string file)
        {
            MeshX mesh = null;
            try
            {
                mesh = new MeshX(file);
            }
            catch (Exception e)
            {
                UniLog.Error($"Exception when decoding MeshX file {file}:\n{e}");
            }
            var meta = GenerateMetadata(mesh);
            meta.AssetIdentifier = file;
            return meta;
        }

        /// <summary>
        /// For a null mesh only MetadataVersion and IsCorrupted are set; every count stays 0 and
        /// every list stays null.
        /// </summary>
        public static MeshMetadata GenerateMetadata(MeshX mesh)
        {
            MeshMetadata meta = new MeshMetadata();
            meta.MetadataVersion = METADATA_VERSION;
            if (mesh == null)
            {
                meta.IsCorrupted = true;
                return meta;
            }
            meta.VertexCount = mesh.VertexCount;
            meta.TotalTriangleCount = mesh.TotalTriangleCount;
            meta.TotalPointCount = mesh.TotalPointCount;
            meta.SubmeshCount = mesh.SubmeshCount;
            meta.BoneCount = mesh.BoneCount;
            meta.BlendshapeCount = mesh.BlendShapeCount;
            meta.HasNormals = mesh.HasNormals;
            meta.HasTangents = mesh.HasTangents;
            meta.HasColors = mesh.HasColors;
            meta.HasBoneBindings = mesh.HasBoneBindings;

            // UV channels are queried by index 0 to 3, one for each of the four UV properties.
            meta.UV0dimension = mesh.GetUV_Dimension(0);
            meta.UV1dimension = mesh.GetUV_Dimension(1);
            meta.UV2dimension = mesh.GetUV_Dimension(2);
            meta.UV3dimension = mesh.GetUV_Dimension(3);

            // The bounding box call also reports how many vertices it treated as invalid, and that
            // count goes straight into InvalidVertexCount.
            meta.Bounds = mesh.CalculateBoundingBox(out int invalidVertices);
            meta.InvalidVertexCount = invalidVertices;
            // Both calls return the smallest, largest, average and median values through out
            // parameters, and each result goes to its matching property.
            mesh.CalculateTriangleAreas(out float smallestTriangleArea, out float largestTriangleArea, out float averageTriangleArea, out float medianTriangleArea);
            mesh.CalculateTriangleLengths(out float smallestTriangleSize, out float largestTriangleSize, out float averageTriangleSize, out float medianTriangleSize);
            meta.SmallestTriangleArea = smallestTriangleArea;
            meta.LargestTriangleArea = largestTriangleArea;
            meta.AverageTriangleArea = averageTriangleArea;
            meta.MedianTriangleArea = medianTriangleArea;
            meta.SmallestTriangleSize = smallestTriangleSize;
            meta.LargestTriangleSize = largestTriangleSize;
            meta.AverageTriangleSize = averageTriangleSize;
            meta.MedianTriangleSize = medianTriangleSize;

            meta.SubmeshMetadata = mesh.CalculateSubmeshMetadata();

            // HasBoneBindings was copied from the mesh above; without bindings the bone lists stay
            // null instead of being computed.
            if (meta.HasBoneBindings)
            {
                meta.BoneMetadata = mesh.CalculateBoneMetadata();
                meta.ApproximateBoneBounds = mesh.CalculateApproximateBoneBounds();
            }
            return meta;
        }

        /// <summary>
        /// Lists the identifier, the version, and the vertex, submesh, triangle and point counts;
        /// the other fields are left out.
        /// </summary>
        public override string ToString()
        {
            return $"MeshMetadata. AssetIdentifier: {AssetIdentifier}, Version: {MetadataVersion}, VertexCount: {VertexCount}, SubmeshCount: {SubmeshCount}, TriangleCount: {TotalTriangleCount}, PointCount: {TotalPointCount}";
        }
    }
}
