using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	/// <summary>
	/// Math helpers shared by the whole library: scalar rounding, clamping and comparison here;
	/// interpolation in MathX.Lerp.cs, vector helpers in MathX.Vectors.cs and bit packing in
	/// MathX.Bits.cs. A few helpers are also extension methods, so they can be written as
	/// value.Sqrt() or value.ClampMagnitude(max).
	/// </summary>
	public static partial class MathX
	{
		/// <summary>
		/// The tolerance Approximately uses when the caller gives none.
		/// </summary>
		public const float DEFAULT_EPSILON = 1E-06f;

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Abs(float value) => Math.Abs(value);

		/// <summary>
		/// Also an extension, so doubleQ can write x.Abs().
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Abs(this double value) => Math.Abs(value);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static decimal Abs(decimal value) => Math.Abs(value);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Sqrt(float value) => MathF.Sqrt(value);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Sqrt(this double value) => Math.Sqrt(value);

		/// <summary>
		/// Arc sine in radians. NaN outside [-1, 1], so callers clamp first.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Asin(this double value) => Math.Asin(value);

		/// <summary>
		/// The angle in radians of the point (x, y), where y is the value this is called on:
		/// y.Atan2(x) is Math.Atan2(y, x).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Atan2(this double y, double x) => Math.Atan2(y, x);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Pow(float value, float power) => MathF.Pow(value, power);

		/// <summary>
		/// Logarithm of value in the given base: Log(8, 2) is 3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Log(float value, float newBase) => MathF.Log(value, newBase);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int Sign(int value) => Math.Sign(value);

		/// <summary>
		/// Rounds to the nearest integer, halves to even: 2.5 gives 2 and 3.5 gives 4.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Round(double value) => Math.Round(value);

		/// <summary>
		/// Rounds to the nearest integer, halves to even, as Round does.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int RoundToInt(float value) => (int)MathF.Round(value);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int FloorToInt(float value) => (int)MathF.Floor(value);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int FloorToInt(double value) => (int)Math.Floor(value);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int CeilToInt(float value) => (int)MathF.Ceiling(value);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int CeilToInt(double value) => (int)Math.Ceiling(value);

		/// <summary>
		/// The fractional part, value - floor(value). It is always in [0, 1): Frac(2.25) is 0.25
		/// and Frac(-0.25) is 0.75.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Frac(float value) => value - MathF.Floor(value);

		/// <inheritdoc cref="Frac(float)"/>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Frac(double value) => value - Math.Floor(value);

		/// <inheritdoc cref="Frac(float)"/>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static decimal Frac(decimal value) => value - Math.Floor(value);

		/// <summary>
		/// Wraps value into [0, length): Repeat(7, 5) is 2 and Repeat(-1, 5) is 4. A length of 0
		/// has no range to wrap into and gives 0.
		/// </summary>
		public static int Repeat(int value, int length)
		{
			if (length == 0)
				return 0;
			int result = value % length;
			if (result != 0 && (result < 0) != (length < 0))
				result += length;
			return result;
		}

		/// <summary>
		/// Wraps value into [0, length): Repeat(7.5, 5) is 2.5 and Repeat(-1.5, 5) is 3.5. A
		/// length of 0 gives 0.
		/// </summary>
		public static double Repeat(double value, double length)
		{
			if (length == 0)
				return 0;
			return value - Math.Floor(value / length) * length;
		}

		/// <summary>
		/// The absolute difference between the two values.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Distance(float a, float b) => Math.Abs(a - b);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int Min(int a, int b) => a < b ? a : b;

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long Min(long a, long b) => a < b ? a : b;

		/// <summary>
		/// Math.Min semantics: a NaN in either argument gives NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Min(float a, float b) => MathF.Min(a, b);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Min(double a, double b) => Math.Min(a, b);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Min(float a, float b, float c) => MathF.Min(MathF.Min(a, b), c);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Min(float a, float b, float c, float d) => MathF.Min(MathF.Min(a, b), MathF.Min(c, d));

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Min(double a, double b, double c, double d) => Math.Min(Math.Min(a, b), Math.Min(c, d));

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int Max(int a, int b) => a > b ? a : b;

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int Max(int a, int b, int c) => Max(Max(a, b), c);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long Max(long a, long b) => a > b ? a : b;

		/// <summary>
		/// Math.Max semantics: a NaN in either argument gives NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Max(float a, float b) => MathF.Max(a, b);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Max(double a, double b) => Math.Max(a, b);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Max(float a, float b, float c) => MathF.Max(MathF.Max(a, b), c);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Max(float a, float b, float c, float d) => MathF.Max(MathF.Max(a, b), MathF.Max(c, d));

		/// <summary>
		/// Limits value to [min, max]. When min is above max the result is min.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int Clamp(int value, int min, int max) => value > max ? (value < min ? min : max) : (value < min ? min : value);

		/// <inheritdoc cref="Clamp(int, int, int)"/>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Clamp(float value, float min, float max) => value > max ? (value < min ? min : max) : (value < min ? min : value);

		/// <summary>
		/// Also an extension, so doubleQ can write v.Clamp(-1, 1). NaN passes through unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Clamp(this double value, double min, double max) => value > max ? (value < min ? min : max) : (value < min ? min : value);

		/// <summary>
		/// Limits value to [0, 1].
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Clamp01(float value) => Clamp(value, 0f, 1f);

		/// <summary>
		/// Limits the size of value to maxMagnitude and keeps its sign: 1.5 with 1 gives 1, and
		/// -1.5 gives -1. Used to clip audio samples.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float ClampMagnitude(this float value, float maxMagnitude)
		{
			if (value > maxMagnitude)
				return maxMagnitude;
			if (value < -maxMagnitude)
				return -maxMagnitude;
			return value;
		}

		/// <summary>
		/// True when a and b differ by at most epsilon.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool Approximately(float a, float b, float epsilon = DEFAULT_EPSILON) => Math.Abs(a - b) <= epsilon;

		/// <inheritdoc cref="Approximately(float, float, float)"/>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool Approximately(double a, double b, double epsilon = DEFAULT_EPSILON) => Math.Abs(a - b) <= epsilon;

		/// <summary>
		/// True for a finite number; false for NaN and either infinity.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool IsValid(this float value) => float.IsFinite(value);

		/// <summary>
		/// The value when it is finite, otherwise the replacement.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float FilterInvalid(float value, float replacement) => float.IsFinite(value) ? value : replacement;

		/// <summary>
		/// True for 1, 2, 4, 8…; false for 0 and negative values.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool IsPowerOfTwo(int value) => value > 0 && (value & (value - 1)) == 0;

		/// <summary>
		/// The smallest multiple of multiple that is at least value: (10, 4) gives 12 and (12, 4)
		/// gives 12. multiple must be positive.
		/// </summary>
		public static int AlignToNextMultiple(int value, int multiple)
		{
			if (multiple <= 0)
				throw new ArgumentOutOfRangeException(nameof(multiple), "The multiple must be positive.");
			int remainder = Repeat(value, multiple);
			return remainder == 0 ? value : value + (multiple - remainder);
		}

		/// <summary>
		/// Bits to bytes: bits / 8, not rounded, so 4 bits give 0.5. Also an extension.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double BitsToBytes(this double bits) => bits / 8.0;

		/// <summary>
		/// A scalar seen as a one-element vector, so generic code can read lane n of it. Only
		/// index 0 exists.
		/// </summary>
		public static float GetElement(float value, int index) => index == 0 ? value : throw new ArgumentOutOfRangeException(nameof(index));

		/// <inheritdoc cref="GetElement(float, int)"/>
		public static double GetElement(double value, int index) => index == 0 ? value : throw new ArgumentOutOfRangeException(nameof(index));

		/// <inheritdoc cref="GetElement(float, int)"/>
		public static decimal GetElement(decimal value, int index) => index == 0 ? value : throw new ArgumentOutOfRangeException(nameof(index));

		/// <summary>
		/// Sorts the list in place (hence "reorder") and returns its median. An even count gives
		/// the mean of the two middle values. The list must not be empty.
		/// </summary>
		public static float ReoderAndComputeMedian(List<float> values)
		{
			if (values == null || values.Count == 0)
				throw new ArgumentException("The median of an empty list is undefined.", nameof(values));
			values.Sort();
			int middle = values.Count / 2;
			if ((values.Count & 1) == 1)
				return values[middle];
			return (values[middle - 1] + values[middle]) * 0.5f;
		}
	}
}
