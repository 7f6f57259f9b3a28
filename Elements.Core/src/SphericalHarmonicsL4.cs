using System;
using System.IO;
using System.Text.Json.Serialization;
using Elements.Data;

namespace Elements.Core
{
	/// <summary>
	/// Defines a generic, immutable SphericalHarmonics L4 with 25 coefficients. To use it in a DataModel, just mark the structure as [<see cref="DataModelType"/>].
	/// </summary>
	/// <typeparam name="T">The type of the coefficients.</typeparam>
	[DataModelType]
	public struct SphericalHarmonicsL4<T> : ISphericalHarmonics<T>, IEquatable<SphericalHarmonicsL4<T>>, IAddable<SphericalHarmonicsL4<T>>, ISubtractable<SphericalHarmonicsL4<T>>, IScalable<SphericalHarmonicsL4<T>>, ILerpable<SphericalHarmonicsL4<T>> where T : unmanaged, IEquatable<T>
	{
		/// <summary>
		/// The number of coefficients.
		/// </summary>
		public const int COEFFICIENT_COUNT = 25;

		/// <summary>
		/// Coefficients.
		/// </summary>
		[JsonInclude]
		public T sh0;
		/// <summary>
		/// Coefficients are grouped in bands: band 0 is sh0 alone, and band 1 is sh1 through sh3,
		/// which ScaleOrders scales by order1.
		/// </summary>
		[JsonInclude]
		public T sh1;
		[JsonInclude]
		public T sh2;
		[JsonInclude]
		public T sh3;
		/// <summary>
		/// Band 2 starts here and runs from sh4 through sh8, which ScaleOrders scales by order2.
		/// Band l starts at index l*l and holds 2l+1 coefficients.
		/// </summary>
		[JsonInclude]
		public T sh4;
		[JsonInclude]
		public T sh5;
		[JsonInclude]
		public T sh6;
		[JsonInclude]
		public T sh7;
		[JsonInclude]
		public T sh8;
		/// <summary>
		/// Band 3 runs from sh9 through sh15, which is 7 coefficients starting at 3*3 = 9, and
		/// ScaleOrders scales it by order3.
		/// </summary>
		[JsonInclude]
		public T sh9;
		[JsonInclude]
		public T sh10;
		[JsonInclude]
		public T sh11;
		[JsonInclude]
		public T sh12;
		[JsonInclude]
		public T sh13;
		[JsonInclude]
		public T sh14;
		[JsonInclude]
		public T sh15;
		/// <summary>
		/// Band 4 runs from sh16 through sh24, which is 9 coefficients starting at 4*4 = 16, and
		/// ScaleOrders scales it by order4. That gives 1+3+5+7+9 = 25 in total.
		/// </summary>
		[JsonInclude]
		public T sh16;
		[JsonInclude]
		public T sh17;
		[JsonInclude]
		public T sh18;
		[JsonInclude]
		public T sh19;
		[JsonInclude]
		public T sh20;
		[JsonInclude]
		public T sh21;
		[JsonInclude]
		public T sh22;
		[JsonInclude]
		public T sh23;
		[JsonInclude]
		public T sh24;

		/// <summary>
		/// Get if type <see cref="T"/> is an accepted generic type.
		/// </summary>
		public static unsafe bool IsValidGenericType => sizeof(T) * COEFFICIENT_COUNT <= 4096;

		/// <inheritdoc/>
		[JsonIgnore]
		public int Order => 4;

		/// <inheritdoc/>
		[JsonIgnore]
		public int CoefficientCount => COEFFICIENT_COUNT;

		/// <inheritdoc/>
		[JsonIgnore]
		public Type CoefficientType => typeof(T);

