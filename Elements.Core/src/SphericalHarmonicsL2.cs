/*
 * Keeps nine coefficients of a generic type as one value for serialization, arithmetic and
 * interpolation. The indexer maps 0 to 8 onto sh0 to sh8, and the encode, decode, save and load
 * loops all walk it in that order, so binary and tree layouts match the field order. Addition,
 * subtraction and scaling act on each coefficient through Coder<T>, and the interpolation methods
 * pass the whole struct to MathX.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using Elements.Data;

namespace Elements.Core
{
	[DataModelType]
	public struct SphericalHarmonicsL2<T> : ISphericalHarmonics<T>, IEncodable, IEquatable<SphericalHarmonicsL2<T>>, IAddable<SphericalHarmonicsL2<T>>, ISubtractable<SphericalHarmonicsL2<T>>, IScalable<SphericalHarmonicsL2<T>>, ILerpable<SphericalHarmonicsL2<T>>
		where T : unmanaged, IEquatable<T>
	{
		/// <summary>
		/// Loop and list length: one order-0, three order-1 and five order-2 coefficients.
		/// </summary>
		public const int COEFFICIENT_COUNT = 9;

		[JsonInclude] public T sh0;
		[JsonInclude] public T sh1;
		[JsonInclude] public T sh2;
		[JsonInclude] public T sh3;
		[JsonInclude] public T sh4;
		[JsonInclude] public T sh5;
		[JsonInclude] public T sh6;
		[JsonInclude] public T sh7;
		[JsonInclude] public T sh8;


		/// <summary>
		/// True when nine coefficients fit in 4096 bytes; a 4-byte T needs 36 bytes and passes,
		/// while any T of 456 bytes or more fails.
		/// </summary>
		public static unsafe bool IsValidGenericType => sizeof(T) * COEFFICIENT_COUNT <= 4096;

		[JsonIgnore] public int Order => 2;
		[JsonIgnore] public int CoefficientCount => COEFFICIENT_COUNT;
		[JsonIgnore] public Type CoefficientType => typeof(T);
		/// <summary>
		/// Index 0 to 8 selects sh0 to sh8; anything else throws IndexOutOfRangeException on get or
		/// set.
		/// </summary>
		[JsonIgnore]
		public T this[int index]
		{
			get
			{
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
					default: throw new IndexOutOfRangeException();
				}
			}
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
					default: throw new IndexOutOfRangeException();
				}
			}
		}
		/// <summary>
		/// True only if Coder&lt;T&gt; accepts all nine coefficients; evaluation stops at the first
		/// rejection.
		/// </summary>
		[JsonIgnore]
		public bool IsValid
		{
			get
			{
				return
					Coder<T>.IsValid(sh0) &&
					Coder<T>.IsValid(sh1) &&
					Coder<T>.IsValid(sh2) &&
					Coder<T>.IsValid(sh3) &&
					Coder<T>.IsValid(sh4) &&
					Coder<T>.IsValid(sh5) &&
					Coder<T>.IsValid(sh6) &&
					Coder<T>.IsValid(sh7) &&
					Coder<T>.IsValid(sh8);
			}
		}

		/// <summary>
		/// Arguments fill sh0 to sh8 in the same order the indexer and serialization use.
		/// </summary>
		public SphericalHarmonicsL2(T sh0, T sh1, T sh2, T sh3, T sh4, T sh5, T sh6, T sh7, T sh8)
		{
			this.sh0 = sh0;
			this.sh1 = sh1;
			this.sh2 = sh2;
			this.sh3 = sh3;
			this.sh4 = sh4;
			this.sh5 = sh5;
			this.sh6 = sh6;
			this.sh7 = sh7;
			this.sh8 = sh8;
		}
		/// <summary>
		/// Emits the nine coefficients sh0 to sh8 with no count or header, so Decode depends on the
		/// stream holding exactly that layout.
		/// </summary>
		public void Encode(BinaryWriter writer)
		{
			for (int i = 0; i < COEFFICIENT_COUNT; i++)
                Coder<T>.Encode(this[i], writer);
		}
		/// <summary>
		/// Builds a nine-entry list in index order, the layout Load expects.
		/// </summary>
		public DataTreeNode Save()
		{
			DataTreeList list = new DataTreeList();

			for (int i = 0; i < COEFFICIENT_COUNT; i++)
				list.Add(Coder<T>.Save(this[i]));

			return list;
		}
		/// <summary>
		/// Requires a DataTreeList; the cast throws InvalidCastException for any other node, and
		/// entries 0 to 8 replace the current fields.
		/// </summary>
		public void Load(DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;

			for (int i = 0; i < COEFFICIENT_COUNT; i++)
				this[i] = Coder<T>.Load(list[i]);
		}
		/// <summary>
		/// Mutates this instance; calling it on a temporary copy of the struct leaves the original
		/// unchanged.
		/// </summary>
		public void Decode(BinaryReader reader)
		{
			for (int i = 0; i < COEFFICIENT_COUNT; i++)
				this[i] = Coder<T>.Decode(reader);
		}
		public override string ToString()
		{
			return SphericalHarmonicsHelper.FormatToString(this);
		}

		/// <summary>
		/// Builds a set with another coefficient type by passing each of the nine values through
		/// conversion, in order sh0 to sh8.
		/// </summary>
		public SphericalHarmonicsL2<O> Convert<O>(Func<T, O> conversion)
			where O : unmanaged, IEquatable<O>
		{
			return new SphericalHarmonicsL2<O>(
				conversion(sh0),
				conversion(sh1),
				conversion(sh2),
				conversion(sh3),
				conversion(sh4),
				conversion(sh5),
				conversion(sh6),
				conversion(sh7),
				conversion(sh8)
			);
		}

		public SphericalHarmonicsL2<T> Add(SphericalHarmonicsL2<T> other)
			=> this + other;
		public SphericalHarmonicsL2<T> Sub(SphericalHarmonicsL2<T> other)
			=> this - other;
		public SphericalHarmonicsL2<T> Scale(float n)
			=> this * n;
		public SphericalHarmonicsL2<T> LerpUnclamped(SphericalHarmonicsL2<T> other, float lerp)
			=> MathX.LerpUnclamped(this, other, lerp);
		public SphericalHarmonicsL2<T> Lerp(SphericalHarmonicsL2<T> other, float lerp)
			=> MathX.Lerp(this, other, lerp);
		public SphericalHarmonicsL2<T> ConstantLerp(SphericalHarmonicsL2<T> other, float delta)
			=> MathX.ConstantLerp(this, other, delta);
		/// <summary>
		/// intermediate is a ref so MathX.SmoothLerp can write to the caller's variable.
		/// </summary>
		public SphericalHarmonicsL2<T> SmoothLerp(SphericalHarmonicsL2<T> other, ref SphericalHarmonicsL2<T> intermediate, float delta)
			=> MathX.SmoothLerp(this, other, ref intermediate, delta);

		public override bool Equals(object obj)
		{
			if (obj is SphericalHarmonicsL2<T> sh)
				return Equals(sh);
			return false;
		}
		/// <summary>
		/// Compares field by field with T.Equals and returns false at the first mismatch.
		/// </summary>
		public bool Equals(SphericalHarmonicsL2<T> other)
		{
			return
				sh0.Equals(other.sh0) &&
				sh1.Equals(other.sh1) &&
				sh2.Equals(other.sh2) &&
				sh3.Equals(other.sh3) &&
				sh4.Equals(other.sh4) &&
				sh5.Equals(other.sh5) &&
				sh6.Equals(other.sh6) &&
				sh7.Equals(other.sh7) &&
				sh8.Equals(other.sh8);
		}
		/// <summary>
		/// Folds each coefficient's hash into a seeded running value by multiply-and-add; unchecked
		/// keeps the arithmetic wrapping even in a checked build.
		/// </summary>
		public override int GetHashCode()
		{
			int hashCode = 412434100;
			unchecked
			{
				hashCode = hashCode * -1521134295 + sh0.GetHashCode();
				hashCode = hashCode * -1521134295 + sh1.GetHashCode();
				hashCode = hashCode * -1521134295 + sh2.GetHashCode();
				hashCode = hashCode * -1521134295 + sh3.GetHashCode();
				hashCode = hashCode * -1521134295 + sh4.GetHashCode();
				hashCode = hashCode * -1521134295 + sh5.GetHashCode();
				hashCode = hashCode * -1521134295 + sh6.GetHashCode();
				hashCode = hashCode * -1521134295 + sh7.GetHashCode();
				hashCode = hashCode * -1521134295 + sh8.GetHashCode();
			}
			return hashCode;
		}
		public static bool operator ==(SphericalHarmonicsL2<T> a, SphericalHarmonicsL2<T> b) => a.Equals(b);
		public static bool operator !=(SphericalHarmonicsL2<T> a, SphericalHarmonicsL2<T> b) => !a.Equals(b);

		/// <summary>
		/// Adds matching coefficients through Coder&lt;T&gt;; the subtraction and scaling operators
		/// below follow the same per-coefficient pattern.
		/// </summary>
		public static SphericalHarmonicsL2<T> operator +(SphericalHarmonicsL2<T> a, SphericalHarmonicsL2<T> b)
			=> new SphericalHarmonicsL2<T>(
				Coder<T>.Add(a.sh0, b.sh0),
				Coder<T>.Add(a.sh1, b.sh1),
				Coder<T>.Add(a.sh2, b.sh2),
				Coder<T>.Add(a.sh3, b.sh3),
				Coder<T>.Add(a.sh4, b.sh4),
				Coder<T>.Add(a.sh5, b.sh5),
				Coder<T>.Add(a.sh6, b.sh6),
				Coder<T>.Add(a.sh7, b.sh7),
				Coder<T>.Add(a.sh8, b.sh8)
			);
		public static SphericalHarmonicsL2<T> operator -(SphericalHarmonicsL2<T> a, SphericalHarmonicsL2<T> b)
			=> new SphericalHarmonicsL2<T>(
				Coder<T>.Sub(a.sh0, b.sh0),
				Coder<T>.Sub(a.sh1, b.sh1),
				Coder<T>.Sub(a.sh2, b.sh2),
				Coder<T>.Sub(a.sh3, b.sh3),
				Coder<T>.Sub(a.sh4, b.sh4),
				Coder<T>.Sub(a.sh5, b.sh5),
				Coder<T>.Sub(a.sh6, b.sh6),
				Coder<T>.Sub(a.sh7, b.sh7),
				Coder<T>.Sub(a.sh8, b.sh8)
			);
		public static SphericalHarmonicsL2<T> operator *(SphericalHarmonicsL2<T> sh, float n)
			=> new SphericalHarmonicsL2<T>(
				Coder<T>.Scale(sh.sh0, n),
				Coder<T>.Scale(sh.sh1, n),
				Coder<T>.Scale(sh.sh2, n),
				Coder<T>.Scale(sh.sh3, n),
				Coder<T>.Scale(sh.sh4, n),
				Coder<T>.Scale(sh.sh5, n),
				Coder<T>.Scale(sh.sh6, n),
				Coder<T>.Scale(sh.sh7, n),
				Coder<T>.Scale(sh.sh8, n)
			);
		/// <summary>
		/// Lets the scalar come first by reusing the other overload.
		/// </summary>
		public static SphericalHarmonicsL2<T> operator *(float n, SphericalHarmonicsL2<T> sh)
			=> sh * n;

		/// <summary>
		/// Scales each order band by its own factor: sh0 by order0, sh1 to sh3 by order1, and sh4
		/// to sh8 by order2. For example, ScaleOrders(1, 0.5f, 0.25f) leaves sh0 alone, applies 0.5
		/// to the three order-1 values and applies 0.25 to the five order-2 values.
		/// </summary>
		public SphericalHarmonicsL2<T> ScaleOrders(float order0, float order1, float order2)
			=> new SphericalHarmonicsL2<T>(
				Coder<T>.Scale(sh0, order0),
				Coder<T>.Scale(sh1, order1),
				Coder<T>.Scale(sh2, order1),
				Coder<T>.Scale(sh3, order1),
				Coder<T>.Scale(sh4, order2),
				Coder<T>.Scale(sh5, order2),
				Coder<T>.Scale(sh6, order2),
				Coder<T>.Scale(sh7, order2),
				Coder<T>.Scale(sh8, order2)
			);
	}
}
