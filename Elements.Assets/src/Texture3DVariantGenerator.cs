/*
 * Produces the single variant of a 3D texture. The volume is loaded, preprocessed with allowARGB
 * false so ARGB32 is converted, and saved to a temp file if the filter allows it. Chains of more
 * than one variant throw, and so does any compression other than the two raw formats.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Renderite.Shared;
using Elements.Core;

namespace Elements.Assets;

public static class Texture3DVariantGenerator
{
    public static List<ComputedVariantResult> GenerateVariants(string file, Texture3DVariantDescriptor variantDescriptor, int maxThreads = -1, VariantGeneratedHandler? variantGenerated = null, Predicate<string>? variantFilter = null)
    {
        var results = new List<ComputedVariantResult>();
        var variants = variantDescriptor.GenerateCloudChain();

        // Checked before loading, so an unsupported chain throws without reading the file.
        if (variants.Count > 1)
            throw new NotImplementedException($"Generating variant chain with more than 1 variant is not supported for Texture3D");

        var bitmap = Bitmap3D.Load(file);
        bitmap = TextureVariantGenerator.Preprocess(bitmap, variantDescriptor.TextureCompression, variantDescriptor.ColorPreprocess, variantDescriptor.AlphaPreprocess, false);

        var variant = variants[0];
        // The filter runs after loading and preprocessing, so a rejected variant still costs the
        // load.
        if (variantFilter != null && !variantFilter(variant.VariantIdentifier))
            return results;

        var tempFile = Path.Combine(AssetVariantHelper.TempFolder ?? Path.GetTempPath(), Guid.NewGuid().ToString());
        switch (variant.TextureCompression)
        {
            // Both raw formats are saved the same way; the pixel format difference comes from
            // Preprocess converting to RGBA32 or RGBAHalf.
            case TextureCompression.RawRGBA:
                bitmap.Save(tempFile);
                break;

            case TextureCompression.RawRGBAHalf:
                bitmap.Save(tempFile);
                break;

            default:
                throw new NotImplementedException($"TextureCompression is not implemented for 3D textures");
        }

        var result = new ComputedVariantResult(variant.VariantIdentifier, tempFile);
        results.Add(result);
        variantGenerated?.Invoke(result);
        return results;
    }
}
