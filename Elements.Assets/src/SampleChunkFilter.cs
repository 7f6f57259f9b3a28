using System;

namespace Elements.Assets;

/// <summary>
/// Processes a chunk of frames in place. The filter may shorten the chunk from its end, and the
/// frames left in it are kept. isLastChunk is true for the final chunk of the clip, so a filter
/// holding delayed output can flush it.
/// </summary>
public delegate void SampleChunkFilter<S>(ref Span<S> chunk, bool isLastChunk) where S : unmanaged, IAudioSample<S>;
