/*
 * Checks the texture, cubemap, volume and shader variant descriptors from end to end. Identifiers
 * are parsed and written back, split into cloud and load chains, matched against available
 * alternates and validated against source metadata. Source files written to a temp folder with the
 * bitmap code, or zipped by hand for shader packages, are then turned into variants and read back
 * with the matching loaders. Metadata computation, shader keyword indexing and asset
 * classification by path, extension, MIME type and protocol are checked on the same fixtures.
 * Generate records output paths, and Dispose deletes them, skipping nulls, before removing the
 * folder.
 */
using System.IO.Compression;
using Elements.Assets;
using Elements.Core;
using Renderite.Shared;
using Xunit;

namespace Elements.Tests.Assets.Variants;

/// <summary>
/// Texture, cubemap, volume and shader variants (identifiers, chains, alternates, cloud checks,
/// generation), asset metadata, shader metadata and asset classification. Source files are made in
/// a temp folder with the bitmap code; shader packages are zipped here.
/// </summary>
public class VariantTests : IDisposable
{
	/// <summary>
	/// A folder per test instance, removed recursively by Dispose.
	/// </summary>
	readonly string dir = Directory.CreateTempSubdirectory("variants-").FullName;
	readonly List<string> generated = new();

	public void Dispose()
	{
		foreach (var file in generated)
			if (file != null) File.Delete(file);
		Directory.Delete(dir, true);
	}

	string PathOf(string name) => Path.Combine(dir, name);

	/// <summary>
	/// Red ramps 0..1 across x and green across y, while blue stays at 0.5 so rescaled outputs can
	/// be checked regardless of filtering; w and h must exceed 1.
	/// </summary>
	static color Gradient(int x, int y, int w, int h) => new color(x / (float)(w - 1), y / (float)(h - 1), 0.5f, 1f);

	string WritePng(string name, int w, int h)
	{
		var bitmap = new Bitmap2D(w, h, TextureFormat.RGBA32, false, ColorProfile.sRGB);
		for (int y = 0; y < h; y++)
			for (int x = 0; x < w; x++)
				bitmap.SetPixel(x, y, Gradient(x, y, w, h));
		Assert.True(bitmap.Save(PathOf(name)));
		return PathOf(name);
	}

	string WriteCube(string name, int size, color c, bool mips = true)
	{
		// Fills every face and every mip level with one colour; mip m is size >> m texels on a
		// side.
		var cube = new BitmapCube(size, size, TextureFormat.RGBA32, mips, ColorProfile.sRGB);
		foreach (BitmapCube.Face face in Enum.GetValues<BitmapCube.Face>())
			for (int mip = 0; mip < cube.MipMapLevels; mip++)
				for (int y = 0; y < size >> mip; y++)
					for (int x = 0; x < size >> mip; x++)
						cube.SetPixel(x, y, face, c, mip);
		cube.Save(PathOf(name));
		return PathOf(name);
	}

	string WriteVolume(string name, int size)
	{
		// Linear RGBAHalf volume where texel (x, y, z) holds (x, y, z) / size, so in an 8³ volume
		// texel (2, 4, 6) is (0.25, 0.5, 0.75).
		var volume = new Bitmap3D(size, size, size, TextureFormat.RGBAHalf, false, ColorProfile.Linear);
		for (int z = 0; z < size; z++)
			for (int y = 0; y < size; y++)
				for (int x = 0; x < size; x++)
					volume.SetPixel(x, y, z, new color(x / (float)size, y / (float)size, z / (float)size, 1f));
		volume.Save(PathOf(name));
		return PathOf(name);
	}

	/// <summary>
	/// Two keyword groups: {"_", "A"}, where "_" is the choice of no keyword, and {"B", "C"}; the
	/// unique keywords are A, B and C.
	/// </summary>
	static ShaderMetadata Shader() => new ShaderMetadata("origin", new ShaderSourceFile("main.shader", "abc"),
		new List<List<string>> { new() { "_", "A" }, new() { "B", "C" } }, new List<ShaderSourceFile>());

