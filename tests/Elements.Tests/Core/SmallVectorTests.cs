/*
 * Tests the small vector types over sbyte, byte, short, ushort and bool. Covered: element access,
 * swizzles, boolean logic and lane shifts, comparison masks and Mask, conversions that widen or
 * wrap, magnitude and averaging. Text output and parsing, including hex and failures, binary sizes
 * and JSON through both serializers round out the file. Each test checks results against values
 * worked out by hand.
 */
using System.Globalization;
using System.IO;
using Elements.Core;
using Xunit;

namespace Elements.Tests.Core
{
	public class SmallVectorTests
	{
		[Fact]
		public void ElementAccessReadsAndReplacesComponents()
		{
			var v = new short3(7, -2, 300);

			Assert.Equal(-2, v[1]);
			Assert.Equal(300, v.GetElement(Axis3D.Z));
			// Index 3 is past the last lane of short3, and reading it gives 0 instead of throwing.
			Assert.Equal((short)0, v[3]);
			// SetY returns a changed copy; the next check shows v itself keeps its old y.
			Assert.Equal(new short3(7, 9, 300), v.SetY(9));
			Assert.Equal(new short3(7, -2, 300), v);
			// xUnit's Throws requires the exact type, so SetComponent must throw plain Exception
			// here.
			Assert.Throws<Exception>(() => v.SetComponent(1, 3));
			Assert.Equal(new sbyte3(-128, -128, -128), sbyte3.MinValue);
			Assert.Equal(new byte4(255, 255, 255, 255), byte4.MaxValue);
			// Through the IVector interface the element comes back boxed as a short.
			Assert.Equal((short)300, ((IVector)v).GetBoxedElement(2));
			// Copies the element at index 1 (-2) into every lane.
			Assert.Equal(new short3(-2, -2, -2), v.GetWithAllElementsSetTo(1));
		}

		[Fact]
		public void SwizzlesReorderAndFillUnderscoresWithZero()
		{
			var b = new byte3(1, 2, 3);
			Assert.Equal(new byte3(3, 2, 1), b.zyx);
			// Each underscore in a swizzle name yields a zero lane: x, 0, z, 0 gives (1, 0, 3, 0).
			Assert.Equal(new byte4(1, 0, 3, 0), b.x_z_);

			Assert.Equal(new sbyte3(-4, 3, 0), new sbyte2(3, -4).yx_);
			Assert.Equal(new sbyte3(2, 3, 4), new sbyte4(1, 2, 3, 4).yzw);
			Assert.Equal(new short3(0, 4, 4), new short4(1, 2, 3, 4)._ww);
			Assert.Equal(new bool3(false, true, true), new bool3(true, false, false).yxx);
		}

		[Fact]
		public void BooleanVectorsCombineAndShift()
		{
			var a = new bool3(true, false, true);
			var b = new bool3(true, true, false);

			Assert.True(a.Any());
			Assert.False(a.All());
			Assert.True(new bool3().None());
			Assert.Equal(new bool3(true, false, false), a & b);
			Assert.Equal(new bool3(true, true, true), a | b);
			Assert.Equal(new bool3(false, true, false), !a);
			// Shifting moves lanes, not bits: >> 1 moves x into y, << 1 moves y into x, and the
			// emptied lane becomes false.
			Assert.Equal(new bool2(false, true), new bool2(true, false) >> 1);
			Assert.Equal(new bool2(true, false), new bool2(false, true) << 1);
		}

		[Fact]
		public void ComparisonsGiveMasksThatSelectComponents()
		{
			var v = new sbyte3(-5, 0, 9);

			bool3 positive = v > 0;
			Assert.Equal(new bool3(false, false, true), positive);
			Assert.Equal(new bool3(true, false, false), v < new sbyte3(0, 0, 9));
			Assert.Equal(new bool3(false, true, true), v >= new sbyte3(0, 0, 9));
			// Lanes where the mask is true keep their value (9); the others take 7.
			Assert.Equal(new sbyte3(7, 7, 9), v.Mask(positive, 7));
			// The replacement can be a vector: the non-positive lanes -1 and -2 take 1 and 2 from
			// it.
			Assert.Equal(new short3(1, 2, 300), new short3(-1, -2, 300).Mask(new short3(-1, -2, 300) > 0, new short3(1, 2, 3)));
			Assert.True(new ushort3(1, 2, 3) == new ushort3(1, 2, 3));
			Assert.True(new ushort3(1, 2, 3) != new ushort3(1, 2, 4));
		}

		[Fact]
		public void ConversionsWidenLosslesslyAndWrapWhenNarrowing()
		{
			var s = new sbyte3(-1, 2, -128);

			short3 widened = s;
			Assert.Equal(new short3(-1, 2, -128), widened);
			// Narrowing between signed and unsigned wraps: -1 becomes 255 and -128 becomes 128.
			Assert.Equal(new byte3(255, 2, 128), (byte3)s);
			// 200 - 256 = -56 and 255 - 256 = -1, while 127 fits unchanged.
			Assert.Equal(new sbyte3(-56, 127, -1), (sbyte3)new short3(200, 127, 255));
			// 65535 wraps to -1 and 70000 - 65536 = 4464.
			Assert.Equal(new short3(-1, 4464, 5), (short3)new int3(65535, 70000, 5));
			// Float to sbyte drops the fraction toward zero: 2.9 → 2, -2.9 → -2, 0.5 → 0.
			Assert.Equal(new sbyte3(2, -2, 0), (sbyte3)new float3(2.9f, -2.9f, 0.5f));
			Assert.Equal(new ushort3(65535, 2, 3), (ushort3)new short3(-1, 2, 3));

			// Widening to more lanes fills the new lane with zero.
			sbyte3 fromTwo = new sbyte2(5, -6);
			Assert.Equal(new sbyte3(5, -6, 0), fromTwo);
			sbyte4 toFour = s;
			Assert.Equal(new sbyte4(-1, 2, -128, 0), toFour);
			Assert.Equal(new short2(1, 2), (short2)new short3(1, 2, 3));
			Assert.Equal(new short3(1, 2, 3), (short3)new short4(1, 2, 3, 4));
			Assert.Equal(new float3(-1f, 2f, -128f), (float3)s);
		}

