using System;

namespace Elements.Core
{
	/// <summary>
	/// 2 half-precision components, laid out as 2 consecutive 16-bit floats for vertex and
	/// pixel buffers. Converting from float2 rounds each component to the nearest Half; values
	/// beyond the Half range become infinity.
	/// </summary>
	public readonly partial struct half2
	{
		public readonly Half x;
		public readonly Half y;

		public half2(Half x, Half y)
		{
			this.x = x;
			this.y = y;
		}

		public static explicit operator half2(in float2 v) => new half2((Half)v.x, (Half)v.y);
	}
}
