/*
 * Holds a texture's pixels for one or more elements, with optional mip chains, in one byte buffer,
 * and reads and writes single pixels for a fixed set of TextureFormat layouts. Subclasses call
 * Init, which asks the abstract mip members for level sizes, records where each level starts,
 * sizes the buffer for every element and level, and then allocates a buffer or checks a supplied
 * one. DecodePixel and EncodePixel turn a pixel index into a byte offset with _bytesPerPixel and
 * read or write channels in the format's byte order. The color32 variants skip the float
 * conversion for byte-per-channel formats. ForEachPixel decodes, filters and re-encodes a pixel
 * range in parallel, and most public operations are one-line filters built on it.
 */
using Elements.Core;
using Elements.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Numerics;
using System.Threading.Tasks;
using Renderite.Shared;
using MathX = Elements.Core.MathX;

namespace Elements.Assets
{
	[DataModelType]
	public abstract class Bitmap
	{
		/// <summary>
		/// Byte size of one pixel, derived from BitsPerPixel in Init; it is the stride that turns
		/// pixel indices into byte offsets in every decode and encode path.
		/// </summary>
		private int _bytesPerPixel;
		/// <summary>
		/// Pixel offset at which each mip level starts within one element; it stays null when Init
		/// runs without mipmaps, so MipMapLevels then reports 1.
		/// </summary>
		protected List<int> mipmapOrigins;

		/// <summary>
		/// Subclasses supply the level count and each level's pixel count and start; Init calls the
		/// first two before any buffer exists, so they must work from size data alone.
		/// </summary>
		protected abstract int InitMipmapLevels();
		public abstract int MipmapTotalPixels(int mip);
		public abstract int MipmapOrigin(int mip);

		public TextureFormat Format { get; private set; }
		public double BitsPerPixel { get; private set; }

		/// <summary>
		/// Provides access to the underlying byte buffer of the object.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public IBackingMemoryBuffer Buffer { get; private set; }
		
		/// <summary>
		/// Provides access to the underlying byte buffer of the object.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Span<byte> RawData => Buffer.RawData;

		/// <summary>
		/// TotalPixels spans every element; ElementTotalPixels covers one element with all its mip
		/// levels, and ElementTotalBytes is the byte size of that span.
		/// </summary>
		public int TotalPixels { get; private set; }
		public int ElementTotalPixels { get; private set; }
		public int ElementTotalBytes { get; private set; }
		public string OriginalFormat { get; private set; }
		public ColorProfile Profile { get; protected set; }
		/// <summary>
		/// A null Buffer leaves the null-conditional result null, and the ?? turns that into false,
		/// so a missing buffer and a disposed one both report false.
		/// </summary>
		public bool BufferExists => !Buffer?.IsDisposed ?? false;
		public bool CanRead => Format.SupportsRead() && BufferExists;
		public bool CanWrite => Format.SupportsWrite() && BufferExists;
		/// <summary>
		/// Formats with one byte per channel, for which CopyPixelsFrom takes the color32 path and
		/// avoids converting through floats.
		/// </summary>
		public bool PreferColor32 => Format is TextureFormat.RGB24 or TextureFormat.ARGB32 or TextureFormat.RGBA32 or TextureFormat.BGRA32;
		public bool SupportsAlpha => Format.SupportsAlpha();

		public bool HasMipMaps => MipMapLevels > 1;
		public int MipMapLevels => mipmapOrigins?.Count ?? 1;
		
		/// <summary>
		/// Needed if the Bitmap was constructed with a non-managed buffer and you want to write to the buffer directly.
		/// Can be avoided by using a different IBackingBufferAllocator during construction
		/// </summary>
		public void EnsureManagedMemoryBuffer()
		{
			// An array-backed buffer is already managed, so nothing is copied.
			if (Buffer is ArrayBackingMemoryBuffer)
			{
				return;
			}
			// The data is copied before the old buffer is disposed, because the copy reads from
			// it; the old buffer is then replaced.
			var copy = new ArrayBackingMemoryBuffer(new byte[Buffer.SizeBytes]);
			Buffer.RawData.CopyTo(copy.RawData);
			Buffer.Dispose();
			Buffer = copy;
		}

