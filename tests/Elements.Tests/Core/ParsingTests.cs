/*
 * Tests text parsing and binary helpers. RobustParser is run under the invariant culture and under
 * a culture that writes decimals with a comma; vector text may be bracketed, comma-separated or
 * space-separated. The binary side covers delta-coded ulong sequences, 7-bit integers, enums, URIs
 * and nullable strings, plus constructor-literal output and MathX interpolation. Culture-dependent
 * checks run inside WithCulture, which sets CultureInfo.CurrentCulture for the action and restores
 * the old culture in finally. Binary tests write to a MemoryStream, rewind it to 0 and read values
 * back in the order they were written.
 */
using System.Globalization;
using Elements.Core;
using Xunit;

namespace Elements.Tests.Core;

public class ParsingTests
{
	/// <summary>
	/// Byte-backed enum whose B value, 200, is above 127, so the binary round trip covers a
	/// one-byte enum outside the signed byte range.
	/// </summary>
	enum SmallEnum : byte { A = 1, B = 200 }

	// A culture that writes "1,5" for one and a half and groups thousands with ".". It is built
	// from the invariant culture, so it exists whether or not the machine has culture data.
	static CultureInfo CommaCulture()
	{
		// Clone returns a writable copy; setting separators on InvariantCulture itself would
		// throw, because that instance is read-only.
		var culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
		culture.NumberFormat.NumberDecimalSeparator = ",";
		culture.NumberFormat.NumberGroupSeparator = ".";
		return culture;
	}

	/// <summary>
	/// The previous culture is restored in finally, so a failing assertion inside the action still
	/// leaves the next test on its own culture.
	/// </summary>
	static void WithCulture(CultureInfo culture, Action action)
	{
		CultureInfo previous = CultureInfo.CurrentCulture;
		try
		{
			CultureInfo.CurrentCulture = culture;
			action();
		}
		finally
		{
			CultureInfo.CurrentCulture = previous;
		}
	}

	[Fact]
	public void RobustParser_ReadsEveryKindOfValue_InInvariantAndCommaCultures()
	{
		WithCulture(CultureInfo.InvariantCulture, () =>
		{
			// Every expected value (1.5, 2.5, 0.5, -42) is exact in binary floating point, so the
			// plain == comparisons hold exactly.
			Assert.True(RobustParser.TryParse("1.5", out float f) && f == 1.5f);
			Assert.True(RobustParser.TryParse("-42", out int i) && i == -42);
			// Composite values are a bracketed, semicolon-separated list, and the element count
			// must match the type: three for float3, four each for float2x2, floatQ (x, y, z, w)
			// and color.
			Assert.True(RobustParser.TryParse("[1.5; 2; -3]", out float3 v) && v == new float3(1.5f, 2, -3));
			Assert.True(RobustParser.TryParse("[1; 2.5; 3; 4]", out float2x2 m) && m == new float2x2(1, 2.5f, 3, 4));
			Assert.True(RobustParser.TryParse("[0; 0; 0.5; 1]", out floatQ q) && q.z == 0.5f && q.w == 1f);
			Assert.True(RobustParser.TryParse("[1; 0.5; 0; 1]", out color c) && c == new color(1, 0.5f, 0, 1));
		});

		WithCulture(CommaCulture(), () =>
		{
			// Text typed in the current culture and text in the invariant form both read right.
			Assert.True(RobustParser.TryParse("1,5", out float f1) && f1 == 1.5f);
			Assert.True(RobustParser.TryParse("1.5", out float f2) && f2 == 1.5f);
			Assert.True(RobustParser.TryParse("2,25", out double d) && d == 2.25);
			// Elements are split at ";", so the comma inside "1,5" is never taken for a separator
			// and stays a decimal mark.
			Assert.True(RobustParser.TryParse("[1,5; 2; -3]", out float3 v) && v == new float3(1.5f, 2, -3));
			Assert.True(RobustParser.TryParse("[1; 2,5; 3; 4]", out float2x2 m) && m == new float2x2(1, 2.5f, 3, 4));
			Assert.True(RobustParser.TryParse("[0; 0; 0,5; 1]", out floatQ q) && q.z == 0.5f);
			Assert.True(RobustParser.TryParse("[1; 0,5; 0; 1]", out color c) && c == new color(1, 0.5f, 0, 1));

			// Both cultures accept "1,5" once thousands separators are allowed (1.5 and 15); the
			// reading with the larger fractional part wins.
			Assert.True(RobustParser.TryParse("1,5", NumberStyles.Float | NumberStyles.AllowThousands, out float g) && g == 1.5f);
			// Every lane the type has is compared, so a fraction in the last lane still decides.
			Assert.True(RobustParser.TryParse("[1; 2,5]", NumberStyles.Float | NumberStyles.AllowThousands, out float2 g2) && g2 == new float2(1, 2.5f));
			// Under the invariant culture with thousands allowed, the last lane "4,5" reads as 45
			// (fraction 0), while the comma culture reads 4.5 (fraction 0.5), so the comma reading
			// is chosen even though the first three lanes agree.
			Assert.True(RobustParser.TryParse("[1; 2; 3; 4,5]", NumberStyles.Float | NumberStyles.AllowThousands, out float2x2 gm) && gm == new float2x2(1, 2, 3, 4.5f));
		});
	}

