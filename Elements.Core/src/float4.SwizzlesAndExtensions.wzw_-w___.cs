using System;
using System.IO;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
    /// <summary>
    /// Represents a four-dimensional vector using single-precision floating-point coordinates.
    /// </summary>
    public readonly partial struct float4 : IVector<float>, IVector, IEquatable<float4>, IFormattable, INumericVector
    {
        /// <summary>
        /// The <see cref="Type"/> instance representing the element type of this vector (<see cref="float"/>).
        /// </summary>
        /// <value>The <see cref="Type"/> instance.</value>
        public static readonly Type BASE_TYPE = typeof( System.Single );
        /// <summary>
        /// A normalized vector pointing in the (1, 1, 1, 1) direction.
        /// </summary>
        /// <value>The <see cref="float4"/> representing the normalized (1, 1, 1, 1) direction.</value>
        public static readonly float4 UnitDiagonal = One.Normalized;

        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.w"/> <see cref="float4.z"/> <see cref="float4.w"/> 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wzw_  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( w, z, w, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term>0 <see cref="float4.z"/> <see cref="float4.w"/> 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _zw_  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( 0f, z, w, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.x"/> <see cref="float4.w"/> <see cref="float4.w"/> 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xww_  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( x, w, w, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.y"/> <see cref="float4.w"/> <see cref="float4.w"/> 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yww_  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( y, w, w, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.z"/> <see cref="float4.w"/> <see cref="float4.w"/> 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zww_  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( z, w, w, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.w"/> <see cref="float4.w"/> <see cref="float4.w"/> 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 www_  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( w, w, w, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term>0 <see cref="float4.w"/> <see cref="float4.w"/> 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _ww_  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( 0f, w, w, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.x"/> 0 <see cref="float4.w"/> 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 x_w_  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( x, 0f, w, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.y"/> 0 <see cref="float4.w"/> 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 y_w_  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( y, 0f, w, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.z"/> 0 <see cref="float4.w"/> 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 z_w_  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( z, 0f, w, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.w"/> 0 <see cref="float4.w"/> 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 w_w_  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( w, 0f, w, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term>0 0 <see cref="float4.w"/> 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 __w_  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( 0f, 0f, w, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.x"/> <see cref="float4.x"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xx__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( x, x, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.y"/> <see cref="float4.x"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yx__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( y, x, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.z"/> <see cref="float4.x"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zx__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( z, x, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.w"/> <see cref="float4.x"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wx__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( w, x, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term>0 <see cref="float4.x"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _x__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( 0f, x, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.x"/> <see cref="float4.y"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xy__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( x, y, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.y"/> <see cref="float4.y"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yy__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( y, y, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.z"/> <see cref="float4.y"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zy__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( z, y, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.w"/> <see cref="float4.y"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wy__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( w, y, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term>0 <see cref="float4.y"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _y__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( 0f, y, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.x"/> <see cref="float4.z"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xz__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( x, z, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.y"/> <see cref="float4.z"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yz__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( y, z, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.z"/> <see cref="float4.z"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zz__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( z, z, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.w"/> <see cref="float4.z"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wz__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( w, z, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term>0 <see cref="float4.z"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _z__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( 0f, z, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.x"/> <see cref="float4.w"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xw__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( x, w, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.y"/> <see cref="float4.w"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yw__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( y, w, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.z"/> <see cref="float4.w"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zw__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( z, w, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.w"/> <see cref="float4.w"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 ww__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( w, w, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term>0 <see cref="float4.w"/> 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _w__  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( 0f, w, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.x"/> 0 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 x___  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( x, 0f, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.y"/> 0 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 y___  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( y, 0f, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.z"/> 0 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 z___  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( z, 0f, 0f, 0 ); } }
        /// <summary>
        /// Returns the components of <see cref="float4"/> in a new vector.
        /// </summary>
        /// <value>
        /// <item>
        /// 
        /// Components:
        /// 
        /// <term><see cref="float4.w"/> 0 0 0</term>
        /// 
        /// </item>
        /// </value>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 w___  { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new float4( w, 0f, 0f, 0 ); } }
    }

    /// <summary>
    /// Provides extension methods for reading and writing <see cref="float4"/> instances
    /// with <see cref="BinaryReader"/> and <see cref="BinaryWriter"/>.
    /// </summary>
    public static class Float4Extensions
    {
        /// <summary>
        /// Writes a <see cref="float4"/> instance to the output stream.
        /// </summary>
        /// <param name="bw">The <see cref="BinaryWriter"/> to which to write the <see cref="float4"/>.</param>
        /// <param name="v">The <see cref="float4"/> instance to write to the stream.</param>
        public static void Write( this BinaryWriter bw, in float4 v )
        {
            // The four components are written in the order x, y, z, w, each as a 4-byte single
            // through BinaryWriter, so one vector always takes exactly 16 bytes in the stream.
            // Read4D_Single reads the components back in this same order, so the two methods must
            // change together. Reordering, skipping or adding a component here without matching
            // the reader shifts every later value in the stream. For example, writing (1, 2, 3, 4)
            // gives bytes 0-3 for x = 1, 4-7 for y = 2, 8-11 for z = 3 and 12-15 for w = 4, and
            // the reader expects that layout.
            bw.Write( v.x );
            // The second slot holds y. It has to stay between x and z because the reader assigns
            // the second value it reads to the second constructor argument.
            bw.Write( v.y );
            // The third slot holds z, matching the third ReadSingle call in Read4D_Single.
            bw.Write( v.z );
            // w is written last, even when it is zero, as it is for vectors built by the swizzle
            // accessors above. The reader always consumes four values, so dropping w here for such
            // vectors would leave the reader taking its w from whatever data follows.
            bw.Write( v.w );
        }

        /// <summary>
        /// Read a <see cref="float4"/> instance from the input stream.
        /// </summary>
        /// <param name="br">The <see cref="BinaryReader"/> from which to read the <see cref="float4"/>.</param>
        public static float4 Read4D_Single( this BinaryReader br )
        {
            // C# evaluates arguments left to right, so the four ReadSingle calls run in the order
            // x, y, z, w, matching the order used by Write. Pulling these calls into locals in a
            // different order, or letting a refactoring reorder them, would swap components
            // without any error. Each call consumes 4 bytes, so a complete read advances the
            // stream by 16 bytes. If the stream ends early, ReadSingle throws EndOfStreamException
            // and no vector is returned. Any components already read stay consumed, and the stream
            // is not rewound, so a caller that catches the exception cannot rely on the stream
            // position. The method does not check its values, so NaN or infinity are returned as
            // they were stored.
            return new float4( br.ReadSingle(), br.ReadSingle(), br.ReadSingle(), br.ReadSingle() );
        }
    }
}
