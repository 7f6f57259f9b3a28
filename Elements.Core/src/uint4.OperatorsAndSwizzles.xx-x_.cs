/*
 * Defines the uint4 vector's component-wise division, remainder, bitwise, shift, comparison and
 * conversion operators, plus read-only two-component swizzle properties. Every member reads the
 * four components and builds a fresh vector or bool without touching shared state, so calls can
 * run in any order. The result type follows the other operand. Signed integer scalars widen both
 * sides to long4 so signs survive, 64-bit unsigned ones widen to ulong4, smaller unsigned ones
 * stay in uint4, and float or double ones give float4 or double4. Comparisons against a scalar or
 * between ordered vectors yield a bool4 mask, while vector == and != yield one bool.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// A 4-dimensional vector of unsigned integers.
	/// </summary>
	public readonly partial struct uint4 : IVector<uint>, INumericVector
	{
		#region Operators
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static double4 operator /( double n, in uint4 v )
		{
			// Each uint converts to double without loss, so division follows IEEE rules and never
			// throws: 1.0 / (4, ...) gives 0.25 in x, a zero component gives infinity, and 0.0
			// over a zero component gives NaN.
			return new double4( n / v.x, n / v.y, n / v.z, n / v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator /( in uint4 v, byte n )
		{
			// The byte is promoted to uint and each quotient truncates, so (7, 8, 9, 10) / 2 gives
			// (3, 4, 4, 5); n == 0 throws DivideByZeroException.
			return new uint4( v.x / n, v.y / n, v.z / n, v.w / n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator /( byte n, in uint4 v )
		{
			// Integer division per component, so any zero component of v throws
			// DivideByZeroException; 200 / (3, ...) gives 66 in x.
			return new uint4( n / v.x, n / v.y, n / v.z, n / v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static long4 operator /( in uint4 v, sbyte n )
		{
			// Going through ulong zero-extends the component, so it stays non-negative as a long
			// before the signed division. A negative n then gives a negative quotient that
			// truncates toward zero, for example 10 / -3 = -3, which is why the result is long4.
			return new long4( ( long )( ulong )v.x / n, ( long )( ulong )v.y / n, ( long )( ulong )v.z / n, ( long )( ulong )v.w / n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static long4 operator /( sbyte n, in uint4 v )
		{
			// The scalar may be negative while the divisor is a non-negative long, so -7 / (2,
			// ...) gives -3 in x; a zero component throws.
			return new long4( n / ( long )( ulong )v.x, n / ( long )( ulong )v.y, n / ( long )( ulong )v.z, n / ( long )( ulong )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator /( in uint4 v, ushort n )
		{
			// The ushort widens to uint and the result stays unsigned; n == 0 throws.
			return new uint4( v.x / n, v.y / n, v.z / n, v.w / n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator /( ushort n, in uint4 v )
		{
			// Each quotient is at most 65535, so it always fits the uint components; a zero
			// component throws.
			return new uint4( n / v.x, n / v.y, n / v.z, n / v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static long4 operator /( in uint4 v, short n )
		{
			// This follows the sbyte case but with a 16-bit divisor: 100 / -7 truncates to -14.
			return new long4( ( long )( ulong )v.x / n, ( long )( ulong )v.y / n, ( long )( ulong )v.z / n, ( long )( ulong )v.w / n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static long4 operator /( short n, in uint4 v )
		{
			// A negative short scalar over a non-negative component keeps its sign, for example
			// -32768 / (3, ...) gives -10922 in x.
			return new long4( n / ( long )( ulong )v.x, n / ( long )( ulong )v.y, n / ( long )( ulong )v.z, n / ( long )( ulong )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static long4 operator /( in uint4 v, int n )
		{
			// Widening to long means any int divisor, including int.MinValue, divides cleanly;
			// only zero throws.
			return new long4( ( long )( ulong )v.x / n, ( long )( ulong )v.y / n, ( long )( ulong )v.z / n, ( long )( ulong )v.w / n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static long4 operator /( int n, in uint4 v )
		{
			// The int scalar widens to long, so int.MinValue over a component of 1 yields
			// -2147483648 without overflow.
			return new long4( n / ( long )( ulong )v.x, n / ( long )( ulong )v.y, n / ( long )( ulong )v.z, n / ( long )( ulong )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator /( in uint4 v, uint n )
		{
			// Both operands are uint, so the division is unsigned and truncating; n == 0 throws.
			return new uint4( v.x / n, v.y / n, v.z / n, v.w / n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator /( uint n, in uint4 v )
		{
			// uint.MaxValue / (2, ...) gives 2147483647 in x; a zero component throws.
			return new uint4( n / v.x, n / v.y, n / v.z, n / v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static long4 operator /( in uint4 v, long n )
		{
			// Each dividend is in 0..4294967295, so even long.MinValue as the divisor yields 0
			// with no overflow.
			return new long4( ( long )( ulong )v.x / n, ( long )( ulong )v.y / n, ( long )( ulong )v.z / n, ( long )( ulong )v.w / n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static long4 operator /( long n, in uint4 v )
		{
			// The divisor is never negative, so the long.MinValue / -1 overflow cannot occur; only
			// a zero component throws.
			return new long4( n / ( long )( ulong )v.x, n / ( long )( ulong )v.y, n / ( long )( ulong )v.z, n / ( long )( ulong )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static ulong4 operator /( in uint4 v, ulong n )
		{
			// Components widen to ulong and the quotient is unsigned, so it never exceeds the
			// original component.
			return new ulong4( v.x / n, v.y / n, v.z / n, v.w / n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static ulong4 operator /( ulong n, in uint4 v )
		{
			// A quotient such as ulong.MaxValue / 1 needs 64 bits, which is why the result is
			// ulong4 rather than uint4.
			return new ulong4( n / v.x, n / v.y, n / v.z, n / v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator %( in uint4 a, in uint4 b )
		{
			// Remainder pairs matching components; a zero component in b throws
			// DivideByZeroException.
			return new uint4( a.x % b.x, a.y % b.y, a.z % b.z, a.w % b.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 Modulo( ref uint4 a, ref uint4 b )
		{
			// Produces the same result as the % operator on the same two vectors; both vectors are
			// passed by reference, and neither is written.
			return new uint4( a.x % b.x, a.y % b.y, a.z % b.z, a.w % b.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static float4 operator %( in uint4 v, float n )
		{
			// A uint converts to float with only 24 bits of mantissa, so 16777217 becomes 16777216
			// before the remainder. n == 0 gives NaN instead of throwing.
			return new float4( ( float )v.x % n, ( float )v.y % n, ( float )v.z % n, ( float )v.w % n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static float4 operator %( float n, in uint4 v )
		{
			// Float remainder keeps the sign of n, so -7.5 % (2, ...) gives -1.5 in x; a zero
			// component gives NaN.
			return new float4( n % ( float )v.x, n % ( float )v.y, n % ( float )v.z, n % ( float )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static double4 operator %( in uint4 v, double n )
		{
			// Every uint is exact in double, and the sign follows the non-negative dividend, so 10
			// % -3.0 gives 1.
			return new double4( v.x % n, v.y % n, v.z % n, v.w % n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static double4 operator %( double n, in uint4 v )
		{
			// A double remainder never throws; a zero component gives NaN.
			return new double4( n % v.x, n % v.y, n % v.z, n % v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator %( in uint4 v, byte n )
		{
			// The remainder is always below n, so (10, 11, 12, 13) % 4 gives (2, 3, 0, 1); n == 0
			// throws.
			return new uint4( v.x % n, v.y % n, v.z % n, v.w % n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator %( byte n, in uint4 v )
		{
			// The result is at most the byte value; a zero component throws.
			return new uint4( n % v.x, n % v.y, n % v.z, n % v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static long4 operator %( in uint4 v, sbyte n )
		{
			// C# remainder takes the sign of the dividend, which is non-negative here, so 10 % -3
			// gives 1 and every result is >= 0 even though the type is long4.
			return new long4( ( long )( ulong )v.x % n, ( long )( ulong )v.y % n, ( long )( ulong )v.z % n, ( long )( ulong )v.w % n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static long4 operator %( sbyte n, in uint4 v )
		{
			// The sign follows the scalar, so -7 % (3, ...) gives -1 in x.
			return new long4( n % ( long )( ulong )v.x, n % ( long )( ulong )v.y, n % ( long )( ulong )v.z, n % ( long )( ulong )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator %( in uint4 v, ushort n )
		{
			// The ushort widens to uint; n == 0 throws.
			return new uint4( v.x % n, v.y % n, v.z % n, v.w % n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator %( ushort n, in uint4 v )
		{
			// A zero component throws, otherwise each result is at most n.
			return new uint4( n % v.x, n % v.y, n % v.z, n % v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static long4 operator %( in uint4 v, short n )
		{
			// This matches the sbyte case, and each result lies in 0..|n|-1.
			return new long4( ( long )( ulong )v.x % n, ( long )( ulong )v.y % n, ( long )( ulong )v.z % n, ( long )( ulong )v.w % n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static long4 operator %( short n, in uint4 v )
		{
			// A negative short scalar gives a remainder in -(component-1)..0.
			return new long4( n % ( long )( ulong )v.x, n % ( long )( ulong )v.y, n % ( long )( ulong )v.z, n % ( long )( ulong )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static long4 operator %( in uint4 v, int n )
		{
			// A negative int divisor only changes the magnitude used, so 10 % -4 gives 2.
			return new long4( ( long )( ulong )v.x % n, ( long )( ulong )v.y % n, ( long )( ulong )v.z % n, ( long )( ulong )v.w % n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static long4 operator %( int n, in uint4 v )
		{
			// Both operands are widened to long, so int.MinValue % 3 gives -2.
			return new long4( n % ( long )( ulong )v.x, n % ( long )( ulong )v.y, n % ( long )( ulong )v.z, n % ( long )( ulong )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator %( in uint4 v, uint n )
		{
			// Unsigned remainder per component; n == 0 throws.
			return new uint4( v.x % n, v.y % n, v.z % n, v.w % n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator %( uint n, in uint4 v )
		{
			// Unsigned remainder of the scalar by each component; a zero component throws.
			return new uint4( n % v.x, n % v.y, n % v.z, n % v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static long4 operator %( in uint4 v, long n )
		{
			// The divisor and its sign do not affect the sign of the result, which stays
			// non-negative.
			return new long4( ( long )( ulong )v.x % n, ( long )( ulong )v.y % n, ( long )( ulong )v.z % n, ( long )( ulong )v.w % n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static long4 operator %( long n, in uint4 v )
		{
			// The divisor is non-negative, so long.MinValue % -1 cannot arise; a zero component
			// throws.
			return new long4( n % ( long )( ulong )v.x, n % ( long )( ulong )v.y, n % ( long )( ulong )v.z, n % ( long )( ulong )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static ulong4 operator %( in uint4 v, ulong n )
		{
			// Components widen to ulong, and the result is below both n and the component.
			return new ulong4( v.x % n, v.y % n, v.z % n, v.w % n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static ulong4 operator %( ulong n, in uint4 v )
		{
			// The result can exceed uint range only when n does, and since it is below each
			// component it fits after all, but the type remains ulong4.
			return new ulong4( n % v.x, n % v.y, n % v.z, n % v.w );
		}


		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator &( in uint4 a, in uint4 b )
		{
			// Bitwise AND of matching components.
			return new uint4( a.x & b.x, a.y & b.y, a.z & b.z, a.w & b.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 And( ref uint4 a, ref uint4 b )
		{
			// This gives the same result as the & operator, taking both vectors by reference.
			return new uint4( a.x & b.x, a.y & b.y, a.z & b.z, a.w & b.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator &( in uint4 v, uint n )
		{
			// The same mask applies to every component, so v & 0xFF keeps only the low byte of
			// each.
			return new uint4( v.x & n, v.y & n, v.z & n, v.w & n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator &( uint n, in uint4 v )
		{
			return new uint4( n & v.x, n & v.y, n & v.z, n & v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator |( in uint4 a, in uint4 b )
		{
			// Bitwise OR of matching components.
			return new uint4( a.x | b.x, a.y | b.y, a.z | b.z, a.w | b.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 Or( ref uint4 a, ref uint4 b )
		{
			// This gives the same result as the | operator, and neither vector is written.
			return new uint4( a.x | b.x, a.y | b.y, a.z | b.z, a.w | b.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator |( in uint4 v, uint n )
		{
			// Sets the bits of n in each component; (1, 2, 4, 8) | 1 gives (1, 3, 5, 9).
			return new uint4( v.x | n, v.y | n, v.z | n, v.w | n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator |( uint n, in uint4 v )
		{
			return new uint4( n | v.x, n | v.y, n | v.z, n | v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator ^( in uint4 a, in uint4 b )
		{
			// XOR of matching components; a ^ a is all zeros.
			return new uint4( a.x ^ b.x, a.y ^ b.y, a.z ^ b.z, a.w ^ b.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 Xor( ref uint4 a, ref uint4 b )
		{
			// This gives the same result as the ^ operator, taking both vectors by reference.
			return new uint4( a.x ^ b.x, a.y ^ b.y, a.z ^ b.z, a.w ^ b.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator ^( in uint4 v, uint n )
		{
			// XOR with uint.MaxValue flips every bit, giving the bitwise complement of each
			// component.
			return new uint4( v.x ^ n, v.y ^ n, v.z ^ n, v.w ^ n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator ^( uint n, in uint4 v )
		{
			return new uint4( n ^ v.x, n ^ v.y, n ^ v.z, n ^ v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator >>( in uint4 v, int n )
		{
			// A shift on uint uses only the low five bits of n, so n = 32 shifts by 0 and n = -1
			// shifts by 31. The right shift is logical and fills with zeros.
			return new uint4( v.x >> n, v.y >> n, v.z >> n, v.w >> n );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static uint4 operator <<( in uint4 v, int n )
		{
			// High bits are discarded, so 0x80000000 << 1 gives 0; the count is masked the same
			// way as in >>.
			return new uint4( v.x << n, v.y << n, v.z << n, v.w << n );
		}

		public override bool Equals( object other )
		{
			// Only a boxed uint4 can match; another vector type with equal values returns false.
			return other is uint4 && Equals( ( uint4 )other );
		}

		public bool Equals( uint4 other )
		{
			return this.x == other.x && this.y == other.y && this.z == other.z && this.w == other.w;
		}

		public override int GetHashCode()
		{
			// unchecked lets the multiplications wrap instead of throwing in a checked build
			// context.
			unchecked
			{
				// The cast reinterprets bits, so uint.MaxValue becomes -1. Then (1, 2, 0, 0) gives
				// 1*397 ^ 2 = 399, 399*397 = 158403, and 158403*397 = 62885991. Vectors that are
				// equal per Equals therefore hash equally.
				var hashCode = ( int )this.x;
				hashCode = ( hashCode * 397 ) ^ ( int )this.y;
				hashCode = ( hashCode * 397 ) ^ ( int )this.z;
				hashCode = ( hashCode * 397 ) ^ ( int )this.w;
				return hashCode;
			}
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool operator ==( in uint4 a, in uint4 b )
		{
			// All four components must match to return true, unlike the scalar == overload below,
			// which returns a per-component mask.
			return ( a.x == b.x) && (a.y == b.y) && ( a.z == b.z) && ( a.w == b.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool operator !=( in uint4 a, in uint4 b )
		{
			// true when any component differs; the last term is simply a.w != b.w.
			return ( a.x != b.x ) || ( a.y != b.y ) || ( a.z != b.z ) || ( !( a.w == b.w) );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool4 operator ==( uint4 v, uint n )
		{
			// Returns a per-component mask, so (1, 5, 1, 2) == 1 gives (true, false, true, false).
			return new bool4((v.x == n), (v.y == n), (v.z == n), (v.w == n));
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool4 operator !=( uint4 v, uint n )
		{
			return new bool4((v.x != n), (v.y != n), (v.z != n), (v.w != n));
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool4 operator >( uint4 v, uint n )
		{
			// Unsigned comparison per component, so no component is ever below zero.
			return new bool4(( v.x > n), ( v.y > n), ( v.z > n), ( v.w > n));
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool4 operator <( uint4 v, uint n )
		{
			return new bool4(( v.x < n), ( v.y < n), ( v.z < n), ( v.w < n));
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool4 operator >( uint4 a, uint4 b )
		{
			// Compares matching components independently; the mask is not a lexicographic order.
			return new bool4(( a.x > b.x), ( a.y > b.y), ( a.z > b.z), ( a.w > b.w));
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool4 operator <( uint4 a, uint4 b )
		{
			return new bool4(( a.x < b.x), ( a.y < b.y), ( a.z < b.z), ( a.w < b.w));
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool4 operator >=( uint4 v, uint n )
		{
			// Every component is >= 0, so v >= 0 is all true.
			return new bool4(( v.x >= n), ( v.y >= n), ( v.z >= n), ( v.w >= n));
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool4 operator <=( uint4 v, uint n )
		{
			return new bool4(( v.x <= n), ( v.y <= n), ( v.z <= n), ( v.w <= n));
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool4 operator >=( uint4 a, uint4 b )
		{
			// Each mask entry is the negation of the matching entry of a < b.
			return new bool4(( a.x >= b.x), ( a.y >= b.y), ( a.z >= b.z), ( a.w >= b.w));
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool4 operator <=( uint4 a, uint4 b )
		{
			return new bool4(( a.x <= b.x), ( a.y <= b.y), ( a.z <= b.z), ( a.w <= b.w));
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator uint4( in float4 v )
		{
			// Each float truncates toward zero, so 3.9 becomes 3; for negative, NaN or too-large
			// values the language leaves the unchecked result unspecified.
			return new uint4( ( uint )v.x, ( uint )v.y, ( uint )v.z, ( uint )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator uint4( in double4 v )
		{
			// Truncates like the float conversion; double holds every uint exactly, so
			// 4294967295.0 converts back exactly.
			return new uint4( ( uint )v.x, ( uint )v.y, ( uint )v.z, ( uint )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static implicit operator uint4( in byte4 v )
		{
			// Implicit because every byte value fits in uint.
			return new uint4( ( uint )v.x, ( uint )v.y, ( uint )v.z, ( uint )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator uint4( in sbyte4 v )
		{
			// Unchecked conversion sign-extends then reinterprets, so -1 becomes 4294967295.
			return new uint4( ( uint )v.x, ( uint )v.y, ( uint )v.z, ( uint )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static implicit operator uint4( in ushort4 v )
		{
			// Implicit because every ushort value fits in uint.
			return new uint4( ( uint )v.x, ( uint )v.y, ( uint )v.z, ( uint )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator uint4( in short4 v )
		{
			// Negative shorts wrap in the same way: -2 becomes 4294967294.
			return new uint4( ( uint )v.x, ( uint )v.y, ( uint )v.z, ( uint )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator uint4( in int4 v )
		{
			// The 32 bits are kept unchanged, so -1 becomes 4294967295.
			return new uint4( ( uint )v.x, ( uint )v.y, ( uint )v.z, ( uint )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator uint4( in long4 v )
		{
			// Only the low 32 bits survive, so 4294967296 becomes 0 and -1 becomes 4294967295.
			return new uint4( ( uint )v.x, ( uint )v.y, ( uint )v.z, ( uint )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator uint4( in ulong4 v )
		{
			// Higher bits are dropped, so 4294967297 becomes 1.
			return new uint4( ( uint )v.x, ( uint )v.y, ( uint )v.z, ( uint )v.w );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator uint2( in uint4 v )
		{
			// Keeps x and y and discards z and w.
			return new uint2( v.x, v.y );
		}

		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator uint3( in uint4 v )
		{
			// Keeps x, y and z and discards w.
			return new uint3( v.x, v.y, v.z );
		}
		#endregion

		/// <summary>
		/// The swizzles are hidden from the debugger view and from JSON serialization so they do
		/// not appear as extra data. Each getter returns a new uint2, so assigning to its fields
		/// cannot change this vector.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 xx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				return new uint2(x, x);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 yx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				return new uint2(y, x);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 zx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				return new uint2(z, x);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 wx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				return new uint2(w, x);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 _x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				// Names with an underscore put zero in that slot, so (5, 6, 7, 8)._x gives (0, 5).
				return new uint2(0, x);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 xy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				// Returns the first two components in order, the same values as the explicit uint2
				// conversion.
				return new uint2(x, y);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 yy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				return new uint2(y, y);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 zy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				return new uint2(z, y);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 wy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				return new uint2(w, y);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 _y
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				// Zero in the first slot and y in the second.
				return new uint2(0, y);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 xz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				return new uint2(x, z);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 yz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				return new uint2(y, z);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 zz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				return new uint2(z, z);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 wz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				return new uint2(w, z);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 _z
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				// Zero in the first slot and z in the second.
				return new uint2(0, z);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 xw
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				return new uint2(x, w);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 yw
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				return new uint2(y, w);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 zw
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				return new uint2(z, w);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 ww
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				// Repeats w in both slots.
				return new uint2(w, w);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 _w
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				// Zero in the first slot and w in the second.
				return new uint2(0, w);
			}
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public uint2 x_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				// The underscore comes last, so x sits in the first slot and the second is zero:
				// (5, 6, 7, 8).x_ gives (5, 0).
				return new uint2(x, 0);
			}
		}
	}
}
