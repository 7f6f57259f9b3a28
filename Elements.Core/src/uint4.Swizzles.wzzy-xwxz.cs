/*
 * Builds reordered copies of a four-component unsigned-integer vector. Each read-only property
 * passes the struct's own x, y, z and w values, or a 0u literal, to the four-argument uint4
 * constructor in the order its name spells, with an underscore standing for the zero. Nothing is
 * shared or mutated, because the struct is readonly: every getter only reads and returns a fresh
 * value, so calls need no particular order. The properties run with the first letter cycling
 * fastest through x, y, z, w and the zero slot, then the second and third letters. Meanwhile the
 * last letter stays y and then switches to z.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Diagnostics;

namespace Elements.Core
{
	public readonly partial struct uint4 : IVector<uint>, IVector, IEquatable<uint4>, IFormattable, INumericVector
	{
		/// <summary>
		/// Hiding the property from debugger views keeps the many swizzle getters from crowding the
		/// variable window. JsonIgnore keeps System.Text.Json from writing each computed
		/// combination as if it were stored data, which would bloat output and duplicate the real
		/// components.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 wzzy
		{
			// The getter is a single constructor call, so asking the JIT to inline it lets a
			// swizzle cost about the same as building the vector by hand.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Arguments go in name order; with x=1, y=2, z=3, w=4 this passes (4, 3, 3, 2),
				// repeating z in the middle two slots.
				return new uint4(w, z, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _zzy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The leading underscore becomes the literal 0u rather than a component, so for
				// x=1, y=2, z=3, w=4 the call receives (0, 3, 3, 2) and the first argument never
				// depends on the source vector.
				return new uint4(0u, z, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xwzy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// A pure permutation: each of the four components is read once, so for x=1, y=2,
				// z=3, w=4 the arguments are (1, 4, 3, 2) and no value is dropped or duplicated.
				return new uint4(x, w, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 ywzy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// y is read twice, for the first and last arguments; both reads come from the same
				// readonly instance, so they always agree: (2, 4, 3, 2) for the sample values.
				return new uint4(y, w, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zwzy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, w, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 wwzy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(w, w, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _wzy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0u, w, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_zy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// An underscore in the second position feeds 0u into the second argument while the
				// rest keep name order, giving (1, 0, 3, 2) for x=1, y=2, z=3, w=4.
				return new uint4(x, 0u, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_zy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0u, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z_zy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0u, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 w_zy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(w, 0u, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __zy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Two zero slots leave only z and y from the source, giving (0, 0, 3, 2) for the
				// sample values; x and w have no effect on the result.
				return new uint4(0u, 0u, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The third letter changes here from z to w, starting a new run of first and
				// second letters over the same last component y; x fills both leading slots,
				// giving (1, 1, 4, 2).
				return new uint4(x, x, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zxwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 wxwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// w is read for the first and third arguments around a single x, giving (4, 1, 4,
				// 2) for the sample values; z is not read.
				return new uint4(w, x, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0u, x, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xywy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// y is passed in the second and fourth arguments with x and w between, giving (1,
				// 2, 4, 2) for x=1, y=2, z=3, w=4.
				return new uint4(x, y, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yywy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zywy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 wywy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The argument list repeats the pair (w, y), giving (4, 2, 4, 2) for the sample
				// values whatever x and z hold.
				return new uint4(w, y, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _ywy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0u, y, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xzwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yzwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zzwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// z is read twice at the front, giving (3, 3, 4, 2) for x=1, y=2, z=3, w=4; x is
				// not used.
				return new uint4(z, z, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 wzwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(w, z, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _zwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0u, z, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xwwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, w, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 ywwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The arguments read the same forwards and backwards, (2, 4, 4, 2) for the sample
				// values, because y bounds the list and w fills the middle.
				return new uint4(y, w, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zwwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, w, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 wwwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// w is passed three times, so only two distinct source values reach the
				// constructor: (4, 4, 4, 2) for the sample values.
				return new uint4(w, w, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _wwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0u, w, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0u, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0u, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z_wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0u, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 w_wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(w, 0u, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Zeros in the first two arguments leave w and y, giving (0, 0, 4, 2) for x=1,
				// y=2, z=3, w=4.
				return new uint4(0u, 0u, w, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xx_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The third letter has moved past z and w to the zero slot, so the third argument
				// becomes 0u: (1, 1, 0, 2) for the sample values.
				return new uint4(x, x, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yx_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zx_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 wx_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(w, x, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _x_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Zeros go to the first and third arguments, interleaved with x and y, giving (0,
				// 1, 0, 2) for x=1, y=2, z=3, w=4.
				return new uint4(0u, x, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xy_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, y, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yy_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zy_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 wy_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(w, y, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _y_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Only y reaches the constructor, twice, alternating with zeros: (0, 2, 0, 2) for
				// the sample values.
				return new uint4(0u, y, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xz_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yz_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zz_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// z is read twice ahead of the zero slot, giving (3, 3, 0, 2) for x=1, y=2, z=3,
				// w=4.
				return new uint4(z, z, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 wz_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(w, z, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _z_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0u, z, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xw_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// z is the only component not read here, giving (1, 4, 0, 2) for the sample
				// values.
				return new uint4(x, w, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yw_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, w, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zw_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, w, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 ww_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(w, w, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _w_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0u, w, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x__y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0u, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y__y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0u, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z__y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0u, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 w__y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(w, 0u, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 ___y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Three literal zeros leave only y, giving (0, 0, 0, 2). This is the last property
				// whose final letter is y.
				return new uint4(0u, 0u, 0u, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The last letter switches to z here and the cycle over the first three letters
				// restarts; x fills three slots, giving (1, 1, 1, 3) for x=1, y=2, z=3, w=4.
				return new uint4(x, x, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zxxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// z is read for both the first and last arguments around two copies of x, giving
				// (3, 1, 1, 3) for the sample values.
				return new uint4(z, x, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 wxxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(w, x, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0u, x, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, y, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zyxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 wyxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Another full permutation: every component is read once, giving (4, 2, 1, 3) for
				// x=1, y=2, z=3, w=4.
				return new uint4(w, y, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0u, y, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xzxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The argument list repeats the pair (x, z), giving (1, 3, 1, 3), so y and w have
				// no effect on the result.
				return new uint4(x, z, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yzxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zzxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, z, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 wzxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(w, z, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _zxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The zero slot leads, followed by z, x, z, giving (0, 3, 1, 3) for the sample
				// values.
				return new uint4(0u, z, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xwxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The final property in this run passes (1, 4, 1, 3) for x=1, y=2, z=3, w=4,
				// reading x twice and leaving y unused.
				return new uint4(x, w, x, z);
			}
		}

	}
}
