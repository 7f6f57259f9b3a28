/*
 * Exercises the text asset types that read files: a locale resource formatting ICU-style messages,
 * a FreeType font read from a system font file, a sprite font built in memory, a font set falling
 * back between fonts, and a PDF document rendered to bitmaps. Each test gets its own temporary
 * directory, created with the instance and removed with all its contents by Dispose, and TempFile
 * writes fixtures into it. WritePdf assembles a one-page PDF by hand so the rendering tests know
 * the exact color of every region. The font tests need the DejaVu Sans file at a fixed path.
 */
using Elements.Assets;
using Elements.Core;
using Renderite.Shared;
using Xunit;

namespace Elements.Tests.Assets.Text;

/// <summary>
/// xUnit builds a new instance for each test, so _dir is never shared between tests.
/// </summary>
public class FontDocumentTests : IDisposable
{
	private readonly string _dir = Directory.CreateTempSubdirectory("elements-text-").FullName;

	public void Dispose() => Directory.Delete(_dir, true);

	private string TempFile(string name, string content)
	{
		var path = Path.Combine(_dir, name);
		File.WriteAllText(path, content);
		return path;
	}

	[Fact]
	public async Task LocaleResourceLoadsFilesAdditivelyAndFormatsPlurals()
	{
		// English file: a plural with an exact =0 case and # standing for the count.
		var en = TempFile("en.json", """
			{ "localeCode": "en", "authors": ["Ann"], "messages": {
				"files": "{count, plural, =0 {No files} one {# file} other {# files}}",
				"hello": "Hello {name}" } }
			""");
		// The Czech file repeats hello and adds files.cs, whose one, few and other forms follow
		// Czech plural rules.
		var cs = TempFile("cs.json", """
			{ "localeCode": "cs", "authors": ["Ann", "Bob"], "messages": {
				"hello": "Ahoj {name}",
				"files.cs": "{count, plural, one {# soubor} few {# soubory} other {# souborů}}" } }
			""");

		var locale = new LocaleResource();
		await locale.LoadAdditively(en);
		await locale.LoadAdditively(cs);

		// hello, files and files.cs; the second hello is not counted again.
		Assert.Equal(3, locale.MessageCount);
		// the first file keeps its keys; the second only adds what was missing, formatted in its own locale
		Assert.Equal("Hello Eve", locale.Format("hello", new() { ["name"] = "Eve" }));
		Assert.Equal("No files", locale.Format("files", new() { ["count"] = 0 }));
		Assert.Equal("1 file", locale.Format("files", new() { ["count"] = 1 }));
		// 21 takes other in English, where only 1 is one.
		Assert.Equal("21 files", locale.Format("files", new() { ["count"] = 21 }));
		// Under Czech rules 3 is few and 5 is other.
		Assert.Equal("3 soubory", locale.Format("files.cs", new() { ["count"] = 3 }));
		Assert.Equal("5 souborů", locale.Format("files.cs", new() { ["count"] = 5 }));
		Assert.Equal("cs", locale.GetKeyLocaleCode("files.cs"));
		// An unknown key gives null rather than throwing.
		Assert.Null(locale.Format("missing", new()));
		// Authors maps each name to the locales that listed it, in load order.
		Assert.Equal(new[] { "en", "cs" }, locale.Authors.Single(a => a.Key == "Ann").Value);
	}

