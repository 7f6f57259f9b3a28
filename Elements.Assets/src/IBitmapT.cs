using Renderite.Shared;

namespace Elements.Assets;

/// <summary>
/// A bitmap that can be copied into another pixel format, giving a bitmap of its own kind.
/// </summary>
/// <typeparam name="B">The bitmap type itself.</typeparam>
public interface IBitmap<B> where B : Bitmap, IBitmap<B>
{
	/// <summary>
	/// A copy of the same size, mip layout and profile with every pixel converted to format.
	/// </summary>
	B ConvertTo(TextureFormat format, IBackingBufferAllocator allocator = null);
}