		[Fact]
		public void MagnitudeNormalizedAndAveraging()
		{
			var v = new short3(3, -4, 0);

			Assert.Equal(25f, v.SqrMagnitude);
			Assert.Equal(5f, v.Magnitude, 5);
			// Normalizing an integer vector gives a float3: (3, -4, 0) / 5 = (0.6, -0.8, 0).
			float3 n = v.Normalized;
			Assert.Equal(0.6f, n.x, 5);
			Assert.Equal(-0.8f, n.y, 5);
			// Through INumericVector the float type matches the lane count: float3 for short3,
			// float2 for byte2.
			Assert.IsType<float3>(((INumericVector)v).Normalized);
			Assert.IsType<float2>(((INumericVector)new byte2(3, 4)).Normalized);
			// The mean of -1, -3, -3 is -7/3 ≈ -2.33, which becomes -2 in every lane.
			Assert.Equal(new sbyte3(-2, -2, -2), new sbyte3(-1, -3, -3).GetWithElementsAveraged());
		}

		[Fact]
		public void TextRoundTrips()
		{
			var s = new sbyte3(-1, 2, -128);
			string text = s.ToString();

			Assert.Equal("[-1; 2; -128]", text);
			Assert.Equal(s, sbyte3.Parse(text));
			Assert.True(sbyte3.TryParse(text, out var back));
			Assert.Equal(s, back);
			// Each element gets a (sbyte) cast, and negative values are also wrapped in
			// parentheses.
			Assert.Equal("new sbyte3((sbyte)(-1), (sbyte)2, (sbyte)(-128))", s.ToStringConstructor());
			// The format string applies to each element, so X2 gives two hex digits per lane
			// inside the usual brackets.
			Assert.Equal("[0A; FF; 10]", new short3(10, 255, 16).ToString("X2", CultureInfo.InvariantCulture));
			Assert.True(short3.TryParse("[0A; FF; 10]", NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var hex));
			Assert.Equal(new short3(10, 255, 16), hex);
			// Space-separated text without brackets is accepted too.
			Assert.Equal(new ushort3(1, 2, 3), ushort3.Parse("1 2 3"));
			Assert.True(bool2.TryParse(new bool2(true, false).ToString(), out var flags));
			Assert.Equal(new bool2(true, false), flags);
		}

		[Fact]
		public void MalformedTextIsRejected()
		{
			Assert.False(sbyte3.TryParse("[1; x; 3]", out var bad));
			// A failed TryParse sets the output to Zero.
			Assert.Equal(sbyte3.Zero, bad);
			// 300 does not fit in sbyte, so TryParse returns false instead of wrapping.
			Assert.False(sbyte3.TryParse("[1; 2; 300]", NumberStyles.Integer, CultureInfo.InvariantCulture, out _));
			Assert.False(short3.TryParse("[1; 2]", out _));
			Assert.False(short3.TryParse(null, out _));
			Assert.Throws<FormatException>(() => short3.Parse("[1; x; 3]", CultureInfo.InvariantCulture));
			// Out-of-range elements make Parse throw OverflowException, unlike the FormatException
			// for text that is not a number.
			Assert.Throws<OverflowException>(() => sbyte3.Parse("[1; 2; 300]"));
		}

		[Fact]
		public void BinaryWriteAndReadRoundTrip()
		{
			using var stream = new MemoryStream();
			using (var bw = new BinaryWriter(stream, System.Text.Encoding.UTF8, true))
			{
				bw.Write(new bool2(false, true));
				bw.Write(new bool3(true, false, true));
				bw.Write(new sbyte4(-1, 2, -128, 127));
				bw.Write(new short4(-300, 2, 3, 4));
				bw.Write(new ushort2(65535, 1));
			}
			// Both bool vectors take one byte each, so their lanes are packed into a byte; sbyte4
			// is 4, short4 8 and ushort2 4, 18 in all.
			Assert.Equal(1 + 1 + 4 + 8 + 4, stream.Length);

			stream.Position = 0;
			using var br = new BinaryReader(stream);
			Assert.Equal(new bool2(false, true), br.Read2D_Boolean());
			Assert.Equal(new bool3(true, false, true), br.Read3D_Boolean());
			Assert.Equal(new sbyte4(-1, 2, -128, 127), br.Read4D_SByte());
			Assert.Equal(new short4(-300, 2, 3, 4), br.Read4D_Int16());
			Assert.Equal(new ushort2(65535, 1), br.Read2D_UInt16());
		}

		[Fact]
		public void JsonRoundTripsThroughBothSerializers()
		{
			var v = new short3(1, -2, 300);

			string newtonsoft = Newtonsoft.Json.JsonConvert.SerializeObject(v);
			// The lanes serialize as lower-case x, y, z properties.
			Assert.Equal("{\"x\":1,\"y\":-2,\"z\":300}", newtonsoft);
			Assert.Equal(v, Newtonsoft.Json.JsonConvert.DeserializeObject<short3>(newtonsoft));

			string stj = System.Text.Json.JsonSerializer.Serialize(v);
			Assert.Equal("{\"x\":1,\"y\":-2,\"z\":300}", stj);
			Assert.Equal(v, System.Text.Json.JsonSerializer.Deserialize<short3>(stj));
		}
	}
}
