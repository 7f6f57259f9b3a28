using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" long2 values.
/// </summary>
public partial class RawLong2AnimationTrack : RawAnimationTrack<long2>, IAnimationTrack<long2>
{
	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			long2 element = frames[index];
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
			long2 element = br.Read2D_Int64();
			frames.Add(element);
		}
	}
}
