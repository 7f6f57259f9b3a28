/*
 * Turns a Gaussian splat cloud file into separate LZ4-compressed buffer files, one per component
 * variant of a composite descriptor. The cloud is loaded and Morton-reordered once, and every
 * buffer is encoded from that same reordered cloud, so all buffers share one splat order. Buffers
 * whose format does not use chunks are written first, then rotation. Only when the descriptor uses
 * chunk data do the chunk table and the chunk-based buffers follow. Each buffer goes through
 * BufferGenerated, which writes a temp file, appends a result and notifies the callback.
 */
using Elements.Core;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using LZ4;

namespace Elements.Assets;

public static class GaussianSplatVariantGenerator
{
    public static List<ComputedVariantResult> GenerateVariants(string file, GaussianSplatVariantDescriptor descriptor, VariantGeneratedHandler? variantGenerated = null, Predicate<string>? variantFilter = null)
    {
        var results = new List<ComputedVariantResult>();
        // Defaulting the filter to accept everything is what lets GenerateBufferVariants call it
        // with the null-forgiving operator.
        variantFilter ??= s => true;

        // Extract...Variant splits the composite into single-buffer descriptors, and
        // BufferGenerated in turn rejects any that are composite.
        if (!descriptor.IsComposite)
            throw new ArgumentException("Variant descriptor must be composite");

        var cloud = new GaussianCloud(file);
        cloud = GaussianSplatCompressor.ReorderMorton(cloud);

        // First pass: only buffers whose format is not chunk-based. Rotation is written next
        // regardless of chunk use.
        GenerateBufferVariants(cloud, descriptor, useChunks: false, results, variantGenerated, variantFilter);

        var rotDescriptor = descriptor.ExtractRotationBufferVariant();
        if (variantFilter(rotDescriptor.VariantIdentifier))
        {
            byte[] rotData = GaussianSplatCompressor.EncodeRotationBuffer(cloud.Rotations, rotDescriptor.RotationFormat!.Value);
            BufferGenerated(rotDescriptor, rotData, results, variantGenerated);
        }

        if (descriptor.UsesChunkData)
        {
            var chunks = GaussianSplatCompressor.ConvertToChunked(cloud);
            var chunkDescriptor = descriptor.ExtractChunksVariant();
            if (variantFilter(chunkDescriptor.VariantIdentifier))
            {
                // The array is sized at 64 bytes per chunk. Cast reinterprets the chunk structs as
                // raw bytes, and CopyTo throws if that byte span is longer than this array.
                byte[] chunkData = new byte[chunks.Length * 64];
                System.Runtime.InteropServices.MemoryMarshal.Cast<GaussianCloudChunk, byte>(chunks.AsSpan()).CopyTo(chunkData);
                BufferGenerated(chunkDescriptor, chunkData, results, variantGenerated);
            }

            // The chunk-based buffers are produced only in this branch, so with UsesChunkData
            // false they are never written.
            GenerateBufferVariants(cloud, descriptor, useChunks: true, results, variantGenerated, variantFilter);
        }

        return results;
    }

    private static void GenerateBufferVariants(GaussianCloud cloud, GaussianSplatVariantDescriptor descriptor, bool useChunks, List<ComputedVariantResult> results, VariantGeneratedHandler? variantGenerated = null, Predicate<string>? variantFilter = null)
    {
        // Each of the four buffers is emitted in exactly one of the two passes, chosen by whether
        // its format's chunk use equals useChunks. Every format must be set on the composite
        // descriptor, or .Value throws.
        if (GaussianFormatHelper.UsesChunks(descriptor.PositionFormat!.Value) == useChunks)
        {
            var posDescriptor = descriptor.ExtractPositionBufferVariant();
            if (variantFilter!(posDescriptor.VariantIdentifier))
            {
                byte[] data = GaussianSplatCompressor.ConvertBuffer(cloud.Positions, posDescriptor.PositionFormat!.Value);
                BufferGenerated(posDescriptor, data, results, variantGenerated);
            }
        }

        if (GaussianFormatHelper.UsesChunks(descriptor.ScaleFormat!.Value) == useChunks)
        {
            var scaleDescriptor = descriptor.ExtractScaleBufferVariant();
            if (variantFilter!(scaleDescriptor.VariantIdentifier))
            {
                byte[] data = GaussianSplatCompressor.ConvertBuffer(cloud.Scales, scaleDescriptor.ScaleFormat!.Value);
                BufferGenerated(scaleDescriptor, data, results, variantGenerated);
            }
        }

        if (GaussianFormatHelper.UsesChunks(descriptor.ColorFormat!.Value) == useChunks)
        {
            var colorDescriptor = descriptor.ExtractColorBufferVariant();
            if (variantFilter!(colorDescriptor.VariantIdentifier))
            {
                byte[] data = GaussianSplatCompressor.EncodeColorBuffer(cloud, colorDescriptor.ColorFormat!.Value);
                BufferGenerated(colorDescriptor, data, results, variantGenerated);
            }
        }

        if (GaussianFormatHelper.UsesChunks(descriptor.SphericalHarmonicsFormat!.Value) == useChunks)
        {
            var shDescriptor = descriptor.ExtractSHBufferVariant();
            if (variantFilter!(shDescriptor.VariantIdentifier))
            {
                byte[] data = GaussianSplatCompressor.EncodeSH(cloud, shDescriptor.SphericalHarmonicsFormat!.Value);
                BufferGenerated(shDescriptor, data, results, variantGenerated);
            }
        }
    }

    private static void BufferGenerated(
        GaussianSplatVariantDescriptor descriptor,
        byte[] buffer,
        List<ComputedVariantResult> results,
        VariantGeneratedHandler? variantGenerated = null)
    {
        // Both checks run before any file is created, so a rejected descriptor leaves no temp file
        // behind.
        if (descriptor.IsComposite)
            throw new ArgumentException("Descriptor cannot be a composite variant");
        if (descriptor.BufferCompression != GaussianSplatBufferCompression.LZ4)
            throw new ArgumentException("Only LZ4 compression is supported currently");

        // A fresh GUID name goes in TempFolder, or in the system temp path when that is null. The
        // nested usings close the LZ4 stream before the file, so the compressed tail is flushed
        // first.
        string path = Path.Combine(AssetVariantHelper.TempFolder ?? Path.GetTempPath(), Guid.NewGuid().ToString());
        using (var output = File.OpenWrite(path))
            using (var stream = new LZ4Stream(output, CompressionMode.Compress, LZ4StreamFlags.HighCompression))
                stream.Write(buffer, 0, buffer.Length);

        var result = new ComputedVariantResult(descriptor.VariantIdentifier, path);
        results.Add(result);
        variantGenerated?.Invoke(result);
    }
}
