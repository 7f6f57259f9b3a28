/*
 * Holds a pixel as four 32-bit floats that the properties read and write unchanged. Nothing is
 * clamped, so values above 1 or below 0 survive, which is why SupportsHDR is true.
 */
using System;
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// Four 32-bit float channels in r, g, b, a order.
/// </summary>
[Serializable]
public struct PixelRGBA_Float : IPixel<PixelRGBA_Float>, IEquatable<PixelRGBA_Float>
{
	public float r;
	public float g;
	public float b;
	public float a;

	public PixelRGBA_Float(float r, float g, float b, float a)
	{
		this.r = r;
		this.g = g;
		this.b = b;
		this.a = a;
	}

	/// <summary>
	/// rgb.x, y and z become r, g and b.
	/// </summary>
	public PixelRGBA_Float(float3 rgb, float a) : this(rgb.x, rgb.y, rgb.z, a)
	{
	}

	public int BitsR => 32;
	public int BitsG => 32;
	public int BitsB => 32;
	public int BitsA => 32;

	public bool SupportsHDR => true;

	public float R
	{
		get => r;
		set => r = value;
	}

	public float G
	{
		get => g;
		set => g = value;
	}

	public float B
	{
		get => b;
		set => b = value;
	}

	public float A
	{
		get => a;
		set => a = value;
	}

	/// <summary>
	/// Uses float ==, so a pixel with a NaN channel is not equal to itself.
	/// </summary>
	public bool Equals(PixelRGBA_Float other) => r == other.r && g == other.g && b == other.b && a == other.a;
}
