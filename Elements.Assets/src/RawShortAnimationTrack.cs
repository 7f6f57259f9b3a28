/*
 * Keeps short frames spaced at a fixed interval. Sample blends the two frames around the position
 * linearly and narrows the result back to short. Frames are written and read one Int16 each, in
 * list order.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" short values.
/// </summary>
public class RawShortAnimationTrack : RawAnimationTrack<short>, IAnimationTrack<short>
{
	/// <inheritdoc/>
	public short Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		// The blend runs in float before the cast. For example, 1000 and 2000 at factor 0.25 give
		// 750 + 500 = 1250.
		return (short)((prev * (1f - interp)) + (next * interp));
	}

	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			short element = frames[index];
			bw.Write(element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			short element = br.ReadInt16();
			frames.Add(element);
		}
	}
}
