using System;

using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Diagnostics;

namespace Elements.Core
{
/// <summary>
/// The int4 type.
/// </summary>
public readonly partial struct int4 : IVector<int>, System.IEquatable<int4>, System.IFormattable, INumericVector
{
#pragma warning disable IDE1006 // Naming Styles
	/// <summary>
	/// Returns a new int2 (w, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int2 w_
	{
		// The name reads left to right as the output slots, and an underscore stands for a
		// constant 0 rather than a component. So w_ yields an int2 with w first and 0 second: with
		// w = 7 the result is (7, 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int2(w, 0);}
	}
	/// <summary>
	/// Returns a new int3 (x, x, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 xxx
	{
		// Each read builds a fresh int3, and the readonly int4 it reads from is never changed.
		// Repeating one component copies the same value into every slot: with x = 4 this gives (4,
		// 4, 4).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(x, x, x);}
	}
	/// <summary>
	/// Returns a new int3 (y, x, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 yxx
	{
		// JsonIgnore keeps System.Text.Json from writing this computed value. Without it, every
		// such getter would add another property to the output, repeating the same few components
		// many times over.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(y, x, x);}
	}
	/// <summary>
	/// Returns a new int3 (z, x, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 zxx
	{
		// Hiding the getter from debugger variable windows keeps an inspected int4 showing its own
		// components instead of a long list of recombined vectors. It can still be read from a
		// watch expression.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(z, x, x);}
	}
	/// <summary>
	/// Returns a new int3 (w, x, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 wxx
	{
		// MethodImpl can only target methods and constructors, so it sits on the get accessor, not
		// the property. It asks the JIT to inline the constructor call at each use. The JIT may
		// still decline.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(w, x, x);}
	}
	/// <summary>
	/// Returns a new int3 (0, x, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 _xx
	{
		// A leading underscore puts 0 in the first slot, and it keeps the identifier legal C#
		// where a digit could not start it. With x = 3 the result is (0, 3, 3).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(0, x, x);}
	}
	/// <summary>
	/// Returns a new int3 (x, y, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 xyx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(x, y, x);}
	}
	/// <summary>
	/// Returns a new int3 (y, y, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 yyx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(y, y, x);}
	}
	/// <summary>
	/// Returns a new int3 (z, y, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 zyx
	{
		// Reverses the first three components and drops w. With (1, 2, 3, 4) this gives (3, 2, 1).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(z, y, x);}
	}
	/// <summary>
	/// Returns a new int3 (w, y, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 wyx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(w, y, x);}
	}
	/// <summary>
	/// Returns a new int3 (0, y, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 _yx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(0, y, x);}
	}
	/// <summary>
	/// Returns a new int3 (x, z, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 xzx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(x, z, x);}
	}
	/// <summary>
	/// Returns a new int3 (y, z, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 yzx
	{
		// Rotates the first three components in the opposite direction to zxy: (1, 2, 3, 4) gives
		// (2, 3, 1).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(y, z, x);}
	}
	/// <summary>
	/// Returns a new int3 (z, z, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 zzx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(z, z, x);}
	}
	/// <summary>
	/// Returns a new int3 (w, z, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 wzx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(w, z, x);}
	}
	/// <summary>
	/// Returns a new int3 (0, z, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 _zx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(0, z, x);}
	}
	/// <summary>
	/// Returns a new int3 (x, w, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 xwx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(x, w, x);}
	}
	/// <summary>
	/// Returns a new int3 (y, w, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 ywx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(y, w, x);}
	}
	/// <summary>
	/// Returns a new int3 (z, w, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 zwx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(z, w, x);}
	}
	/// <summary>
	/// Returns a new int3 (w, w, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 wwx
	{
		// w is repeated in the first two slots and x closes the vector: (1, 2, 3, 4) gives (4, 4,
		// 1).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(w, w, x);}
	}
	/// <summary>
	/// Returns a new int3 (0, w, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 _wx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(0, w, x);}
	}
	/// <summary>
	/// Returns a new int3 (x, 0, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 x_x
	{
		// A middle underscore zeros the second slot while x fills both ends: x = 9 gives (9, 0,
		// 9).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(x, 0, x);}
	}
	/// <summary>
	/// Returns a new int3 (y, 0, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 y_x
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(y, 0, x);}
	}
	/// <summary>
	/// Returns a new int3 (z, 0, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 z_x
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(z, 0, x);}
	}
	/// <summary>
	/// Returns a new int3 (w, 0, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 w_x
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(w, 0, x);}
	}
	/// <summary>
	/// Returns a new int3 (0, 0, x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 __x
	{
		// Two underscores put zeros in the first two slots, and only the last slot carries a
		// component. With x = 5 this yields (0, 0, 5).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(0, 0, x);}
	}
	/// <summary>
	/// Returns a new int3 (x, x, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 xxy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(x, x, y);}
	}
	/// <summary>
	/// Returns a new int3 (y, x, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 yxy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(y, x, y);}
	}
	/// <summary>
	/// Returns a new int3 (z, x, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 zxy
	{
		// Rotates the first three components one step toward the back, dropping w: (1, 2, 3, 4)
		// gives (3, 1, 2).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(z, x, y);}
	}
	/// <summary>
	/// Returns a new int3 (w, x, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 wxy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(w, x, y);}
	}
	/// <summary>
	/// Returns a new int3 (0, x, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 _xy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(0, x, y);}
	}
	/// <summary>
	/// Returns a new int3 (x, y, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 xyy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(x, y, y);}
	}
	/// <summary>
	/// Returns a new int3 (y, y, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 yyy
	{
		// No arithmetic is done, so nothing can overflow; any int, int.MinValue included, is
		// copied unchanged into all three slots.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(y, y, y);}
	}
	/// <summary>
	/// Returns a new int3 (z, y, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 zyy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(z, y, y);}
	}
	/// <summary>
	/// Returns a new int3 (w, y, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 wyy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(w, y, y);}
	}
	/// <summary>
	/// Returns a new int3 (0, y, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 _yy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(0, y, y);}
	}
	/// <summary>
	/// Returns a new int3 (x, z, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 xzy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(x, z, y);}
	}
	/// <summary>
	/// Returns a new int3 (y, z, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 yzy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(y, z, y);}
	}
	/// <summary>
	/// Returns a new int3 (z, z, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 zzy
	{
		// z is repeated in the first two slots with y last, so x and w are dropped: (1, 2, 3, 4)
		// gives (3, 3, 2).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(z, z, y);}
	}
	/// <summary>
	/// Returns a new int3 (w, z, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 wzy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(w, z, y);}
	}
	/// <summary>
	/// Returns a new int3 (0, z, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 _zy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(0, z, y);}
	}
	/// <summary>
	/// Returns a new int3 (x, w, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 xwy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(x, w, y);}
	}
	/// <summary>
	/// Returns a new int3 (y, w, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 ywy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(y, w, y);}
	}
	/// <summary>
	/// Returns a new int3 (z, w, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 zwy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(z, w, y);}
	}
	/// <summary>
	/// Returns a new int3 (w, w, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 wwy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(w, w, y);}
	}
	/// <summary>
	/// Returns a new int3 (0, w, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 _wy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(0, w, y);}
	}
	/// <summary>
	/// Returns a new int3 (x, 0, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 x_y
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(x, 0, y);}
	}
	/// <summary>
	/// Returns a new int3 (y, 0, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 y_y
	{
		// y fills both ends around a zero: y = 2 gives (2, 0, 2).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(y, 0, y);}
	}
	/// <summary>
	/// Returns a new int3 (z, 0, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 z_y
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(z, 0, y);}
	}
	/// <summary>
	/// Returns a new int3 (w, 0, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 w_y
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(w, 0, y);}
	}
	/// <summary>
	/// Returns a new int3 (0, 0, y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 __y
	{
		// Only y survives, in the last slot: with y = 6 the result is (0, 0, 6).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(0, 0, y);}
	}
	/// <summary>
	/// Returns a new int3 (x, x, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 xxz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(x, x, z);}
	}
	/// <summary>
	/// Returns a new int3 (y, x, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 yxz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(y, x, z);}
	}
	/// <summary>
	/// Returns a new int3 (z, x, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 zxz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(z, x, z);}
	}
	/// <summary>
	/// Returns a new int3 (w, x, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 wxz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(w, x, z);}
	}
	/// <summary>
	/// Returns a new int3 (0, x, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 _xz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(0, x, z);}
	}
	/// <summary>
	/// Returns a new int3 (x, y, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 xyz
	{
		// Keeps x, y and z in their stored order and drops w, so (1, 2, 3, 4) gives (1, 2, 3).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(x, y, z);}
	}
	/// <summary>
	/// Returns a new int3 (y, y, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 yyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(y, y, z);}
	}
	/// <summary>
	/// Returns a new int3 (z, y, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 zyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(z, y, z);}
	}
	/// <summary>
	/// Returns a new int3 (w, y, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 wyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(w, y, z);}
	}
	/// <summary>
	/// Returns a new int3 (0, y, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 _yz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(0, y, z);}
	}
	/// <summary>
	/// Returns a new int3 (x, z, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 xzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(x, z, z);}
	}
	/// <summary>
	/// Returns a new int3 (y, z, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 yzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(y, z, z);}
	}
	/// <summary>
	/// Returns a new int3 (z, z, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 zzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(z, z, z);}
	}
	/// <summary>
	/// Returns a new int3 (w, z, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 wzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(w, z, z);}
	}
	/// <summary>
	/// Returns a new int3 (0, z, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 _zz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(0, z, z);}
	}
	/// <summary>
	/// Returns a new int3 (x, w, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 xwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(x, w, z);}
	}
	/// <summary>
	/// Returns a new int3 (y, w, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 ywz
	{
		// The order is y, w, z, with x dropped: (1, 2, 3, 4) gives (2, 4, 3).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(y, w, z);}
	}
	/// <summary>
	/// Returns a new int3 (z, w, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 zwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(z, w, z);}
	}
	/// <summary>
	/// Returns a new int3 (w, w, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 wwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(w, w, z);}
	}
	/// <summary>
	/// Returns a new int3 (0, w, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 _wz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(0, w, z);}
	}
	/// <summary>
	/// Returns a new int3 (x, 0, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 x_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(x, 0, z);}
	}
	/// <summary>
	/// Returns a new int3 (y, 0, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 y_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(y, 0, z);}
	}
	/// <summary>
	/// Returns a new int3 (z, 0, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 z_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(z, 0, z);}
	}
	/// <summary>
	/// Returns a new int3 (w, 0, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 w_z
	{
		// w moves to the front, the middle slot is 0 and z ends the vector: (1, 2, 3, 4) gives (4,
		// 0, 3).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(w, 0, z);}
	}
	/// <summary>
	/// Returns a new int3 (0, 0, z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 __z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(0, 0, z);}
	}
	/// <summary>
	/// Returns a new int3 (x, x, w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 xxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(x, x, w);}
	}
	/// <summary>
	/// Returns a new int3 (y, x, w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 yxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(y, x, w);}
	}
	/// <summary>
	/// Returns a new int3 (z, x, w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 zxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(z, x, w);}
	}
	/// <summary>
	/// Returns a new int3 (w, x, w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 wxw
	{
		// w fills both ends and x sits in the middle, and y and z are dropped: (1, 2, 3, 4) gives
		// (4, 1, 4).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(w, x, w);}
	}
	/// <summary>
	/// Returns a new int3 (0, x, w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public int3 _xw
	{
		// The first slot is 0, then x, then w: (1, 2, 3, 4) gives (0, 1, 4).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get{ return new int3(0, x, w);}
	}
}
}
