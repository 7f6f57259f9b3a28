/*
 * Tests floatQ rotations, floatQ text, binary and renderer conversions, and float and double
 * matrices. Near compares float3 values component by component against an absolute tolerance; Unit
 * and Dot are local helpers, so checks don't rely on the vector methods under test. Rotation tests
 * apply quaternions to sample vectors and compare the rotated vectors, covering axis-angle, Euler
 * order, from-to, look rotation, composition order and smallest-three packing. Matrix tests fix
 * the row-major constructor and indexer, multiplication, the 3x4 point transform, text parsing
 * across cultures and the byte sizes of the binary forms.
 */
using System.Globalization;
using Elements.Core;
using Renderite.Shared;
using Xunit;

namespace Elements.Tests.Core
{
	public class QuaternionMatrixTests
	{
		/// <summary>
		/// Absolute tolerance for float results on vectors of roughly unit scale.
		/// </summary>
		const float Tol = 1e-4f;

		static void Near(float3 expected, float3 actual, float tol = Tol)
		{
			Assert.True(MathF.Abs(expected.x - actual.x) < tol && MathF.Abs(expected.y - actual.y) < tol && MathF.Abs(expected.z - actual.z) < tol,
				$"expected {expected}, got {actual}");
		}

		/// <summary>
		/// Divides by the length, so a zero vector would give NaN components; it is only called on
		/// nonzero vectors.
		/// </summary>
		static float3 Unit(float3 v)
		{
			var l = MathF.Sqrt(v.x * v.x + v.y * v.y + v.z * v.z);
			return new float3(v.x / l, v.y / l, v.z / l);
		}

		static float Dot(float3 a, float3 b) => a.x * b.x + a.y * b.y + a.z * b.z;

		// ---------------- floatQ rotation ----------------

		[Fact]
		public void AxisAngle_RotatesVectorByRightHandRule()
		{
			// 90° about +Z takes +X to +Y, the right-hand rule, with the angle in degrees.
			Near(new float3(0, 1, 0), floatQ.AxisAngle(new float3(0, 0, 1), 90f) * new float3(1, 0, 0));
			// The axis has length 5, yet rotating +Z by 90° about it must still give +X.
			Near(new float3(1, 0, 0), floatQ.AxisAngle(new float3(0, 5, 0), 90f) * new float3(0, 0, 1)); // axis is normalized
			Near(new float3(0, 0, 1), floatQ.AxisAngleRad(new float3(1, 0, 0), MathF.PI / 2) * new float3(0, 1, 0));
		}

		[Fact]
		public void Euler_RoundTripsThroughEulerAngles_AndAppliesZThenXThenY()
		{
			var q = floatQ.Euler(30f, 45f, 60f);
			// The Euler angles come back in degrees, so the tolerance is looser than Tol.
			Near(new float3(30f, 45f, 60f), q.EulerAngles, 1e-2f);
			// Product order is Y·X·Z; since the right operand applies first (see the product
			// test), Z turns first, then X, then Y.
			var zxy = floatQ.AxisAngle(float3.Up, 45f) * floatQ.AxisAngle(float3.Right, 30f) * floatQ.AxisAngle(float3.Forward, 60f);
			var v = new float3(0.3f, -1.2f, 2f);
			Near(zxy * v, q * v);
		}

		[Fact]
		public void FromToRotation_TurnsFromOntoTo_IncludingOppositeDirections()
		{
			var from = new float3(1, 2, 3);
			var to = new float3(0, -1, 0.5f);
			var q = floatQ.FromToRotation(in from, in to);
			Assert.True(q.IsValid);
			// From and to have different lengths, so only the direction is compared after
			// normalizing both.
			Near(Unit(to), Unit(q * from));

			// Opposite directions leave no unique rotation axis, yet the result must be a valid
			// half turn onto -X.
			var opposite = floatQ.FromToRotation(new float3(2, 0, 0), new float3(-1, 0, 0));
			Assert.True(opposite.IsValid);
			Near(new float3(-1, 0, 0), opposite * new float3(1, 0, 0));

			// A zero from vector gives the identity rotation.
			Assert.Equal(floatQ.Identity, floatQ.FromToRotation(float3.Zero, to));
		}

		[Fact]
		public void LookRotation_PointsForwardAndKeepsUpOnItsSide()
		{
			var dir = new float3(1, 1, -2);
			var q = floatQ.LookRotation(dir, float3.Up);
			Near(Unit(dir), q * float3.Forward);
			var up = q * float3.Up;
			// The rotated up must be perpendicular to the view direction and must still point
			// toward world up (positive dot product).
			Assert.True(MathF.Abs(Dot(up, Unit(dir))) < Tol);
			Assert.True(Dot(up, float3.Up) > 0);

			// up parallel to forward still gives a rotation that looks the right way
			var straightUp = floatQ.LookRotation(new float3(0, 3, 0), float3.Up);
			Assert.True(straightUp.IsValid);
			Near(float3.Up, straightUp * float3.Forward);
		}

