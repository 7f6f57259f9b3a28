/*
 * Gives the four-component unsigned 64-bit vector its division, remainder, bitwise, shift,
 * equality and comparison operators, its conversions from other four-component vectors, and its
 * two-component swizzle getters. Every operation works per component: it reads x, y, z and w of
 * its operands and builds a new vector, so no state is shared and no call order matters. The
 * result type follows the other operand. Unsigned integer scalars keep a ulong4, signed integer
 * scalars widen everything to long and give long4, and float or double give float4 or double4.
 * Equality between two vectors yields one bool, while scalar equality and all ordering comparisons
 * yield a bool4 mask.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	public readonly partial struct ulong4 : IVector<ulong>, IVector, IEquatable<ulong4>, IFormattable, INumericVector
	{
		/// <summary>
		/// Integer division per component, truncating toward zero, so (7,8,9,10) divided by
		/// (2,3,4,5) gives (3,2,2,2). A zero in any component of b throws DivideByZeroException and
		/// no result is built. The ref parameters are only read, but the caller must still pass
		/// variables, not expressions.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 Divide(ref ulong4 a, ref ulong4 b)
		{
			return new ulong4(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w);
		}

		
		/// <summary>
		/// Each component is first converted to float, which holds only 24 significant bits, so
		/// components above 16777216 may round before dividing; 16777217, for example, becomes
		/// 16777216. Dividing by zero does not throw: it yields infinity, or NaN for a zero
		/// component.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 operator /(in ulong4 v, float n)
		{
			return new float4((float)v.x / n, (float)v.y / n, (float)v.z / n, (float)v.w / n);
		}
		
		/// <summary>
		/// Reversed form with the scalar as dividend; a zero component yields infinity, or NaN when
		/// n is also zero, instead of an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 operator /(float n, in ulong4 v)
		{
			return new float4(n / (float)v.x, n / (float)v.y, n / (float)v.z, n / (float)v.w);
		}

		
		/// <summary>
		/// Same as the float overload but through double, whose 53-bit mantissa keeps components up
		/// to 2^53 exact before the division.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 operator /(in ulong4 v, double n)
		{
			return new double4((double)v.x / n, (double)v.y / n, (double)v.z / n, (double)v.w / n);
		}
		
		/// <summary>
		/// Scalar over each component in double; zero components give infinity or NaN rather than
		/// throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 operator /(double n, in ulong4 v)
		{
			return new double4(n / (double)v.x, n / (double)v.y, n / (double)v.z, n / (double)v.w);
		}

		
		/// <summary>
		/// Unsigned scalars widen to ulong without changing value, so the result stays a ulong4; n
		/// equal to 0 throws DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator /(in ulong4 v, byte n)
		{
			return new ulong4(v.x / (ulong)n, v.y / (ulong)n, v.z / (ulong)n, v.w / (ulong)n);
		}
		
		/// <summary>
		/// Divides the widened scalar by each component, so any component larger than n gives 0: 10
		/// divided by (3,20,5,11) is (3,0,2,0). A zero component throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator /(byte n, in ulong4 v)
		{
			return new ulong4((ulong)n / v.x, (ulong)n / v.y, (ulong)n / v.z, (ulong)n / v.w);
		}

		
		/// <summary>
		/// Signed scalars move the whole calculation into long so a negative n can give negative
		/// quotients: (10,20,30,40) / -3 is (-3,-6,-10,-13) after truncation toward zero. In an
		/// unchecked context a component above long.MaxValue turns negative in the cast, so 2^63
		/// becomes long.MinValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long4 operator /(in ulong4 v, sbyte n)
		{
			return new long4((long)v.x / (long)n, (long)v.y / (long)n, (long)v.z / (long)n, (long)v.w / (long)n);
		}
		
		/// <summary>
		/// Scalar over each component in long arithmetic, so the sign of the quotient follows n: -7
		/// over a component of 2 gives -3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long4 operator /(sbyte n, in ulong4 v)
		{
			return new long4((long)n / (long)v.x, (long)n / (long)v.y, (long)n / (long)v.z, (long)n / (long)v.w);
		}

		
		/// <summary>
		/// Same unsigned path as the byte overload; n of 0 throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator /(in ulong4 v, ushort n)
		{
			return new ulong4(v.x / (ulong)n, v.y / (ulong)n, v.z / (ulong)n, v.w / (ulong)n);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator /(ushort n, in ulong4 v)
		{
			return new ulong4((ulong)n / v.x, (ulong)n / v.y, (ulong)n / v.z, (ulong)n / v.w);
		}

		
		/// <summary>
		/// Same signed long path as the sbyte overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long4 operator /(in ulong4 v, short n)
		{
			return new long4((long)v.x / (long)n, (long)v.y / (long)n, (long)v.z / (long)n, (long)v.w / (long)n);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long4 operator /(short n, in ulong4 v)
		{
			return new long4((long)n / (long)v.x, (long)n / (long)v.y, (long)n / (long)v.z, (long)n / (long)v.w);
		}

		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long4 operator /(in ulong4 v, int n)
		{
			return new long4((long)v.x / (long)n, (long)v.y / (long)n, (long)v.z / (long)n, (long)v.w / (long)n);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long4 operator /(int n, in ulong4 v)
		{
			return new long4((long)n / (long)v.x, (long)n / (long)v.y, (long)n / (long)v.z, (long)n / (long)v.w);
		}

		
		/// <summary>
		/// uint widens to ulong losslessly, keeping the result unsigned.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator /(in ulong4 v, uint n)
		{
			return new ulong4(v.x / (ulong)n, v.y / (ulong)n, v.z / (ulong)n, v.w / (ulong)n);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator /(uint n, in ulong4 v)
		{
			return new ulong4((ulong)n / v.x, (ulong)n / v.y, (ulong)n / v.z, (ulong)n / v.w);
		}

		
		/// <summary>
		/// A long n needs no widening; only the components pass through the long cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long4 operator /(in ulong4 v, long n)
		{
			return new long4((long)v.x / n, (long)v.y / n, (long)v.z / n, (long)v.w / n);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long4 operator /(long n, in ulong4 v)
		{
			return new long4(n / (long)v.x, n / (long)v.y, n / (long)v.z, n / (long)v.w);
		}

		
		/// <summary>
		/// Plain ulong division; n of 0 throws DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator /(in ulong4 v, ulong n)
		{
			return new ulong4(v.x / n, v.y / n, v.z / n, v.w / n);
		}
		
		/// <summary>
		/// n divided by each component in ulong arithmetic; any zero component throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator /(ulong n, in ulong4 v)
		{
			return new ulong4(n / v.x, n / v.y, n / v.z, n / v.w);
		}

		/// <summary>
		/// Remainder per component in unsigned arithmetic: (7,8,9,10) % (2,3,4,5) is (1,2,1,0). A
		/// zero in b throws DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator %(in ulong4 a, in ulong4 b)
		{
			return new ulong4(a.x % b.x, a.y % b.y, a.z % b.z, a.w % b.w);
		}

		/// <summary>
		/// Gives the same result as the % operator for callers holding ref variables; a and b are
		/// read, never written.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 Modulo(ref ulong4 a, ref ulong4 b)
		{
			return new ulong4(a.x % b.x, a.y % b.y, a.z % b.z, a.w % b.w);
		}
		
		/// <summary>
		/// The float remainder keeps the fraction and the sign of the dividend, so 7 % 2.5f is 2.
		/// An n of zero yields NaN in each lane rather than an exception, and components are
		/// rounded to float first.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 operator %(in ulong4 v, float n)
		{
			return new float4((float)v.x % n, (float)v.y % n, (float)v.z % n, (float)v.w % n);
		}
		
		/// <summary>
		/// The scalar is the dividend, so 10f % (3,4,…) gives (1,2,…); a zero component yields NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 operator %(float n, in ulong4 v)
		{
			return new float4(n % (float)v.x, n % (float)v.y, n % (float)v.z, n % (float)v.w);
		}

		
		/// <summary>
		/// The double path keeps components exact up to 2^53 before taking the remainder.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 operator %(in ulong4 v, double n)
		{
			return new double4((double)v.x % n, (double)v.y % n, (double)v.z % n, (double)v.w % n);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 operator %(double n, in ulong4 v)
		{
			return new double4(n % (double)v.x, n % (double)v.y, n % (double)v.z, n % (double)v.w);
		}

		
		/// <summary>
		/// An unsigned scalar keeps a ulong4 result; n of 0 throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator %(in ulong4 v, byte n)
		{
			return new ulong4(v.x % (ulong)n, v.y % (ulong)n, v.z % (ulong)n, v.w % (ulong)n);
		}
		
		/// <summary>
		/// When a component exceeds n, the remainder is n itself: 5 % (3,10,…) is (2,5,…).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator %(byte n, in ulong4 v)
		{
			return new ulong4((ulong)n % v.x, (ulong)n % v.y, (ulong)n % v.z, (ulong)n % v.w);
		}

		
		/// <summary>
		/// In long arithmetic the remainder takes the sign of the dividend, not of n, so a
		/// component of 10 % -3 is 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long4 operator %(in ulong4 v, sbyte n)
		{
			return new long4((long)v.x % (long)n, (long)v.y % (long)n, (long)v.z % (long)n, (long)v.w % (long)n);
		}
		
		/// <summary>
		/// Here the scalar is the dividend, so a negative n gives non-positive remainders: -7 % 3
		/// is -1.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long4 operator %(sbyte n, in ulong4 v)
		{
			return new long4((long)n % (long)v.x, (long)n % (long)v.y, (long)n % (long)v.z, (long)n % (long)v.w);
		}

		
		/// <summary>
		/// Same unsigned remainder path as the byte overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator %(in ulong4 v, ushort n)
		{
			return new ulong4(v.x % (ulong)n, v.y % (ulong)n, v.z % (ulong)n, v.w % (ulong)n);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator %(ushort n, in ulong4 v)
		{
			return new ulong4((ulong)n % v.x, (ulong)n % v.y, (ulong)n % v.z, (ulong)n % v.w);
		}

		
		/// <summary>
		/// Same signed long remainder path as the sbyte overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long4 operator %(in ulong4 v, short n)
		{
			return new long4((long)v.x % (long)n, (long)v.y % (long)n, (long)v.z % (long)n, (long)v.w % (long)n);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long4 operator %(short n, in ulong4 v)
		{
			return new long4((long)n % (long)v.x, (long)n % (long)v.y, (long)n % (long)v.z, (long)n % (long)v.w);
		}

		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long4 operator %(in ulong4 v, int n)
		{
			return new long4((long)v.x % (long)n, (long)v.y % (long)n, (long)v.z % (long)n, (long)v.w % (long)n);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long4 operator %(int n, in ulong4 v)
		{
			return new long4((long)n % (long)v.x, (long)n % (long)v.y, (long)n % (long)v.z, (long)n % (long)v.w);
		}

		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator %(in ulong4 v, uint n)
		{
			return new ulong4(v.x % (ulong)n, v.y % (ulong)n, v.z % (ulong)n, v.w % (ulong)n);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator %(uint n, in ulong4 v)
		{
			return new ulong4((ulong)n % v.x, (ulong)n % v.y, (ulong)n % v.z, (ulong)n % v.w);
		}

		
		/// <summary>
		/// The long n is used directly; components still pass through the long cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long4 operator %(in ulong4 v, long n)
		{
			return new long4((long)v.x % n, (long)v.y % n, (long)v.z % n, (long)v.w % n);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long4 operator %(long n, in ulong4 v)
		{
			return new long4(n % (long)v.x, n % (long)v.y, n % (long)v.z, n % (long)v.w);
		}

		
		/// <summary>
		/// Plain ulong remainder; n of 0 throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator %(in ulong4 v, ulong n)
		{
			return new ulong4(v.x % n, v.y % n, v.z % n, v.w % n);
		}
		
		/// <summary>
		/// Scalar dividend over each component; a zero component throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator %(ulong n, in ulong4 v)
		{
			return new ulong4(n % v.x, n % v.y, n % v.z, n % v.w);
		}

		/// <summary>
		/// Bitwise AND of matching components.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator &(in ulong4 a, in ulong4 b)
		{
			return new ulong4(a.x & b.x, a.y & b.y, a.z & b.z, a.w & b.w);
		}

		/// <summary>
		/// Same as the &amp; operator over ref parameters, which are only read.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 And(ref ulong4 a, ref ulong4 b)
		{
			return new ulong4(a.x & b.x, a.y & b.y, a.z & b.z, a.w & b.w);
		}

		/// <summary>
		/// Applies one mask to all four lanes, so v &amp; 0xFF keeps the low byte of each
		/// component.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator &(in ulong4 v, ulong n)
		{
			return new ulong4(v.x & n, v.y & n, v.z & n, v.w & n);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator &(ulong n, in ulong4 v)
		{
			return new ulong4(n & v.x, n & v.y, n & v.z, n & v.w);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator |(in ulong4 a, in ulong4 b)
		{
			return new ulong4(a.x | b.x, a.y | b.y, a.z | b.z, a.w | b.w);
		}

		/// <summary>
		/// Same as the | operator over ref parameters, which are only read.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 Or(ref ulong4 a, ref ulong4 b)
		{
			return new ulong4(a.x | b.x, a.y | b.y, a.z | b.z, a.w | b.w);
		}

		/// <summary>
		/// Sets the bits of n in every component: (1,2,4,8) | 1 is (1,3,5,9).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator |(in ulong4 v, ulong n)
		{
			return new ulong4(v.x | n, v.y | n, v.z | n, v.w | n);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator |(ulong n, in ulong4 v)
		{
			return new ulong4(n | v.x, n | v.y, n | v.z, n | v.w);
		}

		/// <summary>
		/// Bitwise XOR per component; XOR with the same b twice restores a.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator ^(in ulong4 a, in ulong4 b)
		{
			return new ulong4(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z, a.w ^ b.w);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 Xor(ref ulong4 a, ref ulong4 b)
		{
			return new ulong4(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z, a.w ^ b.w);
		}

		/// <summary>
		/// Flips the same bits in every lane; with ulong.MaxValue it yields the bitwise complement
		/// of each component.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator ^(in ulong4 v, ulong n)
		{
			return new ulong4(v.x ^ n, v.y ^ n, v.z ^ n, v.w ^ n);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator ^(ulong n, in ulong4 v)
		{
			return new ulong4(n ^ v.x, n ^ v.y, n ^ v.z, n ^ v.w);
		}

		/// <summary>
		/// A logical right shift, because the components are unsigned and zeros fill from the top.
		/// C# uses only the low six bits of n for a ulong, so n of 64 shifts by 0 and n of 65
		/// shifts by 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator >>(in ulong4 v, int n)
		{
			return new ulong4(v.x >> n, v.y >> n, v.z >> n, v.w >> n);
		}

		/// <summary>
		/// Bits pushed past bit 63 are dropped without error. The count is masked to its low six
		/// bits, as for &gt;&gt;, so v &lt;&lt; 64 returns v unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong4 operator <<(in ulong4 v, int n)
		{
			return new ulong4(v.x << n, v.y << n, v.z << n, v.w << n);
		}

		/// <summary>
		/// Returns false for null or any other type, including other vector types holding the same
		/// numbers; only a boxed ulong4 is unboxed and compared.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is ulong4 && Equals((ulong4) other);
		}

		/// <summary>
		/// The typed path used by IEquatable and by the object overload; all four components must
		/// match exactly.
		/// </summary>
		public bool Equals(ulong4 other)
		{
			return x == other.x && 
			       y == other.y && 
			       z == other.z && 
			       w == other.w;
		}

		/// <summary>
		/// Combines the component hashes by multiplying by 397 and then XOR-ing, so order matters:
		/// (1,2,0,0) and (2,1,0,0) hash differently. Equal vectors always get equal hashes, which
		/// keeps the hash consistent with Equals. The int products wrap in an unchecked context.
		/// </summary>
		public override int GetHashCode()
		{
			return (((x.GetHashCode()*397 ^ y.GetHashCode())*397 ^ z.GetHashCode())*397 ^ w.GetHashCode());
		}

		/// <summary>
		/// Whole-vector equality returning a single bool, true only when all four components match.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator ==(in ulong4 a, in ulong4 b)
		{
			return a.x == b.x && 
			       a.y == b.y && 
			       a.z == b.z && 
			       a.w == b.w;
		}

		/// <summary>
		/// The exact negation of ==: it is true as soon as any component differs.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator !=(in ulong4 a, in ulong4 b)
		{
			return a.x != b.x ||
			       a.y != b.y ||
			       a.z != b.z ||
			       a.w != b.w;
		}

		/// <summary>
		/// Scalar comparison yields a per-lane bool4 mask instead of one bool: (3,5,3,7) == 3 gives
		/// (true,false,true,false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator ==(ulong4 v, ulong n)
		{
			return new bool4(v.x == n, v.y == n, v.z == n, v.w == n);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator !=(ulong4 v, ulong n)
		{
			return new bool4(v.x != n, v.y != n, v.z != n, v.w != n);
		}
		
		/// <summary>
		/// Each lane is tested on its own, and unsigned ordering makes 0 the smallest possible
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator >(ulong4 v, ulong n)
		{
			return new bool4(v.x > n, v.y > n, v.z > n, v.w > n);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator <(ulong4 v, ulong n)
		{
			return new bool4(v.x < n, v.y < n, v.z < n, v.w < n);
		}
		
		/// <summary>
		/// Ordering between vectors is also per component: (1,5,3,0) &gt; (2,4,3,0) gives
		/// (false,true,false,false), so neither vector is greater as a whole.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator >(ulong4 a, ulong4 b)
		{
			return new bool4(a.x > b.x, a.y > b.y, a.z > b.z, a.w > b.w);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator <(ulong4 a, ulong4 b)
		{
			return new bool4(a.x < b.x, a.y < b.y, a.z < b.z, a.w < b.w);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator >=(ulong4 v, ulong n)
		{
			return new bool4(v.x >= n, v.y >= n, v.z >= n, v.w >= n);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator <=(ulong4 v, ulong n)
		{
			return new bool4(v.x <= n, v.y <= n, v.z <= n, v.w <= n);
		}
		
		/// <summary>
		/// Per-lane, so a &gt;= b and a &lt; b are complementary in every lane.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator >=(ulong4 a, ulong4 b)
		{
			return new bool4(a.x >= b.x, a.y >= b.y, a.z >= b.z, a.w >= b.w);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator <=(ulong4 a, ulong4 b)
		{
			return new bool4(a.x <= b.x, a.y <= b.y, a.z <= b.z, a.w <= b.w);
		}

		/// <summary>
		/// The cast drops the fraction toward zero, so 3.9 becomes 3. Negative values, NaN and
		/// values beyond ulong.MaxValue give an unspecified result in an unchecked context and
		/// throw OverflowException in a checked one.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ulong4(in float4 v)
		{
			return new ulong4((ulong)v.x, (ulong)v.y, (ulong)v.z, (ulong)v.w);
		}

		/// <summary>
		/// The same truncating conversion from double.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ulong4(in double4 v)
		{
			return new ulong4((ulong)v.x, (ulong)v.y, (ulong)v.z, (ulong)v.w);
		}

		/// <summary>
		/// Implicit because every byte fits in a ulong, so values keep their magnitude.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator ulong4(in byte4 v)
		{
			return new ulong4(v.x, v.y, v.z, v.w);
		}

		/// <summary>
		/// Explicit because negative lanes sign-extend in an unchecked context, so -1 becomes
		/// 18446744073709551615.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ulong4(in sbyte4 v)
		{
			return new ulong4((ulong)v.x, (ulong)v.y, (ulong)v.z, (ulong)v.w);
		}

		/// <summary>
		/// Implicit, since ushort widens to ulong without loss.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator ulong4(in ushort4 v)
		{
			return new ulong4(v.x, v.y, v.z, v.w);
		}

		/// <summary>
		/// Explicit for the same sign-extension reason as the sbyte4 conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ulong4(in short4 v)
		{
			return new ulong4((ulong)v.x, (ulong)v.y, (ulong)v.z, (ulong)v.w);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ulong4(in int4 v)
		{
			return new ulong4((ulong)v.x, (ulong)v.y, (ulong)v.z, (ulong)v.w);
		}

		/// <summary>
		/// Implicit, since every uint fits in a ulong.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator ulong4(in uint4 v)
		{
			return new ulong4(v.x, v.y, v.z, v.w);
		}

		/// <summary>
		/// Explicit because negative longs reinterpret as large unsigned values when unchecked.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ulong4(in long4 v)
		{
			return new ulong4((ulong)v.x, (ulong)v.y, (ulong)v.z, (ulong)v.w);
		}

		/// <summary>
		/// Keeps x and y and drops z and w; it is explicit because data is discarded.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ulong2(in ulong4 v)
		{
			return new ulong2(v.x, v.y);
		}

		/// <summary>
		/// Keeps x, y and z and drops w.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ulong3(in ulong4 v)
		{
			return new ulong3(v.x, v.y, v.z);
		}
		
        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ x, x ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 xx
        {
	        // Each swizzle read builds a new ulong2 from the current components. There is no
	        // setter, in keeping with the readonly struct.
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(x, x); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ y, x ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 yx
        {
	        // Reversed order, so (5,6,7,8).yx gives (6,5).
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(y, x); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ z, x ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 zx
        {
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(z, x); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ w, x ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 wx
        {
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(w, x); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ 0, x ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 _x
        {
	        // The leading slot is the literal 0 rather than a component, so (5,6,7,8)._x gives
	        // (0,5).
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(0, x); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ x, y ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 xy
        {
	        // Returns the lower half, the same values as the explicit ulong2 conversion.
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(x, y); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ y, y ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 yy
        {
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(y, y); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ z, y ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 zy
        {
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(z, y); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ w, y ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 wy
        {
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(w, y); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ 0, y ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 _y
        {
	        // Zero-first variant for y: (5,6,7,8)._y gives (0,6).
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(0, y); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ x, z ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 xz
        {
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(x, z); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ y, z ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 yz
        {
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(y, z); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ z, z ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 zz
        {
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(z, z); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ w, z ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 wz
        {
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(w, z); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ 0, z ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 _z
        {
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(0, z); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ x, w ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 xw
        {
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(x, w); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ y, w ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 yw
        {
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(y, w); }
        }

        /// <summary>
        /// Gets a <see cref="Elements.Core.ulong2"/> of this vector swizzled as [ z, w ].
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong2 zw
        {
	        // Returns the upper half, so xy and zw together hold all four components.
	        [MethodImpl(MethodImplOptions.AggressiveInlining)]
	        get { return new ulong2(z, w); }
        }
	}
}
