// Real replacement for BepuPhysics' ConvexHullHelper: computes the convex hull of a point set (incremental hull in
// double precision, coplanar triangles merged into polygon faces) and lays it out as a ConvexHull shape.
using System;
using System.Collections.Generic;
using System.Numerics;
using BepuUtilities;
using BepuUtilities.Memory;
using Elements.Core;

namespace BepuPhysics.Collidables
{
	/// <summary>
	/// Builds convex hull shapes from point sets.
	/// </summary>
	public static class ConvexHullHelper
	{
		/// <summary>
		/// Computes the hull of the points. center receives the hull's volume centroid (for a hull without volume, the
		/// mean of its vertices), and the hull's points are stored relative to it. Points that span no volume give a
		/// flat hull: a polygon as two faces, one per side, or for a segment or a single point, one face without a
		/// normal.
		/// </summary>
		public static void CreateShape(Span<Vector3> points, BufferPool pool, out Vector3 center, out ConvexHull hullShape)
		{
			var input = new HullMath.D3[points.Length];
			for (int i = 0; i < points.Length; i++)
				input[i] = new HullMath.D3(points[i].X, points[i].Y, points[i].Z);

			var faces = new List<int[]>();
			var normals = new List<HullMath.D3>();
			var triangles = new List<int>();
			var flat = new List<int>();
			var dimension = HullMath.Build(input, triangles, flat, out var flatNormal);

			if (dimension == 3)
				MergeCoplanar(input, triangles, faces, normals);
			else if (dimension == 2)
			{
				faces.Add(flat.ToArray());
				normals.Add(flatNormal);
				var back = flat.ToArray();
				Array.Reverse(back);
				faces.Add(back);
				normals.Add(-flatNormal);
			}
			else if (dimension >= 0)
			{
				faces.Add(flat.ToArray());
				normals.Add(default);
			}

			// Only the points that faces use are kept, in order of first use.
			var remap = new Dictionary<int, int>();
			var used = new List<HullMath.D3>();
			foreach (var face in faces)
				for (int i = 0; i < face.Length; i++)
				{
					if (!remap.TryGetValue(face[i], out var mapped))
					{
						mapped = used.Count;
						remap.Add(face[i], mapped);
						used.Add(input[face[i]]);
					}
					face[i] = mapped;
				}

			var c = ComputeCenter(used, faces);
			center = new Vector3((float)c.X, (float)c.Y, (float)c.Z);

			int width = Vector<float>.Count;
			hullShape = default;

			pool.Take((used.Count + width - 1) / width, out hullShape.Points);
			for (int i = 0; i < hullShape.Points.Length * width; i++)
			{
				var p = used.Count == 0 ? default : used[i < used.Count ? i : 0] - c;
				Vector3Wide.WriteSlot(new Vector3((float)p.X, (float)p.Y, (float)p.Z), i % width, ref hullShape.Points[i / width]);
			}

			pool.Take((faces.Count + width - 1) / width, out hullShape.BoundingPlanes);
			var offsets = new float[width];
			for (int bundle = 0; bundle < hullShape.BoundingPlanes.Length; bundle++)
			{
				ref var planes = ref hullShape.BoundingPlanes[bundle];
				for (int slot = 0; slot < width; slot++)
				{
					int face = bundle * width + slot;
					if (face < faces.Count)
					{
						var n = normals[face];
						Vector3Wide.WriteSlot(new Vector3((float)n.X, (float)n.Y, (float)n.Z), slot, ref planes.Normal);
						offsets[slot] = (float)HullMath.Dot(n, used[faces[face][0]] - c);
					}
					else
					{
						Vector3Wide.WriteSlot(Vector3.Zero, slot, ref planes.Normal);
						offsets[slot] = float.MaxValue;
					}
				}
				planes.Offset = new Vector<float>(offsets);
			}

			int indexCount = 0;
			foreach (var face in faces)
				indexCount += face.Length;
			pool.Take(faces.Count, out hullShape.FaceToVertexIndicesStart);
			pool.Take(indexCount, out hullShape.FaceVertexIndices);
			int next = 0;
			for (int f = 0; f < faces.Count; f++)
			{
				hullShape.FaceToVertexIndicesStart[f] = next;
				foreach (var index in faces[f])
				{
					ref var stored = ref hullShape.FaceVertexIndices[next++];
					stored.BundleIndex = (ushort)(index / width);
					stored.InnerIndex = (ushort)(index % width);
				}
			}
		}

