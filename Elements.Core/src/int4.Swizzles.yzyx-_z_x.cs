/*
 * Provides read-only swizzle properties on int4. Each one copies chosen components of the current
 * vector into a new int4, in the order its name spells, and puts the literal 0 where the name has
 * an underscore. Every getter in this group puts x in the last slot. The getters are ordered by
 * third letter, then second, then first, each cycling through x, y, z, w and underscore. A getter
 * reads only the receiver's own x, y, z and w and does no arithmetic, so any int value, including
 * negatives and extremes, is passed through unchanged and nothing can overflow. The struct is
 * readonly and no setters exist, so each result is a separate value and changing it never alters
 * the source.
 */
namespace Elements.Core
{
   /// <summary>
   /// A 4D vector, public fields, by-value type.
   /// </summary>
   public readonly partial struct int4 : IVector<int>
   {
      /// <summary>
      /// The two attributes repeated on every property here hide the swizzles from debugger
      /// variable views, so each computed combination is not evaluated and listed there, and make
      /// System.Text.Json skip them during serialization. AggressiveInlining asks the JIT to inline
      /// the getter, so a swizzle costs about the same as writing the constructor call by hand. As
      /// a sample used throughout, take x=1, y=2, z=3, w=4: yzyx builds int4(2, 3, 2, 1), copying y
      /// into the first and third slots and never reading w.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 yzyx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(y, z, y, x); }
      /// <summary>
      /// Repeats z in the first two slots, then y and x; the sample gives int4(3, 3, 2, 1), and w
      /// is ignored.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 zzyx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(z, z, y, x); }
      /// <summary>
      /// Reverses all four components, each used exactly once; the sample gives int4(4, 3, 2, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 wzyx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(w, z, y, x); }
      /// <summary>
      /// The leading underscore puts the constant 0 in the first slot instead of any component, so
      /// the sample gives int4(0, 3, 2, 1) whatever w holds.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 _zyx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(0, z, y, x); }
      /// <summary>
      /// x appears in both the first and last slots; the sample gives int4(1, 4, 2, 1), and z is
      /// not read.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 xwyx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(x, w, y, x); }
      /// <summary>
      /// y fills the first and third slots with w between them; the sample gives int4(2, 4, 2, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 ywyx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(y, w, y, x); }
      /// <summary>
      /// Uses each component once, in the order z, w, y, x; the sample gives int4(3, 4, 2, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 zwyx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(z, w, y, x); }
      /// <summary>
      /// w is duplicated in front; the sample gives int4(4, 4, 2, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 wwyx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(w, w, y, x); }
      /// <summary>
      /// Zero first, then w, y, x; the sample gives int4(0, 4, 2, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 _wyx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(0, w, y, x); }
      /// <summary>
      /// The underscore in the second position puts 0 there; the sample gives int4(1, 0, 2, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 x_yx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(x, 0, y, x); }
      /// <summary>
      /// The sample gives int4(2, 0, 2, 1): y is copied twice and the second slot is 0.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 y_yx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(y, 0, y, x); }
      /// <summary>
      /// The sample gives int4(3, 0, 2, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 z_yx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(z, 0, y, x); }
      /// <summary>
      /// The sample gives int4(4, 0, 2, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 w_yx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(w, 0, y, x); }
      /// <summary>
      /// Two zero slots leave only y and x from the source, giving int4(0, 0, 2, 1) for the sample;
      /// this ends the getters whose third slot is y.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 __yx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(0, 0, y, x); }
      /// <summary>
      /// Begins the getters with z in the third slot; x fills three of the four slots, so the
      /// sample gives int4(1, 1, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 xxzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(x, x, z, x); }
      /// <summary>
      /// The sample gives int4(2, 1, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 yxzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(y, x, z, x); }
      /// <summary>
      /// Repeats the pair z, x twice; the sample gives int4(3, 1, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 zxzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(z, x, z, x); }
      /// <summary>
      /// The sample gives int4(4, 1, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 wxzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(w, x, z, x); }
      /// <summary>
      /// Zero in the first slot; the sample gives int4(0, 1, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 _xzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(0, x, z, x); }
      /// <summary>
      /// Keeps x, y, z in place and copies x into the last slot where w would be; the sample gives
      /// int4(1, 2, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 xyzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(x, y, z, x); }
      /// <summary>
      /// The sample gives int4(2, 2, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 yyzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(y, y, z, x); }
      /// <summary>
      /// The sample gives int4(3, 2, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 zyzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(z, y, z, x); }
      /// <summary>
      /// Swaps x and w while leaving y and z in place; the sample gives int4(4, 2, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 wyzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(w, y, z, x); }
      /// <summary>
      /// The sample gives int4(0, 2, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 _yzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(0, y, z, x); }
      /// <summary>
      /// Reads the same forwards and backwards, x, z, z, x; the sample gives int4(1, 3, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 xzzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(x, z, z, x); }
      /// <summary>
      /// The sample gives int4(2, 3, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 yzzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(y, z, z, x); }
      /// <summary>
      /// z fills the first three slots; the sample gives int4(3, 3, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 zzzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(z, z, z, x); }
      /// <summary>
      /// The sample gives int4(4, 3, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 wzzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(w, z, z, x); }
      /// <summary>
      /// The sample gives int4(0, 3, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 _zzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(0, z, z, x); }
      /// <summary>
      /// The sample gives int4(1, 4, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 xwzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(x, w, z, x); }
      /// <summary>
      /// The sample gives int4(2, 4, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 ywzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(y, w, z, x); }
      /// <summary>
      /// The sample gives int4(3, 4, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 zwzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(z, w, z, x); }
      /// <summary>
      /// The sample gives int4(4, 4, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 wwzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(w, w, z, x); }
      /// <summary>
      /// The sample gives int4(0, 4, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 _wzx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(0, w, z, x); }
      /// <summary>
      /// Zero in the second slot; the sample gives int4(1, 0, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 x_zx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(x, 0, z, x); }
      /// <summary>
      /// The sample gives int4(2, 0, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 y_zx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(y, 0, z, x); }
      /// <summary>
      /// The sample gives int4(3, 0, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 z_zx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(z, 0, z, x); }
      /// <summary>
      /// The sample gives int4(4, 0, 3, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 w_zx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(w, 0, z, x); }
      /// <summary>
      /// Only z and x come from the source, giving int4(0, 0, 3, 1) for the sample; this ends the
      /// getters with z in the third slot.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 __zx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(0, 0, z, x); }
      /// <summary>
      /// Begins the getters with w in the third slot; the sample gives int4(1, 1, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 xxwx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(x, x, w, x); }
      /// <summary>
      /// The sample gives int4(2, 1, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 yxwx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(y, x, w, x); }
      /// <summary>
      /// The sample gives int4(3, 1, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 zxwx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(z, x, w, x); }
      /// <summary>
      /// Repeats the pair w, x; the sample gives int4(4, 1, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 wxwx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(w, x, w, x); }
      /// <summary>
      /// The sample gives int4(0, 1, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 _xwx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(0, x, w, x); }
      /// <summary>
      /// The sample gives int4(1, 2, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 xywx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(x, y, w, x); }
      /// <summary>
      /// The sample gives int4(2, 2, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 yywx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(y, y, w, x); }
      /// <summary>
      /// The sample gives int4(3, 2, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 zywx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(z, y, w, x); }
      /// <summary>
      /// The sample gives int4(4, 2, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 wywx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(w, y, w, x); }
      /// <summary>
      /// The sample gives int4(0, 2, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 _ywx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(0, y, w, x); }
      /// <summary>
      /// The sample gives int4(1, 3, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 xzwx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(x, z, w, x); }
      /// <summary>
      /// Rotates the components left by one place, so x moves from the first slot to the last; the
      /// sample gives int4(2, 3, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 yzwx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(y, z, w, x); }
      /// <summary>
      /// The sample gives int4(3, 3, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 zzwx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(z, z, w, x); }
      /// <summary>
      /// The sample gives int4(4, 3, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 wzwx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(w, z, w, x); }
      /// <summary>
      /// The sample gives int4(0, 3, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 _zwx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(0, z, w, x); }
      /// <summary>
      /// Reads the same forwards and backwards, x, w, w, x; the sample gives int4(1, 4, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 xwwx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(x, w, w, x); }
      /// <summary>
      /// The sample gives int4(2, 4, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 ywwx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(y, w, w, x); }
      /// <summary>
      /// The sample gives int4(3, 4, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 zwwx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(z, w, w, x); }
      /// <summary>
      /// w fills the first three slots; the sample gives int4(4, 4, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 wwwx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(w, w, w, x); }
      /// <summary>
      /// The sample gives int4(0, 4, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 _wwx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(0, w, w, x); }
      /// <summary>
      /// Zero in the second slot; the sample gives int4(1, 0, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 x_wx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(x, 0, w, x); }
      /// <summary>
      /// The sample gives int4(2, 0, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 y_wx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(y, 0, w, x); }
      /// <summary>
      /// The sample gives int4(3, 0, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 z_wx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(z, 0, w, x); }
      /// <summary>
      /// The sample gives int4(4, 0, 4, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 w_wx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(w, 0, w, x); }
      /// <summary>
      /// Only w and x come from the source, giving int4(0, 0, 4, 1) for the sample; this ends the
      /// getters with w in the third slot.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 __wx { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(0, 0, w, x); }
      /// <summary>
      /// Begins the getters with the constant 0 in the third slot; the sample gives int4(1, 1, 0,
      /// 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 xx_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(x, x, 0, x); }
      /// <summary>
      /// The sample gives int4(2, 1, 0, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 yx_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(y, x, 0, x); }
      /// <summary>
      /// The sample gives int4(3, 1, 0, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 zx_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(z, x, 0, x); }
      /// <summary>
      /// The sample gives int4(4, 1, 0, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 wx_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(w, x, 0, x); }
      /// <summary>
      /// Zeros alternate with x, so only x is read; the sample gives int4(0, 1, 0, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 _x_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(0, x, 0, x); }
      /// <summary>
      /// The sample gives int4(1, 2, 0, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 xy_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(x, y, 0, x); }
      /// <summary>
      /// The sample gives int4(2, 2, 0, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 yy_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(y, y, 0, x); }
      /// <summary>
      /// The sample gives int4(3, 2, 0, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 zy_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(z, y, 0, x); }
      /// <summary>
      /// The sample gives int4(4, 2, 0, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 wy_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(w, y, 0, x); }
      /// <summary>
      /// Zeros alternate with y and x; the sample gives int4(0, 2, 0, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 _y_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(0, y, 0, x); }
      /// <summary>
      /// The sample gives int4(1, 3, 0, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 xz_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(x, z, 0, x); }
      /// <summary>
      /// The sample gives int4(2, 3, 0, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 yz_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(y, z, 0, x); }
      /// <summary>
      /// The sample gives int4(3, 3, 0, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 zz_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(z, z, 0, x); }
      /// <summary>
      /// The sample gives int4(4, 3, 0, 1).
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 wz_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(w, z, 0, x); }
      /// <summary>
      /// Zeros in the first and third slots leave only z and x, giving int4(0, 3, 0, 1) for the
      /// sample; it is the last getter in this group.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Text.Json.Serialization.JsonIgnore]
      public int4 _z_x { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => new int4(0, z, 0, x); }
   }
}
