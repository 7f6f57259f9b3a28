/*
 * Every operator here works per component and builds a new double4 from four separate results, so
 * the four lanes never mix and no operand is changed. Division and remainder each come in
 * vector-by-vector form and in both operand orders against every primitive numeric type; the
 * scalar is converted to double first, which is why integer zero divisors give infinities or NaN
 * instead of throwing. Equals, the vector == and != and GetHashCode share one exact comparison
 * rule. Comparisons against a scalar or another vector give bool4 masks, while conversions widen
 * other four-component vectors into double4 or drop trailing components.
 */
using System;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	/// <summary>
	/// The second half of the double4 core: the remaining multiplication overloads, division,
	/// remainder, equality, per-component comparisons and conversions.
	/// </summary>
	public readonly partial struct double4
	{
		/// <summary>
		/// The vector scaled to unit length, e.g. (0, 3, 0, 4) gives (0, 0.6, 0, 0.8). The zero
		/// vector has no direction and stays zero instead of turning into NaN.
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		public double4 Normalized
		{
			get
			{
				// Magnitude is read once and used for both the zero test and the divisor.
				var magnitude = Magnitude;
				// Only an exact zero takes the Zero branch; any nonzero magnitude, however tiny,
				// goes through the double divisor operator below. For (0, 3, 0, 4) the magnitude
				// is 5, and each component divided by 5 gives (0, 0.6, 0, 0.8). A NaN magnitude
				// fails the == 0 test, so every component comes out NaN.
				return magnitude == 0 ? Zero : this / magnitude;
			}
		}

		/// <summary>
		/// A long or ulong scalar is converted to double before the multiply, so magnitudes above
		/// 2^53 are rounded.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator *(in double4 v, long n) { return new double4(v.x * n, v.y * n, v.z * n, v.w * n); }
		/// <summary>
		/// Double multiplication is commutative, so the scalar-first form gives the same components
		/// as the vector-first form above it.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator *(long n, in double4 v) { return new double4(n * v.x, n * v.y, n * v.z, n * v.w); }
		/// <summary>
		/// ulong.MaxValue becomes 2^64 as a double before the multiply, so every component is
		/// scaled by 18446744073709551616.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator *(in double4 v, ulong n) { return new double4(v.x * n, v.y * n, v.z * n, v.w * n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator *(ulong n, in double4 v) { return new double4(n * v.x, n * v.y, n * v.z, n * v.w); }

		/// <summary>
		/// Division is IEEE and per component: (1, -1, 0, 2) / (0, 0, 0, 4) gives (+∞, -∞, NaN,
		/// 0.5). Nothing here throws, integer scalars included.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(in double4 a, in double4 b) { return new double4(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w); }
		/// <summary>
		/// Gives the same components as the vector-by-vector operator. The ref parameters must be
		/// assignable variables, but neither is written to.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 Divide(ref double4 a, ref double4 b) { return new double4(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w); }
		/// <summary>
		/// The float is widened to double first, so 0.1f divides as 0.10000000149011612 and not as
		/// 0.1.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(in double4 v, float n) { return new double4(v.x / n, v.y / n, v.z / n, v.w / n); }
		/// <summary>
		/// The scalar-first form divides n by each component: 1 / (2, 4, 0, -0) gives (0.5, 0.25,
		/// +∞, -∞).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(float n, in double4 v) { return new double4(n / v.x, n / v.y, n / v.z, n / v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(in double4 v, double n) { return new double4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(double n, in double4 v) { return new double4(n / v.x, n / v.y, n / v.z, n / v.w); }
		/// <summary>
		/// The byte divisor is converted to double, so a zero byte gives ±∞ or NaN per component
		/// and does not raise DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(in double4 v, byte n) { return new double4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(byte n, in double4 v) { return new double4(n / v.x, n / v.y, n / v.z, n / v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(in double4 v, sbyte n) { return new double4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(sbyte n, in double4 v) { return new double4(n / v.x, n / v.y, n / v.z, n / v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(in double4 v, ushort n) { return new double4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(ushort n, in double4 v) { return new double4(n / v.x, n / v.y, n / v.z, n / v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(in double4 v, short n) { return new double4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(short n, in double4 v) { return new double4(n / v.x, n / v.y, n / v.z, n / v.w); }
		/// <summary>
		/// With n = 0, (1, 0, -1, 2) / 0 gives (+∞, NaN, -∞, +∞), because the division is done in
		/// double.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(in double4 v, int n) { return new double4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(int n, in double4 v) { return new double4(n / v.x, n / v.y, n / v.z, n / v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(in double4 v, uint n) { return new double4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(uint n, in double4 v) { return new double4(n / v.x, n / v.y, n / v.z, n / v.w); }
		/// <summary>
		/// A long divisor above 2^53 in magnitude is rounded when it is converted, so the quotient
		/// uses the nearest double and not the exact integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(in double4 v, long n) { return new double4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(long n, in double4 v) { return new double4(n / v.x, n / v.y, n / v.z, n / v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(in double4 v, ulong n) { return new double4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(ulong n, in double4 v) { return new double4(n / v.x, n / v.y, n / v.z, n / v.w); }

		/// <summary>
		/// The remainder keeps the sign of the dividend: (5.5, -5.5, 7, 1) % 2 gives (1.5, -1.5, 1,
		/// 1). A zero divisor gives NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(in double4 a, in double4 b) { return new double4(a.x % b.x, a.y % b.y, a.z % b.z, a.w % b.w); }
		/// <summary>
		/// The float divisor is widened to double first, so the remainder uses its exact double
		/// value and not the decimal it was written as.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(in double4 v, float n) { return new double4(v.x % n, v.y % n, v.z % n, v.w % n); }
		/// <summary>
		/// With the scalar first, each result takes the sign of n: 7 % (2, -2, 0, 3) gives (1, 1,
		/// NaN, 1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(float n, in double4 v) { return new double4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(in double4 v, double n) { return new double4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(double n, in double4 v) { return new double4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(in double4 v, byte n) { return new double4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(byte n, in double4 v) { return new double4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(in double4 v, sbyte n) { return new double4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(sbyte n, in double4 v) { return new double4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(in double4 v, ushort n) { return new double4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(ushort n, in double4 v) { return new double4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(in double4 v, short n) { return new double4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(short n, in double4 v) { return new double4(n % v.x, n % v.y, n % v.z, n % v.w); }
		/// <summary>
		/// An int divisor of 0 gives NaN in every component and does not throw, because the
		/// remainder is taken in double.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(in double4 v, int n) { return new double4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(int n, in double4 v) { return new double4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(in double4 v, uint n) { return new double4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(uint n, in double4 v) { return new double4(n % v.x, n % v.y, n % v.z, n % v.w); }
		/// <summary>
		/// A long divisor is converted to double first, and above 2^53 in magnitude it is rounded
		/// before the remainder is taken.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(in double4 v, long n) { return new double4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(long n, in double4 v) { return new double4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(in double4 v, ulong n) { return new double4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(ulong n, in double4 v) { return new double4(n % v.x, n % v.y, n % v.z, n % v.w); }

		/// <summary>
		/// Only a boxed double4 can match; a boxed float4 or doubleQ with the same values gives
		/// false.
		/// </summary>
		public override bool Equals(object other) => other is double4 o && Equals(o);

		/// <summary>
		/// Uses exact double ==, so 0 equals -0, and a vector with a NaN component is unequal even
		/// to itself.
		/// </summary>
		public bool Equals(double4 other) => x == other.x && y == other.y && z == other.z && w == other.w;

		/// <summary>
		/// Every field that takes part in Equals feeds the hash, in order.
		/// </summary>
		public override int GetHashCode()
		{
			// The repeated multiply by 397 overflows int on purpose; unchecked lets it wrap even
			// in a checked build.
			unchecked
			{
				// x seeds the hash, and each later component is folded in after shifting the
				// running value by the multiply.
				var hashCode = x.GetHashCode();
				hashCode = (hashCode * 397) ^ y.GetHashCode();
				hashCode = (hashCode * 397) ^ z.GetHashCode();
				// The fold depends on order, so (1, 2, 0, 0) and (2, 1, 0, 0) usually hash
				// differently even though they hold the same values.
				return (hashCode * 397) ^ w.GetHashCode();
			}
		}

		/// <summary>
		/// The vector-to-vector == and != return one bool for the whole vector; != is true if any
		/// component differs.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool operator ==(in double4 a, in double4 b) { return a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w; }
		/// <summary>
		/// This is the exact negation of ==, so a NaN in any component makes != true even when a
		/// vector is compared with itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool operator !=(in double4 a, in double4 b) { return a.x != b.x || a.y != b.y || a.z != b.z || a.w != b.w; }

		/// <summary>
		/// Comparing with a scalar is done per component and gives a bool4.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator ==(double4 v, double n) { return new bool4(v.x == n, v.y == n, v.z == n, v.w == n); }
		/// <summary>
		/// The scalar form gives one flag per component; a NaN component gives true here and false
		/// from the scalar ==.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator !=(double4 v, double n) { return new bool4(v.x != n, v.y != n, v.z != n, v.w != n); }

		/// <summary>
		/// Ordering is per component and gives a bool4. A NaN component compares false every way.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator >(double4 v, double n) { return new bool4(v.x > n, v.y > n, v.z > n, v.w > n); }
		/// <summary>
		/// For example, (1, 5, NaN, 3) &gt; 2 gives (false, true, false, true), and the same vector
		/// &lt; 2 gives (true, false, false, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator <(double4 v, double n) { return new bool4(v.x < n, v.y < n, v.z < n, v.w < n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator >(double4 a, double4 b) { return new bool4(a.x > b.x, a.y > b.y, a.z > b.z, a.w > b.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator <(double4 a, double4 b) { return new bool4(a.x < b.x, a.y < b.y, a.z < b.z, a.w < b.w); }
		/// <summary>
		/// &gt;= is not the negation of &lt;: a NaN component gives false from both, so combining
		/// masks with not can mislead.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator >=(double4 v, double n) { return new bool4(v.x >= n, v.y >= n, v.z >= n, v.w >= n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator <=(double4 v, double n) { return new bool4(v.x <= n, v.y <= n, v.z <= n, v.w <= n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator >=(double4 a, double4 b) { return new bool4(a.x >= b.x, a.y >= b.y, a.z >= b.z, a.w >= b.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator <=(double4 a, double4 b) { return new bool4(a.x <= b.x, a.y <= b.y, a.z <= b.z, a.w <= b.w); }

		/// <summary>
		/// Every float and int fits exactly. long and ulong components above 2^53 in magnitude are
		/// rounded to the nearest double.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double4(in float4 v) { return new double4(v.x, v.y, v.z, v.w); }
		/// <summary>
		/// byte, sbyte, ushort, short, int and uint values all fit in a double exactly, so these
		/// widenings never round.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double4(in byte4 v) { return new double4(v.x, v.y, v.z, v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double4(in sbyte4 v) { return new double4(v.x, v.y, v.z, v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double4(in ushort4 v) { return new double4(v.x, v.y, v.z, v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double4(in short4 v) { return new double4(v.x, v.y, v.z, v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double4(in int4 v) { return new double4(v.x, v.y, v.z, v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double4(in uint4 v) { return new double4(v.x, v.y, v.z, v.w); }
		/// <summary>
		/// A component of 2^53 + 1 (9007199254740993) becomes 9007199254740992, so two distinct
		/// long4 values can convert to equal double4 values.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double4(in long4 v) { return new double4(v.x, v.y, v.z, v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double4(in ulong4 v) { return new double4(v.x, v.y, v.z, v.w); }
		/// <summary>
		/// These narrowing conversions drop the trailing components (z and w for double2, w for
		/// double3); the kept components are copied unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator double2(in double4 v) { return new double2(v.x, v.y); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator double3(in double4 v) { return new double3(v.x, v.y, v.z); }
	}
}
