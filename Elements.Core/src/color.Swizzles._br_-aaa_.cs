/*
 * Adds read-only swizzle properties to the color value type. Each getter reads the current r, g, b
 * and a components and builds a fresh color from them, passing them as constructor arguments in
 * the order the property name spells, with an underscore standing for the constant 0f. The fourth
 * argument is 0f in every property here, so no source component ever reaches that slot. Nothing is
 * stored or cached: each read calls the constructor again, and because the struct is readonly the
 * source color is never modified. Properties are ordered with the first letter changing fastest
 * through r, g, b, a and underscore, then the second letter, then the third, so a name can be
 * found by counting.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	public readonly partial struct color : IEquatable<color>
	{
		/// <summary>
		/// Every property repeats the same three attributes. JsonIgnore keeps these computed values
		/// out of System.Text.Json output; without it, serializing a color would descend into each
		/// returned color, which exposes these properties again, until the serializer's depth limit
		/// stops it. DebuggerBrowsable Never hides them from debugger variable views, and
		/// AggressiveInlining asks the JIT to inline the one-line constructor call. With a sample
		/// color r=0.2, g=0.5, b=0.8, a=1, _br_ gives (0, 0.8, 0.2, 0).
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color _br_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0f, b, r, 0f); }
		/// <summary>
		/// The group with a in the second slot starts here. Alpha is copied like any other channel,
		/// so the sample rar_ gives (0.2, 1, 0.2, 0). Values pass through unclamped, so components
		/// outside 0 to 1, or NaN, reach the result unchanged.
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color rar_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, a, r, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color gar_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, a, r, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color bar_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, a, r, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color aar_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, a, r, 0f); }
		/// <summary>
		/// A leading underscore puts 0f first, so the sample _ar_ gives (0, 1, 0.2, 0), independent
		/// of the source r in the first slot.
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color _ar_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0f, a, r, 0f); }
		/// <summary>
		/// In this group the second argument is always 0f. Repeating a letter copies the same
		/// component twice, so the sample r_r_ gives (0.2, 0, 0.2, 0).
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color r_r_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, 0f, r, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color g_r_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, 0f, r, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color b_r_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, 0f, r, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color a_r_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, 0f, r, 0f); }
		/// <summary>
		/// Only r survives, in the third slot: the sample gives (0, 0, 0.2, 0), and a color with r
		/// = 0 yields all zeros.
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color __r_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0f, 0f, r, 0f); }
		/// <summary>
		/// From here the third argument is g for the next twenty-five properties, with the first
		/// and second letters cycling in the same order as the r block above. The sample rrg_ gives
		/// (0.2, 0.2, 0.5, 0).
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color rrg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, r, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color grg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, r, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color brg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, r, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color arg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, r, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color _rg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0f, r, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color rgg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, g, g, 0f); }
		/// <summary>
		/// Green fills the first three slots, so the sample ggg_ gives (0.5, 0.5, 0.5, 0).
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color ggg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, g, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color bgg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, g, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color agg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, g, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color _gg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0f, g, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color rbg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, b, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color gbg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, b, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color bbg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, b, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color abg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, b, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color _bg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0f, b, g, 0f); }
		/// <summary>
		/// Alpha moves into the second slot while green stays third: the sample rag_ gives (0.2, 1,
		/// 0.5, 0).
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color rag_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, a, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color gag_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, a, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color bag_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, a, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color aag_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, a, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color _ag_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0f, a, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color r_g_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, 0f, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color g_g_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, 0f, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color b_g_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, 0f, g, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color a_g_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, 0f, g, 0f); }
		/// <summary>
		/// Keeps only green in the third slot: (0, 0, 0.5, 0) for the sample.
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color __g_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0f, 0f, g, 0f); }
		/// <summary>
		/// The third argument becomes b for the next twenty-five properties, again in the same
		/// inner order. The sample rrb_ gives (0.2, 0.2, 0.8, 0).
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color rrb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, r, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color grb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, r, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color brb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, r, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color arb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, r, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color _rb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0f, r, b, 0f); }
		/// <summary>
		/// r, g and b stay in their own order and only the fourth argument is replaced by 0f. The
		/// sample gives (0.2, 0.5, 0.8, 0), so the result is not equal to the source whenever the
		/// source has a nonzero fourth component.
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color rgb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, g, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color ggb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, g, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color bgb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, g, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color agb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, g, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color _gb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0f, g, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color rbb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, b, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color gbb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, b, b, 0f); }
		/// <summary>
		/// Blue fills the first three slots: (0.8, 0.8, 0.8, 0) for the sample.
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color bbb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, b, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color abb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, b, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color _bb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0f, b, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color rab_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, a, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color gab_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, a, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color bab_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, a, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color aab_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, a, b, 0f); }
		/// <summary>
		/// Alpha goes second after a zero first slot: the sample _ab_ gives (0, 1, 0.8, 0).
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color _ab_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0f, a, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color r_b_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, 0f, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color g_b_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, 0f, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color b_b_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, 0f, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color a_b_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, 0f, b, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color __b_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0f, 0f, b, 0f); }
		/// <summary>
		/// The third argument becomes a, carrying alpha into the third slot while the fourth stays
		/// 0f. The sample rra_ gives (0.2, 0.2, 1, 0).
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color rra_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, r, a, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color gra_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, r, a, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color bra_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, r, a, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color ara_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, r, a, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color _ra_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0f, r, a, 0f); }
		/// <summary>
		/// Keeps r and g in place, drops b, and moves alpha into the third slot: the sample gives
		/// (0.2, 0.5, 1, 0).
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color rga_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, g, a, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color gga_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, g, a, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color bga_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, g, a, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color aga_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, g, a, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color _ga_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0f, g, a, 0f); }
		/// <summary>
		/// Puts b second and alpha third: the sample rba_ gives (0.2, 0.8, 1, 0).
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color rba_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, b, a, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color gba_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, b, a, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color bba_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, b, a, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color aba_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, b, a, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color _ba_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0f, b, a, 0f); }
		/// <summary>
		/// Alpha fills both the second and third slots: the sample raa_ gives (0.2, 1, 1, 0).
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color raa_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, a, a, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color gaa_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, a, a, 0f); }
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color baa_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, a, a, 0f); }
		/// <summary>
		/// Copies alpha into the first three slots: the sample gives (1, 1, 1, 0), and a fully zero
		/// alpha gives all zeros. This is the last property in this part of the struct.
		/// </summary>
		[JsonIgnore] [DebuggerBrowsable(DebuggerBrowsableState.Never)] public color aaa_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, a, a, 0f); }
	}
}
