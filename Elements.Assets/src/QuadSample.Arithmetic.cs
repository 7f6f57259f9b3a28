/*
 * Gives QuadSample method forms of multiplying by a scalar and adding two samples, each forwarding
 * straight to the matching operator.
 */
using System.Runtime.CompilerServices;

namespace Elements.Assets;

public readonly partial struct QuadSample
{
	/// <summary>
	/// AggressiveInlining asks the JIT to inline these wrappers, so calling them should cost no
	/// more than using the operator.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public QuadSample Multiply(float value) => this * value;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public QuadSample Add(QuadSample sample) => this + sample;
}
