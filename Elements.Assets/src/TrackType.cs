namespace Elements.Assets;

/// <summary>
/// How an animation track stores its values.
/// </summary>
public enum TrackType : byte
{
	/// <summary>
	/// Frames at a fixed interval, blended linearly between neighbours (RawAnimationTrack).
	/// </summary>
	Raw,

	/// <summary>
	/// Keyframes at arbitrary times, each held until the next one (DiscreteAnimationTrack).
	/// </summary>
	Discrete,

	/// <summary>
	/// Keyframes at arbitrary times with an interpolation mode and optional tangents
	/// (CurveAnimationTrack).
	/// </summary>
	Curve
}
