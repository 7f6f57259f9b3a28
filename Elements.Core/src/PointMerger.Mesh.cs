using System;
using System.Collections.Generic;
using System.Numerics;

namespace Elements.Core
{
	/// <summary>
	/// Thins out point sets by merging points that lie close together.
	/// </summary>
	public static partial class PointMerger
	{
		/// <summary>
		/// Removes every point that lies within distance of a point kept before it, keeping the order of the rest.
		/// A distance of zero or less removes exact repeats only.
		/// </summary>
		public static void RemoveRedundantPoints(RawList<float3> points, double distance)
		{
			RemoveRedundantPoints(points, distance, static p => (p.x, p.y, p.z));
		}

		/// <summary>
		/// Removes every point that lies within distance of a point kept before it, keeping the order of the rest.
		/// A distance of zero or less removes exact repeats only.
		/// </summary>
		public static void RemoveRedundantPoints(RawList<Vector3> points, float distance)
		{
			RemoveRedundantPoints(points, distance, static p => (p.X, p.Y, p.Z));
		}

		static void RemoveRedundantPoints<T>(RawList<T> points, double distance, Func<T, (double x, double y, double z)> get)
		{
			var kept = new T[points.Count];
			int keptCount = 0;

			if (distance <= 0)
			{
				var seen = new HashSet<(double, double, double)>();
				for (int i = 0; i < points.Count; i++)
					if (seen.Add(get(points[i])))
						kept[keptCount++] = points[i];
			}
			else
			{
				// Kept points are filed in cells as wide as the distance, so a match can only lie in the 27 cells
				// around a point's own.
				var cells = new Dictionary<(long, long, long), List<int>>();
				double limit = distance * distance;
				for (int i = 0; i < points.Count; i++)
				{
					var (x, y, z) = get(points[i]);
					long cx = (long)Math.Floor(x / distance), cy = (long)Math.Floor(y / distance), cz = (long)Math.Floor(z / distance);
					bool redundant = false;
					for (long dx = -1; dx <= 1 && !redundant; dx++)
						for (long dy = -1; dy <= 1 && !redundant; dy++)
							for (long dz = -1; dz <= 1 && !redundant; dz++)
							{
								if (!cells.TryGetValue((cx + dx, cy + dy, cz + dz), out var cell))
									continue;
								foreach (var k in cell)
								{
									var (kx, ky, kz) = get(kept[k]);
									if ((kx - x) * (kx - x) + (ky - y) * (ky - y) + (kz - z) * (kz - z) <= limit)
									{
										redundant = true;
										break;
									}
								}
							}
					if (redundant)
						continue;

					if (!cells.TryGetValue((cx, cy, cz), out var own))
						cells.Add((cx, cy, cz), own = new List<int>());
					own.Add(keptCount);
					kept[keptCount++] = points[i];
				}
			}

			points.Clear();
			points.AddRange(kept, keptCount);
		}
	}
}
