/*
 * Exercises the Elements.Core vector structs with xUnit facts covering mixed-type arithmetic and
 * result types, division by zero, bitwise and comparison operators, equality and hashing,
 * conversions, normalization, text parsing, component access, and binary and JSON round trips.
 * Each fact builds vectors from literals and checks them against values worked out by hand, so the
 * expectations double as examples of each rule.
 */
using System.Globalization;
using Elements.Core;
using Xunit;

namespace Elements.Tests.Core;

public class VectorTests
{
	[Fact]
	public void Arithmetic_PromotesToTheWiderResultType()
	{
		// An integer vector with a double scalar widens to double2 and keeps the fraction.
		double2 d = new int2(1, 2) + 0.5;
		// Each component gets the scalar added: 1 + 0.5 = 1.5 and 2 + 0.5 = 2.5.
		Assert.Equal(new double2(1.5, 2.5), d);

		// int3 with an unsigned scalar widens to long3, so the sum passes int range without wrapping.
		long3 l = new int3(int.MaxValue, 0, -1) + 1u;
		// int.MaxValue + 1 = 2147483648, which an int would wrap to int.MinValue; -1 + 1 = 0.
		Assert.Equal(new long3(2147483648L, 1, 0), l);

		// ulong2 with a signed scalar gives long2, so a negative result is held.
		long2 neg = new ulong2(1, 5) - (sbyte)3;
		// 1 - 3 = -2 and 5 - 3 = 2.
		Assert.Equal(new long2(-2, 2), neg);

		// The curve tracks scale and add double3 values.
		var a = new double3(1, 2, 3);
		// a * 2.0 is (2, 4, 6); adding a gives (3, 6, 9).
		Assert.Equal(new double3(3, 6, 9), a * 2.0 + a);
		Assert.Equal(new double3(0.5, 1, 1.5), a / 2f);
	}

	[Fact]
	public void IntegerDivisionByZeroThrows_FloatingGivesInfinity()
	{
		// The zero sits in only one divisor component, yet the whole operation throws.
		Assert.Throws<DivideByZeroException>(() => new int3(1, 2, 3) / new int3(1, 0, 1));
		Assert.Throws<DivideByZeroException>(() => new ulong2(1, 2) % 0ul);
		// Floating division by zero follows IEEE rules and keeps the sign of the dividend.
		var d = new double2(1, -1) / 0.0;
		Assert.Equal(double.PositiveInfinity, d.x);
		Assert.Equal(double.NegativeInfinity, d.y);
	}

	[Fact]
	public void BitwiseAndShifts_WorkPerComponent()
	{
		// The shift is arithmetic and keeps the sign: -8 >> 1 = -4, 4 >> 1 = 2, 1 >> 1 = 0.
		Assert.Equal(new int3(-4, 2, 0), new int3(-8, 4, 1) >> 1);
		// 0110 & 1100 = 0100 and 1001 & 0011 = 0001.
		Assert.Equal(new ulong2(0b0100, 0b0001), new ulong2(0b0110, 0b1001) & new ulong2(0b1100, 0b0011));
		Assert.Equal(new int3(~1, ~0, ~-1), ~new int3(1, 0, -1));
	}

	[Fact]
	public void Comparisons_ReturnPerComponentBools()
	{
		// Each component is compared with the scalar: 1 > 2 is false, 5 > 2 and 3 > 2 are true.
		Assert.Equal(new bool3(false, true, true), new double3(1, 5, 3) > 2.0);
		Assert.Equal(new bool3(true, false, true), new int3(1, 5, 3) <= new int3(1, 4, 9));
		// A vector compared with a scalar gives a per-component bool2, while vector == vector
		// below gives one bool.
		Assert.Equal(new bool2(true, false), new ulong2(7, 8) == 7ul);

		// Whole-vector equality is a single bool and follows double ==: NaN never equals itself.
		Assert.True(new double2(0.0, 1) == new double2(-0.0, 1));
		Assert.False(double3.NaN == double3.NaN);
		// Equals matches == here, unlike double.Equals, which treats NaN as equal to itself.
		Assert.False(double3.NaN.Equals(double3.NaN));
	}

