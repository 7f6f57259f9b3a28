/*
 * Fills a triangle submesh by constrained Delaunay triangulation of mesh vertices that lie on a
 * plane, using Poly2Tri. Each position is offset by the plane center and rotated so the plane
 * normal points up; its x and z then become a 2D point tagged with the source vertex index. An
 * outer outline and optional hole outlines are built this way and triangulated together. The two
 * convenience overloads turn whole-mesh or index-list input into the count-and-getter delegates of
 * the main overload, and the resulting triangles are appended through their stored indices.
 */
using Elements.Assets.Poly2Tri;
using Elements.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elements.Assets;

public static class
 MeshX_Triangulation
{ 

	/// <summary>
	/// Constrained Delaunay triangulation
	/// https://en.wikipedia.org/wiki/Constrained_Delaunay_triangulation
	/// https://cdcl.asu.edu/wp/wp-content/uploads/Constrained-Delaunay-Algorithms.pdf
	/// </summary>
	public static void TriangulateConstrainedDelaunay(this TriangleSubmesh submesh, in float3 planeCenter, in float3 planeNormal, bool autoRejectDuplicateVertices = true, bool ignoreInvalidTriangles = false, List<int>? rejectedVertices = null)
	{
		// Uses every mesh vertex, 0 to VertexCount-1 in order, as the outline, with no holes.
		TriangulateConstrainedDelaunay(submesh, planeCenter, in planeNormal, submesh.Mesh.VertexCount, i => i, 0, null, null, autoRejectDuplicateVertices, ignoreInvalidTriangles, rejectedVertices);
	}

	public static void TriangulateConstrainedDelaunay(this TriangleSubmesh submesh, in float3 planeCenter, in float3 planeNormal, IList<int> vertices, IList<IList<int>> holeVertices, bool autoRejectDuplicateVertices = true, bool ignoreInvalidTriangles = false, List<int>? duplicateVertices = null)
	{
		TriangulateConstrainedDelaunay(
			submesh, planeCenter, in planeNormal,
			vertices.Count, i => vertices[i],
			holeVertices?.Count ?? 0, holeVertices == null ? null : holeIndex => holeVertices[holeIndex].Count,
			holeVertices == null ? null : (holeIndex, vertexIndex) => holeVertices[holeIndex][vertexIndex],
			autoRejectDuplicateVertices, ignoreInvalidTriangles, duplicateVertices);
	}

	public static void TriangulateConstrainedDelaunay(this TriangleSubmesh submesh, float3 planeCenter, in float3 planeNormal, int vertexCount, Func<int, int> getVertexIndex, int holeCount = 0, Func<int, int>? holeVertexCountGetter = null, HoleVertexGetter? holeVertexGetter = null, bool autoRejectDuplicateVertices = true, bool ignoreInvalidTriangles = false, List<int>? duplicateVertices = null)
	{
		// The hole getters are only required when holes are requested.
		if (holeCount > 0)
		{
			if (holeVertexCountGetter == null)
				throw new ArgumentNullException(nameof(holeVertexCountGetter));
			if (holeVertexGetter == null)
				throw new ArgumentNullException(nameof(holeVertexGetter));
		}

		var mesh = submesh.Mesh;

		// Rotating the normal onto up flattens the plane into XZ, so y can be dropped when
		// building 2D points.
		var planeAdjust = floatQ.FromToRotation(in planeNormal, float3.Up);

		Shape BuildShapeFromVertices(int vertexCount, Func<int, int> getVertexIndex)
		{
			var result = new List<TriPoint>(vertexCount);

			for (int i = 0; i < vertexCount; i++)
			{
				int index = getVertexIndex(i);
				var vertex = mesh.GetVertex(index);

				float3 pos3 = (vertex.PositionUnsafe - planeCenter) * planeAdjust; ;

				var pos = new TriPoint(pos3.x, pos3.z, index);

				// Each point is checked against all earlier ones with List.Contains, so TriPoint's
				// equality decides what counts as a duplicate.
				if (result.Contains(pos))
				{
					if (autoRejectDuplicateVertices)
					{
						duplicateVertices?.Add(index);
						continue;
					}

					throw new Exception($"Duplicate vertex found: {pos3}, {pos}. This will break triangulation!");
				}

				result.Add(pos);
			}

			return new Shape(result);
		}

		var shape = BuildShapeFromVertices(vertexCount, getVertexIndex);

		// Fewer than three distinct points cannot form a triangle, so the submesh is left
		// unchanged.
		if (shape.Points.Count < 3)
			return;

		if (holeCount > 0)
		{
			for (int holeIndex = 0; holeIndex < holeCount; holeIndex++)
			{
				var holeShape = BuildShapeFromVertices(holeVertexCountGetter!(holeIndex), i => holeVertexGetter!(holeIndex, i));
				// Holes with fewer than three usable points are dropped without notice.
				if (holeShape.Points.Count >= 3)
				{
					shape.Holes.Add(holeShape);
				}
			}
		}

		var result = new List<Poly2Tri.Triangle>();

		try
		{
			shape.Triangulate(result);

		}
		catch (Exception)
		{
			// A failure is logged with both the original and the projected points, then swallowed;
			// the cleared result means no triangles are added.
			var sourcePoints = new List<float3>();

			for (int i = 0; i < vertexCount; i++)
			{
				var index = getVertexIndex(i);
				var vertex = mesh.GetVertex(index);

				sourcePoints.Add(vertex.PositionUnsafe);
			}
			UniLog.Warning("Triangulation failed. Source points: " + string.Join("\n", sourcePoints) + "\n\nAdjusted points:\n" + string.Join("\n", shape.Points));
			result.Clear();
		}

		foreach (var poly2TriangleToAdd in result)
		{
			// A corner with a negative index cannot map to a mesh vertex. Such triangles either
			// throw or are skipped when ignoreInvalidTriangles is set, and triangles added before
			// a throw stay in the submesh.
			if (poly2TriangleToAdd.Points[0].Index < 0 || poly2TriangleToAdd.Points[1].Index < 0 || poly2TriangleToAdd.Points[2].Index < 0)
			{
				if (!ignoreInvalidTriangles)
				{
					throw new Exception("Failed triangulation! Got invalid triangle");
				}
			}
			else
			{
				submesh.AddTriangle(poly2TriangleToAdd.Points[0].Index, poly2TriangleToAdd.Points[1].Index, poly2TriangleToAdd.Points[2].Index);
			}
		}
	}
}
