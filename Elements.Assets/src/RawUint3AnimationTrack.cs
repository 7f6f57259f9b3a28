using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" uint3 values.
/// </summary>
public partial class RawUint3AnimationTrack : RawAnimationTrack<uint3>, IAnimationTrack<uint3>
{
	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			uint3 element = frames[index];
			// The value is copied to a local so it can be passed by ref.
			bw.Write(ref element);
		}
	}

	/// <inheritdoc/>
	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (var index = 0; index < count; index++)
		{
			// Must mirror the component order used by the ref Write overload.
			uint3 element = br.Read3D_UInt32();
			frames.Add(element);
		}
	}
}
