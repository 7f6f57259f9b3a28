using Elements.Core;

namespace Elements.Assets;

public abstract partial class RawAnimationTrack<T>
{
	/// <summary>
	/// Blend of T, or null when T cannot be blended.
	/// </summary>
	private static readonly TrackBlend.Sum<T> blend = TrackBlend.Get<T>();

	/// <summary>
	/// Sample the track, blending linearly between the two frames around the position. Tracks of
	/// scalars, strings and bools have their own Sample; this one serves the vectors, matrices,
	/// quaternions and colours. As in the scalar tracks, the factor is not clamped, so before the
	/// first interval the first two frames are extrapolated. A type that cannot be blended takes
	/// the nearer frame.
	/// </summary>
	public T Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		if (blend == null)
			return interp < 0.5f ? prev : next;
		return blend(prev, 1f - interp, next, interp, prev, 0f, next, 0f);
	}
}