	[Fact]
	public void EqualVectorsAreOneDictionaryKey()
	{
		var cells = new Dictionary<int3, int> { [new int3(1, 2, 3)] = 1 };
		// This key is equal to the first one, so it overwrites the value 1 instead of adding an
		// entry.
		cells[new int3(1, 2, 3)] = 2;
		cells[new int3(3, 2, 1)] = 3;
		Assert.Equal(2, cells.Count);
		Assert.Equal(2, cells[new int3(1, 2, 3)]);
	}

	[Fact]
	public void Conversions_WidenImplicitlyAndNarrowExplicitly()
	{
		double3 fromInt = new int3(1, -2, 3);
		Assert.Equal(new double3(1, -2, 3), fromInt);

		Assert.Equal(new double2(1.5, 2), (double2)new double3(1.5, 2, 9));
		// The narrowing cast truncates toward zero: 1.9 becomes 1, -1.9 becomes -1 and 2.5 becomes
		// 2.
		Assert.Equal(new int3(1, -1, 2), (int3)new double3(1.9, -1.9, 2.5));
		// Widening to four components fills w with 0.
		Assert.Equal(new double4(1, 2, 3, 0), (double4)new double3(1, 2, 3));

		float2 f = new ulong2(3, 4);
		Assert.Equal(new float2(3, 4), f);
		int3 widened = new int2(5, 6);
		Assert.Equal(new int3(5, 6, 0), widened);
		// -1 is reinterpreted bit for bit, so it becomes ulong.MaxValue.
		Assert.Equal(new ulong2(ulong.MaxValue, 2), (ulong2)new int2(-1, 2));
	}

	[Fact]
	public void IsUniform_HoldsForEqualNegativeComponents()
	{
		Assert.True(new float3(-2, -2, -2).IsUniform());
	}

	[Fact]
	public void Normalized_ScalesToUnitLength_AndLeavesZeroAlone()
	{
		var v = new double3(3, 4, 12);
		// sqrt(9 + 16 + 144) = sqrt(169) = 13.
		Assert.Equal(13, v.Magnitude);
		Assert.Equal(new double3(3 / 13.0, 4 / 13.0, 12 / 13.0), v.Normalized);
		// A zero vector comes back as zero, not as NaN from dividing by a zero magnitude.
		Assert.Equal(double3.Zero, double3.Zero.Normalized);
		Assert.Equal(float2.Zero, new float2(0, 0).Normalized);

		// Integer vectors normalize into float vectors, also through the boxed interface member.
		float3 n = new int3(0, 0, -5).Normalized;
		Assert.Equal(new float3(0, 0, -1), n);
		// (3, 4) has magnitude 5, so it normalizes to (0.6, 0.8).
		Assert.Equal(new float2(0.6f, 0.8f), (float2)((INumericVector)new ulong2(3, 4)).Normalized);
		Assert.Equal(1.0, float3.UnitDiagonal.Magnitude, 6);
		Assert.Equal(1.0, double2.UnitDiagonal.Magnitude, 12);
	}

