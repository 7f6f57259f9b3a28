/*
 * Extends uint4 with get-only swizzle properties. Each one reads the values of x, y, z and w and
 * passes them, reordered or repeated, to a new uint3 or uint4 in the order its name spells. An
 * underscore in a name puts the literal 0 in that slot, so _xw on a uint4 holding (1,2,3,4) gives
 * (0,1,4). Nothing is written back: the struct is readonly and each getter only builds and returns
 * a separate value, so the getters share no state and can be called in any order. The three-slot
 * getters here end in w or an underscore, and the four-slot ones end in x.
 */
namespace Elements.Core
{
	using System.Diagnostics.CodeAnalysis;
	using System.Text.Json.Serialization;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using Renderite.Shared;

	/// <summary>
	/// A four-dimensional vector.
	/// </summary>
	public readonly partial struct uint4 : IVector<uint>
	{
		/// <summary>
		/// zxw swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 zxw
		{
			// The inlining hint only asks the JIT to put the constructor call at each use site, so
			// reading a swizzle costs about as much as writing new uint3(z,x,w) by hand. Results
			// are the same whether or not the hint is honoured.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// Slots are filled in the order the name spells, so (1,2,3,4) returns (3,1,4) and
				// the y value is not read at all.
				return new uint3(z,x,w);
			}
		}
		/// <summary>
		/// wxw swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 wxw
		{
			// With the debugger and System.Text.Json attributes above it, each of these getters is
			// hidden from debugger views and skipped by System.Text.Json when a uint4 is
			// serialized, so these derived values are not written out.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// w is read for both the first and the last slot, so those two slots always match:
				// (1,2,3,4) gives (4,1,4). Repeating a source value is fine because the getter
				// only reads.
				return new uint3(w,x,w);
			}
		}
		/// <summary>
		/// _xw swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 _xw
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// The literal 0 is a constant int that converts implicitly to uint because it is
				// non-negative, so no cast is needed. (1,2,3,4) gives (0,1,4).
				return new uint3(0,x,w);
			}
		}
		/// <summary>
		/// xyw swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 xyw
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// Leaving out z keeps x and y in their own slots and moves w up to the third:
				// (1,2,3,4) gives (1,2,4).
				return new uint3(x,y,w);
			}
		}
		/// <summary>
		/// yyw swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 yyw
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// No arithmetic happens, so extreme values pass through unchanged. With y equal to
				// uint.MaxValue and w equal to 0, the result is (uint.MaxValue, uint.MaxValue, 0)
				// and nothing can overflow.
				return new uint3(y,y,w);
			}
		}
		/// <summary>
		/// zyw swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 zyw
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (3,2,4). x is not read, and y and w keep their relative order
				// after z.
				return new uint3(z,y,w);
			}
		}
		/// <summary>
		/// wyw swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 wyw
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// Same shape as wxw but with y in the middle: (1,2,3,4) gives (4,2,4).
				return new uint3(w,y,w);
			}
		}
		/// <summary>
		/// _yw swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 _yw
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (0,2,4). From the result alone, a 0 that came from an underscore
				// slot looks the same as one copied from a member that held 0.
				return new uint3(0,y,w);
			}
		}
		/// <summary>
		/// xzw swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 xzw
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// y is left out and the other three keep their relative order: (1,2,3,4) gives
				// (1,3,4).
				return new uint3(x,z,w);
			}
		}
		/// <summary>
		/// yzw swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 yzw
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// Takes the last three values in their original order, so (1,2,3,4) gives (2,3,4).
				return new uint3(y,z,w);
			}
		}
		/// <summary>
		/// zzw swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 zzw
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// z fills the first two slots: (1,2,3,4) gives (3,3,4).
				return new uint3(z,z,w);
			}
		}
		/// <summary>
		/// wzw swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 wzw
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (4,3,4); w appears at both ends.
				return new uint3(w,z,w);
			}
		}
		/// <summary>
		/// _zw swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 _zw
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// The constant 0 comes first, then z and w: (1,2,3,4) gives (0,3,4).
				return new uint3(0,z,w);
			}
		}
		/// <summary>
		/// xww swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 xww
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// In this run of names ending in ww, the last two slots both copy w: (1,2,3,4)
				// gives (1,4,4).
				return new uint3(x,w,w);
			}
		}
		/// <summary>
		/// yww swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 yww
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (2,4,4).
				return new uint3(y,w,w);
			}
		}
		/// <summary>
		/// zww swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 zww
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (3,4,4).
				return new uint3(z,w,w);
			}
		}
		/// <summary>
		/// www swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 www
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// Every slot copies w, so (1,2,3,4) gives (4,4,4) and the other three members are
				// never read.
				return new uint3(w,w,w);
			}
		}
		/// <summary>
		/// _ww swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 _ww
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (0,4,4); w is the only member read.
				return new uint3(0,w,w);
			}
		}
		/// <summary>
		/// x_w swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 x_w
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// The underscore in the middle puts 0 in the second slot while x and w keep the
				// ends: (1,2,3,4) gives (1,0,4).
				return new uint3(x,0,w);
			}
		}
		/// <summary>
		/// y_w swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 y_w
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (2,0,4).
				return new uint3(y,0,w);
			}
		}
		/// <summary>
		/// z_w swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 z_w
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (3,0,4).
				return new uint3(z,0,w);
			}
		}
		/// <summary>
		/// w_w swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 w_w
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (4,0,4); w is read twice with a zero between.
				return new uint3(w,0,w);
			}
		}
		/// <summary>
		/// __w swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 __w
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// With two zero slots, w is the only value read, so (1,2,3,4) gives (0,0,4). If w
				// is also 0, the result is all zeros.
				return new uint3(0,0,w);
			}
		}
		/// <summary>
		/// xx_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 xx_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// From here the last slot is the constant 0 instead of w, so w has no effect
				// unless it is named earlier. xx_ on (1,2,3,4) gives (1,1,0).
				return new uint3(x,x,0);
			}
		}
		/// <summary>
		/// yx_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 yx_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// Swaps the first two values and zeroes the third: (1,2,3,4) gives (2,1,0).
				return new uint3(y,x,0);
			}
		}
		/// <summary>
		/// zx_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 zx_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (3,1,0).
				return new uint3(z,x,0);
			}
		}
		/// <summary>
		/// wx_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 wx_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// w is still read here even though the name ends in an underscore, because w fills
				// the first slot: (1,2,3,4) gives (4,1,0).
				return new uint3(w,x,0);
			}
		}
		/// <summary>
		/// _x_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 _x_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// Only the middle slot is read from the struct: (1,2,3,4) gives (0,1,0).
				return new uint3(0,x,0);
			}
		}
		/// <summary>
		/// xy_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 xy_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// Keeps x and y in place and replaces the third slot with 0: (1,2,3,4) gives
				// (1,2,0).
				return new uint3(x,y,0);
			}
		}
		/// <summary>
		/// yy_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 yy_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (2,2,0).
				return new uint3(y,y,0);
			}
		}
		/// <summary>
		/// zy_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 zy_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (3,2,0).
				return new uint3(z,y,0);
			}
		}
		/// <summary>
		/// wy_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 wy_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (4,2,0).
				return new uint3(w,y,0);
			}
		}
		/// <summary>
		/// _y_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 _y_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (0,2,0); y lands in the middle between two zeros.
				return new uint3(0,y,0);
			}
		}
		/// <summary>
		/// xz_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 xz_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (1,3,0).
				return new uint3(x,z,0);
			}
		}
		/// <summary>
		/// yz_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 yz_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (2,3,0).
				return new uint3(y,z,0);
			}
		}
		/// <summary>
		/// zz_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 zz_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// z fills both leading slots: (1,2,3,4) gives (3,3,0).
				return new uint3(z,z,0);
			}
		}
		/// <summary>
		/// wz_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 wz_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (4,3,0).
				return new uint3(w,z,0);
			}
		}
		/// <summary>
		/// _z_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 _z_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (0,3,0).
				return new uint3(0,z,0);
			}
		}
		/// <summary>
		/// xw_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 xw_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (1,4,0).
				return new uint3(x,w,0);
			}
		}
		/// <summary>
		/// yw_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 yw_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (2,4,0).
				return new uint3(y,w,0);
			}
		}
		/// <summary>
		/// zw_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 zw_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// Moves the last two values to the front and zeroes the third slot: (1,2,3,4)
				// gives (3,4,0).
				return new uint3(z,w,0);
			}
		}
		/// <summary>
		/// ww_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 ww_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (4,4,0).
				return new uint3(w,w,0);
			}
		}
		/// <summary>
		/// _w_ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 _w_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (0,4,0).
				return new uint3(0,w,0);
			}
		}
		/// <summary>
		/// x__ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 x__
		{
			// From here two underscores leave a single value read, placed in the first slot.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (1,0,0).
				return new uint3(x,0,0);
			}
		}
		/// <summary>
		/// y__ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 y__
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (2,0,0).
				return new uint3(y,0,0);
			}
		}
		/// <summary>
		/// z__ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 z__
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (3,0,0).
				return new uint3(z,0,0);
			}
		}
		/// <summary>
		/// w__ swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint3 w__
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// w is copied into the first slot and the rest are zero: (1,2,3,4) gives (4,0,0).
				return new uint3(w,0,0);
			}
		}
		/// <summary>
		/// xxxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 xxxx
		{
			// The four-slot getters that follow return uint4, the same type they are declared on,
			// so a result can be swizzled again. For example, yxxx applied twice to (1,2,3,4)
			// first gives (2,1,1,1) and then (1,2,2,2), and each step builds its own value.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// Copies x into all four slots: (1,2,3,4) gives (1,1,1,1).
				return new uint4(x,x,x,x);
			}
		}
		/// <summary>
		/// yxxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 yxxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (2,1,1,1).
				return new uint4(y,x,x,x);
			}
		}
		/// <summary>
		/// zxxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 zxxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (3,1,1,1).
				return new uint4(z,x,x,x);
			}
		}
		/// <summary>
		/// wxxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 wxxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (4,1,1,1).
				return new uint4(w,x,x,x);
			}
		}
		/// <summary>
		/// _xxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 _xxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (0,1,1,1).
				return new uint4(0,x,x,x);
			}
		}
		/// <summary>
		/// xyxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 xyxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// Keeps x and y in their own slots and fills the last two with x: (1,2,3,4) gives
				// (1,2,1,1).
				return new uint4(x,y,x,x);
			}
		}
		/// <summary>
		/// yyxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 yyxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (2,2,1,1).
				return new uint4(y,y,x,x);
			}
		}
		/// <summary>
		/// zyxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 zyxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (3,2,1,1).
				return new uint4(z,y,x,x);
			}
		}
		/// <summary>
		/// wyxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 wyxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (4,2,1,1).
				return new uint4(w,y,x,x);
			}
		}
		/// <summary>
		/// _yxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 _yxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (0,2,1,1).
				return new uint4(0,y,x,x);
			}
		}
		/// <summary>
		/// xzxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 xzxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (1,3,1,1).
				return new uint4(x,z,x,x);
			}
		}
		/// <summary>
		/// yzxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 yzxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (2,3,1,1).
				return new uint4(y,z,x,x);
			}
		}
		/// <summary>
		/// zzxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 zzxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (3,3,1,1).
				return new uint4(z,z,x,x);
			}
		}
		/// <summary>
		/// wzxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 wzxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (4,3,1,1).
				return new uint4(w,z,x,x);
			}
		}
		/// <summary>
		/// _zxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 _zxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (0,3,1,1).
				return new uint4(0,z,x,x);
			}
		}
		/// <summary>
		/// xwxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 xwxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (1,4,1,1).
				return new uint4(x,w,x,x);
			}
		}
		/// <summary>
		/// ywxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 ywxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (2,4,1,1).
				return new uint4(y,w,x,x);
			}
		}
		/// <summary>
		/// zwxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 zwxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (3,4,1,1).
				return new uint4(z,w,x,x);
			}
		}
		/// <summary>
		/// wwxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 wwxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (4,4,1,1).
				return new uint4(w,w,x,x);
			}
		}
		/// <summary>
		/// _wxx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 _wxx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (0,4,1,1).
				return new uint4(0,w,x,x);
			}
		}
		/// <summary>
		/// x_xx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 x_xx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// The zero in the second slot comes from the underscore, not from y: (1,2,3,4)
				// gives (1,0,1,1).
				return new uint4(x,0,x,x);
			}
		}
		/// <summary>
		/// y_xx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 y_xx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (2,0,1,1).
				return new uint4(y,0,x,x);
			}
		}
		/// <summary>
		/// z_xx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 z_xx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (3,0,1,1).
				return new uint4(z,0,x,x);
			}
		}
		/// <summary>
		/// w_xx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 w_xx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (4,0,1,1).
				return new uint4(w,0,x,x);
			}
		}
		/// <summary>
		/// __xx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 __xx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// Two zeros lead and x fills the rest, so (1,2,3,4) gives (0,0,1,1).
				return new uint4(0,0,x,x);
			}
		}
		/// <summary>
		/// xxyx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 xxyx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// The names now end in yx, so the third slot copies y and the fourth copies x:
				// (1,2,3,4) gives (1,1,2,1).
				return new uint4(x,x,y,x);
			}
		}
		/// <summary>
		/// yxyx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 yxyx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// The pair y, x is repeated: (1,2,3,4) gives (2,1,2,1).
				return new uint4(y,x,y,x);
			}
		}
		/// <summary>
		/// zxyx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 zxyx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (3,1,2,1).
				return new uint4(z,x,y,x);
			}
		}
		/// <summary>
		/// wxyx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 wxyx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (4,1,2,1).
				return new uint4(w,x,y,x);
			}
		}
		/// <summary>
		/// _xyx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 _xyx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1,2,3,4) gives (0,1,2,1).
				return new uint4(0,x,y,x);
			}
		}
		/// <summary>
		/// xyyx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 xyyx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// Reads x, y, y, x, so the result reads the same from either end: (1,2,3,4) gives
				// (1,2,2,1).
				return new uint4(x,y,y,x);
			}
		}
		/// <summary>
		/// yyyx swizzle property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public uint4 yyyx
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get
			{
				// y fills the first three slots and x the last: (1,2,3,4) gives (2,2,2,1).
				return new uint4(y,y,y,x);
			}
		}
	}
}
