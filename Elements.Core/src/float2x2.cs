using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Elements.Core
{
	/// <summary>
	/// A 2x2 matrix of single-precision values. The fields are stored row by row (m00, m01, … then
	/// m10, …), the constructor takes the values in that same row-major order, and mRC is the
	/// value in row R and column C.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles")]
	public readonly partial struct float2x2 : IEquatable<float2x2>
	{
		/// <summary>
		/// Number of rows and of columns.
		/// </summary>
		public const int ROWS = 2;
		public const int COLUMNS = 2;

		/// <summary>
		/// Number of values. GetElement, Parse and the binary Write all walk this many values in
		/// row-major order.
		/// </summary>
		public const int ELEMENT_COUNT = 4;

		/// <summary>
		/// Row 0.
		/// </summary>
		public readonly float m00, m01;

		/// <summary>
		/// Row 1.
		/// </summary>
		public readonly float m10, m11;

		/// <summary>
		/// The values are given row by row: the first 2 form row 0, the next 2 row 1, and so on.
		/// </summary>
		public float2x2(float m00, float m01, float m10, float m11)
		{
			this.m00 = m00;
			this.m01 = m01;
			this.m10 = m10;
			this.m11 = m11;
		}

		/// <summary>
		/// The value in the given row and column. A row or column outside 0 to 1 throws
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
		/// The value at a flat row-major index: index = row * 2 + column, from 0 to 3. Any
		/// other index throws IndexOutOfRangeException.
		/// </summary>
		public float GetElement(int index)
		=> index switch
		{
			0 => m00,
			1 => m01,
			2 => m10,
			3 => m11,
			_ => throw new IndexOutOfRangeException("Invalid matrix element index!"),
		};

		/// <summary>
		/// Ones on the diagonal, zeros elsewhere. default(float2x2) is the zero matrix, not Identity.
		/// </summary>
		public static float2x2 Identity => new float2x2(1, 0, 0, 1);

		/// <summary>
		/// Rows and columns swapped: the value at [r, c] moves to [c, r].
		/// </summary>
		public float2x2 Transposed => new float2x2(m00, m10, m01, m11);

		/// <summary>
		/// Sum of each pair of values.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2x2 operator +(in float2x2 a, in float2x2 b) => new float2x2(
			a.m00 + b.m00, a.m01 + b.m01,
			a.m10 + b.m10, a.m11 + b.m11);

		/// <summary>
		/// Difference of each pair of values.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2x2 operator -(in float2x2 a, in float2x2 b) => new float2x2(
			a.m00 - b.m00, a.m01 - b.m01,
			a.m10 - b.m10, a.m11 - b.m11);

		/// <summary>
		/// Every value multiplied by s.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2x2 operator *(in float2x2 a, float s) => new float2x2(
			a.m00 * s, a.m01 * s,
			a.m10 * s, a.m11 * s);

		/// <summary>
		/// The matrix product: [r, c] is row r of a times column c of b. Applied to column
		/// vectors, b acts first and a second. It is not commutative.
		/// </summary>
		public static float2x2 operator *(in float2x2 a, in float2x2 b) => new float2x2(
			a.m00 * b.m00 + a.m01 * b.m10,
			a.m00 * b.m01 + a.m01 * b.m11,
			a.m10 * b.m00 + a.m11 * b.m10,
			a.m10 * b.m01 + a.m11 * b.m11);

		/// <summary>
		/// Exact comparison of every value. A NaN value never compares equal.
		/// </summary>
		public bool Equals(float2x2 other) => m00 == other.m00 && m01 == other.m01
			&& m10 == other.m10 && m11 == other.m11;

		public override bool Equals(object obj) => obj is float2x2 other && Equals(other);

		/// <summary>
		/// Built from the exact value hashes, so it agrees with Equals.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				var hash = m00.GetHashCode();
				hash = (hash * 397) ^ m01.GetHashCode();
				hash = (hash * 397) ^ m10.GetHashCode();
				hash = (hash * 397) ^ m11.GetHashCode();
				return hash;
			}
		}

		public static bool operator ==(in float2x2 a, in float2x2 b) => a.Equals(b);
		public static bool operator !=(in float2x2 a, in float2x2 b) => !a.Equals(b);

		/// <summary>
		/// The text lists the 4 values row by row in the vector style, "[m00; m01; …]", in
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
		/// matching ToString(). Text that does not hold 4 numbers throws FormatException.
		/// </summary>
		public static float2x2 Parse(string s) => Parse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture);
		public static float2x2 Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			if (!TryParse(s, style, provider, out var value))
				throw new FormatException("Invalid float2x2: " + s);
			return value;
		}

		public static bool TryParse(string s, out float2x2 value) => TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value);

		/// <summary>
		/// Splits the text into 4 values with the same element rules as the vectors and parses
		/// each with style and provider. On any failure value is the zero matrix and the result is
		/// false.
		/// </summary>
		public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out float2x2 value)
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
			value = new float2x2(v[0], v[1], v[2], v[3]);
			return true;
		}
	}
}