	/// <summary>
	/// Zips the metadata as JSON under ShaderPackage.METADATA_ENTRY, plus one entry per variant
	/// named by platform folder and 8-digit hex index.
	/// </summary>
	string WriteShaderPackage(string name, ShaderMetadata metadata, params (string entry, byte[] data)[] variants)
	{
		// The using scope closes the archive before the path is returned, so the zip is complete
		// when it is read.
		using (var zip = ZipFile.Open(PathOf(name), ZipArchiveMode.Create))
		{
			using (var writer = new StreamWriter(zip.CreateEntry(ShaderPackage.METADATA_ENTRY).Open()))
				writer.Write(System.Text.Json.JsonSerializer.Serialize(metadata));
			foreach (var (entry, data) in variants)
				using (var stream = zip.CreateEntry(entry).Open())
					stream.Write(data);
		}
		return PathOf(name);
	}

	/// <summary>
	/// Generates variants and records every output path for Dispose.
	/// </summary>
	List<ComputedVariantResult> Generate(string file, IAssetVariantDescriptor descriptor)
	{
		var results = AssetVariantHelper.GenerateVariants(file, descriptor);
		generated.AddRange(results.Select(r => r.file));
		return results;
	}

	// ---- variant descriptors

	[Fact]
	public void Identifiers_RoundTripForEachKind()
	{
		var texture = new Texture2DVariantDescriptor(TextureCompression.BC3_LZMA, 100, 512, 256, true, Filtering.Lanczos3, ColorPreprocess.sRGB, AlphaPreprocess.None);
		// Texture identifiers start with version=3 and list every field in a fixed order, while
		// Texture3D identifiers carry no version key.
		Assert.Equal("version=3&compression=BC3_LZMA&quality=100&width=512&height=256&mips=True&filtering=Lanczos3&colorPreprocess=sRGB&alphaPreprocess=None", texture.VariantIdentifier);
		var cube = new CubemapVariantDescriptor(TextureCompression.BC6H_LZMA, 25, 256, true, ColorPreprocess.HDRsRGB, AlphaPreprocess.None);
		var volume = new Texture3DVariantDescriptor(TextureCompression.RawRGBAHalf, 100, 16, 8, 4, false, ColorPreprocess.None, AlphaPreprocess.None);
		Assert.Equal("compression=RawRGBAHalf&quality=100&width=16&height=8&depth=4&mips=False&colorPreprocess=None&alphaPreprocess=None", volume.VariantIdentifier);
		var shader = new ShaderVariantDescriptor(42, ShaderTargetPlatform.LinuxOpenGL);
		// The shader variant index is written as 8 hex digits, so 42 becomes 0000002A.
		Assert.Equal("variant=0000002A&platform=LinuxOpenGL", shader.VariantIdentifier);

		IAssetVariantDescriptor[] descriptors = { texture, cube, volume, shader };
		foreach (var descriptor in descriptors)
		{
			// The non-generic FromIdentifier picks the descriptor class from the type it is given.
			var parsed = AssetVariantHelper.FromIdentifier(descriptor.GetType(), descriptor.VariantIdentifier);
			Assert.IsType(descriptor.GetType(), parsed);
			Assert.Equal(descriptor.VariantIdentifier, parsed.VariantIdentifier);
			Assert.True(parsed.IsValid, parsed.ValidationError);
		}

		Assert.Equal(texture, Texture2DVariantDescriptor.FromIdentifier(texture.VariantIdentifier));
		Assert.True(shader.Equals(ShaderVariantDescriptor.FromIdentifier(shader.VariantIdentifier)));

		// Names parse in any case; an empty identifier is the original asset, which has none.
		Assert.Equal(TextureCompression.BC1_LZMA, Texture2DVariantDescriptor.FromIdentifier("compression=bc1_lzma&width=4&height=4").TextureCompression);
		var original = AssetVariantHelper.FromIdentifier<CubemapVariantDescriptor>("");
		Assert.True(original.OriginalAsset);
		Assert.Null(original.VariantIdentifier);
		// Unknown compression or platform names throw, while a missing platform still parses but
		// is invalid.
		Assert.Throws<ArgumentException>(() => Texture2DVariantDescriptor.FromIdentifier("compression=BC9&width=4&height=4"));
		Assert.Throws<ArgumentException>(() => ShaderVariantDescriptor.FromIdentifier("variant=1&platform=PS5"));
		Assert.False(ShaderVariantDescriptor.FromIdentifier("variant=1").IsValid);
	}

