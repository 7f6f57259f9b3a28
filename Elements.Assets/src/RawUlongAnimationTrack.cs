/*
 * Keeps ulong frames spaced at a fixed interval. Sample blends the two frames around the position
 * linearly and casts the result back to ulong. Frames are written and read one UInt64 each, in
 * list order.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" ulong values.
/// </summary>
public class RawUlongAnimationTrack : RawAnimationTrack<ulong>, IAnimationTrack<ulong>
{
	/// <inheritdoc/>
	public ulong Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		// A ulong times a float yields a float, so the blend carries float precision before the
		// cast. For example, 100 and 300 at factor 0.25 give 75 + 75 = 150.
		return (ulong)((prev * (1f - interp)) + (next * interp));
	}

	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			ulong element = frames[index];
			bw.Write(element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			ulong element = br.ReadUInt64();
			frames.Add(element);
		}
	}
}
