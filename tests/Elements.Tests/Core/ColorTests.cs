/*
 * Unit tests for the float colour type `color`, its byte form `color32`, its HSV form and the
 * profile-tagged `colorX`. They cover per-channel arithmetic, HSV round trips, hex-code parsing,
 * colour profile conversion, and text, tree and binary storage. Float results go through the
 * `Near` helper, which allows a small per-channel tolerance, while results expected to come back
 * bit-exact use `Assert.Equal`.
 */
using System.Globalization;
using System.IO;
using Elements.Core;
using Renderite.Shared;
using Xunit;

namespace Elements.Tests.Core;

public class ColorTests
{
	/// <summary>
	/// Compares all four channels through the indexer, each within an absolute tolerance. The
	/// failure message prints both whole colours, not just the channel that differs.
	/// </summary>
	private static void Near(color expected, color actual, float tolerance = 1e-4f)
	{
		for (int i = 0; i < 4; i++)
			Assert.True(MathF.Abs(expected[i] - actual[i]) <= tolerance, $"expected {expected}, got {actual}");
	}

	[Fact]
	public void Arithmetic_WorksPerChannelAndSwizzlesRebuild()
	{
		var a = new color(0.2f, 0.4f, 0.6f, 1f);
		var b = new color(0.1f, 0.1f, 0.1f, 0.5f);
		// Every operator works channel by channel, alpha included. That is why a + b gives alpha
		// 1.5 instead of clamping it to 1.
		Near(new color(0.3f, 0.5f, 0.7f, 1.5f), a + b);
		Near(new color(0.1f, 0.3f, 0.5f, 0.5f), a - b);
		Near(new color(0.02f, 0.04f, 0.06f, 0.5f), a * b);
		Near(new color(0.1f, 0.2f, 0.3f, 0.5f), a / 2f);
		// A swizzle feeds the (float3, alpha) constructor.
		Assert.Equal(new color(0.6f, 0.4f, 0.2f, 1f), new color(a.bgr, a.a));
		Assert.Equal(0.2f, a.GetElement(0));
		Assert.Throws<IndexOutOfRangeException>(() => a[4]);
		// Blending over a background weights by the source alpha.
		Near(new color(0.5f, 0f, 0.5f, 1f), color.AlphaBlend(new color(1f, 0f, 0f, 0.5f), color.Blue));
		Assert.Equal(0.2126f, color.Red.Luminance, 4);
	}

	[Fact]
	public void Hsv_RoundTripsEveryHueSectorAndHelpersChangeOneComponent()
	{
		// The first six samples each fall in a different hue sector. The gray has zero saturation,
		// and (2, 1, 1) has a value above 1, which checks that conversion does not clamp. The
		// second sample also checks that alpha survives.
		var samples = new[]
		{
			new color(1f, 0.5f, 0f, 1f), new color(0.5f, 1f, 0f, 0.3f), new color(0f, 1f, 0.5f, 1f),
			new color(0f, 0.5f, 1f, 1f), new color(0.5f, 0f, 1f, 1f), new color(1f, 0f, 0.5f, 1f),
			new color(0.5f, 0.5f, 0.5f, 1f), new color(2f, 1f, 1f, 1f),
		};
		foreach (var c in samples)
			Near(c, (color)new ColorHSV(c));

		Near(color.Green, color.Red.SetHue(1f / 3f));
		// Hue wraps, so a full turn returns the same colour.
		Near(color.Orange, color.Orange.AddHue(1f));
		// Saturation 0 gives a gray at the colour's value.
		Near(new color(1f, 1f, 1f, 1f), color.Red.SetSaturation(0f));
		// AddSaturation clamps to 0..1 while MulValue does not clamp.
		Near(color.Red, new color(1f, 0.5f, 0.5f).AddSaturation(5f));
		Near(new color(2f, 0f, 0f, 1f), color.Red.MulValue(2f));
	}

	[Fact]
	public void HexCodes_ParseAllLengthsAndRejectMalformed()
	{
		Assert.True(color.FromHexCode("#FF8000", out color c));
		Assert.Equal((color)new color32(255, 128, 0, 255), c);
		// A three-digit code doubles each digit, so "f80" expands to ff8800. The leading '#' is
		// optional.
		Assert.Equal(color.FromHexCode("#ff8800"), color.FromHexCode("f80"));

		Assert.True(color.FromHexCode("#ff000080".AsSpan(), out color half, out bool hasAlpha));
		Assert.True(hasAlpha);
		// The alpha digits 0x80 give 128, stored as 128/255.
		Assert.Equal(128f / 255f, half.a);
		// Short codes carry no alpha, so hasAlpha is false and the 0.5 passed in is used instead.
		Assert.True(color.FromHexCode("#123".AsSpan(), out _, out hasAlpha, 0.5f));
		Assert.False(hasAlpha);

		// Non-hex digits and wrong lengths fail, giving the fallback colour.
		Assert.Equal(color.Magenta, color.FromHexCode("#ggg", color.Magenta));
		Assert.False(color.FromHexCode("#12345", out color _));
		Assert.False(color32.TryParseHex("0x", out _));
		// A single hex digit is doubled, so "a" reads as 0xaa.
		Assert.True(color32.TryParseHex("a", out byte single));
		Assert.Equal(0xaa, single);
	}

