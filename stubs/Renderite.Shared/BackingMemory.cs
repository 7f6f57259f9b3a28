// Stand-in for the maker's renderer interface library (Renderite.Shared): memory that a bitmap or mesh buffer lives in,
// and the allocator that hands it out (the renderer's shared memory in the real program; plain arrays here).
using System;

namespace Renderite.Shared
{
	public interface IBackingMemoryBuffer : IDisposable
	{
		int SizeBytes { get; }
		Memory<byte> Memory { get; }
		Span<byte> RawData { get; }
		/// <summary>
		/// True once the buffer has been disposed.
		/// </summary>
		bool IsDisposed { get; }
	}

	public interface IBackingBufferAllocator
	{
		/// <summary>
		/// A buffer of exactly length bytes for the given owner.
		/// </summary>
		IBackingMemoryBuffer Allocate(int length, object owner);
	}

	/// <summary>
	/// Backing memory that is an ordinary managed array.
	/// </summary>
	public sealed class ArrayBackingMemoryBuffer : IBackingMemoryBuffer
	{
		public readonly byte[] Array;

		public ArrayBackingMemoryBuffer(byte[] array)
		{
			Array = array;
		}

		public int SizeBytes => Array.Length;
		public Memory<byte> Memory => Array;
		public Span<byte> RawData => Array;
		public bool IsDisposed { get; private set; }

		public void Dispose()
		{
			IsDisposed = true;
		}
	}
}
