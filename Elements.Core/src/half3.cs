using System;

namespace Elements.Core
{
	/// <summary>
	/// 3 half-precision components, laid out as 3 consecutive 16-bit floats for vertex and
	/// pixel buffers. Converting from float3 rounds each component to the nearest Half; values
	/// beyond the Half range become infinity.
	/// </summary>
	public readonly partial struct half3
	{
		public readonly Half x;
		public readonly Half y;
		public readonly Half z;

		public half3(Half x, Half y, Half z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static explicit operator half3(in float3 v) => new half3((Half)v.x, (Half)v.y, (Half)v.z);
	}
}
