/*
 * Checks the Gaussian splat compressor and the splat and mesh variant pipeline. Seeded random
 * clouds are built in memory and written as binary PLY, or a cube is written as MeshX, into a temp
 * folder owned by the test instance. These files go through AssetVariantHelper.GenerateVariants,
 * and the LZ4 outputs are decompressed and decoded back against their chunk ranges. The buffer
 * packers for vectors, rotations, colors, SH, clustering, chunking and texture packing are also
 * called directly on known inputs. Generated output paths go into a list so Dispose can delete
 * them before removing the folder; xUnit builds one instance per test, so each test gets its own
 * folder.
 */
using System.IO.Compression;
using System.Runtime.InteropServices;
using BepuUtilities.Memory;
using Elements.Assets;
using Elements.Core;
using LZ4;
using Renderite.Shared;
using Xunit;

namespace Elements.Tests.Assets.Variants;

/// <summary>
/// Gaussian splat encoding, splat and mesh variant descriptors, and splat and mesh variant
/// generation through AssetVariantHelper. Splat files are written here as binary PLY, meshes as
/// MeshX, both in a temp folder.
/// </summary>
public class SplatMeshVariantTests : IDisposable
{
	/// <summary>
	/// Dispose deletes this folder recursively, which also removes everything WritePly and
	/// WriteCubeMesh put there.
	/// </summary>
	readonly string dir = Directory.CreateTempSubdirectory("splatmesh-").FullName;
	/// <summary>
	/// Output paths returned by GenerateVariants, deleted one by one in Dispose before the folder
	/// itself.
	/// </summary>
	readonly List<string> generated = new();

	public void Dispose()
	{
		foreach (var file in generated)
			File.Delete(file);
		Directory.Delete(dir, true);
	}

	/// <summary>
	/// One format per splat buffer plus a shared compression key; GenerateLoadChain splits it into
	/// a chunks entry followed by one single-buffer identifier per key, each keeping
	/// compression=LZ4.
	/// </summary>
	const string COMPOSITE = "positions=Norm11_10_11&rotations=Norm10_10_10_2&scales=Norm655&colors=Norm8&sh=Float16&compression=LZ4";

	/// <summary>
	/// SH3 cloud with seeded random values: positions in ±2, scales 0.01..0.1, alphas 0.05..0.95,
	/// unit rotations, SH coefficients in ±0.5.
	/// </summary>
	static GaussianCloud RandomCloud(int count, int seed = 1)
	{
		var random = new Random(seed);
		// Uniform float in [min, max) from the seeded generator, so two calls with the same count
		// and seed build identical clouds; the chunking test relies on this to keep an untouched
		// copy.
		float R(float min, float max) => min + (float)random.NextDouble() * (max - min);
		var cloud = new GaussianCloud(count, GaussianColorType.SH3_RGB_Float);
		// Typed view of the cloud's colour buffer that the loop writes through; indices 0..15 are
		// the 16 SH3 coefficients, with index 0 (sh0) being the DC term.
		var colors = cloud.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>();
		for (int i = 0; i < count; i++)
		{
			cloud.Positions[i] = new float3(R(-2, 2), R(-2, 2), R(-2, 2));
			cloud.Scales[i] = new float3(R(0.01f, 0.1f), R(0.01f, 0.1f), R(0.01f, 0.1f));
			cloud.Alphas[i] = R(0.05f, 0.95f);
			// Four components in ±1 scaled to unit length.
			cloud.Rotations[i] = new floatQ(R(-1, 1), R(-1, 1), R(-1, 1), R(-1, 1)).Normalized;
			for (int j = 0; j < 16; j++)
				colors[i][j] = new PixelRGB_Float(R(-0.5f, 0.5f), R(-0.5f, 0.5f), R(-0.5f, 0.5f));
		}
		return cloud;
	}

