/*
 * Gives the ulong4 vector a set of read-only swizzle properties, each of which reads the
 * components x, y, z and w and returns a new ulong4 built from them. Each name is read position by
 * position against the four constructor arguments: a letter names the component passed in that
 * slot, and an underscore passes the literal 0uL. Through these, components can be repeated,
 * reordered or dropped. No getter writes to the source, which is a readonly struct, and no getter
 * calls another, so the properties share no state and need no call order. Every property is hidden
 * from the debugger's variable view and from System.Text.Json serialization.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Newtonsoft.Json;

namespace Elements.Core
{
	public readonly partial struct ulong4 : IVector<ulong>, IVector, IEquatable<ulong4>, IFormattable, INumericVector
	{
		/// <summary>
		/// With x=1, y=2, z=3, w=4 this returns (3, 3, 0, 4), because z is passed twice and the
		/// third slot gets zero. In this run of properties up to ___w, every getter passes 0uL
		/// third and w fourth, so only the first two slots vary. Values are copied without
		/// arithmetic, so any ulong, ulong.MaxValue included, passes through unchanged and nothing
		/// can overflow.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 zz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, 0uL, w); }
		/// <summary>
		/// The same component may fill more than one slot. With x=1, y=2, z=3, w=4 this gives (4,
		/// 3, 0, 4): w is copied into both the first and the fourth argument.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 wz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, z, 0uL, w); }
		/// <summary>
		/// Keeps only z and w, with zeros between them. With x=1, y=2, z=3, w=4 the result is (0,
		/// 3, 0, 4). The first-slot choice has moved past x, y, z and w to the underscore, so the
		/// next getter moves the second slot on from z to w.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 _z_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0uL, z, 0uL, w); }
		/// <summary>
		/// The second slot now takes w, which therefore appears twice. With x=1, y=2, z=3, w=4 this
		/// returns (1, 4, 0, 4). The original y and z values are dropped entirely.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 xw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, w, 0uL, w); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 yw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, w, 0uL, w); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 zw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, w, 0uL, w); }
		/// <summary>
		/// Every non-zero slot holds w. With w=4 the result is (4, 4, 0, 4), and if w is 0 the
		/// whole result is the zero vector whatever x, y and z hold.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 ww_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, w, 0uL, w); }
		/// <summary>
		/// Only w survives, placed in the second and fourth slots, so x=1, y=2, z=3, w=4 gives (0,
		/// 4, 0, 4).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 _w_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0uL, w, 0uL, w); }
		/// <summary>
		/// Both middle slots are zero, so only x and w survive in their own positions. With x=1,
		/// y=2, z=3, w=4 the result is (1, 0, 0, 4).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 x__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0uL, 0uL, w); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 y__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0uL, 0uL, w); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 z__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0uL, 0uL, w); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 w__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, 0uL, 0uL, w); }
		/// <summary>
		/// Ends the w-final run. All three leading slots are zero, so x=1, y=2, z=3, w=4 gives (0,
		/// 0, 0, 4). The result equals the source only when x, y and z are already 0.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 ___w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0uL, 0uL, 0uL, w); }
		/// <summary>
		/// From here to the end of the file, every getter passes 0uL as the fourth argument, so w
		/// never reaches the result except where a name places it in the first, second or third
		/// slot. The first slot cycles fastest through x, y, z, w and the underscore, then the
		/// second slot advances, then the third. This getter gives (1, 1, 1, 0) for x=1, y=2, z=3,
		/// w=4.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 zxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 wxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, x, x, 0uL); }
		/// <summary>
		/// Zero first and last, with x copied into both middle slots: x=1 gives (0, 1, 1, 0).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0uL, x, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, x, 0uL); }
		/// <summary>
		/// Reverses the first three components and zeroes the fourth. With x=1, y=2, z=3, w=4 the
		/// result is (3, 2, 1, 0).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 zyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 wyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, y, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0uL, y, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 xzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 yzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 zzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 wzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, z, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 _zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0uL, z, x, 0uL); }
		/// <summary>
		/// Moves w out of its own slot into the second one, while x fills the first and third. With
		/// x=1, y=2, z=3, w=4 this returns (1, 4, 1, 0).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 xwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, w, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 ywx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, w, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 zwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, w, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 wwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, w, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 _wx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0uL, w, x, 0uL); }
		/// <summary>
		/// Copies x into the first and third slots with zeros elsewhere. x=1 gives (1, 0, 1, 0)
		/// whatever y, z and w hold.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0uL, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0uL, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 z_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0uL, x, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 w_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, 0uL, x, 0uL); }
		/// <summary>
		/// Only the third slot is non-zero, and it holds x. With x=1 the result is (0, 0, 1, 0),
		/// which ends the x-third run.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0uL, 0uL, x, 0uL); }
		/// <summary>
		/// The third slot now advances from x to y, and the first two slots start their cycle
		/// again. With x=1, y=2, z=3, w=4 this yields (1, 1, 2, 0).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 zxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, y, 0uL); }
		/// <summary>
		/// Shifts x and y one slot to the right and puts w in front, dropping z. With x=1, y=2,
		/// z=3, w=4 the result is (4, 1, 2, 0).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 wxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, x, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0uL, x, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 zyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 wyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, y, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0uL, y, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 xzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 yzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 zzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 wzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, z, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 _zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0uL, z, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 xwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, w, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 ywy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, w, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 zwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, w, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 wwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, w, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 _wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0uL, w, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0uL, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0uL, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 z_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0uL, y, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 w_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, 0uL, y, 0uL); }
		/// <summary>
		/// Only y survives, moved into the third slot: y=2 gives (0, 0, 2, 0). This ends the
		/// y-third run.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0uL, 0uL, y, 0uL); }
		/// <summary>
		/// The third slot now takes z, and the first two slots cycle again from x. With x=1, y=2,
		/// z=3, w=4 this returns (1, 1, 3, 0).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 xxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, z, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 yxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, z, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 zxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, z, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 wxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, x, z, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 _xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0uL, x, z, 0uL); }
		/// <summary>
		/// Keeps x, y and z in their own slots and zeroes the fourth. With x=1, y=2, z=3, w=4 it
		/// returns (1, 2, 3, 0), and it equals the source whenever w is already 0.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 xyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, z, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 yyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, z, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 zyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, z, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 wyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, y, z, 0uL); }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 _yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0uL, y, z, 0uL); }
		/// <summary>
		/// z fills both the second and third slots, while y is dropped. With x=1, y=2, z=3, w=4 the
		/// result is (1, 3, 3, 0).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 xzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, z, 0uL); }
		/// <summary>
		/// Last getter in this file. It passes y first and z in both the second and third slots, so
		/// x=1, y=2, z=3, w=4 gives (2, 3, 3, 0).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] [System.Text.Json.Serialization.JsonIgnore] public ulong4 yzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, z, 0uL); }
	}
}
