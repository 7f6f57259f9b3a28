/*
 * Adds read-only swizzle properties to the partial ulong4 struct. Each getter builds a new ulong4
 * by passing a fixed arrangement of the current x, y, z and w values to the four-argument
 * constructor, using a literal 0 wherever the property name has an underscore. Every property in
 * this file has y or z as its last constructor argument. Within a run, the first letter cycles x,
 * y, z, w, _ while the other three stay fixed; then the next letter to the right advances, which
 * is how to locate a given name. The getters share no state beyond the struct's own fields, read
 * them without changing anything, and need no call order.
 */
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;

namespace Elements.Core;


public readonly partial struct ulong4 : IVector<ulong>, IEquatable<ulong4>
{

    /// <summary>
    /// Each swizzle carries this attribute pair, so copy both when adding a new one.
    /// DebuggerBrowsable(Never) keeps these many computed properties out of debugger variable and
    /// watch windows. JsonIgnore keeps System.Text.Json from treating each one as a public property
    /// to write. Without it, each swizzle's value is itself a ulong4, so serialized output would
    /// nest a ulong4 inside a ulong4.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 _xzy
    {
        // AggressiveInlining asks the JIT to inline this getter, so a call site can compile down
        // to the constructor call alone. It is a hint, not a guarantee. It is also why these
        // accessors stay one-liners with no branching.
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // The leading underscore in the name becomes the literal 0 in the first argument slot,
            // and the remaining letters map to fields in order. For x=1, y=2, z=3, w=4 the
            // constructor receives 0, 1, 3, 2.
            return new ulong4(0, x, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 xyzy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Starts the run whose last three letters are y, z, y. The y field is read twice, and
            // repeated letters are allowed in any slot. With x=1, y=2, z=3, w=4 this passes 1, 2,
            // 3, 2.
            return new ulong4(x, y, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 yyzy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // The same run with y in front, so y fills three of the four slots. For y=7, z=9 the
            // arguments are 7, 7, 9, 7.
            return new ulong4(y, y, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 zyzy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Alternates z and y, so the first and third arguments match and the second and fourth
            // match. With the example values this passes 3, 2, 3, 2.
            return new ulong4(z, y, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 wyzy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // The w field appears only in the first slot here. Swizzles may mix w freely with the
            // other fields.
            return new ulong4(w, y, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 _yzy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Closes the y-z-y run with a zeroed first slot. The underscore is always the last
            // step of the first-letter cycle. For y=2, z=3 the constructor gets 0, 2, 3, 2.
            return new ulong4(0, y, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 xzzy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // The second letter advances from y to z here. The next five properties all pass z
            // twice, once in slot two and once in slot three.
            return new ulong4(x, z, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 yzzy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(y, z, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 zzzy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // z fills the first three slots and y only the last, so for y=2, z=3 the arguments are
            // 3, 3, 3, 2.
            return new ulong4(z, z, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 wzzy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(w, z, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 _zzy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // A zero in front, then z, z, y, so x and w are not read at all.
            return new ulong4(0, z, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 xwzy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Each field appears exactly once, making this a full rearrangement rather than a
            // duplication. It keeps x first and reverses the other three. With x=1, y=2, z=3, w=4
            // it passes 1, 4, 3, 2.
            return new ulong4(x, w, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 ywzy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // y appears in both the first and the last slot. With the example values this passes
            // 2, 4, 3, 2.
            return new ulong4(y, w, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 zwzy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(z, w, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 wwzy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // w fills the first two slots. For w=4, z=3, y=2 the arguments are 4, 4, 3, 2.
            return new ulong4(w, w, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 _wzy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Zero, then w, z, y in that order. This is the full reversal of the last three fields
            // with the x slot cleared.
            return new ulong4(0, w, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 x_zy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Here the underscore sits in the second letter position, so the literal 0 moves to
            // the second argument. For x=1, y=2, z=3 this passes 1, 0, 3, 2.
            return new ulong4(x, 0, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 y_zy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(y, 0, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 z_zy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // z is read twice, in the first and third slots, around the zero in the second. With
            // z=3, y=2 the arguments are 3, 0, 3, 2.
            return new ulong4(z, 0, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 w_zy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(w, 0, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 __zy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Two underscores produce two leading zeros, so only z and y from the source reach the
            // result. For z=3, y=2 it is 0, 0, 3, 2.
            return new ulong4(0, 0, z, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 xxwy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Starts the runs whose third letter is w, again with y last. The first letter cycles
            // x, y, z, w, _ as before, and the second letter advances after each cycle.
            return new ulong4(x, x, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 yxwy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(y, x, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 zxwy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(z, x, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 wxwy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // w fills the first and third slots, with x and y between and after. With the example
            // values this passes 4, 1, 4, 2.
            return new ulong4(w, x, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 _xwy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Zero in front, then x, w, y, so z is never read in this getter.
            return new ulong4(0, x, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 xywy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(x, y, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 yywy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // y fills three slots and w only the third. For y=2, w=4 this passes 2, 2, 4, 2.
            return new ulong4(y, y, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 zywy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(z, y, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 wywy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // w and y alternate, so the pair w, y appears twice: 4, 2, 4, 2 for the example
            // values.
            return new ulong4(w, y, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 _ywy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(0, y, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 xzwy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Another full rearrangement, reading each of the four fields once. With x=1, y=2,
            // z=3, w=4 it passes 1, 3, 4, 2.
            return new ulong4(x, z, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 yzwy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(y, z, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 zzwy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(z, z, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 wzwy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Mirrors zwwy's pattern of one field framing others. Here w occupies slots one and
            // three around z, giving 4, 3, 4, 2.
            return new ulong4(w, z, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 _zwy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // The zeroed-first-slot member of the z-w-y run. It reads z, w and y, so x does not
            // affect the result.
            return new ulong4(0, z, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 xwwy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // w is read for both middle slots. For x=1, w=4, y=2 the arguments are 1, 4, 4, 2.
            return new ulong4(x, w, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 ywwy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // The y field appears at both ends with w twice in the middle, a symmetric pattern: 2,
            // 4, 4, 2 for the example values.
            return new ulong4(y, w, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 zwwy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(z, w, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 wwwy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // w fills the first three slots and y the last. For w=4, y=2 this passes 4, 4, 4, 2.
            return new ulong4(w, w, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 _wwy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(0, w, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 x_wy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // The zero is in the second slot again, now with w third. For x=1, w=4, y=2 this
            // passes 1, 0, 4, 2.
            return new ulong4(x, 0, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 y_wy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(y, 0, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 z_wy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(z, 0, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 w_wy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // w is read twice, around the zero. With w=4 and y=2 the constructor receives 4, 0, 4,
            // 2.
            return new ulong4(w, 0, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 __wy
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Two zeros, then w and y. Only those two fields from the source reach the result.
            return new ulong4(0, 0, w, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 xx_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Starts the runs with an underscore in the third letter, so the third argument is the
            // literal 0. This run passes x twice in front: 1, 1, 0, 2 for x=1, y=2.
            return new ulong4(x, x, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 yx_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(y, x, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 zx_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(z, x, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 wx_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // The w field leads here, then x, the zero and y, giving 4, 1, 0, 2 with the example
            // values.
            return new ulong4(w, x, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 _x_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Zeros in the first and third slots, with x and y between them. For x=1, y=2 this
            // passes 0, 1, 0, 2.
            return new ulong4(0, x, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 xy_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(x, y, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 yy_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // y is read for three of the slots, with 0 only in the third: 2, 2, 0, 2 when y=2.
            return new ulong4(y, y, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 zy_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(z, y, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 wy_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(w, y, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 _y_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Zeros alternate with y, so the result depends on y alone. For y=2 the constructor
            // gets 0, 2, 0, 2, and for y=0 every argument is 0.
            return new ulong4(0, y, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 xz_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // The second letter has advanced to z within the third-slot-zero runs. For x=1, z=3,
            // y=2 this passes 1, 3, 0, 2.
            return new ulong4(x, z, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 yz_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(y, z, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 zz_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // z fills the first two slots, then 0 and y. For z=3, y=2 the arguments are 3, 3, 0,
            // 2.
            return new ulong4(z, z, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 wz_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(w, z, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 _z_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Two zeros, in the first and third slots, around z and y.
            return new ulong4(0, z, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 xw_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // The second letter has advanced to w, so w is read second and the third slot stays 0.
            // With the example values this passes 1, 4, 0, 2.
            return new ulong4(x, w, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 yw_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(y, w, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 zw_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(z, w, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 ww_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // w is read twice in front, giving 4, 4, 0, 2 for w=4, y=2.
            return new ulong4(w, w, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 _w_y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Zero, w, zero, y, so only w and y are read.
            return new ulong4(0, w, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 x__y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Both middle slots are zero, leaving only the first field and y. For x=1, y=2 this
            // passes 1, 0, 0, 2.
            return new ulong4(x, 0, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 y__y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Only y is read, into both end slots. For y=5 the constructor receives 5, 0, 0, 5.
            return new ulong4(y, 0, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 z__y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(z, 0, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 w__y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // w in the first slot, y in the last, zeros between: 4, 0, 0, 2 with the example
            // values.
            return new ulong4(w, 0, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 ___y
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Only y reaches the result, in the last slot. Every other argument is the literal 0,
            // so for y=2 it is 0, 0, 0, 2.
            return new ulong4(0, 0, 0, y);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 xxxz
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // From here the last constructor argument is z instead of y, and the runs restart with
            // x in slots two and three. Here x fills three slots: 1, 1, 1, 3 for x=1, z=3.
            return new ulong4(x, x, x, z);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 yxxz
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(y, x, x, z);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 zxxz
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // z appears at both ends with x doubled inside, so for x=1, z=3 the arguments are 3,
            // 1, 1, 3.
            return new ulong4(z, x, x, z);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 wxxz
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            return new ulong4(w, x, x, z);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 _xxz
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // Zero first, then x twice and z, so y and w are not read.
            return new ulong4(0, x, x, z);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public ulong4 xyxz
    {
        [ MethodImpl( MethodImplOptions.AggressiveInlining )]
        get
        {
            // x is read into the first and third slots, with y between and z last. With x=1, y=2,
            // z=3 this passes 1, 2, 1, 3.
            return new ulong4(x, y, x, z);
        }
    }

}