	[Fact]
	public void RobustParser_RejectsMalformedText()
	{
		// Rejections are checked under the comma culture, where ',' is a valid decimal mark, so
		// only real faults in the text cause them.
		WithCulture(CommaCulture(), () =>
		{
			Assert.False(RobustParser.TryParse("abc", out float _));
			Assert.False(RobustParser.TryParse("   ", out double _));
			Assert.False(RobustParser.TryParse("[1; 2", out float3 _));          // unmatched bracket
			Assert.False(RobustParser.TryParse("[1; 2; 3]", out float4 _));      // too few elements
			Assert.False(RobustParser.TryParse("[1; 2; 3; 4; 5]", out float4 _)); // too many
			Assert.False(RobustParser.TryParse("[1;; 3]", out float3 _));        // empty element
			Assert.False(RobustParser.TryParse("[1; x; 3; 4]", out color _));
		});
	}

	[Fact]
	public void VectorText_AcceptsBracketedSemicolonCommaAndSpaceForms()
	{
		var expected = new float3(1.5f, 2, -3);
		Assert.Equal(expected, float3.Parse(expected.ToString(), CultureInfo.InvariantCulture));
		Assert.Equal(expected, float3.Parse("1.5, 2, -3", CultureInfo.InvariantCulture));
		Assert.Equal(expected, float3.Parse("1.5 2 -3", CultureInfo.InvariantCulture));
		// Comma decimals separated by ", " or by spaces still split into the right elements.
		Assert.Equal(new float2(1.5f, 2.5f), float2.Parse("1,5, 2,5", CommaCulture()));
		Assert.Equal(new float2(1.5f, 2.5f), float2.Parse("[1,5 2,5]", CommaCulture()));
	}

	[Fact]
	public void DeltaCodedSequence_RoundTripsCompactly_IncludingDescendingSteps()
	{
		// Besides small increasing steps, the sequence drops from 1003 to 7, jumps to
		// ulong.MaxValue and falls to 0, so descending and full-range steps must also round-trip.
		var sequence = new List<ulong> { 1000, 1001, 1003, 7, ulong.MaxValue, 0 };
		var stream = new MemoryStream();
		// leaveOpen is true, so disposing the writer, which flushes it, leaves the stream usable
		// for the read that follows.
		using (var writer = new BinaryWriter(stream, System.Text.Encoding.UTF8, true))
			writer.WriteDeltaCodedSequence(sequence);

		stream.Position = 0;
		var read = new List<ulong>();
		using (var reader = new BinaryReader(stream))
			reader.ReadDeltaCodedSequence(read);
		Assert.Equal(sequence, read);

		// Small steps cost one byte each: count, 1000 (2 bytes), +1, +2.
		var small = new MemoryStream();
		// The stream is closed with the writer here, but MemoryStream.ToArray still returns the
		// contents of a closed stream.
		using (var writer = new BinaryWriter(small))
			writer.WriteDeltaCodedSequence(new ulong[] { 1000, 1001, 1003 });
		Assert.Equal(5, small.ToArray().Length);
	}

