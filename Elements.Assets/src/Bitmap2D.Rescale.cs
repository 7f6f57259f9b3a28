using Elements.Core;
using Renderite.Shared;

namespace Elements.Assets;

public partial class Bitmap2D
{
	/// <summary>
	/// Resamples a region of one mip level to a new size with the given filter, into a new bitmap
	/// of the same format, profile and row order. mipmaps null keeps whether this bitmap has mips;
	/// the result's mips are box-filtered from its level 0. When nothing would change (the whole
	/// level 0 at its own size, the same mip setting) this bitmap itself is returned, unless
	/// forceRescale is set.
	/// </summary>
	public Bitmap2D GetRescaled(IntRect region, int mip, int2 size, bool? mipmaps, bool forceRescale, Filtering filtering, IBackingBufferAllocator allocator = null)
	{
		bool resultMipmaps = mipmaps ?? HasMipMaps;

		if (!forceRescale && mip == 0 && resultMipmaps == HasMipMaps
			&& region.x == 0 && region.y == 0 && region.Size == Size && size == Size)
		{
			return this;
		}

		Bitmap2D result = new Bitmap2D(size.x, size.y, Format, resultMipmaps, Profile, FlipY, OriginalFormat, allocator);

		// Separable filtering: the rows are resampled to the new width first, then the columns of
		// that intermediate result to the new height.
		Contribution[] horizontal = ComputeContributions(region.width, size.x, filtering);
		Contribution[] vertical = ComputeContributions(region.height, size.y, filtering);

		color[] rows = new color[size.x * region.height];
		Parallel.For(0, region.height, y =>
		{
			for (int x = 0; x < size.x; x++)
			{
				Contribution c = horizontal[x];
				color sum = default;
				for (int i = 0; i < c.weights.Length; i++)
				{
					sum += GetPixel(region.x + c.first + i, region.y + y, mip) * c.weights[i];
				}
				rows[x + y * size.x] = sum;
			}
		});

		Parallel.For(0, size.y, y =>
		{
			Contribution c = vertical[y];
			for (int x = 0; x < size.x; x++)
			{
				color sum = default;
				for (int i = 0; i < c.weights.Length; i++)
				{
					sum += rows[x + (c.first + i) * size.x] * c.weights[i];
				}
				result.SetPixel(x, y, sum);
			}
		});

		if (result.HasMipMaps)
		{
			result.GenerateMipmapsBox();
		}

		return result;
	}

	/// <summary>
	/// The source pixels first .. first + weights.Length - 1 that make up one target pixel, with
	/// their weights (summing to 1).
	/// </summary>
	private readonly struct Contribution(int first, float[] weights)
	{
		public readonly int first = first;
		public readonly float[] weights = weights;
	}

	/// <summary>
	/// For each of targetLength pixels, the source pixels under the filter centred on it. When
	/// shrinking, the filter is widened by the shrink ratio so that every source pixel is counted.
	/// Source positions past the edges take the edge pixel.
	/// </summary>
	private static Contribution[] ComputeContributions(int sourceLength, int targetLength, Filtering filtering)
	{
		double scale = (double)targetLength / sourceLength;
		double filterScale = Math.Min(scale, 1.0);
		double support = FilterSupport(filtering) / filterScale;

		var result = new Contribution[targetLength];
		for (int i = 0; i < targetLength; i++)
		{
			// Centre of target pixel i, in source pixel units (pixel j covers j .. j + 1).
			double center = (i + 0.5) / scale;
			int left = (int)Math.Floor(center - support);
			int right = (int)Math.Ceiling(center + support);

			var weights = new double[right - left + 1];
			double total = 0;
			for (int j = left; j <= right; j++)
			{
				double w = FilterWeight(filtering, (j + 0.5 - center) * filterScale);
				weights[j - left] = w;
				total += w;
			}

			// Positions past the edges are folded onto the edge pixels, so the weights list covers
			// only pixels that exist.
			int first = Math.Clamp(left, 0, sourceLength - 1);
			int last = Math.Clamp(right, 0, sourceLength - 1);
			var folded = new float[last - first + 1];
			for (int j = left; j <= right; j++)
			{
				int index = Math.Clamp(j, 0, sourceLength - 1) - first;
				folded[index] += (float)(total != 0 ? weights[j - left] / total : 0);
			}
			if (total == 0)
			{
				// A filter that misses every pixel (a box between two centres) takes the nearest one.
				folded[Math.Clamp((int)Math.Floor(center), 0, sourceLength - 1) - first] = 1f;
			}

			result[i] = new Contribution(first, folded);
		}
		return result;
	}

	private static double FilterSupport(Filtering filtering) => filtering switch
	{
		Filtering.Box => 0.5,
		Filtering.Bilinear => 1.0,
		Filtering.Lanczos3 => 3.0,
		_ => 2.0,
	};

	private static double FilterWeight(Filtering filtering, double x)
	{
		x = Math.Abs(x);
		switch (filtering)
		{
			case Filtering.Box:
				return x < 0.5 ? 1 : 0;
			case Filtering.Bilinear:
				return x < 1 ? 1 - x : 0;
			case Filtering.BSpline:
				return Cubic(x, 1.0, 0.0);
			case Filtering.Bicubic:
				return Cubic(x, 1.0 / 3.0, 1.0 / 3.0);
			case Filtering.CatmullRom:
				return Cubic(x, 0.0, 0.5);
			case Filtering.Lanczos3:
				return x < 3 ? Sinc(x) * Sinc(x / 3) : 0;
			default:
				throw new ArgumentOutOfRangeException(nameof(filtering), filtering, null);
		}
	}

	/// <summary>
	/// The Mitchell-Netravali family of cubic filters with parameters b and c.
	/// </summary>
	private static double Cubic(double x, double b, double c)
	{
		if (x < 1)
			return ((12 - 9 * b - 6 * c) * x * x * x + (-18 + 12 * b + 6 * c) * x * x + (6 - 2 * b)) / 6;
		if (x < 2)
			return ((-b - 6 * c) * x * x * x + (6 * b + 30 * c) * x * x + (-12 * b - 48 * c) * x + (8 * b + 24 * c)) / 6;
		return 0;
	}

	private static double Sinc(double x)
	{
		if (x == 0)
			return 1;
		x *= Math.PI;
		return Math.Sin(x) / x;
	}
}
