/*
 * Keeps int frames spaced at a fixed interval. Sample blends the two frames around the position
 * linearly, computing in float and casting the result back to int. Frames are written and read one
 * int each, in list order.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" int values.
/// </summary>
public class RawIntAnimationTrack : RawAnimationTrack<int>, IAnimationTrack<int>
{
	/// <inheritdoc/>
	public int Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		// An int times a float yields a float, and the cast truncates toward zero. For example, 1
		// and 4 at factor 0.5 give 2.5, which is returned as 2.
		return (int)((prev * (1f - interp)) + (next * interp));
	}

	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			int element = frames[index];
			bw.Write(element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			int element = br.ReadInt32();
			frames.Add(element);
		}
	}
}
