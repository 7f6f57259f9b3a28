/*
 * Keeps ushort frames spaced at a fixed interval. Sample blends the two frames around the position
 * linearly in float and truncates the result back to ushort. Frames are written and read one
 * UInt16 each, in list order.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" ushort values.
/// </summary>
public class RawUshortAnimationTrack : RawAnimationTrack<ushort>, IAnimationTrack<ushort>
{
	/// <inheritdoc/>
	public ushort Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		// For example, 40 and 80 at factor 0.75 give 10 + 60 = 70, computed in float and then
		// truncated to ushort.
		return (ushort)((prev * (1f - interp)) + (next * interp));
	}

	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			ushort element = frames[index];
			bw.Write(element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			ushort element = br.ReadUInt16();
			frames.Add(element);
		}
	}
}