	[Fact]
	public void Text_RoundTripsAndRejectsMalformed()
	{
		var d = new double3(1.5, -2.25, 1e-7);
		var s = d.ToString();
		// Components sit between brackets, separated by "; ", and 1e-7 prints in exponent form.
		Assert.Equal("[1.5; -2.25; 1E-07]", s);
		Assert.Equal(d, double3.Parse(s, CultureInfo.InvariantCulture));

		Assert.True(int3.TryParse(new int3(7, -8, 9).ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var i));
		Assert.Equal(new int3(7, -8, 9), i);
		// ulong.MaxValue parses without overflow.
		Assert.True(ulong2.TryParse("[18446744073709551615; 0]", NumberStyles.Integer, CultureInfo.InvariantCulture, out var u));
		Assert.Equal(new ulong2(ulong.MaxValue, 0), u);

		// One bad component fails the whole parse and leaves the zero vector.
		Assert.False(int3.TryParse("[1; x; 3]", NumberStyles.Integer, CultureInfo.InvariantCulture, out var bad));
		Assert.Equal(default, bad);
		// With NumberStyles.Integer, a negative component cannot become a ulong, so the parse
		// fails.
		Assert.False(ulong2.TryParse("[-1; 2]", NumberStyles.Integer, CultureInfo.InvariantCulture, out _));
		Assert.ThrowsAny<Exception>(() => double2.Parse("[1; nope]", CultureInfo.InvariantCulture));
	}

	[Fact]
	public void Indexer_ReadsZeroOutOfRange_SetComponentThrows()
	{
		var v = new int3(4, 5, 6);
		Assert.Equal(6, v[2]);
		// An out-of-range index reads 0 instead of throwing.
		Assert.Equal(0, v[3]);
		Assert.Equal(new int3(4, 9, 6), v.SetY(9));
		Assert.ThrowsAny<Exception>(() => v.SetComponent(1, 3));
	}

	[Fact]
	public void Binary_WriteAndReadBackThreeVectors()
	{
		using var ms = new MemoryStream();
		// leaveOpen keeps ms usable after the writer is disposed, so it can be read back.
		using (var bw = new BinaryWriter(ms, System.Text.Encoding.UTF8, leaveOpen: true))
		{
			bw.Write(new double3(1.25, -2, 3e10));
			bw.Write3D(new int3(-1, 2, int.MaxValue));
			bw.Write(new float3(0.5f, 1, 2));
			bw.Write(new ulong3(ulong.MaxValue, 0, 1));
			bw.Write(new uint3(1, 2, 3));
			bw.Write(new long3(long.MinValue, 0, 1));
		}
		// Double, ulong and long vectors take 3 × 8 = 24 bytes; int, float and uint take 3 × 4 =
		// 12, giving 108 in total.
		Assert.Equal(24 + 12 + 12 + 24 + 12 + 24, ms.Length);
		ms.Position = 0;
		using var br = new BinaryReader(ms);
		// Reads must follow the write order and element types exactly, because the stream holds
		// raw components with no type tags.
		Assert.Equal(new double3(1.25, -2, 3e10), br.Read3D_Double());
		Assert.Equal(new int3(-1, 2, int.MaxValue), br.Read3D_Int32());
		Assert.Equal(new float3(0.5f, 1, 2), br.Read3D_Single());
		Assert.Equal(new ulong3(ulong.MaxValue, 0, 1), br.Read3D_UInt64());
		Assert.Equal(new uint3(1, 2, 3), br.Read3D_UInt32());
		Assert.Equal(new long3(long.MinValue, 0, 1), br.Read3D_Int64());
	}

	[Fact]
	public void Json_WritesOnlyComponentsAndReadsThemBack()
	{
		var v = new double3(1.5, -2, 3);
		var newtonsoft = Newtonsoft.Json.JsonConvert.SerializeObject(v);
		// Newtonsoft writes only x, y and z, and writes whole doubles with ".0".
		Assert.Equal("{\"x\":1.5,\"y\":-2.0,\"z\":3.0}", newtonsoft);
		Assert.Equal(v, Newtonsoft.Json.JsonConvert.DeserializeObject<double3>(newtonsoft));

		var stj = System.Text.Json.JsonSerializer.Serialize(v);
		// System.Text.Json writes whole doubles without a fraction, yet reads them back to the
		// same vector.
		Assert.Equal("{\"x\":1.5,\"y\":-2,\"z\":3}", stj);
		Assert.Equal(v, System.Text.Json.JsonSerializer.Deserialize<double3>(stj));
	}
}
