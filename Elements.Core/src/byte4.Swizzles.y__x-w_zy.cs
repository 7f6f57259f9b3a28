/*
 * Adds read-only swizzle properties to byte4. Each getter builds and returns a new byte4 whose
 * four constructor arguments are taken from x, y, z and w, or are a literal 0 wherever the
 * property name has an underscore. Reading the name left to right gives the argument order, so
 * yzxy passes y, z, x, y. No getter writes any state, and because the struct is readonly the
 * source value is left as it was and every call yields a fresh value. The getters need no call
 * order and share nothing but the components they read. Each property carries the same three
 * attributes: one hides it from debugger views, one keeps it out of System.Text.Json output, and
 * one asks the JIT to inline it.
 */
using System.Diagnostics;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core;

/// <summary>
/// A vector of four 8-bit components.
/// </summary>
public readonly partial struct byte4 :
    IVector<byte>,
    INumericVector

{
    /// <summary>
    /// Hiding each swizzle from the debugger keeps variable windows down to the stored data.
    /// Without this attribute, every one of the dozens of computed getters here would be listed,
    /// and could be evaluated, beside the components whenever a byte4 is inspected.
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 y__x
    {
        // The inlining hint lets the JIT put the constructor call directly at the use site, so
        // v.y__x costs about as much as writing new byte4(...) by hand. The JIT may still decline,
        // since this is a request rather than a guarantee.
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( y, 0, 0, x );
    }

    /// <summary>
    /// With x = 10 and z = 30, this gives byte4(30, 0, 0, 10). The two underscores become zeros in
    /// the middle slots, and y and w are not read at all.
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 z__x
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( z, 0, 0, x );
    }

    /// <summary>
    /// JsonIgnore on every swizzle keeps System.Text.Json from writing each one as its own entry
    /// when a byte4 is serialized. Removing it would add one entry per getter to the output.
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 w__x
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( w, 0, 0, x );
    }

    /// <summary>
    /// Three underscores mean three zero arguments, so only x survives, in the last slot. For x =
    /// 255 the result is byte4(0, 0, 0, 255). The zeros are constants rather than copies of a
    /// component, so they stay 0 whatever the source holds.
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 ___x
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( 0, 0, 0, x );
    }

    /// <summary>
    /// A component may repeat: x is read three times and fills the first three slots. The bytes are
    /// only copied and never combined, so no overflow or rounding can occur. For example, x = 200
    /// and y = 7 give byte4(200, 200, 200, 7).
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 xxxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( x, x, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 yxxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( y, x, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 zxxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( z, x, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 wxxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( w, x, x, y );
    }

    /// <summary>
    /// A leading underscore puts 0 in the first slot, and the rest follows the name. So x = 4 and y
    /// = 9 produce byte4(0, 4, 4, 9). The same zero rule holds at any position in the name.
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 _xxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( 0, x, x, y );
    }

    /// <summary>
    /// Reading the property leaves the receiver unchanged and returns a separate value, byte4(x, y,
    /// x, y). A chain such as v.xyxy.yxxy therefore works on copies, and v keeps its components.
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 xyxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( x, y, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 yyxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( y, y, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 zyxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( z, y, x, y );
    }

    /// <summary>
    /// Any source component can appear, including w. With (x, y, z, w) = (1, 2, 3, 4), this getter
    /// gives byte4(4, 2, 1, 2).
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 wyxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( w, y, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 _yxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( 0, y, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 xzxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( x, z, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 yzxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( y, z, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 zzxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( z, z, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 wzxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( w, z, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 _zxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( 0, z, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 xwxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( x, w, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 ywxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( y, w, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 zwxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( z, w, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 wwxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( w, w, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 _wxy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( 0, w, x, y );
    }

    /// <summary>
    /// An underscore in the second position zeros only that slot, so x = 6 and y = 8 yield byte4(6,
    /// 0, 6, 8). Later getters such as x_yy and x_zy place their zero the same way.
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 x_xy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( x, 0, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 y_xy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( y, 0, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 z_xy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( z, 0, x, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 w_xy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( w, 0, x, y );
    }

    /// <summary>
    /// Two leading zeros are followed by x and y. For x = 1 and y = 2 the result is byte4(0, 0, 1,
    /// 2), which moves the pair into the last two slots.
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 __xy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( 0, 0, x, y );
    }

    /// <summary>
    /// In this run, from xxyy through __yy, the last two arguments are always y and y, and only the
    /// first two slots vary. For example, x = 3 and y = 5 give byte4(3, 3, 5, 5).
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 xxyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( x, x, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 yxyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( y, x, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 zxyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( z, x, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 wxyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( w, x, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 _xyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( 0, x, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 xyyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( x, y, y, y );
    }

    /// <summary>
    /// y is copied into all four slots. With y = 42 the result is byte4(42, 42, 42, 42), whatever
    /// x, z and w hold.
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 yyyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( y, y, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 zyyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( z, y, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 wyyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( w, y, y, y );
    }

    /// <summary>
    /// This matches yyyy except that the first slot is a constant 0, so y = 42 gives byte4(0, 42,
    /// 42, 42).
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 _yyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( 0, y, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 xzyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( x, z, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 yzyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( y, z, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 zzyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( z, z, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 wzyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( w, z, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 _zyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( 0, z, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 xwyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( x, w, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 ywyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( y, w, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 zwyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( z, w, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 wwyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( w, w, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 _wyy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( 0, w, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 x_yy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( x, 0, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 y_yy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( y, 0, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 z_yy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( z, 0, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 w_yy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( w, 0, y, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 __yy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( 0, 0, y, y );
    }

    /// <summary>
    /// In this run the last two arguments are z and then y, so z lands before y. With x = 1, y = 2
    /// and z = 3, this gives byte4(1, 1, 3, 2).
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 xxzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( x, x, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 yxzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( y, x, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 zxzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( z, x, z, y );
    }

    /// <summary>
    /// With (x, y, z, w) = (1, 2, 3, 4), this returns byte4(4, 1, 3, 2), an ordering that uses each
    /// of the four components exactly once.
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 wxzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( w, x, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 _xzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( 0, x, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 xyzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( x, y, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 yyzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( y, y, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 zyzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( z, y, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 wyzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( w, y, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 _yzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( 0, y, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 xzzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( x, z, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 yzzy
    {
        // y sits at both ends and z fills both middle slots, so y = 9 and z = 5 give byte4(9, 5,
        // 5, 9).
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( y, z, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 zzzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( z, z, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 wzzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( w, z, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 _zzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( 0, z, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 xwzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( x, w, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 ywzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( y, w, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 zwzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( z, w, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 wwzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( w, w, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 _wzy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( 0, w, z, y );
    }

    /// <summary>
    /// The second slot is a zero and x, z and y fill the others. With x = 1, y = 2 and z = 3, this
    /// yields byte4(1, 0, 3, 2).
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 x_zy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( x, 0, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 y_zy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( y, 0, z, y );
    }

    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 z_zy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( z, 0, z, y );
    }

    /// <summary>
    /// With w = 4, y = 2 and z = 3, this gives byte4(4, 0, 3, 2). A new swizzle needs the same
    /// three attributes and a getter whose argument order matches its name, so that the name keeps
    /// describing which component fills each slot.
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [JsonIgnore]
    public byte4 w_zy
    {
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        get => new byte4( w, 0, z, y );
    }
}
