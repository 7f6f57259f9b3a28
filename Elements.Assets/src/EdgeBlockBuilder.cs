using System.Collections.Generic;
using Elements.Core;

namespace Elements.Assets
{
	/// <summary>
	/// Builds a block between edges.
	/// </summary>
	public abstract partial class EdgeBlockBuilder : MeshXShape
	{
		/// <summary>
		/// The number of vertices on a single profile of an edge.
		/// Specifically, how many vertices UpdateVertex might be invoked with.
		/// </summary>
		public abstract int ProfileVertexCount { get; }

		/// <summary>
		/// True if this shape uses flat shading.
		/// Affects ActualProfileVertexCount and how vertices are laid out in AllVertices.
		/// </summary>
		public abstract bool FlatShading { get; }

		/// <summary>
		/// The submesh being modified.
		/// </summary>
		public readonly TriangleSubmesh Submesh;

		private bool _geometryBuilt;

		/// <summary>
		/// Updates the given vertex based on the point and which vertex this is from the profile.
		/// In flat shading, this might be called multiple times for the same vertIndex, with another vertex being interpolated in-between.
		/// Override this to define how vertices are updated.
		/// </summary>
		/// <param name="vert">The vertex to update.</param>
		/// <param name="point">The point to base the update on.</param>
		/// <param name="index">The profile vertex index for the given vertex.</param>
		protected abstract void UpdateVertex(Vertex vert, Point point, int index);

		/// <summary>
		/// Invalidates the triangles and vertices built for this edge.
		/// This will cause it to delete and then rebuild the geometry.
		/// </summary>
		protected void InvalidateGeometry()
		{
			_geometryBuilt = false;
		}

		/// <summary>
		/// The points for this edge block.
		/// </summary>
		private List<Point> points = new List<Point>();

		public EdgeBlockBuilder(TriangleSubmesh submesh) : base(submesh.Mesh)
		{
			Submesh = submesh;
		}

		/// <summary>
		/// The amount of points this edge block consists of.
		/// </summary>
		public int PointCount => points.Count;

		/// <summary>
		/// Adds a new point to the shape.
		/// </summary>
		/// <returns>The point data object associated with this point.</returns>
		public Point AddPoint()
		{
			// This is the nested EdgeBlockBuilder.Point class, not the submesh point struct.
			// Position and Normal start at zero, and the caller edits the returned instance in
			// place.
			Point point = new Point();

			points.Add(point);

			// Any change in point count changes the vertex count, so the whole geometry is rebuilt
			// on the next Update.
			InvalidateGeometry();

			return point;
		}

		/// <summary>
		/// If calculateNormals is true, smooth normals for this shape will be automatically calculated.
		/// </summary>
		public bool CalculateNormals = true;

		/// <summary>
		/// If this is true, each point has its normal automatically calculated based on the previous and next points.
		/// Points can still be manually updated, but will be overridden here.
		/// </summary>
		public bool AutoPointNormals = true;

		/// <summary>
		/// Whether the calculation for point normals keeps a uniform width.
		/// </summary>
		public bool UniformWidthNormals = true;

		/// <summary>
		/// Removes a point from the edge block.
		/// </summary>
		/// <param name="point">The point to remove.</param>
		public void RemovePoint(Point point)
		{
			// Matches by reference, since Point is a class with no Equals shown. A point that is
			// not in the list is ignored, but a rebuild is still triggered.
			points.Remove(point);

			InvalidateGeometry();
		}

		/// <summary>
		/// Removes the point at a given index.
		/// </summary>
		/// <param name="index">The index of the point to remove.</param>
		public void RemovePointAt(int index)
		{
			points.RemoveAt(index);

			InvalidateGeometry();
		}

		/// <summary>
		/// Gets the point at a given index.
		/// </summary>
		/// <param name="index">The index of the point to retrieve.</param>
		/// <returns>The point data object that belongs to this index.</returns>
		public Point GetPoint(int index)
		{
			return points[index];
		}

		/// <summary>
		/// In flat shading each point holds two copies of the profile, one for the edge to the
		/// previous point and one for the edge to the next. It also holds two fill vertices for the
		/// base and top. For a profile of 3 that is 4 * 2 + 2 = 10.
		/// </summary>
		private int ActualPointVertexCount => FlatShading ? ActualProfileVertexCount * 2 + 2 : ProfileVertexCount;
		/// <summary>
		/// In flat shading the end vertices appear once and every inner vertex appears twice, once
		/// per face. A profile of 3 gives 4, and a profile of 4 gives 6.
		/// </summary>
		private int ActualProfileVertexCount => FlatShading ? ProfileVertexCount * 2 - 2 : ProfileVertexCount;

		private Vertex GetPointFillVertex(int pointIndex, bool top)
		{
			// Flat shading puts the fill vertices after both profile copies, at offsets 2 *
			// ActualProfileVertexCount and one past it. Smooth shading reuses the first and last
			// profile vertices.
			if (FlatShading) return AllVertices[pointIndex * ActualPointVertexCount + ActualProfileVertexCount * 2 + (top ? 1 : 0)];
			return AllVertices[pointIndex * ActualPointVertexCount + (top ? ActualPointVertexCount - 1 : 0)];
		}

		private Vertex GetPointEdgeVertex(int pointIndex, int vertexIndex, bool connectingToEdge)
		{
			// true selects the first profile copy, which faces the previous point. false selects
			// the second copy, which faces the next point. Smooth shading has one shared copy.
			if (FlatShading) return AllVertices[pointIndex * ActualPointVertexCount + vertexIndex + (connectingToEdge ? 0 : ActualProfileVertexCount)];
			return AllVertices[pointIndex * ActualPointVertexCount + vertexIndex];
		}

