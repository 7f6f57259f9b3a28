using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Elements.Core
{
	/// <summary>
	/// A 3x3 matrix of single-precision values. The fields are stored row by row (m00, m01, … then
	/// m10, …), the constructor takes the values in that same row-major order, and mRC is the
	/// value in row R and column C.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles")]
	public readonly partial struct float3x3 : IEquatable<float3x3>
	{
		/// <summary>
		/// Number of rows and of columns.
		/// </summary>
		public const int ROWS = 3;
		public const int COLUMNS = 3;

		/// <summary>
		/// Number of values. GetElement, Parse and the binary Write all walk this many values in
		/// row-major order.
		/// </summary>
		public const int ELEMENT_COUNT = 9;

		/// <summary>
		/// Row 0.
		/// </summary>
		public readonly float m00, m01, m02;

		/// <summary>
		/// Row 1.
		/// </summary>
		public readonly float m10, m11, m12;

		/// <summary>
		/// Row 2.
		/// </summary>
		public readonly float m20, m21, m22;

		/// <summary>
		/// The values are given row by row: the first 3 form row 0, the next 3 row 1, and so on.
		/// </summary>
		public float3x3(float m00, float m01, float m02, float m10, float m11, float m12, float m20, float m21, float m22)
		{
			this.m00 = m00;
			this.m01 = m01;
			this.m02 = m02;
			this.m10 = m10;
			this.m11 = m11;
			this.m12 = m12;
			this.m20 = m20;
			this.m21 = m21;
			this.m22 = m22;
		}

		/// <summary>
		/// The value in the given row and column. A row or column outside 0 to 2 throws
		/// IndexOutOfRangeException.
		/// </summary>
		public float this[int row, int column]
		{
			get
			{
				if ((uint)row >= ROWS || (uint)column >= COLUMNS)
					throw new IndexOutOfRangeException("Invalid matrix element index!");
				return GetElement(row * COLUMNS + column);
			}
		}

		/// <summary>
		/// The value at a flat row-major index: index = row * 3 + column, from 0 to 8. Any
		/// other index throws IndexOutOfRangeException.
		/// </summary>
		public float GetElement(int index)
		=> index switch
		{
			0 => m00,
			1 => m01,
			2 => m02,
			3 => m10,
			4 => m11,
			5 => m12,
			6 => m20,
			7 => m21,
			8 => m22,
			_ => throw new IndexOutOfRangeException("Invalid matrix element index!"),
		};

		/// <summary>
		/// Ones on the diagonal, zeros elsewhere. default(float3x3) is the zero matrix, not Identity.
		/// </summary>
		public static float3x3 Identity => new float3x3(1, 0, 0, 0, 1, 0, 0, 0, 1);

		/// <summary>
		/// Rows and columns swapped: the value at [r, c] moves to [c, r].
		/// </summary>
		public float3x3 Transposed => new float3x3(m00, m10, m20, m01, m11, m21, m02, m12, m22);

		/// <summary>
		/// Sum of each pair of values.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3x3 operator +(in float3x3 a, in float3x3 b) => new float3x3(
			a.m00 + b.m00, a.m01 + b.m01, a.m02 + b.m02,
			a.m10 + b.m10, a.m11 + b.m11, a.m12 + b.m12,
			a.m20 + b.m20, a.m21 + b.m21, a.m22 + b.m22);

		/// <summary>
		/// Difference of each pair of values.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3x3 operator -(in float3x3 a, in float3x3 b) => new float3x3(
			a.m00 - b.m00, a.m01 - b.m01, a.m02 - b.m02,
			a.m10 - b.m10, a.m11 - b.m11, a.m12 - b.m12,
			a.m20 - b.m20, a.m21 - b.m21, a.m22 - b.m22);

		/// <summary>
		/// Every value multiplied by s.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3x3 operator *(in float3x3 a, float s) => new float3x3(
			a.m00 * s, a.m01 * s, a.m02 * s,
			a.m10 * s, a.m11 * s, a.m12 * s,
			a.m20 * s, a.m21 * s, a.m22 * s);

		/// <summary>
		/// The matrix product: [r, c] is row r of a times column c of b. Applied to column
		/// vectors, b acts first and a second. It is not commutative.
		/// </summary>
		public static float3x3 operator *(in float3x3 a, in float3x3 b) => new float3x3(
			a.m00 * b.m00 + a.m01 * b.m10 + a.m02 * b.m20,
			a.m00 * b.m01 + a.m01 * b.m11 + a.m02 * b.m21,
			a.m00 * b.m02 + a.m01 * b.m12 + a.m02 * b.m22,
			a.m10 * b.m00 + a.m11 * b.m10 + a.m12 * b.m20,
			a.m10 * b.m01 + a.m11 * b.m11 + a.m12 * b.m21,
			a.m10 * b.m02 + a.m11 * b.m12 + a.m12 * b.m22,
			a.m20 * b.m00 + a.m21 * b.m10 + a.m22 * b.m20,
			a.m20 * b.m01 + a.m21 * b.m11 + a.m22 * b.m21,
			a.m20 * b.m02 + a.m21 * b.m12 + a.m22 * b.m22);

		/// <summary>
		/// v as a row vector times m: component c is v.x * m[0, c] + v.y * m[1, c] + v.z * m[2, c],
		/// so each column of m produces one output component.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(in float3 v, in float3x3 m) => new float3(
			v.x * m.m00 + v.y * m.m10 + v.z * m.m20,
			v.x * m.m01 + v.y * m.m11 + v.z * m.m21,
			v.x * m.m02 + v.y * m.m12 + v.z * m.m22);

		/// <summary>
		/// Exact comparison of every value. A NaN value never compares equal.
		/// </summary>
		public bool Equals(float3x3 other) => m00 == other.m00 && m01 == other.m01 && m02 == other.m02
			&& m10 == other.m10 && m11 == other.m11 && m12 == other.m12
			&& m20 == other.m20 && m21 == other.m21 && m22 == other.m22;

		public override bool Equals(object obj) => obj is float3x3 other && Equals(other);

		/// <summary>
		/// Built from the exact value hashes, so it agrees with Equals.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				var hash = m00.GetHashCode();
				hash = (hash * 397) ^ m01.GetHashCode();
				hash = (hash * 397) ^ m02.GetHashCode();
				hash = (hash * 397) ^ m10.GetHashCode();
				hash = (hash * 397) ^ m11.GetHashCode();
				hash = (hash * 397) ^ m12.GetHashCode();
				hash = (hash * 397) ^ m20.GetHashCode();
				hash = (hash * 397) ^ m21.GetHashCode();
				hash = (hash * 397) ^ m22.GetHashCode();
				return hash;
			}
		}

		public static bool operator ==(in float3x3 a, in float3x3 b) => a.Equals(b);
		public static bool operator !=(in float3x3 a, in float3x3 b) => !a.Equals(b);

		/// <summary>
		/// The text lists the 9 values row by row in the vector style, "[m00; m01; …]", in
		/// the invariant culture, so Parse(s) reads it back.
		/// </summary>
		public override string ToString() => ToString(null, CultureInfo.InvariantCulture);
		public string ToString(IFormatProvider provider) => ToString(null, provider);
		public string ToString(string elementFormat, IFormatProvider provider)
		{
			var items = new string[ELEMENT_COUNT];
			for (int i = 0; i < ELEMENT_COUNT; i++)
				items[i] = GetElement(i).ToString(elementFormat, provider);
			return "[" + string.Join("; ", items) + "]";
		}

		/// <summary>
		/// Reads the text written by ToString(). Without a provider the invariant culture is used,
		/// matching ToString(). Text that does not hold 9 numbers throws FormatException.
		/// </summary>
		public static float3x3 Parse(string s) => Parse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture);
		public static float3x3 Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			if (!TryParse(s, style, provider, out var value))
				throw new FormatException("Invalid float3x3: " + s);
			return value;
		}

		public static bool TryParse(string s, out float3x3 value) => TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value);

		/// <summary>
		/// Splits the text into 9 values with the same element rules as the vectors and parses
		/// each with style and provider. On any failure value is the zero matrix and the result is
		/// false.
		/// </summary>
		public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out float3x3 value)
		{
			value = default;
			if (s == null)
				return false;
			var items = PrimitivesUtility.ExtractElements(s, ELEMENT_COUNT);
			if (items == null || items.Length < ELEMENT_COUNT)
				return false;
			Span<float> v = stackalloc float[ELEMENT_COUNT];
			for (int i = 0; i < ELEMENT_COUNT; i++)
			{
				if (!float.TryParse(items[i], style, provider, out v[i]))
					return false;
			}
			value = new float3x3(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8]);
			return true;
		}
	}
}