	/// <summary>
	/// Writes the cloud as the usual splat PLY (with normals, which the loader skips), storing
	/// log scales, logit opacities and w-first rotations; rest is the number of f_rest_* values.
	/// </summary>
	string WritePly(GaussianCloud cloud, string name = "cloud.ply", int rest = 45)
	{
		string path = Path.Combine(dir, name);
		// The header order fixes the binary record: position, normal, three DC values, rest
		// f_rest_* values, opacity, three scales and four rotation values, all little-endian
		// floats.
		var names = new List<string> { "x", "y", "z", "nx", "ny", "nz", "f_dc_0", "f_dc_1", "f_dc_2" };
		// rest = 45 is 15 non-DC coefficients times 3 channels; rest = 0 writes a file with DC
		// colour only.
		for (int i = 0; i < rest; i++) names.Add("f_rest_" + i);
		names.AddRange(new[] { "opacity", "scale_0", "scale_1", "scale_2", "rot_0", "rot_1", "rot_2", "rot_3" });
		using var writer = new BinaryWriter(File.Create(path));
		// ASCII header with \n line ends, closed by end_header; vertex records follow directly
		// after it.
		writer.Write(System.Text.Encoding.ASCII.GetBytes(
			$"ply\nformat binary_little_endian 1.0\nelement vertex {cloud.SplatCount}\n" +
			string.Concat(names.Select(n => $"property float {n}\n")) + "end_header\n"));
		var colors = cloud.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>();
		for (int i = 0; i < cloud.SplatCount; i++)
		{
			var p = cloud.Positions[i];
			var sh = colors[i];
			// The normal is always written as (0, 0, 1).
			foreach (float v in new[] { p.x, p.y, p.z, 0, 0, 1, sh.sh0.r, sh.sh0.g, sh.sh0.b }) writer.Write(v);
			// f_rest_* is channel-major: red coefficients 1..rest/3 first, then green, then blue,
			// so with rest = 45 f_rest_0..14 hold red sh1..sh15.
			for (int c = 0; c < 3; c++)
				for (int j = 1; j <= rest / 3; j++)
					writer.Write(sh[j].RGB[c]);
			var s = cloud.Scales[i];
			var q = cloud.Rotations[i];
			float a = cloud.Alphas[i];
			// Opacity is stored as a logit, so a = 0.5 becomes 0; alphas stay within 0.05..0.95,
			// which keeps the log finite. Scales are stored as natural logs, and the rotation is
			// written w first.
			foreach (float v in new[] { MathF.Log(a / (1 - a)), MathF.Log(s.x), MathF.Log(s.y), MathF.Log(s.z), q.w, q.x, q.y, q.z })
				writer.Write(v);
		}
		return path;
	}

	/// <summary>
	/// Decompresses a whole LZ4Stream variant file into memory so its bytes can be reinterpreted
	/// with MemoryMarshal.
	/// </summary>
	static byte[] ReadLZ4(string file)
	{
		using var input = File.OpenRead(file);
		using var lz4 = new LZ4Stream(input, CompressionMode.Decompress);
		using var output = new MemoryStream();
		lz4.CopyTo(output);
		return output.ToArray();
	}

