/*
 * Converts a GaussianCloud's per-splat data into compact byte buffers and back. ConvertToChunked
 * rewrites positions, scales, alphas and SH coefficients in place as 0..1 values relative to
 * per-chunk ranges, and ConvertFromChunked expands them again. ConvertBuffer and the Norm8 colour
 * path clamp to 0..1, so they expect data normalized this way. Colours can also be laid out in a
 * Morton-tiled 2048-wide texture for BC7 compression, and the higher SH coefficients can be
 * replaced by a k-means palette plus a 16-bit index per splat. The chunk steps run one parallel
 * task per chunk, and each task touches only its own splat range.
 */
using Renderite.Shared;
using System.Buffers;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Elements.Core;

namespace Elements.Assets;

public static partial class GaussianSplatCompressor
{
    /// <summary>
    /// Pairs a Morton code with the splat index it came from. CompareTo orders by code first and
    /// breaks ties by index, so equal codes still sort in a fixed order. Equals needs both fields
    /// to match, which agrees with CompareTo returning 0.
    /// </summary>
    public readonly struct MortonIndex : IEquatable<MortonIndex>, IComparable<MortonIndex>
    {
        public readonly ulong code;
        public readonly int index;

        public MortonIndex(ulong code, int index)
        {
            this.code  = code;
            this.index = index;
        }

        public bool Equals(MortonIndex other)
        {
            return code == other.code && index == other.index;
        }

        public int CompareTo(MortonIndex other)
        {
            if (code < other.code) return -1;
            if (code > other.code) return 1;
            return MathX.Sign(index - other.index);
        }

        public override string ToString()
        {
            return $"[{index}] = {code}";
        }
    }

    /// <summary>
    /// Colour texture width in pixels. SplatIndexToTextureIndex fits 2048 / 16 = 128 tiles of 16×16
    /// splats in each tile row.
    /// </summary>
    public const int TEXTURE_WIDTH = 2048;
    /// <summary>
    /// Texture height is rounded up to a multiple of this, so every 16-row band of tiles is
    /// complete.
    /// </summary>
    public const int TEXTURE_BLOCK_SIZE = 16;
    
    /// <summary>
    /// Batch size handed to KMeansClustering.Calculate in ClusterSHs.
    /// </summary>
    private const int CLUSTER_BATCH_SIZE = 2048;

    /// <summary>
    /// Ceiling division gives one chunk per started group of CHUNK_ELEMENT_COUNT splats.
    /// CHUNK_ELEMENT_COUNT + 1 splats give 2 chunks, and 0 splats give 0.
    /// </summary>
    public static int ChunkCount(int splatCount)
        => (splatCount + GaussianCloudChunk.CHUNK_ELEMENT_COUNT - 1) / GaussianCloudChunk.CHUNK_ELEMENT_COUNT;

