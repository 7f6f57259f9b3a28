/*
 * Keeps uint frames spaced at a fixed interval. Sample blends the two frames around the position
 * linearly in float and casts the result back to uint. Frames are written and read one UInt32
 * each, in list order.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" uint values.
/// </summary>
public class RawUintAnimationTrack : RawAnimationTrack<uint>, IAnimationTrack<uint>
{
	/// <inheritdoc/>
	public uint Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		// A uint times a float yields a float. For example, 8 and 16 at factor 0.25 give 6 + 4 =
		// 10.
		return (uint)((prev * (1f - interp)) + (next * interp));
	}

	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			uint element = frames[index];
			bw.Write(element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			uint element = br.ReadUInt32();
			frames.Add(element);
		}
	}
}
