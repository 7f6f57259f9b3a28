namespace Elements.Assets;

/// <summary>
/// A pixel layout that names its own type, so generic code can work on spans of it.
/// </summary>
/// <typeparam name="T">The pixel struct itself.</typeparam>
public interface IPixel<T> : IPixel where T : struct, IPixel<T>
{
}