		protected void Init(IBackingMemoryBuffer backingBuffer, TextureFormat format, bool mipmaps, string originalFormat, ColorProfile profile, IBackingBufferAllocator allocator = null)
		{
			Format = format;
			OriginalFormat = originalFormat;
			Profile = profile;
			BitsPerPixel = Format.GetBitsPerPixel();
			// Computed before the size math below, so pixel access works as soon as Init returns.
			_bytesPerPixel = (int)MathX.BitsToBytes(BitsPerPixel);

			int byteLength;
			int pixelsPerArray;

			if (mipmaps)
			{
				int numLevels = InitMipmapLevels();
				mipmapOrigins = new List<int>();

				// Running pixel sum of the levels; if the levels report 16, 4 and 1 pixels, the
				// origins become 0, 16 and 20 and each element holds 21 pixels.
				int pos = 0;
				for (int mipLevel = 0; mipLevel < numLevels; mipLevel++)
				{
					mipmapOrigins.Add(pos);
					pos += MipmapTotalPixels(mipLevel);
				}
				pixelsPerArray = pos;
			}
			else
			{
				// Without mipmaps only level 0 counts, and mipmapOrigins stays null.
				pixelsPerArray = MipmapTotalPixels(0);
			}

			ElementTotalPixels = pixelsPerArray;
			// Elements are stored one after another, each ElementTotalPixels long, so element i
			// starts at pixel i * ElementTotalPixels.
			TotalPixels = pixelsPerArray * ElementCount;
			// The byte length comes from the total bit count instead of rounding per pixel; 21
			// pixels at 32 bits give 672 bits, or 84 bytes.
			byteLength = (int)MathX.BitsToBytes(TotalPixels * BitsPerPixel);
			ElementTotalBytes = (int)MathX.BitsToBytes(ElementTotalPixels * BitsPerPixel);

			// With no supplied buffer, a zeroed managed array is made unless an allocator is
			// given.
			if (backingBuffer is null)
			{
				if (allocator is null)
				{
					Buffer = new ArrayBackingMemoryBuffer(new byte[byteLength]);
				}
				else
				{
					Buffer = allocator.Allocate(byteLength, this);
				}
			}
			else
			{
				// A supplied buffer must match the computed length exactly; any other size throws.
				if (backingBuffer.SizeBytes != byteLength)
				{
					throw new ArgumentException($"Length of data doesn't match texture's parameters. " +
						$"Expected: {byteLength}, Got: {backingBuffer.SizeBytes}");
				}
				Buffer = backingBuffer;
			}
		}

		/// <summary>
		/// Read by Init and ForEachPixel(mip); an override must already return its value when Init
		/// runs.
		/// </summary>
		public virtual int ElementCount => 1;

		/// <summary>
		/// Changes the claimed format of the Bitmap's pixel data without converting it. Use with caution.
		/// </summary>
		public void ReinterpretProfile(ColorProfile targetProfile) => Profile = targetProfile;

		/// <summary>
		/// Byte formats are read straight into color32; Alpha8 and R8 use the index unscaled
		/// because each pixel is one byte.
		/// </summary>
		public color32 DecodePixel32(int index)
		{
			switch (Format)
			{
				case TextureFormat.Alpha8: return new color32(0, 0, 0, RawData[index]);
				case TextureFormat.R8: return new color32(RawData[index], 0, 0, 255);
				case TextureFormat.RGB24:
					// ARGB32 keeps alpha at byte 0 and BGRA32 swaps red and blue, so the offsets
					// differ per case while the stride stays the same.
					index *= _bytesPerPixel;
					return new color32(RawData[index], RawData[index + 1], RawData[index + 2], 255);
				case TextureFormat.ARGB32:
					index *= _bytesPerPixel;
					return new color32(RawData[index + 1], RawData[index + 2], RawData[index + 3], RawData[index + 0]);
				case TextureFormat.RGBA32:
					index *= _bytesPerPixel;
					return new color32(RawData[index + 0], RawData[index + 1], RawData[index + 2], RawData[index + 3]);
				case TextureFormat.BGRA32:
					index *= _bytesPerPixel;
					return new color32(RawData[index + 2], RawData[index + 1], RawData[index + 0], RawData[index + 3]);
				case TextureFormat.RGB565:
				case TextureFormat.BGR565:
				case TextureFormat.RGBAHalf:
				case TextureFormat.ARGBHalf:
				case TextureFormat.RGBAFloat:
				case TextureFormat.ARGBFloat:
				case TextureFormat.RGFloat:
				case TextureFormat.RGHalf:
				case TextureFormat.RFloat:
				case TextureFormat.RHalf:
					// These formats dont support reading to color32, so just reading normally and converting here
					return (color32)DecodePixel(index);

				default: throw new Exception($"Reading pixels is not supported for this format: {Format}");
			}
		}
		
