namespace Elements.Assets;

/// <summary>
/// Returns the new value of one frame of a clip, given its index.
/// </summary>
public delegate S SampleFilter<S>(int index, S sample) where S : unmanaged, IAudioSample<S>;