    /// <summary>
    /// Rewrites the cloud's positions, scales, alphas and SH coefficients in place as values
    /// relative to each chunk's range, and returns those ranges. The cloud stays in this relative
    /// form until ConvertFromChunked is run with the returned array. Each parallel iteration reads
    /// and writes only splats start..end-1 and its own array slot.
    /// </summary>
    public static GaussianCloudChunk[] ConvertToChunked(GaussianCloud cloud)
    {
        int count = ChunkCount(cloud.SplatCount);
        GaussianCloudChunk[] chunkData = new GaussianCloudChunk[count];
        System.Threading.Tasks.Parallel.For(0, count, (chunkIndex) =>
        {
            // Because count comes from ChunkCount, start is below SplatCount for every chunk
            // index, and only the last chunk can hold fewer than CHUNK_ELEMENT_COUNT splats.
            int start = MathX.Min(chunkIndex * GaussianCloudChunk.CHUNK_ELEMENT_COUNT, cloud.SplatCount);
            int end = MathX.Min(start + GaussianCloudChunk.CHUNK_ELEMENT_COUNT, cloud.SplatCount);
            Span<float3> pos = cloud.Positions;
            Span<float3> scale = cloud.Scales;
            Span<float> alpha = cloud.Alphas;
            Span<SphericalHarmonicsL3<PixelRGB_Float>> color = cloud.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>();

            // Scale and alpha are first put on the curves that ConvertFromChunked undoes, then the
            // chunk's ranges are gathered from the transformed values.
            float3 minPos = float3.PositiveInfinity, maxPos = float3.NegativeInfinity;
            float3 minScale = float3.PositiveInfinity, maxScale = float3.NegativeInfinity;
            float4 minRGBA = float4.PositiveInfinity, maxRGBA = float4.NegativeInfinity;
            float3 minSH = float3.PositiveInfinity, maxSH = float3.NegativeInfinity;
            for (int i = start; i < end; i++)
            {
                ref SphericalHarmonicsL3<PixelRGB_Float> c = ref color[i];
                scale[i] = MathX.Pow(scale[i], InverseGaussianTransform);
                alpha[i] = MathX.SquareCentered01(alpha[i]);

                minPos = Min(minPos, pos[i]);
                maxPos = Max(maxPos, pos[i]);
                minScale = Min(minScale, scale[i]);
                maxScale = Max(maxScale, scale[i]);
                // The sh0 RGB and the alpha go into one float4, so colour and alpha ranges are
                // gathered in the same Min/Max calls.
                minRGBA = Min(minRGBA, new float4(c.sh0.RGB, alpha[i]));
                maxRGBA = Max(maxRGBA, new float4(c.sh0.RGB, alpha[i]));
                // Coefficient 0 goes with the color range; the higher-order ones share one range.
                for (int j = 1; j < c.CoefficientCount; j++)
                {
                    minSH = Min(minSH, c[j].RGB);
                    maxSH = Max(maxSH, c[j].RGB);
                }
            }

            ref GaussianCloudChunk chunk = ref chunkData[chunkIndex];
            chunk.MinPos = minPos;
            chunk.MaxPos = maxPos;
            SetChunkRange(ref chunk.minScaleX, ref chunk.maxScaleX, minScale.x, maxScale.x);
            SetChunkRange(ref chunk.minScaleY, ref chunk.maxScaleY, minScale.y, maxScale.y);
            SetChunkRange(ref chunk.minScaleZ, ref chunk.maxScaleZ, minScale.z, maxScale.z);
            SetChunkRange(ref chunk.minR, ref chunk.maxR, minRGBA.x, maxRGBA.x);
            SetChunkRange(ref chunk.minG, ref chunk.maxG, minRGBA.y, maxRGBA.y);
            SetChunkRange(ref chunk.minB, ref chunk.maxB, minRGBA.z, maxRGBA.z);
            SetChunkRange(ref chunk.minA, ref chunk.maxA, minRGBA.w, maxRGBA.w);
            SetChunkRange(ref chunk.minSH_R, ref chunk.maxSH_R, minSH.x, maxSH.x);
            SetChunkRange(ref chunk.minSH_G, ref chunk.maxSH_G, minSH.y, maxSH.y);
            SetChunkRange(ref chunk.minSH_B, ref chunk.maxSH_B, minSH.z, maxSH.z);

            // Each value is then mapped to 0..1 within the stored range, the inverse of the lerp in
            // ConvertFromChunked.
            for (int i = start; i < end; i++)
            {
                ref SphericalHarmonicsL3<PixelRGB_Float> c = ref color[i];
                // Ranges are read back from chunk rather than from the local min/max. The mapping
                // then uses exactly the stored values that ConvertFromChunked lerps with.
                pos[i] = InverseLerpChunk(chunk.MinPos, chunk.MaxPos, pos[i]);
                scale[i] = InverseLerpChunk(chunk.MinScale, chunk.MaxScale, scale[i]);
                // Alpha uses the w channel of the colour range, and sh0 uses xyz.
                alpha[i] = InverseLerpChunk(chunk.MinRGBA.w, chunk.MaxRGBA.w, alpha[i]);
                c.sh0.RGB = InverseLerpChunk(chunk.MinRGBA.xyz, chunk.MaxRGBA.xyz, c.sh0.RGB);
                for (int j = 1; j < c.CoefficientCount; j++)
                {
                    c[j] = new PixelRGB_Float(InverseLerpChunk(chunk.MinSH, chunk.MaxSH, c[j].RGB));
                }
            }
        });
        return chunkData;
    }
    
