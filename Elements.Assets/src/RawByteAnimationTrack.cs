/*
 * Keeps byte frames spaced at a fixed interval. Sample blends the two frames around the position
 * linearly in float and truncates the result back to byte. Frames are written and read one byte
 * each, in list order.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" byte values.
/// </summary>
public class RawByteAnimationTrack : RawAnimationTrack<byte>, IAnimationTrack<byte>
{
	/// <inheritdoc/>
	public byte Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		// For example, 10 and 20 at factor 0.25 give 7.5 + 5 = 12.5, which is returned as 12.
		return (byte)((prev * (1f - interp)) + (next * interp));
	}

	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			byte element = frames[index];
			bw.Write(element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			byte element = br.ReadByte();
			frames.Add(element);
		}
	}
}
