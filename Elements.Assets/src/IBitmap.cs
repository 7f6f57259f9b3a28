namespace Elements.Assets;

/// <summary>
/// Marks a single two-dimensional image, as opposed to a volume or a cubemap.
/// </summary>
public interface IBitmap
{
}
