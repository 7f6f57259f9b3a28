/*
 * Stores a 3D texture in the base bitmap buffer, with x varying fastest, then y, then z, and reads
 * and writes single pixels by handing a pixel index to DecodePixel and EncodePixel. Format
 * conversion creates a matching bitmap and copies into it with FillFrom. The binary form is a
 * header (magic string, version, size, format, mip flag, profile) followed by the LZMA-compressed
 * buffer. Decode reads these fields back in the same order and validates the size before it
 * allocates. CUBE lookup tables and stacks of 2D slices are loaded pixel by pixel through
 * SetPixel, and slices can be resampled to fit the volume.
 */
using CommunityToolkit.HighPerformance;
using CommunityToolkit.HighPerformance.Buffers;
using Elements.Core;
using Newtonsoft.Json;
using Renderite.Shared;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using static Compressonator.NET.SDK_NativeMethods;

namespace Elements.Assets
{
    public partial class Bitmap3D : Bitmap, IBitmap<Bitmap3D>
    {
        /// <summary>
        /// Written into every encoded stream. Decode rejects any higher version and branches on
        /// lower ones when reading the format and profile fields.
        /// </summary>
        public const int BITMAP3D_BINARY_VERSION = 2;
        /// <summary>
        /// Written first as a length-prefixed BinaryWriter string; Decode compares it with the
        /// first string it reads.
        /// </summary>
        public const string MAGIC_STRING = "Bmp3D";

        public enum Encoding
        {
            Raw,
            Quantized8Bit,
        }

        public int3 Size { get; private set; }

        /// <summary>
        /// Passes no buffer to Init, unlike the buffer-taking constructor, so Init sets up storage
        /// with the optional allocator.
        /// </summary>
        public Bitmap3D(int width, int height, int depth, TextureFormat format, bool mipmaps, ColorProfile profile, string originalFormat = null, IBackingBufferAllocator allocator = null)
        {
            Size = new int3(width, height, depth);
            Init(null, format, mipmaps, originalFormat, profile, allocator);
        }

        public Bitmap3D(byte[] data, int width, int height, int depth, TextureFormat format, bool mipmaps, ColorProfile profile, string originalFormat = null)
            : this(new ArrayBackingMemoryBuffer(data), width, height, depth, format, mipmaps, profile, originalFormat)
        {

        }

        public Bitmap3D(IBackingMemoryBuffer buffer, int width, int height, int depth, TextureFormat format, bool mipmaps, ColorProfile profile, string originalFormat = null)
        {
            Size = new int3(width, height, depth);
            Init(buffer, format, mipmaps, originalFormat, profile);
        }

        public color this[int3 pos]
        {
            get
            {
                return GetPixel(pos.x, pos.y, pos.z);
            }
            set
            {
                SetPixel(pos.x, pos.y, pos.z, value);
            }
        }

        public color this[int x, int y, int z]
        {
            get
            {
                return GetPixel(x, y, z);
            }
            set
            {
                SetPixel(x, y, z, value);
            }
        }

        public color GetPixel(int x, int y, int z, int mip = 0)
        {
            var blockStart = PixelStart(x, y, z, mip);
            return DecodePixel(blockStart);
        }

        public color32 GetPixel32(int x, int y, int z, int mip = 0)
        {
            var blockStart = PixelStart(x, y, z, mip);
            return DecodePixel32(blockStart);
        }

        public void SetPixel(int x, int y, int z, in color color, int mip = 0)
        {
            var blockStart = PixelStart(x, y, z, mip);
            EncodePixel(blockStart, color);
        }

        /// <summary>
        /// Takes normalised coordinates, not pixel indices, and forwards them as a single float3 to
        /// the overload that does the filtering.
        /// </summary>
        public color GetPixelBilinear(float x, float y, float z)
        {
            float3 uv = new float3(x, y, z);
            return GetPixelBilinear(uv);
        }

