namespace Elements.Assets;

/// <summary>
/// What a sample outside the bitmap reads.
/// </summary>
public enum WrapMode
{
	/// <summary>The nearest edge pixel.</summary>
	Clamp,
	/// <summary>The bitmap tiled endlessly.</summary>
	Repeat,
}
