/*
 * Tests the four-lane vectors over int, uint, long, ulong, float and double, and the doubleQ
 * rotation. For vectors it covers arithmetic with scalars of other types, per-lane comparisons,
 * conversions, normalization, equality and hashing. For doubleQ it covers axis-angle, Euler order,
 * look rotation, composition and the tolerant == operator, plus binary round trips. AssertClose
 * compares double3 lanes within an absolute tolerance. AssertSameRotation treats q and -q as equal
 * by using their four-dimensional dot product.
 */
using Elements.Core;
using Xunit;

namespace Elements.Tests.Core;

public class Vector4AndRotationTests
{
	const double Tolerance = 1e-9;

	static void AssertClose(double3 expected, double3 actual, double tolerance = Tolerance)
	{
		Assert.True(Math.Abs(expected.x - actual.x) <= tolerance && Math.Abs(expected.y - actual.y) <= tolerance && Math.Abs(expected.z - actual.z) <= tolerance,
			$"expected ({expected.x}, {expected.y}, {expected.z}), got ({actual.x}, {actual.y}, {actual.z})");
	}

	static void AssertSameRotation(doubleQ expected, doubleQ actual)
	{
		// q and -q are the same rotation, so compare up to sign.
		var dot = expected.x * actual.x + expected.y * actual.y + expected.z * actual.z + expected.w * actual.w;
		// For unit quaternions |dot| is 1 only when both give the same rotation; for q and -q the
		// dot is -1.
		Assert.True(Math.Abs(Math.Abs(dot) - 1) < 1e-9, $"expected {expected}, got {actual}");
	}

	[Fact]
	public void IntegerArithmetic_TruncatesWidensAndWorksBitwise()
	{
		// Integer division truncates toward zero: -7 / 2 = -3, 9 / 2 = 4, 1 / 2 = 0.
		Assert.Equal(new int4(3, -3, 4, 0), new int4(7, -7, 9, 1) / 2);
		// An unsigned divisor widens to long4, so negative components stay negative.
		long4 wide = new int4(-8, 8, int.MinValue, 1) / 2u;
		// int.MinValue / 2 in long is -1073741824, and 1 / 2 = 0.
		Assert.Equal(new long4(-4, 4, int.MinValue / 2L, 0), wide);
		// A double dividend divides in double, so a zero component gives infinity instead of throwing.
		Assert.Equal(new double4(0.5, 0.25, -1, double.PositiveInfinity), 1.0 / new int4(2, 4, -1, 0));
		// The remainder takes the sign of the dividend.
		Assert.Equal(new int4(1, -1, 1, -1), new int4(7, -7, 7, -7) % new int4(2, 2, -2, -2));
		// A long divisor gives long4: -7 % 3 = -1, 7 % 3 = 1.
		Assert.Equal(new long4(-1, 1, 0, 2), new int4(-7, 7, 0, 2) % 3L);
		// Integer lanes divided by zero throw, unlike the double case above.
		Assert.Throws<DivideByZeroException>(() => new int4(1, 1, 1, 1) / 0);

		// -1 is all ones in two's complement, so -1 & 3 = 3; 6 & 3 = 2, 5 & 3 = 1.
		Assert.Equal(new int4(3, 2, 0, 1), new int4(-1, 6, 0, 5) & 3);
		Assert.Equal(new int4(7, 6, 4, 5), new int4(3, 2, 0, 1) | 4);
		Assert.Equal(new int4(-2, 7, 1, 4), new int4(-1, 6, 0, 5) ^ new int4(1, 1, 1, 1));
		// >> is arithmetic on int: the sign bit is kept.
		Assert.Equal(new int4(-4, 4, -1, 0), new int4(-8, 8, -1, 1) >> 1);
		// 0x40000000 << 1 sets the sign bit and gives int.MinValue; -1 << 1 = -2.
		Assert.Equal(new int4(int.MinValue, 2, -2, 0), new int4(0x40000000, 1, -1, 0) << 1);
	}