		/// <summary>
		/// Get/ Set a coefficient in the spherical harmonics.
		/// </summary>
		/// <param name="index">The index of the coefficient.</param>
		/// <exception cref="IndexOutOfRangeException"></exception>
		[JsonIgnore]
		public T this[int index]
		{
			get
			{
				// Index N reads field shN, so index order, encode order, save order and
				// constructor argument order are all the same sequence.
				switch (index)
				{
					case 0: return sh0;
					case 1: return sh1;
					case 2: return sh2;
					case 3: return sh3;
					case 4: return sh4;
					case 5: return sh5;
					case 6: return sh6;
					case 7: return sh7;
					case 8: return sh8;
					case 9: return sh9;
					case 10: return sh10;
					case 11: return sh11;
					case 12: return sh12;
					case 13: return sh13;
					case 14: return sh14;
					case 15: return sh15;
					case 16: return sh16;
					case 17: return sh17;
					case 18: return sh18;
					case 19: return sh19;
					case 20: return sh20;
					case 21: return sh21;
					case 22: return sh22;
					case 23: return sh23;
					case 24: return sh24;
					// Any index outside 0 to 24, including negative values, throws rather than
					// wrapping or clamping.
					default: throw new IndexOutOfRangeException();
				}
			}

			// The struct is a value type, so setting through a copy (for example one returned from
			// a property or a readonly field) changes only that copy.
			set
			{
				switch (index)
				{
					case 0: sh0 = value; return;
					case 1: sh1 = value; return;
					case 2: sh2 = value; return;
					case 3: sh3 = value; return;
					case 4: sh4 = value; return;
					case 5: sh5 = value; return;
					case 6: sh6 = value; return;
					case 7: sh7 = value; return;
					case 8: sh8 = value; return;
					case 9: sh9 = value; return;
					case 10: sh10 = value; return;
					case 11: sh11 = value; return;
					case 12: sh12 = value; return;
					case 13: sh13 = value; return;
					case 14: sh14 = value; return;
					case 15: sh15 = value; return;
					case 16: sh16 = value; return;
					case 17: sh17 = value; return;
					case 18: sh18 = value; return;
					case 19: sh19 = value; return;
					case 20: sh20 = value; return;
					case 21: sh21 = value; return;
					case 22: sh22 = value; return;
					case 23: sh23 = value; return;
					case 24: sh24 = value; return;
					// Out-of-range writes throw in the same way as reads, and no coefficient is
					// changed.
					default: throw new IndexOutOfRangeException();
				}
			}
		}

		/// <inheritdoc/>
		[JsonIgnore]
		public bool IsValid => Coder<T>.IsValid(sh0) && Coder<T>.IsValid(sh1) && Coder<T>.IsValid(sh2) && Coder<T>.IsValid(sh3) && Coder<T>.IsValid(sh4) && Coder<T>.IsValid(sh5) && Coder<T>.IsValid(sh6) && Coder<T>.IsValid(sh7) && Coder<T>.IsValid(sh8) && Coder<T>.IsValid(sh9) && Coder<T>.IsValid(sh10) && Coder<T>.IsValid(sh11) && Coder<T>.IsValid(sh12) && Coder<T>.IsValid(sh13) && Coder<T>.IsValid(sh14) && Coder<T>.IsValid(sh15) && Coder<T>.IsValid(sh16) && Coder<T>.IsValid(sh17) && Coder<T>.IsValid(sh18) && Coder<T>.IsValid(sh19) && Coder<T>.IsValid(sh20) && Coder<T>.IsValid(sh21) && Coder<T>.IsValid(sh22) && Coder<T>.IsValid(sh23) && Coder<T>.IsValid(sh24);

		/// <summary>
		/// Create a new spherical harmonics.
		/// </summary>
		public SphericalHarmonicsL4(T sh0, T sh1, T sh2, T sh3, T sh4, T sh5, T sh6, T sh7, T sh8, T sh9, T sh10, T sh11, T sh12, T sh13, T sh14, T sh15, T sh16, T sh17, T sh18, T sh19, T sh20, T sh21, T sh22, T sh23, T sh24)
		{
			// Arguments map by position to the coefficients. Convert and the operators pass values
			// in index order and rely on this.
			this.sh0 = sh0;
			this.sh1 = sh1;
			this.sh2 = sh2;
			this.sh3 = sh3;
			this.sh4 = sh4;
			this.sh5 = sh5;
			this.sh6 = sh6;
			this.sh7 = sh7;
			this.sh8 = sh8;
			this.sh9 = sh9;
			this.sh10 = sh10;
			this.sh11 = sh11;
			this.sh12 = sh12;
			this.sh13 = sh13;
			this.sh14 = sh14;
			this.sh15 = sh15;
			this.sh16 = sh16;
			this.sh17 = sh17;
			this.sh18 = sh18;
			this.sh19 = sh19;
			this.sh20 = sh20;
			this.sh21 = sh21;
			this.sh22 = sh22;
			this.sh23 = sh23;
			this.sh24 = sh24;
		}

