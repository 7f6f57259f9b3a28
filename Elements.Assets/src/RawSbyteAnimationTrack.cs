/*
 * Keeps sbyte frames spaced at a fixed interval. Sample blends the two frames around the position
 * linearly in float and narrows the result back to sbyte. Frames are written and read one signed
 * byte each, in list order.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" sbyte values.
/// </summary>
public class RawSbyteAnimationTrack : RawAnimationTrack<sbyte>, IAnimationTrack<sbyte>
{
	/// <inheritdoc/>
	public sbyte Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		// For example, -10 and 10 at factor 0.25 give -7.5 + 2.5 = -5. The cast truncates toward
		// zero, so a blend of -3.5 becomes -3.
		return (sbyte)((prev * (1f - interp)) + (next * interp));
	}

	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			sbyte element = frames[index];
			bw.Write(element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			sbyte element = br.ReadSByte();
			frames.Add(element);
		}
	}
}