        protected override int InitMipmapLevels()
        {
            mipmapSizes = new List<int3>();
            MipmapLevels(Size, mipmapSizes);
            return mipmapSizes.Count;
        }

        /// <summary>
        /// Linear pixel index with x varying fastest: in a 4x4x4 volume, (1, 2, 3) is 1 + 2*4 +
        /// 3*16 = 57. Later mips add their origin and use their own dimensions as strides.
        /// </summary>
        private int PixelStart(int x, int y, int z, int mip)
        {
            if (mip == 0)
            {
                return x + (y * Size.x) + (z * Size.x * Size.y);
            }

            int3 mipSize = mipmapSizes[mip];
            int origin = mipmapOrigins[mip];
            return origin + x + (y * mipSize.x) + (z * mipSize.x * mipSize.y);
        }
        private List<int3> mipmapSizes;

        /// <summary>
        /// Returns the full volume of the level with no alignment step, unlike the 2D base.
        /// </summary>
        public override int MipmapTotalPixels(int mip)
        {
            var mipSize = MipMapSize(mip);
            return mipSize.x * mipSize.y * mipSize.z;
        }
        public override int MipmapOrigin(int mip)
        {
            if (mip == 0)
                return 0;
            return mipmapOrigins[mip];
        }

        public int3 MipMapSize(int mip)
        {
            if (mip == 0)
                return Size;
            return mipmapSizes[mip];
        }

        /// <summary>
        /// After copying, this disposes only this bitmap's buffer, so the instance must not be used
        /// again; the result keeps its own buffer.
        /// </summary>
        public Bitmap3D ConvertToAndDispose(TextureFormat format, IBackingBufferAllocator allocator)
        {
            var result = ConvertTo(format, allocator);
            Buffer.Dispose();
            return result;
        }

        /// <summary>
        /// Keeps the size, mip flag, profile and original format, and changes only the format;
        /// FillFrom then copies this bitmap's content into the new one.
        /// </summary>
        public Bitmap3D ConvertTo(TextureFormat format, IBackingBufferAllocator allocator = null)
        {
            var converted = new Bitmap3D(Size.x, Size.y, Size.z, format, HasMipMaps, Profile, OriginalFormat, allocator: allocator);
            converted.FillFrom(this);
            return converted;
        }

        /// <summary>
        /// Maps each pixel to UVW so that 0 and 1 land on the first and last pixel: with Size.x of
        /// 5, x = 2 gives u = 0.5. Depth slices are processed in order, but the rows within a slice
        /// run in parallel, so filter must tolerate concurrent calls.
        /// </summary>
        public void ForEachPixelUVW(Func<float3, color> filter)
        {
            for (int z = 0; z < Size.z; z++)
            {
                float w = (float)z / (Size.z - 1);
                Parallel.For(0, Size.y, y =>
                {
                    float v = (float)y / (Size.y - 1);
                    for (int x = 0; x < Size.x; x++)
                    {
                        float u = (float)x / (Size.x - 1);
                        color orig = filter(new float3(u, v, w));
                        SetPixel(x, y, z, orig);
                    }
                });
            }
        }

        // BINARY ENCODING

        public void Encode(Stream stream)
        {
            // Header fields are written in exactly the order Decode reads them.
            var writer = new BinaryWriter(stream);
            writer.Write(MAGIC_STRING);
            writer.Write(BITMAP3D_BINARY_VERSION);
            writer.Write3D(Size);
            writer.WriteEnumString(Format);
            writer.Write(HasMipMaps);
            writer.WriteEnumString(Profile);
            using Stream memStream = Buffer.Memory.AsStream();
            LZMAHelper.Compress(memStream, stream);
        }