	[Fact]
	public void ConvertBuffer_PacksEachVectorFormat()
	{
		// The components cover 0, 0.5 and 1, plus 2 and -1 outside [0, 1] to show clamping.
		float3[] v = { new float3(1f, 0f, 0.5f), new float3(2f, -1f, 0f) };

		Assert.Equal(MemoryMarshal.AsBytes(v.AsSpan()).ToArray(), GaussianSplatCompressor.ConvertBuffer(v, GaussianVectorFormat.Float32));

		byte[] norm16 = GaussianSplatCompressor.ConvertBuffer(v, GaussianVectorFormat.Norm16);
		Assert.Equal(12, norm16.Length);
		// Norm16 gives one little-endian ushort per component: 1 gives FFFF, 0.5 gives 0x8000, 2
		// clamps to FFFF, and -1 and 0 give 0.
		Assert.Equal(new byte[] { 0xFF, 0xFF, 0, 0, 0x00, 0x80, 0xFF, 0xFF, 0, 0, 0, 0 }, norm16);

		// Out of range components are clamped, not wrapped into the neighbouring field.
		uint[] norm11 = MemoryMarshal.Cast<byte, uint>(GaussianSplatCompressor.ConvertBuffer(v, GaussianVectorFormat.Norm11_10_11)).ToArray();
		// x sits in bits 0..10, y in 11..20 and z in 21..31. (1, 0, 0.5) gives 2047 | 1024 << 21,
		// since 0.5 · 2047 rounds to 1024, and (2, -1, 0) clamps to 2047, 0, 0.
		Assert.Equal(new uint[] { 2047u | (1024u << 21), 2047u }, norm11);

		ushort[] norm655 = MemoryMarshal.Cast<byte, ushort>(GaussianSplatCompressor.ConvertBuffer(v, GaussianVectorFormat.Norm655)).ToArray();
		// Norm655 keeps x in 6 bits, y in 5 bits and z in 5 bits from bit 11, so 0.5 · 31 becomes
		// 16 and x saturates at 63.
		Assert.Equal(new ushort[] { (ushort)(63 | (16 << 11)), 63 }, norm655);
	}

	[Fact]
	public void EncodeRotationBuffer_PacksSmallestThree()
	{
		// The second rotation's largest-magnitude component is x (0.8), so x is the one dropped.
		floatQ[] rotations = { floatQ.Identity, new floatQ(0.8f, 0, 0, -0.6f) };
		// Three 10-bit fields hold the kept components, and the top 2 bits hold the index of the
		// dropped one.
		uint[] packed = MemoryMarshal.Cast<byte, uint>(GaussianSplatCompressor.EncodeRotationBuffer(rotations, GaussianRotationFormat.Norm10_10_10_2)).ToArray();

		// Identity drops w (index 3) and keeps three zeros at mid range.
		Assert.Equal(512u | (512u << 10) | (512u << 20) | (3u << 30), packed[0]);
		// x is dropped (index 0); y, z, w = 0, 0, -0.6 map to 0.5, 0.5 and 0.5 - 0.6 / √2.
		uint w = (uint)MathF.Round((0.5f - 0.6f / MathF.Sqrt(2f)) * 1023f);
		// The dropped index is 0 for x, so the top two bits stay clear.
		Assert.Equal(512u | (512u << 10) | (w << 20), packed[1]);
	}

	[Fact]
	public void EncodeColorAndSH_WriteOneEntryPerSplat()
	{
		var cloud = RandomCloud(3);
		var sh = cloud.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>();

		var f32 = MemoryMarshal.Cast<byte, PixelRGBA_Float>(GaussianSplatCompressor.EncodeColorBuffer(cloud, GaussianColorFormat.Float32));
		// Each Float32 entry holds the splat's DC colour and its alpha.
		Assert.Equal(new PixelRGBA_Float(sh[2].sh0.RGB, cloud.Alphas[2]), f32[2]);

		var f16 = MemoryMarshal.Cast<byte, PixelRGBA_Half>(GaussianSplatCompressor.EncodeColorBuffer(cloud, GaussianColorFormat.Float16));
		Assert.Equal((Half)cloud.Alphas[1], f16[1].a);

		var norm8 = MemoryMarshal.Cast<byte, PixelRGBA32>(GaussianSplatCompressor.EncodeColorBuffer(cloud, GaussianColorFormat.Norm8));
		Assert.Equal(cloud.Alphas[0].ToByte(), norm8[0].a);
		// Norm8 clamps each DC channel to [0, 1] before converting it to a byte.
		Assert.Equal(MathX.Clamp01(sh[0].sh0.r).ToByte(), norm8[0].r);

		// BC7 covers the whole padded 2048x16 texture, 16 bytes a 4x4 block.
		Assert.Equal(2048 * 16, GaussianSplatCompressor.EncodeColorBuffer(cloud, GaussianColorFormat.BC7).Length);

		byte[] shData = GaussianSplatCompressor.EncodeSH(cloud, GaussianSHFormat.Float32);
		// TotalBytes(n) is the buffer size that format needs for n splats.
		Assert.Equal(GaussianSHFormat.Float32.TotalBytes(3), shData.Length);
		var table = MemoryMarshal.Cast<byte, GaussianSH_TableHalf>(shData);
		// The buffer is read here as GaussianSH_TableHalf rows of sh1..sh15; entry 14 of row 1
		// must match splat 1's sh15 as a half3.
		Assert.Equal((half3)sh[1].sh15.RGB, table[1][14]);

		Assert.Equal(GaussianSHFormat.Float16.TotalBytes(3), GaussianSplatCompressor.EncodeSH(cloud, GaussianSHFormat.Float16).Length);
		Assert.Equal(GaussianSHFormat.Norm11.TotalBytes(3), GaussianSplatCompressor.EncodeSH(cloud, GaussianSHFormat.Norm11).Length);
	}

