using Elements.Core;
using Renderite.Shared;
using System;
using System.Collections.Generic;

namespace Elements.Assets;

public static class MeshX_Extensions
{
	/// <summary>
	/// Create two triangles in the order (<paramref name="v0" />,
	/// <paramref name="v1" />, <paramref name="v2" />) and
	/// (<paramref name="v0" />, <paramref name="v2" />, <paramref name="v3" />). this is
	/// a 90 degree CCW order if the quad vertices are ordered v3 to
	/// v0 in a 90 degree CCW order.
	/// </summary>
	/// <param name="reverse">
	/// Reverse the order to (v3, v2, v1) and (v3, v1, v0).
	/// </param>
	public static QuadTriangles AddQuadAsTriangles(this TriangleSubmesh triangles, Vertex v0, Vertex v1, Vertex v2,
		Vertex v3, bool reverse = false)
		=> AddQuadAsTriangles(triangles, v0.Index, v1.Index, v2.Index, v3.Index, reverse);

	public static QuadTriangles AddQuadAsTriangles(this TriangleSubmesh triangles, int v0, int v1, int v2,
		int v3, bool reverse = false)
	{
		if (reverse)
		{
			// The recursive call leaves reverse at its default of false, so it runs once and emits
			// (v3, v2, v1) and (v3, v1, v0).
			return AddQuadAsTriangles(triangles, v3, v2, v1, v0);
		}

		// Both triangles share the v0–v2 diagonal, so the winding of v0..v3 decides the facing of
		// the whole quad.
		var first = triangles.AddTriangle(v0, v1, v2);
		var second = triangles.AddTriangle(v0, v2, v3);
		return new QuadTriangles(in first, in second);
	}

	/// <summary>
	/// Holds the two triangles created for one quad, in creation order.
	/// </summary>
	public readonly struct QuadTriangles
	{
		public readonly Triangle first;
		public readonly Triangle second;

		public QuadTriangles(in Triangle first, in Triangle second)
		{
			this.first = first;
			this.second = second;
		}
	}

	public static QuadTriangles AddQuadAsTriangles(this MeshX mesh, Vertex v0, Vertex v1, Vertex v2, Vertex v3, int submesh = 0,
		bool reverse = false)
		=> AddQuadAsTriangles(mesh.TryGetSubmesh<TriangleSubmesh>(submesh), v0, v1, v2, v3, reverse);

	public static QuadTriangles AddQuadAsTriangles(this MeshX mesh, int v0, int v1, int v2, int v3, int submesh = 0,
		bool reverse = false)
		=> AddQuadAsTriangles(mesh.TryGetSubmesh<TriangleSubmesh>(submesh), v0, v1, v2, v3, reverse);

	/// <summary>
	/// Set two triangles in the order (<paramref name="v0" />,
	/// <paramref name="v1" />, <paramref name="v2" />) and
	/// (<paramref name="v0" />, <paramref name="v2" />, <paramref name="v3" />). this is
	/// a 90 degree CCW order if the quad vertices are ordered v3 to
	/// v0 in a 90 degree CCW order.
	/// </summary>
	/// <param name="reverse">
	/// Reverse the order to (v3, v2, v1) and (v3, v1, v0).
	/// </param>
	public static void SetQuadAsTriangles(this TriangleSubmesh triangles, int v0, int v1, int v2, int v3, int t0, int t1,
		bool reverse = false)
	{
		if (reverse)
		{
			// The reverse flag is dropped here too, so the recursion ends. t0 receives (v3, v2,
			// v1) and t1 receives (v3, v1, v0).
			SetQuadAsTriangles(triangles, v3, v2, v1, v0, t0, t1);
			return;
		}

		triangles.SetTriangle(t0, v0, v1, v2);
		triangles.SetTriangle(t1, v0, v2, v3);
	}

	public static void SetQuadAsTriangles(this TriangleSubmesh triangles, Vertex v0, Vertex v1, Vertex v2,
		Vertex v3, int t0, int t1, bool reverse = false)
		=> SetQuadAsTriangles(triangles, v0.Index, v1.Index, v2.Index, v3.Index, t0, t1, reverse);