        private static Bitmap3D Decode(Stream stream, IBackingBufferAllocator allocator = null)
        {
            var reader = new BinaryReader(stream);
            // Refuses streams that do not begin with the magic string. Newer versions are
            // rejected, while older ones still load.
            if (reader.ReadString() != MAGIC_STRING)
                throw new Exception("Bitmap3D magic string not found at the beginning of the stream!");
            int version = reader.ReadInt32();
            if ((version > BITMAP3D_BINARY_VERSION))
                throw new Exception("Invalid Bitmap3D binary version: " + version);

            var size = reader.Read3D_Int32();
            TextureFormat format;
            // Version 0 stored the format as a binary legacy enum, which LegacyHelper converts;
            // later versions store the format's name.
            if (version == 0)
            {
                format = reader.ReadEnumBinary<LegacyTextureFormat>().ConvertLegacyFormat();
            }
            else
            {
                format = reader.ReadEnumString<TextureFormat>();
            }
            bool mipmaps = reader.ReadBoolean();
            // The profile field exists only from version 2 on, so older streams default to sRGB.
            ColorProfile profile = ColorProfile.sRGB;
            if (version > 1)
            {
                profile = reader.ReadEnumString<ColorProfile>();
            }
            // Checked before allocation, so a corrupt header throws here instead of requesting a
            // huge buffer.
            ValidateDecodedSize(size, format, mipmaps);
            var result = new Bitmap3D(size.x, size.y, size.z, format, mipmaps, profile, allocator: allocator);
            using Stream memStream = result.Buffer.Memory.AsStream();
            // Decompresses the rest of the stream directly into the new bitmap's buffer.
            LZMAHelper.Decompress(stream, memStream);
            return result;
        }

        private static void ValidateDecodedSize(int3 size, TextureFormat format, bool mipmaps)
        {
            if (size.x < 0 || size.y < 0 || size.z < 0)
                throw new Exception("Invalid Bitmap3D size: " + size);
            // Computed in double so the product cannot overflow int: a 2048x2048x2048 volume at 32
            // bits per pixel is about 3.4e10 bytes, far above Array.MaxLength. Negative sizes are
            // rejected, while zero passes.
            double bytes = (double)size.x * size.y * size.z * format.GetBitsPerPixel() / 8;
            if (mipmaps)
                bytes *= 2;
            if (bytes > Array.MaxLength)
                throw new Exception("Bitmap3D size is too large: " + size);
        }

        public void Save(string file)
        {
            // File.Create replaces any existing file at that path.
            using var fileStream = File.Create(file);
            Encode(fileStream);
        }

        public static Bitmap3D Load(string file, IBackingBufferAllocator allocator = null)
        {
            using var fileStream = File.OpenRead(file);
            return Decode(fileStream, allocator);
        }

        /// <summary>
        /// Only 3D tables load. The reader's single Size sets all three edges, and values are
        /// stored as linear RGBAHalf with alpha 1 and no mips. The reader supplies each value's
        /// coordinates, so the loop follows the file's own order.
        /// </summary>
        public static Bitmap3D LoadFromCUBE(string file, IBackingBufferAllocator allocator = null)
        {
            using var reader = new ColorLUT.CUBE.CUBE_Reader(file);
            if (reader.Dimensions != 3)
                throw new InvalidOperationException("Only 3D LUT's are supported");
            var bmp = new Bitmap3D(reader.Size, reader.Size, reader.Size, TextureFormat.RGBAHalf, false, ColorProfile.Linear, allocator: allocator);
            while (!reader.ReadAllValues)
            {
                var x = reader.X;
                var y = reader.Y;
                var z = reader.Z;
                reader.ReadColor(out float r, out float g, out float b);
                bmp.SetPixel(x, y, z, new color(r, g, b, 1));
            }
            return bmp;
        }

        /// <summary>
        /// CUBE stores one edge length, so the volume must be a cube. The writer decides the order
        /// of coordinates, and only RGB is written, so alpha is dropped.
        /// </summary>
        public void SaveToCUBE(string file, string title = null)
        {
            if (Size.x != Size.y || Size.y != Size.z)
                throw new InvalidOperationException("Bitmap3D Size must be uniform to be exported as CUBE");
            using var writer = new ColorLUT.CUBE.CUBE_Writer(file);
            writer.Dimensions = 3;
            writer.Size = Size.x;
            writer.Title = title;
            writer.WriteHeader();
            while (writer.NeedsMoreValues)
            {
                var col = GetPixel(writer.X, writer.Y, writer.Z);
                writer.WriteColor(col.r, col.g, col.b);
            }
        }