		#region Encoding/Decoding Functions
		/// <inheritdoc/>
		public void Encode(BinaryWriter writer)
		{
			// No count or header is written, so a reader must take exactly 25 values in this same
			// index order. Changing the order or the count makes previously written data
			// unreadable.
			for (int i = 0; i < COEFFICIENT_COUNT; i++)
			{
				Coder<T>.Encode(this[i], writer);
			}
		}

		/// <inheritdoc/>
		public DataTreeNode Save()
		{
			// One list entry per coefficient, in index order. Load reads entries back by position,
			// not by name.
			DataTreeList node = new DataTreeList();
			for (int i = 0; i < COEFFICIENT_COUNT; i++)
			{
				node.Add(Coder<T>.Save(this[i]));
			}

			return node;
		}

		/// <inheritdoc/>
		public void Load(DataTreeNode node)
		{
			// A node that is not a DataTreeList fails at this cast.
			DataTreeList colorArray = (DataTreeList)node;
			// Only the first 25 entries are read, and any extra entries are ignored.
			for (int i = 0; i < COEFFICIENT_COUNT; i++)
			{
				// Coefficients are overwritten in place one at a time. If a load throws partway,
				// the earlier coefficients already hold the new values.
				this[i] = Coder<T>.Load(colorArray[i]);
			}
		}

		/// <inheritdoc/>
		public void Decode(BinaryReader reader)
		{
			// Reads in the same index order that Encode writes. If reading fails partway, the
			// coefficients read so far have already replaced the old values.
			for (int i = 0; i < COEFFICIENT_COUNT; i++)
			{
				this[i] = Coder<T>.Decode(reader);
			}
		}
		#endregion

		#region Override Functions
		/// <inheritdoc/>
		public override string ToString() => this.FormatToString();
		#endregion

		#region Conversion Functions
		/// <summary>
		/// Convert this spherical harmonics into another spherical harmonics with another coefficient type.
		/// </summary>
		///<typeparam name="O">The other coefficient type.</typeparam>
		/// <param name="conversion">The conversion function from <see cref="T"/> into <see cref="O"/>.</param>
		public SphericalHarmonicsL4<O> Convert<O>(Func<T, O> conversion) where O : unmanaged, IEquatable<O>
		{
			// C# evaluates arguments left to right, so conversion runs exactly 25 times, from sh0
			// through sh24.
			return new SphericalHarmonicsL4<O>(conversion(sh0), conversion(sh1), conversion(sh2), conversion(sh3), conversion(sh4), conversion(sh5), conversion(sh6), conversion(sh7), conversion(sh8), conversion(sh9), conversion(sh10), conversion(sh11), conversion(sh12), conversion(sh13), conversion(sh14), conversion(sh15), conversion(sh16), conversion(sh17), conversion(sh18), conversion(sh19), conversion(sh20), conversion(sh21), conversion(sh22), conversion(sh23), conversion(sh24));
		}
		#endregion

		#region Math Functions
		/// <inheritdoc/>
		public SphericalHarmonicsL4<T> Add(SphericalHarmonicsL4<T> other) => this + other;

		/// <inheritdoc/>
		public SphericalHarmonicsL4<T> Sub(SphericalHarmonicsL4<T> other) => this - other;

		/// <inheritdoc/>
		public SphericalHarmonicsL4<T> Scale(float n) => this * n;

		/// <inheritdoc/>
		public SphericalHarmonicsL4<T> LerpUnclamped(SphericalHarmonicsL4<T> other, float lerp) => MathX.LerpUnclamped(this, other, lerp);

