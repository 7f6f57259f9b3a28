using System;
using System.IO;
using System.IO.Compression;
using System.Text.Json;

namespace Elements.Assets;

/// <summary>
/// Reads a shader package: a ZIP archive holding the shader's metadata and its compiled variants
/// for each target platform.
/// <para>"metadata.json" holds the ShaderMetadata in the JSON form ShaderMetadata.LoadFromJSON
/// reads. Each compiled variant is the entry "&lt;package&gt;/&lt;index&gt;", where package is the
/// platform's ShaderTargetPlatformHelper.PackageName and index the variant index as eight upper
/// case hex digits, as in variant identifiers ("StandaloneWindows64/00000003").</para>
/// </summary>
public class ShaderPackage : IDisposable
{
	public const string METADATA_ENTRY = "metadata.json";

	private readonly ZipArchive archive;

	/// <summary>
	/// Read when the package is opened, so a package without valid metadata fails at once.
	/// </summary>
	public ShaderMetadata Metadata { get; private set; }

	/// <summary>
	/// Opens the package and reads its metadata.
	/// </summary>
	/// <exception cref="InvalidDataException">The file is not a ZIP archive, or has no valid
	/// metadata.</exception>
	public ShaderPackage(string file)
	{
		var stream = File.OpenRead(file);
		try
		{
			// A file that isn't a ZIP archive throws InvalidDataException here.
			archive = new ZipArchive(stream, ZipArchiveMode.Read);

			var entry = archive.GetEntry(METADATA_ENTRY) ?? throw new InvalidDataException("Shader package has no metadata: " + file);

			using var reader = new StreamReader(entry.Open());
			try
			{
				Metadata = ShaderMetadata.LoadFromJSON(reader.ReadToEnd());
			}
			catch (JsonException ex)
			{
				throw new InvalidDataException("Invalid shader package metadata: " + ex.Message, ex);
			}
			if (Metadata == null)
				throw new InvalidDataException("Invalid shader package metadata: " + file);
		}
		catch
		{
			archive?.Dispose();
			stream.Dispose();
			throw;
		}
	}

	/// <summary>
	/// The compiled data of the given variant for the given platform package, or null when the
	/// package holds no such variant.
	/// </summary>
	public byte[] ReadVariant(string packageName, uint variantIndex)
	{
		var entry = archive.GetEntry(packageName + "/" + variantIndex.ToString("X8"));
		if (entry == null)
			return null;

		using var stream = entry.Open();
		using var data = new MemoryStream();
		stream.CopyTo(data);
		return data.ToArray();
	}

	public void Dispose()
	{
		archive.Dispose();
	}
}
