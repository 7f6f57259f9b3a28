/*
 * Keeps double frames spaced at a fixed interval. Sample finds the two frames around the position
 * and blends them linearly. Frames are written and read one double each, in list order.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" double values.
/// </summary>
public class RawDoubleAnimationTrack : RawAnimationTrack<double>, IAnimationTrack<double>
{
	/// <inheritdoc/>
	public double Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		// The float factor widens to double, so the blend runs in double. For example, 2.0 and 4.0
		// at factor 0.25 give 1.5 + 1.0 = 2.5.
		return (double)((prev * (1f - interp)) + (next * interp));
	}

	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			double element = frames[index];
			bw.Write(element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			double element = br.ReadDouble();
			frames.Add(element);
		}
	}
}
