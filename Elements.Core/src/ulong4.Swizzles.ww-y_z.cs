/*
 * Builds new two- and three-component unsigned 64-bit vectors from this four-component vector's x,
 * y, z and w by reordering or repeating them, or by putting zeros in place of them. Each property
 * name spells its result slot by slot: a letter copies that component and an underscore puts the
 * literal 0ul in that slot, so zwy yields (z, w, y) and _w yields (0, w). The getters do no
 * arithmetic, so any ulong value, including the maximum, passes through unchanged and nothing can
 * overflow. The struct is readonly, so every getter only reads the components and the calls can
 * come in any order without changing the vector. Every property is excluded from System.Text.Json
 * serialization and hidden from debugger windows, which keeps these derived values out of JSON
 * output and watch lists. The three-component properties are grouped by last letter, then by
 * middle letter, with the first letter cycling x, y, z, w, underscore.
 */
using System.Text.Json.Serialization;
using System;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	public readonly partial struct ulong4: IVector<ulong>, IVector, IEquatable<ulong4>, IFormattable, INumericVector
	{
		/// <summary>
		/// The ww swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong2 ww 
		{
			// Passes w for both slots, so (1, 2, 3, 4) gives (4, 4); x, y and z are not read.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong2(w, w);
		}

		/// <summary>
		/// The _w swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong2 _w 
		{
			// The first slot is the constant 0ul rather than a component, so (1, 2, 3, 4) gives
			// (0, 4).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong2(0ul, w);
		}

		/// <summary>
		/// The x_ swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong2 x_ 
		{
			// Keeps x and zeroes the second slot, so (1, 2, 3, 4) becomes (1, 0).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong2(x, 0ul);
		}

		/// <summary>
		/// The y_ swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong2 y_ 
		{
			// Puts y first and then a zero, so y = 2 gives (2, 0).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong2(y, 0ul);
		}

		/// <summary>
		/// The z_ swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong2 z_ 
		{
			// Puts z first and then a zero; if z is itself 0 the result (0, 0) looks the same as a
			// vector that was zero to begin with.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong2(z, 0ul);
		}

		/// <summary>
		/// The w_ swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong2 w_ 
		{
			// Puts w first and then a zero, so (1, 2, 3, 4) gives (4, 0).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong2(w, 0ul);
		}

		/// <summary>
		/// The xxx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 xxx 
		{
			// Copies x into all three slots, so x = 7 gives (7, 7, 7).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(x, x, x);
		}

		/// <summary>
		/// The yxx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 yxx 
		{
			// Puts y first, with x filling the last two slots, so (1, 2, 3, 4) gives (2, 1, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(y, x, x);
		}

		/// <summary>
		/// The zxx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 zxx 
		{
			// Puts z first and then x twice, so (1, 2, 3, 4) yields (3, 1, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(z, x, x);
		}

		/// <summary>
		/// The wxx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 wxx 
		{
			// Puts w first and then x twice, so the sample vector gives (4, 1, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(w, x, x);
		}

		/// <summary>
		/// The _xx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 _xx 
		{
			// The first slot is zero and x fills the other two, so x = 5 gives (0, 5, 5).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(0ul, x, x);
		}

		/// <summary>
		/// The xyx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 xyx 
		{
			// Puts x on both sides of y, so (1, 2, 3, 4) gives (1, 2, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(x, y, x);
		}

		/// <summary>
		/// The yyx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 yyx 
		{
			// Puts y in the first two slots and x last, so the result is (2, 2, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(y, y, x);
		}

		/// <summary>
		/// The zyx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 zyx 
		{
			// Reverses the first three components, so (1, 2, 3, 4) becomes (3, 2, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(z, y, x);
		}

		/// <summary>
		/// The wyx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 wyx 
		{
			// Reads w, y and x in that order, so the sample vector gives (4, 2, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(w, y, x);
		}

		/// <summary>
		/// The _yx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 _yx 
		{
			// Puts a zero first, then y and x in reverse order, so the result is (0, 2, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(0ul, y, x);
		}

		/// <summary>
		/// The xzx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 xzx 
		{
			// Puts x on both sides of z, so (1, 2, 3, 4) gives (1, 3, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(x, z, x);
		}

		/// <summary>
		/// The yzx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 yzx 
		{
			// Rotates x, y, z left by one place, so (1, 2, 3, 4) gives (2, 3, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(y, z, x);
		}

		/// <summary>
		/// The zzx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 zzx 
		{
			// Puts z twice and then x, so the result is (3, 3, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(z, z, x);
		}

		/// <summary>
		/// The wzx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 wzx 
		{
			// Reads w, z and x, so the sample vector gives (4, 3, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(w, z, x);
		}

		/// <summary>
		/// The _zx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 _zx 
		{
			// Puts a zero first, then z and x, so the result is (0, 3, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(0ul, z, x);
		}

		/// <summary>
		/// The xwx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 xwx 
		{
			// Puts x on both sides of w, so (1, 2, 3, 4) gives (1, 4, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(x, w, x);
		}

		/// <summary>
		/// The ywx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 ywx 
		{
			// Reads y, w and x, so the result is (2, 4, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(y, w, x);
		}

		/// <summary>
		/// The zwx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 zwx 
		{
			// Reads z, w and x, so the result is (3, 4, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(z, w, x);
		}

		/// <summary>
		/// The wwx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 wwx 
		{
			// Puts w twice and then x, so the result is (4, 4, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(w, w, x);
		}

		/// <summary>
		/// The _wx swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 _wx 
		{
			// Puts a zero first, then w and x, so the result is (0, 4, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(0ul, w, x);
		}

		/// <summary>
		/// The x_x swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 x_x 
		{
			// Puts a zero between two copies of x, so (1, 2, 3, 4) gives (1, 0, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(x, 0ul, x);
		}

		/// <summary>
		/// The y_x swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 y_x 
		{
			// Reads y, then a zero, then x, so the result is (2, 0, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(y, 0ul, x);
		}

		/// <summary>
		/// The z_x swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 z_x 
		{
			// Reads z, then a zero, then x, so the result is (3, 0, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(z, 0ul, x);
		}

		/// <summary>
		/// The w_x swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 w_x 
		{
			// Reads w, then a zero, then x, so the result is (4, 0, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(w, 0ul, x);
		}

		/// <summary>
		/// The __x swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 __x 
		{
			// Puts zeros in two slots, so only x reaches the result: (0, 0, 1).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(0ul, 0ul, x);
		}

		/// <summary>
		/// The xxy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 xxy 
		{
			// Puts x twice and then y, so (1, 2, 3, 4) gives (1, 1, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(x, x, y);
		}

		/// <summary>
		/// The yxy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 yxy 
		{
			// Puts y on both sides of x, so the result is (2, 1, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(y, x, y);
		}

		/// <summary>
		/// The zxy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 zxy 
		{
			// Rotates x, y, z right by one place, so (1, 2, 3, 4) gives (3, 1, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(z, x, y);
		}

		/// <summary>
		/// The wxy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 wxy 
		{
			// Puts w first and then x and y in their usual order, so the result is (4, 1, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(w, x, y);
		}

		/// <summary>
		/// The _xy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 _xy 
		{
			// Puts a zero first and then x and y, so the result is (0, 1, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(0ul, x, y);
		}

		/// <summary>
		/// The xyy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 xyy 
		{
			// Puts x and then y twice, so the result is (1, 2, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(x, y, y);
		}

		/// <summary>
		/// The yyy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 yyy 
		{
			// Copies y into every slot, so y = 2 gives (2, 2, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(y, y, y);
		}

		/// <summary>
		/// The zyy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 zyy 
		{
			// Puts z and then y twice, so the result is (3, 2, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(z, y, y);
		}

		/// <summary>
		/// The wyy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 wyy 
		{
			// Puts w and then y twice, so the result is (4, 2, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(w, y, y);
		}

		/// <summary>
		/// The _yy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 _yy 
		{
			// Puts a zero and then y twice, so the result is (0, 2, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(0ul, y, y);
		}

		/// <summary>
		/// The xzy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 xzy 
		{
			// Keeps x and swaps the order of y and z, so (1, 2, 3, 4) gives (1, 3, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(x, z, y);
		}

		/// <summary>
		/// The yzy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 yzy 
		{
			// Puts y on both sides of z, so the result is (2, 3, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(y, z, y);
		}

		/// <summary>
		/// The zzy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 zzy 
		{
			// Puts z twice and then y, so the result is (3, 3, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(z, z, y);
		}

		/// <summary>
		/// The wzy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 wzy 
		{
			// Reads w, z and y, so the result is (4, 3, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(w, z, y);
		}

		/// <summary>
		/// The _zy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 _zy 
		{
			// Puts a zero first, then z and y, so the result is (0, 3, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(0ul, z, y);
		}

		/// <summary>
		/// The xwy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 xwy 
		{
			// Reads x, w and y, so the result is (1, 4, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(x, w, y);
		}

		/// <summary>
		/// The ywy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 ywy 
		{
			// Puts y on both sides of w, so the result is (2, 4, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(y, w, y);
		}

		/// <summary>
		/// The zwy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 zwy 
		{
			// Reads z, w and y, so the result is (3, 4, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(z, w, y);
		}

		/// <summary>
		/// The wwy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 wwy 
		{
			// Puts w twice and then y, so the result is (4, 4, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(w, w, y);
		}

		/// <summary>
		/// The _wy swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 _wy 
		{
			// Puts a zero first, then w and y, so the result is (0, 4, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(0ul, w, y);
		}

		/// <summary>
		/// The x_y swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 x_y 
		{
			// Puts a zero between x and y, so (1, 2, 3, 4) gives (1, 0, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(x, 0ul, y);
		}

		/// <summary>
		/// The y_y swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 y_y 
		{
			// Puts a zero between two copies of y, so the result is (2, 0, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(y, 0ul, y);
		}

		/// <summary>
		/// The z_y swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 z_y 
		{
			// Reads z, then a zero, then y, so the result is (3, 0, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(z, 0ul, y);
		}

		/// <summary>
		/// The w_y swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 w_y 
		{
			// Reads w, then a zero, then y, so the result is (4, 0, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(w, 0ul, y);
		}

		/// <summary>
		/// The __y swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 __y 
		{
			// Puts zeros in two slots, so only y reaches the result: (0, 0, 2).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(0ul, 0ul, y);
		}

		/// <summary>
		/// The xxz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 xxz 
		{
			// Puts x twice and then z, so (1, 2, 3, 4) gives (1, 1, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(x, x, z);
		}

		/// <summary>
		/// The yxz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 yxz 
		{
			// Swaps x and y and keeps z last, so the result is (2, 1, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(y, x, z);
		}

		/// <summary>
		/// The zxz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 zxz 
		{
			// Puts z on both sides of x, so the result is (3, 1, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(z, x, z);
		}

		/// <summary>
		/// The wxz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 wxz 
		{
			// Reads w, x and z, so the result is (4, 1, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(w, x, z);
		}

		/// <summary>
		/// The _xz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 _xz 
		{
			// Puts a zero first, then x and z, so the result is (0, 1, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(0ul, x, z);
		}

		/// <summary>
		/// The xyz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 xyz 
		{
			// Keeps the first three components in their own order and drops w, so (1, 2, 3, 4)
			// gives (1, 2, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(x, y, z);
		}

		/// <summary>
		/// The yyz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 yyz 
		{
			// Puts y twice and then z, so the result is (2, 2, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(y, y, z);
		}

		/// <summary>
		/// The zyz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 zyz 
		{
			// Puts z on both sides of y, so the result is (3, 2, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(z, y, z);
		}

		/// <summary>
		/// The wyz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 wyz 
		{
			// Puts w in front of y and z in place of x, so the result is (4, 2, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(w, y, z);
		}

		/// <summary>
		/// The _yz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 _yz 
		{
			// Replaces x with zero and keeps y and z, so the result is (0, 2, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(0ul, y, z);
		}

		/// <summary>
		/// The xzz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 xzz 
		{
			// Puts x and then z twice, so the result is (1, 3, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(x, z, z);
		}

		/// <summary>
		/// The yzz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 yzz 
		{
			// Puts y and then z twice, so the result is (2, 3, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(y, z, z);
		}

		/// <summary>
		/// The zzz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 zzz 
		{
			// Copies z into every slot, so z = 3 gives (3, 3, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(z, z, z);
		}

		/// <summary>
		/// The wzz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 wzz 
		{
			// Puts w and then z twice, so the result is (4, 3, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(w, z, z);
		}

		/// <summary>
		/// The _zz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 _zz 
		{
			// Puts a zero and then z twice, so the result is (0, 3, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(0ul, z, z);
		}

		/// <summary>
		/// The xwz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 xwz 
		{
			// Reads x, w and z, so (1, 2, 3, 4) gives (1, 4, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(x, w, z);
		}

		/// <summary>
		/// The ywz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 ywz 
		{
			// Reads y, w and z, so the result is (2, 4, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(y, w, z);
		}

		/// <summary>
		/// The zwz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 zwz 
		{
			// Puts z on both sides of w, so the result is (3, 4, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(z, w, z);
		}

		/// <summary>
		/// The wwz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 wwz 
		{
			// Puts w twice and then z, so the result is (4, 4, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(w, w, z);
		}

		/// <summary>
		/// The _wz swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 _wz 
		{
			// Puts a zero first, then w and z, so the result is (0, 4, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(0ul, w, z);
		}

		/// <summary>
		/// The x_z swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 x_z 
		{
			// Puts a zero between x and z, so (1, 2, 3, 4) gives (1, 0, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(x, 0ul, z);
		}

		/// <summary>
		/// The y_z swizzle.
		/// </summary>
		[JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public ulong3 y_z 
		{
			// Reads y, then a zero, then z, so the result is (2, 0, 3); x and w are not read.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong3(y, 0ul, z);
		}
	}
}
