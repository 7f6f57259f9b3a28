using System;

namespace Elements.Core
{
	/// <summary>
	/// A growable list of value types whose backing array is exposed as Elements. Only the first
	/// Count entries are items; code may also size it with Capacity and use Elements as scratch
	/// storage directly. The indexer returns a reference, so items can be changed in place.
	/// </summary>
	public class RawValueList<T> where T : struct
	{
		public T[] Elements { get; private set; }

		public int Count { get; private set; }

		/// <summary>
		/// Setting it reallocates Elements, keeping the existing entries; a capacity below Count
		/// throws.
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

		public RawValueList() : this(4)
		{
		}

		public RawValueList(int capacity)
		{
			ArgumentOutOfRangeException.ThrowIfNegative(capacity);
			Elements = new T[capacity];
		}

		/// <summary>
		/// Indices outside 0..Count-1 throw ArgumentOutOfRangeException.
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

		public void Add(in T item)
		{
			if (Count == Elements.Length)
				Capacity = Math.Max(4, Elements.Length * 2);
			Elements[Count++] = item;
		}

		/// <summary>
		/// Removes count items starting at index without keeping order: the hole is filled with
		/// the items from the end of the list. For example, removing 2 at 0 from [a b c d e] gives
		/// [d e c].
		/// </summary>
		public void FastRemoveRange(int index, int count)
		{
			ArgumentOutOfRangeException.ThrowIfNegative(index);
			ArgumentOutOfRangeException.ThrowIfNegative(count);
			ArgumentOutOfRangeException.ThrowIfGreaterThan(index + count, Count);
			int tail = Count - (index + count);
			int moved = Math.Min(count, tail);
			Array.Copy(Elements, Count - moved, Elements, index, moved);
			Count -= count;
		}

		/// <summary>
		/// Empties the list; the capacity stays.
		/// </summary>
		public void Clear() => Count = 0;
	}
}
