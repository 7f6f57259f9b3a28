/*
 * Wraps a list of triangles so that reads refresh stored indices. TriangleCollectionSlice gives a
 * bounds-checked window onto a contiguous run of such a collection. Both reads go through the same
 * refreshing indexer.
 */
using Elements.Core;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Elements.Assets;

/// <summary>
/// Slice index i maps to offset + i: with offset 6 and count 3, index 2 reads collection[8], and
/// index 3 throws. A default slice has no collection, which IsNull reports.
/// </summary>
public readonly struct TriangleCollectionSlice
{
	public readonly int offset;
	public readonly int count;
	public readonly TriangleCollection collection;
	public bool IsNull => collection == null;

	public TriangleCollectionSlice(int offset, int count, TriangleCollection collection)
	{
		this.offset = offset;
		this.count = count;
		this.collection = collection;
	}

	public Triangle this[int index]
	{
		get
		{
			if (index < 0 || index >= count) throw new System.ArgumentOutOfRangeException(nameof(index));
			return collection[offset + index];
		}
	}
}

/// <summary>
/// Collection keeping track of triangle index changes
/// </summary>
public class TriangleCollection : IEnumerable<Triangle>, IList<Triangle>, IPoolable
{
	internal List<Triangle> _triangles;

	public int Count => _triangles.Count;
	public int Capacity { get => _triangles.Capacity; set => _triangles.Capacity = value; }
	public bool IsReadOnly => false;
	/// <summary>
	/// The getter stores the triangle back only when UpdateIndex reports a change, so later reads
	/// see the refreshed indices.
	/// </summary>
	public Triangle this[int index]
	{
		get
		{
			Triangle t = _triangles[index];
			if (t.UpdateIndex()) _triangles[index] = t;
			return t;
		}
		set => _triangles[index] = value;
	}

	/// <summary>
	/// Unlike the indexer, this stores every entry back, whether or not it changed.
	/// </summary>
	public void UpdateIndexes()
	{
		for (int i = 0; i < _triangles.Count; i++)
		{
			Triangle t = _triangles[i];
			t.UpdateIndex();
			_triangles[i] = t;
		}
	}

	/// <summary>
	/// Chains to the capacity constructor with a starting capacity of 4.
	/// </summary>
	public TriangleCollection() : this(4) { }
	public TriangleCollection(int capacity = 4)
	{
		_triangles = new List<Triangle>(capacity);
	}
	public void Add(Triangle v) => _triangles.Add(v);
	public void AddRange(IEnumerable<Triangle> collection) => _triangles.AddRange(collection);
	public bool Remove(Triangle v) => _triangles.Remove(v);
	public void RemoveAt(int index) => _triangles.RemoveAt(index);
	/// <summary>
	/// Removed range of triangles. Doesn't affect referenced vertices, use RemoveRange() on submesh.
	/// </summary>
	public void RemoveRange(int index, int count) => _triangles.RemoveRange(index, count);
	public List<Triangle>.Enumerator GetEnumerator() => _triangles.GetEnumerator();
	IEnumerator<Triangle> IEnumerable<Triangle>.GetEnumerator() => _triangles.GetEnumerator();
	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	public int IndexOf(Triangle item) => _triangles.IndexOf(item);
	public void Insert(int index, Triangle item) => _triangles.Insert(index, item);
	public void Clear() => _triangles.Clear();
	public bool Contains(Triangle item) => _triangles.Contains(item);
	public void CopyTo(Triangle[] array, int arrayIndex) => _triangles.CopyTo(array, arrayIndex);
	/// <summary>
	/// Returning to the pool empties the list but keeps its capacity.
	/// </summary>
	void IPoolable.Clean() => Clear();
}