	[Fact]
	public void FloatingArithmetic_FollowsIeeeAndKeepsThePrecisionOfTheOperand()
	{
		// IEEE division: 1/0 = +∞, -1/0 = -∞, 0/0 = NaN.
		var q = new float4(1, -1, 0, 2) / new float4(0, 0, 0, 4);
		Assert.Equal(float.PositiveInfinity, q.x);
		Assert.Equal(float.NegativeInfinity, q.y);
		Assert.True(float.IsNaN(q.z));
		Assert.Equal(0.5f, q.w);
		// Float remainder keeps the dividend's sign: 5.5 % 2 = 1.5, -5.5 % 2 = -1.5.
		Assert.Equal(new float4(1.5f, -1.5f, 1, 1), new float4(5.5f, -5.5f, 7, 1) % 2);
		Assert.Equal(new float4(2, 4, 6, 8), 2u * new float4(1, 2, 3, 4));
		Assert.Equal(new float4(-3, 3, 0, -6), new float4(1, -1, 0, 2) * -3L);
		// A double operand gives a double4 without rounding through float.
		double4 third = new float4(1, 2, 3, 4) / 3.0;
		// Exactly equal to the double 1/3, so no float rounding took place.
		Assert.Equal(1.0 / 3.0, third.x);
		Assert.Equal(new double4(2, 4, 6, 8), new double4(1, 2, 3, 4) * 2UL);
		Assert.Equal(new double4(1, 0.5, 0.25, -1), 1L / new double4(1, 2, 4, -1));
		Assert.Equal(new double4(1.5, -1.5, 1, 0), new double4(5.5, -5.5, 7, 4) % 2f);
	}

	[Fact]
	public void Comparisons_ArePerComponent()
	{
		Assert.Equal(new bool4(true, false, false, true), new int4(1, 5, 0, 3) < new int4(2, 3, 0, 4));
		Assert.Equal(new bool4(false, true, true, false), new int4(1, 5, 0, 3) >= new int4(2, 3, 0, 4));
		// Comparing with a scalar gives a bool4 mask, one lane per component.
		Assert.Equal(new bool4(true, false, true, false), new int4(1, 2, 1, 3) == 1);
		// Every ordered comparison with NaN is false, so the last lane is false.
		Assert.Equal(new bool4(false, true, true, false), new float4(0.5f, 1, 2, float.NaN) >= 1f);
		Assert.Equal(new bool4(true, true, false, false), new float4(0, -1, 2, float.NaN) <= new float4(0, 0, 1, 0));
		Assert.Equal(new bool4(false, true, false, true), new double4(1, 2, 3, 4) > new double4(1, 0, 3, 0));
	}

	[Fact]
	public void Conversions_WidenImplicitlyAndNarrowExplicitly()
	{
		// Integer vectors widen to float4; components past 2^24 round.
		float4 f = new int4(1, -2, 3, 16777217);
		// 16777217 = 2²⁴ + 1 is not representable in float and rounds to 2²⁴.
		Assert.Equal(new float4(1, -2, 3, 16777216), f);
		Assert.Equal(new float4(1, 2, 3, 255), (float4)new byte4(1, 2, 3, 255));
		double4 d = new long4(1, -2, long.MaxValue, 4);
		// long.MaxValue becomes the nearest double, 2⁶³.
		Assert.Equal((double)long.MaxValue, d.z);
		// Float to int drops the fraction toward zero.
		Assert.Equal(new int4(2, -2, 0, 7), (int4)new float4(2.9f, -2.9f, 0.5f, 7));
		// uint to int keeps the bits: uint.MaxValue is -1 and 0x80000000 is int.MinValue.
		Assert.Equal(new int4(-1, 0, 1, int.MinValue), (int4)new uint4(uint.MaxValue, 0, 1, 0x80000000));
		Assert.Equal(new int3(1, 2, 3), (int3)new int4(1, 2, 3, 4));
		Assert.Equal(new double2(1, 2), (double2)new double4(1, 2, 3, 4));
		// 1e40 exceeds float's range, so the lane becomes +∞.
		Assert.Equal(float.PositiveInfinity, ((float4)new double4(1e40, 0, 0, 0)).x);
		Assert.Equal(new float2(1, 2), new float4(1, 2, 3, 4).xy);
	}

