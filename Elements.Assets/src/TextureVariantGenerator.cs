/*
 * Prepares a bitmap for a target compression before encoding, for both the 2D and 3D generators.
 * It first sets the pixel format the compression needs. It then applies color and alpha
 * preprocessing in a fixed order: sRGB or HDR sRGB conversion, then alpha gamma, then the paired
 * LogLUV or RGBM encodings.
 */
using Renderite.Shared;
using static Elements.Assets.Bitmap;

namespace Elements.Assets;

internal static class TextureVariantGenerator
{
    public static B Preprocess<B>(B bitmap, TextureCompression compression, ColorPreprocess colorPreprocess, AlphaPreprocess alphaPreprocess, bool allowARGB) where B : Bitmap, IBitmap<B>
    {
        // Make sure format is correct by default
        switch (compression)
        {
            // RGBA32 and BGRA32 are kept, ARGB32 is kept only when allowARGB is set, and anything
            // else is converted to RGBA32.
            case TextureCompression.RawRGBA:
                // If raw RGBA, move to 32-bit RGBA
                if (bitmap.Format != TextureFormat.RGBA32 && bitmap.Format != TextureFormat.BGRA32)
                    if (bitmap.Format != TextureFormat.ARGB32 || !allowARGB)
                        bitmap = bitmap.ConvertTo(TextureFormat.RGBA32);
                break;

            case TextureCompression.RawRGBAHalf:
                // If raw RGBAHalf, move to RGBAhalf
                if (bitmap.Format != TextureFormat.RGBAHalf)
                    bitmap = bitmap.ConvertTo(TextureFormat.RGBAHalf);
                break;

            case TextureCompression.BC3nm_Crunched:
            // Formats without alpha are converted to RGBA32 first; the normal map is then packed
            // in every case.
            case TextureCompression.BC3nm_LZMA:
                // If BC3, move to 32-bit pixel format
                if (!bitmap.Format.SupportsAlpha())
                    bitmap = bitmap.ConvertTo(TextureFormat.RGBA32);
                // If BC3n format, pack the normal map first
                bitmap.PackNormalMap();
                break;

            case TextureCompression.BC1_Crunched:
                break;

            case TextureCompression.BC3_Crunched:
                break;
        }

        // Color preprocessing
        if (colorPreprocess == ColorPreprocess.HDRsRGB)
        {
            // ConvertTo returns a new bitmap that replaces the local, but from here on each step
            // is called on the bitmap itself and no result is kept.
            bitmap.ConvertHDRToHDRsRGB();
        }
        else if (colorPreprocess == ColorPreprocess.sRGB)
        {
            bitmap.ConvertTosRGB();
        }

        // Alpha prerpocessing
        if (alphaPreprocess == AlphaPreprocess.sRGB)
        {
            bitmap.AdjustAlphaGamma(2.2f);
        }

        // Grouped color-alpa preprocessing
        if (colorPreprocess == ColorPreprocess.LogLUV && alphaPreprocess == AlphaPreprocess.LogLUV)
            bitmap.EncodeLogLUV();
        // Each paired encoding runs only when color and alpha both select it; mixed settings such
        // as LogLUV color with sRGB alpha skip both.
        if (colorPreprocess == ColorPreprocess.RGBM && alphaPreprocess == AlphaPreprocess.RGBM)
            bitmap.EncodeRGBM();

        return bitmap;
    }
}