	public static void SetQuadAsTriangles(this TriangleSubmesh triangles, Vertex v0, Vertex v1, Vertex v2,
		Vertex v3, Triangle t0, Triangle t1, bool reverse = false)
		=> SetQuadAsTriangles(triangles, v0.Index, v1.Index, v2.Index, v3.Index, t0.Index, t1.Index, reverse);

	public static void SetQuadAsTriangles(this MeshX mesh, int v0, int v1, int v2, int v3, int t0, int t1,
		bool reverse = false, int submesh = 0)
		=> SetQuadAsTriangles(mesh.TryGetSubmesh<TriangleSubmesh>(submesh), v0, v1, v2, v3, t0, t1, reverse);

	public static void SetQuadAsTriangles(this MeshX mesh, Vertex v0, Vertex v1, Vertex v2, Vertex v3, int t0, int t1,
		bool reverse = false, int submesh = 0)
		=> SetQuadAsTriangles(mesh.TryGetSubmesh<TriangleSubmesh>(submesh), v0, v1, v2, v3, t0, t1, reverse);

	public static void SetQuadAsTriangles(this MeshX mesh, Vertex v0, Vertex v1, Vertex v2,
		Vertex v3, Triangle t0, Triangle t1, bool reverse = false, int submesh = 0)
		=> SetQuadAsTriangles(mesh.TryGetSubmesh<TriangleSubmesh>(submesh), v0, v1, v2, v3, t0, t1, reverse);

	/// <summary>
	/// Adds triangles to <paramref name="submesh"/> as a fan.
	/// Result example with 6 vertices:
	/// (v[0], v[1], v[2]);
	/// (v[0], v[2], v[3]);
	/// (v[0], v[3], v[4]);
	/// (v[0], v[4], v[5]);
	/// </summary>
	/// <param name="submesh"></param>
	/// <param name="vertices"></param>
	/// <param name="reverseOrder">The order will become (v[0], v[n-1], v[n-2])</param>
	/// <param name="triangles">Triangles created will be added to this if specified</param>
	public static void AddTriangleFan(this TriangleSubmesh submesh, IList<int> vertices, bool reverseOrder = false,
		TriangleCollection? triangles = null)
	{
		AddTriangleFan(submesh, vertices, 0, vertices.Count, reverseOrder, triangles);
	}

	public static void AddTriangleFan(this TriangleSubmesh submesh, IList<Vertex> vertices, bool reverseOrder = false,
		TriangleCollection? triangles = null)
	{
		AddTriangleFan(submesh, vertices, 0, vertices.Count, reverseOrder, triangles);
	}

	public static void AddTriangleFan<T>(this TriangleSubmesh submesh, IList<T> vertices, Func<T, int> getIndex,
		bool reverseOrder = false, TriangleCollection? triangles = null)
	{
		AddTriangleFan(submesh, vertices, 0, vertices.Count, getIndex, reverseOrder, triangles);
	}

	/// <summary>
	/// Adds triangles to <paramref name="submesh"/> as a fan.
	/// Result example with 6 vertices:
	/// (v[0], v[1], v[2]);
	/// (v[0], v[2], v[3]);
	/// (v[0], v[3], v[4]);
	/// (v[0], v[4], v[5]);
	/// </summary>
	/// <param name="submesh"></param>
	/// <param name="vertices"></param>
	/// <param name="reverseOrder">The order will become (v[0], v[n-1], v[n-2])</param>
	/// <param name="triangles">Triangles created will be added to this if specified</param>
	public static void AddTriangleFan(this TriangleSubmesh submesh, IList<int> vertices, int offset, int count,
		bool reverseOrder = false, TriangleCollection? triangles = null)
	{
		AddTriangleFan(submesh, vertices, offset, count, static i => i, reverseOrder, triangles);
	}

	/// <summary>
	/// Adds triangles to <paramref name="submesh"/> as a fan.
	/// Result example with 6 vertices:
	/// (v[0], v[1], v[2]);
	/// (v[0], v[2], v[3]);
	/// (v[0], v[3], v[4]);
	/// (v[0], v[4], v[5]);
	/// </summary>
	/// <param name="submesh"></param>
	/// <param name="vertices"></param>
	/// <param name="reverseOrder">The order will become (v[0], v[n-1], v[n-2])</param>
	/// <param name="triangles">Triangles created will be added to this if specified</param>
	public static void AddTriangleFan(this TriangleSubmesh submesh, IList<Vertex> vertices, int offset, int count,
		bool reverseOrder = false, TriangleCollection? triangles = null)
	{
		AddTriangleFan(submesh, vertices, offset, count, static v => v.Index, reverseOrder, triangles);
	}