	[Fact]
	public void IsUniform_ScalesTheToleranceByTheMagnitudeOfTheSmallest()
	{
		// Values around -100 differ by 0.0005 and still pass, because the tolerance grows with the
		// smallest component's magnitude, 100.
		Assert.True(new double4(-100, -100.0005, -100, -100).IsUniform());
		// A smallest component of 0 allows no difference at all.
		Assert.False(new double4(0, 1e-9, 0, 0).IsUniform());
	}

	[Fact]
	public void Normalized_ScalesToUnitLengthAndLeavesZeroAlone()
	{
		// (0, 3, 0, 4) has length 5, giving (0, 0.6, 0, 0.8); integer lanes normalize into float4.
		Assert.Equal(new float4(0, 0.6f, 0, 0.8f), new int4(0, 3, 0, 4).Normalized);
		Assert.Equal(new float4(0, 0.6f, 0, 0.8f), new ulong4(0, 3, 0, 4).Normalized);
		Assert.Equal(new double4(0, 0.6, 0, 0.8), new double4(0, 3, 0, 4).Normalized);
		// The zero vector stays zero instead of turning into NaN.
		Assert.Equal(float4.Zero, float4.Zero.Normalized);
		// Four lanes of 0.5 have length √(4 × 0.25) = 1.
		Assert.Equal(new double4(0.5, 0.5, 0.5, 0.5), double4.UnitDiagonal);
		Assert.Equal(new float4(0.5f, 0.5f, 0.5f, 0.5f), float4.UnitDiagonal);
		Assert.Equal(new float4(0.5f, 0.5f, 0.5f, 0.5f), ((INumericVector)new long4(2, 2, 2, 2)).Normalized);
	}

	[Fact]
	public void Equality_IsExactAndAgreesWithTheHash()
	{
		var set = new HashSet<int4> { new int4(1, 2, 3, 4), new int4(1, 2, 3, 4), new int4(4, 3, 2, 1) };
		// The duplicate int4 collapses, so Equals and GetHashCode agree.
		Assert.Equal(2, set.Count);
		Assert.True(new int4(1, 2, 3, 4) != new int4(1, 2, 3, 5));
		// Same values in another vector type are not equal.
		Assert.False(new int4(1, 2, 3, 4).Equals((object)new uint4(1, 2, 3, 4)));
		Assert.Equal(new double4(1, 2, 3, 4).GetHashCode(), new double4(1, 2, 3, 4).GetHashCode());
		Assert.NotEqual(new float4(1, 2, 3, 4).GetHashCode(), new float4(4, 3, 2, 1).GetHashCode());
		// Exact float comparison: 0 equals -0, NaN equals nothing.
		Assert.True(new float4(0, 1, 2, 3) == new float4(-0f, 1, 2, 3));
		var nan = new double4(double.NaN, 0, 0, 0);
		Assert.False(nan == nan);
		Assert.True(nan != nan);
	}

	[Fact]
	public void AxisAngle_RotatesByTheRightHandRuleAboutAnyLengthAxis()
	{
		// The axis has length 2, and the check allows 1e-7 instead of the default tolerance.
		var q = doubleQ.AxisAngle(new double3(0, 0, 2), 90);
		AssertClose(new double3(0, 1, 0), q * new double3(1, 0, 0), 1e-7);
		// A negative angle turns clockwise about +X, taking +Y to -Z.
		AssertClose(new double3(0, 0, -1), doubleQ.AxisAngleRad(new double3(1, 0, 0), -Math.PI / 2) * new double3(0, 1, 0));
		// A zero axis gives the identity.
		Assert.Equal(doubleQ.Identity, doubleQ.AxisAngleRad(new double3(0, 0, 0), 1));
	}

