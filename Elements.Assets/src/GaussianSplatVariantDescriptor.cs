/*
 * Describes one stored variant of a Gaussian splat asset: the buffer compression, a data type (one
 * buffer, chunk data, or null for composite), and up to five per-buffer formats. A descriptor is
 * either the original asset (nothing set), a composite (all five formats set), a single-buffer
 * variant (exactly one format) or a chunk-data variant (no formats). Validation, the query-string
 * identifier built by VariantIdentifier and the parser FromIdentifier all follow these same rules.
 * GenerateCloudChain splits a composite into the buffer and chunk variants it loads from, and
 * GenerateLoadChain turns that chain into identifiers.
 */
using Elements.Core;
using Renderite.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Elements.Data;

namespace Elements.Assets;

public class GaussianSplatVariantDescriptor : IAssetVariantDescriptor<GaussianSplatVariantDescriptor, GaussianSplatMetadata>
{
	/// <summary>
	/// Query-string keys, written by VariantIdentifier and read by FromIdentifier; renaming one
	/// changes both sides, and stored identifiers that use the old key no longer parse back.
	/// </summary>
	public const string POS_NAME = "positions";
	public const string ROT_NAME = "rotations";
	public const string SCL_NAME = "scales";
	public const string COL_NAME = "colors";
	public const string SH_NAME = "sh";
	public const string COMPRESSION_NAME = "compression";

	/// <summary>
	/// EnsureCurrentVersion stamps this value. The "version" key that FromIdentifier reads does not
	/// appear in VariantIdentifier's output.
	/// </summary>
	public const int CURRENT_VERSION = 0;

	/// <summary>
	/// Must equal the number of format properties counted by DefinedFormatCount; IsComposite and
	/// the composite validation rule compare against it.
	/// </summary>
	public const int BUFFER_TYPE_COUNT = 5;

	/// <summary>
	/// True only when no format, no data type and no compression are set; VariantIdentifier returns
	/// null and GenerateLoadChain adds null for this case.
	/// </summary>
	public bool OriginalAsset => DefinedFormatCount == 0 && !BufferDataType.HasValue && !BufferCompression.HasValue;

	/// <summary>
	/// Leaves every property null and VariantVersion at 0, which gives an OriginalAsset; the
	/// target-typed new() in FromIdentifier resolves to this overload.
	/// </summary>
	public GaussianSplatVariantDescriptor()
	{
	}

	public GaussianSplatVariantDescriptor(int variantVersion = CURRENT_VERSION)
	{
        VariantVersion = variantVersion;
	}

	/// <summary>
	/// Compression is non-nullable here, so any descriptor built through this constructor can never
	/// be an OriginalAsset.
	/// </summary>
	public GaussianSplatVariantDescriptor(
		GaussianSplatBufferCompression bufferCompression,
		GaussianSplatDataType? bufferDataType,
		GaussianVectorFormat? positionFormat,
		GaussianRotationFormat? rotationFormat,
		GaussianVectorFormat? scaleFormat,
		GaussianColorFormat? colorFormat,
		GaussianSHFormat? sphericalHarmonicsFormat,
		int variantVersion = CURRENT_VERSION)
	{
		VariantVersion = variantVersion;

        BufferCompression = bufferCompression;
		BufferDataType = bufferDataType;
		PositionFormat = positionFormat;
		RotationFormat = rotationFormat;
		ScaleFormat = scaleFormat;
		ColorFormat = colorFormat;
		SphericalHarmonicsFormat = sphericalHarmonicsFormat;

        // Validation.

		string validationError = ValidationError;
		// Runs after every property is assigned, because ValidationError reads all of them
		// together.
		if (validationError != null)
		{
			throw new ArgumentException("Invalid variant: " + validationError);
		}
	}

