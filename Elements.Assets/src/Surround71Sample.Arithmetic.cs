/*
 * Gives Surround71Sample named Multiply and Add methods that call its * and + operators, inlined
 * where possible.
 */
using System.Runtime.CompilerServices;

namespace Elements.Assets;

public readonly partial struct Surround71Sample
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public Surround71Sample Multiply(float value) => this * value;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public Surround71Sample Add(Surround71Sample sample) => this + sample;
}
