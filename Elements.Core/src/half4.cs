using System;

namespace Elements.Core
{
	/// <summary>
	/// 4 half-precision components, laid out as 4 consecutive 16-bit floats for vertex and
	/// pixel buffers. Converting from float4 rounds each component to the nearest Half; values
	/// beyond the Half range become infinity.
	/// </summary>
	public readonly partial struct half4
	{
		public readonly Half x;
		public readonly Half y;
		public readonly Half z;
		public readonly Half w;

		public half4(Half x, Half y, Half z, Half w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static explicit operator half4(in float4 v) => new half4((Half)v.x, (Half)v.y, (Half)v.z, (Half)v.w);
	}
}
