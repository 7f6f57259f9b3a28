// Shared by Elements.Core (ConvexHullHelper) and the BepuPhysics stand-in (stubs/BepuPhysics links this file).
using System;
using System.Collections.Generic;

namespace Elements.Core
{
	/// <summary>
	/// Incremental convex hull in double precision: starts from a tetrahedron of extreme points and adds the
	/// remaining points farthest first, replacing the faces each point sees by a fan of faces to the point.
	/// </summary>
	internal static class HullMath
	{
		internal readonly struct D3
		{
			public readonly double X, Y, Z;

			public D3(double x, double y, double z)
			{
				X = x;
				Y = y;
				Z = z;
			}

			public static D3 operator +(D3 a, D3 b) => new D3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
			public static D3 operator -(D3 a, D3 b) => new D3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
			public static D3 operator -(D3 a) => new D3(-a.X, -a.Y, -a.Z);
			public static D3 operator *(D3 a, double s) => new D3(a.X * s, a.Y * s, a.Z * s);
		}

		public static double Dot(D3 a, D3 b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;

		public static D3 Cross(D3 a, D3 b) => new D3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);

		public static double Length(D3 a) => Math.Sqrt(Dot(a, a));

		public static D3 Normalize(D3 a)
		{
			var length = Length(a);
			return length > 0 ? a * (1 / length) : default;
		}

		struct Face
		{
			public int A, B, C;
			public D3 Normal;
			public double Offset;
			public bool Alive;
			public int Mark;
		}

		/// <summary>
		/// Computes the hull of p and returns how many dimensions the points span (-1 when there are none).
		/// For 3, triangles receives index triplets whose (b - a) x (c - a) points out of the hull. For 2, flat receives
		/// the outline counterclockwise around flatNormal; for 1 the two ends of the segment, for 0 the single point.
		/// </summary>
		public static int Build(D3[] p, List<int> triangles, List<int> flat, out D3 flatNormal)
		{
			flatNormal = default;
			if (p.Length == 0)
				return -1;

			var extent = Extent(p, out var magnitude);
			int axis = extent.X >= extent.Y && extent.X >= extent.Z ? 0 : extent.Y >= extent.Z ? 1 : 2;
			double scale = Math.Max(extent.X, Math.Max(extent.Y, extent.Z));
			double eps = Tolerance(p);

			int i0 = 0, i1 = 0;
			for (int i = 0; i < p.Length; i++)
			{
				if (Component(p[i], axis) < Component(p[i0], axis)) i0 = i;
				if (Component(p[i], axis) > Component(p[i1], axis)) i1 = i;
			}
			if (scale <= eps)
			{
				flat.Add(i0);
				return 0;
			}

			var dir = Normalize(p[i1] - p[i0]);
			int i2 = -1;
			double best = eps;
			for (int i = 0; i < p.Length; i++)
			{
				var d = Length(Cross(p[i] - p[i0], dir));
				if (d > best)
				{
					best = d;
					i2 = i;
				}
			}
			if (i2 < 0)
			{
				flat.Add(i0);
				flat.Add(i1);
				return 1;
			}

			var normal = Normalize(Cross(p[i1] - p[i0], p[i2] - p[i0]));
			int i3 = -1;
			best = eps;
			for (int i = 0; i < p.Length; i++)
			{
				var d = Math.Abs(Dot(p[i] - p[i0], normal));
				if (d > best)
				{
					best = d;
					i3 = i;
				}
			}
			if (i3 < 0)
			{
				flatNormal = normal;
				BuildFlat(p, i0, dir, normal, flat);
				return 2;
			}

			var faces = new List<Face>();
			var edges = new Dictionary<(int, int), int>();
			void AddFace(int a, int b, int c)
			{
				var n = Normalize(Cross(p[b] - p[a], p[c] - p[a]));
				faces.Add(new Face { A = a, B = b, C = c, Normal = n, Offset = Dot(n, p[a]), Alive = true, Mark = -1 });
				int index = faces.Count - 1;
				edges[(a, b)] = index;
				edges[(b, c)] = index;
				edges[(c, a)] = index;
			}
			void AddOriented(int a, int b, int c, int opposite)
			{
				if (Dot(Cross(p[b] - p[a], p[c] - p[a]), p[opposite] - p[a]) > 0)
					AddFace(a, c, b);
				else
					AddFace(a, b, c);
			}
			AddOriented(i0, i1, i2, i3);
			AddOriented(i0, i1, i3, i2);
			AddOriented(i0, i2, i3, i1);
			AddOriented(i1, i2, i3, i0);

			var centroid = (p[i0] + p[i1] + p[i2] + p[i3]) * 0.25;
			var order = new List<int>();
			for (int i = 0; i < p.Length; i++)
				if (i != i0 && i != i1 && i != i2 && i != i3)
					order.Add(i);
			var keys = new double[order.Count];
			for (int i = 0; i < order.Count; i++)
				keys[i] = -Dot(p[order[i]] - centroid, p[order[i]] - centroid);
			var ordered = order.ToArray();
			Array.Sort(keys, ordered);

			var stack = new Stack<int>();
			var visible = new List<int>();
			var horizon = new List<(int, int)>();
			foreach (var k in ordered)
			{
				int start = -1;
				double farthest = eps;
				for (int f = 0; f < faces.Count; f++)
				{
					if (!faces[f].Alive)
						continue;
					var d = Dot(faces[f].Normal, p[k]) - faces[f].Offset;
					if (d > farthest)
					{
						farthest = d;
						start = f;
					}
				}
				if (start < 0)
					continue;

				// The faces the point sees form a connected patch around the one it sees best.
				visible.Clear();
				Mark(faces, start, k);
				stack.Push(start);
				while (stack.Count > 0)
				{
					int f = stack.Pop();
					visible.Add(f);
					foreach (var (u, v) in Edges(faces[f]))
					{
						int g = edges[(v, u)];
						if (faces[g].Mark == k)
							continue;
						if (Dot(faces[g].Normal, p[k]) - faces[g].Offset > eps)
						{
							Mark(faces, g, k);
							stack.Push(g);
						}
					}
				}

				horizon.Clear();
				foreach (var f in visible)
					foreach (var (u, v) in Edges(faces[f]))
						if (faces[edges[(v, u)]].Mark != k)
							horizon.Add((u, v));

				foreach (var f in visible)
				{
					foreach (var edge in Edges(faces[f]))
						edges.Remove(edge);
					var dead = faces[f];
					dead.Alive = false;
					faces[f] = dead;
				}
				foreach (var (u, v) in horizon)
					AddFace(u, v, k);
			}

			foreach (var face in faces)
				if (face.Alive)
				{
					triangles.Add(face.A);
					triangles.Add(face.B);
					triangles.Add(face.C);
				}
			return 3;
		}

