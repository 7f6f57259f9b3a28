/*
 * Keeps Uri frames spaced at a fixed interval. Sample returns the nearer of the two surrounding
 * frames rather than blending them. Frames are written and read one Uri each through the writer's
 * and reader's Uri calls, in list order.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" Uri values.
/// </summary>
public class RawUriAnimationTrack : RawAnimationTrack<Uri>, IAnimationTrack<Uri>
{
	/// <inheritdoc/>
	public Uri? Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		// A factor of exactly 0.5 picks the next frame. Past the end, both candidates are the last
		// frame.
		return interp < 0.5f ? prev : next;
	}

	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			Uri? element = frames[index];
			bw.Write(element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			var element = br.ReadUri();
			frames.Add(element);
		}
	}
}
