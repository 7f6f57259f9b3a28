using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Elements.Core
{
	/// <summary>
	/// A 4x4 matrix of single-precision values. The fields are stored row by row (m00, m01, … then
	/// m10, …), the constructor takes the values in that same row-major order, and mRC is the
	/// value in row R and column C.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles")]
	public readonly partial struct float4x4 : IEquatable<float4x4>
	{
		/// <summary>
		/// Number of rows and of columns.
		/// </summary>
		public const int ROWS = 4;
		public const int COLUMNS = 4;

		/// <summary>
		/// Number of values. GetElement, Parse and the binary Write all walk this many values in
		/// row-major order.
		/// </summary>
		public const int ELEMENT_COUNT = 16;

		/// <summary>
		/// Row 0.
		/// </summary>
		public readonly float m00, m01, m02, m03;

		/// <summary>
		/// Row 1.
		/// </summary>
		public readonly float m10, m11, m12, m13;

		/// <summary>
		/// Row 2.
		/// </summary>
		public readonly float m20, m21, m22, m23;

		/// <summary>
		/// Row 3.
		/// </summary>
		public readonly float m30, m31, m32, m33;

		/// <summary>
		/// The values are given row by row: the first 4 form row 0, the next 4 row 1, and so on.
		/// </summary>
		public float4x4(float m00, float m01, float m02, float m03, float m10, float m11, float m12, float m13, float m20, float m21, float m22, float m23, float m30, float m31, float m32, float m33)
		{
			this.m00 = m00;
			this.m01 = m01;
			this.m02 = m02;
			this.m03 = m03;
			this.m10 = m10;
			this.m11 = m11;
			this.m12 = m12;
			this.m13 = m13;
			this.m20 = m20;
			this.m21 = m21;
			this.m22 = m22;
			this.m23 = m23;
			this.m30 = m30;
			this.m31 = m31;
			this.m32 = m32;
			this.m33 = m33;
		}

		/// <summary>
		/// The value in the given row and column. A row or column outside 0 to 3 throws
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
		/// The value at a flat row-major index: index = row * 4 + column, from 0 to 15. Any
		/// other index throws IndexOutOfRangeException.
		/// </summary>
		public float GetElement(int index)
		=> index switch
		{
			0 => m00,
			1 => m01,
			2 => m02,
			3 => m03,
			4 => m10,
			5 => m11,
			6 => m12,
			7 => m13,
			8 => m20,
			9 => m21,
			10 => m22,
			11 => m23,
			12 => m30,
			13 => m31,
			14 => m32,
			15 => m33,
			_ => throw new IndexOutOfRangeException("Invalid matrix element index!"),
		};

		/// <summary>
		/// Ones on the diagonal, zeros elsewhere. default(float4x4) is the zero matrix, not Identity.
		/// </summary>
		public static float4x4 Identity => new float4x4(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1);

		/// <summary>
		/// Rows and columns swapped: the value at [r, c] moves to [c, r].
		/// </summary>
		public float4x4 Transposed => new float4x4(m00, m10, m20, m30, m01, m11, m21, m31, m02, m12, m22, m32, m03, m13, m23, m33);

		/// <summary>
		/// Sum of each pair of values.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4x4 operator +(in float4x4 a, in float4x4 b) => new float4x4(
			a.m00 + b.m00, a.m01 + b.m01, a.m02 + b.m02, a.m03 + b.m03,
			a.m10 + b.m10, a.m11 + b.m11, a.m12 + b.m12, a.m13 + b.m13,
			a.m20 + b.m20, a.m21 + b.m21, a.m22 + b.m22, a.m23 + b.m23,
			a.m30 + b.m30, a.m31 + b.m31, a.m32 + b.m32, a.m33 + b.m33);

		/// <summary>
		/// Difference of each pair of values.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4x4 operator -(in float4x4 a, in float4x4 b) => new float4x4(
			a.m00 - b.m00, a.m01 - b.m01, a.m02 - b.m02, a.m03 - b.m03,
			a.m10 - b.m10, a.m11 - b.m11, a.m12 - b.m12, a.m13 - b.m13,
			a.m20 - b.m20, a.m21 - b.m21, a.m22 - b.m22, a.m23 - b.m23,
			a.m30 - b.m30, a.m31 - b.m31, a.m32 - b.m32, a.m33 - b.m33);

		/// <summary>
		/// Every value multiplied by s.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4x4 operator *(in float4x4 a, float s) => new float4x4(
			a.m00 * s, a.m01 * s, a.m02 * s, a.m03 * s,
			a.m10 * s, a.m11 * s, a.m12 * s, a.m13 * s,
			a.m20 * s, a.m21 * s, a.m22 * s, a.m23 * s,
			a.m30 * s, a.m31 * s, a.m32 * s, a.m33 * s);

		/// <summary>
		/// The matrix product: [r, c] is row r of a times column c of b. Applied to column
		/// vectors, b acts first and a second. It is not commutative.
		/// </summary>
		public static float4x4 operator *(in float4x4 a, in float4x4 b) => new float4x4(
			a.m00 * b.m00 + a.m01 * b.m10 + a.m02 * b.m20 + a.m03 * b.m30,
			a.m00 * b.m01 + a.m01 * b.m11 + a.m02 * b.m21 + a.m03 * b.m31,
			a.m00 * b.m02 + a.m01 * b.m12 + a.m02 * b.m22 + a.m03 * b.m32,
			a.m00 * b.m03 + a.m01 * b.m13 + a.m02 * b.m23 + a.m03 * b.m33,
			a.m10 * b.m00 + a.m11 * b.m10 + a.m12 * b.m20 + a.m13 * b.m30,
			a.m10 * b.m01 + a.m11 * b.m11 + a.m12 * b.m21 + a.m13 * b.m31,
			a.m10 * b.m02 + a.m11 * b.m12 + a.m12 * b.m22 + a.m13 * b.m32,
			a.m10 * b.m03 + a.m11 * b.m13 + a.m12 * b.m23 + a.m13 * b.m33,
			a.m20 * b.m00 + a.m21 * b.m10 + a.m22 * b.m20 + a.m23 * b.m30,
			a.m20 * b.m01 + a.m21 * b.m11 + a.m22 * b.m21 + a.m23 * b.m31,
			a.m20 * b.m02 + a.m21 * b.m12 + a.m22 * b.m22 + a.m23 * b.m32,
			a.m20 * b.m03 + a.m21 * b.m13 + a.m22 * b.m23 + a.m23 * b.m33,
			a.m30 * b.m00 + a.m31 * b.m10 + a.m32 * b.m20 + a.m33 * b.m30,
			a.m30 * b.m01 + a.m31 * b.m11 + a.m32 * b.m21 + a.m33 * b.m31,
			a.m30 * b.m02 + a.m31 * b.m12 + a.m32 * b.m22 + a.m33 * b.m32,
			a.m30 * b.m03 + a.m31 * b.m13 + a.m32 * b.m23 + a.m33 * b.m33);

		/// <summary>
		/// Transforms a point as the column vector (p, 1) using the upper three rows, so the
		/// translation in column 3 is added and the bottom row is ignored (no projection).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public float3 TransformPoint3x4(in float3 p) => new float3(
			m00 * p.x + m01 * p.y + m02 * p.z + m03,
			m10 * p.x + m11 * p.y + m12 * p.z + m13,
			m20 * p.x + m21 * p.y + m22 * p.z + m23);

		/// <summary>
		/// Exact comparison of every value. A NaN value never compares equal.
		/// </summary>
		public bool Equals(float4x4 other) => m00 == other.m00 && m01 == other.m01 && m02 == other.m02 && m03 == other.m03
			&& m10 == other.m10 && m11 == other.m11 && m12 == other.m12 && m13 == other.m13
			&& m20 == other.m20 && m21 == other.m21 && m22 == other.m22 && m23 == other.m23
			&& m30 == other.m30 && m31 == other.m31 && m32 == other.m32 && m33 == other.m33;

		public override bool Equals(object obj) => obj is float4x4 other && Equals(other);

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
				hash = (hash * 397) ^ m03.GetHashCode();
				hash = (hash * 397) ^ m10.GetHashCode();
				hash = (hash * 397) ^ m11.GetHashCode();
				hash = (hash * 397) ^ m12.GetHashCode();
				hash = (hash * 397) ^ m13.GetHashCode();
				hash = (hash * 397) ^ m20.GetHashCode();
				hash = (hash * 397) ^ m21.GetHashCode();
				hash = (hash * 397) ^ m22.GetHashCode();
				hash = (hash * 397) ^ m23.GetHashCode();
				hash = (hash * 397) ^ m30.GetHashCode();
				hash = (hash * 397) ^ m31.GetHashCode();
				hash = (hash * 397) ^ m32.GetHashCode();
				hash = (hash * 397) ^ m33.GetHashCode();
				return hash;
			}
		}

		public static bool operator ==(in float4x4 a, in float4x4 b) => a.Equals(b);
		public static bool operator !=(in float4x4 a, in float4x4 b) => !a.Equals(b);

		/// <summary>
		/// The text lists the 16 values row by row in the vector style, "[m00; m01; …]", in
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
		/// matching ToString(). Text that does not hold 16 numbers throws FormatException.
		/// </summary>
		public static float4x4 Parse(string s) => Parse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture);
		public static float4x4 Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			if (!TryParse(s, style, provider, out var value))
				throw new FormatException("Invalid float4x4: " + s);
			return value;
		}

		public static bool TryParse(string s, out float4x4 value) => TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value);

		/// <summary>
		/// Splits the text into 16 values with the same element rules as the vectors and parses
		/// each with style and provider. On any failure value is the zero matrix and the result is
		/// false.
		/// </summary>
		public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out float4x4 value)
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
			value = new float4x4(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10], v[11], v[12], v[13], v[14], v[15]);
			return true;
		}
	}
}