	[Fact]
	public void Chains_SplitLargeMipLevelsAndMergeTheSmallOnes()
	{
		var texture = new Texture2DVariantDescriptor(TextureCompression.BC1_LZMA, 100, 512, 256, true, Filtering.Box, ColorPreprocess.None, AlphaPreprocess.None);
		var chain = texture.GenerateCloudChain();
		// For BC1 at 512x256, the two largest levels are separate entries without mips, and 128x64
		// carries the remaining mip chain.
		Assert.Equal(new[] { "512x256:False", "256x128:False", "128x64:True" }, chain.Select(d => $"{d.Width}x{d.Height}:{d.MipMaps}"));
		var load = new List<string>();
		texture.GenerateLoadChain(load);
		// The load chain lists the same identifiers as the cloud chain, in the same order.
		Assert.Equal(chain.Select(d => d.VariantIdentifier), load);

		// Raw chains never carry mips; they have to be loaded level by level.
		var raw = new Texture2DVariantDescriptor(TextureCompression.RawRGBA, 100, 256, 256, true, Filtering.Box, ColorPreprocess.None, AlphaPreprocess.None);
		Assert.All(raw.GenerateCloudChain(), d => Assert.False(d.MipMaps));

		var cube = new CubemapVariantDescriptor(TextureCompression.BC1_LZMA, 100, 256, true, ColorPreprocess.None, AlphaPreprocess.None);
		// The cubemap chain halves from 256 to 32, and only the last entry carries mips.
		Assert.Equal(new[] { 256, 128, 64, 32 }, cube.GenerateCloudChain().Select(d => d.Size));
		Assert.True(cube.GenerateCloudChain()[^1].MipMaps);

		var volume = new Texture3DVariantDescriptor(TextureCompression.RawRGBA, 100, 64, 64, 64, false, ColorPreprocess.None, AlphaPreprocess.None);
		// A volume without mips is a single entry, and asking for mips throws at construction.
		Assert.Single(volume.GenerateCloudChain());
		Assert.Throws<NotSupportedException>(() => new Texture3DVariantDescriptor(TextureCompression.RawRGBA, 100, 4, 4, 4, true, ColorPreprocess.None, AlphaPreprocess.None));

		// The default descriptor is the original asset: its load chain is one null entry, and
		// building a cloud chain throws.
		var original = new Texture2DVariantDescriptor();
		load.Clear();
		original.GenerateLoadChain(load);
		Assert.Equal(new string[] { null }, load);
		Assert.ThrowsAny<Exception>(() => original.GenerateCloudChain());
		// An empty alternates list gives a null shader chain.
		Assert.Null(new ShaderVariantDescriptor(1, ShaderTargetPlatform.WindowsDX11).GetBestAlternateChain(new()));
	}

	[Fact]
	public void BestAlternateChain_PicksTheClosestCompatibleVariantPerSegment()
	{
		// Builds a square texture descriptor; version defaults to 3, the value carried by the
		// identifiers built above.
		Texture2DVariantDescriptor T(TextureCompression c, int quality, int size, bool mips, int version = 3) =>
			new(c, quality, size, size, mips, Filtering.Box, ColorPreprocess.None, AlphaPreprocess.None, version);

		// The request's chain has two segments, 256 without mips and 128 with mips, and each
		// segment is filled separately.
		var request = T(TextureCompression.BC1_Crunched, 100, 256, true);
		var lzma256 = T(TextureCompression.BC1_LZMA, 100, 256, false);
		var lzma128 = T(TextureCompression.BC1_LZMA, 100, 128, true);
		// The first candidate loses on quality (50), the BC3 one is another family, and the
		// version 2 one is older than the request.
		var available = new List<Texture2DVariantDescriptor>
		{
			T(TextureCompression.BC1_Crunched, 50, 256, false),
			T(TextureCompression.BC3_LZMA, 100, 256, false), // other family
			T(TextureCompression.BC1_LZMA, 100, 256, false, 2), // too old
			lzma256,
			T(TextureCompression.BC1_Crunched, 100, 128, true),
			lzma128,
		};

		// BC1 variants stand in for one another; the later compression and higher quality win.
		Assert.Equal(new[] { lzma256, lzma128 }, request.GetBestAlternateChain(available));
		// Filtering out BC1_LZMA leaves the crunched 128 variant for the second segment.
		Assert.Equal(T(TextureCompression.BC1_Crunched, 100, 128, true), request.GetBestAlternateChain(available, d => d.TextureCompression != TextureCompression.BC1_LZMA)?[1]);
		// With no 128 candidate the chain cannot be completed, so the result is null.
		Assert.Null(request.GetBestAlternateChain(available.Where(d => d.Width == 256).ToList()));

		// A variant without alpha can't replace one with alpha.
		var alpha = T(TextureCompression.BC7_LZMA, 25, 64, false);
		Assert.Null(alpha.GetBestAlternateDescriptor(new() { T(TextureCompression.BC6H_LZMA, 100, 64, false) }));
	}