		/// <summary>
		/// Reads a single pixel from the given index.
		/// Index is counted per-pixel, not per-byte.
		/// </summary>
		public color DecodePixel(int index)
		{
			// Scaled once at the top; every case below reads at offsets relative to the pixel's
			// first byte.
			index *= _bytesPerPixel;
			switch (Format)
			{
				// 1 component formats
				case TextureFormat.Alpha8: return new color(0, 0, 0, RawData[index].FromByte());
				case TextureFormat.R8: return new color(RawData[index].FromByte(), 0, 0, 1);

				// 3 component unconventional formats
				case TextureFormat.RGB24: return new color(RawData[index].FromByte(), RawData[index + 1].FromByte(), RawData[index + 2].FromByte(), 1);
				case TextureFormat.RGB565:
					// RGB565 puts red in the low 5 bits, green in the middle 6 and blue in the top
					// 5; dividing by 31 or 63 maps each field to 0..1, so 0xFFFF decodes to white.
					var u16_1 = ReadUShort(index);
					return new color((u16_1 & 31) / 31f,
						((u16_1 >> 5) & 63) / 63f,
						((u16_1 >> 11) & 31) / 31f, 1);
				case TextureFormat.BGR565:
					// BGR565 mirrors that layout, with red in the top 5 bits; EncodePixel packs
					// both the same way.
					var u16_2 = ReadUShort(index);
					return new color(((u16_2 >> 11) & 31) / 31f,
						((u16_2 >> 5) & 63) / 63f,
						(u16_2 & 31) / 31f, 1);

				// 4 component standard formats
				case TextureFormat.ARGB32: return new color(RawData[index + 1].FromByte(), RawData[index + 2].FromByte(), RawData[index + 3].FromByte(), RawData[index].FromByte());
				case TextureFormat.RGBA32: return new color(RawData[index + 0].FromByte(), RawData[index + 1].FromByte(), RawData[index + 2].FromByte(), RawData[index + 3].FromByte());
				case TextureFormat.BGRA32: return new color(RawData[index + 2].FromByte(), RawData[index + 1].FromByte(), RawData[index + 0].FromByte(), RawData[index + 3].FromByte());

				// 3 component HDR formats
				case TextureFormat.RGBAHalf: return new color((float)ReadUShort(index + 0).HalfFromUshort(), (float)ReadUShort(index + 2).HalfFromUshort(), (float)ReadUShort(index + 4).HalfFromUshort(), (float)ReadUShort(index + 6).HalfFromUshort());
				case TextureFormat.ARGBHalf: return new color((float)ReadUShort(index + 2).HalfFromUshort(), (float)ReadUShort(index + 4).HalfFromUshort(), (float)ReadUShort(index + 6).HalfFromUshort(), (float)ReadUShort(index + 0).HalfFromUshort());
				// Float formats use 4 bytes per channel; the bits are reinterpreted as a float,
				// not converted numerically.
				case TextureFormat.RGBAFloat: return new color(Uint32ToSingle(ReadUint(index + 0)), Uint32ToSingle(ReadUint(index + 4)), Uint32ToSingle(ReadUint(index + 8)), Uint32ToSingle(ReadUint(index + 12)));
				case TextureFormat.ARGBFloat: return new color(Uint32ToSingle(ReadUint(index + 4)), Uint32ToSingle(ReadUint(index + 8)), Uint32ToSingle(ReadUint(index + 12)), Uint32ToSingle(ReadUint(index + 0)));

				// 2 component formats
				case TextureFormat.RHalf: return new color((float)ReadUShort(index).HalfFromUshort(), 0, 0, 1);
				case TextureFormat.RGHalf: return new color((float)ReadUShort(index).HalfFromUshort(), (float)ReadUShort(index + 2).HalfFromUshort(), 0, 1);
				case TextureFormat.RFloat: return new color(Uint32ToSingle(ReadUint(index)), 0, 0, 1);
				case TextureFormat.RGFloat: return new color(Uint32ToSingle(ReadUint(index)), Uint32ToSingle(ReadUint(index + 4)), 0, 1);
				
				default: throw new Exception($"Reading pixels is not supported for this format: {Format}");
			}
		}
		
