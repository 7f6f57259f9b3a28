/*
 * Keeps bool3 frames spaced at a fixed interval. Sample returns the nearer of the two frames
 * around the position instead of blending them. Encoding and decoding each handle one whole bool3
 * per frame, in list order.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" bool3 values.
/// </summary>
public class RawBool3AnimationTrack : RawAnimationTrack<bool3>, IAnimationTrack<bool3>
{
	/// <inheritdoc/>
	public bool3 Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		// With interval 0.5 and position 1.2, the index is 2 and the factor about 0.4, so frame 2
		// is returned.
		return interp < 0.5f ? prev : next;
	}

	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			bool3 element = frames[index];
			bw.Write(ref element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			bool3 element = br.Read3D_Boolean();
			frames.Add(element);
		}
	}
}