	[Fact]
	public void BinaryHelpers_RoundTrip_SevenBitEnumsUrisAndNullableStrings()
	{
		var stream = new MemoryStream();
		using (var w = new BinaryWriter(stream, System.Text.Encoding.UTF8, true))
		{
			// 300 is 0b1_0010_1100: its low seven bits 0x2C with the continuation bit set give
			// 0xAC, and 300 >> 7 = 2 gives the final 0x02, as the check on the first two bytes
			// expects.
			w.Write7BitEncoded(300ul);
			w.Write7BitEncoded(ulong.MaxValue);
			// Read back with the same Read7BitEncoded and cast to int, which must give -1 again.
			w.Write7BitEncoded(-1);
			w.WriteEnumBinary(SmallEnum.B);
			w.WriteEnumBinary(DayOfWeek.Friday);
			// Combined flags written by name must come back as the same combination.
			w.WriteEnumString(FileAttributes.Hidden | FileAttributes.ReadOnly);
			w.Write(new Uri("https://example.com/a?b=1"));
			w.Write(new Uri("textures/wood.png", UriKind.Relative));
			// A null Uri and a null string must stay distinct from an empty value when read back,
			// as the paired null and "" checks require.
			w.Write((Uri)null);
			w.WriteNullable(null);
			w.WriteNullable("");
		}

		byte[] bytes = stream.ToArray();
		Assert.Equal(new byte[] { 0xAC, 0x02 }, bytes[..2]);

		stream.Position = 0;
		using var r = new BinaryReader(stream);
		Assert.Equal(300ul, r.Read7BitEncoded());
		Assert.Equal(ulong.MaxValue, r.Read7BitEncoded());
		Assert.Equal(-1, (int)r.Read7BitEncoded());
		Assert.Equal(SmallEnum.B, r.ReadEnumBinary<SmallEnum>());
		Assert.Equal(DayOfWeek.Friday, r.ReadEnumBinary<DayOfWeek>());
		Assert.Equal(FileAttributes.Hidden | FileAttributes.ReadOnly, r.ReadEnumString<FileAttributes>());
		Assert.Equal(new Uri("https://example.com/a?b=1"), r.ReadUri());
		Uri relative = r.ReadUri();
		Assert.False(relative.IsAbsoluteUri);
		Assert.Equal("textures/wood.png", relative.OriginalString);
		Assert.Null(r.ReadUri());
		Assert.Null(r.ReadNullableString());
		Assert.Equal("", r.ReadNullableString());
		// Every written byte must be consumed, so no helper writes more than its reader reads.
		Assert.Equal(stream.Length, stream.Position);
	}

	[Fact]
	public void BinaryHelpers_RejectCorruptData()
	{
		// Eleven continuation bytes cannot fit in 64 bits.
		var overlong = new BinaryReader(new MemoryStream(Enumerable.Repeat((byte)0xFF, 11).ToArray()));
		Assert.Throws<InvalidDataException>(() => overlong.Read7BitEncoded());

		// The stream ends in the middle of a number.
		var truncated = new BinaryReader(new MemoryStream(new byte[] { 0x80 }));
		Assert.Throws<EndOfStreamException>(() => truncated.Read7BitEncoded());

		// A name the enum does not have.
		var stream = new MemoryStream();
		// Plain Write(string) is used, so the stream holds a name that no DayOfWeek value has;
		// ReadEnumString is expected to reject it with InvalidDataException.
		using (var w = new BinaryWriter(stream, System.Text.Encoding.UTF8, true))
			w.Write("NoSuchDay");
		stream.Position = 0;
		Assert.Throws<InvalidDataException>(() => new BinaryReader(stream).ReadEnumString<DayOfWeek>());
	}

