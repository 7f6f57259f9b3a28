/*
 * Gives StereoSample a named Add that calls its + operator.
 */
using System.Runtime.CompilerServices;

namespace Elements.Assets;

public readonly partial struct StereoSample
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public StereoSample Add(StereoSample sample) => this + sample;
}