		/// <summary>
		/// Writes a pixel at the given index. 
		/// Index is counted per-pixel, not per-byte.
		/// </summary>
		public void EncodePixel(int index, in color color)
		{
			// Scaled once, as in DecodePixel, so the byte offsets here match the ones it reads.
			index *= _bytesPerPixel;
			switch (Format)
			{
				// 1 component formats
				case TextureFormat.Alpha8:
					RawData[index] = color.a.ToByte();
					break;
				case TextureFormat.R8:
					RawData[index] = color.r.ToByte();
					break;
				
				// 3 component unconventional formats
				case TextureFormat.RGB24:
					RawData[index] = color.r.ToByte();
					RawData[index + 1] = color.g.ToByte();
					RawData[index + 2] = color.b.ToByte();
					break;
				case TextureFormat.RGB565:
					// Each channel is quantized to 5 or 6 bits and shifted into the same fields
					// DecodePixel reads.
					WriteUshort((ushort)(color.r.To5Bits() | (color.g.To6Bits() << 5) | (color.b.To5Bits() << 11)), index);
					break;
				case TextureFormat.BGR565:
					WriteUshort((ushort)(color.b.To5Bits() | (color.g.To6Bits() << 5) | (color.r.To5Bits() << 11)), index);
					break;

				// 4 component standard formats
				case TextureFormat.ARGB32:
					RawData[index] = color.a.ToByte();
					RawData[index + 1] = color.r.ToByte();
					RawData[index + 2] = color.g.ToByte();
					RawData[index + 3] = color.b.ToByte();
					break;
				case TextureFormat.RGBA32:
					RawData[index] = color.r.ToByte();
					RawData[index + 1] = color.g.ToByte();
					RawData[index + 2] = color.b.ToByte();
					RawData[index + 3] = color.a.ToByte();
					break;
				case TextureFormat.BGRA32:
					RawData[index] = color.b.ToByte();
					RawData[index + 1] = color.g.ToByte();
					RawData[index + 2] = color.r.ToByte();
					RawData[index + 3] = color.a.ToByte();
					break;

				// 3 component HDR formats
				case TextureFormat.RGBAHalf:
					// Half and float writes go through little-endian helpers, so byte order
					// matches ReadUShort and ReadUint.
					WriteUshort(color.r.ToHalf(), index + 0);
					WriteUshort(color.g.ToHalf(), index + 2);
					WriteUshort(color.b.ToHalf(), index + 4);
					WriteUshort(color.a.ToHalf(), index + 6);
					break;
				case TextureFormat.RGBAFloat:
					WriteUint(SingleToUint32(color.r), index + 0);
					WriteUint(SingleToUint32(color.g), index + 4);
					WriteUint(SingleToUint32(color.b), index + 8);
					WriteUint(SingleToUint32(color.a), index + 12);
					break;
				case TextureFormat.ARGBHalf:
					WriteUshort(color.a.ToHalf(), index + 0);
					WriteUshort(color.r.ToHalf(), index + 2);
					WriteUshort(color.g.ToHalf(), index + 4);
					WriteUshort(color.b.ToHalf(), index + 6);
					break;
				case TextureFormat.ARGBFloat:
					WriteUint(SingleToUint32(color.a), index + 0);
					WriteUint(SingleToUint32(color.r), index + 4);
					WriteUint(SingleToUint32(color.g), index + 8);
					WriteUint(SingleToUint32(color.b), index + 12);
					break;

				// 2 component formats
				case TextureFormat.RHalf:
					WriteUshort(color.r.ToHalf(), index + 0);
					break;
				case TextureFormat.RGHalf:
					WriteUshort(color.r.ToHalf(), index + 0);
					WriteUshort(color.g.ToHalf(), index + 2);
					break;
				case TextureFormat.RFloat:
					WriteUint(SingleToUint32(color.r), index + 0);
					break;
				case TextureFormat.RGFloat:
					WriteUint(SingleToUint32(color.r), index + 0);
					WriteUint(SingleToUint32(color.g), index + 4);
					break;
				default: throw new Exception($"Encoding pixels is not supported for this format: {Format}");
			}
		}