	/// <summary>
	/// Adds triangles to <paramref name="submesh"/> as a fan.
	/// Result example with 6 vertices:
	/// (v[0], v[1], v[2]);
	/// (v[0], v[2], v[3]);
	/// (v[0], v[3], v[4]);
	/// (v[0], v[4], v[5]);
	/// </summary>
	/// <param name="submesh"></param>
	/// <param name="vertices"></param>
	/// <param name="reverseOrder">The order will become (v[0], v[n-1], v[n-2])</param>
	/// <param name="triangles">Triangles created will be added to this if specified</param>
	public static void AddTriangleFan<T>(this TriangleSubmesh submesh, IList<T> vertices, int offset, int count,
		Func<T, int> getIndex, bool reverseOrder = false, TriangleCollection? triangles = null)
	{
		// Exactly count - 2 triangles are allocated up front. The closure below hands them out in
		// allocation order, one per fan triangle.
		var trigs = Pool.Borrow<TriangleCollection>();
		submesh.AddTriangles(count - 2, trigs);
		int trigIndex = 0;
		// ConnectTriangleFan passes offset-based indices (offset .. offset + count - 1), so
		// vertices is indexed directly without subtracting offset.
		ConnectTriangleFan(submesh, offset, count, i => getIndex(vertices[i]), () => trigs[trigIndex++].IndexUnsafe, reverseOrder);
		// The created triangles are copied out before trigs goes back to the pool.
		triangles?.AddRange(trigs);
		Pool.Return(ref trigs);
	}

	/// <summary>
	/// Adds triangles to <paramref name="submesh"/> as a fan.
	/// Result example with 6 vertices:
	/// (v[0], v[1], v[2]);
	/// (v[0], v[2], v[3]);
	/// (v[0], v[3], v[4]);
	/// (v[0], v[4], v[5]);
	/// </summary>
	/// <param name="submesh"></param>
	/// <param name="vertexCount">Total number of vertices</param>
	/// <param name="getVertexIndex">Must return a vertex index when handed an integer from 0 to <paramref name="vertexCount"/> - 1</param>
	/// <param name="reverseOrder">The order will become (v[0], v[n-1], v[n-2])</param>
	public static void AddTriangleFan(this TriangleSubmesh submesh, int vertexCount, Func<int, int> getVertexIndex, bool reverseOrder = false)
	{
		var trigs = Pool.Borrow<TriangleCollection>();
		submesh.AddTriangles(vertexCount - 2, trigs);
		int trigIndex = 0;
		// The offset is 0 here, so getVertexIndex only ever receives 0 .. vertexCount - 1.
		ConnectTriangleFan(submesh, 0, vertexCount, getVertexIndex, () => trigs[trigIndex++].IndexUnsafe, reverseOrder);
		Pool.Return(ref trigs);
	}

	/// <summary>
	/// Connects vertices seuquentially to create a triangle fan.
	/// Result example with 6 vertices:
	/// (v[0], v[1], v[2]);
	/// (v[0], v[2], v[3]);
	/// (v[0], v[3], v[4]);
	/// (v[0], v[4], v[5]);
	/// </summary>
	/// <param name="submesh"></param>
	/// <param name="vertices"></param>
	/// <param name="reverseOrder">The order will become (v[0], v[n-1], v[n-2])</param>
	/// <exception cref="Exception"></exception>
	public static void ConnectTriangleFan(this TriangleSubmesh submesh, IList<int> vertices, Func<int> getNextTriangle, bool reverseOrder = false, TriangleCollection? triangles = null)
	{
		ConnectTriangleFan(submesh, 0, vertices.Count, i => vertices[i], getNextTriangle, reverseOrder);
	}