	[Fact]
	public void ClusterSHs_PaletteAndIndicesGiveBackEachSplatsSH()
	{
		// More splats than the palette, with three distinct SH sets among them.
		var patterns = RandomCloud(3, seed: 7).ColorData<SphericalHarmonicsL3<PixelRGB_Float>>().ToArray();
		var cloud = new GaussianCloud(5000, GaussianColorType.SH3_RGB_Float);
		var sh = cloud.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>();
		// 5000 splats cycle through three patterns, so i % 3 names each splat's source pattern.
		for (int i = 0; i < cloud.SplatCount; i++) sh[i] = patterns[i % 3];

		var clustered = GaussianSplatCompressor.ClusterSHs(cloud, GaussianSHFormat.Cluster14_1k);
		Assert.Equal(GaussianSHFormat.Cluster14_1k.TotalBytes(5000), clustered.Data.Length);

		// Every SH is cleared first, so the check below can only pass if ApplyClusteredSH wrote
		// the values back.
		for (int i = 0; i < cloud.SplatCount; i++) sh[i] = default;
		GaussianSplatCompressor.ApplyClusteredSH(cloud, clustered);

		// Stepping by 499 still hits all three patterns (0, 499 and 998 give residues 0, 1 and 2);
		// j starts at 1, so the DC term is not checked.
		for (int i = 0; i < cloud.SplatCount; i += 499)
			for (int j = 1; j < 16; j++)
				Assert.True(MathX.Approximately(patterns[i % 3][j].RGB, sh[i][j].RGB, 1e-3f), $"splat {i} coefficient {j}");

		// An SH1 cloud is refused for clustering, and data clustered for 5000 splats is refused
		// for a 4-splat cloud.
		Assert.Throws<ArgumentException>(() => GaussianSplatCompressor.ClusterSHs(new GaussianCloud(1, GaussianColorType.SH1_RGB_Float), GaussianSHFormat.Cluster14_1k));
		Assert.Throws<ArgumentException>(() => GaussianSplatCompressor.ApplyClusteredSH(RandomCloud(4), clustered));
	}