	[Fact]
	public void ToStringConstructor_WritesCompilableLiterals()
	{
		// Whole values are written without a suffix (1), fractional ones with f (2.5f, -0.1f).
		Assert.Equal("new float3(1, 2.5f, -0.1f)", new float3(1, 2.5f, -0.1f).ToStringConstructor());
		Assert.Equal("new ulong3(1ul, 2ul, 18446744073709551615ul)", new ulong3(1, 2, ulong.MaxValue).ToStringConstructor());
		Assert.Equal("new byte2((byte)3, (byte)255)", new byte2(3, 255).ToStringConstructor());
		// The custom name "var" replaces the type name; [4..] drops the leading four characters,
		// and non-finite lanes must appear as float.NaN and float.PositiveInfinity.
		Assert.Equal("var(1, float.NaN, float.PositiveInfinity)", new float3(1, float.NaN, float.PositiveInfinity).ToStringConstructor("var")[4..]);
	}

	[Fact]
	public void Interpolation_HitsTheKeysAndClampsWhereTracksNeedIt()
	{
		// Linear keys: InverseLerp gives the span fraction, clamped, and Lerp maps it back.
		Assert.Equal(0.25f, MathX.InverseLerp(0, 2, 0.5f));
		Assert.Equal(0f, MathX.InverseLerp(0, 2, -1));
		Assert.Equal(1f, MathX.InverseLerp(0, 2, 5));
		// A span of zero width gives 0 instead of dividing by zero.
		Assert.Equal(0f, MathX.InverseLerp(3, 3, 3));
		Assert.Equal(2f, MathX.Lerp(0f, 8f, 0.25f));
		Assert.Equal(8f, MathX.Lerp(0f, 8f, 2f));
		Assert.Equal(16f, MathX.LerpUnclamped(0f, 8f, 2f));
		// 0 to 3 at t = 0.5 is 1.5, and the byte result is expected to be 2, not the truncated 1.
		Assert.Equal((byte)2, MathX.Lerp((byte)0, (byte)3, 0.5f));
		// ulong.MaxValue has no exact float value, so t = 1 must still give exactly the end value.
		Assert.Equal(ulong.MaxValue, MathX.Lerp(0ul, ulong.MaxValue, 1f));
		Assert.Equal(new double3(1, 2, 3), MathX.Lerp(new double3(0, 0, 0), new double3(2, 4, 6), 0.5));

		// Bezier: exactly the key values at both ends, pulled toward the controls between.
		Assert.Equal(1f, MathX.BezierCurve(1f, 5f, 10f, -10f, 0f));
		Assert.Equal(5f, MathX.BezierCurve(1f, 5f, 10f, -10f, 1f));
		// At t = 0.5 a cubic Bezier is (start + 3·control1 + 3·control2 + end) / 8 = (0 + 6 + 12 +
		// 6) / 8 = 3.
		Assert.Equal(3f, MathX.BezierCurve(0f, 6f, 2f, 4f, 0.5f), 5);
		Assert.Equal(new float3(1, 2, 3), MathX.BezierCurve(new float3(1, 2, 3), new float3(4, 5, 6), float3.One, float3.One, 0f));
		// Same formula in decimal: (0 + 9 + 18 + 6) / 8 = 4.125, with the end value as the second
		// argument.
		Assert.Equal(4.125m, MathX.BezierCurve(0m, 6m, 3m, 6m, 0.5f));
	}
}