		/// <summary>
		/// Like DecodePixel32, only the multi-byte layouts scale the index; the others convert to
		/// color and hand the unscaled pixel index to EncodePixel.
		/// </summary>
		public void EncodePixel32(int index, in color32 color)
		{
			switch (Format)
			{
				case TextureFormat.Alpha8: RawData[index] = color.a; break;
				case TextureFormat.R8: RawData[index] = color.r; break;
				case TextureFormat.RGB24:
					index *= _bytesPerPixel;
					RawData[index] = color.r;
					RawData[index + 1] = color.g;
					RawData[index + 2] = color.b;
					break;
				case TextureFormat.ARGB32:
					index *= _bytesPerPixel;
					RawData[index] = color.a;
					RawData[index + 1] = color.r;
					RawData[index + 2] = color.g;
					RawData[index + 3] = color.b;
					break;
				case TextureFormat.RGBA32:
					index *= _bytesPerPixel;
					RawData[index] = color.r;
					RawData[index + 1] = color.g;
					RawData[index + 2] = color.b;
					RawData[index + 3] = color.a;
					break;
				case TextureFormat.BGRA32:
					index *= _bytesPerPixel;
					RawData[index] = color.b;
					RawData[index + 1] = color.g;
					RawData[index + 2] = color.r;
					RawData[index + 3] = color.a;
					break;

				// These formats dont support encoding from color32, so just converting and processing normally
				case TextureFormat.RGBAHalf:
				case TextureFormat.RGHalf:
				case TextureFormat.RHalf:
				case TextureFormat.RGFloat:
				case TextureFormat.RFloat:
				case TextureFormat.RGB565:
				case TextureFormat.BGR565:
				case TextureFormat.ARGBHalf:
				case TextureFormat.RGBAFloat:
				case TextureFormat.ARGBFloat:
					EncodePixel(index, (Elements.Core.color)color);
					break;
				
				default: throw new Exception($"Encoding pixels is not supported for this format: {Format}");
			}
		}

		public void ForEachPixel(Func<color, color> filter)
		{
			// Covers every element and every mip level, because TotalPixels spans the whole
			// buffer.
			ForEachPixel(0, TotalPixels, filter);
		}

		public void ForEachPixelHSV(Func<ColorHSV, ColorHSV> filter)
		{
			ForEachPixel(c =>
			{
				// Each pixel goes from RGB to HSV, through the filter, and back to RGB.
				var hsv = new ColorHSV(ref c);
				hsv = filter(hsv);
				return hsv.ToRGB();
			});
		}

		public void ForEachPixel(int mip, Func<color, color> filter)
		{
			for (int i = 0; i < ElementCount; i++)
			{
				// Element i's copy of the level starts at its element offset plus the level
				// origin; with 21 pixels per element and mip 1 at origin 16 with 4 pixels, element
				// 1 covers pixels 37 to 40.
				int from = i * ElementTotalPixels + MipmapOrigin(mip);
				int to = from + MipmapTotalPixels(mip);
				ForEachPixel(from, to, filter);
			}
		}
		
		// Applies a filter function to all pixels between the two indices
		private void ForEachPixel(int from, int to, Func<color, color> filter)
		{
			// while it would be nice to use MathX.ParallelForChunked here, it won't work until the color profile is stored in each Bitmap,
			// because EncodePixel probably won't have enough context to to perform blending between the Profile displayed in-world and the profile to store in the file 
			Parallel.For(from, to, i =>
			{
				// Each iteration reads and writes only its own pixel's bytes, so iterations don't
				// share writes.
				int index = i;
				EncodePixel(index, filter(DecodePixel(i)));
			});
		}

		/// <summary>
		/// Little-endian: the lowest byte goes first, matching ReadUint.
		/// </summary>
		private void WriteUint(uint value, int index)
		{
			RawData[index] = (byte)value;
			RawData[index + 1] = (byte)(value >> 8);
			RawData[index + 2] = (byte)(value >> 16);
			RawData[index + 3] = (byte)(value >> 24);
		}

		private void WriteUshort(ushort value, int index)
		{
			RawData[index] = (byte)value;
			RawData[index + 1] = (byte)(value >> 8);
		}

		/// <summary>
		/// Rebuilds the value from four bytes, least significant first.
		/// </summary>
		private uint ReadUint(int index) => (uint)RawData[index] | ((uint)RawData[index + 1] << 8) | ((uint)RawData[index + 2] << 16) | ((uint)RawData[index + 3] << 24);

		private ushort ReadUShort(int index) => (ushort)(RawData[index] | (RawData[index + 1] << 8));

		// https://stackoverflow.com/questions/19283737/is-there-something-like-bitconverter-for-floating-point

