using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" uint2 values.
/// </summary>
public partial class RawUint2AnimationTrack : RawAnimationTrack<uint2>, IAnimationTrack<uint2>
{
	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			uint2 element = frames[index];
			// The value is copied to a local because a list element cannot be passed by ref.
			bw.Write(ref element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			// The components must be read in the same order that the ref Write overload emits
			// them.
			uint2 element = br.Read2D_UInt32();
			frames.Add(element);
		}
	}
}
