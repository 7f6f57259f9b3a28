/*
 * Keeps bool frames spaced at a fixed interval. Sample picks the nearer of the two surrounding
 * frames, because booleans can't be blended. Frames are written and read one bool each, in list
 * order.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" bool values.
/// </summary>
public class RawBoolAnimationTrack : RawAnimationTrack<bool>, IAnimationTrack<bool>
{
	/// <inheritdoc/>
	public bool Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		// Past the last frame, both candidates are the final frame, so that frame is returned
		// however large the factor grows.
		return interp < 0.5f ? prev : next;
	}

	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			bool element = frames[index];
			bw.Write(element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			bool element = br.ReadBoolean();
			frames.Add(element);
		}
	}
}
