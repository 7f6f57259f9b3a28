/*
 * Keeps float frames spaced at a fixed interval. Sample takes the frame index and fraction from
 * GetSampleIndex and blends the two neighbouring frames linearly. Frames are written and read one
 * float each, in list order.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" float values.
/// </summary>
public class RawFloatAnimationTrack : RawAnimationTrack<float>, IAnimationTrack<float>
{
	/// <inheritdoc/>
	public float Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		// For example, 1.0 and 3.0 at factor 0.25 give 0.75 + 0.75 = 1.5. At the last frame, both
		// operands are that final frame.
		return (float)((prev * (1f - interp)) + (next * interp));
	}

	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			float element = frames[index];
			bw.Write(element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			float element = br.ReadSingle();
			frames.Add(element);
		}
	}
}