	[Fact]
	public void ValidateCloudVariant_EnforcesQualitySizeAndSourceRules()
	{
		// The source is 1000x600 without mips.
		var metadata = new BitmapMetadata { Width = 1000, Height = 600, MipMapCount = 1, ColorData = ColorChannelData.Color };
		string Check(TextureCompression c, int quality, int w, int h, Filtering? filtering = Filtering.Box, ColorPreprocess color = ColorPreprocess.None) =>
			new Texture2DVariantDescriptor(c, quality, w, h, false, filtering, color, AlphaPreprocess.None).ValidateCloudVariant(metadata);

		Assert.Null(Check(TextureCompression.BC1_LZMA, 100, 1000, 600));
		// Accepted sizes are the source size and its halvings, such as 500x300 and 125x75 (divided
		// by 8), while 512x512 fails on size.
		Assert.Null(Check(TextureCompression.BC1_LZMA, 100, 125, 75));
		Assert.Null(Check(TextureCompression.BC7_LZMA, 25, 500, 300));
		Assert.Contains("size", Check(TextureCompression.BC1_LZMA, 100, 512, 512));
		// BC1 below quality 100 is refused; BC7 is accepted at 25 but refused at 100.
		Assert.Contains("100", Check(TextureCompression.BC1_LZMA, 80, 1000, 600));
		Assert.Contains("BC7", Check(TextureCompression.BC7_LZMA, 100, 1000, 600));
		Assert.Contains("disabled", Check(TextureCompression.ASTC_6x6_LZMA, 100, 1000, 600));
		Assert.Contains("Filtering", Check(TextureCompression.BC1_LZMA, 100, 1000, 600, null));
		Assert.Contains("HDR", Check(TextureCompression.BC1_LZMA, 100, 1000, 600, color: ColorPreprocess.HDRsRGB));
		// RGBM on a raw variant fails in ValidationError, with no metadata involved.
		Assert.Contains("RGBM", new Texture2DVariantDescriptor(TextureCompression.RawRGBA, 100, 1000, 600, false, Filtering.Box, ColorPreprocess.RGBM, AlphaPreprocess.None).ValidationError);
		Assert.NotNull(new Texture2DVariantDescriptor().ValidateCloudVariant(metadata));

		var cube = new CubemapVariantDescriptor(TextureCompression.BC1_LZMA, 100, 64, true, ColorPreprocess.None, AlphaPreprocess.None);
		// Mips cannot be requested from a source that has none, and a size of 48 fails the
		// power-of-two rule.
		Assert.Contains("mipmaps", cube.ValidateCloudVariant(new CubemapMetadata { Size = 64, MipMaps = false }));
		Assert.Contains("power of two", new CubemapVariantDescriptor(TextureCompression.BC1_LZMA, 100, 48, false, ColorPreprocess.None, AlphaPreprocess.None).ValidationError);

		var volume = new VolumeMetadata { Width = 8, Height = 8, Depth = 8 };
		// A volume variant must match the 8³ source size and stay uncompressed.
		Assert.Null(new Texture3DVariantDescriptor(TextureCompression.RawRGBA, 100, 8, 8, 8, false, ColorPreprocess.None, AlphaPreprocess.None).ValidateCloudVariant(volume));
		Assert.NotNull(new Texture3DVariantDescriptor(TextureCompression.RawRGBA, 100, 4, 4, 4, false, ColorPreprocess.None, AlphaPreprocess.None).ValidateCloudVariant(volume));
		Assert.Contains("uncompressed", new Texture3DVariantDescriptor(TextureCompression.BC1_LZMA, 100, 8, 8, 8, false, ColorPreprocess.None, AlphaPreprocess.None).ValidateCloudVariant(volume));

		var shader = Shader();
		// Index 7 sets all three keyword bits, and 8 is out of range.
		Assert.Null(new ShaderVariantDescriptor(7, ShaderTargetPlatform.AndroidOpenGL).ValidateCloudVariant(shader));
		Assert.Contains("index", new ShaderVariantDescriptor(8, ShaderTargetPlatform.AndroidOpenGL).ValidateCloudVariant(shader));
	}

