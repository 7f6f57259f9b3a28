/*
 * Adds read-only swizzle properties to the readonly bool4. Each one builds a new bool3 from three
 * of the vector's components x, y, z and w, or false, in the order its name spells out. An
 * underscore in a name stands for a slot filled with default, which for bool is false, so x_y
 * yields (x, false, y). Every getter only reads the current fields and constructs a fresh bool3.
 * None writes to the bool4 or shares state, so the properties can be read in any order. They are
 * laid out with the third letter changing slowest, then the second, then the first cycling x, y,
 * z, w, _, covering every combination ending in y, z or w plus the five ending in _ with x in the
 * middle.
 */
using Elements.Core;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Elements.Core
{
    /// <summary>
    /// A four-dimensional vector of booleans.
    /// </summary>
    public readonly partial struct bool4 : IVector<bool>
    {
        /// <summary>
        /// Repeats x in the first two slots, showing that a component may be picked more than once.
        /// With x = true and y = false the result is (true, true, false), and the bool4 itself
        /// keeps its values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 xxy
        {
            // The getter body is a single constructor call, so the inlining hint lets a read
            // compile down to that construction instead of a call to the getter. The JIT treats
            // the hint as a request and may still decline it.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(x, x, y);
            }
        }

        /// <summary>
        /// Without JsonIgnore, System.Text.Json would write every public property with a getter, so
        /// each swizzle would add another derived copy of the same components to the output. The
        /// attribute keeps all of them out, and DebuggerBrowsable.Never likewise keeps these many
        /// derived values out of debugger variable views.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 yxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Swaps the roles of x and y compared with xxy. With x = true and y = false the
                // result is (false, true, false), so y goes in both the first and third slots.
                return new bool3(y, x, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 zxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // With x = false, y = true and z = true the result is (true, false, true): z
                // first, then x, then y, exactly as the name reads.
                return new bool3(z, x, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 wxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(w, x, y);
            }
        }

        /// <summary>
        /// The leading underscore fills the first slot with false regardless of the vector's
        /// values, shifting x and y one slot right. With x = true and y = true the result is
        /// (false, true, true).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 _xy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(default, x, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 xyy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(x, y, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 yyy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Broadcasts y into all three slots, so x, z and w have no effect. y = true gives
                // (true, true, true), and y = false gives all false.
                return new bool3(y, y, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 zyy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(z, y, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 wyy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(w, y, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 _yy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Only y affects this result, since the first slot is always false. y = true
                // yields (false, true, true).
                return new bool3(default, y, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 xzy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(x, z, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 yzy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(y, z, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 zzy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(z, z, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 wzy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(w, z, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 _zy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // With z = true and y = false this yields (false, true, false): the default slot,
                // then z, then y.
                return new bool3(default, z, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 xwy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(x, w, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 ywy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(y, w, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 zwy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(z, w, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 wwy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(w, w, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 _wy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(default, w, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 x_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The underscore in the middle puts false between x and y. x = true and y = true
                // give (true, false, true), so the middle slot stays false even when every
                // component is true.
                return new bool3(x, default, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 y_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(y, default, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 z_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(z, default, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 w_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(w, default, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 __y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Two defaults leave y as the only input. y = true gives (false, false, true), and
                // y = false gives a bool3 with every slot false.
                return new bool3(default, default, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 xxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Starts the block ending in z, following the same first-letter cycle as the y
                // block. With x = true and z = false the result is (true, true, false).
                return new bool3(x, x, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 yxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(y, x, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 zxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(z, x, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 wxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(w, x, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 _xz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(default, x, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 xyz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Keeps the first three components in their stored order and drops w. The vector
                // (true, false, true, false) yields (true, false, true).
                return new bool3(x, y, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 yyz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(y, y, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 zyz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(z, y, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 wyz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(w, y, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 _yz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // With y = true and z = true the result is (false, true, true). Only the first
                // slot is forced to false.
                return new bool3(default, y, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 xzz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(x, z, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 yzz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(y, z, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 zzz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Broadcasts z into every slot, ignoring x, y and w. z = false yields all false,
                // even when the other three components are true.
                return new bool3(z, z, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 wzz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(w, z, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 _zz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(default, z, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 xwz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Reaches past z to take w second. With x = true, w = false and z = true the
                // result is (true, false, true).
                return new bool3(x, w, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 ywz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(y, w, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 zwz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(z, w, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 wwz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(w, w, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 _wz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(default, w, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 x_z
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // With x = false and z = true this yields (false, false, true). The middle slot is
                // false because of the underscore, not because of any component.
                return new bool3(x, default, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 y_z
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(y, default, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 z_z
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(z, default, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 w_z
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(w, default, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 __z
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Only z feeds the result, and it lands in the last slot. z = true gives (false,
                // false, true).
                return new bool3(default, default, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 xxw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Starts the block ending in w. With x = false and w = true the result is (false,
                // false, true).
                return new bool3(x, x, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 yxw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(y, x, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 zxw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(z, x, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 wxw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(w, x, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 _xw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(default, x, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 xyw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Skips z, joining the first two components with the fourth. The vector (true,
                // true, false, false) yields (true, true, false).
                return new bool3(x, y, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 yyw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(y, y, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 zyw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(z, y, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 wyw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(w, y, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 _yw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(default, y, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 xzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(x, z, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 yzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Takes the last three components in stored order and drops x. The vector (true,
                // false, true, true) yields (false, true, true).
                return new bool3(y, z, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 zzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(z, z, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 wzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(w, z, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 _zw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(default, z, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 xww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // With x = true and w = false the result is (true, false, false), so w fills both
                // trailing slots.
                return new bool3(x, w, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 yww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(y, w, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 zww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(z, w, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 www
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Broadcasts w into every slot, so x, y and z are ignored. w = true gives (true,
                // true, true).
                return new bool3(w, w, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 _ww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(default, w, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 x_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // With x = true and w = true this yields (true, false, true). The middle slot is
                // always false.
                return new bool3(x, default, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 y_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(y, default, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 z_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(z, default, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 w_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(w, default, w);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 __w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Only w affects the result. w = true gives (false, false, true), and w = false
                // gives all false.
                return new bool3(default, default, w);
            }
        }

        /// <summary>
        /// Starts the block ending in an underscore, where the third slot is always false. With x =
        /// true the result is (true, true, false), even if w is also true.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 xx_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(x, x, default);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 yx_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // With y = true and x = false the result is (true, false, false). The trailing
                // slot is default, whatever the vector holds.
                return new bool3(y, x, default);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 zx_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new bool3(z, x, default);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 wx_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Takes w first and x second, with false last. w = true and x = true give (true,
                // true, false).
                return new bool3(w, x, default);
            }
        }

        /// <summary>
        /// Ends the _x_ block with a single default component in this group. Both outer slots are
        /// default, so only x reaches the result.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool3 _x_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Places x in the middle and false on both sides. x = true yields (false, true,
                // false), and x = false yields all false.
                return new bool3(default, x, default);
            }
        }
    }
}
