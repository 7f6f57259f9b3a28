using System;
using System.Collections.Generic;
using Elements.Core;
using Renderite.Shared;

namespace Elements.Assets
{
	/// <summary>
	/// A single point primitive within a point submesh.
	/// </summary>
	public struct Point : IMeshXPrimitive
	{
		public PointSubmesh Submesh => submesh;
		public MeshX Mesh => submesh?.Mesh;

		Submesh IMeshXPrimitive.Submesh => submesh;

		/// <summary>
		/// What is the subindex of the point in the users submesh?
		/// </summary>
		private int index;

		private int version;

		private PointSubmesh submesh;

		/// <summary>
		/// Captures what UpdateIndex later needs to find this point again after removals. With
		/// removal tracking on, that is the primitive ID stored at this index. Without it, that is
		/// the submesh-wide version.
		/// </summary>
		internal Point(int index, PointSubmesh submesh)
		{
			this.index = index;
			this.submesh = submesh;

			if (submesh.Mesh.TrackRemovals) version = submesh.primitiveIDs[index];
			else version = submesh.PrimitivesVersion;
		}

		/// <summary>
		/// Re-resolves the index before returning it. Point is a struct, so the corrected index is
		/// kept only in this copy.
		/// </summary>
		public int Index { get { UpdateIndex(); return index; } }

		/// <summary>
		/// What is the index of the submesh this point belongs to? Setting this will remove the point from this submesh and add it to the new.
		/// </summary>
		public int SubmeshIndex
		{
			get { UpdateIndex(); return submesh.Index; }
			// The point is added to the target submesh before it is removed here. Removing first
			// would shift indices, and submesh.indicies[index] could then read another point's
			// vertex.
			set
			{
				UpdateIndex();
				Mesh.TryGetSubmesh<PointSubmesh>(value).AddPoint(submesh.indicies[index]);
				submesh.Remove(index);
			}
		}

		/// <summary>
		/// What vertex index is the point drawn at?
		/// </summary>
		public int VertexIndex
		{
			get { UpdateIndex(); return submesh.indicies[index]; }
			set
			{
				UpdateIndex();
				Mesh.VerifyVertexIndex(value);
				submesh.indicies[index] = value;
			}
		}

		/// <summary>
		/// Wrapper for indirectly accessing the vertex
		/// </summary>
		public Vertex Vertex
		{
			get => new Vertex(VertexIndex, Mesh);
			set => VertexIndex = value.Index;
		}

		internal bool UpdateIndex() => submesh.UpdateIndex(ref version, ref index);
	}

	/// <summary>
	/// A meshx point that is not tied to a submesh. You can add and remove points that correspond to primitives and group them in this collection.
	/// </summary>
	public class PointCollection : IEnumerable<Point>, IList<Point>, IPoolable
	{
		internal List<Point> _points;

		/// <summary>
		/// How many points have been added to the collection?
		/// </summary>
		public int Count => _points.Count;

		/// <summary>
		/// How many points should be allocated to the collection the first time is modified (or when changing capacity directly)
		/// </summary>
		public int Capacity
		{
			get => _points.Capacity;
			set => _points.Capacity = value;
		}

		public bool IsReadOnly => false;

		public Point this[int index]
		{
			get
			{
				var result = _points[index];
				// The refreshed copy is written back because Point is a struct. Without this, the
				// stored copy stays stale and would resolve again on every read.
				if (result.UpdateIndex()) _points[index] = result;
				return result;
			}
			set => _points[index] = value;
		}

		/// <summary>
		/// Updates the indexes of the collection if the submesh they correspond to had points removed/added to the offset.
		/// </summary>
		public void UpdateIndexes()
		{
			var count = _points.Count;
			// Each entry is copied, updated and stored back. Calling UpdateIndex on _points[i]
			// directly would only change a temporary copy.
			for (int i = 0; i < count; i++)
			{
				var v = _points[i];
				v.UpdateIndex();
				_points[i] = v;
			}
		}

		public PointCollection() : this(4)
		{
		}

		public PointCollection(int capacity = 4)
		{
			_points = new List<Point>(capacity);
		}

		public void Add(Point v)
		{
			_points.Add(v);
		}