	[Fact]
	public void AssetVariantHelper_MapsTypesAndComparesVersions()
	{
		// Each descriptor type maps to its AssetVariantType, while an unrelated type throws.
		Assert.Equal(AssetVariantType.Volume, AssetVariantHelper.DescriptorToVariantType(typeof(Texture3DVariantDescriptor)));
		Assert.Equal(AssetVariantType.Shader, AssetVariantHelper.DescriptorToVariantType(typeof(ShaderVariantDescriptor)));
		Assert.ThrowsAny<Exception>(() => AssetVariantHelper.DescriptorToVariantType(typeof(string)));
		Assert.IsType<CubemapVariantDescriptor>(AssetVariantHelper.FromIdentifier(AssetVariantType.Cubemap, "compression=RawRGBA&size=4"));

		var newer = Texture2DVariantDescriptor.FromIdentifier("version=3&compression=RawRGBA&quality=100&width=4&height=4");
		var older = Texture2DVariantDescriptor.FromIdentifier("version=2&compression=RawRGBA&quality=100&width=4&height=4");
		Assert.False(AssetVariantHelper.VersionEquals(newer, older, VersionComparison.Exact));
		// AllowNewer accepts only when the first descriptor has the newer version, and Ignore
		// accepts either way.
		Assert.True(AssetVariantHelper.VersionEquals(newer, older, VersionComparison.AllowNewer));
		Assert.False(AssetVariantHelper.VersionEquals(older, newer, VersionComparison.AllowNewer));
		Assert.True(AssetVariantHelper.VersionEquals(older, newer, VersionComparison.Ignore));
		// Plain equality compares versions exactly.
		Assert.NotEqual(newer, older);
		Assert.True(newer.Equals(older, VersionComparison.AllowNewer));
	}

	// ---- variant generation

	[Fact]
	public void GenerateVariants_Texture()
	{
		string png = WritePng("source.png", 256, 128);

		// Each level of a block compressed chain is its own LZMA raw file, smallest first.
		var bc3 = new Texture2DVariantDescriptor(TextureCompression.BC3_LZMA, 100, 256, 128, true, Filtering.Box, ColorPreprocess.None, AlphaPreprocess.None);
		var reported = new List<ComputedVariantResult>();
		var results = AssetVariantHelper.GenerateVariants(png, bc3, variantGenerated: reported.Add);
		generated.AddRange(results.Select(r => r.file));
		// The callback receives the same results, in the same order as they are returned.
		Assert.Equal(reported, results);
		// Reversing the cloud chain (256x128, then 128x64) gives the generation order.
		Assert.Equal(bc3.GenerateCloudChain().Select(d => d.VariantIdentifier).Reverse(), results.Select(r => r.identifier));
		var small = Bitmap2D.LoadRaw(results[0].file);
		Assert.Equal((TextureFormat.BC3, new int2(128, 64), true), (small.Format, small.Size, small.HasMipMaps));
		var large = Bitmap2D.LoadRaw(results[1].file);
		Assert.Equal((new int2(256, 128), false), (large.Size, large.HasMipMaps));

		// Crunched BC1 goes through the crunch path, which checks the format ToFormat gives.
		var crunched = new Texture2DVariantDescriptor(TextureCompression.BC1_Crunched, 100, 64, 32, false, Filtering.Box, ColorPreprocess.None, AlphaPreprocess.None);
		// The crunched output is read back with LoadCRN.
		var crn = Bitmap2D.LoadCRN(Generate(png, crunched).Single().file);
		Assert.Equal((TextureFormat.BC1, new int2(64, 32)), (crn.Format, crn.Size));

		// A raw variant is an image file rescaled to the requested size; the filter skips others.
		var raw = new Texture2DVariantDescriptor(TextureCompression.RawRGBA, 100, 64, 32, false, Filtering.Bilinear, ColorPreprocess.None, AlphaPreprocess.None);
		var rawResult = Generate(png, raw).Single();
		var image = Bitmap2D.Load(rawResult.file);
		Assert.Equal(new int2(64, 32), image.Size);
		// The blue channel stays at 0.5 after bilinear rescaling because it is constant in the
		// gradient.
		Assert.Equal(0.5f, image.GetPixel(32, 16).b, 0.02f);
		Assert.Empty(AssetVariantHelper.GenerateVariants(png, raw, variantFilter: id => false));
	}

