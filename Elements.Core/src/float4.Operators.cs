/*
 * Extends float4 with per-component arithmetic, comparisons and conversions, where each operator
 * builds its result from four independent component operations and shares no state. Integer
 * scalars are converted to float before each operation, while a double scalar widens the float
 * components and yields a double4 instead. Equality between two vectors returns a single bool, but
 * equality with a scalar and every ordering return a bool4 mask, one slot per component.
 * Normalized depends on Magnitude and on the scalar division defined here; the conversions at the
 * end narrow double4, widen the integer vectors and cut down to float2 or float3.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// The second half of the float4 core: the remaining multiplication overloads, division,
	/// remainder, equality, per-component comparisons and conversions.
	/// </summary>
	public readonly partial struct float4
	{
		/// <summary>
		/// The vector scaled to unit length, e.g. (2, 0, 0, 0) gives (1, 0, 0, 0) and One gives
		/// (0.5, 0.5, 0.5, 0.5). The zero vector has no direction and stays zero instead of turning
		/// into NaN.
		/// </summary>
		[JsonIgnore]
		public float4 Normalized
		{
			// Magnitude is read once into a local, so the value that is tested against zero is
			// exactly the value used as the divisor.
			get
			{
				var magnitude = Magnitude;
				// Only an exact zero is caught. A NaN magnitude fails the test and goes through
				// the division, so every component comes out NaN.
				return magnitude == 0f ? Zero : this / magnitude;
			}
		}

		/// <summary>
		/// The x and y components, dropping z and w.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public float2 xy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new float2(x, y);
		}

		/// <summary>
		/// The uint is cast to float before the multiply, so values above 2^24 lose precision
		/// first, e.g. 16777217u becomes 16777216f.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator *(uint n, in float4 v) { return new float4((float)n * v.x, (float)n * v.y, (float)n * v.z, (float)n * v.w); }
		/// <summary>
		/// A long or ulong scalar is rounded to the nearest float before the multiply.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator *(in float4 v, long n) { return new float4(v.x * n, v.y * n, v.z * n, v.w * n); }
		/// <summary>
		/// The scalar-on-the-left overloads compute the same products as their mirrored forms,
		/// because float multiplication is commutative per component.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator *(long n, in float4 v) { return new float4(n * v.x, n * v.y, n * v.z, n * v.w); }
		/// <summary>
		/// A ulong above long.MaxValue still converts to a positive float, e.g. ulong.MaxValue
		/// becomes about 1.8446744e19.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator *(in float4 v, ulong n) { return new float4(v.x * n, v.y * n, v.z * n, v.w * n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator *(ulong n, in float4 v) { return new float4(n * v.x, n * v.y, n * v.z, n * v.w); }

		/// <summary>
		/// Division is IEEE and per component: (1, -1, 0, 2) / (0, 0, 0, 4) gives (+∞, -∞, NaN,
		/// 0.5). Nothing here throws, integer scalars included.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(in float4 a, in float4 b) { return new float4(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w); }
		/// <summary>
		/// Computes exactly what operator / computes, but both arguments are taken by ref, so only
		/// assignable variables can be passed, not expressions or readonly fields.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 Divide(ref float4 a, ref float4 b) { return new float4(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w); }
		/// <summary>
		/// Each component is divided by n rather than multiplied by 1 / n, so each result matches
		/// dividing that component on its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(in float4 v, float n) { return new float4(v.x / n, v.y / n, v.z / n, v.w / n); }
		/// <summary>
		/// The scalar is divided by each component. Signed zeros matter here, e.g. 1 / (2, 4, 0,
		/// -0) gives (0.5, 0.25, +∞, -∞).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(float n, in float4 v) { return new float4(n / v.x, n / v.y, n / v.z, n / v.w); }
		/// <summary>
		/// A double scalar gives a double4, computed without rounding back to float.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(in float4 v, double n) { return new double4(v.x / n, v.y / n, v.z / n, v.w / n); }
		/// <summary>
		/// The float components are widened to double first, so 1.0 / v with v.x = 0.1f gives about
		/// 9.99999985 for x, not 10.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(double n, in float4 v) { return new double4(n / v.x, n / v.y, n / v.z, n / v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(in float4 v, byte n) { return new float4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(byte n, in float4 v) { return new float4(n / v.x, n / v.y, n / v.z, n / v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(in float4 v, sbyte n) { return new float4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(sbyte n, in float4 v) { return new float4(n / v.x, n / v.y, n / v.z, n / v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(in float4 v, ushort n) { return new float4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(ushort n, in float4 v) { return new float4(n / v.x, n / v.y, n / v.z, n / v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(in float4 v, short n) { return new float4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(short n, in float4 v) { return new float4(n / v.x, n / v.y, n / v.z, n / v.w); }
		/// <summary>
		/// The int divisor is converted to float, so the division is float division and does not
		/// truncate: (7, 1, 0, 0) / 2 gives (3.5, 0.5, 0, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(in float4 v, int n) { return new float4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(int n, in float4 v) { return new float4(n / v.x, n / v.y, n / v.z, n / v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(in float4 v, uint n) { return new float4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(uint n, in float4 v) { return new float4(n / v.x, n / v.y, n / v.z, n / v.w); }
		/// <summary>
		/// A long divisor is rounded to the nearest float before dividing, so a very large divisor
		/// is already inexact before the division happens.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(in float4 v, long n) { return new float4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(long n, in float4 v) { return new float4(n / v.x, n / v.y, n / v.z, n / v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(in float4 v, ulong n) { return new float4(v.x / n, v.y / n, v.z / n, v.w / n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(ulong n, in float4 v) { return new float4(n / v.x, n / v.y, n / v.z, n / v.w); }

		/// <summary>
		/// The float remainder keeps the sign of the dividend: (5.5, -5.5, 7, 1) % 2 gives (1.5,
		/// -1.5, 1, 1). A zero divisor gives NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(in float4 a, in float4 b) { return new float4(a.x % b.x, a.y % b.y, a.z % b.z, a.w % b.w); }
		/// <summary>
		/// An infinite dividend component gives NaN, while a finite component taken modulo an
		/// infinite divisor comes back unchanged, e.g. 3 % ∞ is 3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(in float4 v, float n) { return new float4(v.x % n, v.y % n, v.z % n, v.w % n); }
		/// <summary>
		/// The result takes the sign of the scalar dividend, e.g. 7 % (2, -2, 0, 7.5) gives (1, 1,
		/// NaN, 7).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(float n, in float4 v) { return new float4(n % v.x, n % v.y, n % v.z, n % v.w); }
		/// <summary>
		/// The remainder is computed in double precision from the widened float components and
		/// returned as a double4.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(in float4 v, double n) { return new double4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator %(double n, in float4 v) { return new double4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(in float4 v, byte n) { return new float4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(byte n, in float4 v) { return new float4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(in float4 v, sbyte n) { return new float4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(sbyte n, in float4 v) { return new float4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(in float4 v, ushort n) { return new float4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(ushort n, in float4 v) { return new float4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(in float4 v, short n) { return new float4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(short n, in float4 v) { return new float4(n % v.x, n % v.y, n % v.z, n % v.w); }
		/// <summary>
		/// An int divisor still gives a float remainder, so fractional parts survive: (5.5, 3, 0,
		/// 0) % 2 gives (1.5, 1, 0, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(in float4 v, int n) { return new float4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(int n, in float4 v) { return new float4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(in float4 v, uint n) { return new float4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(uint n, in float4 v) { return new float4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(in float4 v, long n) { return new float4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(long n, in float4 v) { return new float4(n % v.x, n % v.y, n % v.z, n % v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(in float4 v, ulong n) { return new float4(v.x % n, v.y % n, v.z % n, v.w % n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator %(ulong n, in float4 v) { return new float4(n % v.x, n % v.y, n % v.z, n % v.w); }

		/// <summary>
		/// Only a boxed float4 can match; a boxed double4 with the same values gives false.
		/// </summary>
		public override bool Equals(object other) => other is float4 o && Equals(o);

		/// <summary>
		/// Uses exact float ==, so 0 equals -0, and a vector with a NaN component is unequal even
		/// to itself.
		/// </summary>
		public bool Equals(float4 other) => x == other.x && y == other.y && z == other.z && w == other.w;

		/// <summary>
		/// Every field that takes part in Equals feeds the hash, in order.
		/// </summary>
		public override int GetHashCode()
		{
			// Multiplying by 397 overflows int as a matter of course. With unchecked the value
			// wraps instead of throwing when the build turns on overflow checking.
			unchecked
			{
				var hashCode = x.GetHashCode();
				// The running hash is multiplied before each XOR, so component order affects the
				// result, and (1, 2, 0, 0) and (2, 1, 0, 0) usually hash differently.
				hashCode = (hashCode * 397) ^ y.GetHashCode();
				hashCode = (hashCode * 397) ^ z.GetHashCode();
				return (hashCode * 397) ^ w.GetHashCode();
			}
		}

		/// <summary>
		/// The vector-to-vector == and != return one bool for the whole vector; != is true if any
		/// component differs.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool operator ==(in float4 a, in float4 b) { return a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w; }
		/// <summary>
		/// Written as an OR of per-component != tests, so it is always the exact negation of ==. A
		/// vector holding NaN gives == false and != true, even against itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool operator !=(in float4 a, in float4 b) { return a.x != b.x || a.y != b.y || a.z != b.z || a.w != b.w; }

		/// <summary>
		/// Comparing with a scalar is done per component and gives a bool4.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator ==(float4 v, float n) { return new bool4(v.x == n, v.y == n, v.z == n, v.w == n); }
		/// <summary>
		/// A NaN component gives true in its slot here and false in the same slot for ==.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator !=(float4 v, float n) { return new bool4(v.x != n, v.y != n, v.z != n, v.w != n); }

		/// <summary>
		/// Ordering is per component and gives a bool4. A NaN component compares false every way.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator >(float4 v, float n) { return new bool4(v.x > n, v.y > n, v.z > n, v.w > n); }
		/// <summary>
		/// Each slot of the bool4 holds the result for the component in the same position.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator <(float4 v, float n) { return new bool4(v.x < n, v.y < n, v.z < n, v.w < n); }
		/// <summary>
		/// Vectors are compared slot by slot, e.g. (1, 5, 3, NaN) &gt; (2, 4, 3, 0) gives (false,
		/// true, false, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator >(float4 a, float4 b) { return new bool4(a.x > b.x, a.y > b.y, a.z > b.z, a.w > b.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator <(float4 a, float4 b) { return new bool4(a.x < b.x, a.y < b.y, a.z < b.z, a.w < b.w); }
		/// <summary>
		/// Because NaN compares false every way, v &gt;= n and v &lt; n are not complements in a
		/// slot that holds NaN: both are false there.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator >=(float4 v, float n) { return new bool4(v.x >= n, v.y >= n, v.z >= n, v.w >= n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator <=(float4 v, float n) { return new bool4(v.x <= n, v.y <= n, v.z <= n, v.w <= n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator >=(float4 a, float4 b) { return new bool4(a.x >= b.x, a.y >= b.y, a.z >= b.z, a.w >= b.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool4 operator <=(float4 a, float4 b) { return new bool4(a.x <= b.x, a.y <= b.y, a.z <= b.z, a.w <= b.w); }

		/// <summary>
		/// Each component is rounded to the nearest float; values beyond the float range become
		/// infinity.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator float4(in double4 v) { return new float4((float)v.x, (float)v.y, (float)v.z, (float)v.w); }
		/// <summary>
		/// Every integer vector converts implicitly. Components above 2^24 in magnitude are rounded
		/// to the nearest float, e.g. 16777217 becomes 16777216.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float4(in byte4 v) { return new float4(v.x, v.y, v.z, v.w); }
		/// <summary>
		/// Every byte, sbyte, ushort and short value fits in float's 24-bit significand, so these
		/// conversions are exact.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float4(in sbyte4 v) { return new float4(v.x, v.y, v.z, v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float4(in ushort4 v) { return new float4(v.x, v.y, v.z, v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float4(in short4 v) { return new float4(v.x, v.y, v.z, v.w); }
		/// <summary>
		/// Large ints round, e.g. int.MaxValue (2147483647) becomes 2147483648.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float4(in int4 v) { return new float4(v.x, v.y, v.z, v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float4(in uint4 v) { return new float4(v.x, v.y, v.z, v.w); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float4(in long4 v) { return new float4(v.x, v.y, v.z, v.w); }
		/// <summary>
		/// ulong components above long.MaxValue convert to positive floats, just as in the ulong
		/// scalar multiply.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float4(in ulong4 v) { return new float4(v.x, v.y, v.z, v.w); }
		/// <summary>
		/// Drops z and w and returns the same values as xy, but this conversion has to be written
		/// as an explicit cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator float2(in float4 v) { return new float2(v.x, v.y); }
		/// <summary>
		/// Drops only w and keeps x, y and z in order.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator float3(in float4 v) { return new float3(v.x, v.y, v.z); }
	}
}
