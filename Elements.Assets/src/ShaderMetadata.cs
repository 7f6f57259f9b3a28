/*
 * Describes a shader asset for JSON: its source and include files, its keyword variant groups and
 * the sorted keyword list derived from them. It is filled from JSON, from a ShaderPackage read
 * from a file, or by the constructor, which derives UniqueKeywords at once. A variant picks one
 * entry per group, with "_" meaning none, and GetVariantIndex encodes a variant as a bitmask
 * indexed by UniqueKeywords.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Elements.Assets;

[JsonObject(MemberSerialization = MemberSerialization.OptIn)]
public class ShaderMetadata : IAssetMetadata
{
	public const int METADATA_VERSION = 0;

	[JsonProperty(PropertyName = "metadataVersion")]
	[JsonPropertyName("metadataVersion")]
	public int MetadataVersion { get; set; }

	[JsonProperty(PropertyName = "isCorrupted")]
	[JsonPropertyName("isCorrupted")]
	public bool IsCorrupted { get; set; }

	/// <summary>
	/// Compares against 0, the value of METADATA_VERSION, and is not serialized.
	/// </summary>
	[Newtonsoft.Json.JsonIgnore]
	[System.Text.Json.Serialization.JsonIgnore]
	public bool IsLatestVersion => MetadataVersion == 0;

	[JsonProperty(PropertyName = "assetIdenfitier")]
	[JsonPropertyName("assetIdenfitier")]
	public string AssetIdentifier { get; set; }

	[JsonProperty(PropertyName = "origin")]
	[JsonPropertyName("origin")]
	public string Origin { get; set; }

	[JsonProperty(PropertyName = "sourceFile")]
	[JsonPropertyName("sourceFile")]
	public ShaderSourceFile SourceFile { get; set; }

	[JsonProperty(PropertyName = "includeFiles")]
	[JsonPropertyName("includeFiles")]
	public List<ShaderSourceFile> IncludeFiles { get; set; }

	[JsonProperty(PropertyName = "variantGroups")]
	[JsonPropertyName("variantGroups")]
	public List<List<string>> VariantGroups { get; set; }

	[JsonProperty(PropertyName = "uniqueKeywords")]
	[JsonPropertyName("uniqueKeywords")]
	public List<string> UniqueKeywords { get; set; }

	public ShaderMetadata()
	{
	}

	/// <summary>
	/// Null options mean System.Text.Json defaults, so property names come from the
	/// JsonPropertyName attributes.
	/// </summary>
	public static ShaderMetadata LoadFromJSON(string json)
	{
		return System.Text.Json.JsonSerializer.Deserialize<ShaderMetadata>(json, (JsonSerializerOptions)null);
	}

	/// <summary>
	/// VariantGroups must be non-null here, because GenerateUniqueKeywords iterates it immediately.
	/// </summary>
	public ShaderMetadata(string origin, ShaderSourceFile sourceFile, List<List<string>> variantGroups, List<ShaderSourceFile> includes)
	{
		Origin = origin;
		SourceFile = sourceFile;
		VariantGroups = variantGroups;
		IncludeFiles = includes;
		GenerateUniqueKeywords();
	}

	/// <summary>
	/// A missing file throws, and an InvalidDataException while reading the package yields a
	/// corrupted placeholder. Other exceptions propagate, and the package is disposed before
	/// returning.
	/// </summary>
	public static ShaderMetadata GenerateMetadata(string file)
	{
		if (!File.Exists(file))
		{
			throw new FileNotFoundException("Missing file, while generating shader metadata", file);
		}
		try
		{
			using ShaderPackage shaderPackage = new ShaderPackage(file);
			ShaderMetadata metadata = shaderPackage.Metadata;
			metadata.AssetIdentifier = file;
			return metadata;
		}
		catch (InvalidDataException)
		{
			return Corrupted(file);
		}
	}

	public void CopyFrom(IAssetMetadata metadata)
	{
		ShaderMetadata shaderMetadata = metadata as ShaderMetadata;
		if (shaderMetadata != null)
		{
			CopyFrom(shaderMetadata);
			return;
		}
		throw new Exception("Source metadata is not correct type: " + metadata);
	}

	/// <summary>
	/// Clones the source files and copies every list into a new list, so later edits to the source
	/// do not reach this instance; a list that is null on the source leaves this instance's list as
	/// it was.
	/// </summary>
	public void CopyFrom(ShaderMetadata metadata)
	{
		AssetIdentifier = metadata.AssetIdentifier;
		MetadataVersion = metadata.MetadataVersion;
		Origin = metadata.Origin;
		SourceFile = metadata.SourceFile?.Clone();
		if (metadata.IncludeFiles != null)
		{
			IncludeFiles = new List<ShaderSourceFile>();
		}
		if (metadata.IncludeFiles?.Count > 0)
		{
			foreach (ShaderSourceFile includeFile in metadata.IncludeFiles)
			{
				IncludeFiles.Add(includeFile.Clone());
			}
		}
		if (metadata.VariantGroups != null)
		{
			VariantGroups = new List<List<string>>();
		}
		if (metadata.VariantGroups?.Count > 0)
		{
			foreach (List<string> variantGroup in metadata.VariantGroups)
			{
				List<string> groupCopy = new List<string>();
				foreach (string item in variantGroup)
				{
					groupCopy.Add(item);
				}
				VariantGroups.Add(groupCopy);
			}
		}
		if (metadata.UniqueKeywords != null)
		{
			UniqueKeywords = new List<string>();
		}
		if (!(metadata.UniqueKeywords?.Count > 0))
		{
			return;
		}
		foreach (string uniqueKeyword in metadata.UniqueKeywords)
		{
			UniqueKeywords.Add(uniqueKeyword);
		}
	}

	/// <summary>
	/// Yields SourceFile first, even when it is null, then each include file.
	/// </summary>
	public IEnumerable<ShaderSourceFile> AllSourceFiles
	{
		get
		{
			yield return SourceFile;
			if (!(IncludeFiles?.Count > 0))
			{
				yield break;
			}
			foreach (ShaderSourceFile includeFile in IncludeFiles)
			{
				yield return includeFile;
			}
		}
	}

	/// <summary>
	/// Empty VariantGroups yields a single empty variant; otherwise enumeration starts with an
	/// empty list at group 0.
	/// </summary>
	public IEnumerable<List<string>> EnumerateAllVariants(bool returnCopy = true)
	{
		if (VariantGroups.Count == 0)
		{
			yield return new List<string>();
			yield break;
		}
		foreach (List<string> item in EnumerateVariants(new List<string>(), 0, returnCopy))
		{
			yield return item;
		}
	}

	/// <summary>
	/// Backtracks over one shared list: it appends each keyword of the group, enumerates the deeper
	/// groups, then removes the keyword. For groups [["_","A"],["B","C"]] this yields [B], [C],
	/// [A,B], [A,C].
	/// </summary>
	private IEnumerable<List<string>> EnumerateVariants(List<string> baseVariants, int groupIndex, bool returnCopy = true)
	{
		List<string> group = VariantGroups[groupIndex];
		foreach (string keyword in group)
		{
			if (baseVariants.Contains(keyword))
			{
				continue;
			}
			// "_" adds nothing, which gives the option of taking no keyword from this group.
			if (!(keyword == "_"))
			{
				baseVariants.Add(keyword);
			}
			if (groupIndex == VariantGroups.Count - 1)
			{
				if (returnCopy)
				{
					yield return baseVariants.ToList();
				}
				else
				{
					// Yields the working list itself, which changes once the iterator resumes, so
					// the caller must finish with it first.
					yield return baseVariants;
				}
			}
			else
			{
				foreach (List<string> item in EnumerateVariants(baseVariants, groupIndex + 1))
				{
					yield return item;
				}
			}
			if (!(keyword == "_"))
			{
				baseVariants.RemoveAt(baseVariants.Count - 1);
			}
		}
	}

	/// <summary>
	/// Sets bit i for each given keyword found at index i in UniqueKeywords and ignores unknown
	/// keywords. Then, for each group not led by "_" that has none of its keywords given, it sets
	/// the bit of the group's first keyword as the default. With UniqueKeywords [A,B,C] and groups
	/// [["_","A"],["B","C"]], the keywords [] give 2 and [A,C] give 5.
	/// </summary>
	public uint GetVariantIndex(List<string> keywords)
	{
		uint variantIndex = 0u;
		foreach (string keyword in keywords)
		{
			int keywordIndex = GetKeywordIndex(keyword);
			if (keywordIndex >= 0)
			{
				variantIndex |= (uint)(1 << keywordIndex);
			}
		}
		foreach (List<string> variantGroup in VariantGroups)
		{
			if (!(variantGroup[0] == "_"))
			{
				if (!variantGroup.Any((string k) => keywords.Contains(k)))
				{
					int defaultKeywordIndex = GetKeywordIndex(variantGroup[0]);
					variantIndex |= (uint)(1 << defaultKeywordIndex);
				}
			}
		}
		return variantIndex;
	}

	public int GetKeywordIndex(string keyword)
	{
		return UniqueKeywords.IndexOf(keyword);
	}

	public bool IsValidIndex(uint index)
	{
		// Valid indices are below 2 to the power of the keyword count, one bit per keyword.
		int variantCount = 1 << UniqueKeywords.Count;
		return index < variantCount;
	}

	/// <summary>
	/// Collects distinct non-blank keywords other than "_" and sorts them; the sorted order fixes
	/// each keyword's bit position.
	/// </summary>
	public void GenerateUniqueKeywords()
	{
		HashSet<string> keywordSet = new HashSet<string>();
		foreach (List<string> variantGroup in VariantGroups)
		{
			foreach (string item in variantGroup)
			{
				if (!string.IsNullOrWhiteSpace(item) && !(item == "_"))
				{
					keywordSet.Add(item);
				}
			}
		}
		UniqueKeywords = keywordSet.ToList();
		UniqueKeywords.Sort();
	}

	/// <summary>
	/// Only the flag and the identifier are set; every list stays null.
	/// </summary>
	public static ShaderMetadata Corrupted(string file)
	{
		return new ShaderMetadata
		{
			IsCorrupted = true,
			AssetIdentifier = file
		};
	}
}
