/*
 * Pairs one mip level's dimensions and face index with the byte slice holding its data, as
 * GetMipMapBuffers builds it and BlockCompress reads it.
 */
using Elements.Core;
using System;

namespace Elements.Assets
{
    public readonly struct MipMapBuffer
    {
        public readonly int2 size;
        public readonly int face;
        public readonly Memory<byte> buffer;

        public MipMapBuffer(int2 size, int face, Memory<byte> buffer)
        {
            this.size = size;
            this.face = face;
            this.buffer = buffer;
        }
    }
}
