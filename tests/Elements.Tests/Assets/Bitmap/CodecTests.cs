/*
 * Tests the paths that move images between files and bitmaps: decoding PNG, JPEG and DDS, encoding
 * PNG, JPEG and WebP, and block and crunch compression. It also covers QR codes, .cube LUTs,
 * packed pixel widening and MIME detection. Each test gets its own temp folder, created when the
 * field is initialised and deleted in Dispose. Inputs are written with ImageSharp or built byte by
 * byte by the Dds helper, then read through the code under test. Outputs are read back with
 * ImageSharp, so most checks compare against a second decoder. Decompress runs the block
 * compressor in reverse to check compressed output.
 */
using System.Runtime.InteropServices;
using Elements.Assets;
using Elements.Core;
using QRCoder;
using Renderite.Shared;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Metadata.Profiles.Exif;
using SixLabors.ImageSharp.PixelFormats;
using Xunit;

namespace Elements.Tests.Assets.Bitmap;

/// <summary>
/// Image files in and out (decode, encode, DDS, block compression, crunch), QR codes, .cube LUTs,
/// packed pixels and MIME detection. Files are made in a temp folder, PNG/JPEG ones with ImageSharp.
/// </summary>
public class CodecTests : IDisposable
{
	/// <summary>
	/// Initialised per test instance, so tests never share a folder.
	/// </summary>
	readonly string dir = Directory.CreateTempSubdirectory("bitmap-codec-").FullName;

	public void Dispose() => Directory.Delete(dir, true);

	string PathOf(string name) => Path.Combine(dir, name);

	/// <summary>
	/// Ordered top-left, top-right, bottom-left, bottom-right. Green's alpha of 128 and white's of
	/// 0 cover partial and full transparency.
	/// </summary>
	static readonly Rgba32[] Quadrants = { new(255, 0, 0, 255), new(0, 255, 0, 128), new(0, 0, 255, 255), new(255, 255, 255, 0) };

	/// <summary>
	/// A 16x8 image: red top-left, half-transparent green top-right, blue bottom-left, clear white bottom-right.
	/// </summary>
	string WriteQuadrants(string name)
	{
		using var image = new Image<Rgba32>(16, 8);
		for (int y = 0; y < 8; y++)
			for (int x = 0; x < 16; x++)
				image[x, y] = Quadrants[(y < 4 ? 0 : 2) + (x < 8 ? 0 : 1)];
		string file = PathOf(name);
		// ImageSharp picks the encoder from the file extension.
		image.Save(file);
		return file;
	}

	static void Near(color expected, color actual, float tolerance)
	{
		for (int i = 0; i < 4; i++)
			Assert.True(MathF.Abs(expected[i] - actual[i]) <= tolerance, $"expected {expected}, got {actual}");
	}

	static color ToColor(Rgba32 c) => new color(c.R / 255f, c.G / 255f, c.B / 255f, c.A / 255f);

	[Fact]
	public void Load_DecodesPngTopRowFirstWithAlphaAndMips()
	{
		// The second argument asks for mipmaps, as HasMipMaps confirms.
		var bitmap = Bitmap2D.Load(WriteQuadrants("q.png"), true);

		Assert.Equal(TextureFormat.RGBA32, bitmap.Format);
		Assert.Equal(new int2(16, 8), bitmap.Size);
		Assert.Equal("png", bitmap.OriginalFormat);
		Assert.True(bitmap.HasMipMaps);
		for (int i = 0; i < 4; i++)
			Near(ToColor(Quadrants[i]), bitmap.GetPixel(i % 2 * 8 + 3, i / 2 * 4 + 1), 0.002f);
		// The last level is the average of the whole image.
		Assert.Equal(0.5f, bitmap.GetPixel(0, 0, bitmap.MipMapLevels - 1).r, 0.02f);
	}