	/// <summary>
	/// Used by both JSON libraries and skips validation, so descriptors that are deserialized or
	/// cloned may be original or invalid.
	/// </summary>
	[JsonConstructor]
    [Newtonsoft.Json.JsonConstructor]
	private GaussianSplatVariantDescriptor(
		GaussianSplatBufferCompression? bufferCompression,
		GaussianSplatDataType? bufferDataType,
		GaussianVectorFormat? positionFormat,
		GaussianRotationFormat? rotationFormat,
		GaussianVectorFormat? scaleFormat,
		GaussianColorFormat? colorFormat,
		GaussianSHFormat? sphericalHarmonicsFormat,
		int variantVersion)
    {
        VariantVersion = variantVersion;

        BufferCompression = bufferCompression;
        BufferDataType = bufferDataType;
        PositionFormat = positionFormat;
        RotationFormat = rotationFormat;
        ScaleFormat = scaleFormat;
        ColorFormat = colorFormat;
        SphericalHarmonicsFormat = sphericalHarmonicsFormat;
    }

	// JSON properties.

	[Newtonsoft.Json.JsonProperty(PropertyName = "variantVersion"), JsonPropertyName("variantVersion")]
	public int VariantVersion { get; set; }

	[Newtonsoft.Json.JsonProperty(PropertyName = "bufferCompression"), JsonPropertyName("bufferCompression")]
	[JsonConverter(typeof(JsonStringEnumConverter))]
	[Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
	public GaussianSplatBufferCompression? BufferCompression { get; private set; }

	[Newtonsoft.Json.JsonProperty(PropertyName = "bufferDataType"), JsonPropertyName("bufferDataType")]
	[JsonConverter(typeof(JsonStringEnumConverter))]
	[Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
	public GaussianSplatDataType? BufferDataType { get; private set; }

	[Newtonsoft.Json.JsonProperty(PropertyName = "positionFormat"), JsonPropertyName("positionFormat")]
	[JsonConverter(typeof(JsonStringEnumConverter))]
	[Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
	public GaussianVectorFormat? PositionFormat { get; private set; }

	[Newtonsoft.Json.JsonProperty(PropertyName = "rotationFormat"), JsonPropertyName("rotationFormat")]
	[JsonConverter(typeof(JsonStringEnumConverter))]
	[Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
	public GaussianRotationFormat? RotationFormat { get; private set; }

	[Newtonsoft.Json.JsonProperty(PropertyName = "scaleFormat"), JsonPropertyName("scaleFormat")]
	[JsonConverter(typeof(JsonStringEnumConverter))]
	[Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
	public GaussianVectorFormat? ScaleFormat { get; private set; }

	[Newtonsoft.Json.JsonProperty(PropertyName = "colorFormat"), JsonPropertyName("colorFormat")]
	[JsonConverter(typeof(JsonStringEnumConverter))]
	[Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
	public GaussianColorFormat? ColorFormat { get; private set; }

	[Newtonsoft.Json.JsonProperty(PropertyName = "shFormat"), JsonPropertyName("shFormat")]
	[JsonConverter(typeof(JsonStringEnumConverter))]
	[Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
	public GaussianSHFormat? SphericalHarmonicsFormat { get; private set; }

	[JsonIgnore]
	public bool IsValid => ValidationError == null;

	/// <summary>
	/// Counts only the formats and ignores BufferDataType; ValidationError is what requires a null
	/// data type for a composite.
	/// </summary>
	[JsonIgnore]
	public bool IsComposite => DefinedFormatCount == BUFFER_TYPE_COUNT;

	/// <summary>
	/// Ranges from 0 to BUFFER_TYPE_COUNT and only counts formats that are set.
	/// </summary>
	[JsonIgnore]
	public int DefinedFormatCount
	{
		get
		{
			int result = 0;

			if (PositionFormat != null) result++;
			if (RotationFormat != null) result++;
			if (ScaleFormat != null) result++;
			if (ColorFormat != null) result++;
			if (SphericalHarmonicsFormat != null) result++;

			return result;
		}
	}

	/// <summary>
	/// Checks the position, scale, color and SH formats; when any of them reports chunk use,
	/// GenerateCloudChain puts a chunks variant first.
	/// </summary>
	[JsonIgnore]
	public bool UsesChunkData => 
		(PositionFormat?.UsesChunks() == true) ||
		(ScaleFormat?.UsesChunks() == true) ||
		(ColorFormat?.UsesChunks() == true) ||
		(SphericalHarmonicsFormat?.UsesChunks() == true);

	/// <summary>
	/// Returns null when the descriptor is valid, or else the first rule it breaks. IsValid, the
	/// validating constructor and ValidateCloudVariant all rely on it.
	/// </summary>
	[JsonIgnore]
	public string ValidationError
	{
		get
		{
			// The descriptor must specify the compression method.

			if (BufferCompression != GaussianSplatBufferCompression.LZ4)
			{
				// A null compression lands here too, so an OriginalAsset is never valid by this
				// check.
				return "Missing BufferCompression";
			}

            // Data type must match formats.

            int formatsCount = DefinedFormatCount;
            switch (BufferDataType)
            {
                // Example: with data type Buffer and only RotationFormat set, formatsCount is 1
                // and the check passes; with two formats set it fails.
                case GaussianSplatDataType.Buffer:
                    if (formatsCount != 1)
                    {
                        return "Data type is buffer, but there's more than 1 buffer type definition";
                    }
                    break;
                case GaussianSplatDataType.ChunkData:
                    if (formatsCount != 0)
                    {
                        return "Data type is chunks, but there's a buffer type definition.";
                    }
                    break;
				// A null data type means composite, so all five formats must be present.
				case null:
					if (formatsCount != BUFFER_TYPE_COUNT)
					{
						return "A composite variant is missing some buffer type definitions.";
					}
					break;
            }

			return null;
		}
	}

	/// <summary>
	/// Builds the key=value&amp;... string that FromIdentifier parses back, always ending with the
	/// compression pair. It throws when a descriptor is neither original nor valid for the case
	/// selected.
	/// </summary>
	[JsonIgnore]
	public string VariantIdentifier
	{
		get
		{
			if (IsComposite)
			{
				// Example: a composite with LZ4 compression ends with "&compression=LZ4",
				// following the five format pairs in the fixed order position, rotation, scale,
				// color, SH.
				return
					$"{POS_NAME}={PositionFormat}&{ROT_NAME}={RotationFormat}&{SCL_NAME}={ScaleFormat}&" +
					$"{COL_NAME}={ColorFormat}&{SH_NAME}={SphericalHarmonicsFormat}&{CompressionIdentifier}";
			}

			switch (BufferDataType)
            {
                // Only the first format set in this order is written, so a Buffer variant carrying
                // extra formats would silently lose them from its identifier.
                case GaussianSplatDataType.Buffer:
					if (PositionFormat != null)
					{
						return $"{POS_NAME}={PositionFormat}&{CompressionIdentifier}";
					}
					else if (RotationFormat != null)
					{
						return $"{ROT_NAME}={RotationFormat}&{CompressionIdentifier}";
					}
					else if (ScaleFormat != null)
					{
						return $"{SCL_NAME}={ScaleFormat}&{CompressionIdentifier}";
					}
					else if (ColorFormat != null)
					{
						return $"{COL_NAME}={ColorFormat}&{CompressionIdentifier}";
					}
					else if (SphericalHarmonicsFormat != null)
					{
						return $"{SH_NAME}={SphericalHarmonicsFormat}&{CompressionIdentifier}";
					}
					else
					{
						// Invalid variant.
						throw new Exception("No buffer format defined");
					}

                case GaussianSplatDataType.ChunkData:
                    return $"datatype=chunks&{CompressionIdentifier}";

				// Catches any data type value besides Buffer and ChunkData; a null data type falls
				// through to the check below.
				case not null:
					throw new Exception("Invalid buffer data type: " + BufferDataType.ToString());
			}

            // For the original asset, and invalid asset.

            if (OriginalAsset)
            {
                // A null data type that is not composite only gets this far when every format is
                // missing. It returns null only if compression is also unset.
                return null;
            }
            else
            {
                throw new Exception("Invalid variant");
            }
        }
    }

	/// <summary>
	/// Throws when compression is missing rather than writing an empty value, so every non-original
	/// identifier includes compression.
	/// </summary>
	[JsonIgnore]
	private string CompressionIdentifier
	{
		get
		{
			if (BufferCompression == null)
			{
				throw new InvalidOperationException("Compression type is not set");
			}

			return $"{COMPRESSION_NAME}={BufferCompression}";
		}
	}

	/// <summary>
	/// Only rewrites the version number; formats and compression are left as they are.
	/// </summary>
	public void EnsureCurrentVersion()
	{
		VariantVersion = CURRENT_VERSION;
	}

	/// <summary>
	/// Compares every format, the compression and the data type first; the version comparison is
	/// left to AssetVariantHelper under the mode passed in.
	/// </summary>
	public bool Equals(GaussianSplatVariantDescriptor other, VersionComparison versionComparison)
	{
		if (PositionFormat != other.PositionFormat) return false;
		if (RotationFormat != other.RotationFormat) return false;
		if (ScaleFormat != other.ScaleFormat) return false;
		if (ColorFormat != other.ColorFormat) return false;
		if (SphericalHarmonicsFormat != other.SphericalHarmonicsFormat) return false;
		if (BufferCompression != other.BufferCompression) return false;
        if (BufferDataType != other.BufferDataType) return false;

		if (!AssetVariantHelper.VersionEquals(this, other, versionComparison)) return false;

		return true;
	}

	public bool Equals(GaussianSplatVariantDescriptor other)
	{
		// Uses exact version matching, so two descriptors that differ only in VariantVersion are
		// not equal here.
		return Equals(other, VersionComparison.Exact);
	}

	public List<IAssetVariantDescriptor> GenerateCloudChainNonGeneric()
	{
		// Same list as GenerateCloudChain, with each element typed as the non-generic interface.
		return GenerateCloudChain().Cast<IAssetVariantDescriptor>().ToList();
	}

	/// <summary>
	/// Generates a stream loading chain going from most specialized to least specialized, with only cloud variants.
	/// </summary>
	public List<GaussianSplatVariantDescriptor> GenerateCloudChain()
	{
		List<GaussianSplatVariantDescriptor> chain = [];

		if (IsComposite)
		{
            // The chunks variant is added ahead of the five per-buffer variants.
            if (UsesChunkData)
            {
					chain.Add(ExtractChunksVariant());
            }

            chain.Add(ExtractPositionBufferVariant());
			chain.Add(ExtractRotationBufferVariant());
			chain.Add(ExtractScaleBufferVariant());
			chain.Add(ExtractColorBufferVariant());
			chain.Add(ExtractSHBufferVariant());
		}
		else
		{
			// A non-composite returns a chain holding this same instance, not a clone, so changes
			// to the list's element change this descriptor.
			chain.Add(this);
		}

		return chain;
	}

	/// <summary>
	/// Appends to the caller's list without clearing it. Each entry is the identifier of one
	/// variant to load.
	/// </summary>
	public void GenerateLoadChain(List<string> chain)
	{
		if (OriginalAsset)
		{
			// A null entry stands for the original asset, which has no identifier.
			chain.Add(null);
		}
		else
		{
            foreach (GaussianSplatVariantDescriptor incompleteDescriptor in GenerateCloudChain())
            {
                chain.Add(incompleteDescriptor.VariantIdentifier);
            }
		}
	}

	public List<GaussianSplatVariantDescriptor> GetBestAlternateChain(
		List<GaussianSplatVariantDescriptor> availableDescriptors, Predicate<GaussianSplatVariantDescriptor> variantFilter = null)
	{
		return null;
	}

	/// <summary>
	/// Returns null when the descriptor is acceptable as a cloud variant, or else an error message.
	/// It applies the composite requirement, then ValidationError, then the clustered-SH check
	/// against the metadata.
	/// </summary>
	public string ValidateCloudVariant(GaussianSplatMetadata metadata)
	{
		if (!IsComposite)
		{
			return "Cloud variants must be composite";
		}

		string validationResult = ValidationError;
		if (validationResult != null)
		{
			return validationResult;
		}

		// .Value cannot throw here, because a composite has all five formats set.
		if (SphericalHarmonicsFormat.Value.IsClustered())
		{
			// GetSHCount gives the SH entry count for this splat count and format; the variant is
			// rejected when that count exceeds the splat count.
			if (GaussianSplatCompressor.GetSHCount(metadata.SplatCount, SphericalHarmonicsFormat.Value) > metadata.SplatCount)
			{
				return "Gaussian cloud has fewer splats than the clustered count";
			}
		}

		return null;
	}

	/// <summary>
	/// Parses an identifier from VariantIdentifier back into a descriptor, and throws
	/// ArgumentException or a parse exception for anything malformed.
	/// </summary>
	public static GaussianSplatVariantDescriptor FromIdentifier(string query)
	{
		if (string.IsNullOrEmpty(query))
		{
			// A null or empty query gives the original asset.
			return new();
		}

		var parsedQuery = query.ParseQueryString();

        int version = 0;
		GaussianSplatBufferCompression? compression = null;
		GaussianVectorFormat? formatPosition = null;
		GaussianRotationFormat? formatRotation = null;
		GaussianVectorFormat? formatScale = null;
		GaussianColorFormat? formatColor = null;
		GaussianSHFormat? formatSphericalHarmonics = null;
		bool chunkDataType = false;

		// Keys not named in the switch are ignored. A value that does not parse as the expected
		// int or enum throws.
		foreach (var kvp in parsedQuery)
		{
			string key = kvp.Key;
			string value = kvp.Value;

			switch (key)
			{
				case "version":
					version = int.Parse(value);
					break;

				case POS_NAME:
					formatPosition = EnumsNET.Enums.Parse<GaussianVectorFormat>(value);
					break;

				case ROT_NAME:
					formatRotation = EnumsNET.Enums.Parse<GaussianRotationFormat>(value);
					break;

				case SCL_NAME:
					formatScale = EnumsNET.Enums.Parse<GaussianVectorFormat>(value);
					break;

				case COL_NAME:
					formatColor = EnumsNET.Enums.Parse<GaussianColorFormat>(value);
					break;

				case SH_NAME:
					formatSphericalHarmonics = EnumsNET.Enums.Parse<GaussianSHFormat>(value);
					break;

				case COMPRESSION_NAME:
					compression = EnumsNET.Enums.Parse<GaussianSplatBufferCompression>(value);
					break;

				// "chunks" is the only data type an identifier can state. A single buffer or a
				// composite is inferred from how many format keys appear.
				case "datatype":
                    if (value == "chunks")
                    {
                        chunkDataType = true;
                    }
                    else
                    {
                        throw new ArgumentException("Invalid data type: " + value);
                    }
                    break;
			}
		}
		
        // Counting the amount of buffer ids.

		int dataTypesCount = 0;

		if (formatPosition != null) dataTypesCount++;
		if (formatRotation != null) dataTypesCount++;
		if (formatScale != null) dataTypesCount++;
		if (formatColor != null) dataTypesCount++;
		if (formatSphericalHarmonics != null) dataTypesCount++;

		// Making the descriptor.

		if (chunkDataType)
		{
			// A chunks identifier must carry compression and must not carry any format key.
			if (dataTypesCount > 0) throw new ArgumentException("Chunks variant cannot specify buffer data formats");
            if (compression == null) throw new ArgumentException("Chunks variant is missing buffer compression");

			return new GaussianSplatVariantDescriptor(
				compression.Value, GaussianSplatDataType.ChunkData,
				null, null, null, null, null, variantVersion: version);
        }

		// Example: "positions=<format>&compression=LZ4" has one format, so it becomes Buffer; two
		// to four formats give a null data type, and the constructor then throws because a
		// composite needs all five.
		GaussianSplatDataType? dataType = dataTypesCount == 1 ? GaussianSplatDataType.Buffer : null;
		if (compression == null) throw new ArgumentException("Variant is missing buffer compression");
		return new GaussianSplatVariantDescriptor(
				compression.Value, dataType,
				formatPosition, formatRotation, formatScale, formatColor, formatSphericalHarmonics, version);
	}

	/// <summary>
	/// Deep copy made by a System.Text.Json round trip through the annotated properties and the
	/// JSON constructor. It keeps the private setters' values, VariantVersion included, and skips
	/// validation.
	/// </summary>
	public GaussianSplatVariantDescriptor Clone()
	{
		return JsonSerializer.Deserialize<GaussianSplatVariantDescriptor>(JsonSerializer.Serialize(this));
	}

	/// <summary>
	/// Starts from a clone, so compression and version carry over. Setting Buffer and keeping only
	/// the position format gives a variant that passes the Buffer rule of exactly one format.
	/// </summary>
	public GaussianSplatVariantDescriptor ExtractPositionBufferVariant()
	{
		CheckBufferVariantExtraction();

		GaussianSplatVariantDescriptor result = Clone();

		// The data type has to change too; a null data type with one format would fail validation
		// as an incomplete composite.
		result.BufferDataType = GaussianSplatDataType.Buffer;
		result.RotationFormat = null;
		result.ScaleFormat = null;
		result.ColorFormat = null;
		result.SphericalHarmonicsFormat = null;

		return result;
	}

	public GaussianSplatVariantDescriptor ExtractRotationBufferVariant()
	{
		CheckBufferVariantExtraction();

		GaussianSplatVariantDescriptor result = Clone();

		result.BufferDataType = GaussianSplatDataType.Buffer;
		result.PositionFormat = null;
		result.ScaleFormat = null;
		result.ColorFormat = null;
		result.SphericalHarmonicsFormat = null;

		return result;
	}

	public GaussianSplatVariantDescriptor ExtractScaleBufferVariant()
	{
		CheckBufferVariantExtraction();

		GaussianSplatVariantDescriptor result = Clone();

		result.BufferDataType = GaussianSplatDataType.Buffer;
		result.PositionFormat = null;
		result.RotationFormat = null;
		result.ColorFormat = null;
		result.SphericalHarmonicsFormat = null;

		return result;
	}

	public GaussianSplatVariantDescriptor ExtractColorBufferVariant()
	{
		CheckBufferVariantExtraction();

		GaussianSplatVariantDescriptor result = Clone();

		result.BufferDataType = GaussianSplatDataType.Buffer;
		result.PositionFormat = null;
		result.RotationFormat = null;
		result.ScaleFormat = null;
		result.SphericalHarmonicsFormat = null;

		return result;
	}

	public GaussianSplatVariantDescriptor ExtractSHBufferVariant()
	{
		CheckBufferVariantExtraction();

		GaussianSplatVariantDescriptor result = Clone();

		result.BufferDataType = GaussianSplatDataType.Buffer;
		result.PositionFormat = null;
		result.RotationFormat = null;
		result.ScaleFormat = null;
		result.ColorFormat = null;

		return result;
	}

	/// <summary>
	/// Clears all five formats and marks the result ChunkData, which meets the chunk rule of zero
	/// formats while keeping compression and version.
	/// </summary>
	public GaussianSplatVariantDescriptor ExtractChunksVariant()
	{
		CheckBufferVariantExtraction();

		GaussianSplatVariantDescriptor result = Clone();
		result.PositionFormat = null;
		result.RotationFormat = null;
		result.ScaleFormat = null;
		result.ColorFormat = null;
		result.SphericalHarmonicsFormat = null;
		result.BufferDataType = GaussianSplatDataType.ChunkData;

		return result;
	}

	/// <summary>
	/// Every Extract method calls this first, so extracting from a single-buffer, chunk-data or
	/// original descriptor throws InvalidOperationException.
	/// </summary>
	private void CheckBufferVariantExtraction()
	{
		if (!IsComposite)
		{
			throw new InvalidOperationException("Specific buffer variants can only be extracted from a composite variant");
		}
	}
}
