namespace Elements.Assets;

/// <summary>
/// One of the four channels of a pixel.
/// </summary>
public enum ColorChannel
{
	Red,
	Green,
	Blue,
	Alpha,
}