	[Fact]
	public void ConvertToChunked_QuantisesPerChunkAndConvertFromChunkedRestores()
	{
		var cloud = RandomCloud(300);
		// Same seed: cloud is converted in place, while original keeps the source values for
		// comparison.
		var original = RandomCloud(300);

		GaussianCloudChunk[] chunks = GaussianSplatCompressor.ConvertToChunked(cloud);

		// 300 splats become a full 256-splat chunk followed by a chunk of 44.
		Assert.Equal(2, chunks.Length);
		// A chunk's MinPos is the exact minimum over its own splats, here 256..299.
		Assert.Equal(original.Positions[256..].ToArray().Min(p => p.x), chunks[1].MinPos.x);
		// After conversion, positions, scales, alphas and SH values are all normalised into [0, 1]
		// against their chunk's ranges.
		foreach (var buffer in new[] { cloud.Positions.ToArray(), cloud.Scales.ToArray() })
			Assert.All(buffer, p => Assert.True(p.x >= 0 && p.x <= 1 && p.y >= 0 && p.y <= 1 && p.z >= 0 && p.z <= 1, p.ToString()));
		Assert.All(cloud.Alphas.ToArray(), a => Assert.InRange(a, 0f, 1f));
		Assert.All(cloud.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>().ToArray(), c => Assert.InRange(c.sh9.g, 0f, 1f));

		GaussianSplatCompressor.ConvertFromChunked(cloud, chunks);

		var restored = cloud.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>();
		var expected = original.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>();
		for (int i = 0; i < 300; i++)
		{
			Assert.True(MathX.Approximately(original.Positions[i], cloud.Positions[i], 1e-5f), $"position {i}");
			Assert.True(MathX.Approximately(original.Scales[i], cloud.Scales[i], 1e-4f), $"scale {i}");
			Assert.Equal(original.Alphas[i], cloud.Alphas[i], 1e-4f);
			Assert.True(MathX.Approximately(expected[i].sh0.RGB, restored[i].sh0.RGB, 1e-5f), $"color {i}");
			Assert.True(MathX.Approximately(expected[i].sh7.RGB, restored[i].sh7.RGB, 1e-5f), $"sh {i}");
		}

		// One chunk is not enough to cover 300 splats, so the call throws.
		Assert.Throws<ArgumentException>(() => GaussianSplatCompressor.ConvertFromChunked(cloud, chunks[..1]));
	}

	[Fact]
	public void PackColorsToTexture_PutsEachSplatColorAtItsMortonTexel()
	{
		// All other splats keep a zero DC colour and zero alpha.
		var cloud = new GaussianCloud(300, GaussianColorType.SH3_RGB_Float);
		var sh = cloud.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>();
		// The expected texels fit a packed colour of 0.5 + SH_C0 · dc: this DC gives (1, 0.5, 0),
		// and a zero DC gives the 0.5 grey checked at texel (0, 15).
		sh[299].sh0.RGB = new float3(1f, 0f, -1f) / GaussianSplatCompressor.SH_C0 * 0.5f;
		cloud.Alphas[299] = 0.6f;

		Bitmap2D texture = GaussianSplatCompressor.PackColorsToTexture(cloud);

		Assert.Equal(new int2(2048, 16), texture.Size);
		// Splat 299 is in tile 1 at Morton position 43 = (1, 7); rows are flipped.
		color texel = texture.GetPixel(16 + 1, 16 - 7 - 1);
		Assert.Equal(new color(1f, 0.5f, 0f, 0.6f), texel, new ColorComparer(0.01f));
		Assert.Equal(new color(0.5f, 0.5f, 0.5f, 0f), texture.GetPixel(0, 15), new ColorComparer(0.01f));
	}

	/// <summary>
	/// Compares each channel with an absolute tolerance; the constant hash sends every comparison
	/// through Equals.
	/// </summary>
	sealed class ColorComparer(float epsilon) : IEqualityComparer<color>
	{
		public bool Equals(color a, color b) => MathF.Abs(a.r - b.r) <= epsilon && MathF.Abs(a.g - b.g) <= epsilon && MathF.Abs(a.b - b.b) <= epsilon && MathF.Abs(a.a - b.a) <= epsilon;
		public int GetHashCode(color c) => 0;
	}

