namespace Elements.Assets;

/// <summary>
/// How a curve track gets from one keyframe to the next.
/// </summary>
public enum KeyframeInterpolation : byte
{
	/// <summary>
	/// The keyframe's value is held until the next keyframe.
	/// </summary>
	Hold,

	/// <summary>
	/// Straight blend from the keyframe's value to the next one.
	/// </summary>
	Linear,

	/// <summary>
	/// Each end is pushed along its own tangent (the keyframe's right tangent, the next keyframe's
	/// left tangent) by the time elapsed from it, and the two are mixed.
	/// </summary>
	Tangent,

	/// <summary>
	/// Cubic Bézier curve with the keyframe's right tangent and the next keyframe's left tangent
	/// as the two inner control points.
	/// </summary>
	CubicBezier
}