	[Fact]
	public void GenerateVariants_RawRGBAHalfTexture_IsAnExrThatLoadsBack()
	{
		string png = WritePng("half.png", 16, 8);
		var half = new Texture2DVariantDescriptor(TextureCompression.RawRGBAHalf, 100, 16, 8, false, Filtering.Box, ColorPreprocess.None, AlphaPreprocess.None);

		var result = Generate(png, half).Single();

		Assert.Equal(".exr", Path.GetExtension(result.file));
		var source = Bitmap2D.Load(png);
		var exr = Bitmap2D.Load(result.file);
		Assert.Equal((TextureFormat.RGBAHalf, source.Size), (exr.Format, exr.Size));
		for (int y = 0; y < 8; y++)
			for (int x = 0; x < 16; x++)
			{
				color expected = source.GetPixel(x, y), actual = exr.GetPixel(x, y);
				// The source is opaque and 1 is exact in half precision, so alpha is compared
				// exactly while rgb allows 1e-3.
				Assert.True(MathX.Approximately(expected.rgb, actual.rgb, 1e-3f) && expected.a == actual.a, $"{x}, {y}: {actual}");
			}
	}

	[Fact]
	public void GenerateVariants_Cubemap()
	{
		string file = WriteCube("sky.bmpcube", 64, new color(0.25f, 0.5f, 1f, 1f));

		var half = new CubemapVariantDescriptor(TextureCompression.RawRGBAHalf, 100, 64, true, ColorPreprocess.None, AlphaPreprocess.None);
		var results = Generate(file, half);
		// Two levels come back, 32 before 64; the 32 entry is the last chain entry, which carries
		// mips.
		Assert.Equal(new[] { 32, 64 }, results.Select(r => CubemapVariantDescriptor.FromIdentifier(r.identifier).Size));
		var level = BitmapCube.Load(results[0].file);
		Assert.Equal((TextureFormat.RGBAHalf, new int2(32, 32)), (level.Format, level.Size));
		// The cube is uniform, so any face and texel reads green 0.5.
		Assert.Equal(0.5f, level.GetPixel(3, 5, BitmapCube.Face.NegY).g, 0.01f);

		var bc1 = new CubemapVariantDescriptor(TextureCompression.BC1_LZMA, 100, 64, false, ColorPreprocess.None, AlphaPreprocess.None);
		Assert.Equal(TextureFormat.BC1, BitmapCube.Load(Generate(file, bc1).Single().file).Format);

		// Mips are taken from the source, never made.
		string flat = WriteCube("flat.bmpcube", 4, color.White, false);
		Assert.ThrowsAny<Exception>(() => Generate(flat, new CubemapVariantDescriptor(TextureCompression.RawRGBA, 100, 4, true, ColorPreprocess.None, AlphaPreprocess.None)));
	}

	[Fact]
	public void GenerateVariants_Volume()
	{
		string file = WriteVolume("fog.3dtex", 8);
		var descriptor = new Texture3DVariantDescriptor(TextureCompression.RawRGBA, 100, 8, 8, 8, false, ColorPreprocess.None, AlphaPreprocess.None);
		var result = Generate(file, descriptor).Single();
		Assert.Equal(descriptor.VariantIdentifier, result.identifier);
		var volume = Bitmap3D.Load(result.file);
		Assert.Equal(TextureFormat.RGBA32, volume.Format);
		// Texel (2, 4, 6) holds 6/8 = 0.75 in blue, which survives conversion to RGBA32 within
		// 0.01.
		Assert.Equal(new color(0.25f, 0.5f, 0.75f, 1f).b, volume.GetPixel(2, 4, 6).b, 0.01f);
	}

