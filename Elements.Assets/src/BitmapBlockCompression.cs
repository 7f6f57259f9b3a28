using CommunityToolkit.HighPerformance.Buffers;
using Elements.Core;
using Elements.Data;
using Newtonsoft.Json;
using Renderite.Shared;
using System;
using System.Buffers;
using System.Collections.Generic;
using Compressonator.NET;
using static Compressonator.NET.SDK_NativeMethods;
using System.Collections.Concurrent;
using static Compressonator.NET.CMP_FORMAT;
using System.Runtime.InteropServices;
using CommunityToolkit.HighPerformance;

namespace Elements.Assets
{
    /// <summary>
    /// Bridges the texture formats to Compressonator for encoding mip chains into GPU block
    /// formats.
    /// </summary>
    public static class BitmapBlockCompression
    {
        /// <summary>
        /// The minimum <paramref name="quality"/> that Compressonator will accept to correctly compress textures with.
        /// </summary>
        public const float MINIMUM_COMPRESSONATOR_COMPRESSION_QUALITY = 0f;

        /// <summary>
        /// The maximum <paramref name="quality"/> that Compressonator will accept to correctly compress textures with.
        /// </summary>
        public const float MAXIMUM_COMPRESSONATOR_COMPRESSION_QUALITY = 1f;

        /// <summary>
        /// The default <paramref name="quality"/> to use with BC 6H/7. Reduces CPU usage and compression times substantially, while retaining most of the gain in quality.
        /// </summary>
        public const int DEFAULT_BC67_COMPRESSION_QUALITY = 25;

        /// <summary>
        /// The default <paramref name="quality"/> to use with all formats.
        /// </summary>
        public const int DEFAULT_BLOCK_COMPRESSION_QUALITY = 100;

        /// <summary>
        /// Identifier used to let the compressor decide how many threads to use.
        /// </summary>
        public const int AUTOMATIC_THREAD_COUNT_IDENTIFIER = 0;

        /// <summary>
        /// Divisor used to scale back the maximum number of threads when it's too expensive to compute faster.
        /// </summary>
        public const int COMPRESSONATOR_THREAD_DIVISOR = 2;

        public static bool SupportsBlockCompression(TextureFormat targetFormat)
        {
            return CMP_IsValidFormat(ToCompressonator(targetFormat));
        }

        /// <summary>
        /// Checks if a conversion buffer is needed for block compression of <paramref name="targetFormat"/>.
        /// If this returns true then <paramref name="sourceFormat"/> will have its format set to an appropriate type for compression.
        /// </summary>
        /// <param name="sourceFormat">The format of the source texture data.</param>
        /// <param name="targetFormat">The format of the resulting target texture data.</param>
        /// <returns>Whether <paramref name="sourceFormat"/> needs converting to be fed into the compressor as an uncompressed format.</returns>
        public static bool NeedsToConvertForBlockCompression(ref TextureFormat sourceFormat, TextureFormat targetFormat)
        {
            // HDR targets are fed half-float RGBA and all others 8-bit RGBA, because these are the
            // uncompressed inputs used for compression.
            if (targetFormat.IsHDR())
            {
                if (sourceFormat != TextureFormat.RGBAHalf)
                {
                    sourceFormat = TextureFormat.RGBAHalf;
                    return true;
                }
            }
            else
            {
                if (sourceFormat != TextureFormat.RGBA32)
                {
                    sourceFormat = TextureFormat.RGBA32;
                    return true;
                }
            }
            return false;
        }

