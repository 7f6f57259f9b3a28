/*
 * Keeps nullable string frames spaced at a fixed interval. Text can't be blended, so Sample
 * returns the nearer of the two surrounding frames. Encoding and decoding use a matched nullable
 * write and read for each frame, in list order.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" string values.
/// </summary>
public class RawStringAnimationTrack : RawAnimationTrack<string?>, IAnimationTrack<string?>
{
	/// <inheritdoc/>
	public string? Sample(float position)
	{
		GetSampleIndex(position, out int index, out float interp);
		var (prev, next) = (frames[index], frames[MathX.Min(index + 1, FrameCount - 1)]);
		// A factor of exactly 0.5 picks the next frame. The result is null whenever the chosen
		// frame holds null.
		return interp < 0.5f ? prev : next;
	}

	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			string? element = frames[index];
			bw.WriteNullable(element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			string? element = br.ReadNullableString();
			frames.Add(element);
		}
	}
}