	[Fact]
	public void GenerateVariants_ShaderCopiesTheVariantOutOfThePackage()
	{
		// The package entry for LinuxOpenGL index 3 sits under StandaloneLinux64/00000003.
		string file = WriteShaderPackage("s.unityshader", Shader(), ("StandaloneLinux64/00000003", new byte[] { 1, 2, 3 }));
		var result = Generate(file, new ShaderVariantDescriptor(3, ShaderTargetPlatform.LinuxOpenGL)).Single();
		Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(result.file));
		// There is no DX11 entry in the package, so nothing is produced.
		Assert.Empty(Generate(file, new ShaderVariantDescriptor(3, ShaderTargetPlatform.WindowsDX11)));
	}

	// ---- metadata

	[Fact]
	public void ComputeMetadata_ForEachImageKindAndShader()
	{
		string png = WritePng("m.png", 16, 8);
		var bitmap = AssetMetadataHelper.ComputeMetadata<BitmapMetadata>(png);
		// AssetIdentifier is the source path, and BaseFormat is the file type.
		Assert.Equal((png, 16, 8, "png"), (bitmap.AssetIdentifier, bitmap.Width, bitmap.Height, bitmap.BaseFormat));
		Assert.True(bitmap.IsLatestVersion);
		Assert.False(bitmap.IsCorrupted);
		Assert.Equal((ColorChannelData.Color, AlphaChannelData.FullyOpaque), (bitmap.ColorData, bitmap.AlphaData));
		// The red ramp over 0..1 averages 0.5.
		Assert.Equal(0.5f, bitmap.AverageColor.r, 0.01f);
		Assert.Equal(4, bitmap.ChannelCount);

		var cube = AssetMetadataHelper.ComputeMetadata<CubemapMetadata>(WriteCube("c.bmpcube", 8, new color(0.5f, 0.5f, 0.5f, 0f)));
		// A uniform grey with alpha 0 is classed as grayscale and fully transparent.
		Assert.Equal((8, true, ColorChannelData.Grayscale, AlphaChannelData.FullyTransparent), (cube.Size, cube.MipMaps, cube.ColorData, cube.AlphaData));
		Assert.Equal(0f, cube.AverageVisibleColor.a);

		var volume = AssetMetadataHelper.ComputeMetadata<VolumeMetadata>(WriteVolume("v.3dtex", 4));
		// Four half channels give 64 bits per pixel; red is x/4 for x = 0..3, which averages 1.5/4
		// = 0.375.
		Assert.Equal((4, 4, 4, 64.0), (volume.Width, volume.Height, volume.Depth, volume.BitsPerPixel));
		Assert.Equal(ColorChannelData.Color, volume.ColorData);
		Assert.Equal(0.375f, volume.AverageColor.r, 0.01f);
		var withNaN = new Bitmap3D(2, 2, 2, TextureFormat.RGBAHalf, false, ColorProfile.Linear);
		withNaN.SetPixel(1, 1, 1, new color(float.NaN, 0f, 0f, 1f));
		// The NaN texel is counted as invalid and left out, and the remaining texels read red 0.
		Assert.Equal((1, 0f), (VolumeMetadata.GenerateMetadata(withNaN).InvalidPixelCount, VolumeMetadata.GenerateMetadata(withNaN).AverageColor.r));

		var copy = new VolumeMetadata();
		copy.CopyFrom((IAssetMetadata)volume);
		Assert.Equal((volume.AssetIdentifier, 4), (copy.AssetIdentifier, copy.Depth));
		// Copying from another metadata type throws.
		Assert.ThrowsAny<Exception>(() => copy.CopyFrom((IAssetMetadata)bitmap));

		string package = WriteShaderPackage("m.unityshader", Shader());
		var shader = AssetMetadataHelper.ComputeMetadata<ShaderMetadata>(package);
		Assert.Equal((package, "origin", 3), (shader.AssetIdentifier, shader.Origin, shader.UniqueKeywords.Count));
		File.WriteAllText(PathOf("bad.unityshader"), "not a package");
		// A file that is not a zip is marked corrupted rather than throwing, while a missing file
		// throws FileNotFoundException.
		Assert.True(ShaderMetadata.GenerateMetadata(PathOf("bad.unityshader")).IsCorrupted);
		Assert.Throws<FileNotFoundException>(() => ShaderMetadata.GenerateMetadata(PathOf("missing.unityshader")));

		Assert.Equal(AssetVariantType.Cubemap, AssetMetadataHelper.MetadataToAssetType(typeof(CubemapMetadata)));
		Assert.ThrowsAny<Exception>(() => AssetMetadataHelper.ComputeMetadata<DummyMetadata>(png));
	}

	[Fact]
	public void ShaderMetadata_VariantsIndicesAndJson()
	{
		var shader = Shader();
		// Unique keywords keep their first-seen order, and "_" is left out.
		Assert.Equal(new[] { "A", "B", "C" }, shader.UniqueKeywords);
		// Variants enumerate the second group fastest within each choice from the first group.
		Assert.Equal(new[] { "B", "C", "A B", "A C" }, shader.EnumerateAllVariants().Select(v => string.Join(" ", v)));

		// A group without "_" falls back to its first keyword when none of it is given.
		Assert.Equal(3u, shader.GetVariantIndex(new() { "A" }));
		Assert.Equal(4u, shader.GetVariantIndex(new() { "C", "Unknown" }));
		Assert.True(shader.IsValidIndex(7));
		Assert.False(shader.IsValidIndex(8));

		// Round-trips through JSON, including the groups and source files.
		var loaded = ShaderMetadata.LoadFromJSON(System.Text.Json.JsonSerializer.Serialize(shader));
		Assert.Equal(shader.VariantGroups, loaded.VariantGroups);
		Assert.Equal("main.shader", loaded.SourceFile.FileName);
		Assert.Equal(new[] { "main.shader" }, loaded.AllSourceFiles.Select(f => f.FileName));

		loaded.VariantGroups = new() { new() { "X", "_" }, new() { "X", "Y" } };
		loaded.GenerateUniqueKeywords();
		Assert.Equal(new[] { "X", "Y" }, loaded.UniqueKeywords);
		// X appears in both groups but counts once, and duplicate combinations collapse, so {X, _}
		// × {X, Y} gives three variants.
		Assert.Equal(new[] { "X Y", "X", "Y" }, loaded.EnumerateAllVariants().Select(v => string.Join(" ", v)));
		loaded.VariantGroups.Clear();
		// With no groups there is exactly one variant, the empty one.
		Assert.Single(loaded.EnumerateAllVariants());
	}

	// ---- classification

	[Fact]
	public void AssetHelper_ClassifiesPathsExtensionsMimesAndStreams()
	{
		// Known streaming services and streaming protocols classify as video.
		Assert.Equal(AssetClass.Video, AssetHelper.IdentifyClass("https://www.youtube.com/watch?v=abc"));
		Assert.Equal(AssetClass.Video, AssetHelper.IdentifyClass("rtmp://live.example.com/app"));
		// A file name in the query string decides the class when the path has none.
		Assert.Equal(AssetClass.Audio, AssetHelper.IdentifyClass("https://example.com/get?name=song.ogg"));
		// Extension matching ignores case.
		Assert.Equal(AssetClass.Texture, AssetHelper.IdentifyClass("https://example.com/a/picture.PNG"));
		Assert.Equal(AssetClass.Folder, AssetHelper.IdentifyClass(dir));
		// A relative path and null give Unknown.
		Assert.Equal(AssetClass.Unknown, AssetHelper.IdentifyClass("relative/picture.png"));
		Assert.Equal(AssetClass.Unknown, AssetHelper.IdentifyClass(null));

		// The leading dot is optional.
		Assert.Equal(AssetClass.Model, AssetHelper.ClassifyExtension(".fbx"));
		Assert.Equal(AssetClass.Model, AssetHelper.ClassifyExtension("ply"));
		// "ply" means Model as the primary class and GaussianSplat otherwise.
		Assert.Equal(AssetClass.GaussianSplat, AssetHelper.ClassifyExtension("ply", primary: false));
		Assert.Equal(AssetClass.Subtitle, AssetHelper.ClassifyExtension(".srt"));
		Assert.Equal(AssetClass.Audio, AssetHelper.ClassifyExtension("AIFF"));
		Assert.Equal(AssetClass.Shader, AssetHelper.ClassifyExtension("unityshader"));
		Assert.Equal(AssetClass.Unknown, AssetHelper.ClassifyExtension("."));

		// MIME matching ignores case, and types outside image, audio and video give Unknown.
		Assert.Equal(AssetClass.Texture, AssetHelper.ClassifyMime("Image/PNG"));
		Assert.Equal(AssetClass.Audio, AssetHelper.ClassifyMime("audio/ogg"));
		Assert.Equal(AssetClass.Video, AssetHelper.ClassifyMime("video/mp4"));
		Assert.Equal(AssetClass.Unknown, AssetHelper.ClassifyMime("application/json"));

		// Only a post URL on the service counts as video streaming, not a profile URL.
		Assert.True(AssetHelper.IsVideoStreamingService(new Uri("https://bsky.app/profile/a/post/1")));
		Assert.False(AssetHelper.IsVideoStreamingService(new Uri("https://bsky.app/profile/a")));
		Assert.True(AssetHelper.IsStreamingProtocol("RTSP"));
		Assert.False(AssetHelper.IsStreamingProtocol("https"));

		// Each class has a fixed display colour.
		Assert.Equal(colorX.Cyan, AssetHelper.GetClassColor(AssetClass.Audio));
		Assert.Equal(new colorX(0.25f, 1f, ColorProfile.sRGB), AssetHelper.GetClassColor(AssetClass.Font));
	}
}
