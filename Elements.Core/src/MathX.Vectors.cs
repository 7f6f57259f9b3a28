using System;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	/// <summary>
	/// Componentwise helpers for vectors and quaternions, and the packings used for vertex
	/// data (octahedral normals, signed-to-unsigned ranges, UV-sphere orientations).
	/// </summary>
	public static partial class MathX
	{
		/// <summary>
		/// Absolute value of every component.
		/// </summary>
		public static float3 Abs(in float3 v) => new float3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z));

		/// <summary>
		/// Absolute value of every component. The result is generally not a rotation.
		/// </summary>
		public static doubleQ Abs(in doubleQ q) => new doubleQ(Math.Abs(q.x), Math.Abs(q.y), Math.Abs(q.z), Math.Abs(q.w));

		/// <summary>
		/// The mean of the components: (1, 2) gives 1.5. Also an extension.
		/// </summary>
		public static float AvgComponent(this in float2 v) => (v.x + v.y) * 0.5f;

		/// <inheritdoc cref="AvgComponent(in float2)"/>
		public static float AvgComponent(this in float3 v) => (v.x + v.y + v.z) / 3f;

		/// <inheritdoc cref="AvgComponent(in float2)"/>
		public static float AvgComponent(this in float4 v) => (v.x + v.y + v.z + v.w) * 0.25f;

		/// <inheritdoc cref="AvgComponent(in float2)"/>
		public static double AvgComponent(this in double4 v) => (v.x + v.y + v.z + v.w) * 0.25;

		/// <summary>
		/// The largest component.
		/// </summary>
		public static float MaxComponent(in float3 v) => MathF.Max(MathF.Max(v.x, v.y), v.z);

		/// <inheritdoc cref="MaxComponent(in float3)"/>
		public static int MaxComponent(in int2 v) => Math.Max(v.x, v.y);

		/// <summary>
		/// Every component raised to the same power.
		/// </summary>
		public static float3 Pow(in float3 v, float power) => new float3(MathF.Pow(v.x, power), MathF.Pow(v.y, power), MathF.Pow(v.z, power));

		/// <summary>
		/// Every component limited to [0, 1]. Also an extension.
		/// </summary>
		public static float3 Clamp01(this in float3 v) => new float3(Clamp01(v.x), Clamp01(v.y), Clamp01(v.z));

		/// <inheritdoc cref="Clamp01(in float3)"/>
		public static float4 Clamp01(in float4 v) => new float4(Clamp01(v.x), Clamp01(v.y), Clamp01(v.z), Clamp01(v.w));

		/// <summary>
		/// True when every component is finite (no NaN, no infinity). Also an extension.
		/// </summary>
		public static bool IsValid(this in float3 v) => float.IsFinite(v.x) && float.IsFinite(v.y) && float.IsFinite(v.z);

		/// <summary>
		/// True when every component is finite. It does not require a unit length.
		/// </summary>
		public static bool IsValid(ref floatQ q) => float.IsFinite(q.x) && float.IsFinite(q.y) && float.IsFinite(q.z) && float.IsFinite(q.w);

		/// <summary>
		/// True when every component of a and b differs by at most epsilon.
		/// </summary>
		public static bool Approximately(in float3 a, in float3 b, float epsilon = DEFAULT_EPSILON)
			=> Math.Abs(a.x - b.x) <= epsilon && Math.Abs(a.y - b.y) <= epsilon && Math.Abs(a.z - b.z) <= epsilon;

		/// <summary>
		/// Componentwise comparison: true when each of x, y, z and w differs by at most epsilon.
		/// It compares values, not rotations, so q and -q (the same rotation) are not
		/// approximately equal unless both are near zero.
		/// </summary>
		public static bool Approximately(in doubleQ a, in doubleQ b, float epsilon = DEFAULT_EPSILON)
			=> Math.Abs(a.x - b.x) <= epsilon && Math.Abs(a.y - b.y) <= epsilon && Math.Abs(a.z - b.z) <= epsilon && Math.Abs(a.w - b.w) <= epsilon;

		/// <summary>
		/// Maps a value in [-1, 1] to [0, 1]: value * 0.5 + 0.5.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Pack(float value) => value * 0.5f + 0.5f;

		/// <summary>
		/// The inverse of the "square centered" curve some splat formats store opacity with:
		/// the distance from 0.5 is square-rooted, keeping its side, so 0.5 stays 0.5, 0 and 1
		/// stay 0 and 1, and 0.625 gives 0.75.
		/// </summary>
		public static float InvSquareCentered01(float value)
		{
			float x = (value - 0.5f) * 0.5f;
			return MathF.Sqrt(Math.Abs(x)) * Math.Sign(x) + 0.5f;
		}

		/// <summary>
		/// Octahedral encoding of a unit normal into two components, each in [-1, 1]. The
		/// normal is projected onto the octahedron |x| + |y| + |z| = 1; the lower half (z &lt;
		/// 0) is folded over the diagonals onto the outer triangles of the square. (0, 0, 1)
		/// gives (0, 0) and (0, 0, -1) gives (1, 1).
		/// </summary>
		public static float2 EncodeNormalOctahedron(float3 n)
		{
			float sum = Math.Abs(n.x) + Math.Abs(n.y) + Math.Abs(n.z);
			if (sum == 0f)
				return new float2(0f, 0f);
			float x = n.x / sum;
			float y = n.y / sum;
			if (n.z < 0f)
			{
				float fx = (1f - Math.Abs(y)) * (x >= 0f ? 1f : -1f);
				float fy = (1f - Math.Abs(x)) * (y >= 0f ? 1f : -1f);
				x = fx;
				y = fy;
			}
			return new float2(x, y);
		}

		/// <summary>
		/// The orientation of a point on a UV sphere whose up axis is +Y: uv.x in [0, 1] runs
		/// once around the sphere (longitude, starting at +Z and turning about +Y) and uv.y in
		/// [0, 1] runs from the bottom pole to the top pole. The rotation turns +Y (up) onto the
		/// outward normal at that point and keeps +X along the latitude circle. (0, 1) is the
		/// identity; (0, 0.5) tilts up onto +Z.
		/// </summary>
		public static floatQ OrientationOnUVSphere(ref float2 uv)
		{
			// Yaw about Y by the longitude, then tilt about X from up towards the equator and
			// on to the bottom pole: q = yaw * tilt.
			float yaw = uv.x * MathF.PI * 2f;
			float tilt = (1f - uv.y) * MathF.PI;
			float sy = MathF.Sin(yaw * 0.5f), cy = MathF.Cos(yaw * 0.5f);
			float sx = MathF.Sin(tilt * 0.5f), cx = MathF.Cos(tilt * 0.5f);
			return new floatQ(cy * sx, sy * cx, -sy * sx, cy * cx);
		}
	}
}