	/// <summary>
	/// Connects vertices seuquentially to create a triangle fan.
	/// Result example with 6 vertices:
	/// (v[0], v[1], v[2]);
	/// (v[0], v[2], v[3]);
	/// (v[0], v[3], v[4]);
	/// (v[0], v[4], v[5]);
	/// </summary>
	/// <param name="submesh"></param>
	/// <param name="vertexOffset"></param>
	/// <param name="vertexCount"></param>
	/// <param name="getVertexIndex"></param>
	/// <param name="reverseOrder">The order will become (v[0], v[n-1], v[n-2])</param>
	/// <exception cref="Exception"></exception>
	public static void ConnectTriangleFan(this TriangleSubmesh submesh, int vertexOffset, int vertexCount, Func<int, int> getVertexIndex, Func<int> getNextTriangle, bool reverseOrder = false)
	{
		// This throws before getNextTriangle is called, so no triangle slot is consumed.
		if (vertexCount < 3) throw new Exception("Need at least 3 vertices");
		// n vertices give n - 2 triangles; for example, 6 vertices give 4.
		int tris = vertexCount - 2;
		int v0 = getVertexIndex(vertexOffset);
		int v1, v2;
		for (int i = 0; i < tris; i++)
		{
			if (reverseOrder)
			{
				// In reverse, o runs from tris - 1 down to 0. With 6 vertices and offset 0 this
				// gives (v0, v5, v4), (v0, v4, v3), (v0, v3, v2), (v0, v2, v1): the forward fan
				// with each winding flipped, in reverse order.
				int o = (tris - i - 1) + vertexOffset;
				v1 = getVertexIndex(o + 2);
				v2 = getVertexIndex(o + 1);
			}
			else
			{
				int o = i + vertexOffset;
				v1 = getVertexIndex(o + 1);
				v2 = getVertexIndex(o + 2);
			}
			// getNextTriangle is called exactly once per triangle, in emission order.
			submesh.SetTriangle(getNextTriangle(), v0, v1, v2);
		}
	}

	/// <summary>
	/// Adds triangles to <paramref name="submesh"/> as a fan.
	/// Result example with 6 vertices:
	/// (v[0], v[1], v[2]);
	/// (v[0], v[2], v[3]);
	/// (v[0], v[3], v[4]);
	/// (v[0], v[4], v[5]);
	/// </summary>
	/// <param name="reverseOrder">The order will become (v[0], v[n-1], v[n-2])</param>
	public static void AddTriangleFan(this MeshX mesh, IList<int> vertices, bool reverseOrder = false,
		int submesh = 0, TriangleCollection? triangles = null)
		=> AddTriangleFan(mesh.TryGetSubmesh<TriangleSubmesh>(submesh), vertices, reverseOrder, triangles);

	/// <summary>
	/// Adds triangles to <paramref name="submesh"/> as a fan.
	/// Result example with 6 vertices:
	/// (v[0], v[1], v[2]);
	/// (v[0], v[2], v[3]);
	/// (v[0], v[3], v[4]);
	/// (v[0], v[4], v[5]);
	/// </summary>
	/// <param name="reverseOrder">The order will become (v[0], v[n-1], v[n-2])</param>
	/// <exception cref="Exception"></exception>
	public static void AddTriangleFan(this MeshX mesh, IList<Vertex> vertices, bool reverseOrder = false,
		int submesh = 0, TriangleCollection? triangles = null)
		=> AddTriangleFan(mesh.TryGetSubmesh<TriangleSubmesh>(submesh), vertices, reverseOrder, triangles);

	/// <summary>
	/// Adds triangles to <paramref name="submesh"/> as a fan.
	/// Result example with 6 vertices:
	/// (v[0], v[1], v[2]);
	/// (v[0], v[2], v[3]);
	/// (v[0], v[3], v[4]);
	/// (v[0], v[4], v[5]);
	/// </summary>
	/// <param name="reverseOrder">The order will become (v[0], v[n-1], v[n-2])</param>
	/// <exception cref="Exception"></exception>
	public static void AddTriangleFan<T>(this MeshX mesh, IList<T> vertices, Func<T, int> getIndex,
		bool reverseOrder = false, int submesh = 0, TriangleCollection? triangles = null)
		=> AddTriangleFan(mesh.TryGetSubmesh<TriangleSubmesh>(submesh), vertices, getIndex, reverseOrder, triangles);

