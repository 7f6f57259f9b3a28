using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// Represents a rotation quaternion with single-precision components. All methods on this type
	/// expect a UNIT quaternion. It follows the conventions of doubleQ: x, y, z is the vector part,
	/// w the scalar part, and q * v rotates v by q.
	/// </summary>
	[StructLayout(LayoutKind.Sequential), Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles")]
	public readonly partial struct floatQ : IEquatable<floatQ>, IQuaternion<float>, IQuaternion
	{
		/// <summary>
		/// The first element of this instance.
		/// </summary>
		public readonly float x;

		/// <summary>
		/// The second element of this instance.
		/// </summary>
		public readonly float y;

		/// <summary>
		/// The third element of this instance.
		/// </summary>
		public readonly float z;

		/// <summary>
		/// The fourth element of this instance.
		/// </summary>
		public readonly float w;

		/// <summary>
		/// X component of the quaternion; this is equivalent to the x-component of its rotation axis when rotating by positive angles about that axis (with the right-hand grip rule).
		/// </summary>
		[JsonPropertyName("x"), Newtonsoft.Json.JsonProperty(PropertyName = "x")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float X => x;

		/// <summary>
		/// Y component of the quaternion; this is equivalent to the y-component of its rotation axis when rotating by positive angles about that axis (with the right-hand grip rule).
		/// </summary>
		[JsonPropertyName("y"), Newtonsoft.Json.JsonProperty(PropertyName = "y")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float Y => y;

		/// <summary>
		/// Z component of the quaternion; this is equivalent to the z-component of its rotation axis when rotating by positive angles about that axis (with the right-hand grip rule).
		/// </summary>
		[JsonPropertyName("z"), Newtonsoft.Json.JsonProperty(PropertyName = "z")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float Z => z;

		/// <summary>
		/// W component of the quaternion; this is equivalent to the cosine of half the angle of rotation.
		/// </summary>
		[JsonPropertyName("w"), Newtonsoft.Json.JsonProperty(PropertyName = "w")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float W => w;

		/// <summary>
		/// Reports the primitive type of the elements of this instance.
		/// </summary>
		[JsonIgnore]
		public Type ElementType => typeof(float);

		/// <summary>
		/// This boxes the indexer's result, so it follows the same index rules and exception.
		/// </summary>
		public object GetBoxedElement(int n) => this[n];

		/// <summary>
		/// Both JSON libraries construct through this constructor, matching the parameter names x,
		/// y, z and w to the JSON names. A component missing from the payload arrives as 0. Values
		/// are stored as given, without normalization, so deserialized data may fail IsValid.
		/// </summary>
		[JsonConstructor, Newtonsoft.Json.JsonConstructor]
		public floatQ(float x, float y, float z, float w)
		{
			// StructLayout Sequential fixes the memory order as x, y, z, w, which is also the
			// order of RenderQuaternion.
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		/// <summary>
		/// Indices 0 to 3 map to x, y, z and w, the same order as the fields and the float4 cast.
		/// Any other index, including a negative one, throws IndexOutOfRangeException.
		/// </summary>
		public float this[int index]
		=> index switch
		{
			0 => x,
			1 => y,
			2 => z,
			3 => w,
			_ => throw new IndexOutOfRangeException("Invalid quaternion element index!"),
		};

		/// <summary>
		/// This is the same lookup as the indexer.
		/// </summary>
		public float GetElement(int index) => this[index];

		/// <summary>
		/// Identity has w = 1 and a zero vector part. default(floatQ) is (0, 0, 0, 0), not
		/// Identity. It fails IsValid and turns any product with it into zero.
		/// </summary>
		public static floatQ Identity { get => new floatQ(0, 0, 0, 1); }

		/// <summary>
		/// These bounds hold componentwise for every unit quaternion. MinValue is not itself a
		/// rotation: its squared magnitude is 4 and IsValid is false.
		/// </summary>
		public static floatQ MinValue { get => new floatQ(-1, -1, -1, -1); }
		/// <summary>
		/// The same applies to MaxValue: (1, 1, 1, 1) has squared magnitude 4 and is not unit.
		/// </summary>
		public static floatQ MaxValue { get => new floatQ(1, 1, 1, 1); }

		/// <summary>
		/// The squared magnitude is 1 for a unit quaternion. IsValid tests this value, which avoids
		/// a square root.
		/// </summary>
		[JsonIgnore]
		public float SqrMagnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => x * x + y * y + z * z + w * w; }

		/// <summary>
		/// This is 0 for default(floatQ) and NaN if any component is NaN.
		/// </summary>
		[JsonIgnore]
		public float Magnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => MathF.Sqrt(SqrMagnitude); }

		/// <summary>
		/// This is the sum of the absolute component values. For a unit quaternion it lies in [1,
		/// 2].
		/// </summary>
		[JsonIgnore]
		public float AbsoluteSum { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => MathF.Abs(x) + MathF.Abs(y) + MathF.Abs(z) + MathF.Abs(w); }

		/// <summary>
		/// Each component with an absolute value below 1e-5 is replaced by 0, which also turns
		/// -0.0 into +0.0. NaN passes through unchanged. The result is not renormalized.
		/// </summary>
		[JsonIgnore]
		public floatQ Filtered { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new floatQ(MathF.Abs(x) < 1E-05f ? 0 : x, MathF.Abs(y) < 1E-05f ? 0 : y, MathF.Abs(z) < 1E-05f ? 0 : z, MathF.Abs(w) < 1E-05f ? 0 : w); }

		/// <summary>
		/// This is true only when w is near +1. (0, 0, 0, -1) is the same rotation but reports
		/// false. The 1e-5 tolerance applies to each component separately.
		/// </summary>
		[JsonIgnore]
		public bool IsIdentity { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => MathF.Abs(x) < 1E-05f && MathF.Abs(y) < 1E-05f && MathF.Abs(z) < 1E-05f && MathF.Abs(w - 1) < 1E-05f; }

		/// <summary>
		/// This requires the squared magnitude to lie strictly inside (0.9, 1.1). default(floatQ),
		/// MinValue, MaxValue, anything infinite and any NaN component make this false.
		/// </summary>
		[JsonIgnore]
		public bool IsValid { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var sqrMagnitude = SqrMagnitude; return sqrMagnitude > 0.9f && sqrMagnitude < 1.1f; } }

		/// <summary>
		/// This is true if any one component is NaN. Such a value also fails IsValid, and it never
		/// compares Equal, not even to itself.
		/// </summary>
		[JsonIgnore]
		public bool IsNaN { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => float.IsNaN(x) || float.IsNaN(y) || float.IsNaN(z) || float.IsNaN(w); }

		/// <summary>
		/// This checks for ±∞ in any component. NaN is not counted here, so check IsNaN separately.
		/// </summary>
		[JsonIgnore]
		public bool IsInfinity { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => float.IsInfinity(x) || float.IsInfinity(y) || float.IsInfinity(z) || float.IsInfinity(w); }

		/// <summary>
		/// This scales the quaternion to length 1. A zero (or NaN) quaternion has no direction and
		/// gives Identity instead, so the result is always usable as a rotation.
		/// </summary>
		[JsonIgnore]
		public floatQ Normalized
		{
			get
			{
				var magnitude = Magnitude;
				if (!(magnitude > 0) || float.IsInfinity(magnitude))
					return Identity;
				return this / magnitude;
			}
		}

		/// <summary>
		/// This flips all four components. For a unit quaternion it is the same rotation. It is
		/// not the same as Inverted, which reverses the rotation.
		/// </summary>
		[JsonIgnore]
		public floatQ Negated { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => -this; }

		/// <summary>
		/// Flipping the vector part keeps the axis and reverses the angle, so a unit q and its
		/// conjugate undo each other.
		/// </summary>
		[JsonIgnore]
		public floatQ Conjugated { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new floatQ(-x, -y, -z, w); }

		/// <summary>
		/// The conjugate is the inverse only for a unit quaternion, which every method of this
		/// type assumes. For unit q, q * q.Inverted is the identity up to rounding.
		/// </summary>
		[JsonIgnore]
		public floatQ Inverted { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => Conjugated; }

		/// <summary>
		/// These are Euler angles in radians, stored as (X, Y, Z), with the same formulas as
		/// doubleQ.EulerAnglesRad. They invert EulerRad: Z is applied first, then X, then Y.
		/// </summary>
		[JsonIgnore]
		public float3 EulerAnglesRad
		{
			// X comes from Asin, clamped to [-1, 1] first, because rounding can push the argument
			// slightly past 1 near ±90° about X.
			get => new float3(
				MathF.Asin(Math.Clamp(2 * (x * w - z * y), -1f, 1f)),
				MathF.Atan2(2 * (w * y + z * x), 1 - 2 * (x * x + y * y)),
				MathF.Atan2(2 * (y * x + z * w), 1 - 2 * (x * x + z * z))
			);
		}

		/// <summary>
		/// The same angles as EulerAnglesRad, in degrees.
		/// </summary>
		[JsonIgnore]
		public float3 EulerAngles
		{
			get
			{
				var rad = EulerAnglesRad;
				return new float3(rad.x * RAD_TO_DEG, rad.y * RAD_TO_DEG, rad.z * RAD_TO_DEG);
			}
		}

		private const float DEG_TO_RAD = MathF.PI / 180f;
		private const float RAD_TO_DEG = 180f / MathF.PI;

		/// <summary>
		/// Rotation by angle degrees about axis, with the right-hand grip rule.
		/// </summary>
		public static floatQ AxisAngle(in float3 axis, float angle) => AxisAngleRad(axis, angle * DEG_TO_RAD);

		/// <summary>
		/// Rotation by angle radians about axis, with the right-hand grip rule. The axis is
		/// normalized first; a zero axis gives Identity. Example: AxisAngleRad((0, 0, 1), π / 2)
		/// is (0, 0, 0.7071, 0.7071) and turns (1, 0, 0) into (0, 1, 0).
		/// </summary>
		public static floatQ AxisAngleRad(in float3 axis, float angle)
		{
			var length = MathF.Sqrt(axis.x * axis.x + axis.y * axis.y + axis.z * axis.z);
			if (!(length > 0))
				return Identity;
			var half = angle * 0.5f;
			var s = MathF.Sin(half) / length;
			return new floatQ(axis.x * s, axis.y * s, axis.z * s, MathF.Cos(half));
		}

		/// <inheritdoc cref="EulerRad(in float3)"/>
		public static floatQ Euler(float x, float y, float z) => EulerRad(new float3(x * DEG_TO_RAD, y * DEG_TO_RAD, z * DEG_TO_RAD));

		/// <inheritdoc cref="EulerRad(in float3)"/>
		public static floatQ Euler(in float3 angles) => Euler(angles.x, angles.y, angles.z);

		/// <inheritdoc cref="EulerRad(in float3)"/>
		public static floatQ EulerRad(float x, float y, float z) => EulerRad(new float3(x, y, z));

		/// <summary>
		/// Builds a rotation from Euler angles (X, Y, Z): Z is applied first, then X, then Y, so
		/// the result is Y * X * Z. EulerAnglesRad reads the same angles back.
		/// </summary>
		public static floatQ EulerRad(in float3 angles)
		{
			var (sx, cx) = MathF.SinCos(angles.x * 0.5f);
			var (sy, cy) = MathF.SinCos(angles.y * 0.5f);
			var (sz, cz) = MathF.SinCos(angles.z * 0.5f);
			var qx = new floatQ(sx, 0, 0, cx);
			var qy = new floatQ(0, sy, 0, cy);
			var qz = new floatQ(0, 0, sz, cz);
			return qy * qx * qz;
		}

		/// <summary>
		/// Rotation that turns +Z (float3.Forward) towards forward, keeping +Y as close to up as
		/// possible.
		/// </summary>
		public static floatQ LookRotation(in float3 forward) => LookRotation(forward, float3.Up);

		/// <summary>
		/// Rotation that turns +Z towards forward and +Y towards the part of up perpendicular to
		/// forward. A zero forward gives Identity. When up is parallel to forward another up is
		/// picked, so the result is still a valid rotation.
		/// </summary>
		public static floatQ LookRotation(in float3 forward, in float3 up)
		{
			var f = Normalize(forward);
			if (f.x == 0 && f.y == 0 && f.z == 0)
				return Identity;
			var r = Normalize(Cross(up, f));
			if (r.x == 0 && r.y == 0 && r.z == 0)
			{
				// up is parallel to forward (or zero): take the world axis that is least aligned
				// with forward as the up hint.
				var hint = MathF.Abs(f.y) < 0.9f ? float3.Up : float3.Forward;
				r = Normalize(Cross(hint, f));
			}
			var u = Cross(f, r);
			// r, u and f are the columns of the rotation matrix (the images of X, Y and Z).
			return FromBasis(r, u, f);
		}

		/// <summary>
		/// Shortest rotation that turns the direction of from into the direction of to. Neither
		/// needs to be unit length. A zero vector gives Identity. For opposite directions the
		/// result is a half turn about an axis perpendicular to from.
		/// </summary>
		public static floatQ FromToRotation(in float3 from, in float3 to)
		{
			var lengths = MathF.Sqrt((from.x * from.x + from.y * from.y + from.z * from.z) * (to.x * to.x + to.y * to.y + to.z * to.z));
			if (!(lengths > 0))
				return Identity;
			var dot = from.x * to.x + from.y * to.y + from.z * to.z;
			var real = lengths + dot;
			if (real < MathX.DEFAULT_EPSILON * lengths)
			{
				// Opposite directions: any axis perpendicular to from gives a half turn.
				var axis = MathF.Abs(from.x) > MathF.Abs(from.z) ? new float3(-from.y, from.x, 0) : new float3(0, -from.z, from.y);
				return new floatQ(axis.x, axis.y, axis.z, 0).Normalized;
			}
			var c = Cross(from, to);
			return new floatQ(c.x, c.y, c.z, real).Normalized;
		}

		/// <summary>
		/// Packs this rotation in the smallest-three form used by 10-10-10-2 encoders. The
		/// component with the largest magnitude is dropped (the quaternion is negated first if it
		/// is negative, which keeps the rotation), and the three remaining components, which lie
		/// in [-1/√2, 1/√2], are mapped to [0, 1] in x, y, z, w order. The result's w holds the
		/// index of the dropped component divided by 3, so it is 0, 1/3, 2/3 or 1.
		/// </summary>
		public float4 PackSmallest3()
		{
			var q = Normalized;
			int largest = 0;
			var largestAbs = MathF.Abs(q.x);
			for (int i = 1; i < 4; i++)
			{
				var abs = MathF.Abs(q[i]);
				if (abs > largestAbs)
				{
					largest = i;
					largestAbs = abs;
				}
			}
			if (q[largest] < 0)
				q = -q;
			Span<float> packed = stackalloc float[3];
			int n = 0;
			for (int i = 0; i < 4; i++)
			{
				if (i == largest)
					continue;
				packed[n++] = Math.Clamp(q[i] * MathF.Sqrt(2f) * 0.5f + 0.5f, 0f, 1f);
			}
			return new float4(packed[0], packed[1], packed[2], largest / 3f);
		}

		/// <summary>
		/// For a unit quaternion this is the same rotation with the opposite sign.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static floatQ operator -(in floatQ a) => new floatQ(-a.x, -a.y, -a.z, -a.w);

		/// <summary>
		/// This is a componentwise sum, not a composition of rotations, and the result is generally
		/// not unit. Renormalize it before passing it to anything that expects a unit quaternion.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static floatQ operator +(in floatQ a, in floatQ b) => new floatQ(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);

		/// <summary>
		/// This is a componentwise difference with the same caveat as the sum.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static floatQ operator -(in floatQ a, in floatQ b) => new floatQ(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);

		/// <summary>
		/// Scaling changes the length unless |s| = 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static floatQ operator *(in floatQ a, in float s) => new floatQ(a.x * s, a.y * s, a.z * s, a.w * s);

		/// <summary>
		/// This gives the same result as the overload above, with the scalar written first.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static floatQ operator *(in float s, in floatQ a) => new floatQ(a.x * s, a.y * s, a.z * s, a.w * s);

		/// <summary>
		/// Division by s = 0 does not throw. It yields ±∞ for nonzero components and NaN for zero
		/// ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static floatQ operator /(in floatQ a, in float s) => new floatQ(a.x / s, a.y / s, a.z / s, a.w / s);

		/// <summary>
		/// This divides s by each component separately and is not a quaternion inverse.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static floatQ operator /(in float s, in floatQ a) => new floatQ(s / a.x, s / a.y, s / a.z, s / a.w);

		/// <summary>
		/// This is the Hamilton product with a on the left. It is not commutative: (a * b) * v
		/// equals a * (b * v), so b is applied first and a second.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static floatQ operator *(in floatQ a, in floatQ b) => new floatQ(
				 a.x * b.w + b.x * a.w + a.y * b.z - a.z * b.y,
				 a.y * b.w + b.y * a.w + a.z * b.x - a.x * b.z,
				 a.z * b.w + b.z * a.w + a.x * b.y - a.y * b.x,
				 a.w * b.w - (a.x * b.x + a.y * b.y + a.z * b.z));

		/// <summary>
		/// This rotates v by q, written as a 3x3 matrix exactly as doubleQ does. Example: q = (0,
		/// 0, 0.7071, 0.7071) turns (1, 0, 0) into (0, 1, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(in floatQ q, in float3 v)
		{
			// Each component is doubled once up front, so every product below already carries the
			// factor 2 of the rotation matrix.
			var xa = q.x + q.x;
			var ya = q.y + q.y;
			var za = q.z + q.z;
			var wxa = q.w * xa;
			var wya = q.w * ya;
			var wza = q.w * za;
			var xxa = q.x * xa;
			var xya = q.x * ya;
			var xza = q.x * za;
			var yya = q.y * ya;
			var yza = q.y * za;
			var zza = q.z * za;
			var m00 = 1 - yya - zza;
			var m10 = xya - wza;
			var m20 = xza + wya;
			var m01 = xya + wza;
			var m11 = 1 - xxa - zza;
			var m21 = yza - wxa;
			var m02 = xza - wya;
			var m12 = yza + wxa;
			var m22 = 1 - xxa - yya;
			return new float3(
				v.x * m00 + v.y * m10 + v.z * m20,
				v.x * m01 + v.y * m11 + v.z * m21,
				v.x * m02 + v.y * m12 + v.z * m22);
		}

		/// <summary>
		/// The vector written first is rotated by q, the same as q * v. MeshX uses this form to
		/// turn points into the rotated frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(in float3 v, in floatQ q) => q * v;

		/// <summary>
		/// This copies the components unchanged in x, y, z, w order.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator float4(in floatQ q) => new float4(q.x, q.y, q.z, q.w);

		/// <summary>
		/// No normalization is applied, so any four numbers become a floatQ that may fail IsValid.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator floatQ(in float4 v) => new floatQ(v.x, v.y, v.z, v.w);

		/// <summary>
		/// Every float is exactly representable as a double, so this widening loses nothing. The
		/// opposite, rounding conversion is declared on doubleQ.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator doubleQ(in floatQ q) => new doubleQ(q.x, q.y, q.z, q.w);

		/// <summary>
		/// Convert between `Renderite.Shared.RenderQuaternion` and `Elements.Core.floatQ`. Both
		/// hold x, y, z, w in that order and the components are copied unchanged.
		/// </summary>
		public static implicit operator Renderite.Shared.RenderQuaternion(in floatQ q) => new Renderite.Shared.RenderQuaternion(q.x, q.y, q.z, q.w);
		public static implicit operator floatQ(in Renderite.Shared.RenderQuaternion q) => new floatQ(q.x, q.y, q.z, q.w);

		/// <summary>
		/// This is an exact componentwise comparison. A NaN component never compares equal, and q
		/// and -q are not Equal here although they are the same rotation.
		/// </summary>
		public bool Equals(floatQ other) => x == other.x && y == other.y && z == other.z && w == other.w;

		/// <summary>
		/// This returns false for null and for any other boxed type, including a doubleQ or float4
		/// that holds the same values.
		/// </summary>
		public override bool Equals(object other) => other is floatQ && Equals((floatQ)other);

		/// <summary>
		/// Like doubleQ, the == operator does not compare exactly: each component may differ by up
		/// to 1e-6. Equals(floatQ) and GetHashCode stay exact, so dictionaries treat two such
		/// values as different keys.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator ==(in floatQ a, in floatQ b) => MathF.Abs(a.x - b.x) <= 1.0E-6f && MathF.Abs(a.y - b.y) <= 1.0E-6f && MathF.Abs(a.z - b.z) <= 1.0E-6f && MathF.Abs(a.w - b.w) <= 1.0E-6f;

		/// <summary>
		/// This is the exact negation of ==.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator !=(in floatQ a, in floatQ b) => !(a == b);

		/// <summary>
		/// The hash is built from the exact component hashes, so it agrees with Equals, not with
		/// the tolerant == operator.
		/// </summary>
		public override int GetHashCode() => ((x.GetHashCode() * 397 ^ y.GetHashCode()) * 397 ^ z.GetHashCode()) * 397 ^ w.GetHashCode();

		/// <summary>
		/// The text is exactly the float4 format of (x, y, z, w). That format is what lets Parse
		/// and TryParse read it back.
		/// </summary>
		public override string ToString() => ((float4)this).ToString();
		public string ToString(IFormatProvider provider) => ((float4)this).ToString(provider);
		public string ToString(string elementFormat) => ((float4)this).ToString(elementFormat);
		public string ToString(string elementFormat, IFormatProvider provider) => ((float4)this).ToString(elementFormat, provider);

		/// <summary>
		/// "floatQ" is passed as the type name for the constructor-style text.
		/// </summary>
		public string ToStringConstructor() => ((float4)this).ToStringConstructor("floatQ");

		/// <summary>
		/// The text is parsed as a float4 and cast component for component in x, y, z, w order.
		/// Parse failures surface as float4.Parse's exceptions, and a parsed value is not checked
		/// for unit length.
		/// </summary>
		public static floatQ Parse(string s) => (floatQ)float4.Parse(s);
		public static floatQ Parse(string s, IFormatProvider provider) => (floatQ)float4.Parse(s, provider);
		public static floatQ Parse(string s, NumberStyles style) => (floatQ)float4.Parse(s, style);
		public static floatQ Parse(string s, NumberStyles style, IFormatProvider provider) => (floatQ)float4.Parse(s, style, provider);

		/// <summary>
		/// val is assigned from the parsed float4 whether or not parsing succeeded, so callers must
		/// check the return value before using val.
		/// </summary>
		public static bool TryParse(string s, out floatQ val) { var ret = float4.TryParse(s, out var v); val = (floatQ)v; return ret; }
		public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out floatQ val) { var ret = float4.TryParse(s, style, provider, out var v); val = (floatQ)v; return ret; }

		/// <summary>
		/// This is the same type that ElementType reports, exposed as a static field.
		/// </summary>
		public static readonly Type BASE_TYPE = typeof(float);

		/// <summary>
		/// Rotation matrix to quaternion, with the columns given as the images of X, Y and Z. The
		/// branch on the largest diagonal term keeps the square root away from zero.
		/// </summary>
		private static floatQ FromBasis(in float3 c0, in float3 c1, in float3 c2)
		{
			float m00 = c0.x, m10 = c0.y, m20 = c0.z;
			float m01 = c1.x, m11 = c1.y, m21 = c1.z;
			float m02 = c2.x, m12 = c2.y, m22 = c2.z;
			var trace = m00 + m11 + m22;
			floatQ q;
			if (trace > 0)
			{
				var s = MathF.Sqrt(trace + 1) * 2;
				q = new floatQ((m21 - m12) / s, (m02 - m20) / s, (m10 - m01) / s, 0.25f * s);
			}
			else if (m00 > m11 && m00 > m22)
			{
				var s = MathF.Sqrt(1 + m00 - m11 - m22) * 2;
				q = new floatQ(0.25f * s, (m01 + m10) / s, (m02 + m20) / s, (m21 - m12) / s);
			}
			else if (m11 > m22)
			{
				var s = MathF.Sqrt(1 + m11 - m00 - m22) * 2;
				q = new floatQ((m01 + m10) / s, 0.25f * s, (m12 + m21) / s, (m02 - m20) / s);
			}
			else
			{
				var s = MathF.Sqrt(1 + m22 - m00 - m11) * 2;
				q = new floatQ((m02 + m20) / s, (m12 + m21) / s, 0.25f * s, (m10 - m01) / s);
			}
			return q.Normalized;
		}

		private static float3 Cross(in float3 a, in float3 b) => new float3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

		private static float3 Normalize(in float3 v)
		{
			var length = MathF.Sqrt(v.x * v.x + v.y * v.y + v.z * v.z);
			return length > 1E-12f ? new float3(v.x / length, v.y / length, v.z / length) : new float3(0, 0, 0);
		}
	}
}
