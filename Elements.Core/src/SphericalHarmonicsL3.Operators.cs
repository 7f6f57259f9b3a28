using System;

namespace Elements.Core
{
	public partial struct SphericalHarmonicsL3<T> : IEquatable<SphericalHarmonicsL3<T>>
	{
		/// <summary>
		/// Determines if this structure is equal to another one; that is, all of their coefficients are equal.
		/// </summary>
		/// <param name="other">The other series of spherical harmonics to compare this one to</param>
		public bool Equals(SphericalHarmonicsL3<T> other)
		{
			// Coefficients are compared with T.Equals, so the exact equality rule comes from T;
			// for float-based T that usually means NaN equals NaN and 0 does not equal -0, which
			// differs from ==. The && chain stops at the first coefficient that differs.
			return this.sh0.Equals(other.sh0)
				&& this.sh1.Equals(other.sh1) && this.sh2.Equals(other.sh2) && this.sh3.Equals(other.sh3)
				&& this.sh4.Equals(other.sh4) && this.sh5.Equals(other.sh5) && this.sh6.Equals(other.sh6) && this.sh7.Equals(other.sh7) && this.sh8.Equals(other.sh8)
				&& this.sh9.Equals(other.sh9) && this.sh10.Equals(other.sh10) && this.sh11.Equals(other.sh11) && this.sh12.Equals(other.sh12) && this.sh13.Equals(other.sh13) && this.sh14.Equals(other.sh14) && this.sh15.Equals(other.sh15);
		}

		/// <summary>
		/// Checks if an object is the same as this one.
		/// Only returns true if <paramref name="obj"/> is a <see cref="SphericalHarmonicsL3{T}"/> and its coefficients are equal to the same coefficients of this one. 
		/// </summary>
		/// <param name="obj">The object to compare this one to</param>
		public override bool Equals(object obj) => obj is SphericalHarmonicsL3<T> sh ? Equals(sh) : false;
		/// <summary>
		/// Returns a hash-code for this structure.
		/// </summary>
		public override int GetHashCode()
		{
			// Overflow is expected when mixing the hash, so unchecked keeps it from throwing even
			// in a checked build context.
			unchecked
			{
				// Each step multiplies the running value by the same constant and adds the next
				// coefficient's hash, so the order of coefficients affects the result and swapping
				// two of them usually gives a different hash. Because each coefficient is hashed
				// with its own GetHashCode, values that Equals treats as equal give equal hashes,
				// which keeps hash sets and dictionaries consistent.
				int hashCode = 412434100;
				hashCode = hashCode * -1521134295 + sh0.GetHashCode();
				hashCode = hashCode * -1521134295 + sh1.GetHashCode();
				hashCode = hashCode * -1521134295 + sh2.GetHashCode();
				hashCode = hashCode * -1521134295 + sh3.GetHashCode();
				hashCode = hashCode * -1521134295 + sh4.GetHashCode();
				hashCode = hashCode * -1521134295 + sh5.GetHashCode();
				hashCode = hashCode * -1521134295 + sh6.GetHashCode();
				hashCode = hashCode * -1521134295 + sh7.GetHashCode();
				hashCode = hashCode * -1521134295 + sh8.GetHashCode();
				hashCode = hashCode * -1521134295 + sh9.GetHashCode();
				hashCode = hashCode * -1521134295 + sh10.GetHashCode();
				hashCode = hashCode * -1521134295 + sh11.GetHashCode();
				hashCode = hashCode * -1521134295 + sh12.GetHashCode();
				hashCode = hashCode * -1521134295 + sh13.GetHashCode();
				hashCode = hashCode * -1521134295 + sh14.GetHashCode();
				hashCode = hashCode * -1521134295 + sh15.GetHashCode();
				// Sixteen steps are applied, one per coefficient; adding or removing a field means
				// changing this list and Equals together.
				return hashCode;
			}
		}
		/// <summary>
		/// Determines if two series of spherical harmonics are equal
		/// </summary>
		public static bool operator ==(SphericalHarmonicsL3<T> a, SphericalHarmonicsL3<T> b) => a.Equals(b);
		/// <summary>
		/// Determines if two series of spherical harmonics are not equal
		/// </summary>
		public static bool operator !=(SphericalHarmonicsL3<T> a, SphericalHarmonicsL3<T> b) => !a.Equals(b);

