/*
 * Keeps decimal frames spaced at a fixed interval. Sample blends the two frames around the
 * position linearly, doing the arithmetic in decimal. Frames are written and read one decimal
 * each, in list order.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" decimal values.
/// </summary>
public class RawDecimalAnimationTrack : RawAnimationTrack<decimal>, IAnimationTrack<decimal>
{
	/// <inheritdoc/>
	public decimal Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		// The float factor is converted to decimal first, so the whole blend runs in decimal. For
		// example, 1.0 and 3.0 at factor 0.25 give 0.75 + 0.75 = 1.5.
		return (prev * (decimal.One - (decimal)interp)) + (next * (decimal)interp);
	}

	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			decimal element = frames[index];
			bw.Write(element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			decimal element = br.ReadDecimal();
			frames.Add(element);
		}
	}
}
