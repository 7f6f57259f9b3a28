/*
 * Decodes image streams and files into Bitmap2D objects, reading DDS data through Pfim and
 * everything else through FreeImage, and builds checkerboard error textures. The static
 * constructor runs before any member is used. It subscribes to FreeImage messages, fills the
 * extension table that DetectFormat reads, and creates the shared error textures. Decode(stream)
 * sniffs the content type and tries FromDDS first for DDS data. Otherwise it loads through
 * FreeImage with a format taken from the sniffed extension, then the caller's extension, then
 * FreeImage's own detection. A finally block unloads whatever native bitmap is held at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Elements.Core;
using FreeImageAPI;
using Pfim;
using Renderite.Shared;

namespace Elements.Assets;

public partial class TextureDecoder
{
    public const int MAX_PIXELS = 268435456;
    public const float GAMMA = 2.2f;
    /// <summary>
    /// Reciprocal of GAMMA (1 / 2.2 ≈ 0.4545), stored as a float literal.
    /// </summary>
    public const float INV_GAMMA = 0.45454544f;
    public const int MIN_DOWNSCALE_SIZE = 32;

    /// <summary>
    /// Created once by the static constructor, so every reader gets the same instance.
    /// </summary>
    public static readonly Bitmap2D ERRORTEXTURE;
    public static readonly Bitmap3D ERRORTEXTURE3D;

    /// <summary>
    /// Maps a lowercase, trimmed extension without its dot to the format of the first readable
    /// plugin that lists it. Only the static constructor writes to it.
    /// </summary>
    private static Dictionary<string, FREE_IMAGE_FORMAT> extensions;

    public static IEnumerable<string> SupportedExtensions => extensions.Keys;

    public static event Action<string> OnErrorMessage;

    static TextureDecoder()
    {
        // Subscribing here, before any load, routes FreeImage diagnostics from every later decode
        // through FreeImageEngine_Message.
        FreeImageEngine.Message += FreeImageEngine_Message;

        extensions = new Dictionary<string, FREE_IMAGE_FORMAT>();
        foreach (var plugin in FreeImageAPI.Plugins.PluginRepository.ReadablePlugins)
        {
            // This local shadows the static field, which is why the lines below qualify the field
            // as TextureDecoder.extensions.
            var extensions = plugin.ExtentsionList.Split(',');
            foreach (var ext in extensions)
            {
                var extKey = ext.ToLower().Trim();
                // The first plugin that lists an extension wins; later plugins claiming the same
                // extension are ignored.
                if (!TextureDecoder.extensions.ContainsKey(extKey))
                {
                    TextureDecoder.extensions.Add(extKey, plugin.FIFormat);

                    // "jfif" becomes an alias for the plugin that reads "jpg", so files with that
                    // extension resolve to the same format.
                    if (extKey == "jpg")
                    {
                        TextureDecoder.extensions.Add("jfif", plugin.FIFormat);
                    }
                }
            }
        }
        // Built after the extension table is filled. The 2D texture is 4x4 and the 3D one 4x4x4.
        ERRORTEXTURE = GenerateErrorTexture(4, 4, TextureFormat.RGB24);
        ERRORTEXTURE3D = GenerateErrorTexture(4, 4, 4, TextureFormat.RGB24);
    }

    public static Bitmap2D GenerateErrorTexture(int width, int height, TextureFormat format, IBackingBufferAllocator allocator = null)
    {
        Bitmap2D bitmap2D = new Bitmap2D(width, height, format, mipmaps: false, ColorProfile.sRGB, flipY: true, null, allocator);
        FillErrorTexture(bitmap2D);
        return bitmap2D;
    }

    public static Bitmap3D GenerateErrorTexture(int width, int height, int depth, TextureFormat format, IBackingBufferAllocator allocator = null)
    {
        Bitmap3D bitmap3D = new Bitmap3D(width, height, depth, format, mipmaps: false, ColorProfile.sRGB, null, allocator);
        FillErrorTexture(bitmap3D);
        return bitmap3D;
    }

    /// <summary>
    /// Colours come from x ^ y. Bit 0 chooses red or blue and bit 1 clears green. Traced along row
    /// 0: (0,0) gives 0 → (255,255,0), (1,0) gives 1 → (0,255,255), (2,0) gives 2 → (255,0,0),
    /// (3,0) gives 3 → (0,0,255).
    /// </summary>
    public static void FillErrorTexture(Bitmap2D bitmap)
    {
        for (int i = 0; i < bitmap.Size.y; i++)
        {
            for (int j = 0; j < bitmap.Size.x; j++)
            {
                byte r = (byte)(((j ^ i) & 1) == 0 ? 255 : 0);
                byte g = (byte)(((j ^ i) & 2) == 0 ? 255 : 0);
                byte b = (byte)(((j ^ i) & 1) != 0 ? 255 : 0);
                bitmap.SetPixel32(j, i, new color32(r, g, b, 255));
            }
        }
    }

    /// <summary>
    /// Paints the same x ^ y pattern as the 2D overload on each of the six faces, casting the loop
    /// index to BitmapCube.Face.
    /// </summary>
    public static void FillErrorTexture(BitmapCube cube)
    {
        for (int i = 0; i < 6; i++)
        {
            for (int j = 0; j < cube.Size.y; j++)
            {
                for (int k = 0; k < cube.Size.x; k++)
                {
                    byte r = (byte)(((k ^ j) & 1) == 0 ? 255 : 0);
                    byte g = (byte)(((k ^ j) & 2) == 0 ? 255 : 0);
                    byte b = (byte)(((k ^ j) & 1) != 0 ? 255 : 0);
                    cube.SetPixel32(k, j, (BitmapCube.Face)i, new color32(r, g, b, 255));
                }
            }
        }
    }

    /// <summary>
    /// The conditions are written inverted but give the same colours as the 2D pattern for a given
    /// XOR value. Because z is included, the pattern shifts on each slice: (0,0,0) gives
    /// (255,255,0) while (0,0,1) gives (0,255,255). Pixels are written through SetPixel with a
    /// converted color, not SetPixel32.
    /// </summary>
    public static void FillErrorTexture(Bitmap3D bitmap)
    {
        for (int i = 0; i < bitmap.Size.z; i++)
        {
            for (int j = 0; j < bitmap.Size.y; j++)
            {
                for (int k = 0; k < bitmap.Size.x; k++)
                {
                    byte r = (byte)(((k ^ j ^ i) & 1) != 0 ? 0 : 255);
                    byte g = (byte)(((k ^ j ^ i) & 2) != 0 ? 0 : 255);
                    byte b = (byte)(((k ^ j ^ i) & 1) == 0 ? 0 : 255);
                    bitmap.SetPixel(k, j, i, (color)new color32(r, g, b, 255));
                }
            }
        }
    }

    public static void PrintInitInfo()
    {
        UniLog.Log("FreeImage Version: " + FreeImageEngine.Version);
    }

    /// <summary>
    /// Messages containing both "Not a" and "file" are dropped. All others reach OnErrorMessage
    /// prefixed with the format, and nothing is raised if there are no subscribers.
    /// </summary>
    private static void FreeImageEngine_Message(FREE_IMAGE_FORMAT fif, string message)
    {
        if (message.Contains("Not a") && message.Contains("file"))
        {
            return;
        }
        OnErrorMessage?.Invoke($"FREEIMAGE (Format: {fif}): {message}");
    }

    /// <summary>
    /// Expects the extension without a leading dot. It is lowercased but not trimmed, so "PNG"
    /// finds "png" but ".png" misses. Null, empty or unmapped input gives FIF_UNKNOWN.
    /// </summary>
    public static FREE_IMAGE_FORMAT DetectFormat(string extension)
    {
        if (string.IsNullOrEmpty(extension))
        {
            return FREE_IMAGE_FORMAT.FIF_UNKNOWN;
        }
        extension = extension.ToLower();
        if (extensions.TryGetValue(extension, out var value))
        {
            return value;
        }
        return FREE_IMAGE_FORMAT.FIF_UNKNOWN;
    }

    public static void DibLoaded(FIBITMAP dib)
    {
    }

    /// <summary>
    /// Releases the native FreeImage bitmap; Decode calls it from its finally block.
    /// </summary>
    public static void UnloadDib(FIBITMAP dib)
    {
        FreeImage.Unload(dib);
    }

    /// <summary>
    /// Pfim parses the whole stream, and the IImage is disposed on return. When generateMipMaps is
    /// null, mipmaps are enabled only if the file stores levels beyond the base. Level 0 is read
    /// from the start of dds.Data for DataLen bytes, and level i ≥ 1 comes from MipMaps[i - 1].
    /// </summary>
    public static Bitmap2D FromDDS(Stream stream, bool? generateMipMaps, IBackingBufferAllocator allocator = null)
    {
        using (IImage dds = Pfimage.FromStream(stream))
        {
            TextureFormat format = GetFormat(dds.Format);
            // flipY is false here, unlike the error textures.
            Bitmap2D bitmap2D = new Bitmap2D(dds.Width, dds.Height, format, generateMipMaps ?? (dds.MipMaps.Length != 0), ColorProfile.sRGB, flipY: false, null, allocator);
            // The stored levels number MipMaps.Length + 1, so i <= Length covers exactly those.
            // For example, with 3 stored extra levels and a 9-level bitmap, this loop fills levels
            // 0–3 and the loop below generates 4–8.
            for (int i = 0; i < bitmap2D.MipMapLevels && i <= dds.MipMaps.Length; i++)
            {
                int offset;
                int length;
                int2 mipSize = bitmap2D.MipMapSize(i);
                if (i == 0)
                {
                    offset = 0;
                    length = dds.DataLen;
                }
                else
                {
                    MipMapOffset mipMapOffset = dds.MipMaps[i - 1];
                    // A size mismatch throws out of FromDDS, and Decode then logs a warning and
                    // retries the stream with FreeImage.
                    if (mipSize.x != mipMapOffset.Width || mipSize.y != mipMapOffset.Height)
                    {
                        throw new Exception($"Mip size mismatch at mip level {i}. Expected: {mipSize}, Got: {mipMapOffset.Width}x{mipMapOffset.Height}");
                    }
                    offset = mipMapOffset.DataOffset;
                    length = mipMapOffset.DataLen;
                }
                Span<byte> data = dds.Data.AsSpan(offset, length);
                ConvertDDSData(dds, data, i, bitmap2D);
            }
            // The levels the file didn't store are filled by box filtering the level above.
            for (int mip = dds.MipMaps.Length + 1; mip < bitmap2D.MipMapLevels; mip++)
            {
                bitmap2D.GenerateMipmapLevelBox(mip);
            }
            return bitmap2D;
        }
    }

    /// <summary>
    /// Packed formats are decoded pixel by pixel through ConvertImageData. Formats whose bytes
    /// already match the target chosen by GetFormat are copied raw into this mip's slice of
    /// RawData. Any other format throws NotImplementedException.
    /// </summary>
    public static void ConvertDDSData(IImage dds, Span<byte> data, int mip, Bitmap2D bitmap)
    {
        int2 size = bitmap.MipMapSize(mip);
        switch (dds.Format)
        {
            case ImageFormat.R5g6b5:
                ConvertImageData<PixelRGB565>(data, size, mip, bitmap);
                break;
            case ImageFormat.R8g8b8:
                ConvertImageData<PixelBGR24>(data, size, mip, bitmap);
                break;
            case ImageFormat.R5g5b5:
                ConvertImageData<PixelBGR555>(data, size, mip, bitmap);
                break;
            case ImageFormat.R5g5b5a1:
                ConvertImageData<PixelARGB1555>(data, size, mip, bitmap);
                break;
            case ImageFormat.R16g16:
                ConvertImageData<PixelRA16>(data, size, mip, bitmap);
                break;
            case ImageFormat.R32g32:
                ConvertImageData<PixelGR32>(data, size, mip, bitmap);
                break;
            case ImageFormat.Rgba16:
                ConvertImageData<PixelBGRA4444>(data, size, mip, bitmap);
                break;
            case ImageFormat.A8:
            case ImageFormat.Rgb8:
            case ImageFormat.R8g8b8a8:
            case ImageFormat.R16F:
            case ImageFormat.R32F:
            case ImageFormat.Rg16F:
            case ImageFormat.Rg32F:
            case ImageFormat.Rgba16F:
            case ImageFormat.Rgba128Float:
                {
                    int origin = bitmap.MipmapByteOrigin(mip);
                    // The source must hold at least the bytes of the target slice; any extra
                    // trailing bytes are ignored.
                    Span<byte> span = bitmap.RawData.Slice(origin, bitmap.MipmapTotalBytes(mip));
                    if (data.Length < span.Length)
                    {
                        throw new Exception($"Data length mismatch for mip {mip}. Source: {data.Length}, Target: {span.Length}");
                    }
                    data.Slice(0, span.Length).CopyTo(span);
                    break;
                }
            default:
                throw new NotImplementedException($"DDS format conversion not implemented: {dds.Format}");
        }
    }

    public static void ConvertImageData<P>(Span<byte> data, int2 mipSize, int mip, Bitmap2D bitmap)
        where P : struct, IPixel
    {
        // Reinterprets the bytes as P in place. Trailing bytes that do not fill a whole P are
        // dropped, and Slice throws if fewer than width × height pixels remain. Row i of the
        // source is written to row i of the mip with no flip.
        Span<P> pixels = MemoryMarshal.Cast<byte, P>(data);
        for (int i = 0; i < mipSize.y; i++)
        {
            Span<P> row = pixels.Slice(mipSize.x * i, mipSize.x);
            for (int j = 0; j < mipSize.x; j++)
            {
                P pixel = row[j];
                bitmap.SetPixel(j, i, PixelHelper.ToColor(pixel), mip);
            }
        }
    }

    /// <summary>
    /// Chooses the Bitmap2D format for each Pfim format. Raw-copied formats in ConvertDDSData keep
    /// their source bytes, so the target chosen here decides how those bytes are read. An unlisted
    /// format throws.
    /// </summary>
    public static TextureFormat GetFormat(ImageFormat format)
    {
        return format switch
        {
            ImageFormat.R8g8b8 => TextureFormat.RGB24,
            ImageFormat.R8g8b8a8 => TextureFormat.BGRA32,
            ImageFormat.R5g6b5 => TextureFormat.RGB24,
            ImageFormat.Rgb8 => TextureFormat.R8,
            ImageFormat.A8 => TextureFormat.Alpha8,
            ImageFormat.R16F => TextureFormat.RHalf,
            ImageFormat.R32F => TextureFormat.RFloat,
            ImageFormat.Rg16F => TextureFormat.RGHalf,
            ImageFormat.Rg32F => TextureFormat.RGFloat,
            ImageFormat.Rgba16F => TextureFormat.RGBAHalf,
            ImageFormat.Rgba128Float => TextureFormat.RGBAFloat,
            ImageFormat.Rgba16 => TextureFormat.RGBA32,
            ImageFormat.R16g16 => TextureFormat.RGBA32,
            ImageFormat.R32g32 => TextureFormat.RGBAHalf,
            ImageFormat.R5g5b5 => TextureFormat.RGB24,
            ImageFormat.R5g5b5a1 => TextureFormat.RGBA32,
            _ => throw new NotImplementedException("PFIM DDS format not implemented: " + format),
        };
    }

    /// <summary>
    /// Path.GetExtension returns ".png" with the dot, and the Substring removes it. An extension of
    /// just "." stays as is, and a file without an extension gives an empty string. The using
    /// declaration closes the file after the stream overload returns.
    /// </summary>
    public static Bitmap2D Decode(string file, bool? generateMipMaps, AlphaHandling alphaHandling = AlphaHandling.KeepOriginal, int maxSize = int.MaxValue, float sizeRatio = 1f, IBackingBufferAllocator allocator = null)
    {
        string extension = Path.GetExtension(file);
        if (extension.Length > 1)
        {
            extension = extension.Substring(1);
        }
        using FileStream stream = File.OpenRead(file);
        return Decode(stream, extension, generateMipMaps, alphaHandling, maxSize, sizeRatio, allocator);
    }

    /// <summary>
    /// The stream must be seekable. It is rewound before sniffing, after sniffing, and before each
    /// retry.
    /// </summary>
    public static Bitmap2D Decode(Stream fStream, string extension, bool? generateMipMaps, AlphaHandling alphaHandling = AlphaHandling.KeepOriginal, int maxSize = int.MaxValue, float sizeRatio = 1f, IBackingBufferAllocator allocator = null)
    {
        Bitmap2D result = null;
        FIBITMAP dib = FIBITMAP.Zero;
        try
        {
            fStream.Seek(0L, SeekOrigin.Begin);
            // Sniffing reads header bytes and moves the position, so the stream is rewound before
            // any decoder reads it.
            MimeDetective.FileType fileType = MimeDetective.Extensions.StreamExtensions.GetFileType(fStream);
            fStream.Seek(0L, SeekOrigin.Begin);
            if (fileType != null && fileType.Mime.Contains("dds"))
            {
                try
                {
                    // On failure the warning is logged and the stream rewound, so FreeImage can
                    // try the same data from the start.
                    return FromDDS(fStream, generateMipMaps, allocator);
                }
                catch (Exception ex)
                {
                    UniLog.Warning("Filed to decode DDS texture using native support:\n" + ex);
                    fStream.Seek(0L, SeekOrigin.Begin);
                }
            }
            // The sniffed extension is tried first; the caller's extension is used only when that
            // gives FIF_UNKNOWN.
            FREE_IMAGE_FORMAT format = FREE_IMAGE_FORMAT.FIF_UNKNOWN;
            if (fileType != null && !string.IsNullOrEmpty(fileType.Extension))
            {
                format = DetectFormat(fileType.Extension);
            }
            if (format == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
            {
                format = DetectFormat(extension);
            }
            bool formatKnown = format != FREE_IMAGE_FORMAT.FIF_UNKNOWN;
            // format is passed by ref, so after the call it holds the format FreeImage actually
            // used.
            dib = FreeImage.LoadFromStream(fStream, ref format);
            // A guessed format that fails is retried with FIF_UNKNOWN so FreeImage detects the
            // type itself, for example a PNG-named file holding JPEG data that sniffing missed. No
            // retry is made when the first attempt was already FIF_UNKNOWN, since it would only
            // repeat.
            if (dib.IsNull && formatKnown)
            {
                format = FREE_IMAGE_FORMAT.FIF_UNKNOWN;
                fStream.Seek(0L, SeekOrigin.Begin);
                dib = FreeImage.LoadFromStream(fStream, ref format);
            }
            if (dib.IsNull || format == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
            {
                UniLog.Warning("Couldn't decode texture file, unknown format.");
                return null;
            }
            DibLoaded(dib);
            // dib is passed by ref, so FromFreeImage may swap the handle; the finally block
            // unloads whatever dib refers to afterwards. Mipmaps default to false on this path.
            // The extension passed is the first entry of FreeImage's list for the format.
            result = FromFreeImage(ref dib, generateMipMaps ?? false, alphaHandling, maxSize, sizeRatio, FreeImage.GetFIFExtensionList(format).Split(',')[0], allocator);
        }
        catch (TextureSizeException sizeException)
        {
            UniLog.Error(sizeException.Message, showStackTrace: true);
        }
        catch (Exception ex)
        {
            UniLog.Error("Exception during decoding texture file.\n" + ex, showStackTrace: true);
            throw;
        }
        finally
        {
            // This also runs on the early return above, so a handle loaded with an unknown format
            // is still released.
            if (!dib.IsNull)
            {
                UnloadDib(dib);
            }
        }
        // result is null here when a TextureSizeException was caught or FromFreeImage returned
        // null.
        if (result == null)
        {
            UniLog.Error("Texture wasn't decoded properly", showStackTrace: true);
        }
        return result;
    }

    /// <summary>
    /// Maps a FreeImage format to a MIME type string. Formats not listed, FIF_UNKNOWN included,
    /// give null.
    /// </summary>
    public static string FreeImageFormatToMIME(FREE_IMAGE_FORMAT format)
    {
        return format switch
        {
            FREE_IMAGE_FORMAT.FIF_BMP => "image/bmp",
            FREE_IMAGE_FORMAT.FIF_TARGA => "image/x-targa",
            FREE_IMAGE_FORMAT.FIF_TIFF => "image/tiff",
            FREE_IMAGE_FORMAT.FIF_EXR => "image/x-exr",
            FREE_IMAGE_FORMAT.FIF_DDS => "image/dds",
            FREE_IMAGE_FORMAT.FIF_GIF => "image/gif",
            FREE_IMAGE_FORMAT.FIF_HDR => "image/hdr",
            FREE_IMAGE_FORMAT.FIF_ICO => "image/vnd.microsoft.icon",
            FREE_IMAGE_FORMAT.FIF_LBM => "image/vnd.djvu",
            FREE_IMAGE_FORMAT.FIF_J2K or FREE_IMAGE_FORMAT.FIF_JP2 => "image/jp2",
            FREE_IMAGE_FORMAT.FIF_JNG => "image/x-jng",
            FREE_IMAGE_FORMAT.FIF_JPEG => "image/jpeg",
            FREE_IMAGE_FORMAT.FIF_KOALA => "image/x-koala",
            FREE_IMAGE_FORMAT.FIF_MNG => "image/x-mng",
            FREE_IMAGE_FORMAT.FIF_PBM or FREE_IMAGE_FORMAT.FIF_PBMRAW => "image/x-portable-bitmap",
            FREE_IMAGE_FORMAT.FIF_PCD => "image/pcd",
            FREE_IMAGE_FORMAT.FIF_PCX => "image/vnd.zbrush.pcx",
            FREE_IMAGE_FORMAT.FIF_PFM => "image/x-pfm",
            FREE_IMAGE_FORMAT.FIF_PGM => "image/x-pgm",
            FREE_IMAGE_FORMAT.FIF_PGMRAW => "image/x-pgm-raw",
            FREE_IMAGE_FORMAT.FIF_PICT => "image/pict",
            FREE_IMAGE_FORMAT.FIF_PNG => "image/png",
            FREE_IMAGE_FORMAT.FIF_PPM => "image/x-portable-pixmap",
            FREE_IMAGE_FORMAT.FIF_PSD => "image/vnd.adobe.photoshop",
            FREE_IMAGE_FORMAT.FIF_RAW => "image/raw",
            _ => null,
        };
    }
}
