/*
 * Draws a QR code into a Bitmap2D at one pixel per module, black for set modules and white for
 * unset ones unless colors are given. The returning overload passes a null bitmap to the ref
 * overload. That overload builds the module matrix with QRCoder and fills every pixel row by row.
 */
using System.Drawing;
using Elements.Core;
using QRCoder;
using Renderite.Shared;

namespace Elements.Assets;

public static class BitmapQRCodeGenerator
{
	public static Bitmap2D Generate(string payload, QRCodeGenerator.ECCLevel eccLevel = QRCodeGenerator.ECCLevel.Q,
		TextureFormat format = TextureFormat.RGBA32, color? trueColor = null, color? falseColor = null)
	{
		Bitmap2D bitmap = null;
		Generate(ref bitmap, payload, eccLevel, format, trueColor, falseColor);
		return bitmap;
	}

	public static void Generate(ref Bitmap2D bitmap, string payload, QRCodeGenerator.ECCLevel eccLevel = QRCodeGenerator.ECCLevel.Q,
		TextureFormat format = TextureFormat.RGBA32, color? trueColor = null, color? falseColor = null,
		IBackingBufferAllocator allocator = null)
	{
		color trueCol = trueColor ?? color.Black;
		color falseCol = falseColor ?? color.White;

		using QRCodeGenerator qrGenerator = new QRCodeGenerator();
		using QRCodeData qrCodeData = qrGenerator.CreateQrCode(payload, eccLevel);

		int size = qrCodeData.ModuleMatrix.Count;
		// The caller's bitmap is reused only when it is already square at the matrix size; its
		// format is not checked. Otherwise it is replaced with an sRGB bitmap without mipmaps.
		if (bitmap == null || (bitmap.Size.x != size || bitmap.Size.y != size))
			bitmap = new Bitmap2D(size, size, format, false, ColorProfile.sRGB, true, allocator: allocator);

		for (int y = 0; y < size; y++)
		{
			for (int x = 0; x < size; x++)
			{
				// The matrix is indexed row first, so y picks the row and x the column.
				bool module = qrCodeData.ModuleMatrix[y][x];
				color col = module ? trueCol : falseCol;
				bitmap.SetPixel(x, y, col);
			}
		}
	}
}
