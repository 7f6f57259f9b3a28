using System;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	/// <summary>
	/// Interpolation: Lerp clamps the fraction to [0, 1], LerpUnclamped extrapolates past the two
	/// ends, InverseLerp gives the fraction back, and BezierCurve evaluates the cubic curve the
	/// animation tracks use between two keys.
	/// </summary>
	public static partial class MathX
	{
		// --------------------------- fractions ---------------------------

		/// <summary>
		/// The fraction of the way value lies from a to b, clamped to [0, 1]: (0, 2, 0.5) gives
		/// 0.25. When a equals b there is no span and the result is 0.
		/// </summary>
		public static float InverseLerp(float a, float b, float value)
		{
			if (a == b)
				return 0f;
			return Clamp01((value - a) / (b - a));
		}

		/// <summary>
		/// Reads values as a piecewise-linear curve with its entries spread evenly over [0, 1]
		/// and samples it at lerp: with { 0, 10, 30 }, 0.25 gives 5 and 0.75 gives 20. lerp is
		/// clamped to [0, 1]; a single entry is returned as is.
		/// </summary>
		public static float MultiLerp(float lerp, float[] values)
		{
			if (values == null || values.Length == 0)
				throw new ArgumentException("At least one value is needed.", nameof(values));
			if (values.Length == 1)
				return values[0];
			float position = Clamp01(lerp) * (values.Length - 1);
			int index = Math.Min((int)position, values.Length - 2);
			return LerpUnclamped(values[index], values[index + 1], position - index);
		}

		/// <summary>
		/// The inverse of MultiLerp for ascending values: the fraction in [0, 1] at which the
		/// curve reaches value. With { 0, 10, 30 }, 5 gives 0.25 and 20 gives 0.75. Values
		/// below the first entry give 0, above the last give 1.
		/// </summary>
		public static float MultiInverseLerp(float value, float[] values)
		{
			if (values == null || values.Length == 0)
				throw new ArgumentException("At least one value is needed.", nameof(values));
			if (values.Length == 1 || value <= values[0])
				return 0f;
			int last = values.Length - 1;
			if (value >= values[last])
				return 1f;
			for (int i = 0; i < last; i++)
			{
				if (value <= values[i + 1])
					return (i + InverseLerp(values[i], values[i + 1], value)) / last;
			}
			return 1f;
		}

		// --------------------------- scalars ---------------------------

		/// <summary>
		/// a + (b - a) * lerp, with lerp clamped to [0, 1]: (0, 8, 0.25) gives 2.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Lerp(float a, float b, float lerp) => LerpUnclamped(a, b, Clamp01(lerp));

		/// <summary>
		/// a + (b - a) * lerp for any lerp, so 1.5 goes half a span past b. Also an extension:
		/// a.LerpUnclamped(b, lerp).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float LerpUnclamped(this float a, float b, float lerp) => a + (b - a) * lerp;

		/// <inheritdoc cref="Lerp(float, float, float)"/>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Lerp(double a, double b, double lerp) => a + (b - a) * Clamp(lerp, 0.0, 1.0);

		/// <inheritdoc cref="Lerp(float, float, float)"/>
		public static decimal Lerp(decimal a, decimal b, decimal lerp) => a + (b - a) * Math.Clamp(lerp, 0m, 1m);

		/// <inheritdoc cref="Lerp(float, float, float)"/>
		public static decimal Lerp(decimal a, decimal b, float lerp) => Lerp(a, b, (decimal)Clamp01(lerp));

		// Integer lerps blend in floating point (decimal for the 64-bit types, so no digits are
		// lost) and round the blend to the nearest integer, halves away from zero. The result
		// always lies between a and b, so the cast back cannot overflow.

		private static double LerpRounded(double a, double b, float lerp) => Math.Round(a + (b - a) * Clamp01(lerp), MidpointRounding.AwayFromZero);

		private static decimal LerpRounded(decimal a, decimal b, float lerp) => Math.Round(a + (b - a) * (decimal)Clamp01(lerp), MidpointRounding.AwayFromZero);

		/// <summary>
		/// Clamped blend rounded to the nearest integer, halves away from zero: (0, 3, 0.5)
		/// gives 2.
		/// </summary>
		public static byte Lerp(byte a, byte b, float lerp) => (byte)LerpRounded((double)a, b, lerp);

		/// <inheritdoc cref="Lerp(byte, byte, float)"/>
		public static sbyte Lerp(sbyte a, sbyte b, float lerp) => (sbyte)LerpRounded((double)a, b, lerp);

		/// <inheritdoc cref="Lerp(byte, byte, float)"/>
		public static short Lerp(short a, short b, float lerp) => (short)LerpRounded((double)a, b, lerp);

		/// <inheritdoc cref="Lerp(byte, byte, float)"/>
		public static ushort Lerp(ushort a, ushort b, float lerp) => (ushort)LerpRounded((double)a, b, lerp);

		/// <inheritdoc cref="Lerp(byte, byte, float)"/>
		public static char Lerp(char a, char b, float lerp) => (char)(ushort)LerpRounded((double)a, b, lerp);

		/// <inheritdoc cref="Lerp(byte, byte, float)"/>
		public static int Lerp(int a, int b, float lerp) => (int)LerpRounded((double)a, b, lerp);

		/// <inheritdoc cref="Lerp(byte, byte, float)"/>
		public static uint Lerp(uint a, uint b, float lerp) => (uint)LerpRounded((double)a, b, lerp);

		/// <inheritdoc cref="Lerp(byte, byte, float)"/>
		public static long Lerp(long a, long b, float lerp) => (long)LerpRounded((decimal)a, b, lerp);

		/// <inheritdoc cref="Lerp(byte, byte, float)"/>
		public static ulong Lerp(ulong a, ulong b, float lerp) => (ulong)LerpRounded((decimal)a, b, lerp);

		// --------------------------- vectors ---------------------------

		/// <summary>
		/// Componentwise Lerp, with one clamped fraction for every component.
		/// </summary>
		public static float2 Lerp(in float2 a, in float2 b, float lerp) => LerpUnclamped(a, b, Clamp01(lerp));

		/// <inheritdoc cref="Lerp(in float2, in float2, float)"/>
		public static float3 Lerp(in float3 a, in float3 b, float lerp) => LerpUnclamped(a, b, Clamp01(lerp));

		/// <inheritdoc cref="Lerp(in float2, in float2, float)"/>
		public static float4 Lerp(in float4 a, in float4 b, float lerp) => LerpUnclamped(a, b, Clamp01(lerp));

		/// <inheritdoc cref="Lerp(in float2, in float2, float)"/>
		public static double2 Lerp(in double2 a, in double2 b, double lerp)
		{
			lerp = Clamp(lerp, 0.0, 1.0);
			return new double2(a.x + (b.x - a.x) * lerp, a.y + (b.y - a.y) * lerp);
		}

		/// <inheritdoc cref="Lerp(in float2, in float2, float)"/>
		public static double3 Lerp(in double3 a, in double3 b, double lerp)
		{
			lerp = Clamp(lerp, 0.0, 1.0);
			return new double3(a.x + (b.x - a.x) * lerp, a.y + (b.y - a.y) * lerp, a.z + (b.z - a.z) * lerp);
		}

		/// <inheritdoc cref="Lerp(in float2, in float2, float)"/>
		public static double4 Lerp(in double4 a, in double4 b, double lerp)
		{
			lerp = Clamp(lerp, 0.0, 1.0);
			return new double4(a.x + (b.x - a.x) * lerp, a.y + (b.y - a.y) * lerp, a.z + (b.z - a.z) * lerp, a.w + (b.w - a.w) * lerp);
		}

		/// <summary>
		/// Componentwise LerpUnclamped with one fraction for every component.
		/// </summary>
		public static float2 LerpUnclamped(in float2 a, in float2 b, float lerp) => new float2(a.x + (b.x - a.x) * lerp, a.y + (b.y - a.y) * lerp);

		/// <inheritdoc cref="LerpUnclamped(in float2, in float2, float)"/>
		public static float3 LerpUnclamped(in float3 a, in float3 b, float lerp) => new float3(a.x + (b.x - a.x) * lerp, a.y + (b.y - a.y) * lerp, a.z + (b.z - a.z) * lerp);

		/// <inheritdoc cref="LerpUnclamped(in float2, in float2, float)"/>
		public static float4 LerpUnclamped(in float4 a, in float4 b, float lerp) => new float4(a.x + (b.x - a.x) * lerp, a.y + (b.y - a.y) * lerp, a.z + (b.z - a.z) * lerp, a.w + (b.w - a.w) * lerp);

		/// <summary>
		/// LerpUnclamped with its own fraction for each component: component i of lerp blends
		/// component i of a and b. Used to map values normalized to 0..1 back into a min/max box.
		/// </summary>
		public static float3 LerpUnclamped(in float3 a, in float3 b, in float3 lerp) => new float3(a.x + (b.x - a.x) * lerp.x, a.y + (b.y - a.y) * lerp.y, a.z + (b.z - a.z) * lerp.z);

		// --------------------------- colours ---------------------------

		/// <summary>
		/// Blends all four channels, alpha included, with the fraction clamped to [0, 1]. No
		/// colour-profile conversion takes place: the channels are blended as stored.
		/// </summary>
		public static color Lerp(in color a, in color b, float lerp) => LerpUnclamped(a, b, Clamp01(lerp));

		/// <summary>
		/// Blends all four channels, alpha included, without clamping the fraction.
		/// </summary>
		public static color LerpUnclamped(in color a, in color b, float lerp) => new color(a.r + (b.r - a.r) * lerp, a.g + (b.g - a.g) * lerp, a.b + (b.b - a.b) * lerp, a.a + (b.a - a.a) * lerp);

		// --------------------------- matrices ---------------------------

		/// <summary>
		/// Elementwise blend of two matrices, fraction clamped to [0, 1]. The result of blending
		/// two rotations is generally not a rotation.
		/// </summary>
		public static float4x4 Lerp(in float4x4 a, in float4x4 b, float lerp) => a + (b - a) * Clamp01(lerp);

		/// <inheritdoc cref="Lerp(in float4x4, in float4x4, float)"/>
		public static double4x4 Lerp(in double4x4 a, in double4x4 b, double lerp) => a + (b - a) * Clamp(lerp, 0.0, 1.0);

		// --------------------------- Bézier curves ---------------------------

		// Cubic Bézier weights for the four control points at t: start, start control, end
		// control, end. They sum to 1, so the curve starts at a (t = 0) and ends at b (t = 1).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private static void BezierWeights(float t, out float w0, out float w1, out float w2, out float w3)
		{
			float u = 1f - t;
			w0 = u * u * u;
			w1 = 3f * u * u * t;
			w2 = 3f * u * t * t;
			w3 = t * t * t;
		}

		/// <summary>
		/// Cubic Bézier curve from a to b with the two inner control points controlA (next to a)
		/// and controlB (next to b): (1-t)³a + 3(1-t)²t·controlA + 3(1-t)t²·controlB + t³b. t = 0
		/// gives a and t = 1 gives b; t is not clamped. The animation tracks pass a key's right
		/// tangent as controlA and the next key's left tangent as controlB.
		/// </summary>
		public static float BezierCurve(float a, float b, float controlA, float controlB, float t)
		{
			BezierWeights(t, out var w0, out var w1, out var w2, out var w3);
			return a * w0 + controlA * w1 + controlB * w2 + b * w3;
		}

		/// <inheritdoc cref="BezierCurve(float, float, float, float, float)"/>
		public static double BezierCurve(double a, double b, double controlA, double controlB, float t)
		{
			double u = 1.0 - t;
			return a * (u * u * u) + controlA * (3.0 * u * u * t) + controlB * (3.0 * u * t * t) + b * ((double)t * t * t);
		}

		/// <inheritdoc cref="BezierCurve(float, float, float, float, float)"/>
		public static decimal BezierCurve(decimal a, decimal b, decimal controlA, decimal controlB, float t)
		{
			decimal dt = (decimal)t;
			decimal u = 1m - dt;
			return a * (u * u * u) + controlA * (3m * u * u * dt) + controlB * (3m * u * dt * dt) + b * (dt * dt * dt);
		}

		/// <inheritdoc cref="BezierCurve(float, float, float, float, float)"/>
		public static float2 BezierCurve(in float2 a, in float2 b, in float2 controlA, in float2 controlB, float t)
		{
			BezierWeights(t, out var w0, out var w1, out var w2, out var w3);
			return new float2(
				a.x * w0 + controlA.x * w1 + controlB.x * w2 + b.x * w3,
				a.y * w0 + controlA.y * w1 + controlB.y * w2 + b.y * w3);
		}

		/// <inheritdoc cref="BezierCurve(float, float, float, float, float)"/>
		public static float3 BezierCurve(in float3 a, in float3 b, in float3 controlA, in float3 controlB, float t)
		{
			BezierWeights(t, out var w0, out var w1, out var w2, out var w3);
			return new float3(
				a.x * w0 + controlA.x * w1 + controlB.x * w2 + b.x * w3,
				a.y * w0 + controlA.y * w1 + controlB.y * w2 + b.y * w3,
				a.z * w0 + controlA.z * w1 + controlB.z * w2 + b.z * w3);
		}

		/// <inheritdoc cref="BezierCurve(float, float, float, float, float)"/>
		public static float4 BezierCurve(in float4 a, in float4 b, in float4 controlA, in float4 controlB, float t)
		{
			BezierWeights(t, out var w0, out var w1, out var w2, out var w3);
			return new float4(
				a.x * w0 + controlA.x * w1 + controlB.x * w2 + b.x * w3,
				a.y * w0 + controlA.y * w1 + controlB.y * w2 + b.y * w3,
				a.z * w0 + controlA.z * w1 + controlB.z * w2 + b.z * w3,
				a.w * w0 + controlA.w * w1 + controlB.w * w2 + b.w * w3);
		}

		/// <inheritdoc cref="BezierCurve(float, float, float, float, float)"/>
		public static double2 BezierCurve(in double2 a, in double2 b, in double2 controlA, in double2 controlB, float t) => new double2(
			BezierCurve(a.x, b.x, controlA.x, controlB.x, t),
			BezierCurve(a.y, b.y, controlA.y, controlB.y, t));

		/// <inheritdoc cref="BezierCurve(float, float, float, float, float)"/>
		public static double3 BezierCurve(in double3 a, in double3 b, in double3 controlA, in double3 controlB, float t) => new double3(
			BezierCurve(a.x, b.x, controlA.x, controlB.x, t),
			BezierCurve(a.y, b.y, controlA.y, controlB.y, t),
			BezierCurve(a.z, b.z, controlA.z, controlB.z, t));

		/// <inheritdoc cref="BezierCurve(float, float, float, float, float)"/>
		public static double4 BezierCurve(in double4 a, in double4 b, in double4 controlA, in double4 controlB, float t) => new double4(
			BezierCurve(a.x, b.x, controlA.x, controlB.x, t),
			BezierCurve(a.y, b.y, controlA.y, controlB.y, t),
			BezierCurve(a.z, b.z, controlA.z, controlB.z, t),
			BezierCurve(a.w, b.w, controlA.w, controlB.w, t));

		/// <inheritdoc cref="BezierCurve(float, float, float, float, float)"/>
		public static float4x4 BezierCurve(in float4x4 a, in float4x4 b, in float4x4 controlA, in float4x4 controlB, float t)
		{
			BezierWeights(t, out var w0, out var w1, out var w2, out var w3);
			return a * w0 + controlA * w1 + controlB * w2 + b * w3;
		}

		/// <inheritdoc cref="BezierCurve(float, float, float, float, float)"/>
		public static double4x4 BezierCurve(in double4x4 a, in double4x4 b, in double4x4 controlA, in double4x4 controlB, float t)
		{
			double u = 1.0 - t;
			double dt = t;
			return a * (u * u * u) + controlA * (3.0 * u * u * dt) + controlB * (3.0 * u * dt * dt) + b * (dt * dt * dt);
		}

		// --------------------------- generic values ---------------------------
		// These work through Add, Sub and Scale only, never through the value's own Lerp
		// methods, so a type can implement ILerpable by calling them without recursing.

		/// <summary>
		/// a + (b - a) * lerp through the value's own arithmetic, with lerp not clamped.
		/// </summary>
		public static T LerpUnclamped<T>(T a, T b, float lerp)
			where T : IAddable<T>, ISubtractable<T>, IScalable<T>
			=> a.Add(b.Sub(a).Scale(lerp));

		/// <summary>
		/// LerpUnclamped with lerp clamped to [0, 1].
		/// </summary>
		public static T Lerp<T>(T a, T b, float lerp)
			where T : IAddable<T>, ISubtractable<T>, IScalable<T>
			=> LerpUnclamped(a, b, Clamp01(lerp));

		/// <summary>
		/// Moves from a towards b by a fixed step. The values have no length, so the step is
		/// measured along the path from a to b, whose whole length counts as 1: a delta of 0.25
		/// covers a quarter of the way and any delta of 1 or more arrives at b.
		/// </summary>
		public static T ConstantLerp<T>(T a, T b, float delta)
			where T : IAddable<T>, ISubtractable<T>, IScalable<T>
			=> LerpUnclamped(a, b, Clamp01(delta));

		/// <summary>
		/// Two-stage smoothing for per-frame use: intermediate first moves towards b by delta,
		/// then the result moves from a towards the updated intermediate by delta. Called every
		/// frame with the result fed back as a, this eases in and out instead of starting with a
		/// jump.
		/// </summary>
		public static T SmoothLerp<T>(T a, T b, ref T intermediate, float delta)
			where T : IAddable<T>, ISubtractable<T>, IScalable<T>
		{
			intermediate = Lerp(intermediate, b, delta);
			return Lerp(a, intermediate, delta);
		}
	}
}
