/*
 * Builds three-component short3 values from a four-component short vector by picking components in
 * the order spelled by each property name, where x, y, z and w read the matching stored component
 * and an underscore puts a literal 0 in that slot. Every getter only reads fields and constructs a
 * fresh short3, so on this readonly struct none of them can alter the source vector and any may be
 * called in any order. The debugger and JSON attributes keep these derived values out of debugger
 * variable views and System.Text.Json output, so a serialized short4 carries only its own state.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Numerics;
#pragma warning disable CS1591
namespace Elements.Core {
public readonly partial struct short4: IVector<short>, IVector, IEquatable<short4>, IFormattable, INumericVector {
#region Swizzle
/// <summary>
/// With x=1, y=2, z=3, w=4 this passes 4, 3, 1 to the short3 constructor, keeping three components
/// in reverse order and never reading y. AggressiveInlining is only a hint to the JIT, so a call
/// may still cost a real method call.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 wzx 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(w,z,x);}}

/// <summary>
/// An underscore slot is the constant 0, not a component, so with z=3 and x=1 the result is (0, 3,
/// 1) whatever y and w hold.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 _zx 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(0,z,x);}}

/// <summary>
/// A repeated letter copies one component into two slots: x=1, w=4 gives (1, 4, 1).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 xwx 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(x,w,x);}}

/// <summary>
/// With (1, 2, 3, 4) this yields (2, 4, 1); z is never read.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 ywx 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(y,w,x);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 zwx 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(z,w,x);}}

/// <summary>
/// w fills both leading slots, so w=4, x=1 gives (4, 4, 1).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 wwx 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(w,w,x);}}

/// <summary>
/// The zero first slot leaves only w and x: (0, 4, 1) for the sample vector.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 _wx 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(0,w,x);}}

/// <summary>
/// The middle slot is zeroed while x appears at both ends: x=5 gives (5, 0, 5).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 x_x 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(x,0,x);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 y_x 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(y,0,x);}}

/// <summary>
/// Sample vector gives (3, 0, 1); y and w are ignored.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 z_x 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(z,0,x);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 w_x 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(w,0,x);}}

/// <summary>
/// Two zero slots leave x alone: x=7 gives (0, 0, 7), so the result is all zeros exactly when x is
/// zero.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 __x 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(0,0,x);}}

/// <summary>
/// From here on the last slot reads y and the same first-two-slot patterns repeat; (1, 2, 3, 4)
/// gives (1, 1, 2) here.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 xxy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(x,x,y);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 yxy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(y,x,y);}}

/// <summary>
/// Moves z ahead of x and y: the sample vector gives (3, 1, 2).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 zxy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(z,x,y);}}

/// <summary>
/// w leads and z is skipped: (4, 1, 2).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 wxy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(w,x,y);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 _xy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(0,x,y);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 xyy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(x,y,y);}}

/// <summary>
/// Broadcasts y into all three slots: y=2 gives (2, 2, 2).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 yyy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(y,y,y);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 zyy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(z,y,y);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 wyy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(w,y,y);}}

/// <summary>
/// Zero first, then y twice: (0, 2, 2).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 _yy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(0,y,y);}}

/// <summary>
/// Same three components as xyz with the last two swapped: (1, 3, 2).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 xzy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(x,z,y);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 yzy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(y,z,y);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 zzy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(z,z,y);}}

/// <summary>
/// The sample vector gives (4, 3, 2), the last three components reversed.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 wzy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(w,z,y);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 _zy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(0,z,y);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 xwy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(x,w,y);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 ywy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(y,w,y);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 zwy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(z,w,y);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 wwy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(w,w,y);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 _wy 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(0,w,y);}}

/// <summary>
/// x and y keep their relative order with a zero between them: (1, 0, 2).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 x_y 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(x,0,y);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 y_y 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(y,0,y);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 z_y 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(z,0,y);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 w_y 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(w,0,y);}}

/// <summary>
/// Only y survives, in the last slot: y=2 gives (0, 0, 2).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 __y 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(0,0,y);}}

/// <summary>
/// This block ends in z; the sample vector gives (1, 1, 3) here.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 xxz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(x,x,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 yxz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(y,x,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 zxz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(z,x,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 wxz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(w,x,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 _xz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(0,x,z);}}

/// <summary>
/// Keeps the first three components in their stored order and drops w, so (1, 2, 3, 4) gives (1, 2,
/// 3).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 xyz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(x,y,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 yyz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(y,y,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 zyz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(z,y,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 wyz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(w,y,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 _yz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(0,y,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 xzz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(x,z,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 yzz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(y,z,z);}}

/// <summary>
/// Broadcasts z: z=3 gives (3, 3, 3).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 zzz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(z,z,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 wzz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(w,z,z);}}

/// <summary>
/// The sample vector gives (0, 3, 3); x, y and w go unread.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 _zz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(0,z,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 xwz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(x,w,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 ywz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(y,w,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 zwz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(z,w,z);}}

/// <summary>
/// w twice then z: (4, 4, 3).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 wwz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(w,w,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 _wz 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(0,w,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 x_z 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(x,0,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 y_z 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(y,0,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 z_z 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(z,0,z);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 w_z 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(w,0,z);}}

/// <summary>
/// Only z survives, in the last slot: z=3 gives (0, 0, 3).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 __z 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(0,0,z);}}

/// <summary>
/// This final block ends in w; the sample vector gives (1, 1, 4).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 xxw 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(x,x,w);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 yxw 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(y,x,w);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 zxw 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(z,x,w);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 wxw 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(w,x,w);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 _xw 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(0,x,w);}}

/// <summary>
/// Drops z but keeps the others in order: (1, 2, 4).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 xyw 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(x,y,w);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 yyw 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(y,y,w);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 zyw 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(z,y,w);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 wyw 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(w,y,w);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 _yw 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(0,y,w);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 xzw 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(x,z,w);}}

/// <summary>
/// Drops x and keeps the last three components in stored order: (2, 3, 4).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 yzw 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(y,z,w);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 zzw 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(z,z,w);}}

/// <summary>
/// w at both ends around z: (4, 3, 4).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 wzw 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(w,z,w);}}

/// <summary>
/// Zero first, then z and w in stored order: (0, 3, 4).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 _zw 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(0,z,w);}}

/// <summary>
/// x followed by w twice: (1, 4, 4).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 xww 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(x,w,w);}}

[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 yww 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(y,w,w);}}

/// <summary>
/// The sample vector gives (3, 4, 4); x and y go unread.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]public short3 zww 
{ [MethodImpl(MethodImplOptions.AggressiveInlining)]get 
{ return new short3(z,w,w);}}
#endregion
}
}
#pragma warning restore CS1591
