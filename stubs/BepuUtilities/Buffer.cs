// Real replacement for BepuUtilities' Buffer<T>: a typed span of memory taken from a BufferPool. Here the memory is a
// managed array, so a buffer stays valid until it is returned and is then left to the garbage collector.
using System;

namespace BepuUtilities.Memory
{
	/// <summary>
	/// A fixed-length run of values taken from a <see cref="BufferPool"/>. The default value is an empty, unallocated buffer.
	/// </summary>
	public struct Buffer<T> where T : unmanaged
	{
		internal T[] array;

		internal Buffer(T[] array)
		{
			this.array = array;
		}

		/// <summary>
		/// Number of values in the buffer.
		/// </summary>
		public readonly int Length => array?.Length ?? 0;

		/// <summary>
		/// Reference to the value at the index.
		/// </summary>
		public readonly ref T this[int index] => ref array[index];

		/// <summary>
		/// The buffer's values as a span.
		/// </summary>
		public readonly Span<T> AsSpan() => array;
	}
}
