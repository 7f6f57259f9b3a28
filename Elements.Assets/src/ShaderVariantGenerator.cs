/*
 * Extracts one precompiled shader variant, selected by target platform and variant index, from a
 * shader package file into a temp file. A missing file, an exception while opening or reading, or
 * a null variant each yield an empty list; only the first two are logged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Elements.Core;

namespace Elements.Assets;

public static class ShaderVariantGenerator
{
    public static List<ComputedVariantResult> GenerateVariants(string file, ShaderVariantDescriptor variantDescriptor, int maxThreads = -1, VariantGeneratedHandler? variantGenerated = null, Predicate<string>? variantFilter = null)
    {
        var results = new List<ComputedVariantResult>();

        if (!File.Exists(file))
        {
            UniLog.Error($"Shader package file does not exist: {file}", true);
            return results;
        }

        try
        {
            // The package is disposed when the try block ends, after the variant bytes have been
            // written to the temp file.
            using var source = new ShaderPackage(file);
            var temp = Path.Combine(AssetVariantHelper.TempFolder ?? Path.GetTempPath(), Guid.NewGuid().ToString());
            string name = ShaderTargetPlatformHelper.PackageName(variantDescriptor.TargetPlatform);
            var data = source.ReadVariant(name, variantDescriptor.VariantIndex);
            if (data != null)
            {
                File.WriteAllBytes(temp, data);
                var result = new ComputedVariantResult(variantDescriptor.VariantIdentifier, temp);
                results.Add(result);
                variantGenerated?.Invoke(result);
            }
        }
        catch (Exception ex)
        {
            UniLog.Error($"Error opening shader package file: {ex.Message}", true);
        }
        return results;
    }
}
