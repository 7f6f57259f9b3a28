/*
 * Extension helpers that give the byte size of each encoded buffer format, whether a format stores
 * values relative to per-chunk ranges, whether an SH format is palette-based, and the file
 * extension for each splat encoding. Unsupported values throw.
 */
using Renderite.Shared;
using Elements.Core;

namespace Elements.Assets;

public static class GaussianFormatHelper
{
    /// <summary>
    /// Float32 takes the struct size of float3. The packed formats take a fixed 6, 4 or 2 bytes per
    /// splat, which matches how ConvertBuffer writes them.
    /// </summary>
    public static unsafe int TotalBytes(this GaussianVectorFormat format, int splatCount)
    {
        switch (format)
        {
            case GaussianVectorFormat.Float32: return sizeof(float3) * splatCount;
            case GaussianVectorFormat.Norm16: return 6 * splatCount;
            case GaussianVectorFormat.Norm11_10_11: return 4 * splatCount;
            case GaussianVectorFormat.Norm655: return 2 * splatCount;
            default: throw new ArgumentException("Unsupported format: " + format);
        }
    }

    /// <summary>
    /// Norm10_10_10_2 is the only rotation format, at one 32-bit word per splat.
    /// </summary>
    public static int TotalBytes(this GaussianRotationFormat format, int splatCount)
    {
        if (format == GaussianRotationFormat.Norm10_10_10_2) return 4 * splatCount;
        throw new ArgumentException("Unsupported format: " + format);
    }

    public static unsafe int TotalBytes(this GaussianColorFormat format, int splatCount)
    {
        switch (format)
        {
            case GaussianColorFormat.Float32: return sizeof(float4) * splatCount;
            case GaussianColorFormat.Float16: return sizeof(half4) * splatCount;
            case GaussianColorFormat.Norm8: return 4 * splatCount;
            // BC7 size depends on the compressed tiled texture, so it cannot be worked out from
            // the splat count alone.
            case GaussianColorFormat.BC7: throw new ArgumentException("BC7 size needs to be determined through texture functions");
            default: throw new ArgumentException("Unsupported format: " + format);
        }
    }

    /// <summary>
    /// Clustered formats need the palette, GetSHCount entries of GaussianSH_TableHalf, plus a
    /// 2-byte index for each splat. Example: Cluster14_1k with 1000 splats needs 4096 tables plus
    /// 2000 bytes.
    /// </summary>
    public static unsafe int TotalBytes(this GaussianSHFormat format, int splatCount)
    {
        switch (format)
        {
            case GaussianSHFormat.Float32:
                return sizeof(GaussianSH_TableHalf) * splatCount;
            case GaussianSHFormat.Float16:
                return sizeof(GaussianSH_TableNorm11) * splatCount;
            case GaussianSHFormat.Norm11:
                return sizeof(GaussianSH_TableNorm6) * splatCount;
            case GaussianSHFormat.Cluster18_2k:
            case GaussianSHFormat.Cluster17_2k:
            case GaussianSHFormat.Cluster16_2k:
            case GaussianSHFormat.Cluster15_2k:
            case GaussianSHFormat.Cluster14_1k:
            {
                return sizeof(GaussianSH_TableHalf) * GaussianSplatCompressor.GetSHCount(splatCount, format) + (splatCount * 2);
            }
            default: throw new ArgumentException("Unsupported format: " + format);
        }
    }

    /// <summary>
    /// Returns true where values are stored relative to per-chunk ranges and need chunk data to be
    /// restored; Float32 returns false.
    /// </summary>
    public static bool UsesChunks(this GaussianVectorFormat format)
    {
        switch (format)
        {
            case GaussianVectorFormat.Float32: return false;
            case GaussianVectorFormat.Norm16: return true;
            case GaussianVectorFormat.Norm11_10_11: return true;
            case GaussianVectorFormat.Norm655: return true;
            default: throw new ArgumentException("Unsupported vector format: " + format);
        }
    }

    /// <summary>
    /// Among colour formats only Norm8 is chunk-relative; both float formats and BC7 return false.
    /// </summary>
    public static bool UsesChunks(this GaussianColorFormat format)
    {
        switch (format)
        {
            case GaussianColorFormat.Float32: return false;
            case GaussianColorFormat.Float16: return false;
            case GaussianColorFormat.Norm8: return true;
            case GaussianColorFormat.BC7: return false;
            default: throw new ArgumentException("Unsupported color format: " + format);
        }
    }

    public static bool UsesChunks(this GaussianSHFormat format)
    {
        // Clustered formats are handled before the switch, which would otherwise throw for them.
        if (format.IsClustered()) return false;
        switch (format)
        {
            case GaussianSHFormat.Float32: return false;
            case GaussianSHFormat.Float16: return true;
            case GaussianSHFormat.Norm11: return true;
            default: throw new ArgumentException("Unsupported sh format: " + format);
        }
    }

    /// <summary>
    /// Exactly the five Cluster formats count as clustered; any other value returns false instead
    /// of throwing.
    /// </summary>
    public static bool IsClustered(this GaussianSHFormat format)
    {
        switch (format)
        {
            case GaussianSHFormat.Cluster18_2k:
            case GaussianSHFormat.Cluster17_2k:
            case GaussianSHFormat.Cluster16_2k:
            case GaussianSHFormat.Cluster15_2k:
            case GaussianSHFormat.Cluster14_1k:
                return true;
            default:
                return false;
        }
    }
}

public static class GaussianSplatHelper
{
    /// <summary>
    /// Maps each encoding to its file extension, without a leading dot; other values throw.
    /// </summary>
    public static string GetExtension(this GaussianSplatEncoding encoding)
    {
        switch (encoding)
        {
            case GaussianSplatEncoding.Lossless:
                return "frsplt";
            case GaussianSplatEncoding.SPZ:
                return "spz";
            default:
                throw new NotImplementedException("Encoding not implemented: " + encoding);
        }
    }
}
