/*
 * Keyframe track of doubleQ quaternions. Encoding writes every frame in index order; decoding
 * appends count quaternions in stream order, so frame order survives a round trip.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawDoubleQAnimationTrack : RawAnimationTrack<doubleQ>, IAnimationTrack<doubleQ>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			doubleQ value = frames[i];
			DoubleQExtensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			doubleQ value = DoubleQExtensions.ReadDoubleQ(br);
			frames.Add(value);
		}
	}
}
