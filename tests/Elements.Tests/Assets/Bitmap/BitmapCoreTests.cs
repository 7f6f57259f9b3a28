/*
 * Tests for the in-memory bitmap types (2D, 3D and cube), their own binary save formats, building
 * volumes from 2D slices, and the packed pixel structs that decode and encode single texels. xUnit
 * makes a fresh instance per test. Each test therefore gets its own temp directory from the
 * constructor and loses it in Dispose. The shared Near helper compares colours channel by channel
 * within a tolerance. TwoPixels builds the small fixture whose pixel moves the geometry checks
 * trace by hand.
 */
using System.Runtime.InteropServices;
using Elements.Assets;
using Elements.Core;
using Renderite.Shared;
using Xunit;

namespace Elements.Tests.Assets.Bitmap;

public class BitmapCoreTests : IDisposable
{
	/// <summary>
	/// The GUID suffix keeps the folder unique per test instance, so the fixed file names used
	/// below (a.bmp2x, a.bmpcube, a.bmp3d) never collide between tests.
	/// </summary>
	private readonly string _dir = Path.Combine(Path.GetTempPath(), "bitmap-core-" + Guid.NewGuid().ToString("N"));

	public BitmapCoreTests() => Directory.CreateDirectory(_dir);

	/// <summary>
	/// The delete is recursive because the save tests leave files behind.
	/// </summary>
	public void Dispose() => Directory.Delete(_dir, true);

	/// <summary>
	/// Indexes channels 0 to 3 (r, g, b, a). The default tolerance of 0.01 covers 8-bit rounding,
	/// where one step is about 0.0039, and half-float precision.
	/// </summary>
	private static void Near(color expected, color actual, float tolerance = 0.01f)
	{
		for (int i = 0; i < 4; i++)
			Assert.True(MathF.Abs(expected[i] - actual[i]) <= tolerance, $"expected {expected}, got {actual}");
	}

	private static readonly color Red = new color(1f, 0f, 0f, 1f);
	private static readonly color Green = new color(0f, 1f, 0f, 1f);

	/// <summary>
	/// A 4x3 transparent bitmap with a red pixel at (1, 1) and a green one at (2, 1).
	/// </summary>
	private static Bitmap2D TwoPixels(TextureFormat format = TextureFormat.RGBA32)
	{
		// Width 4, height 3, no mipmaps. Clearing first matters: the trim tests below need every
		// other pixel to have alpha 0.
		var bmp = new Bitmap2D(4, 3, format, false, ColorProfile.sRGB);
		bmp.Clear(color.Clear);
		bmp.SetPixel(1, 1, Red);
		bmp.SetPixel(2, 1, Green);
		return bmp;
	}

	// ---- Bitmap2D / Bitmap3D / BitmapCube in memory ----

