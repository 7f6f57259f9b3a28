namespace Elements.Assets;

/// <summary>
/// State carried between resampling writes into a CircularAudioBuffer: the fractional position in
/// the next source block and the last source sample, to interpolate across the block boundary.
/// </summary>
public struct CircularBufferWriteState<T> where T : unmanaged, IAudioSample<T>
{
	public T lastSample;
	public double lastPosition;

	public override string ToString() => $"Pos: {lastPosition}";
}