		/// <inheritdoc/>
		public SphericalHarmonicsL4<T> Lerp(SphericalHarmonicsL4<T> other, float lerp) => MathX.Lerp(this, other, lerp);

		/// <inheritdoc/>
		public SphericalHarmonicsL4<T> ConstantLerp(SphericalHarmonicsL4<T> other, float delta) => MathX.ConstantLerp(this, other, delta);

		/// <inheritdoc/>
		public SphericalHarmonicsL4<T> SmoothLerp(SphericalHarmonicsL4<T> other, ref SphericalHarmonicsL4<T> intermediate, float delta) => MathX.SmoothLerp(this, other, ref intermediate, delta);
		#endregion

		#region Comparisons
		/// <inheritdoc/>
		public override bool Equals(object? obj)
		{
			// ReSharper disable once CanSimplifyIsWithDeclarationPattern - forced by struct
			if (obj is SphericalHarmonicsL4<T> other)
			{
				// Compares through the typed overload once the type check has passed.
				return Equals(other);
			}

			// Null, any other type, and a SphericalHarmonicsL4 with a different coefficient type
			// all compare unequal.
			return false;
		}

		/// <inheritdoc/>
		public bool Equals(SphericalHarmonicsL4<T> other) => sh0.Equals(other.sh0) && sh1.Equals(other.sh1) && sh2.Equals(other.sh2) && sh3.Equals(other.sh3) && sh4.Equals(other.sh4) && sh5.Equals(other.sh5) && sh6.Equals(other.sh6) && sh7.Equals(other.sh7) && sh8.Equals(other.sh8) && sh9.Equals(other.sh9) && sh10.Equals(other.sh10) && sh11.Equals(other.sh11) && sh12.Equals(other.sh12) && sh13.Equals(other.sh13) && sh14.Equals(other.sh14) && sh15.Equals(other.sh15) && sh16.Equals(other.sh16) && sh17.Equals(other.sh17) && sh18.Equals(other.sh18) && sh19.Equals(other.sh19) && sh20.Equals(other.sh20) && sh21.Equals(other.sh21) && sh22.Equals(other.sh22) && sh23.Equals(other.sh23) && sh24.Equals(other.sh24);

		/// <summary>
		/// Returns a hash code value for this <see cref="SphericalHarmonicsL4{T}"/> structure.
		/// </summary>
		/// <returns>The integer hash code value.</returns>
		public override int GetHashCode()
		{
			// ReSharper disable NonReadonlyMemberInGetHashCode
			unchecked
			{
				// Multiply-and-add over all coefficients. The unchecked block lets the products
				// wrap around instead of throwing on overflow.
				int hashCode = 412434100;
				// Coefficients are folded in index order, so the same values in a different order
				// usually hash differently.
				hashCode = (hashCode * -1521134295) + sh0.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh1.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh2.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh3.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh4.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh5.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh6.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh7.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh8.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh9.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh10.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh11.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh12.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh13.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh14.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh15.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh16.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh17.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh18.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh19.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh20.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh21.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh22.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh23.GetHashCode();
				hashCode = (hashCode * -1521134295) + sh24.GetHashCode();
				// Values that are equal under Equals produce equal hashes only as long as T's
				// GetHashCode agrees with T's Equals.
				return hashCode;
			}
			// ReSharper enable NonReadonlyMemberInGetHashCode
		}

		/// <summary>
		/// Compares two <see cref="SphericalHarmonicsL4{T}"/> structures for equality.
		/// </summary>
		/// <param name="a">The first operand.</param>
		/// <param name="b">The second operand.</param>
		/// <seealso cref="Equals(SphericalHarmonicsL4{T})"/>
		/// <returns>True if the structures are equal, false otherwise.</returns>
		public static bool operator ==(SphericalHarmonicsL4<T> a, SphericalHarmonicsL4<T> b) => a.Equals(b);

		/// <summary>
		/// Compares two <see cref="SphericalHarmonicsL4{T}"/> structures for difference.
		/// </summary>
		/// <param name="a">The first operand.</param>
		/// <param name="b">The second operand.</param>
		/// <seealso cref="Equals(SphericalHarmonicsL4{T})"/>
		/// <returns>False if the structures are equal, true otherwise.</returns>
		public static bool operator !=(SphericalHarmonicsL4<T> a, SphericalHarmonicsL4<T> b) => !a.Equals(b);
		#endregion

