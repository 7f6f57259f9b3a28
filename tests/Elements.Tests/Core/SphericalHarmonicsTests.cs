/*
 * Tests the generic spherical harmonics structs of orders 1 to 4 with float, float3, color, double
 * and int coefficients. Covered: per-coefficient arithmetic, per-order scaling, lerp, binary
 * Encode/Decode, Save/Load, validity and text, plus value equality of Transform and
 * RigidTransform. Fill builds a value coefficient by coefficient from an index function.
 * EncodeDecode encodes into a MemoryStream, rewinds it, lets the caller's decode fill a captured
 * variable, then checks that every byte was read before returning the decoded result.
 */
using System.IO;
using Elements.Core;
using Xunit;

namespace Elements.Tests.Core;

public class SphericalHarmonicsTests
{
	/// <summary>
	/// S is a struct, so the indexer writes change the local copy, which is returned once every
	/// index below CoefficientCount has been set.
	/// </summary>
	private static S Fill<S, T>(Func<int, T> coefficient)
		where S : struct, ISphericalHarmonics<T>
		where T : unmanaged, IEquatable<T>
	{
		S sh = default;
		for (int i = 0; i < sh.CoefficientCount; i++)
			sh[i] = coefficient(i);
		return sh;
	}

	/// <summary>
	/// The steps must run in order: encode, rewind, decode, then result, since result reads state
	/// the decode lambda has just filled in.
	/// </summary>
	private static S EncodeDecode<S>(S sh, Action<S, BinaryWriter> encode, Action<BinaryReader> decode, Func<S> result)
	{
		using var ms = new MemoryStream();
		using (var w = new BinaryWriter(ms, System.Text.Encoding.UTF8, true))
			encode(sh, w);
		ms.Position = 0;
		using var r = new BinaryReader(ms);
		decode(r);
		// Decode must read exactly as many bytes as Encode wrote.
		Assert.Equal(ms.Length, ms.Position);
		return result();
	}

	[Fact]
	public void Arithmetic_AppliesPerCoefficientAtEveryOrder()
	{
		var a1 = Fill<SphericalHarmonicsL1<float>, float>(i => i);
		var b1 = Fill<SphericalHarmonicsL1<float>, float>(i => 1f);
		// Per coefficient, i · 2 + 1 gives 2i + 1.
		Assert.Equal(Fill<SphericalHarmonicsL1<float>, float>(i => 2f * i + 1f), a1 * 2f + b1);
		Assert.Equal(new SphericalHarmonicsL1<float>(0f, 0f, 0f, 0f), a1.ScaleOrders(0f, 1f) - a1.ScaleOrders(0f, 1f));

		var a2 = Fill<SphericalHarmonicsL2<float3>, float3>(i => new float3(i, -i, 1));
		Assert.Equal(Fill<SphericalHarmonicsL2<float3>, float3>(i => new float3(i, -i, 1) * 3f), a2.Add(a2).Add(a2));
		Assert.Equal(new SphericalHarmonicsL2<float3>(), a2.Sub(a2));

		var a3 = Fill<SphericalHarmonicsL3<color>, color>(i => new color(i, 1, 0, 1));
		// One factor per order: for order 3, sh0 is order 0, sh1–sh3 order 1, sh4–sh8 order 2 and
		// sh9–sh15 order 3.
		var scaled = a3.ScaleOrders(1f, 0f, 2f, 0f);
		Assert.Equal(a3.sh0, scaled.sh0);
		Assert.Equal(new color(0, 0, 0, 0), scaled.sh1);
		// sh4 is order 2, so color(4, 1, 0, 1) × 2 = (8, 2, 0, 2); sh1 and sh15 are scaled by 0,
		// alpha included.
		Assert.Equal(new color(8, 2, 0, 2), scaled.sh4);
		Assert.Equal(new color(0, 0, 0, 0), scaled.sh15);

		var a4 = Fill<SphericalHarmonicsL4<double>, double>(i => i);
		Assert.Equal(Fill<SphericalHarmonicsL4<double>, double>(i => i * 0.5), 0.5f * a4);
		// An order-4 set has (4 + 1)² = 25 coefficients.
		Assert.Equal(25, SphericalHarmonicsHelper.CoefficientCount(4));
		Assert.Equal(a4.CoefficientCount, SphericalHarmonicsHelper.CoefficientCount(a4.Order));
	}

