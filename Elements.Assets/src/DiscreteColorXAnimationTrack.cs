using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that consists of discrete colorX color values. 
/// </summary>
public class DiscreteColorXAnimationTrack : DiscreteAnimationTrack<colorX>, IAnimationTrack<colorX>
{
	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		// Each keyframe is written as its time followed by its value, and DecodeElements reads
		// them back in that same order.
		for (var index = 0; index < FrameCount; index++)
		{
			var keyframe = keyframes[index];
			bw.Write(keyframe.time);
			bw.Write(keyframe.value);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		// Keyframes are appended in stream order, so their order matches the order in which
		// EncodeElements wrote them.
		for (var index = 0; index < count; index++)
		{
			var time = br.ReadSingle();
			var color = br.ReadColorX();
			keyframes.Add(new DiscreteKeyframe<colorX>(color, time));
		}
	}
}
