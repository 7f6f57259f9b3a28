/*
 * Writes each color32 keyframe as its float time followed by its color, and reads count such pairs
 * back in that order, appending them to the inherited keyframe list.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that consists of discrete color32 color values. 
/// </summary>
public class DiscreteColor32AnimationTrack : DiscreteAnimationTrack<color32>, IAnimationTrack<color32>
{
	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			var keyframe = keyframes[index];
			bw.Write(keyframe.time);

			var value = keyframe.value;
			bw.Write(ref value);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			// The time is read before the color because encoding writes it first, and this order
			// must stay the same on both sides.
			var time = br.ReadSingle();
			var color = br.ReadColor32();
			keyframes.Add(new DiscreteKeyframe<color32>(color, time));
		}
	}
}
