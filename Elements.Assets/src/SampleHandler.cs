namespace Elements.Assets;

/// <summary>
/// Receives one frame of a clip with its index.
/// </summary>
public delegate void SampleHandler<S>(int index, S sample) where S : unmanaged, IAudioSample<S>;