	[Fact]
	public void Bitmap2D_PixelsSurviveConvertCropRotateFlipAndTrim()
	{
		var bmp = TwoPixels();
		// An exact 1 becomes byte 255 in the 32-bit view, while bmp[0, 0] reads the cleared
		// background as a float colour.
		Assert.Equal(new color32(255, 0, 0, 255), bmp.GetPixel32(1, 1));
		Assert.Equal(0f, bmp[0, 0].a);

		// Every readable format round trips the two pixels, the 8-bit ones through color32.
		foreach (var format in new[] { TextureFormat.RGBAHalf, TextureFormat.ARGBFloat, TextureFormat.BGRA32, TextureFormat.ARGB32, TextureFormat.RGB565, TextureFormat.RGB24 })
		{
			var converted = bmp.ConvertTo(format);
			Assert.Equal(format, converted.Format);
			Near(Red, converted[1, 1]);
			Near(Green, converted[2, 1]);
			// Converting back to RGBA32 must also restore green. RGB565 and RGB24 drop alpha but
			// still pass, because both test colours are opaque and 0 and 1 are exact at 5, 6 or 8
			// bits.
			Near(Green, converted.ConvertTo(TextureFormat.RGBA32)[2, 1]);
		}

		// The 2x1 region starting at (1, 1) holds exactly the two coloured pixels, so they land at
		// (0, 0) and (1, 0).
		var crop = bmp.Crop(1, 1, 2, 1);
		Assert.Equal(new int2(2, 1), crop.Size);
		Assert.Equal(Red, crop[0, 0]);
		Assert.Equal(Green, crop[1, 0]);

		// Width and height swap, so 4x3 becomes 3x4. Red stays at (1, 1), green moves to (1, 2),
		// and turning back counter clockwise restores red at (1, 1).
		var cw = bmp.Rotate90CW();
		Assert.Equal(new int2(3, 4), cw.Size);
		Assert.Equal(Red, cw[1, 1]);
		Assert.Equal(Green, cw[1, 2]);
		Assert.Equal(Red, cw.Rotate90CCW()[1, 1]);
		// A half turn maps (x, y) to (3 - x, 2 - y), so green at (2, 1) goes to (1, 1).
		Assert.Equal(Green, bmp.Rotate180()[1, 1]);

		// The flip works in place: x becomes 3 - x, so red (column 1) and green (column 2) trade
		// columns.
		bmp.FlipHorizontal();
		Assert.Equal(Red, bmp[2, 1]);
		Assert.Equal(Green, bmp[1, 1]);
		// Row 1 is the middle of three rows and maps onto itself, so red stays at (2, 1).
		bmp.FlipVertical();
		Assert.Equal(Red, bmp[2, 1]);

		// A fresh fixture is needed because bmp was flipped in place. The bounding box of the
		// non-transparent pixels is x 1 to 2 on row 1, giving 2x1 with green at (1, 0).
		var trimmed = TwoPixels().TrimTransparent();
		Assert.Equal(new int2(2, 1), trimmed.Size);
		Assert.Equal(Green, trimmed[1, 0]);
		// Three transparent corners make transparency the background.
		Assert.Equal(new int2(2, 1), TwoPixels(TextureFormat.RGBAHalf).TrimByCornerColor().Size);
		Assert.Equal(new int2(2, 2), TwoPixels().CropCenter(new int2(2, 2)).Size);
	}

	[Fact]
	public void Bitmap2D_RowsAreStoredBottomUpOnlyWhenFlipped()
	{
		// R8 stores one byte per pixel, so in a 2x2 image the byte index is row * 2 + x.
		var flipped = new Bitmap2D(2, 2, TextureFormat.R8, false, ColorProfile.Linear, flipY: true);
		var straight = new Bitmap2D(2, 2, TextureFormat.R8, false, ColorProfile.Linear, flipY: false);
		flipped.SetPixel32(1, 0, new color32(200, 0, 0, 255));
		straight.SetPixel32(1, 0, new color32(200, 0, 0, 255));
		// With flipY, y = 0 is the last row in memory: (2 - 1 - 0) * 2 + 1 = 3. Without it, y = 0
		// is the first row: 0 * 2 + 1 = 1.
		Assert.Equal(200, flipped.RawData[3]);
		Assert.Equal(200, straight.RawData[1]);
		// Copying between the two keeps the coordinates, not the memory order.
		straight.CopyFrom(flipped, 0, 0, 0, 0, 2, 2);
		// The copy covers the whole 2x2 image. Reading (1, 0) through the accessor gives 200
		// again, although in this layout the byte now sits at index 1.
		Assert.Equal(200, straight.GetPixel32(1, 0).r);
	}

	[Fact]
	public void Bitmaps_WrapGivenBuffersOfExactlyTheRightLength()
	{
		// A 4x4 RGBA32 chain with mipmaps holds 16 + 4 + 1 pixels of 4 bytes each, 84 bytes in
		// all.
		var data = new byte[(16 + 4 + 1) * 4];
		// Byte 64 is the red byte of the first pixel stored for mip level 1, right after the 16
		// pixels of level 0.
		data[16 * 4] = 255;
		var bmp = new Bitmap2D(data, 4, 4, TextureFormat.RGBA32, true, ColorProfile.sRGB);
		// Level 1 is 2x2. Its first stored row is y = 1 when rows are kept bottom up and y = 0
		// otherwise, so the read follows FlipY.
		Assert.Equal(255, bmp.GetPixel32(0, bmp.FlipY ? 1 : 0, 1).r);
		// Six faces of 2x2 RGBAHalf pixels at 8 bytes each: 6 * 4 * 8 = 192 bytes, with no
		// mipmaps.
		Assert.Equal(4 * 8 * 6, new BitmapCube(new byte[4 * 8 * 6], 2, 2, TextureFormat.RGBAHalf, false, ColorProfile.Linear).Buffer.SizeBytes);
		// A 2x2x2 R8 volume without mipmaps is eight one-byte pixels.
		Assert.Equal(8, new Bitmap3D(new byte[8], 2, 2, 2, TextureFormat.R8, false, ColorProfile.Linear).TotalPixels);
		// 64 bytes covers only level 0 (16 * 4), short of the 84 the mip chain needs, so the
		// length is rejected.
		Assert.Throws<ArgumentException>(() => new Bitmap2D(new byte[64], 4, 4, TextureFormat.RGBA32, true, ColorProfile.sRGB));
		// Block formats are sized in whole blocks: 6x6 BC1 takes 2x2 blocks at level 0, then one block each for 3x3 and 1x1.
		Assert.Equal(6 * 8, new Bitmap2D(6, 6, TextureFormat.BC1, true, ColorProfile.sRGB).Buffer.SizeBytes);
	}

