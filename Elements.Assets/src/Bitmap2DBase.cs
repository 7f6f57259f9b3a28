/*
 * Tracks a 2D bitmap's logical size, its format-aligned size and a vertical flip flag, and turns
 * pixel coordinates and mip levels into positions in the base class's backing buffer. InitSize
 * must run before any addressing: it sets Size, which also refreshes the UV/pixel ratios, and then
 * derives AlignedSize from it. Mip 0 starts at zero and uses AlignedSize as its row stride, while
 * higher levels take their dimensions from mipmapSizes, filled by InitMipmapLevels, and their
 * start from mipmapOrigins. Pixel positions and counts become byte offsets through BitsPerPixel,
 * and GetMipMapBuffers uses those to cut Buffer.Memory into one slice per level.
 */
using CommunityToolkit.HighPerformance;
using CommunityToolkit.HighPerformance.Buffers;
using Elements.Core;
using Elements.Data;
using Newtonsoft.Json;
using Renderite.Shared;
using System;
using System.Buffers;
using System.Collections.Generic;
using static Compressonator.NET.SDK_NativeMethods;
using System.Drawing;
using static Compressonator.NET.CMP_FORMAT;

namespace Elements.Assets
{
    public abstract partial class Bitmap2DBase : Bitmap
    {
        private int2 _size;

        public int2 Size
        {
            get
            {
                return _size;
            }
            protected set
            {
                _size = value;
                // UV 0 and 1 fall on the centres of the first and last pixel.
                _uvToPixel = new float2(MathX.Max(value.x - 1, 1), MathX.Max(value.y - 1, 1));
                // The Max with 1 keeps this divisor non-zero: a size of (256, 1) gives a
                // UV-to-pixel ratio of (255, 1) and a pixel-to-UV ratio of (1/255, 1).
                _pixelToUV = new float2(1f / _uvToPixel.x, 1f / _uvToPixel.y);
            }
        }

        /// <summary>
        /// Size passed through AlignSize for the format; PixelStart uses its width as the mip 0 row
        /// stride, and MipMapSize(0) returns it.
        /// </summary>
        public int2 AlignedSize { get; protected set; }

        public bool FlipY { get; protected set; }


        private float2 _pixelToUV;
        private float2 _uvToPixel;

        public float2 PixelToUVRatio
        {
            get
            {
                return _pixelToUV;
            }
        }

        public float2 UVToPixelRatio
        {
            get
            {
                return _uvToPixel;
            }
        }

        protected void InitSize(int2 size, bool flipY, TextureFormat format)
        {
            // The aligned size below must be derived from Size for the same format.
            Size = size;
            AlignedSize = AlignSize(Size, format);
            FlipY = flipY;
        }

        /// <summary>
        /// Returns an index in pixels, not bytes. With FlipY, rows are counted from the other end:
        /// at mip 0 with an aligned height of 64, y = 0 maps to row 63.
        /// </summary>
        public int PixelStart(int x, int y, int mip = 0)
        {
            if (mip == 0)
            {
                if (FlipY)
                {
                    y = AlignedSize.y - y - 1;
                }
                return x + y * AlignedSize.x;
            }

            // For levels above 0, mip must be a valid index into mipmapSizes, and origin is the
            // pixel index where that level begins.
            int2 mipSize = mipmapSizes[mip];
            int origin = mipmapOrigins[mip];
            if (FlipY)
            {
                y = mipSize.y - y - 1;
            }
            return origin + x + y * mipSize.x;
        }

        /// <summary>
        /// Scales the pixel origin by bits per pixel: an origin of 4096 pixels at 4 bits per pixel
        /// is 16384 bits, or 2048 bytes.
        /// </summary>
        public int MipmapByteOrigin(int mip)
        {
            return (int)MathX.BitsToBytes(MipmapOrigin(mip) * BitsPerPixel);
        }

        public int MipmapTotalBytes(int mip)
        {
            return (int)MathX.BitsToBytes(MipmapTotalPixels(mip) * BitsPerPixel);
        }

        /// <summary>
        /// Mip 0 always begins at the start of the buffer, so mipmapOrigins is read only for later
        /// levels.
        /// </summary>
        public override int MipmapOrigin(int mip)
        {
            if (mip == 0)
                return 0;
            return mipmapOrigins[mip];
        }

        /// <summary>
        /// Appends one slice of Buffer.Memory per mip level, each at offset plus that level's byte
        /// origin. The same offset shifts every slice, and Slice throws if any level would extend
        /// past the end of the buffer.
        /// </summary>
        protected void GetMipMapBuffers(List<Memory<byte>> mipBuffers, int offset)
        {
            for (int i = 0; i < MipMapLevels; i++)
            {
                int byteOrigin = offset + MipmapByteOrigin(i);
                int byteSize = MipmapTotalBytes(i);
                Memory<byte> m = Buffer.Memory.Slice(byteOrigin, byteSize);
                mipBuffers.Add(m);
            }
        }

        /// <summary>
        /// Does the same slicing as the overload above, but pairs each slice with its MipMapSize
        /// dimensions and the given face, which is the form BlockCompress takes.
        /// </summary>
        protected void GetMipMapBuffers(List<MipMapBuffer> mipBuffers, int offset, int face)
        {
            for (int i = 0; i < MipMapLevels; i++)
            {
                int byteOrigin = offset + MipmapByteOrigin(i);
                int byteSize = MipmapTotalBytes(i);
                int2 size = MipMapSize(i);
                Memory<byte> m = Buffer.Memory.Slice(byteOrigin, byteSize);
                mipBuffers.Add(new MipMapBuffer(size, face, m));
            }
        }

        /// <summary>
        /// Rebuilds mipmapSizes from the logical Size, so Size has to be set first; the level count
        /// is the length of that list.
        /// </summary>
        protected override int InitMipmapLevels()
        {
            mipmapSizes = new List<int2>();
            MipmapLevels(Size, mipmapSizes);
            return mipmapSizes.Count;
        }

        protected List<int2> mipmapSizes;

        /// <summary>
        /// Unlike PixelStart and MipMapSize, this passes every level's size through AlignSize
        /// before taking its area.
        /// </summary>
        public override int MipmapTotalPixels(int mip) {
            int2 mipSize = mip == 0 ? Size : mipmapSizes[mip];
            mipSize = AlignSize(mipSize, Format);
            return mipSize.x * mipSize.y;
        }

        public int2 MipMapSize(int mip)
        {
            if (mip == 0)
                return AlignedSize;
            return mipmapSizes[mip];
        }

        /// <summary>
        /// Both dimensions must be whole multiples of the block size: with 4x4 blocks, 8x12 passes
        /// and 8x10 fails.
        /// </summary>
        public static bool IsSizeAligned(in int2 size, TextureFormat format)
        {
            var block = format.BlockSize();
            if (size.x % block.x != 0 || size.y % block.y != 0)
                return false;
            return true;
        }
    }
}