		public static unsafe uint SingleToUint32(float value) => *((uint*)&value);
		/// <summary>
		/// Together with SingleToUint32, reinterprets the 32 bits through a pointer with no numeric
		/// conversion; 1.0f and 0x3F800000 map to each other.
		/// </summary>
		public static unsafe float Uint32ToSingle(uint value) => *((float*)&value);

		public void Clear(color color)
		{
			// Encoding pixel 0 first gives the byte pattern that the loop repeats.
			EncodePixel(0, color);
			// copy the first pixel to the rest of the buffer
			for (int i = _bytesPerPixel; i < RawData.Length; i++)
			{
				// Every later byte copies the matching byte of the first pixel; with 4 bytes per
				// pixel, byte 5 takes byte 1.
				RawData[i] = RawData[i % _bytesPerPixel];
			}
		}
		
		public void InvertColors()
		{
			ForEachPixel(c => new color(1f - c.rgb, c.a));
		}

		public void InvertAlpha()
		{
			ForEachPixel(c => new color(c.rgb, 1f - c.a));
		}

		public bool HasTransparentPixels(float threshold = 1f)
		{
			// Formats without alpha return false without scanning any pixel.
			if (!SupportsAlpha) return false;
			
			bool foundAlpha = false;
			// With the default threshold of 1, any alpha below fully opaque counts; the flag only
			// ever goes from false to true, and Break stops later iterations from starting.
			Parallel.For(0, TotalPixels, (i, state) =>
			{
				if (DecodePixel(i).a < threshold)
				{
					foundAlpha = true;
					state.Break();
				}
			});
			return foundAlpha;
		}
		
		public void FillFrom(Bitmap source)
		{
			// Both bitmaps are read from pixel 0, and the smaller total bounds the copy, so a
			// larger source is cut short.
			int pixelCount = MathX.Min(source.TotalPixels, TotalPixels);
			CopyPixelsFrom(source, 0, 0, pixelCount);
		}
		
		public void FillFromMipMap(Bitmap2D source, int sourceMip, int targetMip = 0)
		{
			int sourceStart = source.MipmapOrigin(sourceMip);
			int targetStart = MipmapOrigin(targetMip);
			// The count comes from the source level, so the target level must have at least that
			// many pixels.
			int pixelCount = source.MipmapTotalPixels(sourceMip);
			CopyPixelsFrom(source, sourceStart, targetStart, pixelCount);
		}
		
		// Copy "count" elements from "source" to "this"
		public void CopyPixelsFrom(Bitmap source, int sourceStart, int destStart, int count)
		{
			// if we have the same format, we can copy the raw buffer data from the source, without decoding.
			// but we're still limited by the length of the target, so the slice isn't bigger than the target
			if (Format == source.Format)
			{
				// Pixel offsets become byte offsets through the bit count, the same way Init sizes
				// the buffer.
				int sourceStartByte = (int)(sourceStart * BitsPerPixel).BitsToBytes();
				int destStartByte = (int)(destStart * BitsPerPixel).BitsToBytes();
				int lengthBytes = (int)(count * BitsPerPixel).BitsToBytes();
				Span<byte> sourceBits = source.RawData.Slice(sourceStartByte, lengthBytes); 
				sourceBits.CopyTo(RawData.Slice(destStartByte, lengthBytes));
				return;
			}
			// The target's format decides the path, and every pixel is converted on its own in
			// parallel.
			if (PreferColor32)
			{
				Parallel.For(0, count, i =>
					EncodePixel32(i + destStart, source.DecodePixel32(i + sourceStart)));
			}
			else
			{
				Parallel.For(0, count, i =>
					EncodePixel(i + destStart, source.DecodePixel(i + sourceStart)));
			}
		}

		/// <summary>
		/// Better type resolution than ForEachPixel(c => new color(1 - c.r, 1 - c.g, 1 - c.b, c.a));
		/// </summary>
		public void InvertRGB()
		{
			ForEachPixel(c => new color(1f - c.rgb, c.a));
		}

		public void InvertR()
		{
			ForEachPixel(c => new color(1f - c.r, c.gba));
		}

		public void InvertG()
		{
			ForEachPixel(c => new color(c.r, 1f - c.g, c.b, c.a));
		}

		public void InvertB()
		{
			ForEachPixel(c => new color(c.rg, 1f - c.b, c.a));
		}

		public void InvertA()
		{
			ForEachPixel(c => new color(c.rgb, 1f - c.a));
		}

