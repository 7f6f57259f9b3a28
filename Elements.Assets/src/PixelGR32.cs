using System;

namespace Elements.Assets;

/// <summary>
/// Two 16-bit channels with G first in memory. B always reads 0 and A always reads 1.
/// </summary>
[Serializable]
public struct PixelGR32 : IPixel<PixelGR32>, IEquatable<PixelGR32>
{
	#region Public Fields

	public ushort g;
	public ushort r;

	#endregion

	#region Public Properties

	/// <summary>
	/// bits per Red component
	/// </summary>
	/// <value>bits of Red</value>
	public int BitsR => 16;

	/// <summary>
	/// bits per Green component
	/// </summary>
	/// <value>bits of Green</value>
	public int BitsG => 16;

	/// <summary>
	/// bits per Blue component
	/// </summary>
	/// <value>bits of Blue</value>
	public int BitsB => 0;

	/// <summary>
	/// bits per Alpha component.
	/// </summary>
	/// <remarks>Some pixel formats don't have alpha and this should return 0.</remarks>
	/// <value>bits of Alpha</value>
	public int BitsA => 0;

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
		get => PixelHelper.FromUshort(r);
		// Each channel is stored as a 16-bit normalized value via PixelHelper.
		set => r = PixelHelper.ToUshort(value);
	}

	/// <summary>
	/// Gets or sets a value, typically within 0 to 1 range, representing Green component of the pixel.
	/// </summary>
	/// <value>The Green component</value>
	public float G
	{
		get => PixelHelper.FromUshort(g);
		set => g = PixelHelper.ToUshort(value);
	}

	/// <summary>
	/// Gets or sets a value, typically within 0 to 1 range, representing Blue component of the pixel.
	/// </summary>
	/// <value>The Blue component</value>
	public float B
	{
		get => 0;
		set { }
	}

	/// <summary>
	/// Gets or sets a value, typically within 0 to 1 range, representing Alpha component of the pixel.
	/// </summary>
	/// <remarks>If pixel format doesn't support transparency, the getter will always return 1 and the setter will be noop.</remarks>
	/// <value>The Alpha component</value>
	public float A
	{
		get => 1;
		set { }
	}

	public bool Equals(PixelGR32 other)
	{
		return r == other.r && g == other.g;
	}

	#endregion
}