	[Fact]
	public void LocaleMessagesSelectNestQuoteAndRejectMissingArguments()
	{
		var locale = new LocaleResource();
		// Data can be loaded directly, without a file.
		locale.LoadDataAdditively(new LocaleData
		{
			LocaleCode = "en",
			Authors = new(),
			Messages = new()
			{
				["invite"] = "{host, select, female {{guests, plural, offset:1 =0 {She stays home} =1 {She invites {guest}} one {She invites {guest} and one other} other {She invites {guest} and # others}}} other {They invite {guest}}}",
				["quoted"] = "It''s '{literal}' {n}",
			}
		});

		// With offset:1, =0 and =1 match the raw count, while one, other and # use the count minus
		// 1: guests 2 gives 1, the one branch, and guests 5 gives 4 others.
		Assert.Equal("She stays home", locale.Format("invite", new() { ["host"] = "female", ["guests"] = 0, ["guest"] = "Al" }));
		Assert.Equal("She invites Al and one other", locale.Format("invite", new() { ["host"] = "female", ["guests"] = 2, ["guest"] = "Al" }));
		Assert.Equal("She invites Al and 4 others", locale.Format("invite", new() { ["host"] = "female", ["guests"] = 5, ["guest"] = "Al" }));
		// Any host value other than female falls to the other branch.
		Assert.Equal("They invite Al", locale.Format("invite", new() { ["host"] = "male", ["guests"] = 5, ["guest"] = "Al" }));
		// A doubled quote prints one quote, and quoted braces print as text instead of a
		// placeholder.
		Assert.Equal("It's {literal} 7", locale.Format("quoted", new() { ["n"] = 7 }));
		// the locale code formats strictly: a missing argument is an error, not an empty string
		Assert.Throws<KeyNotFoundException>(() => locale.Format("quoted", new()));
	}

	// fonts-dejavu-core (Debian) installs it here
	private const string DejaVuSans = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

	/// <summary>
	/// A 2 by 2 bitmap whose left column is one color and right column another, so a render shows
	/// which way it was turned.
	/// </summary>
	private static Bitmap2D Sprite(color left, color right)
	{
		var bitmap = new Bitmap2D(2, 2, TextureFormat.RGBA32, false, ColorProfile.sRGB);
		for (int y = 0; y < 2; y++)
		{
			bitmap.SetPixel(0, y, left);
			bitmap.SetPixel(1, y, right);
		}
		return bitmap;
	}

	private static GlyphMetrics SpriteMetrics(uint glyphId) => new GlyphMetrics(glyphId, 1, 1, 1.1f, 0, 0.8f, 1, 0, 0);

	/// <summary>
	/// Within 1e-3, close enough for ems worked out from font units.
	/// </summary>
	private static void Near(float expected, float actual) => Assert.True(MathF.Abs(expected - actual) < 1e-3f, $"expected {expected}, got {actual}");

	/// <summary>
	/// Alpha is ignored; the summed RGB difference must stay under 0.02.
	/// </summary>
	private static void Near(color expected, color actual) =>
		Assert.True(MathF.Abs(expected.r - actual.r) + MathF.Abs(expected.g - actual.g) + MathF.Abs(expected.b - actual.b) < 0.02f, $"expected {expected}, got {actual}");

	[Fact]
	public void TrueTypeFontReadsMetricsKerningAndOutlines()
	{
		// using frees the native font at the end of the test.
		using var font = new FreeTypeFont(DejaVuSans);

		Assert.Equal("DejaVu Sans", font.FontName);
		Assert.True(font.GlyphCount > 1000);
		// Expectations are font-unit values over 2048, so the font reports its metrics in ems.
		Near(2384f / 2048f, font.LineHeight);

		uint a = font.CharToGlyphId('A'), v = font.CharToGlyphId('V'), o = font.CharToGlyphId('O');
		Assert.True(a > 0 && v > 0 && o > 0);
		Assert.True(font.ExtractKerning(a, v).x < 0, "A and V are kerned closer");

		var metrics = font.ExtractGlyphMetrics(o);
		Assert.Equal(o, metrics.glyphId);
		Near(1612f / 2048f, metrics.horizontalAdvance);
		Near(1382f / 2048f, metrics.width);
		Near(1520f / 2048f, metrics.horizontalBearingY);
		// A glyph id equal to GlyphCount is past the last glyph and yields no metrics.
		Assert.Null(font.ExtractGlyphMetrics((uint)font.GlyphCount));

		// an O is an outer and an inner contour of curves, in ems within the glyph's bounds
		var outline = font.ExtractGlyphOutline(o);
		Assert.Equal(2, outline.ContourCount);
		foreach (var contour in outline)
		{
			Assert.Contains(contour.segments, s => s.type == GlyphSegmentType.Conic);
			foreach (var segment in contour.segments)
				Assert.InRange(segment.point.x, metrics.horizontalBearingX - 1e-3f, metrics.horizontalBearingX + metrics.width + 1e-3f);
		}
		// A space has a glyph but no contours.
		Assert.Equal(0, font.ExtractGlyphOutline(font.CharToGlyphId(' ')).ContourCount);
		Assert.True(font.SupportsRenderMethod(GlyphRenderMethod.MSDF));
	}

