namespace Elements.Assets;

/// <summary>
/// What happens to the alpha channel when an image file is decoded.
/// </summary>
public enum AlphaHandling
{
	/// <summary>Alpha is kept when the file has it and left out when it hasn't.</summary>
	KeepOriginal,
	/// <summary>The bitmap always gets an alpha channel, opaque where the file has none.</summary>
	ForceAlpha,
	/// <summary>Alpha is dropped and the bitmap is opaque.</summary>
	RemoveAlpha,
}