	[Fact]
	public void Bitmap2D_ColourOperations()
	{
		// A float format keeps the values below free of 8-bit rounding.
		var bmp = new Bitmap2D(1, 1, TextureFormat.RGBAFloat, false, ColorProfile.Linear);

		bmp.SetPixel(0, 0, new color(0.5f, 0.25f, 1f, 0.5f));
		// Gamma 2 squares each colour channel: 0.5 becomes 0.25, 0.25 becomes 0.0625 and 1 stays
		// 1, while alpha stays at 0.5.
		bmp.AdjustGamma(2f);
		Near(new color(0.25f, 0.0625f, 1f, 0.5f), bmp[0, 0], 1e-4f);

		bmp.SetPixel(0, 0, Red);
		// A third of a turn takes pure red to pure green, and the further two thirds complete the
		// circle back to red.
		bmp.ShiftHue(1f / 3f);
		Near(Green, bmp[0, 0]);
		bmp.ShiftHue(2f / 3f);
		Near(Red, bmp[0, 0]);

		bmp.SetPixel(0, 0, new color(0.5f, 0.5f, 0.5f, 0.5f));
		// The sRGB curve gives 1.055 * 0.5^(1/2.4) - 0.055 ≈ 0.7354 for each colour channel. Alpha
		// is not converted, and the Profile tag changes along with the data.
		bmp.ConvertToProfile(ColorProfile.sRGB);
		Assert.Equal(ColorProfile.sRGB, bmp.Profile);
		Near(new color(0.7354f, 0.7354f, 0.7354f, 0.5f), bmp[0, 0], 1e-3f);
		bmp.ConvertToProfile(ColorProfile.Linear);
		Near(new color(0.5f, 0.5f, 0.5f, 0.5f), bmp[0, 0], 1e-4f);

		// RGBM keeps rgb / 6 divided by a multiplier stored in alpha, rounded up to a step of 1/255.
		bmp.SetPixel(0, 0, new color(3f, 1.5f, 0f, 1f));
		bmp.EncodeRGBM();
		color rgbm = bmp[0, 0];
		// The largest channel is 3, and 3 / 6 = 0.5, which is 127.5 / 255. That is rounded up to
		// 128 / 255.
		Assert.Equal(128f / 255f, rgbm.a, 5);
		// Decoding multiplies rgb by alpha and by 6 again, giving back 3 and 1.5 within 1e-4.
		Near(new color(3f, 1.5f, 0f, 1f), new color(rgbm.rgb * rgbm.a * 6f, 1f), 1e-4f);

		var mask = new Bitmap2D(1, 1, TextureFormat.R8, false, ColorProfile.Linear);
		mask.SetPixel(0, 0, new color(0.4f, 0f, 0f, 1f));
		bmp.SetPixel(0, 0, Green);
		// The mask's red value 0.4 becomes the alpha of the opaque green pixel, and its rgb is
		// unchanged.
		bmp.ApplyMask(mask);
		Near(new color(0f, 1f, 0f, 0.4f), bmp[0, 0]);

		bmp.SetPixel(0, 0, new color(0.2f, 0.4f, 0.6f, 0.8f));
		// Red and blue trade places (0.2 and 0.6), then alpha becomes 1 - 0.8 = 0.2.
		bmp.SwapRB();
		bmp.InvertA();
		Near(new color(0.6f, 0.4f, 0.2f, 0.2f), bmp[0, 0], 1e-5f);
	}