	[Fact]
	public void Lerp_MovesEveryCoefficientAndClampsOnlyWhenAsked()
	{
		var from = Fill<SphericalHarmonicsL2<float>, float>(i => 0f);
		var to = Fill<SphericalHarmonicsL2<float>, float>(i => i);
		Assert.Equal(Fill<SphericalHarmonicsL2<float>, float>(i => i * 0.25f), from.Lerp(to, 0.25f));
		// Lerp clamps t = 2 to 1 and returns to; the unclamped version below goes on to 2i.
		Assert.Equal(to, from.Lerp(to, 2f));
		Assert.Equal(Fill<SphericalHarmonicsL2<float>, float>(i => i * 2f), from.LerpUnclamped(to, 2f));
	}

	[Fact]
	public void Encoding_RoundTripsThroughBinaryAndDataTree()
	{
		var sh3 = Fill<SphericalHarmonicsL3<color>, color>(i => new color(i, 0.5f, -i, 1));
		var decoded3 = new SphericalHarmonicsL3<color>();
		// decoded3 is a struct captured by both lambdas, so Decode changes the captured variable
		// that the result lambda returns.
		Assert.Equal(sh3, EncodeDecode(sh3, (s, w) => s.Encode(w), r => decoded3.Decode(r), () => decoded3));

		var sh4 = Fill<SphericalHarmonicsL4<float3>, float3>(i => new float3(i, i * 0.5f, -1));
		var decoded4 = new SphericalHarmonicsL4<float3>();
		Assert.Equal(sh4, EncodeDecode(sh4, (s, w) => s.Encode(w), r => decoded4.Decode(r), () => decoded4));

		var sh1 = new SphericalHarmonicsL1<double>(1.5, -2, 3, 4.25);
		var loaded1 = new SphericalHarmonicsL1<double>();
		// Save produces a data tree, and Load on a fresh value restores it.
		loaded1.Load(sh1.Save());
		Assert.Equal(sh1, loaded1);

		var loaded3 = new SphericalHarmonicsL3<color>();
		loaded3.Load(sh3.Save());
		Assert.Equal(sh3, loaded3);
	}

	[Fact]
	public void Validity_TextAndUnsupportedCoefficients()
	{
		var sh = new SphericalHarmonicsL1<float>(1f, 0.5f, 0f, -2f);
		Assert.True(sh.IsValid);
		// Text starts with the order, then the coefficients in brackets separated by "; ".
		Assert.Equal("L1 [1; 0.5; 0; -2]", sh.ToString());
		sh.sh2 = float.NaN;
		Assert.False(sh.IsValid);
		// A single infinite lane in one coefficient makes the whole set invalid.
		Assert.False(new SphericalHarmonicsL2<float3>() { sh8 = new float3(0, float.PositiveInfinity, 0) }.IsValid);

		// int has no coder, so arithmetic on it is refused rather than giving a wrong value.
		var ints = new SphericalHarmonicsL1<int>(1, 2, 3, 4);
		Assert.Throws<NotSupportedException>(() => ints + ints);
	}

	[Fact]
	public void Transforms_CompareByValue()
	{
		var t = new Transform(new float3(1, 2, 3), floatQ.Identity, new float3(1, 1, 1));
		Assert.True(t == new Transform(new float3(1, 2, 3), floatQ.Identity, new float3(1, 1, 1)));
		Assert.True(t != new Transform(new float3(1, 2, 3), floatQ.Identity, new float3(1, 2, 1)));
		Assert.Equal(t.GetHashCode(), new Transform(t.position, t.rotation, t.scale).GetHashCode());
		// A Transform does not equal a RigidTransform, even with the same position and rotation.
		Assert.False(t.Equals((object)new RigidTransform(t.position, t.rotation)));

		var rt = new RigidTransform(new float3(1, 2, 3), floatQ.Identity);
		Assert.True(rt == new RigidTransform(new float3(1, 2, 3), floatQ.Identity));
		Assert.True(rt != new RigidTransform(new float3(0, 2, 3), floatQ.Identity));
	}
}