		public void ColorToAlpha(color fillColor)
		{
			// RGB becomes the fill color and alpha becomes the old luminance, so bright pixels
			// turn opaque and dark ones transparent.
			ForEachPixel(c => new color(fillColor.rgb, c.Luminance));
		}

		public void AlphaFromIntensity()
		{
			// Alpha becomes the largest color channel; (0.2, 0.7, 0.1) gets alpha 0.7.
			ForEachPixel(c => new color(c.rgb, MathX.MaxComponent(c.rgb)));
		}

		public void AlphaToMask()
		{
			// Alpha is copied into all three color channels and alpha is set to 1.
			ForEachPixel(c => new color(c.aaa, 1f));
		}

		public void RemoveAlpha()
		{
			ForEachPixel(c => new color(c.rgb, 1f));
		}

		public void GrayscaleAverage()
		{
			ForEachPixel(c => new color(MathX.AvgComponent(c.rgb), c.a));
		}

		public void GrayscaleLuminance()
		{
			ForEachPixel(c => new color(c.Luminance, c.a));
		}

		public void SwapRG()
		{
			ForEachPixel(c => new color(c.gr, c.ba));
		}

		public void SwapRB()
		{
			ForEachPixel(c => new color(c.bgr, c.a));
		}

		public void SwapRA()
		{
			// Swizzles exchange two channels; here alpha moves into red and red into alpha.
			ForEachPixel(c => new color(c.agb, c.r));
		}

		public void SwapGB()
		{
			ForEachPixel(c => new color(c.rbg, c.a));
		}

		public void SwapGA()
		{
			ForEachPixel(c => new color(c.rab, c.g));
		}

		public void SwapBA()
		{
			ForEachPixel(c => new color(c.rga, c.b));
		}

		public void IsolateR()
		{
			ForEachPixel(c => new color(c.rrr, 1f));
		}

		public void IsolateG()
		{
			ForEachPixel(c => new color(c.ggg, 1f));
		}

		public void IsolateB()
		{
			ForEachPixel(c => new color(c.bbb, 1f));
		}

		public void IsolateA()
		{
			ForEachPixel(c => new color(c.aaa, 1f));
		}

		public void IsolateChannel(ColorChannel c)
		{
			// Channel values not listed here leave the bitmap unchanged.
			switch (c)
			{
				case ColorChannel.Red: IsolateR(); break;
				case ColorChannel.Green: IsolateG(); break;
				case ColorChannel.Blue: IsolateB(); break;
				case ColorChannel.Alpha: IsolateA(); break;
			}
		}

		public void AddBackground(color bgColor)
		{
			// Each pixel is blended over bgColor according to its own alpha.
			ForEachPixel(c => color.AlphaBlend(c, bgColor));
		}

		public void AdjustGamma(float gamma)
		{
			ForEachPixel(c => new color(MathX.Pow(c.rgb, gamma), c.a));
		}

		public void AdjustAlphaGamma(float gamma)
		{
			ForEachPixel(c => new color(c.rgb, MathX.Pow(c.a, gamma)));
		}

		public void ShiftHue(float offset)
		{
			// Frac wraps the hue back into 0..1, so 0.9 shifted by 0.2 becomes about 0.1.
			ForEachPixelHSV(c => new ColorHSV(MathX.Frac(c.h + offset), c.s, c.v, c.a));
		}

		public void SetHue(float hue)
		{
			ForEachPixelHSV(c => new ColorHSV(hue, c.s, c.v, c.a));
		}

		public void SetSaturation(float saturation)
		{
			ForEachPixelHSV(c => new ColorHSV(c.h, saturation, c.v, c.a));
		}

		public void OffsetSaturation(float offset)
		{
			// Saturation is clamped to 0..1 here and in MulSaturation; the value filters below are
			// not clamped.
			ForEachPixelHSV(c => new ColorHSV(c.h, MathX.Clamp01(c.s + offset), c.v, c.a));
		}

		public void MulSaturation(float ratio)
		{
			ForEachPixelHSV(c => new ColorHSV(c.h, MathX.Clamp01(c.s * ratio), c.v, c.a));
		}

		public void SetValue(float value)
		{
			ForEachPixelHSV(c => new ColorHSV(c.h, c.s, value, c.a));
		}

		public void MulValue(float ratio)
		{
			ForEachPixelHSV(c => new ColorHSV(c.h, c.s, c.v * ratio, c.a));
		}

