using System;
using System.Diagnostics;
using System.Text.Json.Serialization;
using System.Runtime;
using Elements.Core;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
    public readonly partial struct long4 : IVector<long>, IVector, IEquatable<long4>, IFormattable, INumericVector
    {
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zw_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(z, w, 0, x); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 ww_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(w, w, 0, x); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _w_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(0, w, 0, x); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 x__x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(x, 0, 0, x); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 y__x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(y, 0, 0, x); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 z__x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(z, 0, 0, x); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 w__x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(w, 0, 0, x); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 ___x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(0, 0, 0, x); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xxxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(x, x, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yxxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(y, x, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zxxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(z, x, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wxxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(w, x, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _xxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(0, x, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xyxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(x, y, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yyxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(y, y, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zyxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(z, y, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wyxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(w, y, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _yxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(0, y, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xzxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(x, z, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yzxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(y, z, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zzxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(z, z, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wzxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(w, z, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _zxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(0, z, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xwxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(x, w, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 ywxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(y, w, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zwxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(z, w, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wwxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(w, w, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _wxy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(0, w, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 x_xy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(x, 0, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 y_xy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(y, 0, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 z_xy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(z, 0, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 w_xy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(w, 0, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 __xy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(0, 0, x, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xxyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(x, x, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yxyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(y, x, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zxyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(z, x, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wxyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(w, x, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _xyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(0, x, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xyyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(x, y, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yyyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(y, y, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zyyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(z, y, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wyyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(w, y, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _yyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(0, y, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xzyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(x, z, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yzyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(y, z, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zzyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(z, z, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wzyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(w, z, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _zyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(0, z, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xwyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(x, w, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 ywyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(y, w, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zwyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(z, w, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wwyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(w, w, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _wyy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(0, w, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 x_yy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(x, 0, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 y_yy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(y, 0, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 z_yy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(z, 0, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 w_yy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(w, 0, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 __yy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(0, 0, y, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xxzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(x, x, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yxzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(y, x, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zxzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(z, x, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wxzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(w, x, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _xzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(0, x, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xyzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(x, y, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yyzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(y, y, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zyzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(z, y, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wyzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(w, y, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _yzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(0, y, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xzzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(x, z, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yzzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(y, z, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zzzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(z, z, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wzzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(w, z, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _zzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(0, z, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xwzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(x, w, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 ywzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(y, w, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zwzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(z, w, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wwzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(w, w, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _wzy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(0, w, z, y); }
        /// <summary>
        /// Swizzle operation providing access to vector components.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 x_zy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new long4(x, 0, z, y); }
    }
}
