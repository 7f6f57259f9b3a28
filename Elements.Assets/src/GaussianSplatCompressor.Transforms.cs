using System;
using Elements.Core;

namespace Elements.Assets;

public static partial class GaussianSplatCompressor
{
	/// <summary>
	/// The power scales are raised to before they are quantised, which spreads small scales over
	/// more steps. ConvertFromChunked undoes it with the power 8.
	/// </summary>
	public const float InverseGaussianTransform = 1f / 8f;

	/// <summary>
	/// The constant of the order 0 spherical harmonics basis function, 1 / (2 √π).
	/// </summary>
	public const float SH_C0 = 0.2820947917738781f;

	/// <summary>
	/// The colour a splat shows from every direction: its order 0 coefficient through the basis
	/// function, centered on 0.5, with the given alpha. Not clamped.
	/// </summary>
	public static color SH0ToColor(float3 sh0, float alpha)
	{
		return new color((sh0 * SH_C0) + new float3(0.5f, 0.5f, 0.5f), alpha);
	}

	/// <summary>
	/// A new cloud with the same splats sorted along a 3D Morton (Z-order) curve of their
	/// positions within the cloud's bounds, so splats close in space are close in the buffers and
	/// share chunks. Equal codes keep their original order. Splats with non-finite positions sort
	/// as if they were at the lowest corner.
	/// </summary>
	public static GaussianCloud ReorderMorton(GaussianCloud cloud)
	{
		int count = cloud.SplatCount;
		Span<float3> positions = cloud.Positions;

		BoundingBox bounds = BoundingBox.Empty();
		for (int i = 0; i < count; i++)
		{
			if (MathX.IsValid(positions[i])) bounds.Encapsulate(ref positions[i]);
		}

		float3 size = bounds.IsValid ? bounds.Size : float3.Zero;
		float3 min = bounds.IsValid ? bounds.min : float3.Zero;

		const float MAX_COORD = (1 << 21) - 1;

		MortonIndex[] order = new MortonIndex[count];
		for (int i = 0; i < count; i++)
		{
			float3 p = positions[i];
			float3 normalized = new float3(
				size.x > 0 ? (p.x - min.x) / size.x : 0,
				size.y > 0 ? (p.y - min.y) / size.y : 0,
				size.z > 0 ? (p.z - min.z) / size.z : 0);
			normalized = normalized.Clamp01();
			if (!MathX.IsValid(normalized)) normalized = float3.Zero;

			ulong code = SplitBy3((uint)(normalized.x * MAX_COORD))
				| (SplitBy3((uint)(normalized.y * MAX_COORD)) << 1)
				| (SplitBy3((uint)(normalized.z * MAX_COORD)) << 2);

			order[i] = new MortonIndex(code, i);
		}

		Array.Sort(order);

		GaussianCloud result = new GaussianCloud(count, cloud.ColorDataType);
		Span<float3> dstPositions = result.Positions;
		Span<float3> dstScales = result.Scales;
		Span<float> dstAlphas = result.Alphas;
		Span<floatQ> dstRotations = result.Rotations;
		Span<float3> srcScales = cloud.Scales;
		Span<float> srcAlphas = cloud.Alphas;
		Span<floatQ> srcRotations = cloud.Rotations;

		int colorBytes = cloud.ColorDataType.BytesForGaussianColorData();
		Span<byte> srcColors = cloud.RawColorData;
		Span<byte> dstColors = result.RawColorData;

		for (int i = 0; i < count; i++)
		{
			int src = order[i].index;
			dstPositions[i] = positions[src];
			dstScales[i] = srcScales[src];
			dstAlphas[i] = srcAlphas[src];
			dstRotations[i] = srcRotations[src];
			srcColors.Slice(src * colorBytes, colorBytes).CopyTo(dstColors.Slice(i * colorBytes, colorBytes));
		}

		return result;
	}

	/// <summary>
	/// Spreads the low 21 bits of the value so that two zero bits follow each of them.
	/// </summary>
	private static ulong SplitBy3(uint value)
	{
		ulong x = value & 0x1FFFFFu;
		x = (x | (x << 32)) & 0x1F00000000FFFFul;
		x = (x | (x << 16)) & 0x1F0000FF0000FFul;
		x = (x | (x << 8)) & 0x100F00F00F00F00Ful;
		x = (x | (x << 4)) & 0x10C30C30C30C30C3ul;
		x = (x | (x << 2)) & 0x1249249249249249ul;
		return x;
	}

	/// <summary>
	/// Stores a chunk range as Half, rounded outwards so that every value of the range still lies
	/// within the stored one.
	/// </summary>
	private static void SetChunkRange(ref Half min, ref Half max, float rangeMin, float rangeMax)
	{
		min = (Half)rangeMin;
		if ((float)min > rangeMin) min = Half.BitDecrement(min);
		max = (Half)rangeMax;
		if ((float)max < rangeMax) max = Half.BitIncrement(max);
	}

	/// <summary>
	/// Where the value lies between min (0) and max (1). An empty range maps everything to 0, which
	/// the lerp back turns into min again.
	/// </summary>
	private static float InverseLerpChunk(float min, float max, float value)
	{
		float range = max - min;
		return range > 0 ? (value - min) / range : 0f;
	}

	private static float3 InverseLerpChunk(in float3 min, in float3 max, in float3 value)
		=> new float3(InverseLerpChunk(min.x, max.x, value.x), InverseLerpChunk(min.y, max.y, value.y), InverseLerpChunk(min.z, max.z, value.z));

	private static float3 Min(in float3 a, in float3 b) => new float3(MathF.Min(a.x, b.x), MathF.Min(a.y, b.y), MathF.Min(a.z, b.z));

	private static float3 Max(in float3 a, in float3 b) => new float3(MathF.Max(a.x, b.x), MathF.Max(a.y, b.y), MathF.Max(a.z, b.z));

	private static float4 Min(in float4 a, in float4 b) => new float4(MathF.Min(a.x, b.x), MathF.Min(a.y, b.y), MathF.Min(a.z, b.z), MathF.Min(a.w, b.w));

	private static float4 Max(in float4 a, in float4 b) => new float4(MathF.Max(a.x, b.x), MathF.Max(a.y, b.y), MathF.Max(a.z, b.z), MathF.Max(a.w, b.w));
}