	[Fact]
	public void Euler_AppliesZThenXThenY_AndRoundTripsThroughEulerAngles()
	{
		var q = doubleQ.Euler(30, -50, 70);
		// Product Y·X·Z with the right operand applied first means Z turns first, then X, then Y.
		var expected = doubleQ.AxisAngleRad(new double3(0, 1, 0), -50 * Math.PI / 180)
			* doubleQ.AxisAngleRad(new double3(1, 0, 0), 30 * Math.PI / 180)
			* doubleQ.AxisAngleRad(new double3(0, 0, 1), 70 * Math.PI / 180);
		AssertSameRotation(expected, q);
		var back = q.EulerAnglesRad;
		// EulerAnglesRad is in radians, so each lane is converted to degrees before comparing.
		AssertClose(new double3(30, -50, 70), new double3(back.x * 180 / Math.PI, back.y * 180 / Math.PI, back.z * 180 / Math.PI));
		AssertSameRotation(q, doubleQ.EulerRad(back));
	}

	[Fact]
	public void LookRotation_PointsForwardKeepsUpAndSurvivesParallelUp()
	{
		var forward = new double3(1, 0, 1);
		var q = doubleQ.LookRotation(forward, new double3(0, 1, 0));
		var s = Math.Sqrt(0.5);
		// Forward (1, 0, 1) with up +Y is a 45° turn about Y, taking +Z to (√½, 0, √½).
		AssertClose(new double3(s, 0, s), q * new double3(0, 0, 1));
		AssertClose(new double3(0, 1, 0), q * new double3(0, 1, 0));
		AssertSameRotation(doubleQ.AxisAngle(new double3(0, 1, 0), 45), q);
		// The one-argument form uses +Y as up.
		AssertSameRotation(doubleQ.AxisAngleRad(new double3(0, 1, 0), Math.PI), doubleQ.LookRotation(new double3(0, 0, -3)));
		// Looking straight up with up = +Y has no roll to keep, yet gives a unit rotation onto +Y.
		var up = doubleQ.LookRotation(new double3(0, 5, 0), new double3(0, 1, 0));
		Assert.True(up.IsValid);
		AssertClose(new double3(0, 1, 0), up * new double3(0, 0, 1));
		// A zero forward vector gives the identity.
		Assert.Equal(doubleQ.Identity, doubleQ.LookRotation(new double3(0, 0, 0), new double3(0, 1, 0)));
	}

	[Fact]
	public void Product_ComposesRotations_AndEqualityOperatorsAreTolerant()
	{
		var quarter = doubleQ.AxisAngleRad(new double3(0, 0, 1), Math.PI / 2);
		var half = doubleQ.AxisAngleRad(new double3(0, 0, 1), Math.PI);
		// Two quarter turns about Z make a half turn.
		Assert.True(quarter * quarter == half);
		Assert.False(quarter * quarter != half);
		Assert.True(quarter != half);
		// == allows a tiny difference that Equals does not.
		var nudged = new doubleQ(half.x, half.y, half.z + 1e-9, half.w);
		Assert.True(nudged == half);
		Assert.False(nudged.Equals(half));
	}

	[Fact]
	public void BinaryWriteRead_RoundTripsVectorsAndDoubleQ()
	{
		using var stream = new MemoryStream();
		using (var bw = new BinaryWriter(stream, System.Text.Encoding.UTF8, true))
		{
			bw.Write(new int4(1, -2, int.MaxValue, int.MinValue));
			bw.Write(new float4(1.5f, -0f, float.MaxValue, float.Epsilon));
			bw.Write(new double4(Math.PI, -1, 0, double.MinValue));
			bw.Write(doubleQ.Euler(10, 20, 30));
		}
		// int4 and float4 take 16 bytes each, double4 32, and doubleQ four doubles, another 32.
		Assert.Equal(4 * 4 + 4 * 4 + 4 * 8 + 4 * 8, stream.Length);
		stream.Position = 0;
		using var br = new BinaryReader(stream);
		Assert.Equal(new int4(1, -2, int.MaxValue, int.MinValue), br.Read4D_Int32());
		Assert.Equal(new float4(1.5f, -0f, float.MaxValue, float.Epsilon), br.Read4D_Single());
		Assert.Equal(new double4(Math.PI, -1, 0, double.MinValue), br.Read4D_Double());
		// Exact Equals, not the tolerant ==, so the binary form must keep every component
		// unchanged.
		Assert.True(doubleQ.Euler(10, 20, 30).Equals(br.ReadDoubleQ()));
	}
}