	[Fact]
	public void SplatDescriptor_IdentifierRoundTripsAndChains()
	{
		var composite = AssetVariantHelper.FromIdentifier<GaussianSplatVariantDescriptor>(COMPOSITE);
		Assert.True(composite.IsComposite);
		Assert.Equal(COMPOSITE, composite.VariantIdentifier);
		// The descriptor class maps to AssetVariantType.GaussianSplat.
		Assert.Equal(AssetVariantType.GaussianSplat, AssetVariantHelper.DescriptorToVariantType(composite.GetType()));

		var chain = new List<string>();
		composite.GenerateLoadChain(chain);
		Assert.Equal(new[] { "datatype=chunks&compression=LZ4", "positions=Norm11_10_11&compression=LZ4", "rotations=Norm10_10_10_2&compression=LZ4",
			"scales=Norm655&compression=LZ4", "colors=Norm8&compression=LZ4", "sh=Float16&compression=LZ4" }, chain);
		foreach (string id in chain)
			Assert.Equal(id, GaussianSplatVariantDescriptor.FromIdentifier(id).VariantIdentifier);

		// A null identifier is the original asset, which has no identifier of its own.
		var original = GaussianSplatVariantDescriptor.FromIdentifier(null);
		Assert.True(original.OriginalAsset);
		Assert.Null(original.VariantIdentifier);

		// No compression key: a clear argument error rather than a bare Nullable failure.
		Assert.Throws<ArgumentException>(() => GaussianSplatVariantDescriptor.FromIdentifier("positions=Float32"));
		// A partial set of buffer keys is refused as well.
		Assert.Throws<ArgumentException>(() => GaussianSplatVariantDescriptor.FromIdentifier("positions=Float32&scales=Float32&compression=LZ4"));

		var clustered = GaussianSplatVariantDescriptor.FromIdentifier(COMPOSITE.Replace("sh=Float16", "sh=Cluster14_1k"));
		// ValidateCloudVariant returns error text or null: Cluster14_1k is refused for 1000 splats
		// and accepted for 5000.
		Assert.NotNull(clustered.ValidateCloudVariant(new GaussianSplatMetadata { SplatCount = 1000 }));
		Assert.Null(clustered.ValidateCloudVariant(new GaussianSplatMetadata { SplatCount = 5000 }));
	}

	[Fact]
	public void GenerateVariants_SplatFile_WritesEveryBufferAndChunks()
	{
		var source = RandomCloud(300);
		string file = WritePly(source);
		var descriptor = GaussianSplatVariantDescriptor.FromIdentifier(COMPOSITE);
		var reported = new List<string>();

		// variantGenerated is called for each result, in the same order as the returned list.
		var results = AssetVariantHelper.GenerateVariants(file, descriptor, variantGenerated: r => reported.Add(r.identifier));
		generated.AddRange(results.Select(r => r.file));

		// Six files: the chunk table plus one per buffer.
		Assert.Equal(6, results.Count);
		Assert.Equal(results.Select(r => r.identifier), reported);
		var data = results.ToDictionary(r => r.identifier, r => ReadLZ4(r.file));
		// Bytes per splat: 4 for a packed rotation, 2 for Norm655, 4 for Norm8 RGBA.
		Assert.Equal(4 * 300, data["rotations=Norm10_10_10_2&compression=LZ4"].Length);
		Assert.Equal(2 * 300, data["scales=Norm655&compression=LZ4"].Length);
		Assert.Equal(4 * 300, data["colors=Norm8&compression=LZ4"].Length);
		Assert.Equal(GaussianSHFormat.Float16.TotalBytes(300), data["sh=Float16&compression=LZ4"].Length);

		// Each stored position, decoded against its chunk's range, is one of the source positions.
		var chunks = MemoryMarshal.Cast<byte, GaussianCloudChunk>(data["datatype=chunks&compression=LZ4"]).ToArray();
		var positions = MemoryMarshal.Cast<byte, uint>(data["positions=Norm11_10_11&compression=LZ4"]).ToArray();
		Assert.Equal(2, chunks.Length);
		Assert.Equal(300, positions.Length);
		var sourcePositions = source.Positions.ToArray();
		for (int i = 0; i < 300; i++)
		{
			// Splat i belongs to chunk i / 256.
			var chunk = chunks[i / 256];
			uint p = positions[i];
			// Unpacks the 11/10/11-bit fields to [0, 1] and interpolates between the chunk's
			// MinPos and MaxPos.
			var t = new float3((p & 2047) / 2047f, ((p >> 11) & 1023) / 1023f, (p >> 21) / 2047f);
			var decoded = MathX.LerpUnclamped(chunk.MinPos, chunk.MaxPos, t);
			// Matched against any source position rather than index i, so the check does not
			// depend on splat order.
			Assert.Contains(sourcePositions, s => MathX.Approximately(s, decoded, 0.005f));
		}

		// variantFilter sees each identifier, and only the SH buffer passes.
		var filtered = AssetVariantHelper.GenerateVariants(file, descriptor, variantFilter: id => id.StartsWith("sh="));
		generated.AddRange(filtered.Select(r => r.file));
		Assert.Equal("sh=Float16&compression=LZ4", Assert.Single(filtered).identifier);
	}