		public void AddRange(IEnumerable<Point> collection)
		{
			_points.AddRange(collection);
		}

		public bool Remove(Point v)
		{
			return _points.Remove(v);
		}

		public void RemoveAt(int index)
		{
			_points.RemoveAt(index);
		}

		public void RemoveRange(int index, int count)
		{
			_points.RemoveRange(index, count);
		}

		public IEnumerator<Point> GetEnumerator()
		{
			// Reads Count and this[i] on every step, so each yielded point is refreshed. Changing
			// the list while enumerating does not throw as List's own enumerator would.
			for (int i = 0; i < Count; i++) yield return this[i];
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

		public int IndexOf(Point item) => _points.IndexOf(item);

		public void Insert(int index, Point item) => _points.Insert(index, item);

		public void Clear() => _points.Clear();

		public bool Contains(Point item) => _points.Contains(item);

		public void CopyTo(Point[] array, int arrayIndex) => _points.CopyTo(array, arrayIndex);

		void IPoolable.Clean() => Clear();
	}

	/// <summary>
	/// A point mesh. Points have one index and are responsible for a position in the data. Because this does not infer any direction and the size is fixed, this is typically used alongside geometry shaders.
	/// </summary>
	public class PointSubmesh : Submesh, ISubmesh<Point>
	{
		public override SubmeshTopology Topology => SubmeshTopology.Points;

		public override int IndiciesPerElement => 1;

		public Point this[int index] => GetPoint(index);

		public PointSubmesh(MeshX mesh) : base(mesh)
		{
		}

		/// <summary>
		/// Add a new unpositioned point. Draw will fail until all points are set.
		/// </summary>
		public Point AddPoint()
		{
			IncreaseCount(1);
			// The new point is always the last one, at Count - 1. Its vertex index is not set yet.
			return new Point(Count - 1, this);
		}

		/// <summary>
		/// Create a new point at vIndex.
		/// </summary>
		public Point AddPoint(int vIndex)
		{
			var result = AddPoint();
			result.VertexIndex = vIndex;
			return result;
		}

		/// <summary>
		/// Add count points, writing them into points if points is not null. WARNING: you shouldn't write to points if it already contains points that are tracked elsewhere since this can invalidate the external tracking.
		/// </summary>
		public void AddPoints(int count, PointCollection points = null)
		{
			IncreaseCount(count);
			if (points != null)
			{
				points.Capacity += count;
				// The new points take the last count slots. If Count was 5 and count is 3, Count
				// becomes 8 and the points get indices 5, 6 and 7.
				for (int i = 0; i < count; i++) points.Add(new Point(Count - count + i, this));
			}
		}

		/// <summary>
		/// Returns the point at a subindex in this submesh.
		/// </summary>
		public Point GetPoint(int index)
		{
			VerifyIndex(index);
			return new Point(index, this);
		}

		/// <summary>
		/// Sets the point at a subindex in this submesh to a new vertex.
		/// </summary>
		public void SetPoint(int index, int vIndex)
		{
			indicies[index] = vIndex;
		}
		public void Remove(Point p)
		{
			base.Remove(p.Index);
		}

		public void Remove(PointCollection points)
		{
			if (points.Count > 0)
			{
				// Does nothing for an empty collection. Otherwise the removal goes through the
				// mesh and arrives back as (index, count) ranges.
				Mesh.RemoveElements<Point>(points._points, (index, count) => Remove(index, count));
			}
		}
	}

	/// <summary>
	/// Holds a pooled dictionary keyed by int3 cells. multiplier is the reciprocal of cellSize, so
	/// it is 1000 for the default 1E-3.
	/// </summary>
	public partial class SmoothNormalsContext : IDisposable
	{
		private readonly double cellSize;
		private readonly double multiplier;
		private Dictionary<int3, float3> normals;

		public SmoothNormalsContext(double cellSize = 1E-3)
		{
			this.cellSize = cellSize;
			multiplier = 1.0 / cellSize;
			normals = Pool.BorrowDictionary<int3, float3>();
		}

		public void Dispose()
		{
			// Gives the borrowed dictionary back to the pool, so the context must not be used
			// after Dispose.
			Pool.Return(ref normals);
		}
	}
}
