using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core;

/// <summary>
/// Represents a 4-channel colour made of red, green, blue and alpha channels.
/// </summary>
public readonly partial struct color : IEquatable<color>
{
	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color ar_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, r, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color _r_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(0.0f, r, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color rg_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(r, g, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color gg_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(g, g, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color bg_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(b, g, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color ag_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, g, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color _g_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(0.0f, g, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color rb_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(r, b, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color gb_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(g, b, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color bb_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(b, b, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color ab_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, b, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color _b_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(0.0f, b, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color ra_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(r, a, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color ga_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(g, a, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color ba_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(b, a, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color aa_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, a, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color _a_b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(0.0f, a, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color r__b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(r, 0.0f, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color g__b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(g, 0.0f, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color b__b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(b, 0.0f, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color a__b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, 0.0f, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color ___b
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(0.0f, 0.0f, 0.0f, b);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color rrra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(r, r, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color grra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(g, r, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color brra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(b, r, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color arra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, r, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color _rra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(0.0f, r, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color rgra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(r, g, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color ggra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(g, g, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color bgra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(b, g, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color agra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, g, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color _gra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(0.0f, g, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color rbra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(r, b, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color gbra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(g, b, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color bbra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(b, b, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color abra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, b, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color _bra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(0.0f, b, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color rara
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(r, a, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color gara
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(g, a, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color bara
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(b, a, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color aara
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, a, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color _ara
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(0.0f, a, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color r_ra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(r, 0.0f, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color g_ra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(g, 0.0f, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color b_ra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(b, 0.0f, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color a_ra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, 0.0f, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color __ra
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(0.0f, 0.0f, r, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color rrga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(r, r, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color grga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(g, r, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color brga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(b, r, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color arga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, r, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color _rga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(0.0f, r, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color rgga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(r, g, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color ggga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(g, g, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color bgga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(b, g, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color agga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, g, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color _gga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(0.0f, g, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color rbga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(r, b, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color gbga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(g, b, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color bbga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(b, b, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color abga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, b, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color _bga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(0.0f, b, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color raga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(r, a, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color gaga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(g, a, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color baga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(b, a, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color aaga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, a, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color _aga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(0.0f, a, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color r_ga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(r, 0.0f, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color g_ga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(g, 0.0f, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color b_ga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(b, 0.0f, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color a_ga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, 0.0f, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color __ga
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(0.0f, 0.0f, g, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color rrba
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(r, r, b, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color grba
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(g, r, b, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color brba
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(b, r, b, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color arba
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, r, b, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color _rba
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(0.0f, r, b, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color rgba
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(r, g, b, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color ggba
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(g, g, b, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color bgba
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(b, g, b, a);
	}

	/// <summary>
	/// Swizzle
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public color agba
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new color(a, g, b, a);
	}
}
