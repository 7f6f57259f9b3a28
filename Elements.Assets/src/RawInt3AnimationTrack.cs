using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" int3 values.
/// </summary>
public partial class RawInt3AnimationTrack : RawAnimationTrack<int3>, IAnimationTrack<int3>
{
	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			int3 element = frames[index];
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
			int3 element = br.Read3D_Int32();
			frames.Add(element);
		}
	}
}
