using System;
using System.Collections.Generic;

namespace Elements.Core
{
	/// <summary>
	/// Convex hulls of point sets.
	/// </summary>
	public static partial class ConvexHullHelper
	{
		/// <summary>
		/// Replaces indices with the triangles of the convex hull of points, three indices into points per triangle.
		/// The triangles are wound so that (b - a) x (c - a) points into the hull; reversing them gives outward faces.
		/// Points that span only a plane give their outline triangulated once for each side; points on a line or at
		/// one spot give no triangles.
		/// </summary>
		public static void GetConvexHull(RawList<float3> points, RawList<int> indices)
		{
			indices.Clear();
			var input = new HullMath.D3[points.Count];
			for (int i = 0; i < points.Count; i++)
				input[i] = new HullMath.D3(points[i].x, points[i].y, points[i].z);

			var triangles = new List<int>();
			var outline = new List<int>();
			var dimension = HullMath.Build(input, triangles, outline, out _);
			if (dimension == 2)
				for (int i = 1; i + 1 < outline.Count; i++)
				{
					triangles.Add(outline[0]);
					triangles.Add(outline[i]);
					triangles.Add(outline[i + 1]);
					triangles.Add(outline[0]);
					triangles.Add(outline[i + 1]);
					triangles.Add(outline[i]);
				}

			for (int i = 0; i < triangles.Count; i += 3)
			{
				indices.Add(triangles[i]);
				indices.Add(triangles[i + 2]);
				indices.Add(triangles[i + 1]);
			}
		}
	}
}