	[Fact]
	public void GenerateVariants_PlainColorSplatFile_ColorsDecodeToDcValues()
	{
		var source = RandomCloud(10);
		// rest: 0 writes DC colours only, with no f_rest_* properties.
		string file = WritePly(source, "sh0.ply", rest: 0);

		// Even without higher-order SH in the source, the composite still yields all six outputs.
		var results = AssetVariantHelper.GenerateVariants(file, GaussianSplatVariantDescriptor.FromIdentifier(COMPOSITE));
		generated.AddRange(results.Select(r => r.file));

		Assert.Equal(6, results.Count);
		var data = results.ToDictionary(r => r.identifier, r => ReadLZ4(r.file));
		var chunk = MemoryMarshal.Cast<byte, GaussianCloudChunk>(data["datatype=chunks&compression=LZ4"])[0];
		var dc = source.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>().ToArray().Select(c => c.sh0.RGB).ToArray();
		foreach (var c in MemoryMarshal.Cast<byte, PixelRGBA32>(data["colors=Norm8&compression=LZ4"]).ToArray())
		{
			// Norm8 bytes map back through the chunk's MinRGBA..MaxRGBA range.
			var decoded = MathX.LerpUnclamped(chunk.MinRGBA.xyz, chunk.MaxRGBA.xyz, new float3(c.r, c.g, c.b) / 255f);
			Assert.Contains(dc, s => MathX.Approximately(s, decoded, 0.01f));
		}
	}

	[Fact]
	public void GaussianCloud_LoadsPlyAndMetadataCountsAndBoundsIt()
	{
		var source = RandomCloud(10);
		// One NaN position, which the metadata must count as invalid and leave out of the bounds.
		source.Positions[3] = new float3(float.NaN, 0, 0);
		string file = WritePly(source);

		// With 45 f_rest_* values the loader picks SH3, and scales and alphas come back from their
		// logs and logits within 1e-6.
		var cloud = new GaussianCloud(file);
		Assert.Equal(GaussianColorType.SH3_RGB_Float, cloud.ColorDataType);
		Assert.True(MathX.Approximately(source.Scales[5], cloud.Scales[5], 1e-6f));
		Assert.Equal(source.Alphas[5], cloud.Alphas[5], 1e-6f);
		Assert.Equal(source.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>()[5], cloud.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>()[5]);

		var meta = GaussianSplatMetadata.GenerateMetadata(file);
		Assert.Equal(10, meta.SplatCount);
		Assert.Equal(1, meta.InvalidSplatCount);
		var valid = source.Positions.ToArray().Where(p => p.IsValid()).ToArray();
		// The centre bounds equal the smallest valid y exactly, and the expanded bounds reach
		// lower by the splat extents.
		Assert.Equal(valid.Min(p => p.y), meta.BoundsCentersOnly.min.y);
		Assert.True(meta.BoundsExpandedSplats.min.y < meta.BoundsCentersOnly.min.y);

		// An ASCII-format PLY is refused with InvalidDataException.
		File.WriteAllText(Path.Combine(dir, "bad.ply"), "ply\nformat ascii 1.0\nelement vertex 0\nend_header\n");
		Assert.Throws<InvalidDataException>(() => new GaussianCloud(Path.Combine(dir, "bad.ply")));
	}

