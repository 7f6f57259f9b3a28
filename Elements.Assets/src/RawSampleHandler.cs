namespace Elements.Assets;

/// <summary>
/// Receives one float of a clip with the index of its frame and its channel.
/// </summary>
public delegate void RawSampleHandler(int index, int channel, float sample);