	[Fact]
	public void TrueTypeFontStaticCallbacksGiveTheSameOutline()
	{
		using var instance = new FreeTypeFont(DejaVuSans);
		// A static switch, set only after instance is created, so the two fonts are compared
		// across the two callback modes; the finally puts it back for other tests.
		FreeTypeFont.UseStaticCallbacks = true;
		try
		{
			using var shared = new FreeTypeFont(DejaVuSans);
			uint glyph = shared.CharToGlyphId('g');
			var expected = instance.ExtractGlyphOutline(glyph);
			var actual = shared.ExtractGlyphOutline(glyph);

			Assert.Equal(expected.ContourCount, actual.ContourCount);
			for (int c = 0; c < expected.ContourCount; c++)
			{
				Assert.Equal(expected[c].origin, actual[c].origin);
				// Segments compare as whole sequences, so every point and type must match.
				Assert.Equal(expected[c].segments, actual[c].segments);
			}
		}
		finally
		{
			FreeTypeFont.UseStaticCallbacks = false;
		}
	}

	[Fact]
	public void SpriteFontServesAddedGlyphsAndRendersThem()
	{
		var font = new DynamicBitmapFileFont("Sprites");
		// With a bitmap given the path is never read; code point 0x1F600 maps to glyph 1.
		font.AddSpriteGlyph(1, 0x1F600, new DynamicBitmapFileFont.SpriteGlyph("unused.png", SpriteMetrics(1), tintable: false, Sprite(color.Red, color.Blue)));
		// No bitmap and code point 0: glyph 2 must load from a file that does not exist.
		font.AddSpriteGlyph(2, 0, new DynamicBitmapFileFont.SpriteGlyph(Path.Combine(_dir, "missing-sprite.png"), SpriteMetrics(2), tintable: true));

		Assert.Equal("Sprites", font.FontName);
		Assert.Equal(2, font.GlyphCount);
		Assert.Equal(1u, font.CharToGlyphId(0x1F600));
		Assert.False(font.GetGlyphTintable(1));
		Assert.True(font.GetGlyphTintable(2));
		Assert.Equal(new int2(2, 2), font.GetDefaultGlyphResolution(1));
		// Glyph 2 has no known size until its bitmap is loaded, so it reports zero.
		Assert.Equal(int2.Zero, font.GetDefaultGlyphResolution(2));

		// the sprite scaled into an atlas: upright, then turned with its left edge along the bottom
		var atlas = new Bitmap2D(8, 4, TextureFormat.RGBA32, false, ColorProfile.sRGB);
		// Unrotated into the left 4 by 4 cell, the red column lands at x 0 and the blue one at x
		// 3.
		font.RenderRawGlyphBitmap(1, atlas, new IntRect(0, 0, 4, 4), rotated: false);
		// Turned into the right cell, red ends at row y 3 and blue at y 0, both in column x 5.
		font.RenderRawGlyphBitmap(1, atlas, new IntRect(4, 0, 4, 4), rotated: true);
		Near(color.Red, atlas.GetPixel(0, 2));
		Near(color.Blue, atlas.GetPixel(3, 2));
		Near(color.Red, atlas.GetPixel(5, 3));
		Near(color.Blue, atlas.GetPixel(5, 0));

		// a missing file loads the error texture, whose size stays known after the bitmap is freed
		var missing = new DynamicBitmapFileFont.SpriteGlyph(Path.Combine(_dir, "missing-sprite.png"), SpriteMetrics(3), true);
		missing.EnsureLoadedBitmap();
		Assert.Same(TextureDecoder.ERRORTEXTURE, missing.LoadedBitmap);
		missing.FreeBitmap();
		Assert.Null(missing.LoadedBitmap);
		// SpriteResolution keeps the size read at load.
		Assert.Equal(TextureDecoder.ERRORTEXTURE.Size, missing.SpriteResolution);

		// a newer glyph takes over the codepoint; removing it unmaps the codepoint
		font.AddSpriteGlyph(4, 0x1F600, new DynamicBitmapFileFont.SpriteGlyph("unused.png", SpriteMetrics(4), true, Sprite(color.Green, color.Green)));
		Assert.Equal(4u, font.CharToGlyphId(0x1F600));
		font.RemoveSpriteGlyph(4);
		// Glyph 1 does not take the code point back.
		Assert.Equal(0u, font.CharToGlyphId(0x1F600));
		Assert.Null(font.ExtractGlyphMetrics(4));
		// Glyph id 1 is already present, so adding it again throws.
		Assert.Throws<ArgumentException>(() => font.AddSpriteGlyph(1, 0, new DynamicBitmapFileFont.SpriteGlyph("x.png", SpriteMetrics(1), true)));
	}