	/// <summary>
	/// Unit cube: 8 corners, 12 triangles.
	/// </summary>
	string WriteCubeMesh()
	{
		var mesh = new MeshX();
		for (int i = 0; i < 8; i++)
			mesh.AddVertex(new float3(i & 1, (i >> 1) & 1, (i >> 2) & 1));
		// Six quads of four corners each; every quad splits into two triangles sharing its first
		// corner, giving 12.
		int[] faces = { 0, 2, 3, 1, 4, 5, 7, 6, 0, 1, 5, 4, 2, 6, 7, 3, 0, 4, 6, 2, 1, 3, 7, 5 };
		for (int f = 0; f < 24; f += 4)
		{
			mesh.AddTriangle(faces[f], faces[f + 1], faces[f + 2]);
			mesh.AddTriangle(faces[f], faces[f + 2], faces[f + 3]);
		}
		string path = Path.Combine(dir, "cube.meshx");
		mesh.SaveToFile(path);
		return path;
	}

	[Theory]
	[InlineData("datatype=ConvexHullCollider&compression=None")]
	[InlineData("datatype=MeshCollider&compression=LZ4")]
	[InlineData("datatype=DualSidedMeshCollider&compression=LZMA")]
	public void GenerateVariants_MeshFile_WritesReadableCollider(string identifier)
	{
		string file = WriteCubeMesh();
		var descriptor = AssetVariantHelper.FromIdentifier<MeshVariantDescriptor>(identifier);
		Assert.Equal(identifier, descriptor.VariantIdentifier);

		var result = Assert.Single(AssetVariantHelper.GenerateVariants(file, descriptor));
		generated.Add(result.file);
		Assert.Equal(identifier, result.identifier);

		using var pool = new BufferPool();
		using var stream = File.OpenRead(result.file);
		if (descriptor.DataType == MeshDataType.ConvexHullCollider)
		{
			BepuMeshHelper.DeserializeConvexHull(descriptor.Compression, stream, pool, null, out var hull);
			// The convex hull centre must be the cube centre.
			Assert.True(MathX.Approximately(new float3(0.5f, 0.5f, 0.5f), hull.center, 1e-5f), hull.center.ToString());
			// Hull and collider memory comes from pool and is returned before the pool is
			// disposed.
			hull.convexHull.Dispose(pool);
		}
		else
		{
			bool dualSided = descriptor.DataType == MeshDataType.DualSidedMeshCollider;
			// Mesh collider deserialisation also takes the source MeshX; the dual-sided form
			// doubles the leaf count from 12 to 24.
			BepuMeshHelper.DeserializeMeshCollider(new MeshX(file), dualSided, descriptor.Compression, stream, pool, null, null, out var collider);
			Assert.Equal(dualSided ? 24 : 12, collider.Tree.LeafCount);
			collider.Dispose(pool);
		}
	}

	[Fact]
	public void GenerateVariants_MeshFile_FilterAndPlainMesh()
	{
		string file = WriteCubeMesh();
		// A filter that rejects every identifier yields an empty list.
		Assert.Empty(AssetVariantHelper.GenerateVariants(file, MeshVariantDescriptor.FromIdentifier("datatype=MeshCollider"), variantFilter: _ => false));
		// Plain mesh variants throw NotImplementedException, and "Collider" is not an accepted
		// datatype name.
		Assert.Throws<NotImplementedException>(() => AssetVariantHelper.GenerateVariants(file, MeshVariantDescriptor.FromIdentifier("datatype=Mesh")));
		Assert.Throws<ArgumentException>(() => MeshVariantDescriptor.FromIdentifier("datatype=Collider"));
	}
}