        public override string ToString()
        {
            return $"Bitmap3D Size: {Size}, Format: {Format} ({Profile}), Mips: {HasMipMaps}";
        }

        /// <summary>
        /// Both public overloads wrap their input in a SliceAccessor and defer to the
        /// accessor-based version.
        /// </summary>
        public static Bitmap3D CreateFromSlices(List<string> paths, TextureFormat format, TextureSize sizehandling)
        {
            return CreateFromSlices(new SliceAccessor(paths), format, sizehandling);
        }

        public static Bitmap3D CreateFromSlices(List<Bitmap2D> slices, TextureFormat format, TextureSize sizehandling)
        {
            return CreateFromSlices(new SliceAccessor(slices), format, sizehandling);
        }

        public void FillFromSlices(List<Bitmap2D> slices, bool scale)
        {
            FillFromSlices(new SliceAccessor(slices), scale);
        }

        public void FillFromSlices(List<string> paths, bool scale)
        {
            FillFromSlices(new SliceAccessor(paths), scale);
        }

        /// <summary>
        /// With scale, every voxel samples the slice stack at its UVW position, so the slice count
        /// and slice resolution need not match Size. Without scale, slice z is copied to depth z at
        /// its own pixel positions; voxels that no slice covers are left unchanged, and a slice too
        /// large for the volume throws.
        /// </summary>
        private void FillFromSlices(SliceAccessor slices, bool scale)
        {
            if (scale)
            {
                for (int z = 0; z < Size.z; z++)
                {
                    float w = (float)z / (Size.z - 1);
                    // Rows run in parallel, so the slices are read concurrently.
                    Parallel.For(0, Size.y, y =>
                    {
                        float v = (float)y / (Size.y - 1);
                        for (int x = 0; x < Size.x; x++)
                        {
                            float u = (float)x / (Size.x - 1);
                            var col = SampleSlices(slices, new float3(u, v, w));
                            SetPixel(x, y, z, in col);
                        }
                    });
                }
            }
            else
            {
                if (slices.Count > Size.z)
                    throw new Exception($"Too many slices! 3D Tex Size: {Size}, slices: {slices.Count}");
                for (int z = 0; z < slices.Count; z++)
                {
                    var slice = slices.GetSlice(z);
                    // Checked before any row of this slice is written, although earlier slices
                    // have already been copied by then.
                    if (slice.Size.x > Size.x || slice.Size.y > Size.y)
                        throw new Exception($"Slice {z} is too big! Slice size: {slice.Size}, 3D Tex Size: {Size}");
                    Parallel.For(0, slice.Size.y, y =>
                    {
                        for (int x = 0; x < slice.Size.x; x++)
                        {
                            var col = slice.GetPixel(x, y, 0);
                            if (Format == TextureFormat.Alpha8) //we only copy Alpha8 data since RGB is not used for R8
                                col = new color(0f, 0f, 0f, col.rgb.AvgComponent());
                            SetPixel(x, y, z, col);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Blends linearly between the two nearest slices. With 5 slices and w = 0.6, the position
        /// is 2.4, so slices 2 and 3 are mixed with weight 0.4. At w = 1, z and z2 are both the
        /// last slice and the weight is 0.
        /// </summary>
        private static color SampleSlices(SliceAccessor slices, float3 uvw)
        {
            int z = (int)(uvw.z * (slices.Count - 1));
            int z2 = Math.Min(z + 1, slices.Count - 1);
            float zPos = uvw.z * (slices.Count - 1) - z;
            var sample = slices.GetSlice(z).SampleUV(uvw.xy);
            var sample2 = slices.GetSlice(z2).SampleUV(uvw.xy);
            return MathX.Lerp(in sample, in sample2, zPos);
        }
    }
}