		[Fact]
		public void Product_AppliesRightOperandFirst_AndInvertedUndoes()
		{
			var a = floatQ.AxisAngle(new float3(1, 2, 0.5f), 70f);
			var b = floatQ.AxisAngle(new float3(-0.3f, 1, 1), 130f);
			var v = new float3(2, -1, 0.5f);
			// Applying b then a matches the product a * b, so the right operand acts first.
			Near(a * (b * v), (a * b) * v);
			Near(v, a.Inverted * (a * v));
			Assert.True((a * a.Inverted).IsIdentity);
		}

		[Fact]
		public void PointTimesRotation_RotatesLikeRotationTimesPoint()
		{
			var q = floatQ.FromToRotation(new float3(0, 0, 1), float3.Up);
			var p = new float3(1, 2, 3);
			// p * q must rotate like q * p; it is not the inverse rotation.
			Near(q * p, p * q);
		}

		[Fact]
		public void PackSmallest3_DropsLargestComponentAndDecodesBack()
		{
			// After normalizing, y (-0.7) has the largest magnitude, so index 1 is dropped;
			// packed.w holds index / 3, and 1/3 times 3 rounds back to 1.
			var q = new floatQ(0.1f, -0.7f, 0.2f, 0.6782f).Normalized;
			var packed = q.PackSmallest3();
			int index = (int)MathF.Round(packed.w * 3);
			Assert.Equal(1, index);
			// The three kept components lie within ±1/√2 because the largest was dropped; decoding
			// undoes their mapping into [0, 1] by subtracting 0.5 and scaling by 2/√2.
			var rest = new[] { packed.x, packed.y, packed.z }.Select(p => (p - 0.5f) * 2f / MathF.Sqrt(2f)).ToArray();
			// The dropped component is recovered from unit length and reinserted at index 1.
			var largest = MathF.Sqrt(1 - rest.Sum(c => c * c));
			var decoded = new floatQ(rest[0], largest, rest[1], rest[2]);
			// the sign of the largest component was made positive, so the decoded value is -q
			var nq = -q;
			Assert.True(MathF.Abs(decoded.x - nq.x) < 2e-3f && MathF.Abs(decoded.y - nq.y) < 2e-3f
				&& MathF.Abs(decoded.z - nq.z) < 2e-3f && MathF.Abs(decoded.w - nq.w) < 2e-3f, $"{decoded} vs {nq}");
			// Every stored lane must lie in [0, 1].
			Assert.All(new[] { packed.x, packed.y, packed.z }, p => Assert.InRange(p, 0f, 1f));
		}

		// ---------------- floatQ text / binary / renderer ----------------

		[Fact]
		public void FloatQ_TextRoundTrip_AndMalformedRejected()
		{
			var q = floatQ.Euler(10f, 20f, 30f);
			// Equals after a ToString and Parse round trip requires the text to keep the value
			// exactly.
			Assert.True(q.Equals(floatQ.Parse(q.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture)));
			Assert.True(RobustParser.TryParse(q.ToString(), out floatQ parsed));
			Assert.True(q.Equals(parsed));
			Assert.False(floatQ.TryParse("[1; 2; x; 4]", NumberStyles.Float, CultureInfo.InvariantCulture, out _));
		}

		[Fact]
		public void FloatQ_BinaryRoundTrip()
		{
			var q = floatQ.AxisAngle(new float3(1, 1, 0), 33f);
			var ms = new MemoryStream();
			var bw = new BinaryWriter(ms);
			// The static call passing q by ref must write the same bytes as the extension call
			// below it.
			FloatQExtensions.Write(bw, ref q); // the animation tracks' call form
			bw.Write(-q);
			ms.Position = 0;
			var br = new BinaryReader(ms);
			// Two quaternions of four 4-byte floats give 32 bytes.
			Assert.Equal(16 * 2, ms.Length);
			Assert.Equal(q, br.ReadSingleQ());
			Assert.Equal(-q, FloatQExtensions.ReadSingleQ(br));
		}

		[Fact]
		public void Transform_ConvertsToAndFromRenderTransform()
		{
			var t = new Transform(new float3(1, 2, 3), floatQ.Euler(5f, 6f, 7f), new float3(2, 2, 2));
			// Implicit conversion to RenderTransform and back must keep position exactly and
			// rotation under Equals.
			RenderTransform rt = t;
			Assert.Equal(t.rotation.w, rt.rotation.w);
			Transform back = rt;
			Assert.True(t.rotation.Equals(back.rotation));
			Assert.Equal(t.position, back.position);
		}

		// ---------------- matrices ----------------

		static readonly float3x3 A3 = new float3x3(1, 2, 3, 4, 5, 6, 7, 8, 10);
		static readonly float3x3 B3 = new float3x3(-1, 0, 2, 3, 1, -2, 0.5f, 4, 1);

