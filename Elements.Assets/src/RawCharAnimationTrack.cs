/*
 * Keeps char frames spaced at a fixed interval. Sample blends the character codes of the two
 * surrounding frames linearly in float and turns the result back into a char. Frames are written
 * and read one char each, in list order.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" char values.
/// </summary>
public class RawCharAnimationTrack : RawAnimationTrack<char>, IAnimationTrack<char>
{
	/// <inheritdoc/>
	public char Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		// 'A' (65) and 'C' (67) at factor 0.5 give 66, which is 'B'. The float is truncated to
		// ushort before the conversion to char.
		return (char)(ushort)((prev * (1f - interp)) + (next * interp));
	}

	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			char element = frames[index];
			bw.Write(element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			char element = br.ReadChar();
			frames.Add(element);
		}
	}
}
