using System;
using System.IO;

namespace Elements.Assets;

/// <summary>
/// Decodes an encoded audio stream into interleaved float samples. AudioX reads through it in
/// blocks while a clip is streamed, and disposes of it once the clip is fully decoded.
/// </summary>
public interface ISampleDecoder : IDisposable
{
	/// <summary>
	/// Source stream that the decoder is reading the bytes from.
	/// </summary>
	Stream InputStream { get; }

	/// <summary>
	/// Number of frames.
	/// </summary>
	int Samples { get; }

	/// <summary>
	/// Sample rate in Hz.
	/// </summary>
	int SampleRate { get; }

	/// <summary>
	/// Channel configuration of the audio source.
	/// </summary>
	ChannelConfiguration Channels { get; }

	/// <summary>
	/// Current read position in interleaved floats, so a stereo frame n starts at n * 2.
	/// </summary>
	long Position { get; set; }

	/// <summary>
	/// Recommended encoding settings from the input, or null when the format has none.
	/// </summary>
	AudioEncodeSettings EncodeSettings { get; }

	/// <summary>
	/// Reads up to count interleaved floats into buffer at offset and returns how many were read.
	/// </summary>
	int Read(float[] buffer, int offset, int count);
}