		[Fact]
		public void Matrix_MultiplyTransposeAndIndexer_AreRowMajor()
		{
			var p = A3 * B3;
			// Row-major: entry [0,0] is row (1, 2, 3) of A3 dotted with column (-1, 3, 0.5) of B3,
			// -1 + 6 + 1.5 = 6.5.
			Assert.Equal(new float3x3(6.5f, 14, 1, 14, 29, 4, 22, 48, 8), p);
			// (AB)ᵀ = BᵀAᵀ holds only if Transposed swaps rows and columns consistently with the
			// multiply.
			Assert.Equal(p.Transposed, B3.Transposed * A3.Transposed);
			Assert.Equal(A3, A3 * float3x3.Identity);
			// [1, 2] is row 1, column 2 of A3, which holds 6.
			Assert.Equal(6f, A3[1, 2]);
			// Flat index 7 is row 2 × 3 + column 1, so GetElement matches the indexer in row-major
			// order.
			Assert.Equal(A3[2, 1], A3.GetElement(7));
			Assert.Equal(new float2x2(4, 6, 8, 10), new float2x2(1, 2, 3, 4) + new float2x2(3, 4, 5, 6));
			Assert.Equal(new double4x4(2, 0, 0, 0, 0, 2, 0, 0, 0, 0, 2, 0, 0, 0, 0, 2), double4x4.Identity * 2.0);
			// Row 3 is outside a 3x3 matrix, and the indexer throws instead of wrapping or
			// returning zero.
			Assert.Throws<IndexOutOfRangeException>(() => A3[3, 0]);
		}

		[Fact]
		public void TransformPoint3x4_RotatesScalesAndTranslates()
		{
			// 90° about Z, scale 2, then translation (10, 20, 30) held in column 3
			var m = new float4x4(
				0, -2, 0, 10,
				2, 0, 0, 20,
				0, 0, 2, 30,
				0, 0, 0, 1);
			// (1, 2, 3) gives x = -2·2 + 10 = 6, y = 2·1 + 20 = 22, z = 2·3 + 30 = 36.
			Near(new float3(10 - 4, 20 + 2, 30 + 6), m.TransformPoint3x4(new float3(1, 2, 3)));
			Near(new float3(1, 2, 3), float4x4.Identity.TransformPoint3x4(new float3(1, 2, 3)));
		}

		[Fact]
		public void RowVectorTimesFloat3x3_TakesColumns()
		{
			// The LogLuv encode matrix of Bitmap.EncodeLogLUV: its middle column gives luminance.
			var m = new float3x3(0.2209f, 0.339f, 0.4184f, 0.1138f, 0.678f, 0.7319f, 0.0102f, 0.113f, 0.2969f);
			// Each result component is the vector dotted with one column, so (1, 0, 0) picks out
			// row 0.
			Near(new float3(0.2209f, 0.339f, 0.4184f), new float3(1, 0, 0) * m);
			// (1, 1, 1) sums the rows: 0.2209 + 0.1138 + 0.0102 = 0.3449, and likewise 1.13 and
			// 1.4472.
			Near(new float3(0.3449f, 1.13f, 1.4472f), new float3(1, 1, 1) * m);
		}

		[Fact]
		public void Matrix_TextRoundTrip_AndMalformedRejected()
		{
			var m = new float4x4(1.5f, -2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16.25f);
			Assert.Equal(m, float4x4.Parse(m.ToString()));
			// German formatting uses a comma decimal mark; writing and parsing with the same
			// culture must still round-trip.
			Assert.True(float4x4.TryParse(m.ToString(CultureInfo.GetCultureInfo("de-DE")), NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out var de));
			Assert.Equal(m, de);
			Assert.True(RobustParser.TryParse(A3.ToString(), out float3x3 robust));
			Assert.Equal(A3, robust);
			// 1e-300 checks that double text keeps values near the bottom of the double range.
			var d = new double2x2(0.1, 1e-300, -3, 4);
			Assert.Equal(d, double2x2.Parse(d.ToString()));

			// Eight values are one short for a 3x3 matrix, so parsing fails.
			Assert.False(float3x3.TryParse("[1; 2; 3; 4; 5; 6; 7; 8]", NumberStyles.Float, CultureInfo.InvariantCulture, out _));
			Assert.False(float2x2.TryParse("[1; two; 3; 4]", NumberStyles.Float, CultureInfo.InvariantCulture, out var bad));
			// A failed TryParse leaves the out value at default.
			Assert.Equal(default, bad);
			Assert.Throws<FormatException>(() => double3x3.Parse("[1; 2]"));
		}

		[Fact]
		public void Matrix_BinaryRoundTrip()
		{
			var f = new float4x4(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16);
			var d = new double3x3(1.25, -2, 3, 4, 5, 6, 7, 8, 9.5);
			var ms = new MemoryStream();
			var bw = new BinaryWriter(ms);
			Float4x4Extensions.Write(bw, ref f); // MeshX's call form
			bw.Write(d);
			bw.Write(new float2x2(1, 2, 3, 4));
			// float4x4 is 16 × 4 = 64 bytes, double3x3 is 9 × 8 = 72, float2x2 is 4 × 4 = 16.
			Assert.Equal(64 + 72 + 16, ms.Length);
			ms.Position = 0;
			var br = new BinaryReader(ms);
			Assert.Equal(f, br.Read4x4MatrixSingle());
			Assert.Equal(d, Double3x3Extensions.Read3x3MatrixDouble(br));
			Assert.Equal(new float2x2(1, 2, 3, 4), br.Read2x2MatrixSingle());
		}
	}
}
