using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track that contains "raw" float3 values.
/// </summary>
public partial class RawFloat3AnimationTrack : RawAnimationTrack<float3>, IAnimationTrack<float3>
{
	/// <inheritdoc/>
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (var index = 0; index < FrameCount; index++)
		{
			float3 element = frames[index];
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
			float3 element = br.Read3D_Single();
			frames.Add(element);
		}
	}
}
