namespace Elements.Assets;

/// <summary>
/// An animation track, whatever the type of its values.
/// </summary>
public interface IAnimationTrack
{
	/// <summary>
	/// Number of frames (raw tracks) or keyframes (discrete and curve tracks).
	/// </summary>
	int FrameCount { get; }

	/// <summary>
	/// Length of the track in seconds.
	/// </summary>
	float Duration { get; }

	/// <summary>
	/// Type of the values the track holds.
	/// </summary>
	Type FrameType { get; }

	/// <summary>
	/// How the track stores its values.
	/// </summary>
	TrackType TrackType { get; }

	/// <summary>
	/// Name of the node the track animates.
	/// </summary>
	string Node { get; set; }

	/// <summary>
	/// Name of the property of the node the track animates.
	/// </summary>
	string Property { get; set; }
}
