/*
 * Gives Surround51Sample named Multiply and Add methods that call its * and + operators, inlined
 * where possible.
 */
using System.Runtime.CompilerServices;

namespace Elements.Assets;

public readonly partial struct Surround51Sample
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public Surround51Sample Multiply(float value) => this * value;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public Surround51Sample Add(Surround51Sample sample) => this + sample;
}