    /// <summary>
    /// Expands chunk-relative values back into the cloud's buffers in place. It throws if chunkData
    /// holds fewer entries than ChunkCount gives, and extra entries are ignored. Chunks run in
    /// parallel, each over its own splat range.
    /// </summary>
    public static void ConvertFromChunked(GaussianCloud cloud, GaussianCloudChunk[] chunkData)
    {
        int count = ChunkCount(cloud.SplatCount);
        if (chunkData.Length < count) throw new ArgumentException("Not enough chunk data for splats");
        System.Threading.Tasks.Parallel.For(0, count, (chunkIndex) =>
        {
            int start = MathX.Min(chunkIndex * GaussianCloudChunk.CHUNK_ELEMENT_COUNT, cloud.SplatCount);
            int end = MathX.Min(start + GaussianCloudChunk.CHUNK_ELEMENT_COUNT, cloud.SplatCount);
            GaussianCloudChunk chunk = chunkData[chunkIndex];
            Span<float3> pos = cloud.Positions;
            Span<float3> scale = cloud.Scales;
            Span<float> alpha = cloud.Alphas;
            Span<SphericalHarmonicsL3<PixelRGB_Float>> color = cloud.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>();
            for (int i = start; i < end; i++)
            {
                ref float3 p = ref pos[i];
                ref float3 s = ref scale[i];
                ref float a = ref alpha[i];
                ref SphericalHarmonicsL3<PixelRGB_Float> c = ref color[i];
                
                // The inverse of ConvertToChunked's quantization, applied in place to the cloud's
                // buffers.
                p = MathX.LerpUnclamped(chunk.MinPos, chunk.MaxPos, p);
                s = MathX.LerpUnclamped(chunk.MinScale, chunk.MaxScale, s);
                a = MathX.LerpUnclamped(chunk.MinRGBA.w, chunk.MaxRGBA.w, a);
                c.sh0.RGB = MathX.LerpUnclamped(chunk.MinRGBA.xyz, chunk.MaxRGBA.xyz, c.sh0.RGB);
                for (int j = 1; j < c.CoefficientCount; j++)
                {
                    float3 coeff = c[j].RGB;
                    coeff = MathX.LerpUnclamped(chunk.MinSH, chunk.MaxSH, coeff);
                    c[j] = new PixelRGB_Float(coeff);
                }

                // Decoding runs in reverse order of encoding. The lerp restores the curved value
                // first, and only then do the power and InvSquareCentered01 take scale and alpha
                // back off the curves applied in ConvertToChunked.
                s = MathX.Pow(s, 8f);
                a = MathX.InvSquareCentered01(a);
            }
        });
    }

    /// <summary>
    /// Width is fixed at 2048. Height is the number of rows needed at 2048 splats per row, at least
    /// 1, rounded up to a multiple of 16. Example: 5000 splats need 3 rows, which rounds up to 16;
    /// 0 splats still give a 2048×16 texture.
    /// </summary>
    public static int2 ComputeTextureWidth(int splatCount)
    {
        const int width = TEXTURE_WIDTH;
        int textureHeight = MathX.Max(1, (splatCount + width - 1) / width);
        textureHeight = MathX.AlignToNextMultiple(textureHeight, TEXTURE_BLOCK_SIZE);

        return new int2(width, textureHeight);
    }

    /// <summary>
    /// Maps a splat index to a pixel inside 16×16 tiles. The low 8 bits are Morton-decoded to a
    /// position within the tile, and the remaining bits pick the tile, filling 128 tiles per tile
    /// row. Example: idx 33280 has low bits 0 and tile number 130, giving x = (130 % 128) × 16 = 32
    /// and y = (130 / 128) × 16 = 16.
    /// </summary>
    public static Elements.Core.int2 SplatIndexToTextureIndex(uint idx)
    {
        uint2 t = idx.DecodeMorton2D_16x16();

        const uint width = TEXTURE_WIDTH / 16;
        idx >>= 8;
        uint x = ((idx % width) * 16) + t.x;
        uint y = ((idx / width) * 16) + t.y;
        return new Elements.Core.int2((int)x, (int)y);
    }

