using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" ulong3 values.
/// </summary>
public partial class RawUlong3AnimationTrack : RawAnimationTrack<ulong3>, IAnimationTrack<ulong3>
{
	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			ulong3 element = frames[index];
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
			ulong3 element = br.Read3D_UInt64();
			frames.Add(element);
		}
	}
}
