namespace Elements.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using System.Globalization;
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// Uses long components to describe an ordered pair of integers.
    ///</summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public readonly partial struct long2:  IVector<long>, IVector, System.IEquatable<long2>, System.IFormattable, INumericVector
    {
        /// <summary>
        /// Must agree with the Dimensions property, the two cases of the indexer and the
        /// two-element extraction in Parse and TryParse. Changing one of these alone breaks the
        /// others.
        /// </summary>
        public const int DIMENSIONS = 2;
        
        /// <summary>
        /// The type of the base elements of this vector.
        ///</summary>
        public static readonly System.Type BASE_TYPE = typeof(long);
        
        /// <summary>
        /// Names the same type as BASE_TYPE and ElementType, and equals typeof(long).FullName. The
        /// three must be kept in agreement.
        /// </summary>
        public const string BASE_TYPENAME = "System.Int64";
        
        public const long COMPONENT_RATIO = 0;
        
        /// <summary>
        /// x-component
        ///</summary>
        public readonly long x;
        
        /// <summary>
        /// y-component
        ///</summary>
        public readonly long y;



		/// <summary>
		/// The dimensionality of this vector type.
		///</summary>
		[System.Text.Json.Serialization.JsonIgnore]
        public int Dimensions
        {
            // Always matches DIMENSIONS. JsonIgnore keeps it out of System.Text.Json output, so
            // the JSON holds only x and y.
            get
            {
                return 2;
            }
        }
		
        /// <summary>
        /// Returns a vector with all components equal to zero (additive identity).
        ///</summary>
        public static long2 Zero
        {
            get
            {
                // A new value is built on each access; it equals default(long2), so an
                // uninitialized vector compares equal to Zero. In the integer operators, dividing
                // or taking the remainder by a zero component throws DivideByZeroException. The
                // float and double overloads instead give infinity or NaN per component.
                return new long2(0,0);
            }
        }
        
        /// <summary>
        /// Returns a vector with all components equal to one (multiplicative identity).
        ///</summary>
        public static long2 One
        {
            get
            {
                // Useful as the identity for the component-wise * and /, since both work per
                // component rather than as dot or cross products.
                return new long2(1,1);
            }
        }
        
        /// <summary>
        /// Returns a vector with all components equal to long.MinValue.
        ///</summary>
        public static long2 MinValue
        {
            get
            {
                // A component at long.MinValue cannot be negated into range: -long.MinValue wraps
                // to itself in an unchecked context, and subtracting 1 wraps to long.MaxValue.
                return new long2(long.MinValue,long.MinValue);
            }
        }

        /// <summary>
        /// Returns a vector with all components equal to long.MaxValue.
        ///</summary>
        public static long2 MaxValue
        {
            get
            {
                // The operators on this type use plain long arithmetic. In an unchecked context,
                // MaxValue + 1 therefore wraps to (long.MinValue, long.MinValue) rather than
                // saturating. The ulong operators cast their operand to long first, so a ulong of
                // 2^63 or more turns negative: 2^63 becomes long.MinValue, and dividing by
                // ulong.MaxValue acts as dividing by -1.
                return new long2(long.MaxValue,long.MaxValue);
            }
        }

        #region Private Properties
        #endregion
        
        #region Public Properties

        /// <summary>
        /// Vector Component reference by component name [0] or [x].
        ///</summary>
		[JsonProperty(PropertyName="x")]
        [System.Text.Json.Serialization.JsonPropertyName("x")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long X 
        {
            get
        	{
				// X and Y are the only members written to JSON, under the names "x" and "y". The
				// struct is opt-in for Newtonsoft.Json, so the public field x is never written by
				// that library. System.Text.Json skips public fields unless configured to include
				// them. The debugger attribute hides this property so each component is not shown
				// twice next to its field.
				return x;
        	}
        }
        
        /// <summary>
        /// Vector Component reference by component name [1] or [y].
        ///</summary>
		[JsonProperty(PropertyName="y")]
        [System.Text.Json.Serialization.JsonPropertyName("y")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long Y 
        {
            get
        	{
				return y;
        	}
        }
        
        /// <summary>
        /// Vector component reference by index [0-1].
        ///</summary>
        /// <param name="n"></param>
        public long this[int n] 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                switch (n)
                {
                    // Index 0 maps to x and 1 to y. SetComponent, SetX and GetElement(Axis2D) all
                    // rely on this order.
                    case 0: return x;
                    case 1: return y;
                    // Any index other than 0 or 1, negatives included, reads as 0 instead of
                    // throwing. GetElement, GetBoxedElement and GetWithAllElementsSetTo all read
                    // through here, so they also return zeros for a bad index. SetComponent does
                    // not follow this rule and throws for the same indices, so a read and a write
                    // with one bad index behave differently.
                    default: return 0;
                }
            }
        }
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Returns an element of the vector by index.
        ///</summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public long GetElement(int index)
        {
            // Bad indices read as 0 here rather than throwing, following the indexer.
            return this[index];
        }
        
        /// <summary>
        /// Returns an element of the vector by axis.
        ///</summary>
        /// <param name="axis"></param>
        /// <returns></returns>
        public long GetElement(Axis2D axis)
        {
            // The enum value is narrowed to byte and then used as the index, so only axis values 0
            // and 1 reach a component and any other value reads as 0. If the enum's underlying
            // type is wider than a byte, the narrowing wraps: a value of 256 would become index 0
            // and read x.
            return this[(byte)axis];
        }
        
        /// <summary>
        /// Sets the element at the given index to the given value, returning 
        /// the result as a new vector.
        ///</summary>
        /// <param name="value"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public long2 SetComponent(long value, int index)
        {
            switch (index)
            {
                // Returns a new vector. The struct is readonly, so the vector this is called on
                // keeps its old x.
                case 0: return new long2(value, y);
                case 1: return new long2(x, value);
                // Unlike the indexer, which answers 0 for an out-of-range read, a write through
                // any index other than 0 or 1 throws. The vector is never half-built: nothing is
                // returned in that case.
                default: throw new System.Exception("Invalid vector element index");
            }
        }
        
        /// <summary>
        /// Sets the element [0].
        ///</summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public long2 SetX(long value)
        {
            // The result must be used: calling SetX alone and discarding the return leaves the
            // original vector unchanged.
            return SetComponent(value, 0);
        }
        
        /// <summary>
        /// Sets the element [1].
        ///</summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public long2 SetY(long value)
        {
            // Like SetX, returns a new vector and never changes this one.
            return SetComponent(value, 1);
        }
        
        /// <summary>
        /// Returns an element of the vector by index, boxed as an object.
        ///</summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public object GetBoxedElement(int n)
        {
            // Boxes a long, so even the 0 returned for an out-of-range index is a boxed long, not
            // an int, and unboxing it as int throws InvalidCastException.
            return this[n];
        }
        
        /// <summary>
        /// Returns the whole vector with all elements set to the average of the 
        /// elements of this vector, boxed as an object.
        ///</summary>
        /// <returns></returns>
        public object GetWithElementsAveraged()
        {
            // The average is taken over float components, so components whose magnitude exceeds
            // 2^24 may not be held exactly. The average of large vectors can therefore be off by
            // more than the final truncation alone.
            float2 v = this;
            // The cast to long truncates toward zero and never rounds to nearest: 3.5 becomes 3
            // and -3.5 becomes -3. An average that is NaN or outside the long range gives an
            // unspecified value in an unchecked context.
            long average = (long)MathX.AvgComponent(v);
            // Both components receive the same truncated average, so the result always has x == y.
            return new long2(average, average);
        }
        
        /// <summary>
        /// Returns the whole vector with all elements set to the given value, 
        /// boxed as an object.
        ///</summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public object GetWithAllElementsSetTo(int n)
        {
			// The argument is a component index, not the value to spread, despite the summary
			// above. On (3, 8), n = 1 gives (8, 8) and n = 0 gives (3, 3). An index outside 0–1
			// reads as 0 through the indexer and gives (0, 0) without an error.
			long v = this[n];
            return new long2(v, v);
        }
        
        /// <summary>
        /// The type of the base elements of this vector.
        ///</summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public Type ElementType
        {
            get
            {
                // Always the same type as BASE_TYPE. The JsonIgnore on this property matters:
                // System.Text.Json refuses to serialize System.Type instances, so without it
                // writing a long2 would throw.
                return typeof(long); 
            }
        }

        #endregion
        
        #region Constructors

        /// <summary>
        /// Default constructor.
        ///</summary>
        /// <param name="x">x-component</param>
        /// <param name="y">y-component</param>
		[System.Text.Json.Serialization.JsonConstructor]
        [JsonConstructor]
		public long2(long x=0, long y=0)
        {
            // Both parameters default to 0, so new long2(5) gives (5, 0), and new long2() gives
            // (0, 0) either way. The two JsonConstructor attributes make Newtonsoft.Json and
            // System.Text.Json build the vector through this constructor. Both libraries match the
            // JSON names "x" and "y" to the parameter names, so renaming the parameters away from
            // x and y breaks deserialization.
            this.x = x;
            this.y = y;
        }
        
        public long2(long2 xy)
        {
            // Assigning the whole struct copies both components at once. A constructor may do this
            // even though the struct and its fields are readonly.
            this = xy;
        }

        #endregion
        
        #region Public Static Methods
        #endregion
        
        #region Overrides
        /// <summary>
        /// INumericVector
        ///</summary>
        [System.Text.Json.Serialization.JsonIgnore]
        object INumericVector.Normalized => this.Normalized;
        
        /// <summary>
        /// The magnitude squared of this vector.
        ///</summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public float SqrMagnitude
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Each component is widened to float before squaring, so the product cannot
                // overflow long. For example, x = 3,037,000,500 squared exceeds long.MaxValue as
                // an integer, but as a float it is about 9.22e18. The price is precision, because
                // a float keeps about 24 significant bits. Small values stay exact: (3, 4) gives
                // exactly 25.
                return (float)x * (float)x + (float)y * (float)y;
            }
        }
        
        /// <summary>
        /// The length (magnitude) of this vector.
        ///</summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public float Magnitude
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Built on SqrMagnitude, so it inherits float precision and is only approximate
                // once components pass about 2^24 in magnitude.
                return MathX.Sqrt(this.SqrMagnitude);
            }
        }

        /// <summary>
        /// The vector as float2 scaled to unit length; integer components cannot hold it.
        ///</summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public float2 Normalized => ((float2)this).Normalized;
        
        /// <summary>
        /// Returns a string containing 2 numbers, formatted for human readability.
        ///</summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Always formats with the invariant culture, so the text does not depend on the thread
            // culture: (3, -4) gives "[3; -4]". The overloads that take only a format use the
            // current culture instead, so they can differ from this one.
            return this.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        
        /// <summary>
        /// Returns a string containing 2 numbers, formatted for human readability.
        ///</summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public string ToString(System.IFormatProvider provider)
        {
            // The brackets are added here around ToStringBase, and the caller's provider applies
            // to both numbers.
            return $"[{this.ToStringBase(provider)}]";
        }
        
        public string ToStringBase(System.IFormatProvider provider, string separator = ";")
        {
            // Omits the brackets. The separator is always followed by one space, so passing ","
            // gives "3, -4" and the default gives "3; -4". A null provider means the current
            // culture for each number.
            return this.x.ToString(provider) + separator + " " 
                    + this.y.ToString(provider);
        }
        
        /// <summary>
        /// Returns a string containing 2 numbers, formatted for human readability and using the given format.
        /// Example: format string of "G2" would display 2 significant digits per component.
        ///</summary>
        /// <param name="elementFormat"></param>
        /// <returns></returns>
        public string ToString(string elementFormat)
        {
            // long.ToString(string) formats with the current culture, unlike the parameterless
            // ToString, so a format such as "N0" can produce different group separators on
            // different machines.
            return $"[{this.ToStringBase(elementFormat)}]";
        }
        
        public string ToStringBase(string elementFormat, string separator = ";")
        {
            // Same layout as the provider overload of ToStringBase, but each number uses the
            // current culture.
            return this.x.ToString(elementFormat) + separator + " " 
                    + this.y.ToString(elementFormat);
        }
        
        /// <summary>
        /// Returns a string containing 2 numbers, formatted for human readability and using the given format.
        /// Example: format string of "G2" would display 2 significant digits per component.
        ///</summary>
        /// <param name="elementFormat"></param>
        /// <param name="provider"></param>
        /// <returns></returns>
        public string ToString(string elementFormat, System.IFormatProvider provider)
        {
            // A null provider falls back to the current culture, and a null or empty format
            // behaves like "G", giving plain digits.
            return $"[{this.ToStringBase(elementFormat, provider)}]";
        }
        
        public string ToStringBase(string elementFormat, System.IFormatProvider provider, string separator=";")
        {
            // Format and provider are applied to both components alike, so the two numbers are
            // never formatted differently.
            return this.x.ToString(elementFormat, provider) + separator + " " 
                    + this.y.ToString(elementFormat, provider);
        }

        public string ToStringConstructor(string overrideType = null)
        {
            // A null overrideType falls back to "long2". Any other text is inserted as given,
            // without a check that the named type exists.
            var type = overrideType ?? "long2";
            // Produces only a constructor call expression, e.g. "new long2(a, b)" with each
            // literal formed by PrimitiveCodeHelper.ToCodeLiteral. The order is always x then y,
            // to match the constructor's parameter order.
            return $"new {type}(" + PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y) + ")";
        }
        
        /// <summary>
        /// Converts strings of the form "(%, %)" into long2 where % is a number (integral).
        ///</summary>
        /// <param name="s">A string.</param>
        /// <returns></returns>
        public static long2 Parse(string s) 
        {
            // PrimitivesUtility.ExtractElements splits out two element strings before any number
            // is read. Int64.Parse is given no provider here, so each element is read with the
            // current culture and NumberStyles.Integer. That allows surrounding whitespace and a
            // leading sign, but a decimal point or group separator throws FormatException, and a
            // value outside the long range throws OverflowException.
            var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            // x is parsed before y. If x fails, its exception propagates and y is never read.
            return new long2(System.Int64.Parse(elements[0]), System.Int64.Parse(elements[1]));   
        }
        
        public static long2 Parse(string s, System.IFormatProvider provider) 
        {
            var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            // The provider applies to both elements; a null provider means the current culture.
            return new long2(System.Int64.Parse(elements[0], provider), System.Int64.Parse(elements[1], provider));   
        }
        
        public static long2 Parse(string s, System.Globalization.NumberStyles style) 
        {
            var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            // The style applies to both elements, so NumberStyles.HexNumber reads "ff" as 255.
            // That style allows no sign, so a hex element cannot be negative.
            return new long2(System.Int64.Parse(elements[0], style), System.Int64.Parse(elements[1], style));   
        }
        
        public static long2 Parse(string s, System.Globalization.NumberStyles style, System.IFormatProvider provider) 
        {
            var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            // Style and provider are applied identically to both components, so the two halves can
            // never be read under different rules.
            return new long2(System.Int64.Parse(elements[0], style, provider), System.Int64.Parse(elements[1], style, provider));   
        }
        
        public static bool TryParse(string s, out long2 val)
        {
            var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            // A null from ExtractElements is treated as failure. val is set to (0, 0) and false is
            // returned before any number is read, so no exception comes from the extraction result
            // itself.
            if (elements == null) 
            {
                val = default(long2);
                return false;
            }

            // Without a provider or style, Int64.TryParse reads with the current culture and
            // NumberStyles.Integer, the same rules Parse(string) uses. Both elements are parsed
            // even when the first already failed. Neither call has side effects, so this only
            // costs time.
            var parsedX = System.Int64.TryParse(elements[0], out var x);
            var parsedY = System.Int64.TryParse(elements[1], out var y);
            // Both components must succeed; a partial success such as a valid x and an invalid y
            // is discarded whole.
            if (parsedX && parsedY)
            {
                val = new long2(x, y);
                return true;
            }
            // On any failure val is (0, 0), the same value a successful parse of two zeros
            // produces. The return value, not val, tells the two cases apart.
            val = default(long2);
            return false; 
        }
        
        public static bool TryParse(string s, 
        					        System.Globalization.NumberStyles numberStyles, 
                                    System.IFormatProvider formatProvider, 
                                    out long2 val)
        {
            var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            if (elements == null) 
            {
                val = default(long2);
                return false;
            }

            // Same sequence as the shorter overload, except the caller's style and provider govern
            // both elements. A null provider falls back to the current culture.
            var parsedX = System.Int64.TryParse(elements[0], numberStyles, formatProvider, out var x);
            var parsedY = System.Int64.TryParse(elements[1], numberStyles, formatProvider, out var y);
            if (parsedX && parsedY)
            {
                val = new long2(x, y);
                return true;
            }
            // As in the shorter overload, a failed parse leaves val at (0, 0).
            val = default(long2);
            return false; 
        }

       
                
        /// <summary>
        /// Returns true for each component that is true in the mask, otherwise returns
        /// the component of the masked value.
        ///</summary>
        /// <param name="mask"></param>
        /// <param name="masked"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public long2 Mask(bool2 mask, long masked = 0)
        {
            // Despite the summary, this keeps a component where the mask is true and substitutes
            // masked where it is false. For example, (5, 7).Mask((true, false), -1) gives (5, -1).
            // The default masked value of 0 zeros out every unselected component.
            return new long2(mask.x ? x : masked, mask.y ? y : masked);
        }
        
        /// <summary>
        /// Returns true for each component that is true in the mask, otherwise returns
        /// the component of the masked value.
        ///</summary>
        /// <param name="mask"></param>
        /// <param name="masked"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public long2 Mask(bool2 mask, in long2 masked)
        {
            // Chooses per component between this vector and masked: (5, 7).Mask((false, true), (1,
            // 2)) gives (1, 7). The mask picks this vector where true, so swapping the roles of
            // the two vectors means inverting the mask.
            return new long2(mask.x ? x : masked.x, mask.y ? y : masked.y);
        }
        #endregion
        
        #region Unary Operators
		/// <summary>
        /// Negate operator -.
        ///</summary>
        /// <param name="v"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator -(in long2 v)
        {
            // Negation is plain long arithmetic. In an unchecked context, negating long.MinValue
            // wraps back to long.MinValue, so that one component value comes out unchanged rather
            // than positive. In a checked context it throws OverflowException instead.
            return new long2(-v.x, -v.y);
        }
        
		/// <summary>
		/// Bitwise complement of each component. In two's complement this equals -v - 1, so (0, 5)
		/// becomes (-1, -6) and long.MaxValue becomes long.MinValue. The operand is readonly, so
		/// passing it by in reference needs no defensive copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator ~(in long2 v)
        {
            return new long2(~v.x, ~v.y);
        }
		#endregion
        
        #region Binary Operators
        /// <summary>
        /// Add operator +.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (in long2 a, in long2 b) => new long2(a.x + b.x, a.y + b.y);

        /// <summary>
        /// Add the vectors a and b together and return the result in a new 
        /// vector.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 Add(ref long2 a, ref long2 b) => new long2(a.x + b.x, a.y + b.y);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator + (in long2 v, float n) => new float2(v.x + n, v.y + n);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator + (float n, in long2 v) => new float2(n + v.x, n + v.y);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator + (in long2 v, double n) => new double2(v.x + n, v.y + n);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator + (double n, in long2 v) => new double2(n + v.x, n + v.y);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (in long2 v, byte n) => new long2(v.x + n, v.y + n);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (byte n, in long2 v) => new long2(n + v.x, n + v.y);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (in long2 v, sbyte n) => new long2(v.x + n, v.y + n);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (sbyte n, in long2 v) => new long2(n + v.x, n + v.y);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (in long2 v, ushort n) => new long2(v.x + n, v.y + n);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (ushort n, in long2 v) => new long2(n + v.x, n + v.y);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (in long2 v, short n) => new long2(v.x + n, v.y + n);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (short n, in long2 v) => new long2(n + v.x, n + v.y);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (in long2 v, int n) => new long2(v.x + n, v.y + n);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (int n, in long2 v) => new long2(n + v.x, n + v.y);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (in long2 v, uint n) => new long2(v.x + n, v.y + n);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (uint n, in long2 v) => new long2(n + v.x, n + v.y);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (in long2 v, long n) => new long2(v.x + n, v.y + n);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (long n, in long2 v) => new long2(n + v.x, n + v.y);

        ///<inheritdoc cref = "operator +(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (in long2 v, ulong n) => new long2(v.x + (long)n, v.y + (long)n);

        /// <summary>
        /// Add operator +.
        ///</summary>
        /// <param name="v"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator + (ulong n, in long2 v) => new long2((long)n + v.x, (long)n + v.y);
        
        /// <summary>
        /// Subtract operator -.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (in long2 a, in long2 b) => new long2(a.x - b.x, a.y - b.y);

        /// <summary>
        /// Subtract the vector b from the vector a and return the result in a new 
        /// vector.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 Subtract(ref long2 a, ref long2 b) => new long2(a.x - b.x, a.y - b.y);

        /// <summary>
        /// Subtract operator -.
        ///</summary>
        /// <param name="v"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator - (in long2 v, float n) => new float2(v.x - n, v.y - n);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator - (float n, in long2 v) => new float2(n - v.x, n - v.y);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator - (in long2 v, double n) => new double2(v.x - n, v.y - n);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator - (double n, in long2 v) => new double2(n - v.x, n - v.y);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (in long2 v, byte n) => new long2(v.x - n, v.y - n);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (byte n, in long2 v) => new long2(n - v.x, n - v.y);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (in long2 v, sbyte n) => new long2(v.x - n, v.y - n);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (sbyte n, in long2 v) => new long2(n - v.x, n - v.y);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (in long2 v, ushort n) => new long2(v.x - n, v.y - n);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (ushort n, in long2 v) => new long2(n - v.x, n - v.y);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (in long2 v, short n) => new long2(v.x - n, v.y - n);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (short n, in long2 v) => new long2(n - v.x, n - v.y);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (in long2 v, int n) => new long2(v.x - n, v.y - n);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (int n, in long2 v) => new long2(n - v.x, n - v.y);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (in long2 v, uint n) => new long2(v.x - n, v.y - n);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (uint n, in long2 v) => new long2(n - v.x, n - v.y);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (in long2 v, long n) => new long2(v.x - n, v.y - n);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (long n, in long2 v) => new long2(n - v.x, n - v.y);

        ///<inheritdoc cref="operator -(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (in long2 v, ulong n) => new long2(v.x - (long)n, v.y - (long)n);

        /// <summary>
        /// Subtract operator -.
        ///</summary>
        /// <param name="v"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator - (ulong n, in long2 v) => new long2((long)n - v.x, (long)n - v.y);
        
        /// <summary>
        /// Multiplication operator *.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (in long2 a, in long2 b) => new long2(a.x * b.x, a.y * b.y);

        /// <summary>
        /// Multiply the vectors a and b together and return the result in a new 
        /// vector.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 Multiply(ref long2 a, ref long2 b) => new long2(a.x * b.x, a.y * b.y);

        /// <summary>
        /// Multiplication operator *.
        ///</summary>
        /// <param name="v"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator * (in long2 v, float n) => new float2(v.x * n, v.y * n);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator * (float n, in long2 v) => new float2(n * v.x, n * v.y);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator * (in long2 v, double n) => new double2(v.x * n, v.y * n);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator * (double n, in long2 v) => new double2(n * v.x, n * v.y);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (in long2 v, byte n) => new long2(v.x * n, v.y * n);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (byte n, in long2 v) => new long2(n * v.x, n * v.y);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (in long2 v, sbyte n) => new long2(v.x * n, v.y * n);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (sbyte n, in long2 v) => new long2(n * v.x, n * v.y);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (in long2 v, ushort n) => new long2(v.x * n, v.y * n);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (ushort n, in long2 v) => new long2(n * v.x, n * v.y);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (in long2 v, short n) => new long2(v.x * n, v.y * n);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (short n, in long2 v) => new long2(n * v.x, n * v.y);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (in long2 v, int n) => new long2(v.x * n, v.y * n);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (int n, in long2 v) => new long2(n * v.x, n * v.y);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (in long2 v, uint n) => new long2(v.x * n, v.y * n);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (uint n, in long2 v) => new long2(n * v.x, n * v.y);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (in long2 v, long n) => new long2(v.x * n, v.y * n);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (long n, in long2 v) => new long2(n * v.x, n * v.y);

        ///<inheritdoc cref="operator *(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (in long2 v, ulong n) => new long2(v.x * (long)n, v.y * (long)n);

        /// <summary>
        /// Multiplication operator *.
        ///</summary>
        /// <param name="v"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator * (ulong n, in long2 v) => new long2((long)n * v.x, (long)n * v.y);
        
        /// <summary>
        /// Division operator /.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (in long2 a, in long2 b) => new long2(a.x / b.x, a.y / b.y);

        /// <summary>
        /// Divide the vectors a and b together and return the result in a new 
        /// vector.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 Divide(ref long2 a, ref long2 b) => new long2(a.x / b.x, a.y / b.y);

        /// <summary>
        /// Divide operator /.
        ///</summary>
        /// <param name="v"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator / (in long2 v, float n) => new float2(v.x / n, v.y / n);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator / (float n, in long2 v) => new float2(n / v.x, n / v.y);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator / (in long2 v, double n) => new double2(v.x / n, v.y / n);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator / (double n, in long2 v) => new double2(n / v.x, n / v.y);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (in long2 v, byte n) => new long2(v.x / n, v.y / n);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (byte n, in long2 v) => new long2(n / v.x, n / v.y);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (in long2 v, sbyte n) => new long2(v.x / n, v.y / n);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (sbyte n, in long2 v) => new long2(n / v.x, n / v.y);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (in long2 v, ushort n) => new long2(v.x / n, v.y / n);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (ushort n, in long2 v) => new long2(n / v.x, n / v.y);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (in long2 v, short n) => new long2(v.x / n, v.y / n);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (short n, in long2 v) => new long2(n / v.x, n / v.y);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (in long2 v, int n) => new long2(v.x / n, v.y / n);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (int n, in long2 v) => new long2(n / v.x, n / v.y);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (in long2 v, uint n) => new long2(v.x / n, v.y / n);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (uint n, in long2 v) => new long2(n / v.x, n / v.y);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (in long2 v, long n) => new long2(v.x / n, v.y / n);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (long n, in long2 v) => new long2(n / v.x, n / v.y);

        ///<inheritdoc cref="operator /(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (in long2 v, ulong n) => new long2(v.x / (long)n, v.y / (long)n);

        /// <summary>
        /// Division operator /.
        ///</summary>
        /// <param name="v"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator / (ulong n, in long2 v) => new long2((long)n / v.x, (long)n / v.y);
        
        /// <summary>
        /// Modulo operator %.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (in long2 a, in long2 b) => new long2(a.x % b.x, a.y % b.y);

        /// <summary>
        /// Modulo the vectors a and b together and return the result in a new 
        /// vector.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 Modulo(ref long2 a, ref long2 b) => new long2(a.x % b.x, a.y % b.y);

        /// <summary>
        /// Modulo operator %.
        ///</summary>
        /// <param name="v"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator % (in long2 v, float n) => new float2(v.x % n, v.y % n);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator % (float n, in long2 v) => new float2(n % v.x, n % v.y);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator % (in long2 v, double n) => new double2(v.x % n, v.y % n);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator % (double n, in long2 v) => new double2(n % v.x, n % v.y);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (in long2 v, byte n) => new long2(v.x % n, v.y % n);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (byte n, in long2 v) => new long2(n % v.x, n % v.y);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (in long2 v, sbyte n) => new long2(v.x % n, v.y % n);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (sbyte n, in long2 v) => new long2(n % v.x, n % v.y);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (in long2 v, ushort n) => new long2(v.x % n, v.y % n);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (ushort n, in long2 v) => new long2(n % v.x, n % v.y);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (in long2 v, short n) => new long2(v.x % n, v.y % n);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (short n, in long2 v) => new long2(n % v.x, n % v.y);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (in long2 v, int n) => new long2(v.x % n, v.y % n);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (int n, in long2 v) => new long2(n % v.x, n % v.y);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (in long2 v, uint n) => new long2(v.x % n, v.y % n);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (uint n, in long2 v) => new long2(n % v.x, n % v.y);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (in long2 v, long n) => new long2(v.x % n, v.y % n);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (long n, in long2 v) => new long2(n % v.x, n % v.y);

        ///<inheritdoc cref="operator %(long2, float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (in long2 v, ulong n) => new long2(v.x % (long)n, v.y % (long)n);

        /// <summary>
        /// Modulo operator %.
        ///</summary>
        /// <param name="v"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator % (ulong n, in long2 v) => new long2((long)n % v.x, (long)n % v.y);
        
        /// <summary>
        /// And operator &amp;.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator & (in long2 a, in long2 b) => new long2(a.x & b.x, a.y & b.y);

        /// <summary>
        /// And operator &amp;.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 And(ref long2 a, ref long2 b) => new long2(a.x & b.x, a.y & b.y);

        ///<inheritdoc cref="operator &(long2, long2)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator & (in long2 v, long n) => new long2(v.x & n, v.y & n);

        ///<inheritdoc cref="operator &(long2, long2)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator & (long n, in long2 v) => new long2(n & v.x, n & v.y);
        
        /// <summary>
        /// Or operator |.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator | (in long2 a, in long2 b) => new long2(a.x | b.x, a.y | b.y);

        /// <summary>
        /// Or operator |.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 Or(ref long2 a, ref long2 b) => new long2(a.x | b.x, a.y | b.y);

        ///<inheritdoc cref="operator |(long2, long2)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator | (in long2 v, long n) => new long2(v.x | n, v.y | n);

        ///<inheritdoc cref="operator |(long2, long2)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator | (long n, in long2 v) => new long2(n | v.x, n | v.y);
        
        /// <summary>
        /// Xor operator ^.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator ^ (in long2 a, in long2 b) => new long2(a.x ^ b.x, a.y ^ b.y);

        /// <summary>
        /// Xor operator ^.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 Xor(ref long2 a, ref long2 b) => new long2(a.x ^ b.x, a.y ^ b.y);

        ///<inheritdoc cref="operator ^(long2, long2)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator ^ (in long2 v, long n) => new long2(v.x ^ n, v.y ^ n);

        ///<inheritdoc cref="operator ^(long2, long2)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator ^ (long n, in long2 v) => new long2(n ^ v.x, n ^ v.y);
        
        /// <summary>
        /// Right shift operator &gt;&gt; .
        ///</summary>
        /// <param name="v"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator >> (in long2 v, int n) => new long2(v.x >> n, v.y >> n);

        /// <summary>
        /// Left shift operator &lt;&lt;.
        ///</summary>
        /// <param name="v"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long2 operator << (in long2 v, int n) => new long2(v.x << n, v.y << n);
        #endregion
        
        #region Equality and Comparison Operators

        public override bool Equals(object other)
        {
            // Only a boxed long2 matches. Null, or another vector type holding the same numbers,
            // returns false, because no conversion is tried here even though implicit conversions
            // to long2 exist.
            return other is long2 && this.Equals((long2)other);
        }
    
        /// <summary>
        /// The typed overload avoids boxing, which generic collections and EqualityComparer use
        /// through IEquatable.
        /// </summary>
        public bool Equals(long2 other)
        {
            // Compares exactly the fields that operator == compares and GetHashCode hashes. That
            // keeps Equals, == and hashing consistent for use as dictionary or set keys. Equals
            // and == against another long2 answer a single bool for the whole vector, while ==
            // against a single long returns a bool2 with one result per component.
            return this.x == other.x 
                   && this.y == other.y;
        }

        public override int GetHashCode() 
        {
            // Scaling the x hash before the exclusive-or keeps swapped pairs such as (1, 2) and
            // (2, 1) from always colliding. It also keeps every x == y pair from hashing to 0,
            // which a plain xor would do. The int multiplication wraps on overflow in an unchecked
            // context. Only x and y feed the hash, so vectors that are Equal always hash alike.
            return (this.x.GetHashCode()*397) ^ this.y.GetHashCode();
        }

        /// <summary>
        /// Equal operator ==.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator == (in long2 a, in long2 b) => (a.x == b.x && a.y == b.y);
        
        /// <summary>
        /// Not equal operator !=.
        ///</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator != (in long2 a, in long2 b) => (a.x != b.x || !(a.y == b.y));
        
        /// <summary>
        /// Equal operator ==.
        ///</summary>
        /// <param name="v"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator == (long2 v, long n) => new bool2(v.x == n, v.y == n);

        ///<inheritdoc cref="operator ==(long2, long)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator != (long2 v, long n) => new bool2(v.x != n, v.y != n);

        ///<inheritdoc cref="operator ==(long2, long)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator >  (long2 v, long n) => new bool2((v.x > n), (v.y > n));

        ///<inheritdoc cref="operator ==(long2, long)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator <  (long2 v, long n) => new bool2((v.x < n), (v.y < n));
        
        ///<inheritdoc cref="operator ==(long2, long)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator >  (long2 a, long2 b) => new bool2((a.x > b.x), (a.y > b.y));

        ///<inheritdoc cref="operator ==(long2, long)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator <  (long2 a, long2 b) => new bool2((a.x < b.x), (a.y < b.y));
        
        ///<inheritdoc cref="operator ==(long2, long)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator >= (long2 v, long n) => new bool2((v.x >= n), (v.y >= n));

        ///<inheritdoc cref="operator ==(long2, long)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator <= (long2 v, long n) => new bool2((v.x <= n), (v.y <= n));
        
        ///<inheritdoc cref="operator ==(long2, long)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator >= (long2 a, long2 b) => new bool2((a.x >= b.x), (a.y >= b.y));

        ///<inheritdoc cref="operator ==(long2, long)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator <= (long2 a, long2 b) => new bool2((a.x <= b.x), (a.y <= b.y));
        #endregion

        #region Type Casts
  		/// <summary>
        /// Explicit cast operator (long2)
        ///</summary>
        /// <param name="v"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator long2 (in float2 v) => new long2((long)v.x, (long)v.y);
        
        ///<inheritdoc cref="operator (long2)(float2)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator long2 (in double2 v) => new long2((long)v.x, (long)v.y);

        ///<inheritdoc cref="operator (long2)(float2)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator long2 (in byte2 v) => new long2(v.x, v.y);

        ///<inheritdoc cref="operator (long2)(float2)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator long2 (in sbyte2 v) => new long2((long)v.x, (long)v.y);

        ///<inheritdoc cref="operator (long2)(float2)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator long2 (in ushort2 v) => new long2(v.x, v.y);

        ///<inheritdoc cref="operator (long2)(float2)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator long2 (in short2 v) => new long2((long)v.x, (long)v.y);

        ///<inheritdoc cref="operator (long2)(float2)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator long2 (in int2 v) => new long2((long)v.x, (long)v.y);

        ///<inheritdoc cref="operator (long2)(float2)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator long2 (in uint2 v) => new long2(v.x, v.y);

        ///<inheritdoc cref="operator (long2)(float2)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator long2 (in ulong2 v) => new long2((long)v.x, (long)v.y);
        #endregion

        #region Casting to higher-dimensional vectors
        ///<inheritdoc cref="operator (long2)(float2)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator long3 (in long2 v) => new long3(v.x, v.y, 0);

        ///<inheritdoc cref="operator (long2)(float2)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator long4 (in long2 v) => new long4(v.x, v.y, 0, 0);
        #endregion

        #region Swizzle
        /// <summary>
        /// Convenience property xx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long2 xx 
        {
			// Every swizzle is marked JsonIgnore because System.Text.Json otherwise writes every
			// public property. Each swizzle returns another vector that has swizzles of its own,
			// so without the attribute serialization would recurse until it hits the depth limit
			// and fails. Newtonsoft.Json does not need the attribute, since the struct is opt-in
			// and only X and Y carry JsonProperty.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long2(x, x);
        }  
        
        /// <summary>
        /// Convenience property yx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long2 yx 
        {
			// Swaps the components: (3, 4) gives (4, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long2(y, x);
        }  
        
        /// <summary>
        /// Convenience property _x.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long2 _x 
        {
			// An underscore marks a slot filled with 0 rather than a component: (3, 4)._x gives
			// (0, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long2(0, x);
        }  
        
        /// <summary>
        /// Convenience property xy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long2 xy 
        {
			// Returns a copy equal to this vector, so (3, 4).xy is (3, 4).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long2(x, y);
        }  
        
        /// <summary>
        /// Convenience property yy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long2 yy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long2(y, y);
        }  
        
        /// <summary>
        /// Convenience property _y.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long2 _y 
        {
			// With (3, 4), _y gives (0, 4): the zero comes first and y moves into the second slot.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long2(0, y);
        }  
        
        /// <summary>
        /// Convenience property x_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long2 x_ 
        {
			// With (3, 4), x_ gives (3, 0), which is the vector projected onto the x axis.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long2(x, 0);
        }  
        
        /// <summary>
        /// Convenience property y_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long2 y_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long2(y, 0);
        }  
        
        /// <summary>
        /// Convenience property xxx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 xxx 
        {
			// Three-component swizzles return long3 and may repeat a component: (3, 4).xxx gives
			// (3, 3, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(x, x, x);
        }  
        
        /// <summary>
        /// Convenience property yxx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 yxx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(y, x, x);
        }  
        
        /// <summary>
        /// Convenience property _xx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 _xx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(0, x, x);
        }  
        
        /// <summary>
        /// Convenience property xyx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 xyx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(x, y, x);
        }  
        
        /// <summary>
        /// Convenience property yyx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 yyx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(y, y, x);
        }  
        
        /// <summary>
        /// Convenience property _yx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 _yx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(0, y, x);
        }  
        
        /// <summary>
        /// Convenience property x_x.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 x_x 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(x, 0, x);
        }  
        
        /// <summary>
        /// Convenience property y_x.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 y_x 
        {
			// Slots read left to right, with zeros placed where the name has underscores: (3,
			// 4).y_x gives (4, 0, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(y, 0, x);
        }  
        
        /// <summary>
        /// Convenience property __x.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 __x 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(0, 0, x);
        }  
        
        /// <summary>
        /// Convenience property xxy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 xxy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(x, x, y);
        }  
        
        /// <summary>
        /// Convenience property yxy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 yxy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(y, x, y);
        }  
        
        /// <summary>
        /// Convenience property _xy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 _xy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(0, x, y);
        }  
        
        /// <summary>
        /// Convenience property xyy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 xyy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(x, y, y);
        }  
        
        /// <summary>
        /// Convenience property yyy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 yyy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(y, y, y);
        }  
        
        /// <summary>
        /// Convenience property _yy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 _yy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(0, y, y);
        }  
        
        /// <summary>
        /// Convenience property x_y.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 x_y 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(x, 0, y);
        }  
        
        /// <summary>
        /// Convenience property y_y.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 y_y 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(y, 0, y);
        }  
        
        /// <summary>
        /// Convenience property __y.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 __y 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(0, 0, y);
        }  
        
        /// <summary>
        /// Convenience property xx_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 xx_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(x, x, 0);
        }  
        
        /// <summary>
        /// Convenience property yx_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 yx_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(y, x, 0);
        }  
        
        /// <summary>
        /// Convenience property _x_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 _x_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(0, x, 0);
        }  
        
        /// <summary>
        /// Convenience property xy_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 xy_ 
        {
			// Gives the same result as the implicit conversion to long3, which also pads the third
			// slot with 0: (3, 4) becomes (3, 4, 0).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(x, y, 0);
        }  
        
        /// <summary>
        /// Convenience property yy_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 yy_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(y, y, 0);
        }  
        
        /// <summary>
        /// Convenience property _y_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 _y_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(0, y, 0);
        }  
        
        /// <summary>
        /// Convenience property x__.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 x__ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(x, 0, 0);
        }  
        
        /// <summary>
        /// Convenience property y__.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long3 y__ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long3(y, 0, 0);
        }  
        
        /// <summary>
        /// Convenience property xxxx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xxxx 
        {
			// Four-component swizzles return long4: (3, 4).xxxx gives (3, 3, 3, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, x, x, x);
        }  
        
        /// <summary>
        /// Convenience property yxxx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yxxx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, x, x, x);
        }  
        
        /// <summary>
        /// Convenience property _xxx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _xxx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, x, x, x);
        }  
        
        /// <summary>
        /// Convenience property xyxx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xyxx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, y, x, x);
        }  
        
        /// <summary>
        /// Convenience property yyxx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yyxx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, y, x, x);
        }  
        
        /// <summary>
        /// Convenience property _yxx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _yxx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, y, x, x);
        }  
        
        /// <summary>
        /// Convenience property x_xx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 x_xx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, 0, x, x);
        }  
        
        /// <summary>
        /// Convenience property y_xx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 y_xx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, 0, x, x);
        }  
        
        /// <summary>
        /// Convenience property __xx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 __xx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, 0, x, x);
        }  
        
        /// <summary>
        /// Convenience property xxyx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xxyx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, x, y, x);
        }  
        
        /// <summary>
        /// Convenience property yxyx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yxyx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, x, y, x);
        }  
        
        /// <summary>
        /// Convenience property _xyx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _xyx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, x, y, x);
        }  
        
        /// <summary>
        /// Convenience property xyyx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xyyx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, y, y, x);
        }  
        
        /// <summary>
        /// Convenience property yyyx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yyyx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, y, y, x);
        }  
        
        /// <summary>
        /// Convenience property _yyx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _yyx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, y, y, x);
        }  
        
        /// <summary>
        /// Convenience property x_yx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 x_yx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, 0, y, x);
        }  
        
        /// <summary>
        /// Convenience property y_yx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 y_yx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, 0, y, x);
        }  
        
        /// <summary>
        /// Convenience property __yx.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 __yx 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, 0, y, x);
        }  
        
        /// <summary>
        /// Convenience property xx_x.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xx_x 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, x, 0, x);
        }  
        
        /// <summary>
        /// Convenience property yx_x.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yx_x 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, x, 0, x);
        }  
        
        /// <summary>
        /// Convenience property _x_x.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _x_x 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, x, 0, x);
        }  
        
        /// <summary>
        /// Convenience property xy_x.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xy_x 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, y, 0, x);
        }  
        
        /// <summary>
        /// Convenience property yy_x.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yy_x 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, y, 0, x);
        }  
        
        /// <summary>
        /// Convenience property _y_x.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _y_x 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, y, 0, x);
        }  
        
        /// <summary>
        /// Convenience property x__x.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 x__x 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, 0, 0, x);
        }  
        
        /// <summary>
        /// Convenience property y__x.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 y__x 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, 0, 0, x);
        }  
        
        /// <summary>
        /// Convenience property ___x.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 ___x 
        {
			// Only the last slot carries a component: (3, 4).___x gives (0, 0, 0, 3).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, 0, 0, x);
        }  
        
        /// <summary>
        /// Convenience property xxxy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xxxy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, x, x, y);
        }  
        
        /// <summary>
        /// Convenience property yxxy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yxxy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, x, x, y);
        }  
        
        /// <summary>
        /// Convenience property _xxy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _xxy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, x, x, y);
        }  
        
        /// <summary>
        /// Convenience property xyxy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xyxy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, y, x, y);
        }  
        
        /// <summary>
        /// Convenience property yyxy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yyxy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, y, x, y);
        }  
        
        /// <summary>
        /// Convenience property _yxy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _yxy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, y, x, y);
        }  
        
        /// <summary>
        /// Convenience property x_xy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 x_xy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, 0, x, y);
        }  
        
        /// <summary>
        /// Convenience property y_xy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 y_xy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, 0, x, y);
        }  
        
        /// <summary>
        /// Convenience property __xy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 __xy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, 0, x, y);
        }  
        
        /// <summary>
        /// Convenience property xxyy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xxyy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, x, y, y);
        }  
        
        /// <summary>
        /// Convenience property yxyy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yxyy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, x, y, y);
        }  
        
        /// <summary>
        /// Convenience property _xyy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _xyy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, x, y, y);
        }  
        
        /// <summary>
        /// Convenience property xyyy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xyyy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, y, y, y);
        }  
        
        /// <summary>
        /// Convenience property yyyy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yyyy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, y, y, y);
        }  
        
        /// <summary>
        /// Convenience property _yyy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _yyy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, y, y, y);
        }  
        
        /// <summary>
        /// Convenience property x_yy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 x_yy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, 0, y, y);
        }  
        
        /// <summary>
        /// Convenience property y_yy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 y_yy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, 0, y, y);
        }  
        
        /// <summary>
        /// Convenience property __yy.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 __yy 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, 0, y, y);
        }  
        
        /// <summary>
        /// Convenience property xx_y.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xx_y 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, x, 0, y);
        }  
        
        /// <summary>
        /// Convenience property yx_y.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yx_y 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, x, 0, y);
        }  
        
        /// <summary>
        /// Convenience property _x_y.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _x_y 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, x, 0, y);
        }  
        
        /// <summary>
        /// Convenience property xy_y.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xy_y 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, y, 0, y);
        }  
        
        /// <summary>
        /// Convenience property yy_y.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yy_y 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, y, 0, y);
        }  
        
        /// <summary>
        /// Convenience property _y_y.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _y_y 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, y, 0, y);
        }  
        
        /// <summary>
        /// Convenience property x__y.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 x__y 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, 0, 0, y);
        }  
        
        /// <summary>
        /// Convenience property y__y.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 y__y 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, 0, 0, y);
        }  
        
        /// <summary>
        /// Convenience property ___y.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 ___y 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, 0, 0, y);
        }  
        
        /// <summary>
        /// Convenience property xxx_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xxx_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, x, x, 0);
        }  
        
        /// <summary>
        /// Convenience property yxx_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yxx_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, x, x, 0);
        }  
        
        /// <summary>
        /// Convenience property _xx_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _xx_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, x, x, 0);
        }  
        
        /// <summary>
        /// Convenience property xyx_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xyx_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, y, x, 0);
        }  
        
        /// <summary>
        /// Convenience property yyx_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yyx_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, y, x, 0);
        }  
        
        /// <summary>
        /// Convenience property _yx_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _yx_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, y, x, 0);
        }  
        
        /// <summary>
        /// Convenience property x_x_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 x_x_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, 0, x, 0);
        }  
        
        /// <summary>
        /// Convenience property y_x_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 y_x_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, 0, x, 0);
        }  
        
        /// <summary>
        /// Convenience property __x_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 __x_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, 0, x, 0);
        }  
        
        /// <summary>
        /// Convenience property xxy_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xxy_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, x, y, 0);
        }  
        
        /// <summary>
        /// Convenience property yxy_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yxy_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, x, y, 0);
        }  
        
        /// <summary>
        /// Convenience property _xy_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _xy_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, x, y, 0);
        }  
        
        /// <summary>
        /// Convenience property xyy_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xyy_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, y, y, 0);
        }  
        
        /// <summary>
        /// Convenience property yyy_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yyy_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, y, y, 0);
        }  
        
        /// <summary>
        /// Convenience property _yy_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _yy_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, y, y, 0);
        }  
        
        /// <summary>
        /// Convenience property x_y_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 x_y_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, 0, y, 0);
        }  
        
        /// <summary>
        /// Convenience property y_y_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 y_y_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, 0, y, 0);
        }  
        
        /// <summary>
        /// Convenience property __y_.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 __y_ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, 0, y, 0);
        }  
        
        /// <summary>
        /// Convenience property xx__.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xx__ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, x, 0, 0);
        }  
        
        /// <summary>
        /// Convenience property yx__.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yx__ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, x, 0, 0);
        }  
        
        /// <summary>
        /// Convenience property _x__.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _x__ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, x, 0, 0);
        }  
        
        /// <summary>
        /// Convenience property xy__.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xy__ 
        {
			// Gives the same result as the implicit conversion to long4, which pads both extra
			// slots with 0: (3, 4) becomes (3, 4, 0, 0).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, y, 0, 0);
        }  
        
        /// <summary>
        /// Convenience property yy__.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yy__ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, y, 0, 0);
        }  
        
        /// <summary>
        /// Convenience property _y__.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _y__ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(0, y, 0, 0);
        }  
        
        /// <summary>
        /// Convenience property x___.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 x___ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(x, 0, 0, 0);
        }  
        
        /// <summary>
        /// Convenience property y___.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 y___ 
        {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new long4(y, 0, 0, 0);
        }  
        #endregion
    }
}
