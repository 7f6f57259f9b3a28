using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" int2 values.
/// </summary>
public partial class RawInt2AnimationTrack : RawAnimationTrack<int2>, IAnimationTrack<int2>
{
	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			int2 element = frames[index];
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
			int2 element = br.Read2D_Int32();
			frames.Add(element);
		}
	}
}
