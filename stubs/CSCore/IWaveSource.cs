// Stands in for CSCore's IWaveSource: a seekable source of interleaved audio bytes.
using System;

namespace CSCore
{
	public interface IWaveSource : IDisposable
	{
		WaveFormat WaveFormat { get; }

		/// <summary>Read position in bytes.</summary>
		long Position { get; set; }

		/// <summary>Length in bytes.</summary>
		long Length { get; }

		int Read(byte[] buffer, int offset, int count);
	}
}
