/*
 * Adds read-only swizzle properties to byte4. Each one builds a new byte4 whose slots take the
 * source components named, in name order, and an underscore puts 0 in that slot. Every property in
 * this region ends in an underscore, so the result's w is always 0. A getter only calls the
 * constructor, so reading a property never changes the readonly source. The attributes hide these
 * members from debugger views and from System.Text.Json serialization, and request inlining so a
 * call can shrink to four byte copies. BASE_TYPE records byte as the component type.
 */
using Newtonsoft.Json;
using System;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.IO.Compression;
using System.Text.Json;
using System.Diagnostics;

namespace Elements.Core {
    public readonly partial struct byte4 : IVector<byte>, IVector, IEquatable<byte4>, IFormattable, INumericVector {
        #region Swizzles
        /// <summary>
        /// Letters map to result slots x, y, z, w in order. For a source of (10, 20, 30, 40) this
        /// returns (0, 20, 40, 0), and the source x and z are not read.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    _yw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4((byte)0, y, w, (byte)0); } }
        /// <summary>
        /// Drops y and shifts z and w down one slot each, so (10, 20, 30, 40) becomes (10, 30, 40,
        /// 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    xzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(x, z, w, (byte)0); } }
        /// <summary>
        /// Shifts y, z and w down one slot and zero-fills the top. (10, 20, 30, 40) gives (20, 30,
        /// 40, 0), and four applications in a row turn any value into all zeros.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    yzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(y, z, w, (byte)0); } }
        /// <summary>
        /// Copies z into both x and y, so (10, 20, 30, 40) gives (30, 30, 40, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    zzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(z, z, w, (byte)0); } }
        /// <summary>
        /// Reads w twice, into x and z, with the source z between them: (10, 20, 30, 40) gives (40,
        /// 30, 40, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    wzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(w, z, w, (byte)0); } }
        /// <summary>
        /// Same slots as yzw_ for z and w, but x is forced to 0 instead of taking y: (10, 20, 30,
        /// 40) gives (0, 30, 40, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    _zw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4((byte)0, z, w, (byte)0); } }
        /// <summary>
        /// Keeps x and fills y and z from w, so (10, 20, 30, 40) gives (10, 40, 40, 0). The source
        /// y and z are ignored.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    xww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(x, w, w, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (20, 40, 40, 0). Source y moves into x and w fills the next two
        /// slots.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    yww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(y, w, w, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (30, 40, 40, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    zww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(z, w, w, (byte)0); } }
        /// <summary>
        /// Broadcasts w into the first three slots only. The fourth slot stays 0 rather than w, so
        /// (10, 20, 30, 40) gives (40, 40, 40, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    www_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(w, w, w, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (0, 40, 40, 0), with w duplicated into y and z.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    _ww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4((byte)0, w, w, (byte)0); } }
        /// <summary>
        /// The middle underscore zeroes the result's y while w still lands in z: (10, 20, 30, 40)
        /// gives (10, 0, 40, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    x_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(x, (byte)0, w, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (20, 0, 40, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    y_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(y, (byte)0, w, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (30, 0, 40, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    z_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(z, (byte)0, w, (byte)0); } }
        /// <summary>
        /// Places w in both x and z with a zero between: (10, 20, 30, 40) gives (40, 0, 40, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    w_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(w, (byte)0, w, (byte)0); } }
        /// <summary>
        /// Only w is read, and it ends up in the result's z slot: (10, 20, 30, 40) gives (0, 0, 40,
        /// 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    __w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4((byte)0, (byte)0, w, (byte)0); } }
        /// <summary>
        /// From here on only the result's x and y come from the source, and z and w are zeroed.
        /// (10, 20, 30, 40) gives (10, 10, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(x, x, (byte)0, (byte)0); } }
        /// <summary>
        /// Swaps x and y and clears the rest: (10, 20, 30, 40) gives (20, 10, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(y, x, (byte)0, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (30, 10, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    zx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(z, x, (byte)0, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (40, 10, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    wx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(w, x, (byte)0, (byte)0); } }
        /// <summary>
        /// Moves x up into the y slot and zeroes everything else: (10, 20, 30, 40) gives (0, 10, 0,
        /// 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4((byte)0, x, (byte)0, (byte)0); } }
        /// <summary>
        /// Keeps x and y in place and clears z and w. (10, 20, 30, 40) gives (10, 20, 0, 0), and a
        /// value whose z and w are already 0 comes back unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(x, y, (byte)0, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (20, 20, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(y, y, (byte)0, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (30, 20, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    zy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(z, y, (byte)0, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (40, 20, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    wy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(w, y, (byte)0, (byte)0); } }
        /// <summary>
        /// Isolates y in its own slot: (10, 20, 30, 40) gives (0, 20, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4((byte)0, y, (byte)0, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (10, 30, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    xz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(x, z, (byte)0, (byte)0); } }
        /// <summary>
        /// Shifts y and z down one slot: (10, 20, 30, 40) gives (20, 30, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    yz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(y, z, (byte)0, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (30, 30, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    zz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(z, z, (byte)0, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (40, 30, 0, 0), reversing the upper pair into the lower two
        /// slots.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    wz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(w, z, (byte)0, (byte)0); } }
        /// <summary>
        /// Moves z down into the y slot: (10, 20, 30, 40) gives (0, 30, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    _z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4((byte)0, z, (byte)0, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (10, 40, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    xw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(x, w, (byte)0, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (20, 40, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    yw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(y, w, (byte)0, (byte)0); } }
        /// <summary>
        /// Moves the upper pair z, w into the lower two slots: (10, 20, 30, 40) gives (30, 40, 0,
        /// 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    zw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(z, w, (byte)0, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (40, 40, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    ww__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(w, w, (byte)0, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (0, 40, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    _w__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4((byte)0, w, (byte)0, (byte)0); } }
        /// <summary>
        /// Single-letter swizzles copy one component into x and zero the other three. (10, 20, 30,
        /// 40) gives (10, 0, 0, 0), so x is isolated in place.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(x, (byte)0, (byte)0, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (20, 0, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(y, (byte)0, (byte)0, (byte)0); } }
        /// <summary>
        /// (10, 20, 30, 40) gives (30, 0, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    z___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(z, (byte)0, (byte)0, (byte)0); } }
        /// <summary>
        /// Moves w into the first slot and clears the rest: (10, 20, 30, 40) gives (40, 0, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
		public global::Elements.Core.byte4    w___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new global::Elements.Core.byte4(w, (byte)0, (byte)0, (byte)0); } }
		#endregion Swizzles

		/// <summary>
		/// Set once when the type is initialized. It holds typeof(byte), so code can get the
		/// component type without a byte4 instance.
		/// </summary>
		public static readonly Type BASE_TYPE = typeof(byte);
    }

}