	[Fact]
	public void FontSetFallsBackByUnicodeAndByName()
	{
		var sprites = new DynamicBitmapFileFont("Sprites");
		sprites.AddSpriteGlyph(7, 0xE123, new DynamicBitmapFileFont.SpriteGlyph("unused.png", SpriteMetrics(7), false, Sprite(color.Red, color.Red)));
		var main = new FontX(new FreeTypeFont(DejaVuSans));
		var emoji = new FontX(sprites);
		emoji.SetGlyphName("smile", 7);
		// The main font is tried first, then the added fonts in order.
		var set = new FontSet(main);
		set.Fonts.Add(emoji);

		Assert.True(set.GetGlyphByUnicode('A', out var metrics, out var font));
		Assert.Same(main, font);
		Assert.Equal(main.CharToGlyphId('A'), metrics.glyphId);

		Assert.True(set.GetGlyphByUnicode(0xE123, out metrics, out font));
		Assert.Same(emoji, font);
		Assert.Equal(7u, metrics.glyphId);

		// in no font: the main font's missing-glyph symbol, reported as not found
		Assert.False(set.GetGlyphByUnicode(0xE124, out metrics, out font));
		Assert.Same(main, font);
		// Glyph 0 is the missing-glyph symbol.
		Assert.Equal(0u, metrics.glyphId);

		Assert.True(set.GetGlyphByName("smile", out metrics, out uint glyphId, out font));
		Assert.Same(emoji, font);
		Assert.Equal(7u, glyphId);
		// The very same object: name lookup returns the metrics instance the sprite font holds.
		Assert.Same(sprites.ExtractGlyphMetrics(7), metrics);
		// A name found in no font gives false and a null font, unlike the code point case.
		Assert.False(set.GetGlyphByName("frown", out metrics, out glyphId, out font));
		Assert.Null(font);
		// Frees the FreeType font wrapped by main.
		main.Dispose();
	}