    /// <summary>
    /// Writes each splat's base colour and alpha, via SH0ToColor, to its tiled pixel. Pixels past
    /// the last splat are left as the bitmap was allocated.
    /// </summary>
    public static Bitmap2D PackColorsToTexture(GaussianCloud cloud)
    {
        int2 size = ComputeTextureWidth(cloud.SplatCount);
        Bitmap2D bitmap = new Bitmap2D(size.x, size.y, TextureFormat.ARGB32, false, ColorProfile.Linear, true);
        ReadOnlySpan<SphericalHarmonicsL3<PixelRGB_Float>> colors = cloud.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>();
        ReadOnlySpan<float> alphas = cloud.Alphas;
        
        for (int i = 0; i < cloud.SplatCount; i++)
        {
            int2 bitmapPos = SplatIndexToTextureIndex((uint)i);
            SphericalHarmonicsL3<PixelRGB_Float> color = colors[i];
            float alpha = alphas[i];
            
            Elements.Core.color SplatColor = SH0ToColor(color.sh0.RGB, alpha);
            // The row is flipped, so tile row 0 lands at the bitmap's last row.
            bitmap.SetPixel(bitmapPos.x, size.y - bitmapPos.y - 1, SplatColor);
        }

        return bitmap;
    }

    /// <summary>
    /// Emits only SH coefficient 0 plus alpha for each splat; the higher coefficients go through
    /// EncodeSH. Float32, Float16 and Norm8 give one packed pixel per splat in splat order. BC7
    /// instead returns the block-compressed tiled texture from PackColorsToTexture.
    /// </summary>
    public static byte[] EncodeColorBuffer(GaussianCloud cloud, GaussianColorFormat format)
    {
        byte[] data;
        ReadOnlySpan<SphericalHarmonicsL3<PixelRGB_Float>> colors = cloud.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>();
        ReadOnlySpan<float> alphas = cloud.Alphas;
        switch (format)
        {
            case GaussianColorFormat.Float32:
            {
                data = new byte[Unsafe.SizeOf<PixelRGBA_Float>() * cloud.SplatCount];
                Span<PixelRGBA_Float> dataCast = MemoryMarshal.Cast<byte, PixelRGBA_Float>(data.AsSpan());
                for (int i = 0; i < cloud.SplatCount; i++)
                {
                    SphericalHarmonicsL3<PixelRGB_Float> colorSh = colors[i];
                    float alpha = alphas[i];
                    dataCast[i] = new PixelRGBA_Float(colorSh.sh0.RGB, alpha);
                }
                break;
            }
            case GaussianColorFormat.Float16:
            {
                data = new byte[Unsafe.SizeOf<PixelRGBA_Half>() * cloud.SplatCount];
                Span<PixelRGBA_Half> dataCast = MemoryMarshal.Cast<byte, PixelRGBA_Half>(data.AsSpan());
                for (int i = 0; i < cloud.SplatCount; i++)
                {
                    SphericalHarmonicsL3<PixelRGB_Float> colorSh = colors[i];
                    float alpha = alphas[i];
                    dataCast[i] = new PixelRGBA_Half((half3)colorSh.sh0.RGB, (Half)alpha);
                }
                break;
            }
            case GaussianColorFormat.Norm8:
            {
                data = new byte[Unsafe.SizeOf<PixelRGBA32>() * cloud.SplatCount];
                Span<PixelRGBA32> dataCast = MemoryMarshal.Cast<byte, PixelRGBA32>(data.AsSpan());
                for (int i = 0; i < cloud.SplatCount; i++)
                {
                    SphericalHarmonicsL3<PixelRGB_Float> colorSh = colors[i];
                    float alpha = alphas[i];
                    // Components are clamped to 0..1 before conversion to 8-bit channels, so
                    // values outside that range saturate at 0 or 255.
                    float4 clamped = MathX.Clamp01((float4)new color(colorSh.sh0.RGB, alpha));
                    dataCast[i] = new PixelRGBA32((color32)(color)clamped);
                }
                break;
            }
            case GaussianColorFormat.BC7:
            {
                // The texture layout follows SplatIndexToTextureIndex, so the BC7 data is in tile
                // order rather than splat order.
                var colorData = PackColorsToTexture(cloud).BlockCompress(TextureFormat.BC7, 100, 0);
                data = ((ArrayBackingMemoryBuffer)(object)colorData.Buffer).Array;
                break;
            }
            default:
                throw new ArgumentException("Unsupported color format: " + format);
        }

        return data;
    }