        public static unsafe void BlockCompress(List<MipMapBuffer> sourceBuffers, List<MipMapBuffer> targetBuffers, TextureFormat sourceFormat, TextureFormat targetFormat, int quality = DEFAULT_BLOCK_COMPRESSION_QUALITY, int maxThreads = AUTOMATIC_THREAD_COUNT_IDENTIFIER)
        {
            // Fails early for targets that have no Compressonator mapping, before any buffer is
            // touched.
            if (ToCompressonator(targetFormat) == CMP_FORMAT_Unknown)
            {
                throw new ArgumentException("Unsupported target CMP format: " + targetFormat);
            }

            // Quality is converted from 0-100 here and throws when out of range; the thread count
            // is derived from the target format.
            CMP_CompressOptions options = new CMP_CompressOptions()
            {
                quality = AdjustQualityForCompressonator(quality),
                numThreads = (uint)CalculateMaxThreads(maxThreads, targetFormat)
            };

            var bitsPerPixel = sourceFormat.GetBitsPerPixel();

            // Source and target lists are paired by index, so targetBuffers needs at least as many
            // entries as sourceBuffers, in the same level order.
            for (int i = 0; i < sourceBuffers.Count; i++)
            {
                var size = sourceBuffers[i].size;
                var sourceSlice = sourceBuffers[i].buffer;
                var targetSlice = targetBuffers[i].buffer;
                using CMP_Texture srcTexture = new CMP_Texture();
                srcTexture.width = (uint)size.x;
                srcTexture.height = (uint)size.y;
                // The pitch is in bytes per row, e.g. a width of 256 at 32 bits gives 1024.
                srcTexture.pitch = (uint)MathX.BitsToBytes(size.x * bitsPerPixel);
                srcTexture.format = ToCompressonator(sourceFormat);
                srcTexture.CalculateDataSize();
                using CMP_Texture dstTexture = new CMP_Texture();
                dstTexture.width = srcTexture.width;
                dstTexture.height = srcTexture.height;
                // The source pitch is copied here, and CalculateDataSize below derives the size
                // for the target format.
                dstTexture.pitch = srcTexture.pitch;
                dstTexture.format = ToCompressonator(targetFormat);
                // Compressonator uses one ASTC format value for all block sizes, so the block
                // dimensions must be set explicitly from the target format.
                if (dstTexture.format is CMP_FORMAT_ASTC)
                {
                    var bSize = targetFormat.BlockSize();
                    dstTexture.blockWidth = (byte)bSize.x;
                    dstTexture.blockHeight = (byte)bSize.y;
                    dstTexture.blockDepth = 1;
                }
                dstTexture.CalculateDataSize();
                // The managed spans are pinned only for the length of the native call, and their
                // pointers are swapped into the textures.
                fixed (void* sPtr = sourceSlice.Span)
                fixed (void* tPtr = targetSlice.Span)
                {
                    var sp = srcTexture.data;
                    var tp = dstTexture.data;
                    srcTexture.data = (IntPtr)sPtr;
                    dstTexture.data = (IntPtr)tPtr;

                    var code = CMP_ConvertTexture(srcTexture, dstTexture, options);

                    // The original data pointers are restored before the textures are disposed, so
                    // disposal never touches the pinned managed memory.
                    srcTexture.data = sp;
                    dstTexture.data = tp;
                    if (code != Compressonator.NET.CMP_ERROR.CMP_OK)
                        throw new Exception("Conversion error: " + code);
                }
            }
        }

        /// <summary>
        /// Converts a <see cref="TextureFormat"/> to its respective <see cref="CMP_FORMAT"/> equivalent.
        /// </summary>
        /// <param name="format">Accepts any <see cref="TextureFormat"/>, except legacy variants.</param>
        /// <returns>Relative <see cref="CMP_FORMAT"/> for compressonator, <see cref="CMP_FORMAT_Unknown"/> if it does not match any existing <see cref="CMP_FORMAT"/>.</returns>
        private static CMP_FORMAT ToCompressonator(TextureFormat format) => format switch
        {
            TextureFormat.RGB24 => CMP_FORMAT_RGB_888,

            TextureFormat.ARGB32 => CMP_FORMAT_ARGB_8888,
            TextureFormat.RGBA32 => CMP_FORMAT_RGBA_8888,
            TextureFormat.BGRA32 => CMP_FORMAT_BGRA_8888,

            TextureFormat.RGBAHalf or TextureFormat.ARGBHalf => CMP_FORMAT_ARGB_16F,

            TextureFormat.RGBAFloat or TextureFormat.ARGBFloat => CMP_FORMAT_ARGB_32F,

            TextureFormat.BC1 => CMP_FORMAT_BC1,
            TextureFormat.BC2 => CMP_FORMAT_BC2,
            TextureFormat.BC3 => CMP_FORMAT_BC3,
            TextureFormat.BC4 => CMP_FORMAT_BC4,
            TextureFormat.BC5 => CMP_FORMAT_BC5,

            TextureFormat.BC6H => CMP_FORMAT_BC6H,
            TextureFormat.BC7 => CMP_FORMAT_BC7,

            TextureFormat.ETC2_RGB => CMP_FORMAT_ETC2_RGB,
            TextureFormat.ETC2_RGBA1 => CMP_FORMAT_ETC2_RGBA1,
            TextureFormat.ETC2_RGBA8 => CMP_FORMAT_ETC2_RGBA,

            TextureFormat.ASTC_4x4 => CMP_FORMAT_ASTC,
            TextureFormat.ASTC_5x5 => CMP_FORMAT_ASTC,
            TextureFormat.ASTC_6x6 => CMP_FORMAT_ASTC,
            TextureFormat.ASTC_8x8 => CMP_FORMAT_ASTC,
            TextureFormat.ASTC_10x10 => CMP_FORMAT_ASTC,
            TextureFormat.ASTC_12x12 => CMP_FORMAT_ASTC,

            _ => CMP_FORMAT_Unknown,
        };

