using System;

namespace Elements.Assets;

/// <summary>
/// Field order gives the byte layout b, g, r, a.
/// </summary>
[Serializable]
public struct PixelBGRA32 : IPixel<PixelBGRA32>, IEquatable<PixelBGRA32>
{
	#region Public Fields

	public byte b;
	public byte g;
	public byte r;
	public byte a;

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

	public bool Equals(PixelBGRA32 other)
	{
		return r == other.r && g == other.g && b == other.b && a == other.a;
	}

	#endregion
}
