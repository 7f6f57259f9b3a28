using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// Weighted sums of track values. The generic Sample of raw and curve tracks blends through them:
/// a linear blend, the tangent blend and a cubic Bézier curve are each a weighted sum of at most
/// four values. Integer vectors, integer scalars and color32 are summed in a floating-point type
/// and converted back with a cast, which truncates as the scalar integer tracks do. Types that
/// cannot be summed (bool, string, Uri and the bool vectors) have no entry.
/// </summary>
internal static class TrackBlend
{
	/// <summary>
	/// a * wa + b * wb + c * wc + d * wd.
	/// </summary>
	internal delegate T Sum<T>(T a, float wa, T b, float wb, T c, float wc, T d, float wd);

	private static readonly Dictionary<Type, Delegate> sums = new Dictionary<Type, Delegate>();

	static TrackBlend()
	{
		Arithmetic<float>((a, b) => a + b, (a, s) => a * s);
		Arithmetic<double>((a, b) => a + b, (a, s) => a * s);
		Arithmetic<decimal>((a, b) => a + b, (a, s) => a * (decimal)s);

		Arithmetic<float2>((a, b) => a + b, (a, s) => a * s);
		Arithmetic<float3>((a, b) => a + b, (a, s) => a * s);
		Arithmetic<float4>((a, b) => a + b, (a, s) => a * s);
		Arithmetic<double2>((a, b) => a + b, (a, s) => a * (double)s);
		Arithmetic<double3>((a, b) => a + b, (a, s) => a * (double)s);
		Arithmetic<double4>((a, b) => a + b, (a, s) => a * (double)s);

		Arithmetic<float2x2>((a, b) => a + b, (a, s) => a * s);
		Arithmetic<float3x3>((a, b) => a + b, (a, s) => a * s);
		Arithmetic<float4x4>((a, b) => a + b, (a, s) => a * s);
		Arithmetic<double2x2>((a, b) => a + b, (a, s) => a * (double)s);
		Arithmetic<double3x3>((a, b) => a + b, (a, s) => a * (double)s);
		Arithmetic<double4x4>((a, b) => a + b, (a, s) => a * (double)s);

		// A blend of unit quaternions is not unit, so the sum is normalized back to a rotation.
		Arithmetic<floatQ>((a, b) => a + b, (a, s) => a * s, q => q.Normalized);
		Arithmetic<doubleQ>((a, b) => a + b, (a, s) => a * (double)s, q => q / q.Magnitude);

		Arithmetic<color>((a, b) => a + b, (a, s) => a * s);
		// The sum stays in the profile of the first value; the others are converted into it.
		Arithmetic<colorX>((a, b) => new colorX(a.baseColor + b.ToProfile(a.profile).baseColor, a.profile), (a, s) => new colorX(a.baseColor * s, a.profile));
		Via<color32, color>(c => (color)c, c => (color32)c);

		Via<byte, double>(v => v, w => (byte)w);
		Via<sbyte, double>(v => v, w => (sbyte)w);
		Via<short, double>(v => v, w => (short)w);
		Via<ushort, double>(v => v, w => (ushort)w);
		Via<char, double>(v => v, w => (char)(ushort)w);
		Via<int, double>(v => v, w => (int)w);
		Via<uint, double>(v => v, w => (uint)w);
		Via<long, double>(v => v, w => (long)w);
		Via<ulong, double>(v => v, w => (ulong)w);

		Via<int2, double2>(v => v, w => (int2)w);
		Via<int3, double3>(v => v, w => (int3)w);
		Via<int4, double4>(v => v, w => (int4)w);
		Via<uint2, double2>(v => v, w => (uint2)w);
		Via<uint3, double3>(v => v, w => (uint3)w);
		Via<uint4, double4>(v => v, w => new uint4((uint)w.x, (uint)w.y, (uint)w.z, (uint)w.w));
		Via<long2, double2>(v => v, w => new long2((long)w.x, (long)w.y));
		Via<long3, double3>(v => v, w => (long3)w);
		Via<long4, double4>(v => v, w => (long4)w);
		Via<ulong2, double2>(v => v, w => (ulong2)w);
		Via<ulong3, double3>(v => v, w => (ulong3)w);
		Via<ulong4, double4>(v => v, w => (ulong4)w);
	}

	/// <summary>
	/// The weighted sum for T, or null when values of T cannot be blended.
	/// </summary>
	internal static Sum<T> Get<T>() => sums.TryGetValue(typeof(T), out var sum) ? (Sum<T>)sum : null;

	/// <summary>
	/// Sums T with its own addition and scaling, then applies finish if given.
	/// </summary>
	private static void Arithmetic<T>(Func<T, T, T> add, Func<T, float, T> scale, Func<T, T> finish = null)
	{
		Sum<T> sum = (a, wa, b, wb, c, wc, d, wd) =>
		{
			T result = add(add(scale(a, wa), scale(b, wb)), add(scale(c, wc), scale(d, wd)));
			return finish == null ? result : finish(result);
		};
		sums.Add(typeof(T), sum);
	}

	/// <summary>
	/// Sums T by converting every value to W, summing there and converting the result back once.
	/// W must already have its sum.
	/// </summary>
	private static void Via<T, W>(Func<T, W> toWork, Func<W, T> fromWork)
	{
		var work = Get<W>();
		Sum<T> sum = (a, wa, b, wb, c, wc, d, wd) => fromWork(work(toWork(a), wa, toWork(b), wb, toWork(c), wc, toWork(d), wd));
		sums.Add(typeof(T), sum);
	}
}
