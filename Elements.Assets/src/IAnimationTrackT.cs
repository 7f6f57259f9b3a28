namespace Elements.Assets;

/// <summary>
/// An animation track that can be sampled for values of type T.
/// </summary>
public interface IAnimationTrack<T> : IAnimationTrack
{
	/// <summary>
	/// The track's value at the given time in seconds.
	/// </summary>
	T Sample(float position);
}