	/// <summary>
	/// Adds triangles to <paramref name="submesh"/> as a fan.
	/// Result example with 6 vertices:
	/// (v[0], v[1], v[2]);
	/// (v[0], v[2], v[3]);
	/// (v[0], v[3], v[4]);
	/// (v[0], v[4], v[5]);
	/// </summary>
	/// <param name="submesh"></param>
	/// <param name="vertexCount">Total number of vertices</param>
	/// <param name="getVertexIndex">Must return a vertex index when handed an integer from 0 to <paramref name="vertexCount"/> - 1</param>
	/// <param name="reverseOrder">The order will become (v[0], v[n-1], v[n-2])</param>
	/// <exception cref="Exception"></exception>
	public static void AddTriangleFan(this MeshX mesh, int vertexCount, Func<int, int> getVertexIndex, bool reverseOrder = false,
		int submesh = 0)
		=> AddTriangleFan(mesh.TryGetSubmesh<TriangleSubmesh>(submesh), vertexCount, getVertexIndex, reverseOrder);

	/// <summary>
	/// Connects vertices seuquentially to create a triangle fan.
	/// Result example with 6 vertices:
	/// (v[0], v[1], v[2]);
	/// (v[0], v[2], v[3]);
	/// (v[0], v[3], v[4]);
	/// (v[0], v[4], v[5]);
	/// </summary>
	/// <param name="reverseOrder">The order will become (v[0], v[n-1], v[n-2])</param>
	/// <exception cref="Exception"></exception>
	public static void ConnectTriangleFan(this MeshX mesh, IList<int> vertices, Func<int> getNextTriangle,
		bool reverseOrder = false, int submesh = 0, TriangleCollection? triangles = null)
		=> ConnectTriangleFan(mesh.TryGetSubmesh<TriangleSubmesh>(submesh), vertices, getNextTriangle, reverseOrder, triangles);

	/// <summary>
	/// Converts a MeshX to a point cloud by adding points for all vertices to the first point submesh.
	/// </summary>
	/// <param name="mesh"></param>
	/// <exception cref="Exception">Thrown if the point submesh already contains points</exception>
	public static void SetupAsPointCloud(this MeshX mesh)
	{
		var pointSubmesh = mesh.TryGetSubmesh<PointSubmesh>(0);
		// Existing points cause a throw rather than being appended to, so points are never
		// duplicated.
		if (pointSubmesh.Count > 0) throw new Exception("Mesh already contains points");
		// After this, point i refers to vertex i for every vertex.
		pointSubmesh.IncreaseCount(mesh.VertexCount);
		for (int i = 0; i < mesh.VertexCount; i++)
		{
			pointSubmesh.indicies[i] = i;
		}
	}

	/// <summary>
	/// Converts all non-point submeshes over to point submeshes and removes the triangle/line submeshes
	/// </summary>
	/// <param name="mesh"></param>
	public static void ConvertToPointCloud(this MeshX mesh)
	{
		// Deduplicates vertex indices within one submesh.
		HashSet<int> used = Pool.BorrowHashSet<int>();
		for (int submeshIndex = 0; submeshIndex < mesh.SubmeshCount; submeshIndex++)
		{
			var submesh = mesh.GetSubmesh(submeshIndex);
			// Don't touch point submesh
			if (submesh.Topology == SubmeshTopology.Point) continue;
			// Inserting at submeshIndex shifts the source submesh to submeshIndex + 1, where it is
			// removed below. The loop index then points at the new point submesh, and the next
			// iteration moves past it.
			var pointSubmesh = mesh.InsertSubmesh<PointSubmesh>(submeshIndex);
			for (int i = 0; i < submesh.IndicieCount; i++)
			{
				var v = submesh.RawIndicies[i];
				// Each vertex gets one point, in first-seen order, even when many triangles or
				// lines share it.
				if (used.Add(v))
				{
					pointSubmesh.AddPoint(v);
				}
			}
			// Deduplication is per submesh, so a vertex used by two submeshes appears in both
			// point submeshes.
			used.Clear();
			mesh.RemoveSubmesh(submeshIndex + 1);
		}
		Pool.Return(ref used);
	}
}