    public static int GetSHCount(GaussianCloud cloud, GaussianSHFormat format) => GetSHCount(cloud.SplatCount, format);
    /// <summary>
    /// Per-splat formats need one table per splat. Clustered formats need a fixed palette size
    /// whatever the splat count: 65536, 32768, 16384, 8192 or 4096 entries.
    /// </summary>
    public static int GetSHCount(int splatCount, GaussianSHFormat format)
    {
        switch (format)
        {
            case GaussianSHFormat.Float32: return splatCount;
            case GaussianSHFormat.Float16: return splatCount;
            case GaussianSHFormat.Norm11: return splatCount;
            case GaussianSHFormat.Cluster18_2k: return 1 << 16;
            case GaussianSHFormat.Cluster17_2k: return 1 << 15;
            case GaussianSHFormat.Cluster16_2k: return 1 << 14;
            case GaussianSHFormat.Cluster15_2k: return 1 << 13;
            case GaussianSHFormat.Cluster14_1k: return 1 << 12;
            default: throw new ArgumentOutOfRangeException(nameof(format), format, null);
        }
    }

    /// <summary>
    /// Replaces the per-splat higher SH coefficients with a k-means palette of GetSHCount entries
    /// and one ushort palette index per splat. Coefficient 0 is left out of the vectors, so each
    /// vector holds elementCount RGB triplets; with 16 coefficients that is 15 × 3 = 45 floats.
    /// targetError is chosen per format and passed, with the batch size, progress and cancel, to
    /// KMeansClustering.Calculate.
    /// </summary>
    public static unsafe ClusteredSH_Data ClusterSHs(GaussianCloud cloud, GaussianSHFormat format, IProgressIndicator? progress = null, CancellationToken cancel = default)
    {
        if (cloud.ColorDataType != GaussianColorType.SH3_RGB_Float) throw new ArgumentException("Only SH3 is supported for clustering");
        float targetError = format switch
        {
            GaussianSHFormat.Cluster18_2k => 0.3f,
            GaussianSHFormat.Cluster17_2k => 0.4f,
            GaussianSHFormat.Cluster16_2k => 0.5f,
            GaussianSHFormat.Cluster15_2k => 0.8f,
            GaussianSHFormat.Cluster14_1k => 1.2f,
            _ => throw new ArgumentOutOfRangeException(nameof(format), format, null)
        };

        int clusterCount = GetSHCount(cloud, format);
        int elementCount = cloud.ColorDataType.ElementCount() - 1;
        int vectorSize = elementCount * 3;
        
        float[] srcBuf = new float[cloud.SplatCount * vectorSize];
        Span<SphericalHarmonicsL3<PixelRGB_Float>> colorData = cloud.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>();
        for (int i = 0; i < cloud.SplatCount; i++)
        {
            SphericalHarmonicsL3<PixelRGB_Float> color = colorData[i];
            int offsetIdx = i * vectorSize;
            // Flattens coefficients 1..elementCount of splat i as R,G,B triplets, starting at i ×
            // vectorSize.
            for (int j = 0; j < elementCount; j++)
            {
                PixelRGB_Float coef = color[j + 1];
                srcBuf[offsetIdx + (j * 3) + 0] = coef.R;
                srcBuf[offsetIdx + (j * 3) + 1] = coef.G;
                srcBuf[offsetIdx + (j * 3) + 2] = coef.B;
            }
        }

        float[] palBuf = new float[clusterCount * vectorSize];
        int[] assignmentBuf = new int[cloud.SplatCount];
        KMeansClustering.Calculate(vectorSize, srcBuf, CLUSTER_BATCH_SIZE, targetError, palBuf, assignmentBuf, progress, cancel);

        ClusteredSH_Data outputTable = new ClusteredSH_Data(cloud.SplatCount, clusterCount);
        
        // The palette is viewed as a flat run of Half values, so each float can be written at an
        // offset.
        Span<Half> dstCast = MemoryMarshal.Cast<GaussianSH_TableHalf, Half>(outputTable.Palette);
        Span<ushort> assignment = outputTable.Indicies;
        
        // Palette rows are sizeRatio halves apart, which is the Half count of one
        // GaussianSH_TableHalf. Only the first vectorSize halves of each row are written here.
        int sizeRatio = sizeof(GaussianSH_TableHalf) / sizeof(Half);
        for (int i = 0; i < clusterCount; i++)
        {
            for (int j = 0; j < vectorSize; j++)
            {
                dstCast[(i * sizeRatio) + j] = (Half)palBuf[(i * vectorSize) + j];
            }
        }

        for (int i = 0; i < cloud.SplatCount; i++)
        {
            // As long as assignments stay below clusterCount, even the largest palette of 1 << 16
            // = 65536 entries gives indices 0..65535, which fit in a ushort.
            assignment[i] = (ushort)assignmentBuf[i];
        }
        
        return outputTable;
    }