		/// <summary>
		/// Joins neighbouring hull triangles that lie in one plane into a single face, as a loop of its outline with
		/// the vertices that lie on a straight edge left out.
		/// </summary>
		static void MergeCoplanar(HullMath.D3[] p, List<int> triangles, List<int[]> faces, List<HullMath.D3> normals)
		{
			int count = triangles.Count / 3;
			var triNormals = new HullMath.D3[count];
			var edgeOwner = new Dictionary<(int, int), int>();
			for (int t = 0; t < count; t++)
			{
				int a = triangles[t * 3], b = triangles[t * 3 + 1], c = triangles[t * 3 + 2];
				triNormals[t] = HullMath.Cross(p[b] - p[a], p[c] - p[a]);
				edgeOwner[(a, b)] = t;
				edgeOwner[(b, c)] = t;
				edgeOwner[(c, a)] = t;
			}

			// A neighbour joins a face when its corners lie on the plane of the face's first triangle.
			double eps = HullMath.Tolerance(p);
			var group = new int[count];
			Array.Fill(group, -1);
			var stack = new Stack<int>();
			var members = new List<int>();
			for (int seed = 0; seed < count; seed++)
			{
				if (group[seed] >= 0)
					continue;

				int id = faces.Count;
				var normal = HullMath.Normalize(triNormals[seed]);
				var offset = HullMath.Dot(normal, p[triangles[seed * 3]]);
				members.Clear();
				group[seed] = id;
				stack.Push(seed);
				while (stack.Count > 0)
				{
					int t = stack.Pop();
					members.Add(t);
					for (int e = 0; e < 3; e++)
					{
						int u = triangles[t * 3 + e], v = triangles[t * 3 + (e + 1) % 3];
						if (!edgeOwner.TryGetValue((v, u), out var other) || group[other] >= 0)
							continue;
						if (HullMath.Dot(triNormals[other], normal) <= 0)
							continue;
						bool onPlane = true;
						for (int corner = 0; corner < 3; corner++)
							onPlane &= Math.Abs(HullMath.Dot(normal, p[triangles[other * 3 + corner]]) - offset) <= eps;
						if (!onPlane)
							continue;
						group[other] = id;
						stack.Push(other);
					}
				}

				// The outline is made of the member edges whose twin lies outside the group.
				var nextOf = new Dictionary<int, int>();
				var areaNormal = default(HullMath.D3);
				foreach (var t in members)
				{
					areaNormal += triNormals[t];
					for (int e = 0; e < 3; e++)
					{
						int u = triangles[t * 3 + e], v = triangles[t * 3 + (e + 1) % 3];
						if (!edgeOwner.TryGetValue((v, u), out var other) || group[other] != id)
							nextOf[u] = v;
					}
				}

				var loop = new List<int>();
				int start = -1;
				foreach (var key in nextOf.Keys)
				{
					start = key;
					break;
				}
				for (int v = start; loop.Count <= nextOf.Count; )
				{
					loop.Add(v);
					v = nextOf[v];
					if (v == start)
						break;
				}

				for (int i = 0; i < loop.Count && loop.Count > 3; )
				{
					var prev = p[loop[(i + loop.Count - 1) % loop.Count]];
					var cur = p[loop[i]];
					var nxt = p[loop[(i + 1) % loop.Count]];
					var d0 = cur - prev;
					var d1 = nxt - cur;
					if (HullMath.Length(HullMath.Cross(d0, d1)) <= 1e-9 * HullMath.Length(d0) * HullMath.Length(d1))
						loop.RemoveAt(i);
					else
						i++;
				}

				faces.Add(loop.ToArray());
				normals.Add(HullMath.Normalize(areaNormal));
			}
		}

		static HullMath.D3 ComputeCenter(List<HullMath.D3> points, List<int[]> faces)
		{
			var mean = default(HullMath.D3);
			foreach (var p in points)
				mean += p;
			if (points.Count > 0)
				mean *= 1.0 / points.Count;

			double volume = 0;
			var weighted = default(HullMath.D3);
			foreach (var face in faces)
				for (int i = 1; i + 1 < face.Length; i++)
				{
					var a = points[face[0]] - mean;
					var b = points[face[i]] - mean;
					var c = points[face[i + 1]] - mean;
					var v = HullMath.Dot(a, HullMath.Cross(b, c)) / 6;
					volume += v;
					weighted += (a + b + c) * (v / 4);
				}

			double scale = 0;
			foreach (var p in points)
				scale = Math.Max(scale, HullMath.Length(p - mean));

			if (volume <= 1e-12 * scale * scale * scale)
				return mean;
			return mean + weighted * (1 / volume);
		}
	}
}