		/// <summary>
		/// Adds two series of spherical harmonics.
		/// </summary>
		public static SphericalHarmonicsL3<T> operator +(SphericalHarmonicsL3<T> a, SphericalHarmonicsL3<T> b) => new SphericalHarmonicsL3<T>(
			Coder<T>.Add(a.sh0, b.sh0),
			Coder<T>.Add(a.sh1, b.sh1), Coder<T>.Add(a.sh2, b.sh2), Coder<T>.Add(a.sh3, b.sh3),
			Coder<T>.Add(a.sh4, b.sh4), Coder<T>.Add(a.sh5, b.sh5), Coder<T>.Add(a.sh6, b.sh6), Coder<T>.Add(a.sh7, b.sh7), Coder<T>.Add(a.sh8, b.sh8),
			Coder<T>.Add(a.sh9, b.sh9), Coder<T>.Add(a.sh10, b.sh10), Coder<T>.Add(a.sh11, b.sh11), Coder<T>.Add(a.sh12, b.sh12), Coder<T>.Add(a.sh13, b.sh13), Coder<T>.Add(a.sh14, b.sh14), Coder<T>.Add(a.sh15, b.sh15));
		/// <summary>
		/// Subtracts two series of spherical harmonics.
		/// </summary>
		public static SphericalHarmonicsL3<T> operator -(SphericalHarmonicsL3<T> a, SphericalHarmonicsL3<T> b) => new SphericalHarmonicsL3<T>(
			Coder<T>.Sub(a.sh0, b.sh0),
			Coder<T>.Sub(a.sh1, b.sh1), Coder<T>.Sub(a.sh2, b.sh2), Coder<T>.Sub(a.sh3, b.sh3),
			Coder<T>.Sub(a.sh4, b.sh4), Coder<T>.Sub(a.sh5, b.sh5), Coder<T>.Sub(a.sh6, b.sh6), Coder<T>.Sub(a.sh7, b.sh7), Coder<T>.Sub(a.sh8, b.sh8),
			Coder<T>.Sub(a.sh9, b.sh9), Coder<T>.Sub(a.sh10, b.sh10), Coder<T>.Sub(a.sh11, b.sh11), Coder<T>.Sub(a.sh12, b.sh12), Coder<T>.Sub(a.sh13, b.sh13), Coder<T>.Sub(a.sh14, b.sh14), Coder<T>.Sub(a.sh15, b.sh15));
		/// <summary>
		/// Scales a series of spherical harmonics by a <see cref="float"/>.
		/// </summary>
		public static SphericalHarmonicsL3<T> operator *(SphericalHarmonicsL3<T> sh, float n) => new SphericalHarmonicsL3<T>(
			Coder<T>.Scale(sh.sh0, n),
			Coder<T>.Scale(sh.sh1, n), Coder<T>.Scale(sh.sh2, n), Coder<T>.Scale(sh.sh3, n),
			Coder<T>.Scale(sh.sh4, n), Coder<T>.Scale(sh.sh5, n), Coder<T>.Scale(sh.sh6, n), Coder<T>.Scale(sh.sh7, n), Coder<T>.Scale(sh.sh8, n),
			Coder<T>.Scale(sh.sh9, n), Coder<T>.Scale(sh.sh10, n), Coder<T>.Scale(sh.sh11, n), Coder<T>.Scale(sh.sh12, n), Coder<T>.Scale(sh.sh13, n), Coder<T>.Scale(sh.sh14, n), Coder<T>.Scale(sh.sh15, n));
		/// <summary>
		/// Scales a series of spherical harmonics by a <see cref="float"/>.
		/// </summary>
		public static SphericalHarmonicsL3<T> operator *(float n, SphericalHarmonicsL3<T> sh) => sh * n;
		/// <summary>
		/// Scales a series of spherical harmonics by multiplying each coefficient by a different <see cref="float"/>, depending on its order.
		/// </summary>
		/// <param name="order0">Multiply factor for the 0th order of spherical harmonics (1 coefficient, 0th)</param>
		/// <param name="order1">Multiple factor for the 1st order of spherical harmonics (3 coefficients, 1st)</param>
		/// <param name="order2">Multiple factor for the 2nd order of spherical harmonics (5 coefficients, 2nd)</param>
		/// <param name="order3">Multiple factor for the 3rd order of spherical harmonics (7 coefficients, 3rd)</param>
		public SphericalHarmonicsL3<T> ScaleOrders(float order0, float order1, float order2, float order3)
		{
			// The factors follow the order layout: order0 scales sh0, order1 scales sh1 to sh3,
			// order2 scales sh4 to sh8 and order3 scales sh9 to sh15. For example, ScaleOrders(1,
			// 0.5f, 0, 0) keeps sh0, halves the three order-1 coefficients and sets the other
			// twelve to whatever Coder<T>.Scale returns for a factor of 0. Passing the same factor
			// four times should match the * operator, since both go through Coder<T>.Scale.
			return new SphericalHarmonicsL3<T>(
				Coder<T>.Scale(sh0, order0),
				Coder<T>.Scale(sh1, order1), Coder<T>.Scale(sh2, order1), Coder<T>.Scale(sh3, order1),
				Coder<T>.Scale(sh4, order2), Coder<T>.Scale(sh5, order2), Coder<T>.Scale(sh6, order2), Coder<T>.Scale(sh7, order2), Coder<T>.Scale(sh8, order2),
				Coder<T>.Scale(sh9, order3), Coder<T>.Scale(sh10, order3), Coder<T>.Scale(sh11, order3), Coder<T>.Scale(sh12, order3), Coder<T>.Scale(sh13, order3), Coder<T>.Scale(sh14, order3), Coder<T>.Scale(sh15, order3));
		}

	}
}