		#region Operators
		/// <summary>
		/// Adds two <see cref="SphericalHarmonicsL4{T}"/> structures.
		/// </summary>
		/// <param name="a">The first operand.</param>
		/// <param name="b">The second operand.</param>
		/// <returns>The added <see cref="SphericalHarmonicsL4{T}"/>.</returns>
		public static SphericalHarmonicsL4<T> operator +(SphericalHarmonicsL4<T> a, SphericalHarmonicsL4<T> b) => new SphericalHarmonicsL4<T>(Coder<T>.Add(a.sh0, b.sh0), Coder<T>.Add(a.sh1, b.sh1), Coder<T>.Add(a.sh2, b.sh2), Coder<T>.Add(a.sh3, b.sh3), Coder<T>.Add(a.sh4, b.sh4), Coder<T>.Add(a.sh5, b.sh5), Coder<T>.Add(a.sh6, b.sh6), Coder<T>.Add(a.sh7, b.sh7), Coder<T>.Add(a.sh8, b.sh8), Coder<T>.Add(a.sh9, b.sh9), Coder<T>.Add(a.sh10, b.sh10), Coder<T>.Add(a.sh11, b.sh11), Coder<T>.Add(a.sh12, b.sh12), Coder<T>.Add(a.sh13, b.sh13), Coder<T>.Add(a.sh14, b.sh14), Coder<T>.Add(a.sh15, b.sh15), Coder<T>.Add(a.sh16, b.sh16), Coder<T>.Add(a.sh17, b.sh17), Coder<T>.Add(a.sh18, b.sh18), Coder<T>.Add(a.sh19, b.sh19), Coder<T>.Add(a.sh20, b.sh20), Coder<T>.Add(a.sh21, b.sh21), Coder<T>.Add(a.sh22, b.sh22), Coder<T>.Add(a.sh23, b.sh23), Coder<T>.Add(a.sh24, b.sh24));

		/// <summary>
		/// Subtracts two <see cref="SphericalHarmonicsL4{T}"/> structures.
		/// </summary>
		/// <param name="a">The first operand.</param>
		/// <param name="b">The second operand.</param>
		/// <returns>The subtracted <see cref="SphericalHarmonicsL4{T}"/>.</returns>
		public static SphericalHarmonicsL4<T> operator -(SphericalHarmonicsL4<T> a, SphericalHarmonicsL4<T> b) => new SphericalHarmonicsL4<T>(Coder<T>.Sub(a.sh0, b.sh0), Coder<T>.Sub(a.sh1, b.sh1), Coder<T>.Sub(a.sh2, b.sh2), Coder<T>.Sub(a.sh3, b.sh3), Coder<T>.Sub(a.sh4, b.sh4), Coder<T>.Sub(a.sh5, b.sh5), Coder<T>.Sub(a.sh6, b.sh6), Coder<T>.Sub(a.sh7, b.sh7), Coder<T>.Sub(a.sh8, b.sh8), Coder<T>.Sub(a.sh9, b.sh9), Coder<T>.Sub(a.sh10, b.sh10), Coder<T>.Sub(a.sh11, b.sh11), Coder<T>.Sub(a.sh12, b.sh12), Coder<T>.Sub(a.sh13, b.sh13), Coder<T>.Sub(a.sh14, b.sh14), Coder<T>.Sub(a.sh15, b.sh15), Coder<T>.Sub(a.sh16, b.sh16), Coder<T>.Sub(a.sh17, b.sh17), Coder<T>.Sub(a.sh18, b.sh18), Coder<T>.Sub(a.sh19, b.sh19), Coder<T>.Sub(a.sh20, b.sh20), Coder<T>.Sub(a.sh21, b.sh21), Coder<T>.Sub(a.sh22, b.sh22), Coder<T>.Sub(a.sh23, b.sh23), Coder<T>.Sub(a.sh24, b.sh24));

