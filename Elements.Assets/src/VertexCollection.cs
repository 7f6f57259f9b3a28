/*
 * Holds vertices in a list and exposes them as an IList<Vertex> plus one indexer per vertex
 * attribute. Reading through the indexer calls UpdateIndex on the vertex and keeps the result when
 * it reports a change, and UpdateIndexes does the same for every element. The attribute indexers
 * route their reads and writes through that indexer. Returning the collection to a pool empties
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Elements.Core;

namespace Elements.Assets
{
	public class VertexCollection : IEnumerable<Vertex>, IList<Vertex>, IPoolable
	{
		/// <summary>
		/// Internal, so code elsewhere in the assembly can reach the vertices without the index
		/// update the indexer performs.
		/// </summary>
		internal List<Vertex> _vertices;

		public int Count => _vertices.Count;

		public int Capacity
		{
			get => _vertices.Capacity;
			// List capacity cannot be set below Count; doing so throws.
			set => _vertices.Capacity = value;
		}

		public bool IsReadOnly => false;

		public Vertex this[int index]
		{
			get
			{
				var ret = _vertices[index];
				// If UpdateIndex reports a change, the updated vertex is stored back so later
				// reads see it.
				if (ret.UpdateIndex())
					_vertices[index] = ret;
				return ret;
			}
			set { _vertices[index] = value; }
		}

		public readonly Indexer<float3> Positions;

		public readonly Indexer<float3> Normals;

		public readonly Indexer<float3> Tangents;

		public readonly Indexer<float4> Tangents4;

		public readonly Indexer<color> Colors;

		public readonly Indexer<float2> UV0s;

		public readonly Indexer<float2> UV1s;

		public readonly Indexer<float2> UV2s;

		public readonly Indexer<float2> UV3s;

		public readonly Indexer<bool> Flags;

		public void UpdateIndexes()
		{
			for (var i = 0; i < _vertices.Count; i++)
			{
				var vertex = _vertices[i];
				vertex.UpdateIndex();
				_vertices[i] = vertex;
			}
		}

		public VertexCollection(int capacity = 4)
		{
			_vertices = new List<Vertex>(capacity);

			// Each attribute indexer gets and sets its value through this class's indexer, so
			// every access also runs the index update.
			Positions = new Indexer<float3>(i => this[i].Position, (i, v) => this[i].SetPosition(in v));
			Normals = new Indexer<float3>(i => this[i].Normal, (i, v) => this[i].SetNormal(in v));
			Tangents = new Indexer<float3>(i => this[i].Tangent, (i, v) => this[i].SetTangent(in v));
			Tangents4 = new Indexer<float4>(i => this[i].Tangent4, (i, v) => this[i].SetTangent4(in v));
			Colors = new Indexer<color>(i => this[i].Color, (i, v) => this[i].SetColor(in v));
			UV0s = new Indexer<float2>(i => this[i].UV0, (i, v) => this[i].SetUV(0, in v, false));
			UV1s = new Indexer<float2>(i => this[i].UV1, (i, v) => this[i].SetUV(1, in v, false));
			UV2s = new Indexer<float2>(i => this[i].UV2, (i, v) => this[i].SetUV(2, in v, false));
			UV3s = new Indexer<float2>(i => this[i].UV3, (i, v) => this[i].SetUV(3, in v, false));
			Flags = new Indexer<bool>(i => this[i].Flag, (i, v) => this[i].SetFlag(v));
		}

		public void Add(Vertex v) => _vertices.Add(v);

		public void AddRange(IEnumerable<Vertex> collection) => _vertices.AddRange(collection);

		public bool Remove(Vertex v) => _vertices.Remove(v);

		public void RemoveAt(int index) => _vertices.RemoveAt(index);

		public void RemoveRange(int index, int count) => _vertices.RemoveRange(index, count);

		/// <summary>
		/// Returns the list's struct enumerator so foreach avoids an allocation; vertices reached
		/// this way skip UpdateIndex.
		/// </summary>
		public List<Vertex>.Enumerator GetEnumerator() => _vertices.GetEnumerator();

		IEnumerator<Vertex> IEnumerable<Vertex>.GetEnumerator() => _vertices.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

		public int IndexOf(Vertex item) => _vertices.IndexOf(item);

		public void Insert(int index, Vertex item) => _vertices.Insert(index, item);

		public void Clear() => _vertices.Clear();

		public bool Contains(Vertex item) => _vertices.Contains(item);

		public void CopyTo(Vertex[] array, int arrayIndex) => _vertices.CopyTo(array, arrayIndex);

		void IPoolable.Clean()
		{
			// Clearing keeps the list's capacity, so a pooled collection reuses its storage.
			Clear();
		}
	}
}
