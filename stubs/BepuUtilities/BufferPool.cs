// Real replacement for BepuUtilities' BufferPool: hands out typed buffers of the exact requested length and takes them
// back. The memory is managed, so the block size and pooled-resource hints are accepted and not needed.
using System;

namespace BepuUtilities.Memory
{
	/// <summary>
	/// Source of the buffers that hulls, meshes and trees keep their data in.
	/// </summary>
	public class BufferPool : IDisposable
	{
		bool disposed;

		/// <summary>
		/// The block size and resource count hints have no effect on managed memory.
		/// </summary>
		public BufferPool(int minimumBlockAllocationSize = 131072, int expectedPooledResourceCount = 16)
		{
		}

		/// <summary>
		/// Takes a zeroed buffer of exactly count values.
		/// </summary>
		public void Take<T>(int count, out Buffer<T> buffer) where T : unmanaged
		{
			ObjectDisposedException.ThrowIf(disposed, this);
			ArgumentOutOfRangeException.ThrowIfNegative(count);
			buffer = new Buffer<T>(new T[count]);
		}

		/// <summary>
		/// Gives a buffer back and leaves it unallocated.
		/// </summary>
		public void Return<T>(ref Buffer<T> buffer) where T : unmanaged
		{
			buffer = default;
		}

		/// <summary>
		/// Releases the pool; buffers taken earlier stay readable, new ones can no longer be taken.
		/// </summary>
		public void Dispose()
		{
			disposed = true;
		}
	}
}