		/// <summary>
		/// Distance below which a point counts as lying on a plane. The inputs are single precision, so distances
		/// below this are noise.
		/// </summary>
		public static double Tolerance(D3[] p)
		{
			var extent = Extent(p, out var magnitude);
			return 1e-6 * (Math.Max(extent.X, Math.Max(extent.Y, extent.Z)) + magnitude);
		}

		static D3 Extent(D3[] p, out double magnitude)
		{
			magnitude = 0;
			if (p.Length == 0)
				return default;
			var min = p[0];
			var max = p[0];
			foreach (var q in p)
			{
				min = new D3(Math.Min(min.X, q.X), Math.Min(min.Y, q.Y), Math.Min(min.Z, q.Z));
				max = new D3(Math.Max(max.X, q.X), Math.Max(max.Y, q.Y), Math.Max(max.Z, q.Z));
				magnitude = Math.Max(magnitude, Math.Max(Math.Abs(q.X), Math.Max(Math.Abs(q.Y), Math.Abs(q.Z))));
			}
			return max - min;
		}

		static void Mark(List<Face> faces, int f, int mark)
		{
			var face = faces[f];
			face.Mark = mark;
			faces[f] = face;
		}

		static (int, int)[] Edges(Face face) => new[] { (face.A, face.B), (face.B, face.C), (face.C, face.A) };

		static double Component(D3 v, int axis) => axis == 0 ? v.X : axis == 1 ? v.Y : v.Z;

		/// <summary>
		/// Outline of coplanar points (monotone chain in the plane), counterclockwise around normal, collinear points left out.
		/// </summary>
		static void BuildFlat(D3[] p, int origin, D3 u, D3 normal, List<int> outline)
		{
			var v = Cross(normal, u);
			var order = new int[p.Length];
			for (int i = 0; i < p.Length; i++)
				order[i] = i;
			double X(int i) => Dot(p[i] - p[origin], u);
			double Y(int i) => Dot(p[i] - p[origin], v);
			Array.Sort(order, (a, b) => X(a) != X(b) ? X(a).CompareTo(X(b)) : Y(a).CompareTo(Y(b)));
			double Turn(int o, int a, int b) => (X(a) - X(o)) * (Y(b) - Y(o)) - (Y(a) - Y(o)) * (X(b) - X(o));

			var hull = new List<int>();
			for (int pass = 0; pass < 2; pass++)
			{
				int floor = hull.Count;
				for (int j = 0; j < order.Length; j++)
				{
					int i = pass == 0 ? order[j] : order[order.Length - 1 - j];
					while (hull.Count >= floor + 2 && Turn(hull[hull.Count - 2], hull[hull.Count - 1], i) <= 0)
						hull.RemoveAt(hull.Count - 1);
					hull.Add(i);
				}
				hull.RemoveAt(hull.Count - 1);
			}
			outline.AddRange(hull);
		}
	}
}
