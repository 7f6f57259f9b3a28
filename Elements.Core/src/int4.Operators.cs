using System;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// The second half of the int4 core: the remaining division overloads, remainder, bitwise
	/// operators, equality, per-component comparisons and conversions.
	/// </summary>
	public readonly partial struct int4
	{
		/// <summary>
		/// The vector converted to float4 and scaled to unit length. An int4 cannot hold a unit
		/// vector, so the result is a float4.
		/// </summary>
		[JsonIgnore]
		public float4 Normalized => ((float4)this).Normalized;

		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(double n, in int4 v) { return new double4(n / v.x, n / v.y, n / v.z, n / v.w); }

		/// <summary>
		/// Integer division truncates toward zero, e.g. (7, -7, 9, 1) / 2 gives (3, -3, 4, 0). A
		/// zero divisor throws DivideByZeroException, here and in every integer-typed / and % below.
		/// An unsigned or long operand widens both sides to long and gives a long4, so a uint
		/// divisor above int.MaxValue keeps its value.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator /(in int4 v, byte n) { return new long4((long)v.x / (long)n, (long)v.y / (long)n, (long)v.z / (long)n, (long)v.w / (long)n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator /(byte n, in int4 v) { return new long4((long)n / (long)v.x, (long)n / (long)v.y, (long)n / (long)v.z, (long)n / (long)v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator /(in int4 v, sbyte n) { return new int4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator /(sbyte n, in int4 v) { return new int4(n / v.x, n / v.y, n / v.z, n / v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator /(in int4 v, ushort n) { return new long4((long)v.x / (long)n, (long)v.y / (long)n, (long)v.z / (long)n, (long)v.w / (long)n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator /(ushort n, in int4 v) { return new long4((long)n / (long)v.x, (long)n / (long)v.y, (long)n / (long)v.z, (long)n / (long)v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator /(in int4 v, short n) { return new int4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator /(short n, in int4 v) { return new int4(n / v.x, n / v.y, n / v.z, n / v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator /(in int4 v, int n) { return new int4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator /(int n, in int4 v) { return new int4(n / v.x, n / v.y, n / v.z, n / v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator /(in int4 v, uint n) { return new long4((long)v.x / (long)n, (long)v.y / (long)n, (long)v.z / (long)n, (long)v.w / (long)n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator /(uint n, in int4 v) { return new long4((long)n / (long)v.x, (long)n / (long)v.y, (long)n / (long)v.z, (long)n / (long)v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator /(in int4 v, long n) { return new long4((long)v.x / n, (long)v.y / n, (long)v.z / n, (long)v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator /(long n, in int4 v) { return new long4(n / (long)v.x, n / (long)v.y, n / (long)v.z, n / (long)v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator /(in int4 v, ulong n) { return new long4((long)v.x / (long)n, (long)v.y / (long)n, (long)v.z / (long)n, (long)v.w / (long)n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator /(ulong n, in int4 v) { return new long4((long)n / (long)v.x, (long)n / (long)v.y, (long)n / (long)v.z, (long)n / (long)v.w); }

		/// <summary>
		/// The remainder takes the sign of the dividend: (7, -7, 7, -7) % (2, 2, -2, -2) gives (1,
		/// -1, 1, -1). Any zero component in b throws DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator %(in int4 a, in int4 b) { return new int4(a.x % b.x, a.y % b.y, a.z % b.z, a.w % b.w); }
		/// <summary>
		/// The same as operator %; the ref arguments are only read.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 Modulo(ref int4 a, ref int4 b) { return new int4(a.x % b.x, a.y % b.y, a.z % b.z, a.w % b.w); }
		/// <summary>
		/// A floating-point operand gives a floating-point remainder; a zero n gives NaN rather
		/// than throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(in int4 v, float n) { return new float4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(float n, in int4 v) { return new float4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(in int4 v, double n) { return new double4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(double n, in int4 v) { return new double4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator %(in int4 v, byte n) { return new long4((long)v.x % (long)n, (long)v.y % (long)n, (long)v.z % (long)n, (long)v.w % (long)n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator %(byte n, in int4 v) { return new long4((long)n % (long)v.x, (long)n % (long)v.y, (long)n % (long)v.z, (long)n % (long)v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator %(in int4 v, sbyte n) { return new int4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator %(sbyte n, in int4 v) { return new int4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator %(in int4 v, ushort n) { return new long4((long)v.x % (long)n, (long)v.y % (long)n, (long)v.z % (long)n, (long)v.w % (long)n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator %(ushort n, in int4 v) { return new long4((long)n % (long)v.x, (long)n % (long)v.y, (long)n % (long)v.z, (long)n % (long)v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator %(in int4 v, short n) { return new int4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator %(short n, in int4 v) { return new int4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator %(in int4 v, int n) { return new int4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator %(int n, in int4 v) { return new int4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator %(in int4 v, uint n) { return new long4((long)v.x % (long)n, (long)v.y % (long)n, (long)v.z % (long)n, (long)v.w % (long)n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator %(uint n, in int4 v) { return new long4((long)n % (long)v.x, (long)n % (long)v.y, (long)n % (long)v.z, (long)n % (long)v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator %(in int4 v, long n) { return new long4((long)v.x % n, (long)v.y % n, (long)v.z % n, (long)v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator %(long n, in int4 v) { return new long4(n % (long)v.x, n % (long)v.y, n % (long)v.z, n % (long)v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator %(in int4 v, ulong n) { return new long4((long)v.x % (long)n, (long)v.y % (long)n, (long)v.z % (long)n, (long)v.w % (long)n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator %(ulong n, in int4 v) { return new long4((long)n % (long)v.x, (long)n % (long)v.y, (long)n % (long)v.z, (long)n % (long)v.w); }

		/// <summary>
		/// Bitwise operators work on the two's complement bits of each component, e.g. (-1, 6, 0,
		/// 5) &amp; 3 gives (3, 2, 0, 1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator &(in int4 a, in int4 b) { return new int4(a.x & b.x, a.y & b.y, a.z & b.z, a.w & b.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 And(ref int4 a, ref int4 b) { return new int4(a.x & b.x, a.y & b.y, a.z & b.z, a.w & b.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator &(in int4 v, int n) { return new int4(v.x & n, v.y & n, v.z & n, v.w & n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator &(int n, in int4 v) { return new int4(n & v.x, n & v.y, n & v.z, n & v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator |(in int4 a, in int4 b) { return new int4(a.x | b.x, a.y | b.y, a.z | b.z, a.w | b.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 Or(ref int4 a, ref int4 b) { return new int4(a.x | b.x, a.y | b.y, a.z | b.z, a.w | b.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator |(in int4 v, int n) { return new int4(v.x | n, v.y | n, v.z | n, v.w | n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator |(int n, in int4 v) { return new int4(n | v.x, n | v.y, n | v.z, n | v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator ^(in int4 a, in int4 b) { return new int4(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z, a.w ^ b.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 Xor(ref int4 a, ref int4 b) { return new int4(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z, a.w ^ b.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator ^(in int4 v, int n) { return new int4(v.x ^ n, v.y ^ n, v.z ^ n, v.w ^ n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator ^(int n, in int4 v) { return new int4(n ^ v.x, n ^ v.y, n ^ v.z, n ^ v.w); }
		/// <summary>
		/// The shift is arithmetic: the sign bit is copied in, so -8 &gt;&gt; 1 gives -4. Only
		/// the low 5 bits of n are used, so a shift by 33 shifts by 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator >>(in int4 v, int n) { return new int4(v.x >> n, v.y >> n, v.z >> n, v.w >> n); }
		/// <summary>
		/// Bits shifted past bit 31 are lost, e.g. 0x40000000 &lt;&lt; 1 gives int.MinValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator <<(in int4 v, int n) { return new int4(v.x << n, v.y << n, v.z << n, v.w << n); }

		/// <summary>
		/// A boxed vector of another type, such as uint4, is never equal, even with matching values.
		/// </summary>
		public override bool Equals(object other) => other is int4 o && Equals(o);

		public bool Equals(int4 other) => x == other.x && y == other.y && z == other.z && w == other.w;

		/// <summary>
		/// This reads the same four fields as Equals, so equal vectors always hash equally. The
		/// multiply wraps instead of throwing.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				var hashCode = x;
				hashCode = (hashCode * 397) ^ y;
				hashCode = (hashCode * 397) ^ z;
				hashCode = (hashCode * 397) ^ w;
				return hashCode;
			}
		}

		/// <summary>
		/// The vector-to-vector == and != return one bool for the whole vector; != is its exact
		/// negation.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool operator ==(in int4 a, in int4 b) { return a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w; }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool operator !=(in int4 a, in int4 b) { return a.x != b.x || a.y != b.y || a.z != b.z || a.w != b.w; }

		/// <summary>
		/// Comparing with a scalar is done per component and gives a bool4, e.g. (1, 2, 1, 3) == 1
		/// gives (true, false, true, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator ==(int4 v, int n) { return new bool4(v.x == n, v.y == n, v.z == n, v.w == n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator !=(int4 v, int n) { return new bool4(v.x != n, v.y != n, v.z != n, v.w != n); }

		/// <summary>
		/// Ordering is per component, so a &gt; b and a &lt; b can hold in different components at
		/// once: (1, 5, 0, 0) against (2, 3, 0, 0) has x less and y greater.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator >(int4 v, int n) { return new bool4(v.x > n, v.y > n, v.z > n, v.w > n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator <(int4 v, int n) { return new bool4(v.x < n, v.y < n, v.z < n, v.w < n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator >(int4 a, int4 b) { return new bool4(a.x > b.x, a.y > b.y, a.z > b.z, a.w > b.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator <(int4 a, int4 b) { return new bool4(a.x < b.x, a.y < b.y, a.z < b.z, a.w < b.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator >=(int4 v, int n) { return new bool4(v.x >= n, v.y >= n, v.z >= n, v.w >= n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator <=(int4 v, int n) { return new bool4(v.x <= n, v.y <= n, v.z <= n, v.w <= n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator >=(int4 a, int4 b) { return new bool4(a.x >= b.x, a.y >= b.y, a.z >= b.z, a.w >= b.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator <=(int4 a, int4 b) { return new bool4(a.x <= b.x, a.y <= b.y, a.z <= b.z, a.w <= b.w); }

		/// <summary>
		/// Fractions are truncated toward zero, e.g. -2.9 becomes -2. Values outside the int range
		/// and NaN give an unspecified result.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int4(in float4 v) { return new int4((int)v.x, (int)v.y, (int)v.z, (int)v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int4(in double4 v) { return new int4((int)v.x, (int)v.y, (int)v.z, (int)v.w); }
		/// <summary>
		/// These are implicit because every byte, sbyte, ushort and short fits in an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator int4(in byte4 v) { return new int4((int)v.x, (int)v.y, (int)v.z, (int)v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator int4(in sbyte4 v) { return new int4((int)v.x, (int)v.y, (int)v.z, (int)v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator int4(in ushort4 v) { return new int4((int)v.x, (int)v.y, (int)v.z, (int)v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator int4(in short4 v) { return new int4((int)v.x, (int)v.y, (int)v.z, (int)v.w); }
		/// <summary>
		/// Only the low 32 bits of each component are kept, so values past the int range wrap, e.g.
		/// uint 4294967295 becomes -1.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int4(in uint4 v) { return new int4((int)v.x, (int)v.y, (int)v.z, (int)v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int4(in long4 v) { return new int4((int)v.x, (int)v.y, (int)v.z, (int)v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int4(in ulong4 v) { return new int4((int)v.x, (int)v.y, (int)v.z, (int)v.w); }
		/// <summary>
		/// Drops z and w.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int2(in int4 v) { return new int2(v.x, v.y); }
		/// <summary>
		/// Drops w.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int3(in int4 v) { return new int3(v.x, v.y, v.z); }
	}
}
