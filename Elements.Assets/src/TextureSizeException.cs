/*
 * Exception that holds a texture's size and the pixel limit it exceeded, and builds its message
 * from those two values.
 */
using System;
using Elements.Core;

namespace Elements.Assets;

public class TextureSizeException : Exception
{
	public int2 Size { get; private set; }
	public int MaxPixels { get; private set; }

	public TextureSizeException(int2 size, int maxPixels)
	{
		Size = size;
		MaxPixels = maxPixels;
	}

	public override string Message => $"Texture size of {Size} exceeds maximum number of allowed pixels: {MaxPixels}";
}
