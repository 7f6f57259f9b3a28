using System;
using System.IO;

namespace Elements.Assets;

/// <summary>
/// Encodes interleaved float samples into a stream. Disposing of the encoder finishes the encoded
/// data; the output stream is left open for the caller.
/// </summary>
public interface ISampleEncoder : IDisposable
{
	/// <summary>
	/// The target stream that the bytes are written to.
	/// </summary>
	Stream OutputStream { get; }

	/// <summary>
	/// Write a block of interleaved audio samples, whole frames of the encoder's channel layout.
	/// </summary>
	void Write(ReadOnlySpan<float> samples);
}