		private int GetProfileVertexIndex(int actualVertexSubindex)
		{
			if (FlatShading)
			{
				// For Flat Shading the layout of vertices is like this:
				// V1, V2, V3, V4..., V4, V5...V4, V5, V6.
				// This function converts from this layout to the linear layout upon which UpdateVertex should be based.
				if (actualVertexSubindex >= ActualProfileVertexCount * 2)
				{
					// These vertices are duplicated.
					return actualVertexSubindex == ActualProfileVertexCount * 2 ? 0 : ProfileVertexCount - 1;
				}
				else
				{
					// These vertices are along the edges and their subindex is
					// (first edge: 1), (first edge: up and down) (second edge: up and down) etc.
					actualVertexSubindex %= ActualProfileVertexCount;
					// With a profile of 3, subindices 0..3 map to 0, 1, 1, 2. The second copy,
					// 4..7, repeats that, and the fill vertices 8 and 9 map to 0 and 2.
					if (actualVertexSubindex == 0) return 0;
					if (actualVertexSubindex == ActualProfileVertexCount - 1) return ProfileVertexCount - 1;
					actualVertexSubindex--;
					actualVertexSubindex /= 2;
					return 1 + actualVertexSubindex;
				}
			}

			// It's in linear layout already
			return actualVertexSubindex;
		}

		/// <summary>
		/// Updates the edge block.
		/// </summary>
		public override void Update()
		{
            // The flag saying whether geometry was rebuilt is discarded here.
            Update(out bool _);
        }

        public void Update(out bool changedGeometry)
        {
            // Set whenever a rebuild happened, even if fewer than 3 points left it empty.
            changedGeometry = false;
            // Clears and rebuilds the geometry, if necessary
            if (!_geometryBuilt)
            {
                changedGeometry = true;
                // Triangles and vertices are taken out of the mesh before the lists are cleared.
                // Clearing first would leave them in the mesh with nothing tracking them.
                Mesh.RemoveTriangles(AllTriangles);
                Mesh.RemoveVertices(AllVertices);
                AllTriangles.Clear();
                AllVertices.Clear();

                // can't build anything with less than 3 points
                if (points.Count >= 3)
                {
                    // Add vertices
                    // This is convoluted due to being built to handle every possible configuration.
                    Mesh.AddVertices(ActualPointVertexCount * points.Count, AllVertices);

                    // left to right, bottom to top
                    // edges
                    for (int i = 0; i < points.Count; i++)
                    {
                        // In flat shading, j and j + 1 are the two vertices one face owns, so j
                        // steps by 2. Smooth shading steps by 1 and neighbouring faces share
                        // vertices.
                        for (int j = 0; j < ActualProfileVertexCount - 1; j += FlatShading ? 2 : 1)
                        {
                            var left = GetPointEdgeVertex(i % points.Count, j + 0, false);
                            var right = GetPointEdgeVertex(i % points.Count, j + 1, false);
                            // (i + 1) % points.Count joins the last point back to the first, which
                            // closes the loop of side quads.
                            var right2 = GetPointEdgeVertex((i + 1) % points.Count, j + 1, true);
                            var left2 = GetPointEdgeVertex((i + 1) % points.Count, j + 0, true);

                            var tris = this.Submesh.AddQuadAsTriangles(left2, right2, right, left);
                            AllTriangles.Add(tris.first);
                            AllTriangles.Add(tris.second);
                        }
                    }

                    VertexCollection verts = new VertexCollection(4);
                    // base
                    for (int i = 0; i < points.Count; i++)
                    {
                        verts.Add(GetPointFillVertex(i, false));
                    }
                    // The base and top fans take opposite flag values, so the two caps face away
                    // from each other.
                    Submesh.AddTriangleFan(verts, true, AllTriangles);

                    verts.Clear();
                    // top
                    for (int i = 0; i < points.Count; i++)
                    {
                        verts.Add(GetPointFillVertex(i, true));
                    }
                    Submesh.AddTriangleFan(verts, false, AllTriangles);
                }

                _geometryBuilt = true;
            }

            // Has points to push (geometry MUST have built the vertices already, or else bad things will happen)
            if (points.Count >= 3)
            {
                if (AutoPointNormals)
                {
                    // Runs before the vertex loop, so UpdateVertex reads the refreshed normals.
                    CalculatePointNormals();
                }

                for (int i = 0; i < points.Count; i++)
                {
                    for (int j = 0; j < ActualPointVertexCount; j++)
                    {
                        // Index into vertices: i * ActualPointVertexCount + j
                        UpdateVertex(AllVertices[i * ActualPointVertexCount + j], points[i], GetProfileVertexIndex(j));
                    }
                }

                // Runs only after every vertex has been written, so it sees final positions.
                TransformVertices(false);

                if (CalculateNormals)
                {
                    // If this shape owns every triangle in the mesh, normals are recalculated for
                    // the whole mesh. Otherwise only this shape's triangles are used.
                    if (Mesh.TotalTriangleCount == AllTriangles.Count)
                        Mesh.RecalculateNormals();
                    else
                        Mesh.RecalculateNormals(AllTriangles, false);
                }
            }
        }

		/// <summary>
		/// A container with position and normal within the 2D block.
		/// </summary>
		public class Point
		{
			/// <summary>
			/// The position of the point on the X, Y plane.
			/// </summary>
			public float2 Position;
			/// <summary>
			/// The normal of the point on the X, Y plane.
			/// </summary>
			public float2 Normal;
		}
	}
}
