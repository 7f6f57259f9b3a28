/*
 * Loads a cubemap from a file, applies the descriptor's color and alpha preprocessing to the whole
 * cube once, and writes one compressed temp file per entry of the descriptor's cloud chain. When
 * mipmaps are requested, the cube is first split into one cube per chain entry. Entries are then
 * encoded from last to first, and each result is reported through the optional callback as soon as
 * it is produced. A variant filter can skip entries, and skipped entries yield no result and no
 * file.
 */
namespace Elements.Assets;

using System;
using System.Collections.Generic;
using System.IO;
using Elements.Core;
using Renderite.Shared;

public static class CubemapVariantGenerator
{
    public static List<ComputedVariantResult> GenerateVariants(string file, CubemapVariantDescriptor variantDescriptor, int maxThreads = -1, VariantGeneratedHandler? variantGenerated = null, Predicate<string>? variantFilter = null)
    {
        List<ComputedVariantResult> results = new();
        var variants = variantDescriptor.GenerateCloudChain();

        BitmapCube cube = BitmapCube.Load(file);

        if (variantDescriptor.ColorPreprocess == ColorPreprocess.HDRsRGB)
        {
            cube.ConvertHDRToHDRsRGB();
        }
        else if (variantDescriptor.ColorPreprocess == ColorPreprocess.sRGB)
        {
            cube.ConvertTosRGB();
        }

        if (variantDescriptor.AlphaPreprocess == AlphaPreprocess.sRGB)
        {
            cube.AdjustAlphaGamma(2.2f);
        }

        // LogLUV and RGBM encoding only happen when color and alpha preprocess agree. They run
        // after the sRGB steps, so the encoder sees the already converted pixels.
        if (variantDescriptor.ColorPreprocess == ColorPreprocess.LogLUV && variantDescriptor.AlphaPreprocess == AlphaPreprocess.LogLUV)
        {
            cube.EncodeLogLUV();
        }

        if (variantDescriptor.ColorPreprocess == ColorPreprocess.RGBM && variantDescriptor.AlphaPreprocess == AlphaPreprocess.RGBM)
        {
            cube.EncodeRGBM();
        }

        // Checked before any extraction or encoding, so a failing request writes no file.
        if (variantDescriptor.MipMaps && !cube.HasMipMaps)
        {
            throw new Exception("Variant requires mipmaps, but the source cubemap doesn't have any!");
        }

        List<BitmapCube> mipMaps = new();
        if (variantDescriptor.MipMaps)
        {
            // Extracts one cube per chain entry, passing the entry index and that entry's MipMaps
            // flag. This keeps mipMaps[v] lined up with variants[v] in the loop below.
            for (int m = 0; m < variants.Count; m++)
            {
                var ext = cube.ExtractMipMap(m, variants[m].MipMaps);
                mipMaps.Add(ext);
            }
        }
        else
        {
            // Without mipmaps, the whole preprocessed cube is the single entry at index 0.
            mipMaps.Add(cube);
        }

        // Cloud variant creation is iterative so must work backwards 
        for (int v = variants.Count - 1; v >= 0; v--)
        {
            var variant = variants[v];
            BitmapCube? chainCube = mipMaps[v];
            if (variantFilter is not null && !variantFilter(variant.VariantIdentifier))
            {
                continue;
            }
            // Each output gets a fresh GUID name under the helper's temp folder, or under the
            // system temp path when that folder is null.
            string? resultFile = Path.Combine(AssetVariantHelper.TempFolder ?? Path.GetTempPath(), Guid.NewGuid().ToString());

            if (variant.TextureCompression == TextureCompression.RawRGBA)
            {
                if (chainCube!.Format != TextureFormat.RGBA32)
                {
                    chainCube = chainCube.ConvertTo(TextureFormat.RGBA32);
                }
                chainCube!.Save(resultFile, RawBitmapEncoding.LZMA);
            }
            else if (variant.TextureCompression == TextureCompression.RawRGBAHalf)
            {
                if (chainCube!.Format != TextureFormat.RGBAhalf)
                {
                    chainCube = chainCube.ConvertTo(TextureFormat.RGBAhalf);
                }
                chainCube!.Save(resultFile, RawBitmapEncoding.LZMA);
            }
            else
            {
                TextureFormat format = variant.TextureCompression.ToFormat();
                if (BitmapCube.SupportsBlockCompression(format))
                {
                    chainCube!.BlockCompress(format, variant.CompressionQuality, maxThreads).Save(resultFile, RawBitmapEncoding.LZMA);
                }
                else
                {
                    // A format that BitmapCube cannot block compress produces a result with a null
                    // file rather than an exception.
                    resultFile = null;
                }
            }

            var result = new ComputedVariantResult(variant.VariantIdentifier, resultFile);
            // Drops the list's reference to the processed cube once its variant has been saved.
            mipMaps[v] = null!;
            results.Add(result);

            if (variantGenerated is not null)
            {
                variantGenerated(result);
            }
        }

        return results;
    }
}
