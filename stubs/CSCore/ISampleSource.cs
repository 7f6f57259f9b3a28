// Stands in for CSCore's ISampleSource: a seekable source of interleaved float samples.
using System;

namespace CSCore
{
	public interface ISampleSource : IDisposable
	{
		WaveFormat WaveFormat { get; }

		/// <summary>Read position in floats (a stereo frame counts two).</summary>
		long Position { get; set; }

		/// <summary>Length in floats.</summary>
		long Length { get; }

		int Read(float[] buffer, int offset, int count);
	}
}