    /// <summary>
    /// Overwrites coefficients 1..elementCount of each splat with its palette entry converted to
    /// float, and keeps coefficient 0. It throws if the splat counts differ.
    /// </summary>
    public static void ApplyClusteredSH(GaussianCloud cloud, ClusteredSH_Data data)
    {
        if (data.SplatCount != cloud.SplatCount) throw new ArgumentException("Splat count does not match");
        Span<SphericalHarmonicsL3<PixelRGB_Float>> colorData = cloud.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>();
        int elementCount = cloud.ColorDataType.ElementCount() - 1;
        Span<GaussianSH_TableHalf> dstCast = data.Palette;
        Span<ushort> assignment = data.Indicies;
        for (int i = 0; i < cloud.SplatCount; i++)
        {
            ref SphericalHarmonicsL3<PixelRGB_Float> color = ref colorData[i];
            GaussianSH_TableHalf palette = dstCast[assignment[i]];
            for (int j = 0; j < elementCount; j++) color[j + 1] = new PixelRGB_Float((float3)palette[j]);
        }
    }

    /// <summary>
    /// Encodes SH coefficients 1..elementCount and leaves coefficient 0 to EncodeColorBuffer. The
    /// per-splat formats write one table struct per splat, in splat order. The cluster formats run
    /// ClusterSHs without progress reporting or cancellation and return its Data.
    /// </summary>
    public static unsafe byte[] EncodeSH(GaussianCloud cloud, GaussianSHFormat format)
    {
        byte[] data;
        ReadOnlySpan<SphericalHarmonicsL3<PixelRGB_Float>> colorData = cloud.ColorData<SphericalHarmonicsL3<PixelRGB_Float>>();
        int elementCount = cloud.ColorDataType.ElementCount() - 1;
        switch (format)
        {
            case GaussianSHFormat.Float32:
            {
                data = new byte[cloud.SplatCount * Unsafe.SizeOf<GaussianSH_TableHalf>()];
                Span<GaussianSH_TableHalf> dataCast = MemoryMarshal.Cast<byte, GaussianSH_TableHalf>(data.AsSpan());
                for (int i = 0; i < cloud.SplatCount; i++)
                {
                    SphericalHarmonicsL3<PixelRGB_Float> color = colorData[i];
                    ref GaussianSH_TableHalf outColor = ref dataCast[i];
                    for (int j = 0; j < elementCount; j++) outColor[j] = (half3)color[j + 1].RGB;
                }
                break;
            }
            case GaussianSHFormat.Float16:
            {
                data = new byte[cloud.SplatCount * Unsafe.SizeOf<GaussianSH_TableNorm11>()];
                Span<GaussianSH_TableNorm11> dataCast = MemoryMarshal.Cast<byte, GaussianSH_TableNorm11>(data.AsSpan());
                for (int i = 0; i < cloud.SplatCount; i++)
                {
                    SphericalHarmonicsL3<PixelRGB_Float> color = colorData[i];
                    ref GaussianSH_TableNorm11 outColor = ref dataCast[i];
                    for (int j = 0; j < elementCount; j++) outColor[j] = color[j + 1].RGB.EncodeFloat3ToNorm11();
                }
                break;
            }
            case GaussianSHFormat.Norm11:
            {
                data = new byte[cloud.SplatCount * Unsafe.SizeOf<GaussianSH_TableNorm6>()];
                Span<GaussianSH_TableNorm6> dataCast = MemoryMarshal.Cast<byte, GaussianSH_TableNorm6>(data.AsSpan());
                for (int i = 0; i < cloud.SplatCount; i++)
                {
                    SphericalHarmonicsL3<PixelRGB_Float> color = colorData[i];
                    ref GaussianSH_TableNorm6 outColor = ref dataCast[i];
                    for (int j = 0; j < elementCount; j++) outColor[j] = color[j + 1].RGB.EncodeFloat3ToNorm565();
                }
                break;
            }
            case GaussianSHFormat.Cluster18_2k:
            case GaussianSHFormat.Cluster17_2k:
            case GaussianSHFormat.Cluster16_2k:
            case GaussianSHFormat.Cluster15_2k:
            case GaussianSHFormat.Cluster14_1k:
            {
                data = ClusterSHs(cloud, format).Data;
                break;
            }
            default:
                throw new ArgumentException("Unsupported SH format: " + format);
        }

        return data;
    }

