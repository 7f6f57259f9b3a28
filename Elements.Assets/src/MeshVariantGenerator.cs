/*
 * Builds physics collider variants for a mesh file. The mesh is loaded once, and each variant in
 * the descriptor's chain that passes the filter gets a temp file holding a serialized convex hull
 * or mesh collider, optionally LZ4 or LZMA compressed. The collider builders run inside a callback
 * that ComputeColliderData hands a stream and a Bepu buffer pool. ComputeColliderData owns both of
 * these and wraps the output according to the compression. Full mesh recompression throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Elements.Core;
using BepuPhysics.Collidables;
using BepuPhysics;
using BepuUtilities.Memory;
using LZ4;

namespace Elements.Assets;

public static class MeshVariantGenerator
{
    public static List<ComputedVariantResult> GenerateVariants(string file, MeshVariantDescriptor variantDescriptor, int maxThreads = -1, VariantGeneratedHandler? variantGenerated = null, Predicate<string>? variantFilter = null)
    {
        var results = new List<ComputedVariantResult>();
        var variants = variantDescriptor.GenerateCloudChain();

        var meshx = new MeshX(file);
        foreach (var variant in variants)
        {
            // A null filter keeps every variant.
            if (variantFilter != null && !variantFilter(variant.VariantIdentifier))
                continue;

            var variantFile = Path.Combine(AssetVariantHelper.TempFolder ?? Path.GetTempPath(), Guid.NewGuid().ToString());

            switch (variant.DataType)
            {
                case MeshDataType.Mesh:
                    throw new NotImplementedException("Mesh recompression isn't currently supported");

                case MeshDataType.ConvexHullCollider:
                    ComputeColliderData(variantFile, variant.Compression, (stream, bufferPool) =>
                    {
                        // The hull is allocated from bufferPool and is returned to that same pool
                        // before the pool itself is disposed after this callback.
                        BepuMeshHelper.ComputeConvexHull(meshx, bufferPool, null, null, out var convexHull, out var center);
                        BepuMeshHelper.SerializeConvexHull(ref convexHull, in center, stream);
                        convexHull.Dispose(bufferPool);
                    });
                    break;

                case MeshDataType.MeshCollider:
                    ComputeMeshCollider(variantFile, meshx, variant.Compression, dualSided: false);
                    break;

                case MeshDataType.DualSidedMeshCollider:
                    ComputeMeshCollider(variantFile, meshx, variant.Compression, dualSided: true);
                    break;
            }

            var result = new ComputedVariantResult(variant.VariantIdentifier, variantFile);
            results.Add(result);
            variantGenerated?.Invoke(result);
        }
        return results;
    }

    private static void ComputeMeshCollider(string file, MeshX meshx, MeshCompression compression, bool dualSided)
    {
        ComputeColliderData(file, compression, (stream, bufferPool) =>
        {
            BepuMeshHelper.ComputeMeshCollider(meshx, dualSided, bufferPool, null, null, out var collider);
            BepuMeshHelper.SerializeMeshCollider(ref collider, stream);
            collider.Dispose(bufferPool);
        });
    }

    private static void ComputeColliderData(string file, MeshCompression compression, Action<Stream, BufferPool> compute)
    {
        // A new pool is made for each collider and disposed when this method returns, so nothing
        // allocated from it may outlive the callback.
        using var bufferPool = new BufferPool(128 * 1024, 16);
        ComputeColliderData(file, compression, (stream) => compute(stream, bufferPool));
    }
    private static void ComputeColliderData(string file, MeshCompression compression, Action<Stream> compute)
    {
        // Every branch writes into this file stream, which is closed when the method ends.
        using var memoryStream = File.OpenWrite(file);

        switch (compression)
        {
            case MeshCompression.None:
                compute(memoryStream);
                break;

            case MeshCompression.LZ4:
                // Disposing the LZ4 stream at the end of this block flushes its compressed data
                // before the outer file stream closes.
                using (var stream = new LZ4Stream(memoryStream, CompressionMode.Compress, LZ4StreamFlags.HighCompression))
                    compute(stream);
                break;

            case MeshCompression.LZMA:
                // LZMA gets the whole uncompressed output first. It is written to memory, then
                // rewound, because after writing, the position sits at the end and Compress would
                // start reading there.
                using (var buffer = new MemoryStream())
                {
                    compute(buffer);
                    buffer.Seek(0, SeekOrigin.Begin);
                    LZMAHelper.Compress(buffer, memoryStream);
                }
                break;

            default:
                throw new NotImplementedException("Unsupported mesh compression: " + compression);
        }
    }
}