	[Fact]
	public void Bitmap2D_InvertColorsInvertsRgbAndKeepsAlpha()
	{
		var bmp = new Bitmap2D(1, 1, TextureFormat.RGBAFloat, false, ColorProfile.Linear);
		bmp.SetPixel(0, 0, new color(0.2f, 0.4f, 0.6f, 0.8f));
		// Each colour channel becomes 1 minus itself, and alpha 0.8 stays.
		bmp.InvertColors();
		Near(new color(0.8f, 0.6f, 0.4f, 0.8f), bmp[0, 0], 1e-5f);
	}

	[Fact]
	public void Bitmap2D_BilinearRepeatBlendsTheLastColumnWithTheFirst()
	{
		var bmp = new Bitmap2D(3, 1, TextureFormat.RGBAFloat, false, ColorProfile.Linear);
		bmp.Clear(new color(0f, 0f, 0f, 1f));
		bmp.SetPixel(0, 0, Red);
		bmp.SetPixel(2, 0, Green);
		// Red is at x 0, black at x 1 and green at x 2. A sample at 2.5 falls halfway between
		// pixel 2 and pixel 3, which Repeat wraps to pixel 0, so the result is an even mix of
		// green and red.
		Near(new color(0.5f, 0.5f, 0f, 1f), bmp.GetPixelBilinear(2.5f, 0f, WrapMode.Repeat));
	}

	[Fact]
	public void Bitmap2D_BleedColorToAlphaSpreadsVisibleColourRingByRing()
	{
		// Pixels 1 to 3 are never set. Pixel 4 is half transparent, which still counts as visible.
		var bmp = new Bitmap2D(5, 1, TextureFormat.RGBAFloat, false, ColorProfile.Linear);
		bmp.SetPixel(0, 0, new color(1f, 0f, 0f, 1f));
		bmp.SetPixel(4, 0, new color(0f, 0f, 1f, 0.5f));
		// Transparent pixels take the colour of their visible neighbours but keep alpha 0, and
		// visible pixels keep their values.
		bmp.BleedColorToAlpha();
		// Pixel 1's only visible neighbour is pixel 0, and pixel 3's only one is pixel 4, so each
		// copies that colour exactly.
		Assert.Equal(new color(1f, 0f, 0f, 0f), bmp[1, 0]);
		Assert.Equal(new color(0f, 0f, 1f, 0f), bmp[3, 0]);
		// The middle pixel has no visible neighbour until the first ring is filled, then averages it.
		Near(new color(0.5f, 0f, 0.5f, 0f), bmp[2, 0], 1e-5f);
		Assert.Equal(new color(0f, 0f, 1f, 0.5f), bmp[4, 0]);
	}

	[Fact]
	public void Bitmap2D_MipmapsAreBoxFilteredAndRescaled()
	{
		// 4x2 with mipmaps has the levels 4x2, 2x1 and 1x1.
		var bmp = new Bitmap2D(4, 2, TextureFormat.RGBAFloat, true, ColorProfile.Linear);
		Assert.Equal(3, bmp.MipMapLevels);
		Assert.Equal(new int2(2, 1), bmp.MipMapSize(1));
		Assert.Equal(new int2(1, 1), bmp.MipMapSize(2));
		// The longer side sets the count: 8x3, 4x1, 2x1 and 1x1 make four levels, with the short
		// side staying at 1.
		Assert.Equal(4, Bitmap2D.MipmapLevels(new int2(8, 3)));
		// 8 + 2 + 1 = 11 pixels over the whole chain.
		Assert.Equal(bmp.TotalPixels, Bitmap2D.ComputeTotalPixels(bmp.Size, true));

		for (int x = 0; x < 4; x++)
			for (int y = 0; y < 2; y++)
				bmp.SetPixel(x, y, x < 2 ? color.White : new color(0f, 0f, 0f, 1f));
		// At level 1, pixel 0 averages the white 2x2 block and pixel 1 the black one. Level 2
		// averages all eight pixels to mid grey.
		bmp.GenerateMipmapsBox();
		Near(color.White, bmp.GetPixel(0, 0, 1));
		Near(new color(0f, 0f, 0f, 1f), bmp.GetPixel(1, 0, 1));
		Near(new color(0.5f, 0.5f, 0.5f, 1f), bmp.GetPixel(0, 0, 2));

		// Level 1 becomes level 0 of the result, and with includeLowerMips the 1x1 level below it
		// comes along as the second level.
		var extracted = bmp.ExtractMipMap(1, includeLowerMips: true);
		Assert.Equal(new int2(2, 1), extracted.Size);
		Assert.Equal(2, extracted.MipMapLevels);
		Near(new color(0.5f, 0.5f, 0.5f, 1f), extracted.GetPixel(0, 0, 1));

		// Shrinking with a box filter averages the pixels each target pixel covers.
		var half = bmp.GetRescaled(2, 1, mipmaps: false, filtering: Filtering.Box);
		Assert.False(half.HasMipMaps);
		Near(color.White, half[0, 0]);
		Near(new color(0f, 0f, 0f, 1f), half[1, 0]);
		// A single target pixel ends up as the average of the whole image.
		var one = bmp.GetRescaled(new int2(1, 1), false, false, Filtering.Bilinear);
		Near(new color(0.5f, 0.5f, 0.5f, 1f), one[0, 0]);
		// Growing keeps the edge values and blends in between.
		var wide = bmp.GetRescaled(8, 2, false, false, Filtering.Bilinear);
		Near(color.White, wide[0, 0]);
		Near(new color(0f, 0f, 0f, 1f), wide[7, 1]);
		// The midpoint between pixels 3 and 4 lies on the white to black boundary, so it is mid
		// grey.
		Near(new color(0.5f, 0.5f, 0.5f, 1f), MathX.LerpUnclamped(wide[3, 0], wide[4, 0], 0.5f));
		// Asking for the current size hands back the same instance.
		Assert.Same(bmp, bmp.GetRescaled(bmp.Size));
	}

