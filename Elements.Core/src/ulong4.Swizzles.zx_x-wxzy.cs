/*
 * Swizzle accessors for ulong4. Each read-only property returns a new ulong4 whose four components
 * are copied from this vector's x, y, z and w in the order the property name spells, and an
 * underscore in the name puts a literal zero in that position. The properties share no state and
 * never change the receiver; the struct is readonly, so each read takes the current components and
 * builds a fresh value. Every property is hidden from debugger variable windows and skipped by
 * System.Text.Json, and every getter is marked for aggressive inlining. Within each group of names
 * the first letter varies fastest (x, y, z, w, then underscore), then the second letter, and the
 * last two positions change least often.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	public readonly partial struct ulong4 : IVector<ulong>, IVector, IEquatable<ulong4>, IFormattable, INumericVector
	{
    #region Properties
			/// <summary>
			/// The property takes z first, then x, puts zero third and x again last, so (1, 2, 3,
			/// 4) gives (3, 1, 0, 1). JsonIgnore matters here because each property returns another
			/// ulong4 with the same properties. Without it, System.Text.Json would serialize every
			/// swizzle and then the swizzles of each result, nesting without end until its depth
			/// limit throws.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 zx_x		
			{
				// Inlining lets the JIT replace the property read with the constructor call
				// itself. Because ulong4 is a struct, the result lives on the stack or inline in
				// its container and is never heap-allocated.
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.z, this.x, (ulong)0, this.x);}
			}

			/// <summary>
			/// Same shape as zx_x but led by w: (1, 2, 3, 4) gives (4, 1, 0, 1). The attribute
			/// keeps these many computed values out of the debugger's member list so the vector's
			/// own fields stay readable.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 wx_x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.w, this.x, (ulong)0, this.x);}
			}

			/// <summary>
			/// Both odd positions are zero and both even positions are x: (1, 2, 3, 4) gives (0, 1,
			/// 0, 1), so y, z and w never reach the result.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 _x_x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4((ulong)0, this.x, (ulong)0, this.x);}
			}

			/// <summary>
			/// The first two components keep their order and the third is cleared: (1, 2, 3, 4)
			/// gives (1, 2, 0, 1).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 xy_x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.x, this.y, (ulong)0, this.x);}
			}

			/// <summary>
			/// y is broadcast into the first two slots: (1, 2, 3, 4) gives (2, 2, 0, 1).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 yy_x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.y, this.y, (ulong)0, this.x);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 zy_x		
			{
				// For (1, 2, 3, 4) the result is (3, 2, 0, 1). The getter only copies values, so
				// with no arithmetic there is nothing to overflow even at ulong.MaxValue.
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.z, this.y, (ulong)0, this.x);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 wy_x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.w, this.y, (ulong)0, this.x);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (0, 2, 0, 1). Only y and x are read.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 _y_x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4((ulong)0, this.y, (ulong)0, this.x);}
			}

			/// <summary>
			/// The source's first and third components swap into slots one and two: (1, 2, 3, 4)
			/// gives (1, 3, 0, 1).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 xz_x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.x, this.z, (ulong)0, this.x);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 yz_x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.y, this.z, (ulong)0, this.x);}
			}

			/// <summary>
			/// z fills both leading slots: (1, 2, 3, 4) gives (3, 3, 0, 1).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 zz_x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.z, this.z, (ulong)0, this.x);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 wz_x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.w, this.z, (ulong)0, this.x);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (0, 3, 0, 1).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 _z_x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4((ulong)0, this.z, (ulong)0, this.x);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (1, 4, 0, 1). w moves from the last slot to the second.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 xw_x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.x, this.w, (ulong)0, this.x);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 yw_x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.y, this.w, (ulong)0, this.x);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 zw_x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.z, this.w, (ulong)0, this.x);}
			}

			/// <summary>
			/// w is broadcast into the first two slots: (1, 2, 3, 4) gives (4, 4, 0, 1).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 ww_x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.w, this.w, (ulong)0, this.x);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (0, 4, 0, 1).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 _w_x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4((ulong)0, this.w, (ulong)0, this.x);}
			}

			/// <summary>
			/// The two middle slots are zero and x appears at both ends: (1, 2, 3, 4) gives (1, 0,
			/// 0, 1).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 x__x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.x, (ulong)0, (ulong)0, this.x);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (2, 0, 0, 1).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 y__x		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.y, (ulong)0, (ulong)0, this.x);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 z__x		
			{
				// (1, 2, 3, 4) gives (3, 0, 0, 1).
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.z, (ulong)0, (ulong)0, this.x);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 w__x		
			{
				// The source's first and last components trade places and the middle is cleared:
				// (1, 2, 3, 4) gives (4, 0, 0, 1).
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.w, (ulong)0, (ulong)0, this.x);}
			}

			/// <summary>
			/// Only x survives, moved to the last slot. (1, 2, 3, 4) gives (0, 0, 0, 1). With x
			/// equal to ulong.MaxValue the result is (0, 0, 0, 18446744073709551615), because
			/// components are copied unchanged.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 ___x		
			{
				// The zero casts keep every constructor argument typed as ulong instead of int.
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4((ulong)0, (ulong)0, (ulong)0, this.x);}
			}

			/// <summary>
			/// This starts the group whose last two slots hold x then y. x fills the first three
			/// slots, so (1, 2, 3, 4) gives (1, 1, 1, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 xxxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.x, this.x, this.x, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (2, 1, 1, 2), which mirrors the xy pair around the middle.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 yxxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.y, this.x, this.x, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (3, 1, 1, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 zxxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.z, this.x, this.x, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 wxxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.w, this.x, this.x, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (0, 1, 1, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 _xxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4((ulong)0, this.x, this.x, this.y);}
			}

			/// <summary>
			/// The xy pair repeats in both halves: (1, 2, 3, 4) gives (1, 2, 1, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 xyxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.x, this.y, this.x, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 yyxy		
			{
				// (1, 2, 3, 4) gives (2, 2, 1, 2).
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.y, this.y, this.x, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 zyxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.z, this.y, this.x, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 wyxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.w, this.y, this.x, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (0, 2, 1, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 _yxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4((ulong)0, this.y, this.x, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (1, 3, 1, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 xzxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.x, this.z, this.x, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 yzxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.y, this.z, this.x, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (3, 3, 1, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 zzxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.z, this.z, this.x, this.y);}
			}

			/// <summary>
			/// Every component is used once, in reverse order for the first pair: (1, 2, 3, 4)
			/// gives (4, 3, 1, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 wzxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.w, this.z, this.x, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 _zxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4((ulong)0, this.z, this.x, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (1, 4, 1, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 xwxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.x, this.w, this.x, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 ywxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.y, this.w, this.x, this.y);}
			}

			/// <summary>
			/// The two halves swap: (1, 2, 3, 4) gives (3, 4, 1, 2). Reading zwxy from that result
			/// gives back (1, 2, 3, 4).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 zwxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.z, this.w, this.x, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (4, 4, 1, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 wwxy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.w, this.w, this.x, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 _wxy		
			{
				// (1, 2, 3, 4) gives (0, 4, 1, 2). z is the only component left out.
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4((ulong)0, this.w, this.x, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (1, 0, 1, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 x_xy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.x, (ulong)0, this.x, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 y_xy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.y, (ulong)0, this.x, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 z_xy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.z, (ulong)0, this.x, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 w_xy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.w, (ulong)0, this.x, this.y);}
			}

			/// <summary>
			/// The first pair is cleared and x and y move up to the last two slots: (1, 2, 3, 4)
			/// gives (0, 0, 1, 2). On the default ulong4, where all components are zero, this and
			/// every other property here returns all zeros.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 __xy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4((ulong)0, (ulong)0, this.x, this.y);}
			}

			/// <summary>
			/// This starts the group whose last two slots are both y. Each of x and y is doubled:
			/// (1, 2, 3, 4) gives (1, 1, 2, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 xxyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.x, this.x, this.y, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 yxyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.y, this.x, this.y, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 zxyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.z, this.x, this.y, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 wxyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.w, this.x, this.y, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 _xyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4((ulong)0, this.x, this.y, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (1, 2, 2, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 xyyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.x, this.y, this.y, this.y);}
			}

			/// <summary>
			/// y is broadcast to every slot: (1, 2, 3, 4) gives (2, 2, 2, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 yyyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.y, this.y, this.y, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 zyyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.z, this.y, this.y, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 wyyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.w, this.y, this.y, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (0, 2, 2, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 _yyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4((ulong)0, this.y, this.y, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (1, 3, 2, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 xzyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.x, this.z, this.y, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 yzyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.y, this.z, this.y, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 zzyy		
			{
				// (1, 2, 3, 4) gives (3, 3, 2, 2).
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.z, this.z, this.y, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 wzyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.w, this.z, this.y, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 _zyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4((ulong)0, this.z, this.y, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (1, 4, 2, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 xwyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.x, this.w, this.y, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 ywyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.y, this.w, this.y, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 zwyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.z, this.w, this.y, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (4, 4, 2, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 wwyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.w, this.w, this.y, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 _wyy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4((ulong)0, this.w, this.y, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (1, 0, 2, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 x_yy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.x, (ulong)0, this.y, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 y_yy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.y, (ulong)0, this.y, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 z_yy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.z, (ulong)0, this.y, this.y);}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 w_yy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.w, (ulong)0, this.y, this.y);}
			}

			/// <summary>
			/// Only y is read, and it goes into both trailing slots: (1, 2, 3, 4) gives (0, 0, 2,
			/// 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 __yy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4((ulong)0, (ulong)0, this.y, this.y);}
			}

			/// <summary>
			/// This starts the group whose last two slots hold z then y. (1, 2, 3, 4) gives (1, 1,
			/// 3, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 xxzy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.x, this.x, this.z, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (2, 1, 3, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 yxzy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.y, this.x, this.z, this.y);}
			}

			/// <summary>
			/// (1, 2, 3, 4) gives (3, 1, 3, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 zxzy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.z, this.x, this.z, this.y);}
			}

			/// <summary>
			/// Each source component appears exactly once, so the result is a pure reordering: (1,
			/// 2, 3, 4) gives (4, 1, 3, 2).
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[JsonIgnore]
			public ulong4 wxzy		
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get {return new ulong4(this.w, this.x, this.z, this.y);}
			}
			#endregion
	}
}