    /// <summary>
    /// Packs one float3 per element into the byte layout of format, sized by TotalBytes. Every path
    /// except Float32 clamps each component to 0..1 first, so the input is expected to be already
    /// normalized, such as ConvertToChunked output. Float32 copies the values unchanged.
    /// </summary>
    public static byte[] ConvertBuffer(Span<float3> normalizedBuffer, GaussianVectorFormat format)
    {
        byte[] bytes = new byte[format.TotalBytes(normalizedBuffer.Length)];
        switch (format)
        {
            case GaussianVectorFormat.Float32:
                normalizedBuffer.CopyTo(MemoryMarshal.Cast<byte, float3>(bytes.AsSpan()));
                break;
            case GaussianVectorFormat.Norm16:
                for (int i = 0; i < normalizedBuffer.Length; i++)
                {
                    // The Norm16 code takes 48 bits of the ulong and is written as 6 bytes, lowest
                    // byte first.
                    ulong encodedBuf = normalizedBuffer[i].Clamp01().EncodeFloat3ToNorm16();
                    int offset = i * 6;
                    for (int j = 0; j < 6; j++)
                    {
                        bytes[offset + j] = (byte)(encodedBuf & 0xFF);
                        encodedBuf >>= 8;
                    }
                }
                break;
            case GaussianVectorFormat.Norm11_10_11:
            {
                Span<uint> typedSpan = MemoryMarshal.Cast<byte, uint>(bytes.AsSpan());
                for (int i = 0; i < normalizedBuffer.Length; i++)
                {
                    typedSpan[i] = normalizedBuffer[i].Clamp01().EncodeFloat3ToNorm11();
                }
                break;
            }
            case GaussianVectorFormat.Norm655:
            {
                Span<ushort> typedSpan = MemoryMarshal.Cast<byte, ushort>(bytes.AsSpan());
                for (int i = 0; i < normalizedBuffer.Length; i++)
                {
                    typedSpan[i] = normalizedBuffer[i].Clamp01().EncodeFloat3ToNorm655();
                }
                break;
            } 
            default: 
                throw new ArgumentException("Invalid vector format: " + format);
        }

        return bytes;
    }

    /// <summary>
    /// Only Norm10_10_10_2 is accepted. Each rotation is reduced with PackSmallest3 and stored as
    /// one 32-bit word.
    /// </summary>
    public static byte[] EncodeRotationBuffer(Span<floatQ> rotations, GaussianRotationFormat format)
    {
        if (format != GaussianRotationFormat.Norm10_10_10_2) throw new ArgumentException("Unsupported rotation format: " + format);
        byte[] byteData = new byte[format.TotalBytes(rotations.Length)];
        Span<uint> typedSpan = MemoryMarshal.Cast<byte, uint>(byteData.AsSpan());
        for (int i = 0; i < rotations.Length; i++)
        {
            typedSpan[i] = rotations[i].PackSmallest3().EncodePackedQuaternionToNorm10();
        }

        return byteData;
    }
}
