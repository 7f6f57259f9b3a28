using System;
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// Three 32-bit float channels in r, g, b order, with no alpha. Used as the coefficient type of
/// Gaussian splat colour data, so values are not limited to 0..1.
/// </summary>
[Serializable]
public struct PixelRGB_Float : IPixel<PixelRGB_Float>, IEquatable<PixelRGB_Float>
{
	public float r;
	public float g;
	public float b;

	public PixelRGB_Float(float r, float g, float b)
	{
		this.r = r;
		this.g = g;
		this.b = b;
	}

	public PixelRGB_Float(float3 rgb) : this(rgb.x, rgb.y, rgb.z)
	{
	}

	/// <summary>
	/// The three channels as one vector.
	/// </summary>
	public float3 RGB
	{
		get => new float3(r, g, b);
		set
		{
			r = value.x;
			g = value.y;
			b = value.z;
		}
	}

	public int BitsR => 32;
	public int BitsG => 32;
	public int BitsB => 32;
	public int BitsA => 0;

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

	/// <summary>
	/// No alpha is stored: reads 1, and setting it does nothing.
	/// </summary>
	public float A
	{
		get => 1f;
		set { }
	}

	public bool Equals(PixelRGB_Float other) => r == other.r && g == other.g && b == other.b;

	public override bool Equals(object obj) => obj is PixelRGB_Float other && Equals(other);

	public override int GetHashCode() => HashCode.Combine(r, g, b);

	public override string ToString() => $"[{r}; {g}; {b}]";
}