        /// <summary>
        /// Adjusts an Elements compression quality to be compatible with Compressonator.
        /// </summary>
        /// <param name="quality">Elements compression quality, between 0 and 100.</param>
        /// <returns><paramref name="quality"/> divided by 100, clamped between 0 and 1 as per Compressonator,</returns>
        /// <exception cref="ArgumentException"></exception>
        public static float AdjustQualityForCompressonator(int quality)
        {
            // DEFAULT_BLOCK_COMPRESSION_QUALITY, which is 100, serves as the upper bound. The
            // clamp afterwards cannot change a value that has passed this check, e.g. 25 becomes
            // 0.25.
            if (quality > DEFAULT_BLOCK_COMPRESSION_QUALITY | quality < 0)
                throw new ArgumentException("Quality must be between 0 and 100", nameof(quality));
            return MathX.Clamp(quality * 0.01f, MINIMUM_COMPRESSONATOR_COMPRESSION_QUALITY, MAXIMUM_COMPRESSONATOR_COMPRESSION_QUALITY);
        }

        /// <summary>
        /// Gets the recommended <see cref="TextureFormat"/> -based quality to use for compression.
        /// If <paramref name="format"/> is either <see cref="TextureFormat.BC6H"/> or <see cref="TextureFormat.BC7"/>, the returned quality will be <see cref="DEFAULT_BC67_COMPRESSION_QUALITY"/>; otherwise, it will be <see cref="DEFAULT_BLOCK_COMPRESSION_QUALITY"/>.
        /// </summary>
        /// <param name="format">The format of the target texture the quality will be used with.</param>
        /// <returns>The recommendd <see cref="TextureFormat"/> -based block compression quality to use for compression.</returns>
        public static int GetRecommendedBlockCompressionQuality(this TextureFormat format)
        {
            return format == TextureFormat.BC6H || format == TextureFormat.BC7 ? DEFAULT_BC67_COMPRESSION_QUALITY : DEFAULT_BLOCK_COMPRESSION_QUALITY;
        }

        /// <summary>
        /// Calculates a recommended maximum number of threads to use for compression based on <paramref name="maxThreads"/> and <paramref name="format"/>.
        /// If <paramref name="maxThreads"/> is <see cref="AUTOMATIC_THREAD_COUNT_IDENTIFIER"/> or negative, then <see cref="AUTOMATIC_THREAD_COUNT_IDENTIFIER"/> is returned, prompting the compressor to calculate the thread count itself.
        /// If <paramref name="format"/> reports itself as expensive to compute with <see cref="TextureFormatExtensions.IsExpensiveToCompute(TextureFormat)"/>, then <paramref name="maxThreads"/> is halved, clamped between 1 and <paramref name="maxThreads"/>.
        /// </summary>
        /// <param name="maxThreads">The originally passed maximum thread count.</param>
        /// <param name="format">The format of the target texture.</param>
        /// <returns>The recommended maximum number of threads based on <paramref name="maxThreads"/>, <paramref name="format"/>.</returns>
        public static int CalculateMaxThreads(int maxThreads, TextureFormat format)
        {
            // Zero or negative lets the compressor choose for itself.
            if (maxThreads == AUTOMATIC_THREAD_COUNT_IDENTIFIER || maxThreads < AUTOMATIC_THREAD_COUNT_IDENTIFIER)
                return AUTOMATIC_THREAD_COUNT_IDENTIFIER;
            // Expensive formats get half the requested threads but never fewer than 1, e.g. 7
            // becomes 3 and 1 stays 1.
            return format.IsExpensiveToCompute() ? MathX.Clamp(maxThreads / COMPRESSONATOR_THREAD_DIVISOR, 1, maxThreads) : maxThreads;
        }
    }
}
