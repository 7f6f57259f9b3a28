using System;

namespace Elements.Assets;

/// <summary>
/// Field order gives the byte layout a, r, g, b. Changing the field order changes how raw buffers
/// are read.
/// </summary>
[Serializable]
public struct PixelARGB32 : IPixel<PixelARGB32>, IEquatable<PixelARGB32>
{
	#region Public Fields

	public byte a;
	public byte r;
	public byte g;
	public byte b;

	#endregion

	#region Public Properties

	/// <summary>
	/// bits per Red component
	/// </summary>
	/// <value>bits of Red</value>
	public int BitsR => 8;

	/// <summary>
	/// bits per Green component
	/// </summary>
	/// <value>bits of Green</value>
	public int BitsG => 8;

	/// <summary>
	/// bits per Blue component
	/// </summary>
	/// <value>bits of Blue</value>
	public int BitsB => 8;

	/// <summary>
	/// bits per Alpha component.
	/// </summary>
	/// <remarks>Some pixel formats don't have alpha and this should return 0.</remarks>
	/// <value>bits of Alpha</value>
	public int BitsA => 8;

	/// <summary>
	/// Does this support storign HDR values -- any component is greater than 1.
	/// </summary>
	/// <value><c>true</c> if supports HDR; otherwise, <c>false</c>.</value>
	public bool SupportsHDR => false;

	/// <summary>
	/// Gets or sets a value, typically within 0 to 1 range, representing Red component of the pixel.
	/// </summary>
	/// <value>The Red component</value>
	public float R
	{
		get => PixelHelper.FromByte(r);
		set => r = PixelHelper.ToByte(value);
	}

	/// <summary>
	/// Gets or sets a value, typically within 0 to 1 range, representing Green component of the pixel.
	/// </summary>
	/// <value>The Green component</value>
	public float G
	{
		get => PixelHelper.FromByte(g);
		set => g = PixelHelper.ToByte(value);
	}

	/// <summary>
	/// Gets or sets a value, typically within 0 to 1 range, representing Blue component of the pixel.
	/// </summary>
	/// <value>The Blue component</value>
	public float B
	{
		get => PixelHelper.FromByte(b);
		set => b = PixelHelper.ToByte(value);
	}

	/// <summary>
	/// Gets or sets a value, typically within 0 to 1 range, representing Alpha component of the pixel.
	/// </summary>
	/// <remarks>If pixel format doesn't support transparency, the getter will always return 1 and the setter will be noop.</remarks>
	/// <value>The Alpha component</value>
	public float A
	{
		get => PixelHelper.FromByte(a);
		set => a = PixelHelper.ToByte(value);
	}

	public bool Equals(PixelARGB32 other)
	{
		// Compares all four bytes, with no tolerance.
		return r == other.r && g == other.g && b == other.b && a == other.a;
	}

	#endregion
}
