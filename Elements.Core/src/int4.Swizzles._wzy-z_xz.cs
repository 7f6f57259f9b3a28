namespace Elements.Core
{
	using System;
	using System.Text.Json.Serialization;
	using System.Runtime.CompilerServices;

	///<summary>
	/// Represents a mathematical vector consisting of 4 int elements (Int32, SInt32).
	///</summary>
	public readonly partial struct int4 : IVector<int>, IVector, System.IEquatable<int4>, System.IFormattable, INumericVector
	{
		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 _wzy
		{
			// AggressiveInlining asks the JIT to inline the getter. A swizzle read can then reduce
			// to four copies into a new value rather than a call.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The name is read left to right: each letter picks the source component for that
				// slot, and an underscore puts a literal zero there. With x=1, y=2, z=3, w=4 this
				// returns (0, 4, 3, 2). Because int4 is a readonly struct, the getter cannot
				// change the source; each read builds a separate value.
				return new int4(0, this.w, this.z, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 x_zy
		{
			// JsonIgnore keeps this computed value out of JSON output. A serialized int4 then does
			// not grow with the number of swizzle accessors.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The zero sits in the second slot, and the source y is moved to the last slot
				// rather than dropped. For (1,2,3,4) the result is (1, 0, 3, 2).
				return new int4(this.x, 0, this.z, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 y_zy
		{
			// DebuggerBrowsable Never hides these accessors from debugger variable views. The
			// stored components then stay visible instead of being buried among hundreds of
			// derived values.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// A component may appear more than once; here y fills both the first and the last
				// slot. For (1,2,3,4) this gives (2, 0, 3, 2).
				return new int4(this.y, 0, this.z, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 z_zy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.z, 0, this.z, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 w_zy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.w, 0, this.z, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 __zy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The first two slots are zero whatever the source holds. For (1,2,3,4) the result
				// is (0, 0, 3, 2).
				return new int4(0, 0, this.z, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 xxwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// x fills two slots and w moves into the third. (1,2,3,4) becomes (1, 1, 4, 2).
				return new int4(this.x, this.x, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 yxwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.y, this.x, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 zxwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// This is a full permutation with no repeats or zeros, so no information is lost.
				// (1,2,3,4) becomes (3, 1, 4, 2), and reading ywxz on that result restores (1, 2,
				// 3, 4).
				return new int4(this.z, this.x, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 wxwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.w, this.x, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 _xwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(0, this.x, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 xywy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.x, this.y, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 yywy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.y, this.y, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 zywy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.z, this.y, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 wywy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The pair w, y appears twice. (1,2,3,4) becomes (4, 2, 4, 2).
				return new int4(this.w, this.y, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 _ywy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(0, this.y, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 xzwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// This is a permutation with no repeats. (1,2,3,4) becomes (1, 3, 4, 2).
				return new int4(this.x, this.z, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 yzwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.y, this.z, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 zzwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.z, this.z, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 wzwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.w, this.z, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 _zwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(0, this.z, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 xwwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.x, this.w, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 ywwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.y, this.w, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 zwwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.z, this.w, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 wwwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.w, this.w, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 _wwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(0, this.w, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 x_wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.x, 0, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 y_wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.y, 0, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 z_wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.z, 0, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 w_wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.w, 0, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 __wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The leading two slots are zero, and w and y take the last two. For (1,2,3,4) the
				// result is (0, 0, 4, 2).
				return new int4(0, 0, this.w, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 xx_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The zero sits in the third slot, between the repeated x and the trailing y.
				// (1,2,3,4) becomes (1, 1, 0, 2).
				return new int4(this.x, this.x, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 yx_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.y, this.x, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 zx_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.z, this.x, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 wx_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.w, this.x, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 _x_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Values are copied, with no arithmetic, so no input can overflow. int.MinValue
				// and int.MaxValue pass through unchanged, and (1,2,3,4) gives (0, 1, 0, 2).
				return new int4(0, this.x, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 xy_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.x, this.y, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 yy_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.y, this.y, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 zy_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.z, this.y, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 wy_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.w, this.y, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 _y_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Zeros alternate with y. (1,2,3,4) becomes (0, 2, 0, 2).
				return new int4(0, this.y, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 xz_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.x, this.z, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 yz_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.y, this.z, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 zz_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.z, this.z, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 wz_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.w, this.z, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 _z_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(0, this.z, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 xw_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.x, this.w, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 yw_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.y, this.w, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 zw_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.z, this.w, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 ww_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.w, this.w, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 _w_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(0, this.w, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 x__y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Only the first and last slots carry data. (1,2,3,4) becomes (1, 0, 0, 2).
				return new int4(this.x, 0, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 y__y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.y, 0, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 z__y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.z, 0, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 w__y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.w, 0, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 ___y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Only y survives, in the last slot; the other three slots are always zero. For
				// (1,2,3,4) the result is (0, 0, 0, 2).
				return new int4(0, 0, 0, this.y);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 xxxz
		{
			// From here on the last slot takes z instead of y. For (1,2,3,4) this returns (1, 1,
			// 1, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.x, this.x, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 yxxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.y, this.x, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 zxxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.z, this.x, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 wxxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.w, this.x, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 _xxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// x fills two middle slots and z closes the vector. (1,2,3,4) becomes (0, 1, 1,
				// 3).
				return new int4(0, this.x, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 xyxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.x, this.y, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 yyxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.y, this.y, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 zyxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.z, this.y, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 wyxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// This is a permutation with no repeats. (1,2,3,4) becomes (4, 2, 1, 3).
				return new int4(this.w, this.y, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 _yxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(0, this.y, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 xzxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The pair x, z appears twice. (1,2,3,4) becomes (1, 3, 1, 3).
				return new int4(this.x, this.z, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 yzxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.y, this.z, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 zzxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.z, this.z, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 wzxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.w, this.z, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 _zxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// z appears in both the second and the last slot. (1,2,3,4) becomes (0, 3, 1, 3).
				return new int4(0, this.z, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 xwxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.x, this.w, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 ywxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// This undoes zxwy: applied to (3, 1, 4, 2) it returns (1, 2, 3, 4). Swapping the
				// letters of either name breaks that pairing.
				return new int4(this.y, this.w, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 zwxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.z, this.w, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 wwxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.w, this.w, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 _wxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(0, this.w, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 x_xz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.x, 0, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 y_xz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new int4(this.y, 0, this.x, this.z);
			}
		}

		///<summary>
		/// Returns a vector swizzled based on the provided element indices.
		///</summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public int4 z_xz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// z fills the first and last slots, with a zero in the second. (1,2,3,4) becomes
				// (3, 0, 1, 3).
				return new int4(this.z, 0, this.x, this.z);
			}
		}
	}
}
