// Stands in for CSCore's sample-to-wave converter (CSCore.Streams): the 32-bit IEEE float byte view of a float source.
using System;
using System.Runtime.InteropServices;

namespace CSCore.Streams
{
	/// <summary>
	/// Exposes a float source as bytes, four per float, copying the floats' raw memory out.
	/// </summary>
	internal sealed class SampleToWaveSource : IWaveSource
	{
		private float[] floatBuffer = Array.Empty<float>();

		public SampleToWaveSource(ISampleSource source)
		{
			Source = source;
		}

		public ISampleSource Source { get; }

		public WaveFormat WaveFormat => Source.WaveFormat;

		public long Position
		{
			get => Source.Position * 4;
			set => Source.Position = value / 4;
		}

		public long Length => Source.Length * 4;

		public int Read(byte[] buffer, int offset, int count)
		{
			int floats = count / 4;
			if (floatBuffer.Length < floats)
				floatBuffer = new float[floats];
			int read = Source.Read(floatBuffer, 0, floats);
			MemoryMarshal.AsBytes(floatBuffer.AsSpan(0, read)).CopyTo(buffer.AsSpan(offset));
			return read * 4;
		}

		public void Dispose() => Source.Dispose();
	}
}
