/*
 * Element-wise arithmetic, bitwise, comparison, conversion and swizzle members for a readonly
 * four-component vector of 64-bit signed integers. Each operator applies one scalar operation to
 * x, y, z and w separately and returns a new vector, so arguments passed with in or ref are only
 * read. Integer scalars of any width are widened to long first, with unsigned ones zero-extended,
 * while float and double operands change the result to float4 or double4. Whole-vector == and !=
 * return a single bool, but comparisons against a scalar and orderings between vectors return a
 * per-component bool4 mask. Swizzle properties copy chosen components, or zero, into new long2 or
 * long3 values.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	public readonly partial struct long4 : IVector<long>, IVector, IEquatable<long4>, IFormattable, INumericVector
	{
		#region Operators

		/// <summary>
		/// Divides a byte scalar by each component. The double cast zero-extends n to long, so 200
		/// stays 200. With v = (7, -3, 50, 1) the result is (28, -66, 4, 200), because long
		/// division truncates toward zero. A zero component in v throws DivideByZeroException, as
		/// integer division does in C#.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator /(byte n, in long4 v ) { return new long4( (long)(ulong)n / v.x, (long)(ulong)n / v.y, (long)(ulong)n / v.z, (long)(ulong)n / v.w ); }
		/// <summary>
		/// The sbyte divisor is sign-extended to long, so dividing (9, -9, 4, 0) by -2 gives (-4,
		/// 4, -2, 0). A zero n throws DivideByZeroException.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator /(in long4 v, sbyte n ) { return new long4( v.x / n, v.y / n, v.z / n, v.w / n ); }
		/// <summary>
		/// Here the scalar is the dividend and every component is a divisor, so a zero in any of x,
		/// y, z or w throws. The result is n / component, not component / n.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator /(sbyte n, in long4 v ) { return new long4( n / v.x, n / v.y, n / v.z, n / v.w ); }
		/// <summary>
		/// Casting through ulong before long zero-extends the unsigned divisor, so every ushort
		/// arrives as a positive long and each quotient keeps the sign of its component.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator /(in long4 v, ushort n ) { return new long4( v.x / (long)(ulong)n, v.y / (long)(ulong)n, v.z / (long)(ulong)n, v.w / (long)(ulong)n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator /(ushort n, in long4 v ) { return new long4( (long)(ulong)n / v.x, (long)(ulong)n / v.y, (long)(ulong)n / v.z, (long)(ulong)n / v.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator /(in long4 v, short n ) { return new long4( v.x / n, v.y / n, v.z / n, v.w / n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator /(short n, in long4 v ) { return new long4( n / v.x, n / v.y, n / v.z, n / v.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator /(in long4 v, int n ) { return new long4( v.x / n, v.y / n, v.z / n, v.w / n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator /(int n, in long4 v ) { return new long4( n / v.x, n / v.y, n / v.z, n / v.w ); }
		/// <summary>
		/// The uint divisor is widened the same way, so 4294967295u stays 4294967295 rather than
		/// becoming -1. Any component smaller in magnitude than n yields 0.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator /(in long4 v, uint n ) { return new long4( v.x / (long)(ulong)n, v.y / (long)(ulong)n, v.z / (long)(ulong)n, v.w / (long)(ulong)n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator /(uint n, in long4 v ) { return new long4( (long)(ulong)n / v.x, (long)(ulong)n / v.y, (long)(ulong)n / v.z, (long)(ulong)n / v.w ); }
		/// <summary>
		/// With a long divisor, long.MinValue / -1 has no representable result and throws
		/// OverflowException instead of wrapping.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator /(in long4 v, long n ) { return new long4( v.x / n, v.y / n, v.z / n, v.w / n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator /(long n, in long4 v ) { return new long4( n / v.x, n / v.y, n / v.z, n / v.w ); }
		/// <summary>
		/// The ulong divisor is cast straight to long, which keeps the bit pattern in an unchecked
		/// context. Values up to long.MaxValue are unchanged, but ulong.MaxValue becomes -1 and so
		/// negates each component.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator /(in long4 v, ulong n ) { return new long4( v.x / (long)n, v.y / (long)n, v.z / (long)n, v.w / (long)n ); }
		/// <summary>
		/// The same reinterpretation applies to a ulong dividend: 9223372036854775808 becomes
		/// long.MinValue before it is divided by each component.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator /(ulong n, in long4 v ) { return new long4( (long)n / v.x, (long)n / v.y, (long)n / v.z, (long)n / v.w ); }

		/// <summary>
		/// Component-wise remainder with C# rules, where the sign follows the dividend: (-7, 7, -7,
		/// 7) % (3, 3, -3, -3) gives (-1, 1, -1, 1). A zero in b throws DivideByZeroException.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(in long4 a, in long4 b ) { return new long4( a.x % b.x, a.y % b.y, a.z % b.z, a.w % b.w ); }
		/// <summary>
		/// Gives the same result as the % operator on two vectors. The ref parameters are only
		/// read, so neither argument changes, but callers must pass assignable variables rather
		/// than expressions.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 Modulo(ref long4 a, ref long4 b ) { return new long4( a.x % b.x, a.y % b.y, a.z % b.z, a.w % b.w ); }

		/// <summary>
		/// Each long component converts implicitly to float before the remainder is taken, so
		/// magnitudes above 2^24 can lose low bits: 16777217 is read as 16777216. A floating-point
		/// remainder by zero gives NaN instead of throwing.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static float4 operator %(in long4 v, float n ) { return new float4( v.x % n, v.y % n, v.z % n, v.w % n ); }
		/// <summary>
		/// The float is the dividend here. A zero component gives NaN in that lane only, and the
		/// other three lanes are still computed.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static float4 operator %(float n, in long4 v ) { return new float4( n % v.x, n % v.y, n % v.z, n % v.w ); }
		/// <summary>
		/// Converting to double keeps every long exact up to 2^53 in magnitude; beyond that the
		/// component is rounded before the remainder. A zero n gives NaN rather than an exception.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static double4 operator %(in long4 v, double n ) { return new double4( v.x % n, v.y % n, v.z % n, v.w % n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static double4 operator %(double n, in long4 v ) { return new double4( n % v.x, n % v.y, n % v.z, n % v.w ); }
		/// <summary>
		/// The byte divisor is zero-extended to long, and each remainder takes the sign of its
		/// component, so -10 % 4 gives -2.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(in long4 v, byte n ) { return new long4( v.x % (long)(ulong)n, v.y % (long)(ulong)n, v.z % (long)(ulong)n, v.w % (long)(ulong)n ); }
		/// <summary>
		/// The byte is the dividend, so results are never negative: 10 % (3, -3, 4, 11) gives (1,
		/// 1, 2, 10). Any zero component throws.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(byte n, in long4 v ) { return new long4( (long)(ulong)n % v.x, (long)(ulong)n % v.y, (long)(ulong)n % v.z, (long)(ulong)n % v.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(in long4 v, sbyte n ) { return new long4( v.x % n, v.y % n, v.z % n, v.w % n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(sbyte n, in long4 v ) { return new long4( n % v.x, n % v.y, n % v.z, n % v.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(in long4 v, ushort n ) { return new long4( v.x % (long)(ulong)n, v.y % (long)(ulong)n, v.z % (long)(ulong)n, v.w % (long)(ulong)n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(ushort n, in long4 v ) { return new long4( (long)(ulong)n % v.x, (long)(ulong)n % v.y, (long)(ulong)n % v.z, (long)(ulong)n % v.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(in long4 v, short n ) { return new long4( v.x % n, v.y % n, v.z % n, v.w % n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(short n, in long4 v ) { return new long4( n % v.x, n % v.y, n % v.z, n % v.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(in long4 v, int n ) { return new long4( v.x % n, v.y % n, v.z % n, v.w % n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(int n, in long4 v ) { return new long4( n % v.x, n % v.y, n % v.z, n % v.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(in long4 v, uint n ) { return new long4( v.x % (long)(ulong)n, v.y % (long)(ulong)n, v.z % (long)(ulong)n, v.w % (long)(ulong)n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(uint n, in long4 v ) { return new long4( (long)(ulong)n % v.x, (long)(ulong)n % v.y, (long)(ulong)n % v.z, (long)(ulong)n % v.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(in long4 v, long n ) { return new long4( v.x % n, v.y % n, v.z % n, v.w % n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(long n, in long4 v ) { return new long4( n % v.x, n % v.y, n % v.z, n % v.w ); }
		/// <summary>
		/// As with division, the ulong divisor is reinterpreted as long, so a divisor such as
		/// ulong.MaxValue acts as -1.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(in long4 v, ulong n ) { return new long4( v.x % (long)n, v.y % (long)n, v.z % (long)n, v.w % (long)n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator %(ulong n, in long4 v ) { return new long4( (long)n % v.x, (long)n % v.y, (long)n % v.z, (long)n % v.w ); }

		/// <summary>
		/// Bitwise AND per component. A mask such as (0xFF, 0xFF, 0, -1) keeps the low byte of x
		/// and y, clears z and leaves w unchanged.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator &(in long4 a, in long4 b ) { return new long4( a.x & b.x, a.y & b.y, a.z & b.z, a.w & b.w ); }
		/// <summary>
		/// Named counterpart of &amp; that takes ref parameters. It reads both vectors and returns
		/// a new one without writing to either.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 And(ref long4 a, ref long4 b ) { return new long4( a.x & b.x, a.y & b.y, a.z & b.z, a.w & b.w ); }
		/// <summary>
		/// The scalar is applied to all four lanes, so v &amp; 1 gives 1 for odd components and 0
		/// for even ones. This holds for negative values too, since two's complement keeps the low
		/// bit.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator &(in long4 v, long n ) { return new long4( v.x & n, v.y & n, v.z & n, v.w & n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator &(long n, in long4 v ) { return new long4( n & v.x, n & v.y, n & v.z, n & v.w ); }

		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator |(in long4 a, in long4 b ) { return new long4( a.x | b.x, a.y | b.y, a.z | b.z, a.w | b.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 Or(ref long4 a, ref long4 b ) { return new long4( a.x | b.x, a.y | b.y, a.z | b.z, a.w | b.w ); }
		/// <summary>
		/// A scalar OR sets the same bits in every component, and v | 0 returns v unchanged.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator |(in long4 v, long n ) { return new long4( v.x | n, v.y | n, v.z | n, v.w | n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator |(long n, in long4 v ) { return new long4( n | v.x, n | v.y, n | v.z, n | v.w ); }

		/// <summary>
		/// XOR of two vectors. a ^ a is all zeros and a ^ b ^ b gives back a; the scalar forms
		/// below follow the same rules.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator ^(in long4 a, in long4 b ) { return new long4( a.x ^ b.x, a.y ^ b.y, a.z ^ b.z, a.w ^ b.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 Xor(ref long4 a, ref long4 b ) { return new long4( a.x ^ b.x, a.y ^ b.y, a.z ^ b.z, a.w ^ b.w ); }
		/// <summary>
		/// XOR with -1 flips every bit, so each component c becomes -c - 1; for example, 5 becomes
		/// -6.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator ^(in long4 v, long n ) { return new long4( v.x ^ n, v.y ^ n, v.z ^ n, v.w ^ n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator ^(long n, in long4 v ) { return new long4( n ^ v.x, n ^ v.y, n ^ v.z, n ^ v.w ); }

		/// <summary>
		/// Arithmetic right shift: shifting a long copies in the sign bit, so -8 &gt;&gt; 1 gives
		/// -4 and -1 stays -1. C# masks the count to its low six bits, so n = 64 shifts by 0 and n
		/// = 65 shifts by 1.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator >>(in long4 v, int n ) { return new long4( v.x >> n, v.y >> n, v.z >> n, v.w >> n ); }

		/// <summary>
		/// Left shift drops bits pushed past bit 63 and can flip a component's sign; for example, 1
		/// &lt;&lt; 63 gives long.MinValue. The count is masked to six bits, as for &gt;&gt;.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static long4 operator <<(in long4 v, int n ) { return new long4( v.x << n, v.y << n, v.z << n, v.w << n ); }


		#endregion

		#region Equality

		/// <summary>
		/// Compares the vector with another object for equality.
		/// </summary>
		/// <param name="other">The other object to compare against.</param>
		/// <returns>True if the object is of the same type and equal to the vector.</returns>
		public override bool Equals(object other) => other is long4 && this.Equals((long4)other);
		/// <summary>
		/// Compares the vector with another vector for equality.
		/// </summary>
		/// <param name="other">The other vector to compare against.</param>
		/// <returns>True if the vectors are equal.</returns>
		public bool Equals(long4 other) => x == other.x && y == other.y && z == other.z && w == other.w;
		/// <summary>
		/// Gets the hashcode of the vector.
		/// </summary>
		/// <returns>The hashcode of the vector.</returns>
		public override int GetHashCode() => ((x.GetHashCode() * 397 ^ y.GetHashCode()) * 397 ^ z.GetHashCode()) * 397 ^ w.GetHashCode();
		/// <summary>
		/// Whole-vector equality returning one bool. It is true only when all four components
		/// match, which is the same answer Equals(long4) gives.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static bool operator ==(in long4 a, in long4 b ) { return a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w; }
		/// <summary>
		/// Becomes true as soon as any component differs, which makes it the exact negation of ==.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static bool operator !=(in long4 a, in long4 b ) { return a.x != b.x || a.y != b.y || a.z != b.z || a.w != b.w; }

		/// <summary>
		/// Comparing with a scalar returns a bool4 mask, not a bool: (1, 2, 1, 3) == 1 gives (true,
		/// false, true, false). So v == 1 and v == otherVector have different result types.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static bool4 operator ==(long4 v, long n ) { return new bool4( v.x == n, v.y == n, v.z == n, v.w == n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static bool4 operator !=(long4 v, long n ) { return new bool4( v.x != n, v.y != n, v.z != n, v.w != n ); }
		/// <summary>
		/// Each lane is compared on its own, so an ordering against a scalar gives a bool4 whose
		/// lanes can differ.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static bool4 operator >(long4 v, long n ) { return new bool4( v.x > n, v.y > n, v.z > n, v.w > n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static bool4 operator <(long4 v, long n ) { return new bool4( v.x < n, v.y < n, v.z < n, v.w < n ); }
		/// <summary>
		/// Ordering between vectors gives one result per component rather than a single verdict:
		/// (1, 5, 0, 0) &gt; (2, 4, 0, 0) gives (false, true, false, false).
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static bool4 operator >(long4 a, long4 b ) { return new bool4( a.x > b.x, a.y > b.y, a.z > b.z, a.w > b.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static bool4 operator <(long4 a, long4 b ) { return new bool4( a.x < b.x, a.y < b.y, a.z < b.z, a.w < b.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static bool4 operator >=(long4 v, long n ) { return new bool4( v.x >= n, v.y >= n, v.z >= n, v.w >= n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static bool4 operator <=(long4 v, long n ) { return new bool4( v.x <= n, v.y <= n, v.z <= n, v.w <= n ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static bool4 operator >=(long4 a, long4 b ) { return new bool4( a.x >= b.x, a.y >= b.y, a.z >= b.z, a.w >= b.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static bool4 operator <=(long4 a, long4 b ) { return new bool4( a.x <= b.x, a.y <= b.y, a.z <= b.z, a.w <= b.w ); }

		#endregion

		#region Conversion

		/// <summary>
		/// Explicit because converting float to long truncates toward zero and drops fractions:
		/// (2.9, -2.9, 0.5, 7) becomes (2, -2, 0, 7). NaN, infinities and values outside the long
		/// range give an unspecified result in an unchecked context.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static explicit operator long4(in float4 v ) { return new long4( (long)v.x, (long)v.y, (long)v.z, (long)v.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static explicit operator long4(in double4 v ) { return new long4( (long)v.x, (long)v.y, (long)v.z, (long)v.w ); }
		/// <summary>
		/// Implicit because every byte fits in a long. The same holds for the other narrower
		/// integer vectors that follow, so those conversions never lose information.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static implicit operator long4(in byte4 v ) { return new long4( (long)v.x, (long)v.y, (long)v.z, (long)v.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static implicit operator long4(in sbyte4 v ) { return new long4( (long)v.x, (long)v.y, (long)v.z, (long)v.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static implicit operator long4(in ushort4 v ) { return new long4( (long)v.x, (long)v.y, (long)v.z, (long)v.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static implicit operator long4(in short4 v ) { return new long4( (long)v.x, (long)v.y, (long)v.z, (long)v.w ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static implicit operator long4(in int4 v ) { return new long4( (long)v.x, (long)v.y, (long)v.z, (long)v.w ); }
		/// <summary>
		/// uint components are zero-extended, so 4294967295u becomes 4294967295, not -1.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static implicit operator long4(in uint4 v ) { return new long4( (long)v.x, (long)v.y, (long)v.z, (long)v.w ); }
		/// <summary>
		/// Explicit because ulong components above long.MaxValue keep their bits and become
		/// negative; for example, 9223372036854775808 becomes long.MinValue.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static explicit operator long4(in ulong4 v ) { return new long4( (long)v.x, (long)v.y, (long)v.z, (long)v.w ); }
		/// <summary>
		/// Keeps x and y and discards z and w, which is why this narrowing is explicit. The long3
		/// conversion below keeps x, y and z.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static explicit operator long2(in long4 v ) { return new long2( v.x, v.y ); }
		[MethodImpl( MethodImplOptions.AggressiveInlining )] public static explicit operator long3(in long4 v ) { return new long3( v.x, v.y, v.z ); }

		#endregion

		#region Swizzle Properties

		/// <summary>
		/// Swizzle getter: the letters name the source components in output order, so xx repeats x.
		/// Each read builds a new long2. DebuggerBrowsable hides these values from debugger views,
		/// and JsonIgnore keeps them out of System.Text.Json output.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 xx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( x, x ); }
		/// <summary>
		/// Swaps x and y: (1, 2, 3, 4).yx gives (2, 1).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 yx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 zx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 wx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( w, x ); }
		/// <summary>
		/// An underscore stands for the constant 0, so _x puts zero first and x second: (5, 6, 7,
		/// 8)._x gives (0, 5).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 _x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( 0L, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 xy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 yy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 zy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 wy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( w, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 _y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( 0L, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 xz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 yz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 zz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 wz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( w, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 _z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( 0L, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 xw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( x, w ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 yw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( y, w ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 zw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( z, w ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 ww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( w, w ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 _w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( 0L, w ); }
		/// <summary>
		/// A trailing underscore puts the zero second, so x_ of (5, 6, 7, 8) gives (5, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 x_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( x, 0L ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 y_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( y, 0L ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 z_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( z, 0L ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long2 w_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long2( w, 0L ); }

		/// <summary>
		/// Three-letter swizzles return long3 by the same naming rule; here x is copied into all
		/// three components.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )][JsonIgnore] public long3 xxx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long3( x, x, x ); }

		#endregion
	}
}
