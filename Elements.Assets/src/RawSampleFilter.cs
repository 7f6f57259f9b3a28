namespace Elements.Assets;

/// <summary>
/// Returns the new value of one float of a clip, given the index of its frame and its channel.
/// </summary>
public delegate float RawSampleFilter(int index, int channel, float sample);
