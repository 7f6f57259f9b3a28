/*
 * Wraps a block of encoded pixel memory, optionally with a mipmap chain, and provides per-pixel
 * access, sampling, editing, resizing, orientation changes and conversion to other formats and
 * files. Single-pixel reads and writes resolve an offset with PixelStart and then decode or encode
 * it in the bitmap's Format, so most operations here are loops over GetPixel/SetPixel and work for
 * any format. Operations that build a new bitmap copy size, format, mip flag and profile into a
 * fresh instance and then fill it. Serialization covers a custom raw header-plus-payload layout,
 * FreeImage export, and block or crunch compression. Block and crunch compression both require
 * FlipY to be set.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text;
using CommunityToolkit.HighPerformance;
using CommunityToolkit.HighPerformance.Helpers;
using CommunityToolkit.HighPerformance.Memory;
using crunch.NET;
using Elements.Core;
using FreeImageAPI;
using FreeImageAPI.Metadata;
using Renderite.Shared;

namespace Elements.Assets;

public partial class Bitmap2D : Bitmap2DBase, IBitmap<Bitmap2D>, IBitmap
{

    /// <summary>
    /// SaveRaw writes this value. LoadRaw rejects anything greater, and reads the color profile
    /// string only when the version is above 0.
    /// </summary>
    public const int RAW_VERSION = 1;

    /// <summary>
    /// Written first as a BinaryWriter length-prefixed string. LoadRaw compares it exactly before
    /// reading anything else.
    /// </summary>
    public const string MAGIC_STRING = "Bmp2X";

    /// <summary>
    /// Integer coordinates always address mip level 0. The setter encodes the value into the
    /// bitmap's own format, so formats with fewer channels or less precision drop information.
    /// </summary>
    public color this[int x, int y]
    {
        get => GetPixel(x, y);
        set => SetPixel(x, y, value);
    }
    /// <summary>
    /// Read-only. Samples mip 0 bilinearly with Clamp wrapping, using pixel coordinates rather than
    /// UVs.
    /// </summary>
    public color this[float x, float y] => GetPixelBilinear(x, y);

    public color this[int2 point]
    {
        get => GetPixel(point.x, point.y);
        set => SetPixel(point.x, point.y, value);
    }
    public color this[float2 point] => GetPixelBilinear(point.x, point.y);

    #region Constructors

    /// <summary>
    /// Wraps the array in an ArrayBackingMemoryBuffer and forwards to the buffer constructor.
    /// </summary>
    public Bitmap2D(byte[] data, int width, int height, TextureFormat format, bool mipmaps, ColorProfile profile, bool flipY = true, string originalFormat = null)
        : this(new ArrayBackingMemoryBuffer(data), width, height, format, mipmaps, profile, flipY, originalFormat)
    {
    }

    /// <summary>
    /// Size, flip and format are set through InitSize first, and only then are the buffer, mip
    /// flag, original format and profile attached through Init.
    /// </summary>
    public Bitmap2D(IBackingMemoryBuffer buffer, int width, int height, TextureFormat format, bool mipmaps, ColorProfile profile, bool flipY = true, string originalFormat = null)
    {
        InitSize(new int2(width, height), flipY, format);
        Init(buffer, format, mipmaps, originalFormat, profile);
    }

    /// <summary>
    /// Creates a bitmap with no caller-supplied memory: Init receives a null buffer together with
    /// the optional allocator.
    /// </summary>
    public Bitmap2D(int width, int height, TextureFormat format, bool mipmaps, ColorProfile profile, bool flipY = true, string originalFormat = null, IBackingBufferAllocator allocator = null)
    {
        InitSize(new int2(width, height), flipY, format);
        Init(null, format, mipmaps, originalFormat, profile, allocator);
    }

    #endregion

    #region Methods

    public float2 PixelToUV(int x, int y)
    {
        int2 p = new int2(x, y);
        return PixelToUV(p);
    }

    /// <summary>
    /// Coordinates are in pixels of the chosen mip. Example: x=2.25 and y=0.5 give x1=2, x2=3,
    /// u=0.25, y1=0, y2=1 and v=0.5, so the result is a quarter of the way toward the right column
    /// and halfway toward the lower row.
    /// </summary>
    public color GetPixelBilinear(float x, float y, WrapMode wrap = WrapMode.Clamp, int mipLevel = 0)
    {
        int x1 = (int)x, y1 = (int)y;
        int x2 = x1 + 1, y2 = y1 + 1;
        float u = x - x1;
        float v = y - y1;
        int2 size = MipMapSize(mipLevel);

        // Clamp pins neighbours to the edge. For a width of 4 and x1=3, x2=4 becomes 3. Every
        // other wrap mode takes the Repeat branch, which instead wraps x2=4 around to 0.
        switch (wrap)
        {
            case WrapMode.Clamp:
                x1 = MathX.Clamp(x1, 0, size.x - 1);
                y1 = MathX.Clamp(y1, 0, size.y - 1);
                x2 = MathX.Clamp(x2, 0, size.x - 1);
                y2 = MathX.Clamp(y2, 0, size.y - 1);
                break;
            default:
                x1 = MathX.Repeat(x1, size.x);
                y1 = MathX.Repeat(y1, size.y);
                x2 = MathX.Repeat(x2, size.x);
                y2 = MathX.Repeat(y2, size.y);
                break;
        }


        // Interpolates horizontally along both rows by u, then vertically between the two row
        // results by v.
        color row1 = MathX.LerpUnclamped(GetPixel(x1, y1, mipLevel), GetPixel(x2, y1, mipLevel), u);
        color row2 = MathX.LerpUnclamped(GetPixel(x1, y2, mipLevel), GetPixel(x2, y2, mipLevel), u);
        return MathX.LerpUnclamped(row1, row2, v);
    }

    /// <summary>
    /// PixelStart locates the pixel inside the requested mip level, and DecodePixel turns the
    /// encoded bytes into a float color.
    /// </summary>
    public color GetPixel(int x, int y, int mipLevel = 0)
    {
        var pixelStart = PixelStart(x, y, mipLevel);
        return DecodePixel(pixelStart);
    }

    /// <summary>
    /// Same lookup as GetPixel, but decodes to 8-bit-per-channel color32. The color32 paths below
    /// use it when PreferColor32 is set.
    /// </summary>
    public color32 GetPixel32(int x, int y, int mipLevel = 0)
    {
        var pixelStart = PixelStart(x, y, mipLevel);
        return DecodePixel32(pixelStart);
    }


    public void SetPixel(int x, int y, in color color, int mipLevel = 0)
    {
        var pixelStart = PixelStart(x, y, mipLevel);
        EncodePixel(pixelStart, color);
    }

    public void SetPixel32(int x, int y, in color32 color, int mipLevel = 0)
    {
        var pixelStart = PixelStart(x, y, mipLevel);
        EncodePixel32(pixelStart, color);
    }

    /// <summary>
    /// Mip 0 uses Size, other levels look up mipmapSizes. Example: on a 4x4 level, x=2 with width=2
    /// passes because 2+2 &lt;= 4, while x=3 with width=2 fails. Only the start coordinates are
    /// tested for negatives.
    /// </summary>
    public bool VerifyRegion(int x, int y, int width, int height, int mip = 0)
    {
        int2 size = mip == 0 ? Size : mipmapSizes[mip];
        return x >= 0 && y >= 0 && x + width <= size.x && y + height <= size.y;
    }

    public void GetMipMapBuffers(List<Memory<byte>> mipbuffers)
    {
        GetMipMapBuffers(mipbuffers, 0);
    }

    public void GetMipMapBuffers(List<MipMapBuffer> mipbuffers)
    {
        GetMipMapBuffers(mipbuffers, 0, 0);
    }

    /// <summary>
    /// Fill calls this before writing. It raises a plain Exception rather than an argument
    /// exception.
    /// </summary>
    void CheckRegion(int x, int y, int width, int height, int mip)
    {
        if (!VerifyRegion(x, y, width, height, mip))
        {
            throw new Exception("Region out of bounds");
        }
    }

    /// <summary>
    /// The pixel count of the size, summed over all its mip levels when mipmaps is set.
    /// </summary>
    public static int ComputeTotalPixels(in int2 size, bool mipmaps)
    {
        // The mip level sizes come from MipmapLevels and are summed with LINQ in int arithmetic.
        if (mipmaps)
        {
            List<int2> sizes = new List<int2>();
            MipmapLevels(size, sizes);
            return sizes.Sum(s => s.x * s.y);
        }

        return size.x * size.y;
    }

    /// <summary>
    /// The result is sized like the requested level. With includeLowerMips it gets its own chain:
    /// its level i is filled from source level mip+i, so extracting mip 1 places source level 1 at
    /// the result's level 0, source level 2 at level 1, and so on.
    /// </summary>
    public Bitmap2D ExtractMipMap(int mip, bool includeLowerMips = false)
    {
        int2 size = MipMapSize(mip);
        Bitmap2D result = new Bitmap2D(size.x, size.y, Format, includeLowerMips, Profile, FlipY, OriginalFormat);
        for (int i = 0; i < result.MipMapLevels; ++i)
        {
            result.FillFromMipMap(this, mip + i, i);
        }

        return result;
    }

    /// <summary>
    /// Keeps size, mip flag, profile, flip and original format, and only changes the encoding.
    /// FillFrom does the per-pixel conversion into the new buffer.
    /// </summary>
    public Bitmap2D ConvertTo(TextureFormat format, IBackingBufferAllocator allocator = null)
    {
        Bitmap2D result = new Bitmap2D(Size.x, Size.y, format, HasMipMaps, Profile, FlipY, OriginalFormat, allocator);
        result.FillFrom(this);
        return result;
    }

    #endregion

    public override string ToString()
    {
        // Reports -1 bytes when there is no buffer.
        return $"Bitmap2D. Size: {Size.x}x{Size.y}, Format: {Format}, MipLevels: {MipMapLevels}, Bytes: {Buffer?.SizeBytes ?? -1}, Profile: {Profile}";
    }

    /// <summary>
    /// The region is validated up front, so an out-of-range fill writes nothing. Each parallel task
    /// then writes one whole row.
    /// </summary>
    public void Fill(int x, int y, int width, int height, color color, int mip = 0)
    {
        CheckRegion(x, y, width, height, mip);

        Parallel.For(y, y + height, _y =>
        {
            for (int _x = x; _x < x + width; _x++)
            {
                SetPixel(_x, _y, color, mip);
            }
        });
    }

    /// <summary>
    /// A null generateMipmaps lets TextureDecoder decide whether to create mipmaps.
    /// </summary>
    public static Bitmap2D Load(string file, bool? generateMipmaps = null, AlphaHandling alphaHandling = AlphaHandling.KeepOriginal, int maxSize = int.MaxValue, float sizeRatio = 1.0f)
    {
        return TextureDecoder.Decode(file, generateMipmaps, alphaHandling, maxSize: maxSize, sizeRatio: sizeRatio);
    }

    public static Bitmap2D Load(Stream stream, string extension, bool? generateMipmaps, AlphaHandling alphaHandling = AlphaHandling.KeepOriginal, int maxSize = int.MaxValue, float sizeRatio = 1.0f)
    {
        return TextureDecoder.Decode(stream, extension, generateMipmaps, alphaHandling, maxSize: maxSize, sizeRatio: sizeRatio);
    }

    public static Bitmap2D LoadRaw(string file, IBackingBufferAllocator allocator = null)
    {
        using FileStream fs = File.OpenRead(file);
        return LoadRaw(fs, allocator);
    }

    /// <summary>
    /// Header layout, in order: magic string, int32 version, int32 width, int32 height, uint16
    /// format, flags byte, encoding byte, and from version 1 on a profile string. The pixel payload
    /// follows.
    /// </summary>
    public static Bitmap2D LoadRaw(Stream stream, IBackingBufferAllocator allocator = null)
    {
        // leaveOpen is true, so the reader does not close the caller's stream.
        var reader = new BinaryReader(stream, Encoding.UTF8, true);

        //Read header
        string magic = reader.ReadString();

        // Only the length of the mismatched string is reported, not its content.
        if (magic != MAGIC_STRING) throw new InvalidDataException($"Couldn't find magic string. Found string of length: {magic?.Length}");

        int version = reader.ReadInt32();

        if (version > RAW_VERSION)
        {
            throw new InvalidDataException("Version is too new: " + version);
        }

        int width = reader.ReadInt32();
        int height = reader.ReadInt32();
        TextureFormat format = (TextureFormat)reader.ReadUInt16();

        // The product is computed in long so it cannot overflow. Example: 65536x65536 gives
        // 4294967296, which exceeds int.MaxValue and is rejected.
        if (width < 0 || height < 0 || (long)width * height > int.MaxValue)
        {
            throw new InvalidDataException($"Invalid bitmap size: {width}x{height}");
        }

        // Rejects numeric values that have no TextureFormat member before any memory is allocated.
        if (!Enum.IsDefined(format))
        {
            throw new InvalidDataException("Invalid texture format: " + format);
        }

        byte flags = reader.ReadByte();
        // Bit 0 holds the mipmap flag and bit 1 the FlipY flag, matching the order SaveRaw sets
        // them in.
        bool mipmaps = flags.GetBit(0);
        bool flipY = flags.GetBit(1);

        RawBitmapEncoding encoding = (RawBitmapEncoding)reader.ReadByte();

        ColorProfile profile = ColorProfile.sRGB;
        // Version 0 files carry no profile and default to sRGB.
        if (version > 0)
            profile = reader.ReadEnumString<ColorProfile>();

        // The bitmap is allocated before the payload is read, so both encodings decode straight
        // into its buffer. The buffer includes every mip level when mipmaps is set.
        Bitmap2D result = new Bitmap2D(width, height, format, mipmaps, profile, flipY, null, allocator);

        switch (encoding)
        {
            case RawBitmapEncoding.Uncompressed:

                // Stream.Read may return fewer bytes than requested, so this loops until the whole
                // buffer is filled. A read of 0 means the stream ended early and throws.
                int read = 0;
                Span<byte> target = result.RawData;
                while (target.Length - read > 0)
                {
                    int readAmount = stream.Read(target.Slice(read, result.RawData.Length - read));
                    if (readAmount <= 0)
                        throw new EndOfStreamException("Unexpected end of raw bitmap data");
                    read += readAmount;
                }
                break;
            // Decompresses from the stream into a Stream view over the bitmap's own memory.
            case RawBitmapEncoding.LZMA:
                using (Stream bufferStream = result.Buffer.Memory.AsStream())
                {
                    LZMAHelper.Decompress(stream, bufferStream);
                }
                break;
        }

        return result;
    }

    public void SaveRaw(string file, RawBitmapEncoding encoding = RawBitmapEncoding.LZMA)
    {
        using FileStream fs = File.Create(file);
        SaveRaw(fs, encoding);
    }

    public void SaveRaw(Stream stream, RawBitmapEncoding encoding = RawBitmapEncoding.LZMA)
    {
        // leaveOpen is true, so the caller keeps ownership of the stream.
        var writer = new BinaryWriter(stream, Encoding.UTF8, true);

        writer.Write(MAGIC_STRING);
        writer.Write(RAW_VERSION);

        writer.Write(Size.x);
        writer.Write(Size.y);
        writer.Write((ushort)Format);

        byte flags = 0;
        flags.SetBit(0, HasMipMaps);
        flags.SetBit(1, FlipY);
        writer.Write(flags);

        writer.Write((byte)encoding);
        // Stored as the enum's name. LoadRaw reads it back with ReadEnumString only for versions
        // above 0.
        writer.WriteEnumString(Profile);

        // Pushes the header through the writer before the payload is written directly to the
        // underlying stream, so the header bytes come first.
        writer.Flush();

        switch (encoding)
        {
            case RawBitmapEncoding.Uncompressed:
                // Writes the complete raw buffer, including all mip levels, with no per-level
                // framing.
                stream.Write(RawData);
                break;
            case RawBitmapEncoding.LZMA:
                // Compresses from a Stream view over the whole buffer into the output stream.
                using (Stream bufferStream = Buffer.Memory.AsStream())
                {
                    LZMAHelper.Compress(bufferStream, stream);
                }
                break;
            default:
                // The header has already been written when this throws.
                throw new ArgumentException("Invalid encoding: " + encoding);
        }
    }

    public bool Save(string file, int quality = 85, bool preserveColorInAlpha = true)
    {
        // Strips the dot and lowercases the extension, so "image.PNG" gives "png". A path without
        // an extension makes Substring(1) throw before any file is created.
        string extension = Path.GetExtension(file).Substring(1).ToLower();
        using FileStream fs = File.Create(file);
        return Save(fs, extension, quality, preserveColorInAlpha);
    }

    public bool Save(Stream stream, string extension, int quality = 85, bool preserveColorInAlpha = true)
    {
        // The FreeImage bitmap is owned here and unloaded in the finally block, even if encoding
        // throws.
        FIBITMAP image = ToFreeImage();
        try
        {
            return TextureEncoder.Encode(image, stream, extension, quality, preserveColorInAlpha);
        }
        finally
        {
            FreeImage.Unload(image);
        }
    }

    public FIBITMAP ToFreeImage()
    {
        return ToFreeImage(new IntRect(int2.Zero, Size), 0);
    }

    /// <summary>
    /// Picks a FreeImage type and a per-pixel byte size for the exported image. Alpha8 widens to
    /// 32-bit RGBA, R8 and the 565 formats widen to 24-bit RGB, half and float formats become
    /// 128-bit RGBAF, and the other supported formats keep their own BitsPerPixel.
    /// </summary>
    public FIBITMAP ToFreeImage(IntRect region, int sourceMip = 0)
    {
        FREE_IMAGE_TYPE type; //https://freeimage.sourceforge.io/features.html
        int bytesPerPixel = (int)(BitsPerPixel.BitsToBytes());

        switch (Format)
        {
            case TextureFormat.Alpha8:
                type = FREE_IMAGE_TYPE.FIT_BITMAP;
                bytesPerPixel = 4;
                break;
            case TextureFormat.RGB24:
            case TextureFormat.ARGB32:
            case TextureFormat.RGBA32:
            case TextureFormat.BGRA32:
                type = FREE_IMAGE_TYPE.FIT_BITMAP;
                break;
            case TextureFormat.R8:
            case TextureFormat.RGB565:
            case TextureFormat.BGR565:
                type = FREE_IMAGE_TYPE.FIT_BITMAP;
                bytesPerPixel = 3;
                break;
            case TextureFormat.RGBAHalf:
            case TextureFormat.RGBAFloat:
                type = FREE_IMAGE_TYPE.FIT_RGBAF;
                bytesPerPixel = 16;
                break;
            default:
                throw new Exception("Unsupported Export Format: " + Format);
        }

        // AllocateT expects bits, hence the multiplication by 8. Allocation failure comes back as
        // a null handle rather than an exception.
        FIBITMAP result = FreeImage.AllocateT(type, region.width, region.height, bytesPerPixel * 8);
        if (result.IsNull)
        {
            throw new Exception($"Failed to allocate FreeImage texture. Size: {Size}, Format: {Format}, BytesPerPixel: {bytesPerPixel}");
        }

        for (int y = 0; y < region.height; y++)
        {
            // Example: with a region height of 4, source row 0 goes to FreeImage row 3 and row 3
            // goes to row 0.
            int destY = region.height - y - 1; // Flip because FIBITMAP has flipped Y axis

            switch (Format)
            {
                // These formats are exported through color32, so only red, green and blue are kept
                // and alpha is dropped.
                case TextureFormat.R8:
                case TextureFormat.RGB24:
                case TextureFormat.RGB565:
                case TextureFormat.BGR565:
                    Scanline<RGBTRIPLE> line1 = new Scanline<RGBTRIPLE>(result, destY);
                    RGBTRIPLE[] data1 = line1.Data;
                    for (int x = 0; x < region.width; x++)
                    {
                        color32 c = GetPixel32(region.x + x, region.y + y, sourceMip);
                        data1[x].rgbtRed = c.r;
                        data1[x].rgbtGreen = c.g;
                        data1[x].rgbtBlue = c.b;
                    }
                    // Assigning the edited array back to Data is what stores the values into the
                    // image row.
                    line1.Data = data1;
                    break;

                // Alpha8 goes out as RGBA, with the decoded alpha placed in the reserved byte.
                case TextureFormat.Alpha8:
                case TextureFormat.ARGB32:
                case TextureFormat.RGBA32:
                case TextureFormat.BGRA32:
                    Scanline<RGBQUAD> line2 = new Scanline<RGBQUAD>(result, destY);
                    RGBQUAD[] data2 = line2.Data;
                    for (int x = 0; x < region.width; x++)
                    {
                        color32 c = GetPixel32(region.x + x, region.y + y, sourceMip);
                        data2[x].rgbRed = c.r;
                        data2[x].rgbGreen = c.g;
                        data2[x].rgbBlue = c.b;
                        data2[x].rgbReserved = c.a;
                    }
                    line2.Data = data2;
                    break;

                // These formats go through the float GetPixel path, which keeps values beyond the
                // 8-bit range.
                case TextureFormat.RGBAHalf:
                case TextureFormat.RGBAFloat:
                    Scanline<FIRGBAF> line3 = new Scanline<FIRGBAF>(result, destY);
                    FIRGBAF[] data3 = line3.Data;
                    for (int x = 0; x < region.width; x++)
                    {
                        color c = GetPixel(region.x + x, region.y + y, sourceMip);
                        data3[x].red = c.r;
                        data3[x].green = c.g;
                        data3[x].blue = c.b;
                        data3[x].alpha = c.a;
                    }
                    line3.Data = data3;
                    break;

                default:
                    throw new Exception("Unsupported Export Format: " + Format);
            }
        }

        return result;
    }

    /// <summary>
    /// Levels are generated in increasing order because each level is built from the one just
    /// before it.
    /// </summary>
    public void GenerateMipmapsBox()
    {
        for (int mip = 1; mip < MipMapLevels; mip++)
        {
            GenerateMipmapLevelBox(mip);
        }
    }

    /// <summary>
    /// Level 0 has no parent level to read from, so it is rejected. Destination pixel (x, y) reads
    /// a box starting at (2x, 2y) in the previous level: for example, pixel (3, 1) of mip 2 samples
    /// from (6, 2) of mip 1.
    /// </summary>
    public void GenerateMipmapLevelBox(int mip)
    {
        if (mip == 0) throw new ArgumentOutOfRangeException("level");
        if (mip >= MipMapLevels) throw new ArgumentOutOfRangeException("level");

        int sourceMip = mip - 1;

        int2 mipSize = MipMapSize(mip);
        Parallel.For(0, mipSize.y, y =>
        {
            for (int x = 0; x < mipSize.x; x++)
            {
                int x0 = x * 2;
                int y0 = y * 2;

                SetPixel(x, y, GetPixelBoxRepeat(x0, y0, sourceMip), mip);
            }
        });
    }

    /// <summary>
    /// Updates only the part of each mip level that covers the given mip 0 region. The region is
    /// halved with floor on position and ceiling on size at each step. Example: (5,3,3,3) becomes
    /// (2,1,2,2) on level 1, then (1,0,1,1) on level 2, where the loop stops because the width is
    /// no longer above 1. The loop also stops once the last level has been written.
    /// </summary>
    public void GenerateMipMapForRegion(IntRect region, Filtering filtering)
    {
        int sourceMip = 0;
        do
        {
            IntRect sourceRegion = region;
            int sourceMipPrevious = sourceMip;
            sourceMip++;

            region = new IntRect(
                MathX.FloorToInt(sourceRegion.x * 0.5f),
                MathX.FloorToInt(sourceRegion.y * 0.5f),
                MathX.CeilToInt(sourceRegion.width * 0.5f),
                MathX.CeilToInt(sourceRegion.height * 0.5f));

            // Rescales the previous level's region to the new region's size with the chosen
            // filter. forceRescale is set so the image is resampled even when the sizes happen to
            // match.
            Bitmap2D mipData = this.GetRescaled(sourceRegion, sourceMipPrevious, region.Size, mipmaps: false, forceRescale: true, filtering: filtering);

            for (int y = 0; y < region.height; y++)
            {
                int destY = region.y + y;
                for (int x = 0; x < region.width; x++)
                {
                    // Copies the rescaled pixels one at a time into the matching rectangle of the
                    // current level.
                    SetPixel(region.x + x, destY, mipData.GetPixel(x, y), sourceMip);
                }
            }
        } while (sourceMip < MipMapLevels && region.width > 1 && region.height > 1);
    }

    public Bitmap2D GetRescaled(int width, int height, bool? mipmaps = null, bool forceRescale = false, Filtering filtering = Filtering.Box)
    {
        return GetRescaled(new int2(width, height), mipmaps, forceRescale, filtering);
    }

    /// <summary>
    /// Rescales the whole mip 0 image through the region-based overload.
    /// </summary>
    public Bitmap2D GetRescaled(int2 size, bool? mipmaps = null, bool forceRescale = false, Filtering filtering = Filtering.Box, IBackingBufferAllocator allocator = null)
    {
        return GetRescaled(new IntRect(int2.Zero, Size), 0, size, mipmaps, forceRescale, filtering, allocator);
    }

    public Bitmap2D Crop(int2 position, int2 size)
    {
        return Crop(position.x, position.y, size.x, size.y);
    }

    public Bitmap2D Crop(int x, int y, int width, int height)
    {
        // CopyFrom fills only mip 0, so when mipmaps are set the lower levels are regenerated
        // below.
        Bitmap2D result = new Bitmap2D(width, height, Format, HasMipMaps, Profile);
        result.CopyFrom(this, x, y, 0, 0, width, height);

        // This is rather inefficinet, but works for now
        if (result.HasMipMaps)
        {
            result.GenerateMipmapsBox();
        }

        return result;
    }

    public Bitmap2D CropSquareCenter() => CropAspectRatioCenter(1);

    public Bitmap2D CropAspectRatioCenter(float2 ratio)
    {
        return CropAspectRatioCenter(ratio.x / ratio.y);
    }

    /// <summary>
    /// The ratio is width divided by height, and the crop keeps one full side. Example: 1000x1000
    /// with a 16:9 ratio keeps the width and crops the height to round(1000/1.778) = 563. Example:
    /// 300x400 with a ratio of 0.5 keeps the height and crops the width to round(400*0.5) = 200.
    /// </summary>
    public Bitmap2D CropAspectRatioCenter(float ratio)
    {
        if (ratio >= 1)
        {
            if (Size.x > Size.y)
                return CropCenter(new int2(MathX.RoundToInt(Size.y * ratio), Size.y));
            else
                return CropCenter(new int2(Size.x, MathX.RoundToInt(Size.x / ratio)));
        }
        else
        {
            if (Size.x < Size.y)
                return CropCenter(new int2(MathX.RoundToInt(Size.y * ratio), Size.y));
            else
                return CropCenter(new int2(Size.x, MathX.RoundToInt(Size.x / ratio)));
        }
    }

    /// <summary>
    /// Copies a rectangle from mip 0 of the source into mip 0 of this bitmap. Identical formats use
    /// a raw byte copy per row. Differing formats decode and re-encode pixel by pixel, through
    /// color32 when this bitmap prefers it and through float color otherwise.
    /// </summary>
    public void CopyFrom(Bitmap2D source, int sourceX, int sourceY, int destX, int destY, int width, int height)
    {
        if (source.Format == Format)
        {
            for (int y = 0; y < height; y++)
            {
                // The row offset is converted from pixels to bits to bytes. Example: at 32 bits
                // per pixel, a pixel start of 10 is 320 bits, or byte 40, and a width of 5 copies
                // 20 bytes.
                double sourceStart = source.PixelStart(sourceX, sourceY + y) * BitsPerPixel;
                double destStart = PixelStart(destX, destY + y) * BitsPerPixel;
                double copySize = BitsPerPixel * width;

                sourceStart = sourceStart.BitsToBytes();
                destStart = destStart.BitsToBytes();
                copySize = copySize.BitsToBytes();
                
                // Span slicing throws if the row runs past either buffer.
                Span<byte> sourceData = source.RawData.Slice((int)sourceStart, (int)copySize);
                sourceData.CopyTo(RawData.Slice((int)destStart, (int)copySize));
            }

            return;
        }


        if (PreferColor32)
        {
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    SetPixel32(destX + x, destY + y, source.GetPixel32(sourceX + x, sourceY + y));
                }
            }
        }
        else
        {
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    SetPixel(destX + x, destY + y, source.GetPixel(sourceX + x, sourceY + y));
                }
            }
        }

    }

    /// <summary>
    /// Rescales rather than crops, to the larger side and without mipmaps, so 300x200 becomes
    /// 300x300.
    /// </summary>
    public Bitmap2D MakeSquare()
    {
        var newSize = MathX.MaxComponent(Size);
        return GetRescaled(newSize, newSize, false);
    }

    public void FindForegroundRegion(color backgroundColor, out int2 position, out int2 size)
    {
        // Any pixel whose color is not exactly equal to the background counts as foreground.
        FindForegroundRegion((bmp, x, y) => bmp.GetPixel(x, y) != backgroundColor, out position, out size);
    }

    public void FindForegroundRegion(color32 backgroundColor, out int2 position, out int2 size)
    {
        FindForegroundRegion((bmp, x, y) => bmp.GetPixel32(x, y) != backgroundColor, out position, out size);
    }

    /// <summary>
    /// Finds the bounding box of foreground pixels and crops to it. The crop regenerates mipmaps
    /// when the bitmap has them.
    /// </summary>
    public Bitmap2D Trim(Pixel2DPredicate isForeground)
    {
        FindForegroundRegion(isForeground, out int2 position, out int2 size);
        return Crop(position, size);
    }

    public Bitmap2D Trim(color c)
    {
        FindForegroundRegion(c, out int2 position, out int2 size);
        return Crop(position, size);
    }
    public Bitmap2D Trim(color32 c)
    {
        FindForegroundRegion(c, out int2 position, out int2 size);
        return Crop(position, size);
    }

    public Bitmap2D TrimTransparent()
    {
        if (PreferColor32)
        {
            // Any pixel with alpha above zero counts as foreground.
            return Trim((bmp, x, y) => { return bmp.GetPixel32(x, y).a > 0; });
        }
        else
        {
            return Trim((bmp, x, y) => { return bmp.GetPixel(x, y).a > 0; });
        }
    }

    // Trims away the background, taking the most common of the corner colors as the background color.
    public Bitmap2D TrimByCornerColor()
    {
        if (PreferColor32)
        {
            List<color32> cornerColor = new List<color32>();
            cornerColor.Add(GetPixel32(0, 0));
            cornerColor.Add(GetPixel32(Size.x - 1, 0));
            cornerColor.Add(GetPixel32(0, Size.y - 1));
            cornerColor.Add(GetPixel32(Size.x - 1, Size.y - 1));

            // The strict greater-than keeps the first group in encounter order on ties, and
            // GroupBy orders groups by first appearance. So corners A, B, A, B choose A, and four
            // different corners choose the top-left color.
            int maxCount = 0;
            color32 maxColor = default;
            foreach (IGrouping<color32, color32> group in cornerColor.GroupBy<color32, color32>(c => c))
            {
                int count = group.Count<color32>();
                if (count > maxCount)
                {
                    maxCount = count;
                    maxColor = group.Key;
                }
            }

            return Trim(maxColor);
        }
        else
        {
            List<color> cornerColor = new List<color>();
            cornerColor.Add(GetPixel(0, 0));
            cornerColor.Add(GetPixel(Size.x - 1, 0));
            cornerColor.Add(GetPixel(0, Size.y - 1));
            cornerColor.Add(GetPixel(Size.x - 1, Size.y - 1));

            int maxCount = 0;
            color maxColor = default;
            foreach (IGrouping<color, color> group in cornerColor.GroupBy<color, color>(c => c))
            {
                int count = group.Count<color>();
                if (count > maxCount)
                {
                    maxCount = count;
                    maxColor = group.Key;
                }
            }

            return Trim(maxColor);
        }
    }

    #region Blend Functions

    public void AlphaBlend(Bitmap2D other)
    {
        // The lambda blends rgb from its first color toward its second by the second color's
        // alpha, and adds the two alphas clamped to 1. Example: alphas of 0.5 and 0.75 give 1.
        CustomBlend(other, (a, b) => { return MathX.LerpUnclamped(a.rgb, b.rgb, b.a).WithA(MathX.Clamp01(a.a + b.a)); });
    }

    public void AdditiveBlend(Bitmap2D other)
    {
        // Adds colors component by component, alpha included.
        CustomBlend(other, (a, b) => a + b);
    }

    public void MultiplyBlend(Bitmap2D other)
    {
        // Multiplies colors component by component, alpha included.
        CustomBlend(other, (a, b) => a * b);
    }

    public void ApplyMask(Bitmap2D mask)
    {
        // Keeps the first color's rgb and takes alpha from the mask's red channel.
        CustomBlend(mask, (a, b) => new color(a.rgb, b.r));
    }

    #endregion

    #region Remappers

    /// <summary>
    /// Every mip level is flipped. Each parallel task swaps pixels within one row, for the left
    /// half only. Example: with a width of 5, columns 0 and 1 swap with 4 and 3, and the middle
    /// column 2 stays in place.
    /// </summary>
    public void FlipHorizontal()
    {
        for (int mip = 0; mip < MipMapLevels; ++mip)
        {
            int2 size = MipMapSize(mip);

            Parallel.For(0, size.y, y =>
            {
                for (int x = 0; x < (size.x / 2); x++)
                {
                    int xFlip = size.x - 1 - x;

                    color a = GetPixel(x, y, mip);
                    SetPixel(x, y, GetPixel(xFlip, y, mip), mip);
                    SetPixel(xFlip, y, a, mip);
                }
            });
        }
    }

    public void FlipVertical()
    {
        for (int mip = 0; mip < MipMapLevels; ++mip)
        {
            int2 size = MipMapSize(mip);

            // Only the top half of the rows is iterated. Each task swaps row y with row
            // size.y-1-y, so no two tasks touch the same row, and the middle row of an odd height
            // stays in place.
            Parallel.For(0, (size.y / 2), y =>
            {
                for (int x = 0; x < (size.x); x++)
                {
                    int yFlip = size.y - 1 - y;

                    color a = GetPixel(x, y, mip);
                    SetPixel(x, y, GetPixel(x, yFlip, mip), mip);
                    SetPixel(x, yFlip, a, mip);
                }
            });
        }
    }

    /// <summary>
    /// The pixels are reversed and the flag toggled together, so the image keeps its meaning while
    /// its memory layout changes.
    /// </summary>
    public void FlipYInMemory()
    {
        FlipVertical();
        FlipY = !FlipY;
    }

    public Bitmap2D Rotate90CW()
    {
        // Size.yx swaps the dimensions. The lambda maps a destination position to its source
        // position. Example: from a 4x2 source, the 2x4 result's pixel (0,0) reads source (0,1)
        // and pixel (1,3) reads source (3,0).
        return RemapPositions(Size.yx, (xy, size) => new int2(xy.y, size.x - 1 - xy.x));
    }
    public Bitmap2D Rotate90CCW()
    {
        return RemapPositions(Size.yx, (xy, size) => new int2(size.y - 1 - xy.y, xy.x));
    }

    public Bitmap2D Rotate180()
    {
        return RemapPositions(Size.xy, (xy, size) => new int2(size.x - 1 - xy.x, size.y - 1 - xy.y));
    }

    /// <summary>
    /// For each destination pixel of each mip level, the function receives the destination position
    /// and that level's destination size, and returns the source position in the same level. It
    /// must stay inside the source level's bounds. The result does not copy FlipY or the original
    /// format.
    /// </summary>
    public Bitmap2D RemapPositions(int2 newSize, Func<int2, int2, int2> remappingFunction)
    {
        Bitmap2D result = new Bitmap2D(newSize.x, newSize.y, Format, HasMipMaps, Profile);

        for (int mip = 0; mip < result.MipMapLevels; ++mip)
        {
            int2 size = result.MipMapSize(mip);

            for (int y = 0; y < size.y; y++)
            {
                for (int x = 0; x < size.x; x++)
                {
                    int2 newPos = remappingFunction(new int2(x, y), size);
                    result.SetPixel(x, y, GetPixel(newPos.x, newPos.y, mip), mip);
                }
            }
        }

        return result;
    }

    #endregion

    #region Procedural Generators

    /// <summary>
    /// Edits the rectangle in place. Each parallel task handles one row and reads each pixel before
    /// overwriting it.
    /// </summary>
    public void ForEachPixel(Func<color, color> filter, IntRect rect, int miplevel = 0)
    {
        Parallel.For(rect.y, rect.y + rect.height, (y) =>
        {
            int xMax = rect.x + rect.width;
            for (int x = rect.x; x < xMax; x++)
            {
                SetPixel(x, y, filter(GetPixel(x, y, miplevel)), miplevel);
            }
        });
    }

    public Bitmap2D ForEachPixelCopy(Func<int2, color, color> filter, IBackingBufferAllocator allocator = null)
    {
        // The filter receives each pixel's position and its original color, and the output goes to
        // a new bitmap. Only mip 0 of the copy is written.
        var copy = new Bitmap2D(Size.x, Size.y, Format, HasMipMaps, Profile, FlipY, OriginalFormat, allocator);
        Parallel.For(0, Size.y, y =>
        {
            for (int x = 0; x < Size.x; x++)
            {
                copy.SetPixel(x, y, filter(new int2(x, y), GetPixel(x, y)));
            }
        });
        return copy;
    }

    public void ForEachPixelUV(Func<float2, color> generator)
    {
        Parallel.For(0, Size.y, y =>
        {
            // The division by Size-1 spans 0 to 1 inclusive. Example: a width of 5 gives u = 0,
            // 0.25, 0.5, 0.75 and 1. A size of 1 makes this 0/0, which yields NaN.
            float v = y / (float)(Size.y - 1);

            for (int x = 0; x < Size.x; x++)
            {
                float u = x / (float)(Size.x - 1);
                SetPixel(x, y, generator(new float2(u, v)));
            }
        });
    }

    #endregion

    readonly struct ClusterPixel
    {
        public const int FLOAT_SIZE = 6;
        public readonly float2 position;
        public readonly color color;

        public ClusterPixel(in float2 position, in color color)
        {
            this.position = position;
            this.color = color;
        }
    }

    /// <summary>
    /// Fills fully transparent pixels outward in waves. Each transparent pixel that can get an
    /// average from its surroundings takes that rgb and keeps its alpha. The first wave scans every
    /// pixel, and each later wave revisits only the 3x3 neighbours of pixels filled in the previous
    /// wave. The loop ends when a wave fills nothing.
    /// </summary>
    public void BleedColorToAlpha()
    {
        // Pooled list holding the pixels filled in the current wave. It is returned to the pool
        // after the loop.
        RawValueList<int2> nextCoords = Pool.BorrowRawValueList<int2>();
        // Marks pixels that have been filled. It is updated only between waves, so pixels filled
        // within one wave are not marked for each other during that wave.
        Bit2DArray alphaOverrides = new Bit2DArray(Size, false);

        // Set only when a pixel is filled. A transparent pixel that could not be filled stays
        // unmarked and is tried again when a later wave reaches it.
        Bit2DArray processed = new Bit2DArray(Size, false);

        for (int y = 0; y < Size.y; ++y)
        {
            for (int x = 0; x < Size.x; ++x)
            {
                BleedColorToAlphaPixel(x, y);
            }
        }

        MarkOverrideBlits();

        while (nextCoords.Count > 0)
        {
            // The count is captured first because filling appends new pixels to the same list
            // during the wave. Those pixels are kept for the next wave when the processed prefix
            // is removed.
            int workingBufferCount = nextCoords.Count;

            for (int i = 0; i < workingBufferCount; i++)
            {
                int2 pixel = nextCoords[i];

                for (int offsetY = -1; offsetY <= 1; offsetY++)
                {
                    int yPos = pixel.y + offsetY;
                    if (yPos < 0 || yPos >= Size.y)
                        continue;

                    for (int offsetX = -1; offsetX <= 1; offsetX++)
                    {
                        int xPos = pixel.x + offsetX;
                        if (xPos < 0 || xPos >= Size.x)
                            continue;
                        if (processed[xPos, yPos])
                            continue;

                        BleedColorToAlphaPixel(xPos, yPos);
                    }
                }
            }

            nextCoords.FastRemoveRange(0, workingBufferCount);
            MarkOverrideBlits();
        }

        Pool.Return(ref nextCoords);

        void BleedColorToAlphaPixel(int x, int y)
        {
            color pixel = GetPixel(x, y);
            // Pixels with alpha that is not approximately zero are left untouched.
            if (!MathX.Approximately(pixel.a, 0))
                return;

            color? averageRGB = AverageRGBFromVisibleSurroundings(x, y, alphaOverrides);
            if (averageRGB == null)
                return;

            SetPixel(x, y, new color(averageRGB.Value.rgb, pixel.a));
            processed[x, y] = true;
            nextCoords.Add(new int2(x, y));
        }

        void MarkOverrideBlits()
        {
            for (int i = 0; i < nextCoords.Count; i++)
            {
                int2 pixel = nextCoords[i];
                alphaOverrides[pixel.x, pixel.y] = true;
            }
        }
    }

    #region Filters

    public void LuminanceThreshold(float threshold)
    {
        LuminanceThreshold(threshold, color.White, color.Black);
    }

    public void LuminanceThreshold(float threshold, color above, color below)
    {
        // Luminance exactly equal to the threshold counts as above.
        ForEachPixel((c) => c.Luminance >= threshold ? above : below);
    }

    public void LocalizedLuminanceThreshold(float threshold, int range)
    {
        LocalizedLuminanceThreshold(threshold, range, color.White, color.Black);
    }

    /// <summary>
    /// Each pixel's neighbourhood covers offsets from -range to range-1 and is clamped at the
    /// edges. A range of 2 therefore scans a 4x4 window. A pixel becomes `above` when its luminance
    /// exceeds the window's maximum times the threshold. With range 0 the window is empty, the
    /// maximum stays 0, and any pixel brighter than 0 is `above`.
    /// </summary>
    public void LocalizedLuminanceThreshold(float threshold, int range, color above, color below)
    {
        // Results go to a copy, so every window reads the original, unthresholded values.
        Bitmap2D copy = ForEachPixelCopy((xy, c) =>
        {
            float maxSurroundingLum = 0;

            for (int y = -range; y < range; y++)
            {
                for (int x = -range; x < range; x++)
                {
                    maxSurroundingLum = MathX.Max(
                        GetPixel(
                            MathX.Clamp(xy.x + x, 0, Size.x - 1),
                            MathX.Clamp(xy.y + y, 0, Size.y - 1)).Luminance,
                        maxSurroundingLum);
                }
            }


            return c.Luminance > (maxSurroundingLum * threshold) ? above : below;
        });

        // The copy has the same size, format and mip flag, so its raw buffer matches this one byte
        // for byte.
        copy.RawData.CopyTo(RawData);
    }

    #endregion

    public static bool SupportsBlockCompression(TextureFormat targetFormat)
    {
        return BitmapBlockCompression.SupportsBlockCompression(targetFormat);
    }

    /// <summary>
    /// When the current format is not a valid input for the target,
    /// NeedsToConvertForBlockCompression writes the required input format into `format`. The bitmap
    /// is then converted and the call repeats on the converted copy. Otherwise each input mip
    /// buffer is compressed into the matching buffer of a new bitmap in the target format.
    /// </summary>
    public Bitmap2D BlockCompress(TextureFormat targetFormat, int quality = 100, int maxThreads = 0)
    {
        if (!FlipY) throw new Exception("Texture needs to be flipped upside down to be block compressed");

        if (!targetFormat.IsBlockCompressed()) throw new Exception("Target format isn't block compressed: " + targetFormat);

        TextureFormat format = Format;

        if (BitmapBlockCompression.NeedsToConvertForBlockCompression(ref format, targetFormat))
        {
            return ConvertTo(format).BlockCompress(targetFormat, quality, maxThreads);
        }

        Bitmap2D result = new Bitmap2D(Size.x, Size.y, targetFormat, HasMipMaps, Profile, FlipY);

        List<MipMapBuffer> inputBuffers = new List<MipMapBuffer>();
        GetMipMapBuffers(inputBuffers);
        List<MipMapBuffer> outputBuffers = new List<MipMapBuffer>();
        result.GetMipMapBuffers(outputBuffers);

        BitmapBlockCompression.BlockCompress(inputBuffers, outputBuffers, Format, targetFormat, quality, maxThreads);

        return result;
    }


    /// <summary>
    /// Works only on RGBA32 data and converts other formats first. Writes the file only when crunch
    /// returns non-empty output. Returns false otherwise, and in that case no file is written.
    /// </summary>
    public bool CrunchCompress(string file, TextureCompression inputCompression, int maxThreads = -1)
    {
        TextureFormat targetCompression = inputCompression.ToFormat(null, false, ColorProfile.sRGB);

        if (!FlipY) throw new Exception("Texture needs to be flipped upside down to be crunch compressed");

        if (Format != TextureFormat.RGBA32)
        {
            return ConvertTo(TextureFormat.RGBA32).CrunchCompress(file, inputCompression, maxThreads);
        }

        crn_comp_params p = new crn_comp_params();

        p.width = (uint)Size.x;
        p.height = (uint)Size.y;

        p.levels = (uint)MipMapLevels;
        p.faces = 1;

        // For normal maps, assignment replaces the flags entirely rather than adding this flag to
        // the defaults.
        if (inputCompression.IsNormalMap())
        {
            p.flags = crn_comp_flags.cCRNCompFlagUseBothBlockTypes;
        }

        // Runs after the normal-map assignment, so clearing the perceptual bit applies in both
        // cases.
        if (!inputCompression.IsPerceptual())
        {
            p.flags &= ~crn_comp_flags.cCRNCompFlagPerceptual;
        }

        // Only these four target formats have a crunch equivalent. Any other target throws before
        // the buffers are gathered.
        if (targetCompression == TextureFormat.BC1)
        {
            p.format = crn_format.cCRNFmtDXT1;
        }
        else if (targetCompression == TextureFormat.BC3)
        {
            p.format = crn_format.cCRNFmtDXT5;
        }
        else if (targetCompression == TextureFormat.ETC2_RGB)
        {
            p.format = crn_format.cCRNFmtETC2;
        }
        else if (targetCompression == TextureFormat.ETC2_RGBA8)
        {
            p.format = crn_format.cCRNFmtETC2A;
        }
        else throw new Exception("Invalid Target Block Compression Format: " + targetCompression);

        List<Memory<byte>> buffer = new List<Memory<byte>>();
        GetMipMapBuffers(buffer);

        // Crunch receives a list of faces, each holding a list of mip buffers. There is a single
        // face here.
        var compressed = Crunch.Compress(new List<List<Memory<byte>>>() { buffer }, p, maxThreads: maxThreads);

        if (compressed != null && compressed.Length > 0)
        {
            File.WriteAllBytes(file, compressed);
            return true;
        }

        return false;
    }

    public static Bitmap2D LoadCRN(string file, IBackingBufferAllocator allocator = null)
    {
        using FileStream fs = File.OpenRead(file);
        return LoadCRN(fs, allocator);
    }

    /// <summary>
    /// Decompresses directly into a new bitmap's memory. The callback runs once the texture info is
    /// known: it picks the matching format, allocates the bitmap, and registers that bitmap's mip
    /// buffers as face 0's destinations. Returns null when decompression reports failure.
    /// </summary>
    public static Bitmap2D LoadCRN(Stream stream, IBackingBufferAllocator allocator = null)
    {
        Bitmap2D result = null;
        // Reads the whole stream into memory, so it needs a stream that reports its Length.
        // ReadExactly throws if fewer bytes arrive.
        var rawData = new byte[stream.Length];
        stream.ReadExactly(rawData, 0, rawData.Length);

        List<List<Memory<byte>>> dstImages = new List<List<Memory<byte>>>();

        if (!Crunch.Decompress(rawData, dstImages, out crn_texture_info info, info =>
        {
            TextureFormat format;
            switch (info.format)
            {
                case crn_format.cCRNFmtDXT1:
                    format = TextureFormat.BC1;
                    break;
                case crn_format.cCRNFmtDXT5:
                case crn_format.cCRNFmtDXT5_CCxY:
                case crn_format.cCRNFmtDXT5_xGxR:
                case crn_format.cCRNFmtDXT5_xGBR:
                case crn_format.cCRNFmtDXT5_AGBR:
                case crn_format.cCRNFmtDXT5A:
                    // Every DXT5 variant listed here is loaded as BC3.
                    format = TextureFormat.BC3;
                    break;
                case crn_format.cCRNFmtETC2:
                    format = TextureFormat.ETC2_RGB;
                    break;
                case crn_format.cCRNFmtETC2A:
                case crn_format.cCRNFmtETC2AS:
                    format = TextureFormat.ETC2_RGBA8;
                    break;
                default:
                    throw new Exception("Unsupported CRN format: " + info.format);
            }
            // The profile is always sRGB and FlipY always true, and mipmaps are enabled only when
            // the file has more than one level.
            result = new Bitmap2D(
                (int)info.width,
                (int)info.height,
                format,
                info.levels > 1,
                ColorProfile.sRGB,
                true,
                allocator: allocator);

            dstImages.Add(new List<Memory<byte>>());
            result.GetMipMapBuffers(dstImages[0]);
        }))
        {
            return null;
        }

        return result;
    }

    /// <summary>
    /// Draws only the rectangle's outline. In dotted mode, odd offsets along each edge are skipped,
    /// so a width of 5 draws x offsets 0, 2 and 4. Coordinates are not range-checked here.
    /// </summary>
    public void DrawPixelSquare(IntRect rect, color color, bool dotted = false)
    {
        // Draw the top and bottom line
        for (int x = 0; x < rect.width; x++)
        {
            if (!dotted || (x & 1) != 1)
            {
                SetPixel(rect.x + x, rect.y, color);
                SetPixel(rect.x + x, rect.y + rect.height - 1, color);
            }
        }

        // Draw the vertical lines
        for (int y = 0; y < rect.height; y++)
        {
            if (!dotted || (y & 1) != 1)
            {
                SetPixel(rect.x, rect.y + y, color);
                SetPixel(rect.x + rect.width - 1, rect.y + y, color);
            }
        }
    }
}