	[Fact]
	public void Decode_JpegAndAlphaHandlingAndSizeLimits()
	{
		string png = WriteQuadrants("q.png");
		string jpg = PathOf("q.jpg");
		using (var image = Image.Load<Rgba32>(png))
			image.SaveAsJpeg(jpg);

		// The content decides the format, not the name: a JPEG named .png still decodes, without alpha.
		File.Copy(jpg, PathOf("jpeg-named.png"));
		// The name says PNG but the bytes are JPEG. The false argument skips mipmaps.
		var fromJpeg = TextureDecoder.Decode(PathOf("jpeg-named.png"), false);
		Assert.Equal(TextureFormat.RGB24, fromJpeg.Format);
		Assert.Equal("jpg", fromJpeg.OriginalFormat);
		// (3, 6) lies in the blue quadrant, and the 0.06 tolerance allows for JPEG loss.
		Near(new color(0f, 0f, 1f, 1f), fromJpeg.GetPixel(3, 6), 0.06f);

		// RemoveAlpha drops the PNG's alpha channel, and ForceAlpha adds one to the JPEG.
		Assert.Equal(TextureFormat.RGB24, Bitmap2D.Load(png, false, AlphaHandling.RemoveAlpha).Format);
		Assert.Equal(TextureFormat.RGBA32, Bitmap2D.Load(jpg, false, AlphaHandling.ForceAlpha).Format);

		// maxSize and sizeRatio shrink the longer side, never below MIN_DOWNSCALE_SIZE.
		Assert.Equal(new int2(8, 4), Bitmap2D.Load(png, false, maxSize: 8).Size);
		using (var big = new Image<Rgba32>(256, 128))
			big.SaveAsPng(PathOf("big.png"));
		// 256 * 0.25 = 64, with the height following at 32.
		Assert.Equal(new int2(64, 32), Bitmap2D.Load(PathOf("big.png"), false, sizeRatio: 0.25f).Size);
		// 0.01 would give 2.56 pixels. The longer side is held at 32 instead, and the height keeps
		// the 2:1 ratio at 16.
		Assert.Equal(new int2(32, 16), Bitmap2D.Load(PathOf("big.png"), false, sizeRatio: 0.01f).Size);

		// Data no decoder knows gives null rather than throwing.
		File.WriteAllBytes(PathOf("junk.png"), new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 });
		// Nine bytes that no decoder recognises.
		Assert.Null(Bitmap2D.Load(PathOf("junk.png")));
	}

	[Fact]
	public void ErrorTexture_IsTheXorChecker()
	{
		// Fixes the four expected colours across the first row of a 4x4 RGBA32 error texture. The
		// 3D error texture is 4x4x4.
		var bitmap = TextureDecoder.GenerateErrorTexture(4, 4, TextureFormat.RGBA32);
		Assert.Equal(new color32(255, 255, 0, 255), bitmap.GetPixel32(0, 0));
		Assert.Equal(new color32(0, 255, 255, 255), bitmap.GetPixel32(1, 0));
		Assert.Equal(new color32(255, 0, 0, 255), bitmap.GetPixel32(2, 0));
		Assert.Equal(new color32(0, 0, 255, 255), bitmap.GetPixel32(3, 0));
		Assert.Equal(new int3(4, 4, 4), TextureDecoder.ERRORTEXTURE3D.Size);
	}

	/// <summary>
	/// A DDS header (legacy pixel format) followed by the given data.
	/// </summary>
	static byte[] Dds(int width, int height, int mips, uint pfFlags, uint bits, uint r, uint g, uint b, uint a, byte[] data, uint fourCC = 0)
	{
		// Writes the DDS magic and a 124-byte header: flags for caps, height, width and pixel
		// format, plus the mip count flag when there is more than one level. Then come height,
		// width, a zero pitch and depth, the mip count and eleven reserved words.
		using var ms = new MemoryStream();
		var w = new BinaryWriter(ms);
		w.Write(0x20534444u);
		w.Write(124u);
		w.Write(0x1007u | (mips > 1 ? 0x20000u : 0));
		w.Write(height);
		w.Write(width);
		w.Write(0u);
		w.Write(0u);
		w.Write((uint)mips);
		for (int i = 0; i < 11; i++)
			w.Write(0u);
		// The pixel format block: its size 32, the flags, fourCC, the bit count and the four
		// channel masks.
		w.Write(32u);
		w.Write(pfFlags);
		w.Write(fourCC);
		foreach (var v in new[] { bits, r, g, b, a })
			w.Write(v);
		// The caps and reserved words, all zero, followed directly by the pixel data.
		for (int i = 0; i < 5; i++)
			w.Write(0u);
		w.Write(data);
		return ms.ToArray();
	}

	[Fact]
	public void FromDDS_ReadsStoredMipsAndPackedFormats()
	{
		// 4x2 A8R8G8B8 (stored B, G, R, A) with its 2x1 and 1x1 levels.
		var data = new byte[(8 + 2 + 1) * 4];
		for (int i = 0; i < 11; i++)
			data[i * 4 + 2] = (byte)(i * 20);
		data[3] = 77;
		// Flags 0x41 mark RGB data with alpha, and the red mask picks the third byte.
		var bgra = TextureDecoder.FromDDS(new MemoryStream(Dds(4, 2, 3, 0x41, 32, 0xFF0000, 0xFF00, 0xFF, 0xFF000000, data)), null);
		Assert.Equal(TextureFormat.BGRA32, bgra.Format);
		Assert.Equal(3, bgra.MipMapLevels);
		Assert.Equal(new color32(0, 0, 0, 77), bgra.GetPixel32(0, 0));
		// (1, 1) on a 4-wide level is stored pixel 5, red 100, so rows are read top first.
		Assert.Equal(100, bgra.GetPixel32(1, 1).r);
		// Level 1 starts at stored pixel 8, so (1, 0) is pixel 9 with red 180. Level 2 is pixel 10
		// with red 200.
		Assert.Equal(180, bgra.GetPixel32(1, 0, 1).r);
		Assert.Equal(200, bgra.GetPixel32(0, 0, 2).r);

		// A file that stores fewer levels than the bitmap has: the missing 1x1 level is box filtered from the 2x1 one.
		var partial = TextureDecoder.FromDDS(new MemoryStream(Dds(4, 2, 2, 0x41, 32, 0xFF0000, 0xFF00, 0xFF, 0xFF000000, data.AsSpan(0, 40).ToArray())), null);
		Assert.Equal(3, partial.MipMapLevels);
		// The generated level averages level 1's reds, 160 and 180, to 170.
		Assert.Equal(170, partial.GetPixel32(0, 0, 2).r);

		// A 2x2 R5G6B5 file without mips, asked for mips: the 565 pixels are widened and the levels generated.
		ushort[] px = { 0xF800, 0x07E0, 0x001F, 0xFFFF };
		// Flags 0x40 mark RGB without alpha, and true asks for mipmaps.
		var rgb = TextureDecoder.FromDDS(new MemoryStream(Dds(2, 2, 1, 0x40, 16, 0xF800, 0x7E0, 0x1F, 0, MemoryMarshal.AsBytes(px.AsSpan()).ToArray())), true);
		Assert.Equal(TextureFormat.RGB24, rgb.Format);
		Assert.Equal(new color32(255, 0, 0, 255), rgb.GetPixel32(0, 0));
		// (0, 1) is the third stored pixel, blue.
		Assert.Equal(new color32(0, 0, 255, 255), rgb.GetPixel32(0, 1));
		Assert.Equal(2, rgb.MipMapLevels);
		// The reds 1, 0, 0 and 1 average to 0.5, and green and blue do likewise.
		Near(new color(0.5f, 0.5f, 0.5f, 1f), rgb.GetPixel(0, 0, 1), 0.01f);

		// FromDDS doesn't read block compressed files, but loading the file decodes one through FreeImage.
		byte[] dxt1 = Dds(4, 4, 1, 0x4, 0, 0, 0, 0, 0, new byte[] { 0x00, 0xF8, 0x1F, 0x00, 0, 0, 0, 0 }, 0x31545844);
		Assert.ThrowsAny<Exception>(() => TextureDecoder.FromDDS(new MemoryStream(dxt1), false));
		File.WriteAllBytes(PathOf("red.dds"), dxt1);
		var red = Bitmap2D.Load(PathOf("red.dds"));
		Assert.Equal(TextureFormat.RGB24, red.Format);
		Assert.Equal(new color32(255, 0, 0, 255), red.GetPixel32(3, 3));

		// So does an uncompressed 24-bit surface, stored B, G, R.
		File.WriteAllBytes(PathOf("rgb.dds"), Dds(2, 1, 1, 0x40, 24, 0xFF0000, 0xFF00, 0xFF, 0, new byte[] { 10, 20, 30, 40, 50, 60 }));
		var rgb24 = Bitmap2D.Load(PathOf("rgb.dds"));
		// Pixel 1 is stored as 40, 50, 60 in B, G, R order, so red reads 60 and blue 40.
		Assert.Equal(new color32(60, 50, 40, 255), rgb24.GetPixel32(1, 0));
	}

	[Fact]
	public void ConvertImageData_WidensEachPackedLayout()
	{
		// Packs one struct as bytes and widens it into a 1x1 float bitmap.
		color Read<P>(P pixel) where P : unmanaged, Elements.Assets.IPixel
		{
			var bitmap = new Bitmap2D(1, 1, TextureFormat.RGBAFloat, false, ColorProfile.sRGB);
			var bytes = MemoryMarshal.AsBytes(new[] { pixel }.AsSpan()).ToArray();
			TextureDecoder.ConvertImageData<P>(bytes, new int2(1, 1), 0, bitmap);
			return bitmap.GetPixel(0, 0);
		}

		// 0xF81F sets both five-bit ends, so red and blue are 1 whichever side holds which, and
		// green is 0.
		Near(new color(1f, 0f, 1f, 1f), Read(new PixelBGR565 { data = 0xF81F }), 1e-5f);
		// The alpha bit plus bits 5 to 9, which are green.
		Near(new color(0f, 1f, 0f, 1f), Read(new PixelARGB1555 { data = 0x83E0 }), 1e-5f);
		// The alpha bit is clear, and the low five bits are red.
		Near(new color(1f, 0f, 0f, 0f), Read(new PixelABGR1555 { data = 0x001F }), 1e-5f);
		// bg 0x32 holds green 3 and blue 2, and ra 0xF4 holds alpha 15 and red 4, each divided by
		// 15.
		Near(new color(4 / 15f, 3 / 15f, 2 / 15f, 1f), Read(new PixelBGRA4444 { bg = 0x32, ra = 0xF4 }), 1e-5f);
		Near(new color(1f, 0.4f, 0.2f, 1f), Read(new PixelBGR24 { b = 51, g = 102, r = 255 }), 1e-5f);
		// 51 and 102 are 0.2 and 0.4. RA16 has no green or blue.
		Near(new color(0.2f, 0f, 0f, 0.4f), Read(new PixelRA16 { r = 51, a = 102 }), 1e-5f);
	}

	[Fact]
	public void Save_EncodesPngJpegAndWebp()
	{
		var bitmap = Bitmap2D.Load(WriteQuadrants("q.png"), false);

		// The PNG must come back with the source colours exactly, alpha included.
		Assert.True(bitmap.Save(PathOf("out.png")));
		using (var png = Image.Load<Rgba32>(PathOf("out.png")))
		{
			for (int i = 0; i < 4; i++)
				Assert.Equal(Quadrants[i], png[i % 2 * 8 + 3, i / 2 * 4 + 1]);
		}

		// JPEG is flattened to RGB.
		Assert.True(bitmap.Save(PathOf("out.jpg"), 95));
		using (var jpg = Image.Load<Rgba32>(PathOf("out.jpg")))
		{
			// (12, 6) lies in the clear white quadrant, and its alpha comes back as 255. (3, 6) is
			// blue.
			Assert.Equal(255, jpg[12, 6].A);
			Assert.InRange(jpg[3, 6].B, 230, 255);
		}

		// Above 100 WebP is lossless, and the colour of clear pixels is kept.
		Assert.True(bitmap.Save(PathOf("out.webp"), 101));
		using (var webp = Image.Load<Rgba32>(PathOf("out.webp")))
		{
			// Half-transparent green and the RGB of clear white both come back exactly.
			Assert.Equal(Quadrants[1], webp[12, 1]);
			Assert.Equal(Quadrants[3], webp[12, 6]);
		}

		// An unknown extension throws exactly Exception.
		Assert.Throws<Exception>(() => bitmap.Save(PathOf("out.xyz")));
		// Float bitmaps can't be written as PNG.
		Assert.False(new Bitmap2D(4, 4, TextureFormat.RGBAHalf, false, ColorProfile.Linear).Save(PathOf("out.png")));
	}

	[Fact]
	public void ConvertTo_RescalesAndChangesFormat()
	{
		string png = WriteQuadrants("q.png");

		// The last argument shrinks the 16x8 image to 8x4.
		TextureEncoder.ConvertToJPG(png, PathOf("c.jpg"), 8);
		using (var jpg = Image.Load<Rgba32>(PathOf("c.jpg"), out var format))
		{
			Assert.Equal("JPEG", format.Name);
			Assert.Equal(new Size(8, 4), jpg.Size());
		}

		TextureEncoder.ConvertToWEBP(png, PathOf("c.webp"));
		using (var webp = Image.Load<Rgba32>(PathOf("c.webp"), out var format))
			Assert.Equal("Webp", format.Name);

		// Converting the shrunk JPEG keeps its 8x4 size.
		TextureEncoder.ConvertToPNG(PathOf("c.jpg"), PathOf("c.png"));
		Assert.Equal(new Size(8, 4), Image.Identify(PathOf("c.png")).Size());

		// Sixteen zero bytes are not an image.
		File.WriteAllBytes(PathOf("junk"), new byte[16]);
		Assert.Throws<Exception>(() => TextureEncoder.ConvertToPNG(PathOf("junk"), PathOf("never.png")));
	}

	[Fact]
	public void ConvertToPNG_ReplacesALargerFileWhole()
	{
		string png = WriteQuadrants("q.png");
		TextureEncoder.ConvertToPNG(png, PathOf("fresh.png"));
		// 64 KiB of zeros, far larger than the PNG. The byte equality below holds only if the old
		// tail is gone.
		File.WriteAllBytes(PathOf("old.png"), new byte[64 * 1024]);
		TextureEncoder.ConvertToPNG(png, PathOf("old.png"));
		Assert.Equal(File.ReadAllBytes(PathOf("fresh.png")), File.ReadAllBytes(PathOf("old.png")));
	}

	[Fact]
	public void ClearMetadata_DropsExif()
	{
		using (var image = new Image<Rgb24>(4, 4))
		{
			image.Metadata.ExifProfile = new ExifProfile();
			image.Metadata.ExifProfile.SetValue(ExifTag.Artist, "someone");
			image.SaveAsJpeg(PathOf("exif.jpg"));
		}
		// First checks that the fixture really carries EXIF.
		Assert.NotNull(Image.Identify(PathOf("exif.jpg")).Metadata.ExifProfile);

		Assert.True(TextureEncoder.ClearMetadata(PathOf("exif.jpg"), PathOf("clean.jpg")));
		var info = Image.Identify(PathOf("clean.jpg"), out var format);
		Assert.Equal("JPEG", format.Name);
		Assert.Null(info.Metadata.ExifProfile);
	}

	/// <summary>
	/// Decodes a block compressed bitmap back to RGBA through the same compressor.
	/// </summary>
	static Bitmap2D Decompress(Bitmap2D compressed, TextureFormat target)
	{
		// Same size, mip flag and profile, in the uncompressed target format.
		var result = new Bitmap2D(compressed.Size.x, compressed.Size.y, target, compressed.HasMipMaps, compressed.Profile);
		var source = new List<MipMapBuffer>();
		var dest = new List<MipMapBuffer>();
		// Each list receives one buffer per mip level.
		compressed.GetMipMapBuffers(source);
		result.GetMipMapBuffers(dest);
		// Passing the compressed format as the source and the plain one as the target makes the
		// compressor decode.
		BitmapBlockCompression.BlockCompress(source, dest, compressed.Format, target);
		return result;
	}

	[Theory]
	[InlineData(TextureFormat.BC1, 3)]
	[InlineData(TextureFormat.BC2, 4)]
	[InlineData(TextureFormat.BC3, 4)]
	[InlineData(TextureFormat.BC4, 1)]
	[InlineData(TextureFormat.BC5, 2)]
	[InlineData(TextureFormat.BC6H, 3)]
	[InlineData(TextureFormat.BC7, 4)]
	public void BlockCompress_RoundTripsCloseToTheSource(TextureFormat format, int channels)
	{
		var source = new Bitmap2D(16, 8, TextureFormat.RGBA32, true, ColorProfile.sRGB);
		for (int y = 0; y < 8; y++)
			for (int x = 0; x < 16; x++)
				source.SetPixel(x, y, new color(x / 30f, 0.6f - x / 40f, 0.5f, 1f - y / 14f));
		source.GenerateMipmapsBox();

		// Quality 100 is the highest accepted, since 101 throws further down.
		var compressed = source.BlockCompress(format, 100);
		Assert.Equal(format, compressed.Format);
		Assert.Equal(source.MipMapLevels, compressed.MipMapLevels);

		// BC6H holds HDR data, so it decodes to half floats.
		var back = Decompress(compressed, format.IsHDR() ? TextureFormat.RGBAHalf : TextureFormat.RGBA32);
		for (int y = 0; y < 8; y++)
			for (int x = 0; x < 16; x++)
				for (int c = 0; c < channels; c++)
					Assert.True(MathF.Abs(source.GetPixel(x, y)[c] - back.GetPixel(x, y)[c]) < 0.07f, $"{format} ({x},{y})[{c}]: {source.GetPixel(x, y)} vs {back.GetPixel(x, y)}");
		// Level 4 is the 1x1 level of the 16, 8, 4, 2, 1 chain.
		Assert.Equal(source.GetPixel(0, 0, 4).r, back.GetPixel(0, 0, 4).r, 0.05f);
	}

	[Fact]
	public void BlockCompress_RefusesWhatItCannotEncode()
	{
		Assert.True(Bitmap2D.SupportsBlockCompression(TextureFormat.BC7));
		Assert.False(Bitmap2D.SupportsBlockCompression(TextureFormat.ETC2_RGB));
		Assert.False(Bitmap2D.SupportsBlockCompression(TextureFormat.ASTC_4x4));

		var bitmap = new Bitmap2D(8, 8, TextureFormat.RGBA32, false, ColorProfile.sRGB);
		// ETC2 is refused, quality 101 is out of range, and RGBA32 is not a block format.
		Assert.Throws<Exception>(() => bitmap.BlockCompress(TextureFormat.ETC2_RGBA8));
		Assert.Throws<ArgumentException>(() => bitmap.BlockCompress(TextureFormat.BC1, 101));
		Assert.Throws<Exception>(() => bitmap.BlockCompress(TextureFormat.RGBA32));
		Assert.Equal(25, TextureFormat.BC7.GetRecommendedBlockCompressionQuality());
		Assert.Equal(3, BitmapBlockCompression.CalculateMaxThreads(7, TextureFormat.BC7));
	}

	[Fact]
	public void Crunch_RoundTripsTheMipChain()
	{
		// 8x8 with mipmaps, the left half red and the right half blue.
		var source = new Bitmap2D(8, 8, TextureFormat.RGB24, true, ColorProfile.sRGB);
		for (int y = 0; y < 8; y++)
			for (int x = 0; x < 8; x++)
				source.SetPixel(x, y, x < 4 ? color.Red : color.Blue);
		source.GenerateMipmapsBox();

		Assert.True(source.CrunchCompress(PathOf("t.crn"), TextureCompression.BC1_Crunched));
		var loaded = Bitmap2D.LoadCRN(PathOf("t.crn"));
		Assert.Equal(TextureFormat.BC1, loaded.Format);
		Assert.Equal(new int2(8, 8), loaded.Size);
		Assert.Equal(source.MipMapLevels, loaded.MipMapLevels);

		var back = Decompress(loaded, TextureFormat.RGBA32);
		// (1, 6) lies in the red half and (6, 1) in the blue half.
		Assert.Equal(new color32(255, 0, 0, 255), back.GetPixel32(1, 6));
		Assert.Equal(new color32(0, 0, 255, 255), back.GetPixel32(6, 1));

		Assert.True(source.CrunchCompress(PathOf("t5.crn"), TextureCompression.BC3_Crunched));
		Assert.Equal(TextureFormat.BC3, Bitmap2D.LoadCRN(PathOf("t5.crn")).Format);
		// ETC2 isn't produced, and foreign data doesn't load.
		Assert.False(source.CrunchCompress(PathOf("e.crn"), TextureCompression.ETC2_RGB_Crunched));
		// 32 zero bytes give null instead of throwing.
		Assert.Null(Bitmap2D.LoadCRN(new MemoryStream(new byte[32])));
	}

	[Fact]
	public void QRCode_HasTheFinderPatterns()
	{
		var bitmap = BitmapQRCodeGenerator.Generate("https://example.com/qr");
		int size = bitmap.Size.x;
		Assert.Equal(size, bitmap.Size.y);

		using var generator = new QRCodeGenerator();
		using var data = generator.CreateQrCode("https://example.com/qr", QRCodeGenerator.ECCLevel.Q);
		// At level Q the module matrix has the same side as the bitmap, so there is one pixel per
		// module.
		Assert.Equal(data.ModuleMatrix.Count, size);

		// QRCoder leaves a 4 module quiet zone. Finders sit top-left, top-right and bottom-left.
		Assert.Equal(color.White, bitmap.GetPixel(0, 0));
		// Each 7-module finder starts after the quiet zone, at 4 or at size - 11 (7 finder modules
		// plus 4 quiet ones from the far edge). The outer ring is black, the next ring white, the
		// core black at 3, and the opposite ring corner black at 6.
		foreach (var (fx, fy) in new[] { (4, 4), (size - 11, 4), (4, size - 11) })
		{
			Assert.Equal(color.Black, bitmap.GetPixel(fx, fy));
			Assert.Equal(color.White, bitmap.GetPixel(fx + 1, fy + 1));
			Assert.Equal(color.Black, bitmap.GetPixel(fx + 3, fy + 3));
			Assert.Equal(color.Black, bitmap.GetPixel(fx + 6, fy + 6));
		}
		// The far corner lies in the quiet zone.
		Assert.Equal(color.White, bitmap.GetPixel(size - 1, size - 1));

		// A bitmap of the right size is reused, in the requested colours.
		var reused = bitmap;
		// Through ref, a bitmap of the right size is kept, and dark modules are drawn in
		// trueColor.
		BitmapQRCodeGenerator.Generate(ref reused, "https://example.com/qr", trueColor: color.Red);
		Assert.Same(bitmap, reused);
		Assert.Equal(color.Red, reused.GetPixel(4, 4));
	}

	[Fact]
	public void CubeLut_LoadsRedFastestAndSavesBack()
	{
		// A comment, header lines and a blank line, then 8 entries with red changing fastest, then
		// green, then blue.
		File.WriteAllText(PathOf("in.cube"),
			"# comment\nTITLE \"test\"\nLUT_3D_SIZE 2\nDOMAIN_MIN 0 0 0\nDOMAIN_MAX 1 1 1\n\n" +
			"0 0 0\n1 0 0\n0 1 0\n1 1 0\n0 0 1\n1 0 1\n0 1 1\n1 1 0.5\n");
		var lut = Bitmap3D.LoadFromCUBE(PathOf("in.cube"));
		Assert.Equal(new int3(2, 2, 2), lut.Size);
		Assert.Equal(ColorProfile.Linear, lut.Profile);
		// Entry 1 is (1, 0, 0) and is stored at x 1.
		Assert.Equal(new color(1f, 0f, 0f, 1f), lut.GetPixel(1, 0, 0));
		Assert.Equal(new color(0f, 1f, 0f, 1f), lut.GetPixel(0, 1, 0));
		// The last entry, stored at (1, 1, 1).
		Assert.Equal(new color(1f, 1f, 0.5f, 1f), lut.GetPixel(1, 1, 1));

		lut.SaveToCUBE(PathOf("out.cube"), "saved");
		string text = File.ReadAllText(PathOf("out.cube"));
		Assert.Contains("TITLE \"saved\"", text);
		Assert.Contains("LUT_3D_SIZE 2", text);
		var again = Bitmap3D.LoadFromCUBE(PathOf("out.cube"));
		for (int i = 0; i < 8; i++)
			Assert.Equal(lut.GetPixel(i & 1, i >> 1 & 1, i >> 2), again.GetPixel(i & 1, i >> 1 & 1, i >> 2));

		// Declares 8 entries but gives only one.
		File.WriteAllText(PathOf("short.cube"), "LUT_3D_SIZE 2\n0 0 0\n");
		Assert.Throws<EndOfStreamException>(() => Bitmap3D.LoadFromCUBE(PathOf("short.cube")));
		// A 1D table.
		File.WriteAllText(PathOf("1d.cube"), "LUT_1D_SIZE 2\n0 0 0\n1 1 1\n");
		Assert.Throws<InvalidOperationException>(() => Bitmap3D.LoadFromCUBE(PathOf("1d.cube")));
		// 2x2x4 is not a cube, so it cannot be written.
		Assert.Throws<InvalidOperationException>(() => new Bitmap3D(2, 2, 4, TextureFormat.RGBAHalf, false, ColorProfile.Linear).SaveToCUBE(PathOf("x.cube")));
	}

	[Theory]
	[InlineData("photo.PNG", "image/png")]
	[InlineData("/a/b/photo.jfif", "image/jpeg")]
	[InlineData("noextension", "unknown/unknown")]
	[InlineData("clip.webp", "unknown/unknown")]
	public void DetectMime_GoesByExtension(string path, string mime)
	{
		// The extension is matched regardless of case, and .jfif counts as JPEG. No extension and
		// .webp both give unknown/unknown.
		Assert.Equal(mime, FileUtility.DetectMime(path));
	}
}
