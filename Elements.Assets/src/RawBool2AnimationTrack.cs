/*
 * Keeps bool2 frames spaced at a fixed interval. Booleans can't be blended, so Sample returns
 * whichever of the two frames around the position is nearer. Encoding writes every frame in list
 * order, and decoding reads them back in that order.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" bool2 values.
/// </summary>
public class RawBool2AnimationTrack : RawAnimationTrack<bool2>, IAnimationTrack<bool2>
{
	/// <inheritdoc/>
	public bool2 Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		// A factor of exactly 0.5 picks the next frame.
		return interp < 0.5f ? prev : next;
	}

	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			bool2 element = frames[index];
			bw.Write(ref element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			bool2 element = br.Read2D_Boolean();
			frames.Add(element);
		}
	}
}
