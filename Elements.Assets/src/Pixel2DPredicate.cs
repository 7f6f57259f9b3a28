namespace Elements.Assets;

/// <summary>
/// Tells whether the pixel at x, y of the bitmap passes a test, e.g. whether it belongs to the
/// foreground.
/// </summary>
public delegate bool Pixel2DPredicate(Bitmap2D bmp, int x, int y);
