using Elements.Core;
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.Contracts;

namespace Elements.Core
{
	/// <summary>
	/// Represents a type in the 4 dimensions space.
	/// </summary>
	public readonly partial struct ushort4 : IVector<ushort>, IVector, IEquatable<Elements.Core.ushort4>, IFormattable, INumericVector
	{
		#region Swizzlers
		/// <summary>
		/// Gets the _yx coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 _yx
		{
			// The getter is one constructor call, which is why it is marked for inlining. The JIT
			// treats the attribute as a request, not a guarantee.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// Every view here follows one rule. The letters name the source part for the
				// result's first, second and third slots, read left to right. An underscore is a
				// literal zero. With x=1, y=2, z=3, w=4 this gives (0, 2, 1).
				return new Elements.Core.ushort3((ushort)0, this.y, this.x); 
			}
		}
		
		/// <summary>
		/// Gets the xzx coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 xzx
		{
			// This struct is readonly, so the getter cannot change the vector, and calling it
			// through a readonly field needs no defensive copy.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// A part may repeat. Here x is read once per use and copied into both the first
				// and third slots. With x=1 and z=3 this gives (1, 3, 1).
				return new Elements.Core.ushort3(this.x, this.z, this.x); 
			}
		}
		
		/// <summary>
		/// Gets the yzx coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 yzx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// No arithmetic happens, so no part can overflow or wrap; any value from 0 to
				// 65535 passes through unchanged. With y=2, z=3 and x=1 this gives (2, 3, 1).
				return new Elements.Core.ushort3(this.y, this.z, this.x); 
			}
		}
		
		/// <summary>
		/// Gets the zzx coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 zzx
		{
			// The debugger and System.Text.Json attributes above keep this derived view out of the
			// variable window and out of written JSON. It holds nothing beyond x, y, z and w.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// With z=3 and x=1 this gives (3, 3, 1).
				return new Elements.Core.ushort3(this.z, this.z, this.x); 
			}
		}
		
		/// <summary>
		/// Gets the wzx coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 wzx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// The parts are passed as ushort values, so later changes to the returned vector
				// never reach this one. With w=4, z=3 and x=1 this gives (4, 3, 1).
				return new Elements.Core.ushort3(this.w, this.z, this.x); 
			}
		}
		
		/// <summary>
		/// Gets the _zx coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 _zx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// The zero fills the first slot and is not taken from w. With z=3 and x=1 this
				// gives (0, 3, 1).
				return new Elements.Core.ushort3((ushort)0, this.z, this.x); 
			}
		}
		
		/// <summary>
		/// Gets the xwx coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 xwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// With x=1 and w=4 this gives (1, 4, 1). Here w sits in the middle slot, so the
				// fourth part still reaches the result.
				return new Elements.Core.ushort3(this.x, this.w, this.x); 
			}
		}
		
		/// <summary>
		/// Gets the ywx coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 ywx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// With y=2, w=4 and x=1 this gives (2, 4, 1).
				return new Elements.Core.ushort3(this.y, this.w, this.x); 
			}
		}
		
		/// <summary>
		/// Gets the zwx coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 zwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// With z=3, w=4 and x=1 this gives (3, 4, 1).
				return new Elements.Core.ushort3(this.z, this.w, this.x); 
			}
		}
		
		/// <summary>
		/// Gets the wwx coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 wwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// With w=4 and x=1 this gives (4, 4, 1).
				return new Elements.Core.ushort3(this.w, this.w, this.x); 
			}
		}
		
		/// <summary>
		/// Gets the _wx coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 _wx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// The cast keeps the zero argument the same ushort type as the other parts rather
				// than an int literal. With w=4 and x=1 this gives (0, 4, 1).
				return new Elements.Core.ushort3((ushort)0, this.w, this.x); 
			}
		}
		
		/// <summary>
		/// Gets the x_x coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 x_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// The middle underscore is a zero written into that slot, not a gap that shifts
				// later parts left, so the result still has three slots. For example, x=6 gives
				// (6, 0, 6).
				return new Elements.Core.ushort3(this.x, (ushort)0, this.x); 
			}
		}
		
		/// <summary>
		/// Gets the y_x coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 y_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// Only the middle slot is zero. With y=2 and x=1 this gives (2, 0, 1).
				return new Elements.Core.ushort3(this.y, (ushort)0, this.x); 
			}
		}
		
		/// <summary>
		/// Gets the z_x coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 z_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// Only the middle slot is zero. With z=3 and x=1 this gives (3, 0, 1).
				return new Elements.Core.ushort3(this.z, (ushort)0, this.x); 
			}
		}
		
		/// <summary>
		/// Gets the w_x coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 w_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// Only the middle slot is zero. With w=4 and x=1 this gives (4, 0, 1).
				return new Elements.Core.ushort3(this.w, (ushort)0, this.x); 
			}
		}
		
		/// <summary>
		/// Gets the __x coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 __x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// Both leading slots are zero whatever the vector holds, so only x survives, moved
				// to the last slot. For example, x=7 gives (0, 0, 7).
				return new Elements.Core.ushort3((ushort)0, (ushort)0, this.x); 
			}
		}
		
		/// <summary>
		/// Gets the xxy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 xxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.x, this.x, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the yxy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 yxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.y, this.x, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the zxy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 zxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// This rotates the first three parts one step right. For example, (1, 2, 3) gives
				// (3, 1, 2).
				return new Elements.Core.ushort3(this.z, this.x, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the wxy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 wxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// With w=4, x=1 and y=2 this gives (4, 1, 2).
				return new Elements.Core.ushort3(this.w, this.x, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the _xy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 _xy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// The zero fills the first slot, so x and y move one slot right. With x=1 and y=2
				// this gives (0, 1, 2).
				return new Elements.Core.ushort3((ushort)0, this.x, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the xyy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 xyy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.x, this.y, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the yyy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 yyy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// All three slots hold y. For example, y=2 gives (2, 2, 2).
				return new Elements.Core.ushort3(this.y, this.y, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the zyy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 zyy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.z, this.y, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the wyy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 wyy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.w, this.y, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the _yy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 _yy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// The zero fills the first slot and y fills both others. With y=2 this gives (0,
				// 2, 2).
				return new Elements.Core.ushort3((ushort)0, this.y, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the xzy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 xzy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// This swaps the last two of the first three parts. For example, (1, 2, 3) gives
				// (1, 3, 2).
				return new Elements.Core.ushort3(this.x, this.z, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the yzy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 yzy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.y, this.z, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the zzy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 zzy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.z, this.z, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the wzy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 wzy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.w, this.z, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the _zy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 _zy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// The zero fills the first slot. With z=3 and y=2 this gives (0, 3, 2).
				return new Elements.Core.ushort3((ushort)0, this.z, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the xwy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 xwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.x, this.w, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the ywy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 ywy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.y, this.w, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the zwy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 zwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.z, this.w, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the wwy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 wwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.w, this.w, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the _wy coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 _wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// The zero fills the first slot. With w=4 and y=2 this gives (0, 4, 2).
				return new Elements.Core.ushort3((ushort)0, this.w, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the x_y coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 x_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// Only the middle slot is zero. With x=1 and y=2 this gives (1, 0, 2).
				return new Elements.Core.ushort3(this.x, (ushort)0, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the y_y coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 y_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// Only the middle slot is zero and y fills both ends. With y=2 this gives (2, 0,
				// 2).
				return new Elements.Core.ushort3(this.y, (ushort)0, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the z_y coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 z_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.z, (ushort)0, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the w_y coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 w_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.w, (ushort)0, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the __y coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 __y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// Both leading slots are always zero and y lands in the third slot. For example,
				// y=9 gives (0, 0, 9) even when x, z and w are non-zero.
				return new Elements.Core.ushort3((ushort)0, (ushort)0, this.y); 
			}
		}
		
		/// <summary>
		/// Gets the xxz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 xxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.x, this.x, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the yxz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 yxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// This swaps the first two parts and keeps z last. For example, (1, 2, 3) gives
				// (2, 1, 3).
				return new Elements.Core.ushort3(this.y, this.x, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the zxz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 zxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.z, this.x, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the wxz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 wxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.w, this.x, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the _xz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 _xz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// The zero fills the first slot. With x=1 and z=3 this gives (0, 1, 3).
				return new Elements.Core.ushort3((ushort)0, this.x, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the xyz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 xyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// This keeps the first three parts in their own order and drops w. For example,
				// (1, 2, 3, 4) gives (1, 2, 3).
				return new Elements.Core.ushort3(this.x, this.y, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the yyz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 yyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.y, this.y, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the zyz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 zyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.z, this.y, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the wyz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 wyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.w, this.y, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the _yz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 _yz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// The zero fills the first slot. With y=2 and z=3 this gives (0, 2, 3).
				return new Elements.Core.ushort3((ushort)0, this.y, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the xzz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 xzz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.x, this.z, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the yzz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 yzz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.y, this.z, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the zzz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 zzz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// All three slots hold z. For example, z=3 gives (3, 3, 3).
				return new Elements.Core.ushort3(this.z, this.z, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the wzz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 wzz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.w, this.z, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the _zz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 _zz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// The zero fills the first slot and z fills both others. With z=3 this gives (0,
				// 3, 3).
				return new Elements.Core.ushort3((ushort)0, this.z, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the xwz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 xwz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.x, this.w, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the ywz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 ywz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.y, this.w, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the zwz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 zwz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.z, this.w, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the wwz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 wwz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.w, this.w, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the _wz coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 _wz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// The zero fills the first slot. With w=4 and z=3 this gives (0, 4, 3).
				return new Elements.Core.ushort3((ushort)0, this.w, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the x_z coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 x_z
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// Only the middle slot is zero. With x=1 and z=3 this gives (1, 0, 3).
				return new Elements.Core.ushort3(this.x, (ushort)0, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the y_z coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 y_z
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.y, (ushort)0, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the z_z coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 z_z
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// Only the middle slot is zero and z fills both ends. With z=3 this gives (3, 0,
				// 3).
				return new Elements.Core.ushort3(this.z, (ushort)0, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the w_z coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 w_z
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// Only the middle slot is zero. With w=4 and z=3 this gives (4, 0, 3).
				return new Elements.Core.ushort3(this.w, (ushort)0, this.z); 
			}
		}

		/// <summary>
		/// Gets the __z coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 __z
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// Both leading slots are always zero and z lands in the third slot. For example,
				// z=5 gives (0, 0, 5).
				return new Elements.Core.ushort3((ushort)0, (ushort)0, this.z); 
			}
		}
		
		/// <summary>
		/// Gets the xxw coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 xxw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.x, this.x, this.w); 
			}
		}
		
		/// <summary>
		/// Gets the yxw coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 yxw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// With y=2, x=1 and w=4 this gives (2, 1, 4).
				return new Elements.Core.ushort3(this.y, this.x, this.w); 
			}
		}
		
		/// <summary>
		/// Gets the zxw coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 zxw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.z, this.x, this.w); 
			}
		}
		
		/// <summary>
		/// Gets the wxw coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 wxw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// Here w fills both ends. With w=4 and x=1 this gives (4, 1, 4).
				return new Elements.Core.ushort3(this.w, this.x, this.w); 
			}
		}
		
		/// <summary>
		/// Gets the _xw coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 _xw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// The zero fills the first slot. With x=1 and w=4 this gives (0, 1, 4).
				return new Elements.Core.ushort3((ushort)0, this.x, this.w); 
			}
		}
		
		/// <summary>
		/// Gets the xyw coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 xyw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// This skips z and keeps the other three parts in their own order. For example,
				// (1, 2, 3, 4) gives (1, 2, 4).
				return new Elements.Core.ushort3(this.x, this.y, this.w); 
			}
		}
		
		/// <summary>
		/// Gets the yyw coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 yyw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.y, this.y, this.w); 
			}
		}
		
		/// <summary>
		/// Gets the zyw coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 zyw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.z, this.y, this.w); 
			}
		}
		
		/// <summary>
		/// Gets the wyw coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 wyw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				return new Elements.Core.ushort3(this.w, this.y, this.w); 
			}
		}
		
		/// <summary>
		/// Gets the _yw coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 _yw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// The zero fills the first slot. With y=2 and w=4 this gives (0, 2, 4).
				return new Elements.Core.ushort3((ushort)0, this.y, this.w); 
			}
		}
		
		/// <summary>
		/// Gets the xzw coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 xzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// This skips y and keeps the other three parts in their own order. For example,
				// (1, 2, 3, 4) gives (1, 3, 4).
				return new Elements.Core.ushort3(this.x, this.z, this.w); 
			}
		}
		
		/// <summary>
		/// Gets the yzw coordinate of this vector.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public Elements.Core.ushort3 yzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get 
			{
				// This keeps the last three parts in their own order and drops x. For example, (1,
				// 2, 3, 4) gives (2, 3, 4).
				return new Elements.Core.ushort3(this.y, this.z, this.w); 
			}
		}

		#endregion Swizzlers
	}
}
