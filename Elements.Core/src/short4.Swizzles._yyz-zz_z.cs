/*
 * Provides read-only swizzle properties on short4, each of which builds and returns a new short4
 * from the x, y, z and w values of the instance it is read on. The letters of a property name,
 * read left to right, give the value passed in each constructor argument position, and an
 * underscore passes the literal 0 instead. Every property here passes z as the fourth argument,
 * while the third argument is y, then z, then w, then 0 in successive groups. Because short4 is a
 * readonly struct, no getter changes the instance, and the properties share no state, so they can
 * be read in any order.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core;

public readonly partial struct short4 : IVector<short>, IVector, System.IEquatable<short4>, IFormattable, INumericVector
{
    /// <summary>
    /// Both attributes recur on every property below. The debugger hides the member from its
    /// variable views, which keeps dozens of derived values out of the inspection window.
    /// System.Text.Json skips it, so serialized output does not carry every rearrangement of the
    /// stored values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 _yyz
    {
        // Asks the JIT to inline the getter, so reading a swizzle costs about as much as writing
        // the constructor call directly. The JIT may ignore the hint, and it never changes the
        // result.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(0, y, y, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 xzyz
    {
        // Repeats z in the second and fourth positions, so (1, 2, 3, 4) gives the arguments (1, 3,
        // 2, 3).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(x, z, y, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 yzyz
    {
        // The result depends only on y and z and is the same for any x and w; (1, 2, 3, 4) gives
        // (2, 3, 2, 3).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(y, z, y, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 zzyz
    {
        // z is passed three times and y once; x and w are not read.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(z, z, y, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 wzyz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(w, z, y, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 _zyz
    {
        // Only z and y are read, and the first argument is the constant 0 whatever the instance
        // holds.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(0, z, y, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 xwyz
    {
        // Passes all four values but moves w forward: (1, 2, 3, 4) gives (1, 4, 2, 3). The getter
        // only reads and never writes, so reading it twice passes the same arguments both times.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(x, w, y, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 ywyz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(y, w, y, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 zwyz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(z, w, y, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 wwyz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(w, w, y, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 _wyz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(0, w, y, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 x_yz
    {
        // The underscore in the second place passes 0 there no matter what y holds: (1, 2, 3, 4)
        // gives (1, 0, 2, 3).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(x, 0, y, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 y_yz
    {
        // The getters do no arithmetic, only reorder and repeat values, so no input, not even
        // -32768 or 32767, can overflow here.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(y, 0, y, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 z_yz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(z, 0, y, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 w_yz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(w, 0, y, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 __yz
    {
        // Two underscores pass 0 in the first two positions and leave only y and z from the
        // instance: (1, 2, 3, 4) gives (0, 0, 2, 3).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(0, 0, y, z);
    }
    /// <summary>
    /// From here to the __zz property the third argument is z instead of y, so each of these
    /// getters passes z at least twice.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 xxzz
    {
        // For (1, 2, 3, 4) the arguments are (1, 1, 3, 3); y and w are not read.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(x, x, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 yxzz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(y, x, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 zxzz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(z, x, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 wxzz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(w, x, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 _xzz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(0, x, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 xyzz
    {
        // The first three arguments follow the order x, y, z, and the fourth repeats z instead of
        // passing w: (1, 2, 3, 4) gives (1, 2, 3, 3).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(x, y, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 yyzz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(y, y, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 zyzz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(z, y, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 wyzz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(w, y, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 _yzz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(0, y, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 xzzz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(x, z, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 yzzz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(y, z, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 zzzz
    {
        // Passes z in all four positions, so (1, 2, 3, 4) builds the result from (3, 3, 3, 3).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(z, z, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 wzzz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(w, z, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 _zzz
    {
        // Passes a zero first and then z three times: (1, 2, 3, 4) gives (0, 3, 3, 3).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(0, z, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 xwzz
    {
        // w goes in the second position: (1, 2, 3, 4) gives (1, 4, 3, 3).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(x, w, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 ywzz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(y, w, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 zwzz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(z, w, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 wwzz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(w, w, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 _wzz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(0, w, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 x_zz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(x, 0, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 y_zz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(y, 0, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 z_zz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(z, 0, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 w_zz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(w, 0, z, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 __zz
    {
        // Only z is read, so with z=3 the arguments are (0, 0, 3, 3) whatever x, y and w hold.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(0, 0, z, z);
    }
    /// <summary>
    /// From here to the __wz property the third argument is w, so each getter passes w and then z
    /// in its last two positions.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 xxwz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(x, x, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 yxwz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(y, x, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 zxwz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(z, x, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 wxwz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(w, x, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 _xwz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(0, x, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 xywz
    {
        // Swaps the last two values relative to the order x, y, z, w: (1, 2, 3, 4) gives (1, 2, 4,
        // 3).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(x, y, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 yywz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(y, y, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 zywz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(z, y, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 wywz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(w, y, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 _ywz
    {
        // Passes y, w and z after a leading 0: (1, 2, 3, 4) gives (0, 2, 4, 3).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(0, y, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 xzwz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(x, z, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 yzwz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(y, z, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 zzwz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(z, z, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 wzwz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(w, z, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 _zwz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(0, z, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 xwwz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(x, w, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 ywwz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(y, w, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 zwwz
    {
        // Mirrors z and w around the middle: (1, 2, 3, 4) gives (3, 4, 4, 3).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(z, w, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 wwwz
    {
        // For (1, 2, 3, 4) the arguments are (4, 4, 4, 3); x and y are not read.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(w, w, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 _wwz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(0, w, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 x_wz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(x, 0, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 y_wz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(y, 0, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 z_wz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(z, 0, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 w_wz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(w, 0, w, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 __wz
    {
        // Only w and z are read: (1, 2, 3, 4) gives (0, 0, 4, 3).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(0, 0, w, z);
    }
    /// <summary>
    /// From here to the end of the file the third argument is the literal 0, so each getter passes
    /// a zero between its first two values and z.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 xx_z
    {
        // For (1, 2, 3, 4) the arguments are (1, 1, 0, 3).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(x, x, 0, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 yx_z
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(y, x, 0, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 zx_z
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(z, x, 0, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 wx_z
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(w, x, 0, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 _x_z
    {
        // Two zeros alternate with x and z: (1, 2, 3, 4) gives (0, 1, 0, 3).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(0, x, 0, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 xy_z
    {
        // Keeps x and y first and passes 0 in the third position: (1, 2, 3, 4) gives (1, 2, 0, 3),
        // and w is not read.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(x, y, 0, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 yy_z
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(y, y, 0, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 zy_z
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(z, y, 0, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 wy_z
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(w, y, 0, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 _y_z
    {
        // For (1, 2, 3, 4) the arguments are (0, 2, 0, 3); y and z are the only values read.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(0, y, 0, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 xz_z
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(x, z, 0, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 yz_z
    {
        // For (1, 2, 3, 4) the arguments are (2, 3, 0, 3), so z appears twice around the zero.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(y, z, 0, z);
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public short4 zz_z
    {
        // Passes z in three places and 0 in the third: (1, 2, 3, 4) gives (3, 3, 0, 3).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new short4(z, z, 0, z);
    }
}
