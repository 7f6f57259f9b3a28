using Elements.Core;
using Renderite.Shared;

namespace Elements.Assets;

public partial class BitmapCube
{
	/// <summary>
	/// Fills one mip level of a face from the same level of a 2D bitmap. The pixels keep their
	/// coordinates: pixel x, y of the bitmap becomes pixel x, y of the face, whichever way each side
	/// stores its rows. Block-compressed data can't be reordered and is copied as it is stored.
	/// </summary>
	public void FillFrom(Bitmap2D bitmap, Face face, int mip)
	{
		int2 size = MipMapSize(mip);
		if (size != bitmap.MipMapSize(mip))
			throw new ArgumentException($"Mip {mip} sizes differ. Cubemap: {size}, Bitmap: {bitmap.MipMapSize(mip)}");

		if (Format == bitmap.Format && Format.IsBlockCompressed())
		{
			int bytes = MipmapTotalBytes(mip);
			bitmap.RawData.Slice(bitmap.MipmapByteOrigin(mip), bytes).CopyTo(RawData.Slice(FaceByteOrigin(face) + MipmapByteOrigin(mip), bytes));
			return;
		}

		int rowBytes = (int)MathX.BitsToBytes(size.x * BitsPerPixel);
		Parallel.For(0, size.y, y =>
		{
			if (Format == bitmap.Format)
			{
				int source = (int)MathX.BitsToBytes(bitmap.PixelStart(0, y, mip) * BitsPerPixel);
				int target = (int)MathX.BitsToBytes(PixelStart(0, y, face, mip) * BitsPerPixel);
				bitmap.RawData.Slice(source, rowBytes).CopyTo(RawData.Slice(target, rowBytes));
				return;
			}
			for (int x = 0; x < size.x; x++)
			{
				SetPixel(x, y, face, bitmap.GetPixel(x, y, mip), mip);
			}
		});
	}
}