		public void OffsetValue(float offset)
		{
			ForEachPixelHSV(c => new ColorHSV(c.h, c.s, c.v + offset, c.a));
		}

		public void OffsetAlpha(float offset)
		{
			ForEachPixel(c => new color(c.rgb, MathX.Clamp01(c.a + offset)));
		}

		public void Multiply(colorX color)
		{
			// The tint is first brought into the bitmap's profile, so the multiply happens in the
			// same space as the pixels.
			var mul = color.ToProfile(Profile);
			ForEachPixel(c => c * mul);
		}

		private static float3x3 LOGLUV_ENCODE_MAT = new float3x3(
			0.2209f, 0.339f, 0.4184f,
			0.1138f, 0.678f, 0.7319f,
			0.0102f, 0.113f, 0.2969f);
		
		public virtual void ConvertToProfile(ColorProfile targetProfile)
		{
			// A matching profile returns early; otherwise every pixel is converted and Profile is
			// updated only afterwards.
			if (Profile == targetProfile)
			{
				return;
			}

			ForEachPixel(c =>
				ColorProfileHelper.ConvertProfile(ref c, Profile, targetProfile));

			Profile = targetProfile;
		}

		public virtual void ConvertTosRGB()
		{
			// Treats the pixels as linear and converts them to sRGB, leaving Profile unchanged.
			ForEachPixel(c => ColorProfileHelper.ConvertProfile(ref c, ColorProfile.Linear, ColorProfile.sRGB));
		}

		public virtual void ConvertHDRToHDRsRGB()
		{
			ForEachPixel(c =>
			{
				// Pixels with every channel at or below 1 get the standard conversion; the rest
				// raise only the channels above 1 to the power 1/2.2, so 4 becomes about 1.88.
				if (c.r <= 1f && c.g <= 1f && c.b <= 1f)
				{
					c = ColorProfileHelper.ConvertProfile(ref c, ColorProfile.Linear, ColorProfile.sRGB);
				}
				else
				{
					float r = c.r;
					float g = c.g;
					float b = c.b;
		
					if (r > 1f) r = MathF.Pow(r, 1f / 2.2f);
					if (g > 1f) g = MathF.Pow(c.g, 1f / 2.2f);
					if (b > 1f) b = MathF.Pow(c.b, 1f / 2.2f);
		
					c = new color(r, g, b, c.a);
				}
				return c;
			});
		}

		public void PackNormalMap()
		{
			// Red goes to alpha, green fills both G and B, and R becomes 1; (0.3, 0.6, b, a)
			// becomes (1, 0.6, 0.6, 0.3).
			ForEachPixel(c => new color(1f, c.g, c.g, c.r));
		}

		public void EncodeLogLUV()
		{
			ForEachPixel(c =>
			{
				var encodeMat = new float3x3(0.2209f, 0.339f, 0.4184f, 0.1138f, 0.678f, 0.7319f, 0.0102f, 0.113f, 0.2969f);
				// The matrix maps RGB to XYZ-style values, from which u and v come as chromaticity
				// ratios.
				float3 xyz = c.rgb * encodeMat;

				float u = 4f * xyz.x / (xyz.x + 15f * xyz.y + 3f * xyz.z);
				float v = 9f * xyz.y / (xyz.x + 15f * xyz.y + 3f * xyz.z);

				// Luminance is scaled by 32 and floored, then blended with its square root at
				// weight 120/144; y = 0.1 gives floor 3 and w of about 1.94.
				float w = xyz.y * 32f;
				float x = 120 / 144f;
				float w1 = MathF.Floor(w);
				w = (1f - x) * w1 + x * MathF.Sqrt(w1);

				return new color(u, v, w);
			});
		}

		public void EncodeRGBM()
		{
			ForEachPixel(c =>
			{
				// Dividing by 6 maps values up to 6 into 0..1; the multiplier is the largest
				// channel, at least 1e-5, rounded up to a 1/255 step.
				float3 rgb = c.rgb / 6f;
				float max = float.Max(MathF.Max(rgb.x, rgb.y), float.Max(MathF.Max(rgb.y, rgb.z), 1E-05F));
				float m = MathF.Ceiling(max * 255f) / 255f;
				float3 rgb1 = rgb / m;
				
				// The color is divided by the multiplier, and the multiplier is stored in alpha;
				// (3, 1.5, 0.6) gives m = 128/255 and RGB of about (0.996, 0.498, 0.199).
				return new color(rgb1, m);
			});
		}
	}
}