	[Fact]
	public void Bitmap3D_PixelsConvertAndSample()
	{
		// 2x2x2 with mipmaps has two levels: 2x2x2 and 1x1x1.
		var volume = new Bitmap3D(2, 2, 2, TextureFormat.RGBA32, true, ColorProfile.sRGB);
		Assert.Equal(2, volume.MipMapLevels);
		volume.SetPixel(1, 0, 1, Red);
		volume.SetPixel(0, 1, 0, Green);
		Assert.Equal(new color32(255, 0, 0, 255), volume.GetPixel32(1, 0, 1));
		Assert.Equal(Green, volume[new int3(0, 1, 0)]);

		var half = volume.ConvertTo(TextureFormat.RGBAHalf);
		Assert.True(half.HasMipMaps);
		Assert.Equal(Red, half[1, 0, 1]);
		// Halfway between the two corners is the average of the eight texels.
		Near(new color(0.125f, 0.125f, 0f, 0.25f), half.GetPixelBilinear(0.5f, 0.5f, 0.5f));
		// The out-of-range coordinates end up at the (1, 0, 1) corner: 5 and 3 go to the high end
		// and -1 to the low end.
		Assert.Equal(Red, half.GetPixelBilinear(5f, -1f, 3f));
	}

	[Fact]
	public void BitmapCube_FacesAreSeparateAndExtractAsBitmap2D()
	{
		// 4x4 faces with mipmaps give the levels 4, 2 and 1.
		var cube = new BitmapCube(4, 4, TextureFormat.RGBA32, true, ColorProfile.sRGB);
		Assert.Equal(3, cube.MipMapLevels);
		cube.SetPixel(1, 2, BitmapCube.Face.NegY, Red);
		// The trailing 1 is the mip level.
		cube.SetPixel(0, 0, BitmapCube.Face.NegY, Green, 1);
		// Writing to NegY leaves the same position on PosY clear.
		Assert.Equal(color.Clear, cube[1, 2, BitmapCube.Face.PosY]);

		var face = cube.GetFaceAsBitmap2D(BitmapCube.Face.NegY);
		// The extracted face keeps its mip chain, so the level 1 write is still there.
		Assert.Equal(3, face.MipMapLevels);
		Assert.Equal(Red, face[1, 2]);
		Assert.Equal(Green, face.GetPixel(0, 0, 1));

		var other = new BitmapCube(4, 4, TextureFormat.RGBAHalf, true, ColorProfile.sRGB);
		// The RGBA32 face is converted into PosZ of an RGBAHalf cube, including level 1.
		other.FillFrom(face, BitmapCube.Face.PosZ);
		Assert.Equal(Red, other[1, 2, BitmapCube.Face.PosZ]);
		Assert.Equal(Green, other.GetPixel(0, 0, BitmapCube.Face.PosZ, 1));

		var converted = cube.ConvertTo(TextureFormat.ARGBFloat);
		Assert.Equal(Red, converted[1, 2, BitmapCube.Face.NegY]);
		// With false, only level 1 of each face is kept. That 2x2 level becomes level 0, so the
		// green texel sits at (0, 0).
		var mip1 = cube.ExtractMipMap(1, false);
		Assert.Equal(new int2(2, 2), mip1.Size);
		Assert.Equal(Green, mip1[0, 0, BitmapCube.Face.NegY]);
	}

