/*
 * Produces the chain of 2D texture variants for one image. The bitmap is loaded and preprocessed
 * once, then one bitmap per variant is derived by rescaling or by pulling precomputed mip levels.
 * Each variant that passes the filter is then encoded to a temp file. Block and crunch compressed
 * variants are flipped vertically in memory when needed before compression; raw variants are saved
 * as PNG, WebP or EXR. Results are emitted from the last variant in the chain back to the first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Renderite.Shared;
using Elements.Core;

namespace Elements.Assets;

public static class Texture2DVariantGenerator
{
    public static List<ComputedVariantResult> GenerateVariants(string file, Texture2DVariantDescriptor variantDescriptor, int maxThreads = -1, VariantGeneratedHandler? variantGenerated = null, Predicate<string>? variantFilter = null)
    {
        var results = new List<ComputedVariantResult>();
        var variants = variantDescriptor.GenerateCloudChain();

        var bitmap = Bitmap2D.Load(file, variantDescriptor.Filtering is not null ? false : null);
        // Passing allowARGB as true lets an ARGB32 source stay as it is for raw RGBA output.
        bitmap = TextureVariantGenerator.Preprocess(bitmap, variantDescriptor.TextureCompression, variantDescriptor.ColorPreprocess, variantDescriptor.AlphaPreprocess, true);

        var processed = new List<Bitmap2D?>();
        // Each rescale starts from the previous result rather than the original, so the chain is
        // built in order. For variants of 1024, 512 and 256, the preprocessed image becomes 1024,
        // that becomes 512, and that becomes 256.
        if (variantDescriptor.Filtering is not null)
        {
            foreach (var variant in variants)
            {
                bitmap = bitmap.GetRescaled(new int2(variant.Width, variant.Height), variant.MipMaps, forceRescale: false, variant.Filtering!.Value);
                processed.Add(bitmap);
            }
        }
        else
        {
            // Without filtering, the image must already carry the levels: variant i takes stored
            // mip level i, so the chain order has to match the stored mip order.
            int i = 0;
            foreach (var variant in variants)
            {
                var mipMap = bitmap.ExtractMipMap(i++, variant.MipMaps);
                if (mipMap.Size.x != variant.Width && mipMap.Size.y != variant.Height)
                    throw new InvalidOperationException($"Pre-computed mipmap size doesn't match expected. " +
                        $"Precomputed: {mipMap.Size}, Expected: {variant.Width}x{variant.Height}");

                processed.Add(mipMap);
            }
        }

        // Go from smallest mipmap down
        // Smaller variants take less time, and this makes progress reporting a bit less jumpy
        for (int i = variants.Count - 1; i >= 0; i--)
        {
            var variant = variants[i];
            var variantBitmap = processed[i];

            // Bitmaps were derived for every variant; the filter only skips encoding.
            if (variantFilter != null && !variantFilter(variant.VariantIdentifier))
                continue;

            string tempFile = Path.Combine(AssetVariantHelper.TempFolder ?? Path.GetTempPath(), Guid.NewGuid().ToString());
            if (variant.TextureCompression.IsBlockCompressed())
            {
                var format = variant.TextureCompression.ToFormat(null);
                if (!Bitmap2D.SupportsBlockCompression(format))
                {
                    // A format the block compressor cannot handle leaves tempFile null, and the
                    // result below is still added with that null path.
                    tempFile = null;
                }
                else
                {
                    // Flipped only when FlipY isn't already set, so the compressor gets the
                    // flipped orientation either way.
                    if (!variantBitmap!.FlipY)
                        variantBitmap.FlipYInMemory();
                    variantBitmap
                        .BlockCompress(format, variant.CompressionQuality, maxThreads)
                        .SaveRaw(tempFile, RawBitmapEncoding.LZMA);
                }
            }
            else if (variant.TextureCompression.IsCrunchCompressed())
            {
                if (!variantBitmap!.FlipY)
                    variantBitmap.FlipYInMemory();
                if (!variantBitmap.CrunchCompress(tempFile, variant.TextureCompression, maxThreads))
                    throw new Exception($"Could not compress with {variant.TextureCompression.ToFormat()}. Bitmap: {variantBitmap}");
            }
            else
            {
                switch (variant.TextureCompression)
                {
                    case TextureCompression.RawRGBA:
                        // If any dimension is 16384 or more, the image goes to PNG; smaller images
                        // go to WebP. For example, 16384×512 becomes PNG and 8192×8192 becomes
                        // WebP.
                        if ((variantBitmap!.Size >= 0x4000).Any())
                        {
                            tempFile += ".png";
                            if (!variantBitmap.Save(tempFile, 100, true))
                                throw new Exception($"Failed to encode RawRGBA as 16K");
                        }
                        else
                        {
                            tempFile += ".webp";
                            if (!variantBitmap.Save(tempFile, 200, true))
                                throw new Exception($"Failed to encode RawRGBA");
                        }
                        break;

                    case TextureCompression.RawRGBAHalf:
                        tempFile += ".exr";
                        if (!variantBitmap!.Save(tempFile, 85, true))
                            throw new Exception($"Failed to encode RawRGBAHalf");
                        break;

                    default: throw new Exception($"Invalid texture compression: {variant.TextureCompression}");
                }
            }

            var result = new ComputedVariantResult(variant.VariantIdentifier, tempFile);
            // Clearing the slot drops the list's reference to the encoded bitmap before the next
            // variant is handled.
            processed[i] = null;
            results.Add(result);
            variantGenerated?.Invoke(result);
        }
        return results;
    }
}