		/// <summary>
		/// Scales a <see cref="SphericalHarmonicsL4{T}"/>.
		/// </summary>
		/// <param name="sh">The <see cref="SphericalHarmonicsL4{T}"/> operand.</param>
		/// <param name="n">The scalar operand.</param>
		/// <returns>The scaled <see cref="SphericalHarmonicsL4{T}"/>.</returns>
		public static SphericalHarmonicsL4<T> operator *(SphericalHarmonicsL4<T> sh, float n) => new SphericalHarmonicsL4<T>(Coder<T>.Scale(sh.sh0, n), Coder<T>.Scale(sh.sh1, n), Coder<T>.Scale(sh.sh2, n), Coder<T>.Scale(sh.sh3, n), Coder<T>.Scale(sh.sh4, n), Coder<T>.Scale(sh.sh5, n), Coder<T>.Scale(sh.sh6, n), Coder<T>.Scale(sh.sh7, n), Coder<T>.Scale(sh.sh8, n), Coder<T>.Scale(sh.sh9, n), Coder<T>.Scale(sh.sh10, n), Coder<T>.Scale(sh.sh11, n), Coder<T>.Scale(sh.sh12, n), Coder<T>.Scale(sh.sh13, n), Coder<T>.Scale(sh.sh14, n), Coder<T>.Scale(sh.sh15, n), Coder<T>.Scale(sh.sh16, n), Coder<T>.Scale(sh.sh17, n), Coder<T>.Scale(sh.sh18, n), Coder<T>.Scale(sh.sh19, n), Coder<T>.Scale(sh.sh20, n), Coder<T>.Scale(sh.sh21, n), Coder<T>.Scale(sh.sh22, n), Coder<T>.Scale(sh.sh23, n), Coder<T>.Scale(sh.sh24, n));

		/// <summary>
		/// Scales a <see cref="SphericalHarmonicsL4{T}"/>.
		/// </summary>
		/// <param name="n">The scalar operand.</param>
		/// <param name="sh">The <see cref="SphericalHarmonicsL4{T}"/> operand.</param>
		/// <returns>The scaled <see cref="SphericalHarmonicsL4{T}"/>.</returns>
		public static SphericalHarmonicsL4<T> operator *(float n, SphericalHarmonicsL4<T> sh) => sh * n;
		#endregion

		/// <summary>
		/// Get a new spherical harmonics where each order is scaled by a factor.
		/// </summary>
		/// <param name="order0">The scale factor for coefficients 1 through 1.</param>
		/// <param name="order1">The scale factor for coefficients 2 through 4.</param>
		/// <param name="order2">The scale factor for coefficients 5 through 9.</param>
		/// <param name="order3">The scale factor for coefficients 10 through 16.</param>
		/// <param name="order4">The scale factor for coefficients 17 through 25.</param>
		public SphericalHarmonicsL4<T> ScaleOrders(float order0, float order1, float order2, float order3, float order4) => new SphericalHarmonicsL4<T>(Coder<T>.Scale(sh0, order0), Coder<T>.Scale(sh1, order1), Coder<T>.Scale(sh2, order1), Coder<T>.Scale(sh3, order1), Coder<T>.Scale(sh4, order2), Coder<T>.Scale(sh5, order2), Coder<T>.Scale(sh6, order2), Coder<T>.Scale(sh7, order2), Coder<T>.Scale(sh8, order2), Coder<T>.Scale(sh9, order3), Coder<T>.Scale(sh10, order3), Coder<T>.Scale(sh11, order3), Coder<T>.Scale(sh12, order3), Coder<T>.Scale(sh13, order3), Coder<T>.Scale(sh14, order3), Coder<T>.Scale(sh15, order3), Coder<T>.Scale(sh16, order4), Coder<T>.Scale(sh17, order4), Coder<T>.Scale(sh18, order4), Coder<T>.Scale(sh19, order4), Coder<T>.Scale(sh20, order4), Coder<T>.Scale(sh21, order4), Coder<T>.Scale(sh22, order4), Coder<T>.Scale(sh23, order4), Coder<T>.Scale(sh24, order4));
	}
}
