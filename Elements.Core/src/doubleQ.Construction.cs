using System;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	/// <summary>
	/// The constructions of doubleQ from an axis and angle, Euler angles or a look direction, and
	/// the != operator that pairs with ==.
	/// </summary>
	public readonly partial struct doubleQ
	{
		/// <summary>
		/// Degrees to radians, as a double so Euler round trips keep double precision.
		/// </summary>
		private const double DEG2RAD = Math.PI / 180.0;

		/// <summary>
		/// This is the exact negation of ==, so it also uses the 1e-6 tolerance of
		/// MathX.Approximately.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator !=(in doubleQ a, in doubleQ b) => !(a == b);

		/// <summary>
		/// The rotation by angle radians about axis, counterclockwise when looking down the axis
		/// towards the origin (the right-hand grip rule). The axis does not have to be unit; it is
		/// normalized here. A zero axis has no direction and gives Identity. Example: axis (0, 0, 1)
		/// and angle π/2 gives (0, 0, 0.7071, 0.7071), which turns (1, 0, 0) into (0, 1, 0).
		/// </summary>
		public static doubleQ AxisAngleRad(in double3 axis, double angle)
		{
			var length = Math.Sqrt(axis.x * axis.x + axis.y * axis.y + axis.z * axis.z);
			if (!(length > 0))
				return Identity;
			var half = angle * 0.5;
			// sin(θ/2) is folded into the division by the axis length, so the vector part comes
			// out unit-scaled in one step.
			var s = Math.Sin(half) / length;
			return new doubleQ(axis.x * s, axis.y * s, axis.z * s, Math.Cos(half));
		}

		/// <summary>
		/// Euler angles in degrees; see EulerRad for the order.
		/// </summary>
		public static doubleQ Euler(in double3 degrees) => EulerRad(new double3(degrees.x * DEG2RAD, degrees.y * DEG2RAD, degrees.z * DEG2RAD));

		/// <summary>
		/// Euler angles in radians, applied Z first, then X, then Y (q = Y * X * Z), each about the
		/// fixed axes. This is the order EulerAnglesRad reads back, so EulerRad(q.EulerAnglesRad)
		/// gives q again while X stays inside (-π/2, π/2).
		/// </summary>
		public static doubleQ EulerRad(in double3 radians)
		{
			var hx = radians.x * 0.5;
			var hy = radians.y * 0.5;
			var hz = radians.z * 0.5;
			var qx = new doubleQ(Math.Sin(hx), 0, 0, Math.Cos(hx));
			var qy = new doubleQ(0, Math.Sin(hy), 0, Math.Cos(hy));
			var qz = new doubleQ(0, 0, Math.Sin(hz), Math.Cos(hz));
			return qy * qx * qz;
		}

		/// <summary>
		/// The rotation that turns (0, 0, 1) into forward and (0, 1, 0) as close to up as forward
		/// allows; (1, 0, 0) goes to up × forward. Neither vector has to be unit. A zero forward
		/// gives Identity. When up is zero or parallel to forward, (0, 1, 0) is used as the up
		/// hint, or (0, 0, 1) if forward is close to vertical, so the result is still a rotation.
		/// </summary>
		public static doubleQ LookRotation(in double3 forward, in double3 up)
		{
			var fLength = Math.Sqrt(forward.x * forward.x + forward.y * forward.y + forward.z * forward.z);
			if (!(fLength > 0))
				return Identity;
			var fx = forward.x / fLength;
			var fy = forward.y / fLength;
			var fz = forward.z / fLength;

			// right = up × forward
			var (rx, ry, rz) = UnitCross(up.x, up.y, up.z, fx, fy, fz);
			if (rx == 0 && ry == 0 && rz == 0)
			{
				// up is zero or parallel to forward, so it fixes no roll: the world axis least
				// aligned with forward serves as the up hint instead, as in floatQ.
				if (Math.Abs(fy) < 0.9)
					(rx, ry, rz) = UnitCross(0, 1, 0, fx, fy, fz);
				else
					(rx, ry, rz) = UnitCross(0, 0, 1, fx, fy, fz);
			}

			// The corrected up = forward × right is unit already, as both are unit and at right angles.
			var ux = fy * rz - fz * ry;
			var uy = fz * rx - fx * rz;
			var uz = fx * ry - fy * rx;

			// The rotation matrix has right, up and forward as its columns; mRC is row R, column C.
			double m00 = rx, m01 = ux, m02 = fx;
			double m10 = ry, m11 = uy, m12 = fy;
			double m20 = rz, m21 = uz, m22 = fz;
			var trace = m00 + m11 + m22;
			// The largest of w, x, y and z is taken from the diagonal first, which keeps the
			// square root and the division away from zero.
			if (trace > 0)
			{
				var s = Math.Sqrt(trace + 1) * 2;
				return new doubleQ((m21 - m12) / s, (m02 - m20) / s, (m10 - m01) / s, 0.25 * s);
			}
			if (m00 > m11 && m00 > m22)
			{
				var s = Math.Sqrt(1 + m00 - m11 - m22) * 2;
				return new doubleQ(0.25 * s, (m01 + m10) / s, (m02 + m20) / s, (m21 - m12) / s);
			}
			if (m11 > m22)
			{
				var s = Math.Sqrt(1 + m11 - m00 - m22) * 2;
				return new doubleQ((m01 + m10) / s, 0.25 * s, (m12 + m21) / s, (m02 - m20) / s);
			}
			var sz = Math.Sqrt(1 + m22 - m00 - m11) * 2;
			return new doubleQ((m02 + m20) / sz, (m12 + m21) / sz, 0.25 * sz, (m10 - m01) / sz);
		}

		/// <summary>
		/// The cross product a × b scaled to unit length, or (0, 0, 0) when a and b are parallel
		/// or either is zero.
		/// </summary>
		private static (double x, double y, double z) UnitCross(double ax, double ay, double az, double bx, double by, double bz)
		{
			var x = ay * bz - az * by;
			var y = az * bx - ax * bz;
			var z = ax * by - ay * bx;
			var length = Math.Sqrt(x * x + y * y + z * z);
			if (!(length > 1e-12))
				return (0, 0, 0);
			return (x / length, y / length, z / length);
		}
	}
}