	// ---- own binary formats ----

	[Theory]
	[InlineData(RawBitmapEncoding.LZMA)]
	[InlineData(RawBitmapEncoding.Uncompressed)]
	public void Bmp2X_SaveRawLoadRawRoundTrips(RawBitmapEncoding encoding)
	{
		// An odd width, a mip chain and flipY false check that size, level count and the row order
		// flag all survive the header.
		var bmp = new Bitmap2D(5, 3, TextureFormat.RGBAHalf, true, ColorProfile.Linear, flipY: false);
		// The value 2 lies outside 0 to 1 and is kept because the half float format can store it.
		bmp.SetPixel(4, 2, new color(2f, 0.5f, 0f, 1f));
		bmp.SetPixel(0, 0, Green, 1);
		string file = Path.Combine(_dir, "a.bmp2x");
		bmp.SaveRaw(file, encoding);

		var loaded = Bitmap2D.LoadRaw(file);
		Assert.Equal(bmp.Size, loaded.Size);
		Assert.Equal(TextureFormat.RGBAHalf, loaded.Format);
		Assert.True(loaded.HasMipMaps);
		Assert.False(loaded.FlipY);
		Assert.Equal(ColorProfile.Linear, loaded.Profile);
		// The pixel bytes, mip levels included, must match exactly for both encodings.
		Assert.True(bmp.RawData.SequenceEqual(loaded.RawData));
		Assert.Equal(new color(2f, 0.5f, 0f, 1f), loaded[4, 2]);
	}

	[Fact]
	public void Bmp2X_RejectsForeignOrTruncatedData()
	{
		// The bytes are 'Bmp3D' preceded by its length byte 5, which is how BinaryWriter writes a
		// string. A 3D header is not accepted as a 2D one.
		Assert.Throws<InvalidDataException>(() => Bitmap2D.LoadRaw(new MemoryStream(new byte[] { 5, (byte)'B', (byte)'m', (byte)'p', (byte)'3', (byte)'D' })));

		var stream = new MemoryStream();
		new Bitmap2D(4, 4, TextureFormat.RGBA32, false, ColorProfile.sRGB).SaveRaw(stream, RawBitmapEncoding.Uncompressed);
		// Dropping the last byte of a valid uncompressed file makes the pixel read run out of
		// data.
		var truncated = new MemoryStream(stream.ToArray()[..^1]);
		Assert.Throws<EndOfStreamException>(() => Bitmap2D.LoadRaw(truncated));
	}

	[Theory]
	[InlineData(RawBitmapEncoding.LZMA)]
	[InlineData(RawBitmapEncoding.Uncompressed)]
	public void BmpCube_SaveLoadRoundTrips(RawBitmapEncoding encoding)
	{
		// BGRA32 with mipmaps. Writes on two faces at two levels check that faces and levels stay
		// apart on disk.
		var cube = new BitmapCube(4, 4, TextureFormat.BGRA32, true, ColorProfile.sRGB);
		cube.SetPixel(3, 1, BitmapCube.Face.NegZ, Red);
		cube.SetPixel(0, 0, BitmapCube.Face.PosX, Green, 2);
		string file = Path.Combine(_dir, "a.bmpcube");
		cube.Save(file, encoding);

		var loaded = BitmapCube.Load(file);
		Assert.Equal(new int2(4, 4), loaded.Size);
		Assert.Equal(TextureFormat.BGRA32, loaded.Format);
		Assert.Equal(3, loaded.MipMapLevels);
		Assert.Equal(Red, loaded[3, 1, BitmapCube.Face.NegZ]);
		Assert.Equal(Green, loaded.GetPixel(0, 0, BitmapCube.Face.PosX, 2));
		Assert.True(cube.RawData.SequenceEqual(loaded.RawData));

		var stream = new MemoryStream();
		// The stream holds only the 3D header string. Assert.Throws requires Decode to throw
		// exactly Exception.
		new BinaryWriter(stream).Write("Bmp3D");
		stream.Position = 0;
		Assert.Throws<Exception>(() => BitmapCube.Decode(stream));
	}

