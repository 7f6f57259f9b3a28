/*
 * Holds a pixel as four half-precision floats that the properties convert to and from float. A
 * write keeps values above 1 but is rounded to half precision, and values beyond the Half range
 * become infinity.
 */
using System;
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// Four 16-bit float channels in r, g, b, a order.
/// </summary>
[Serializable]
public struct PixelRGBA_Half : IPixel<PixelRGBA_Half>, IEquatable<PixelRGBA_Half>
{
	public Half r;
	public Half g;
	public Half b;
	public Half a;

	public PixelRGBA_Half(Half r, Half g, Half b, Half a)
	{
		this.r = r;
		this.g = g;
		this.b = b;
		this.a = a;
	}

	/// <summary>
	/// rgb.x, y and z become r, g and b.
	/// </summary>
	public PixelRGBA_Half(half3 rgb, Half a) : this(rgb.x, rgb.y, rgb.z, a)
	{
	}

	public int BitsR => 16;
	public int BitsG => 16;
	public int BitsB => 16;
	public int BitsA => 16;

	public bool SupportsHDR => true;

	public float R
	{
		get => (float)r;
		set => r = (Half)value;
	}

	public float G
	{
		get => (float)g;
		set => g = (Half)value;
	}

	public float B
	{
		get => (float)b;
		set => b = (Half)value;
	}

	public float A
	{
		get => (float)a;
		set => a = (Half)value;
	}

	/// <summary>
	/// Half == is false for NaN, as with float.
	/// </summary>
	public bool Equals(PixelRGBA_Half other) => r == other.r && g == other.g && b == other.b && a == other.a;
}