	/// <summary>
	/// Builds a minimal PDF: four numbered objects, a cross-reference table of each object's
	/// offset, and a trailer pointing at the catalog and at the table. Offsets are taken from the
	/// builder's length, which equals the file's byte offsets because the text is all ASCII and
	/// File.WriteAllText writes UTF-8 without a byte order mark.
	/// </summary>
	private string WritePdf()
	{
		// a 200x100 point page: top left red, bottom left green, right half blue
		const string content = "1 0 0 rg 0 50 100 50 re f 0 1 0 rg 0 0 100 50 re f 0 0 1 rg 100 0 100 100 re f";
		string[] objects =
		{
			"<< /Type /Catalog /Pages 2 0 R >>",
			"<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
			"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 200 100] /Contents 4 0 R >>",
			$"<< /Length {content.Length} >>\nstream\n{content}\nendstream",
		};
		var pdf = new System.Text.StringBuilder("%PDF-1.4\n");
		var offsets = new List<int>();
		for (int i = 0; i < objects.Length; i++)
		{
			offsets.Add(pdf.Length);
			pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
		}
		// startxref must hold the byte offset where the xref keyword begins.
		int xref = pdf.Length;
		// Entry 0 heads the free list; every entry is exactly 20 bytes, hence the ten-digit
		// offsets and the space before each newline.
		pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
		foreach (var offset in offsets)
			pdf.Append($"{offset:D10} 00000 n \n");
		// /Size counts the entries including entry 0.
		pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
		return TempFile("page.pdf", pdf.ToString());
	}

	[Fact]
	public void DocumentRendersPdfPageToBitmap()
	{
		var file = WritePdf();
		using var document = new DocumentX(file);

		// Name is the file name without its extension.
		Assert.Equal(Path.GetFileNameWithoutExtension(file), document.Name);
		Assert.Equal(1, document.PageCount);
		var page = document.GetPage(0);
		// ReferenceSize is the MediaBox in points.
		Assert.Equal(new double2(200, 100), page.ReferenceSize);

		// rows run from the top of the page whichever way the bitmap stores them
		foreach (bool flipY in new[] { true, false })
		{
			var bitmap = new Bitmap2D(20, 10, TextureFormat.RGBA32, false, ColorProfile.sRGB, flipY);
			page.RenderTo(bitmap);
			// Each bitmap pixel covers 10 points: (2,1) near the top left is red, (2,8) lower left
			// is green, (15,5) in the right half is blue.
			Near(color.Red, bitmap.GetPixel(2, 1));
			Near(color.Green, bitmap.GetPixel(2, 8));
			Near(color.Blue, bitmap.GetPixel(15, 5));
		}

		// the right half of the page fills a bitmap
		var section = new Bitmap2D(10, 10, TextureFormat.BGRA32, false, ColorProfile.sRGB);
		// The rect is in page fractions: x from 0.5 with width 0.5 selects the right half.
		page.RenderTo(section, new Rect(0.5f, 0f, 0.5f, 1f));
		Near(color.Blue, section.GetPixel(1, 1));

		// a stream is read in blocks as PDFium asks for them
		using var stream = File.OpenRead(file);
		// Only the stream backs this document, so it must outlive it; using declarations dispose
		// in reverse order, the document before the stream.
		using var streamed = new DocumentX(new PDF_DataSource(stream));
		Assert.Equal(1, streamed.PageCount);
		streamed.GetPage(0).RenderTo(section);
		// The whole page drawn into the 10 by 10 bitmap puts (1,1) in the red top left.
		Near(color.Red, section.GetPixel(1, 1));

		Assert.Throws<ArgumentOutOfRangeException>(() => document.GetPage(1));
		// A bitmap in RGBAHalf is refused with InvalidDataException.
		Assert.Throws<System.IO.InvalidDataException>(() => page.RenderTo(new Bitmap2D(4, 4, TextureFormat.RGBAHalf, false, ColorProfile.sRGB)));
	}

	[Fact]
	public void DocumentIgnoresFilesThatAreNotPdf()
	{
		var png = Path.Combine(_dir, "image.png");
		// Bytes that are not a PDF, under a .png name.
		File.WriteAllBytes(png, new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52 });
		using var document = new DocumentX(png);
		// No exception: such a file opens with no pages and no name.
		Assert.Equal(0, document.PageCount);
		Assert.Null(document.Name);
	}
}