	[Fact]
	public void ProfileConversion_UsesTheSrgbCurveAndRoundTrips()
	{
		var srgb = new color(0.5f, 0.02f, 1f, 0.5f);
		var linear = srgb.ConvertProfile(ColorProfile.sRGB, ColorProfile.Linear);
		// The sRGB curve applies here: 0.5 is above the linear-segment threshold and takes the
		// power branch, which gives about 0.21404. 0.02 is below the threshold, so it is only
		// divided by 12.92.
		Assert.Equal(0.21404f, linear.r, 4);
		Assert.Equal(0.02f / 12.92f, linear.g, 6);
		Assert.Equal(1f, linear.b, 5);
		// Only sRGBAlpha curves alpha; sRGBLinear holds linear values like Linear.
		Assert.Equal(0.5f, linear.a);
		Assert.Equal(0.21404f, srgb.ConvertProfile(ColorProfile.sRGBAlpha, ColorProfile.sRGBLinear).a, 4);
		Assert.Equal(srgb, srgb.ConvertProfile(ColorProfile.Linear, ColorProfile.sRGBLinear));
		Near(srgb, linear.ConvertProfile(ColorProfile.Linear, ColorProfile.sRGB), 1e-5f);
		// This single-value overload is expected to leave 0.5 unchanged, unlike the r channel
		// converted above.
		Assert.Equal(0.5f, ColorProfileHelper.ConvertProfile(0.5f, ColorProfile.sRGB, ColorProfile.Linear));
	}

	[Fact]
	public void Color32_ConvertsToAndFromColorWithClampingAndRounding()
	{
		// Channels are clamped to 0..1 and then scaled. 2 becomes 255, -1 becomes 0, and 0.5*255 =
		// 127.5 rounds to 128. NaN is expected to give 0.
		Assert.Equal(new color32(255, 0, 128, 0), (color32)new color(2f, -1f, 0.5f, float.NaN));
		var c = new color32(10, 20, 30, 40);
		Assert.Equal(c, (color32)(color)c);
		Assert.True(color32.TryParse(c.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var parsed));
		Assert.Equal(c, parsed);
		Assert.False(color32.TryParse("[1; 2; 3; 256]", NumberStyles.Integer, CultureInfo.InvariantCulture, out _));
	}

	[Fact]
	public void ColorX_KeepsItsProfileThroughConversionTextAndStorage()
	{
		var x = new colorX(0.5f, 0.25f, 1f, 0.8f, ColorProfile.sRGB);
		var lin = x.ToProfile(ColorProfile.Linear);
		Assert.Equal(ColorProfile.Linear, lin.profile);
		Near(x.baseColor, lin.ToProfile(ColorProfile.sRGB).baseColor, 1e-5f);
		// MulA scales only alpha: 0.8 * 0.5 = 0.4.
		Assert.Equal(0.4f, x.MulA(0.5f).a, 6);

		Assert.True(colorX.FromHexCode("#ff0000".AsSpan(), out var red, 0.25f));
		// The fallback alpha goes through a truncating byte cast: 0.25 * 255 = 63.75 becomes 63.
		Assert.Equal(new colorX(1f, 0f, 0f, 63f / 255f), red);
		// An alpha byte of 63 is 0x3F, so the hex string has eight digits.
		Assert.Equal("#FF00003F", red.ToHexString());
		// With full alpha the string has only six digits.
		Assert.Equal("#00FFFF", colorX.Cyan.ToHexString());

		Assert.True(colorX.TryParse(lin.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out var back));
		Assert.Equal(lin, back);
		// The text form ends with a profile name, and an unknown name makes the parse fail.
		Assert.False(colorX.TryParse("[1; 1; 1; 1] NoSuchProfile", NumberStyles.Float, CultureInfo.InvariantCulture, out _));
		Assert.True(RobustParser.TryParse("[0.5; 0.25; 1; 1]", out color plain));
		Assert.Equal(new color(0.5f, 0.25f, 1f, 1f), plain);

		Assert.Equal(lin, lin.Save().LoadColorX());

		// The writer is opened with leaveOpen true. That way disposing it flushes the data but
		// leaves the stream open for the reader below.
		using var ms = new MemoryStream();
		using (var w = new BinaryWriter(ms, System.Text.Encoding.UTF8, true))
		{
			w.Write(lin);
			w.Write(new color32(1, 2, 3, 4));
		}
		ms.Position = 0;
		using var r = new BinaryReader(ms);
		Assert.Equal(lin, r.ReadColorX());
		Assert.Equal(new color32(1, 2, 3, 4), r.ReadColor32());
	}
}
