/*
 * Keeps four coefficients of a generic type as one value for serialization, arithmetic and
 * interpolation. The indexer maps 0 to 3 onto sh0 to sh3, and every encode, decode, save and load
 * loop walks it in that order, so stored data always begins with sh0. Arithmetic works coefficient
 * by coefficient through Coder<T>, while the interpolation methods hand the whole struct to MathX.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using Elements.Data;

namespace Elements.Core
{
	[DataModelType]
	public struct SphericalHarmonicsL1<T> : ISphericalHarmonics<T>, IEncodable, IEquatable<SphericalHarmonicsL1<T>>, IAddable<SphericalHarmonicsL1<T>>, ISubtractable<SphericalHarmonicsL1<T>>, IScalable<SphericalHarmonicsL1<T>>, ILerpable<SphericalHarmonicsL1<T>>
		where T : unmanaged, IEquatable<T>
	{
		/// <summary>
		/// Fixed length of every loop and tree list: one order-0 coefficient plus three order-1
		/// coefficients.
		/// </summary>
		public const int COEFFICIENT_COUNT = 4;

		[JsonInclude] public T sh0;
		[JsonInclude] public T sh1;
		[JsonInclude] public T sh2;
		[JsonInclude] public T sh3;

		/// <summary>
		/// True when all four coefficients fit in 4096 bytes; a 4-byte T needs only 16 bytes, so it
		/// passes.
		/// </summary>
		public static unsafe bool IsValidGenericType => sizeof(T) * COEFFICIENT_COUNT <= 4096;

		[JsonIgnore] public int Order => 1;
		[JsonIgnore] public int CoefficientCount => COEFFICIENT_COUNT;
		[JsonIgnore] public Type CoefficientType => typeof(T);
		/// <summary>
		/// Any index outside 0 to 3 throws IndexOutOfRangeException, for set as well as get.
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
					default: throw new IndexOutOfRangeException();
				}
			}
		}
		/// <summary>
		/// Stops at the first coefficient that Coder&lt;T&gt; rejects.
		/// </summary>
		[JsonIgnore]
		public bool IsValid => Coder<T>.IsValid(sh0) && Coder<T>.IsValid(sh1) && Coder<T>.IsValid(sh2) && Coder<T>.IsValid(sh3);

		public SphericalHarmonicsL1(T sh0, T sh1, T sh2, T sh3)
		{
			this.sh0 = sh0;
			this.sh1 = sh1;
			this.sh2 = sh2;
			this.sh3 = sh3;
		}

		/// <summary>
		/// Writes sh0 to sh3 in index order with no count or header; Decode must read the same four
		/// values in the same order.
		/// </summary>
		public void Encode(BinaryWriter writer)
		{
			for (int i = 0; i < COEFFICIENT_COUNT; i++)
                Coder<T>.Encode(this[i], writer);
		}
		public DataTreeNode Save()
		{
			DataTreeList list = new DataTreeList();

			for (int i = 0; i < COEFFICIENT_COUNT; i++)
				list.Add(Coder<T>.Save(this[i]));

			return list;
		}
		/// <summary>
		/// Casts the node to DataTreeList, so any other node kind throws InvalidCastException, then
		/// assigns entries 0 to 3 into this instance.
		/// </summary>
		public void Load(DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;

			for (int i = 0; i < COEFFICIENT_COUNT; i++)
				this[i] = Coder<T>.Load(list[i]);
		}
		/// <summary>
		/// Overwrites this instance in place; on a temporary copy of the struct, such as one
		/// returned by a property, the change is lost.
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
		/// Maps each coefficient through conversion in order sh0 to sh3, for example turning a
		/// float set into a double set.
		/// </summary>
		public SphericalHarmonicsL1<O> Convert<O>(Func<T, O> conversion)
			where O : unmanaged, IEquatable<O>
		{
			return new SphericalHarmonicsL1<O>(
				conversion(sh0),
				conversion(sh1),
				conversion(sh2),
				conversion(sh3)
			);
		}

		public SphericalHarmonicsL1<T> Add(SphericalHarmonicsL1<T> other)
			=> this + other;
		public SphericalHarmonicsL1<T> Sub(SphericalHarmonicsL1<T> other)
			=> this - other;
		public SphericalHarmonicsL1<T> Scale(float n)
			=> this * n;
		public SphericalHarmonicsL1<T> LerpUnclamped(SphericalHarmonicsL1<T> other, float lerp)
			=> MathX.LerpUnclamped(this, other, lerp);
		public SphericalHarmonicsL1<T> Lerp(SphericalHarmonicsL1<T> other, float lerp)
			=> MathX.Lerp(this, other, lerp);
		public SphericalHarmonicsL1<T> ConstantLerp(SphericalHarmonicsL1<T> other, float delta)
			=> MathX.ConstantLerp(this, other, delta);
		/// <summary>
		/// intermediate is passed by ref so MathX.SmoothLerp can write to the caller's variable.
		/// </summary>
		public SphericalHarmonicsL1<T> SmoothLerp(SphericalHarmonicsL1<T> other, ref SphericalHarmonicsL1<T> intermediate, float delta)
			=> MathX.SmoothLerp(this, other, ref intermediate, delta);

		public override bool Equals(object obj)
		{
			if (obj is SphericalHarmonicsL1<T> sh)
				return Equals(sh);
			return false;
		}
		public bool Equals(SphericalHarmonicsL1<T> other)
		{
			return
				sh0.Equals(other.sh0) &&
				sh1.Equals(other.sh1) &&
				sh2.Equals(other.sh2) &&
				sh3.Equals(other.sh3);
		}
		/// <summary>
		/// Starts from a seed and folds in each coefficient's hash by multiply-and-add; unchecked
		/// keeps overflow wrapping even in a checked build.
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
			}
			return hashCode;
		}
		public static bool operator ==(SphericalHarmonicsL1<T> a, SphericalHarmonicsL1<T> b) => a.Equals(b);
		public static bool operator !=(SphericalHarmonicsL1<T> a, SphericalHarmonicsL1<T> b) => !a.Equals(b);
		public static SphericalHarmonicsL1<T> operator +(SphericalHarmonicsL1<T> a, SphericalHarmonicsL1<T> b)
			=> new SphericalHarmonicsL1<T>(
				Coder<T>.Add(a.sh0, b.sh0),
				Coder<T>.Add(a.sh1, b.sh1),
				Coder<T>.Add(a.sh2, b.sh2),
				Coder<T>.Add(a.sh3, b.sh3)
			);
		public static SphericalHarmonicsL1<T> operator -(SphericalHarmonicsL1<T> a, SphericalHarmonicsL1<T> b)
			=> new SphericalHarmonicsL1<T>(
				Coder<T>.Sub(a.sh0, b.sh0),
				Coder<T>.Sub(a.sh1, b.sh1),
				Coder<T>.Sub(a.sh2, b.sh2),
				Coder<T>.Sub(a.sh3, b.sh3)
			);
		public static SphericalHarmonicsL1<T> operator *(SphericalHarmonicsL1<T> sh, float n)
			=> new SphericalHarmonicsL1<T>(
				Coder<T>.Scale(sh.sh0, n),
				Coder<T>.Scale(sh.sh1, n),
				Coder<T>.Scale(sh.sh2, n),
				Coder<T>.Scale(sh.sh3, n)
			);
		/// <summary>
		/// Reuses the other overload so the scalar may stand on either side.
		/// </summary>
		public static SphericalHarmonicsL1<T> operator *(float n, SphericalHarmonicsL1<T> sh)
			=> sh * n;

		/// <summary>
		/// Scales sh0 by order0 and the three order-1 coefficients by order1; ScaleOrders(1, 0.5f)
		/// keeps sh0 and applies 0.5 to sh1, sh2 and sh3.
		/// </summary>
		public SphericalHarmonicsL1<T> ScaleOrders(float order0, float order1)
			=> new SphericalHarmonicsL1<T>(
				Coder<T>.Scale(sh0, order0),
				Coder<T>.Scale(sh1, order1),
				Coder<T>.Scale(sh2, order1),
				Coder<T>.Scale(sh3, order1)
			);
	}
}
