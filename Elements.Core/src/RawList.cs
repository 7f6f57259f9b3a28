using System;

namespace Elements.Core
{
	/// <summary>
	/// A growable list whose backing array is exposed as Elements, for code that reads or fills
	/// the storage directly. Only the first Count entries of Elements are items; the indexer
	/// returns a reference into the array, so items can be changed in place.
	/// </summary>
	public class RawList<T>
	{
		public T[] Elements { get; private set; }

		public int Count { get; private set; }

		/// <summary>
		/// Setting it reallocates Elements; a capacity below Count throws.
		/// </summary>
		public int Capacity
		{
			get => Elements.Length;
			set
			{
				ArgumentOutOfRangeException.ThrowIfLessThan(value, Count);
				if (value != Elements.Length)
				{
					T[] elements = Elements;
					Array.Resize(ref elements, value);
					Elements = elements;
				}
			}
		}

		public RawList() : this(4)
		{
		}

		public RawList(int capacity)
		{
			ArgumentOutOfRangeException.ThrowIfNegative(capacity);
			Elements = new T[capacity];
		}

		/// <summary>
		/// Indices outside 0..Count-1 throw ArgumentOutOfRangeException even when they fall
		/// inside the backing array.
		/// </summary>
		public ref T this[int index]
		{
			get
			{
				if ((uint)index >= (uint)Count)
					throw new ArgumentOutOfRangeException(nameof(index));
				return ref Elements[index];
			}
		}

		public void Add(T item)
		{
			if (Count == Elements.Length)
				Capacity = Math.Max(4, Elements.Length * 2);
			Elements[Count++] = item;
		}

		/// <summary>
		/// Appends the first count entries of items.
		/// </summary>
		public void AddRange(T[] items, int count)
		{
			ArgumentOutOfRangeException.ThrowIfGreaterThan(count, items.Length);
			if (Count + count > Elements.Length)
				Capacity = Math.Max(Count + count, Elements.Length * 2);
			Array.Copy(items, 0, Elements, Count, count);
			Count += count;
		}

		/// <summary>
		/// Empties the list and clears the used entries, so no references are kept alive; the
		/// capacity stays.
		/// </summary>
		public void Clear()
		{
			Array.Clear(Elements, 0, Count);
			Count = 0;
		}
	}
}