	[Fact]
	public void Bmp3D_SaveLoadRoundTrips()
	{
		// Three different side lengths catch swapped axes, and the value 4 checks that float data
		// is stored unclamped.
		var volume = new Bitmap3D(3, 2, 4, TextureFormat.RGBAFloat, false, ColorProfile.Linear);
		volume.SetPixel(2, 1, 3, new color(4f, 0.25f, 0f, 1f));
		string file = Path.Combine(_dir, "a.bmp3d");
		volume.Save(file);

		var loaded = Bitmap3D.Load(file);
		Assert.Equal(new int3(3, 2, 4), loaded.Size);
		Assert.Equal(TextureFormat.RGBAFloat, loaded.Format);
		Assert.Equal(ColorProfile.Linear, loaded.Profile);
		Assert.Equal(new color(4f, 0.25f, 0f, 1f), loaded[2, 1, 3]);
		Assert.True(volume.RawData.SequenceEqual(loaded.RawData));
	}

	// ---- 3D textures from slices ----

	[Fact]
	public void Bitmap3D_CreateFromSlices()
	{
		var colors = new[] { Red, Green, new color(0f, 0f, 1f, 1f) };
		// Three solid 2x3 slices: red, green and blue.
		var slices = colors.Select(c =>
		{
			var slice = new Bitmap2D(2, 3, TextureFormat.RGBA32, false, ColorProfile.sRGB);
			slice.Clear(c);
			return slice;
		}).ToList();

		// Original keeps the slice size, and the depth equals the slice count, with each z holding
		// one slice.
		var volume = Bitmap3D.CreateFromSlices(slices, TextureFormat.RGBAHalf, TextureSize.Original);
		Assert.Equal(new int3(2, 3, 3), volume.Size);
		for (int z = 0; z < 3; z++)
			Assert.Equal(colors[z], volume[1, 2, z]);

		// Power of two sizes resample the slice stack along z.
		var scaled = Bitmap3D.CreateFromSlices(slices, TextureFormat.RGBAFloat, TextureSize.PowerOfTwo);
		// PowerOfTwo rounds each side up: 2 stays 2, and 3 becomes 4 for both the height and the
		// depth.
		Assert.Equal(new int3(2, 4, 4), scaled.Size);
		Assert.Equal(Red, scaled[0, 0, 0]);
		// Output slice 2 of 4 falls between source slices 1 and 2, so it is two thirds green and
		// one third blue. The first and last output slices match the first and last source slices
		// exactly.
		Near(new color(0f, 2f / 3f, 1f / 3f, 1f), scaled[1, 3, 2]);
		Assert.Equal(colors[2], scaled[1, 3, 3]);

		// A depth of 2 cannot hold three slices.
		Assert.Throws<Exception>(() => new Bitmap3D(2, 3, 2, TextureFormat.RGBA32, false, ColorProfile.sRGB).FillFromSlices(slices, false));
	}

	// ---- packed pixel structs ----

	private static color Decode<P>(params byte[] bytes) where P : struct, IPixel
	{
		// Widens one packed texel into a float bitmap through ConvertImageData, the same path used
		// for whole images, at mip level 0.
		var bitmap = new Bitmap2D(1, 1, TextureFormat.RGBAFloat, false, ColorProfile.sRGB);
		TextureDecoder.ConvertImageData<P>(bytes, new int2(1, 1), 0, bitmap);
		return bitmap[0, 0];
	}

	/// <summary>
	/// Reinterprets the struct's memory as bytes, so the result shows its in-memory little-endian
	/// layout.
	/// </summary>
	private static byte[] Bytes<P>(P pixel) where P : struct => MemoryMarshal.AsBytes(new Span<P>(ref pixel)).ToArray();

	[Fact]
	public void PackedPixels_DecodeThroughConvertImageData()
	{
		// 16-bit layouts, little-endian: red and blue swap places between the two 565 structs.
		Near(Red, Decode<PixelRGB565>(0x00, 0xF8));
		Near(Red, Decode<PixelBGR565>(0x1F, 0x00));
		Near(new color(0f, 1f, 0f, 1f), Decode<PixelBGR565>(0xE0, 0x07));
		// 0x7C00 sets bits 10 to 14, which hold red in BGR555.
		Near(new color(1f, 0f, 0f, 1f), Decode<PixelBGR555>(0x00, 0x7C));
		// 0x801F: the top bit is alpha and the low five bits are blue. The next line clears the
		// alpha bit.
		Near(new color(0f, 0f, 1f, 1f), Decode<PixelARGB1555>(0x1F, 0x80));
		Near(new color(0f, 0f, 1f, 0f), Decode<PixelARGB1555>(0x1F, 0x00));
		// In ABGR1555 the low five bits are red.
		Near(new color(1f, 0f, 0f, 1f), Decode<PixelABGR1555>(0x1F, 0x80));
		// 0x5F03 splits into the nibbles 5, F, 0 and 3 from the top: alpha 5/15, red 1, green 0
		// and blue 3/15 = 0.2.
		Near(new color(1f, 0f, 0.2f, 1f / 3f), Decode<PixelBGRA4444>(0x03, 0x5F));
		// RA16 is one red byte and one alpha byte, so alpha is 128 / 255 ≈ 0.502.
		Near(new color(1f, 0f, 0f, 0.5f), Decode<PixelRA16>(0xFF, 0x80));
		// Two 16-bit channels, green first: 0xFFFF is 1 for green, and 0x8000 is about 0.5 for
		// red.
		Near(new color(0.5f, 1f, 0f, 1f), Decode<PixelGR32>(0xFF, 0xFF, 0x00, 0x80));
		// Stored as blue, green, red: 153, 102 and 51 are 0.6, 0.4 and 0.2.
		Near(new color(0.2f, 0.4f, 0.6f, 1f), Decode<PixelBGR24>(153, 102, 51));
		// Stored as blue, green, red, alpha.
		Near(new color(0.6f, 0.4f, 0.2f, 0.8f), Decode<PixelBGRA32>(51, 102, 153, 204));
		// Stored as alpha, red, green, blue.
		Near(new color(0.4f, 0.6f, 0.8f, 0.2f), Decode<PixelARGB32>(51, 102, 153, 204));
		// The single byte is alpha only, and the colour channels read 0.
		Near(new color(0f, 0f, 0f, 0.6f), Decode<PixelAlpha8>(153));
	}

	[Fact]
	public void PackedPixels_SettersWriteOnlyTheirOwnBits()
	{
		// R = 1 sets the five red bits (0xF800). G = 0.5 becomes 32 of 63, shifted by five to
		// 0x0400, giving 0xFC00.
		var p565 = new PixelRGB565 { R = 1f, G = 0.5f, B = 0f };
		Assert.Equal(0xFC00, p565.data);
		// Setting blue adds 0x001F without touching red or green.
		p565.B = 1f;
		Assert.Equal(0xFC1F, p565.data);

		// A = 0.7 sets the alpha bit (0x8000), and B = 1 fills bits 10 to 14 (0x7C00).
		var p1555 = new PixelABGR1555 { A = 0.7f, B = 1f };
		Assert.Equal(0xFC00, p1555.data);
		// A = 0.2 clears the alpha bit, and R = 1 sets the low five bits, giving 0x7C1F.
		p1555.A = 0.2f;
		p1555.R = 1f;
		Assert.Equal(0x7C1F, p1555.data);

		var p4444 = new PixelBGRA4444 { B = 1f, A = 1f };
		p4444.G = 0.2f;
		p4444.R = 0.4f;
		// Byte 0 holds green (3 = 0.2 * 15) above blue (F). Byte 1 holds alpha (F) above red (6 =
		// 0.4 * 15).
		Assert.Equal(new byte[] { 0x3F, 0xF6 }, Bytes(p4444));
		Assert.Equal(0.4f, p4444.R, 5);

		// RA16 has no green, so setting G changes neither byte and G reads 0. R = 0.5 rounds to
		// 128.
		var ra = new PixelRA16 { R = 0.5f, A = 1f, G = 1f };
		Assert.Equal(new byte[] { 128, 255 }, Bytes(ra));
		Assert.Equal(0f, ra.G);
	}
}
