// Stands in for the Pfim image decoder (served only as 0.9.1, which lacks Pfimage and most ImageFormat members that the
// code uses): a DDS reader of its own for uncompressed surfaces. It reads the header and the pixel format (legacy masks,
// the D3DFMT float codes and the DX10 header) and lists where each stored mip level lies. Block compressed surfaces,
// cubemaps and arrays are not read (the first surface only; compressed data throws NotImplementedException).
using System;
using System.IO;
using System.Text;

namespace Pfim
{
	/// <summary>
	/// Layout of the pixel data, named by channel bits (the 8-bit luminance and alpha of R16g16 and the two 16-bit
	/// channels of R32g32 included). 24 and 32-bit RGB data is stored blue first.
	/// </summary>
	public enum ImageFormat
	{
		Rgb8,
		R5g5b5,
		R5g6b5,
		R5g5b5a1,
		Rgba16,
		R8g8b8,
		R8g8b8a8,
		A8,
		R16g16,
		R32g32,
		R16F,
		Rg16F,
		Rgba16F,
		R32F,
		Rg32F,
		Rgba128Float,
	}

	/// <summary>
	/// Where one mip level below the base lies in <see cref="IImage.Data"/>.
	/// </summary>
	public class MipMapOffset
	{
		public MipMapOffset(int width, int height, int stride, int dataOffset, int dataLen)
		{
			Width = width;
			Height = height;
			Stride = stride;
			DataOffset = dataOffset;
			DataLen = dataLen;
		}

		public int Width { get; }
		public int Height { get; }
		public int Stride { get; }
		public int DataOffset { get; }
		public int DataLen { get; }
	}

	public interface IImage : IDisposable
	{
		/// <summary>
		/// All stored levels back to back: the base level from offset 0, then the levels of <see cref="MipMaps"/>.
		/// </summary>
		byte[] Data { get; }

		/// <summary>
		/// Bytes of the base level.
		/// </summary>
		int DataLen { get; }

		int Width { get; }
		int Height { get; }
		int Stride { get; }
		int BitsPerPixel { get; }
		ImageFormat Format { get; }

		/// <summary>
		/// The levels below the base, largest first; empty when the file stores one level.
		/// </summary>
		MipMapOffset[] MipMaps { get; }
	}

	public static class Pfimage
	{
		/// <summary>
		/// Reads a DDS file from the stream's position.
		/// </summary>
		public static IImage FromStream(Stream stream) => Dds.Read(stream);
	}

	internal sealed class Dds : IImage
	{
		const uint DDSD_MIPMAPCOUNT = 0x20000;
		const uint DDPF_ALPHAPIXELS = 0x1;
		const uint DDPF_ALPHA = 0x2;
		const uint DDPF_FOURCC = 0x4;
		const uint DDPF_RGB = 0x40;
		const uint DDPF_LUMINANCE = 0x20000;

		public byte[] Data { get; private set; }
		public int DataLen { get; private set; }
		public int Width { get; private set; }
		public int Height { get; private set; }
		public int Stride => Width * BitsPerPixel / 8;
		public int BitsPerPixel { get; private set; }
		public ImageFormat Format { get; private set; }
		public MipMapOffset[] MipMaps { get; private set; }

		public void Dispose()
		{
		}

		public static Dds Read(Stream stream)
		{
			var reader = new BinaryReader(stream, Encoding.ASCII, true);
			if (reader.ReadUInt32() != 0x20534444)
				throw new InvalidDataException("Not a DDS file: missing \"DDS \" magic");
			if (reader.ReadUInt32() != 124)
				throw new InvalidDataException("Invalid DDS header size");
			uint flags = reader.ReadUInt32();
			int height = reader.ReadInt32();
			int width = reader.ReadInt32();
			reader.ReadUInt32(); // pitch or linear size
			reader.ReadUInt32(); // depth
			uint mipCount = reader.ReadUInt32();
			stream.Seek(11 * 4, SeekOrigin.Current);
			if (reader.ReadUInt32() != 32)
				throw new InvalidDataException("Invalid DDS pixel format size");
			uint pfFlags = reader.ReadUInt32();
			uint fourCC = reader.ReadUInt32();
			uint bitCount = reader.ReadUInt32();
			uint rMask = reader.ReadUInt32();
			uint gMask = reader.ReadUInt32();
			uint bMask = reader.ReadUInt32();
			uint aMask = reader.ReadUInt32();
			stream.Seek(5 * 4, SeekOrigin.Current); // caps 1-4, reserved

			if (width <= 0 || height <= 0)
				throw new InvalidDataException($"Invalid DDS size: {width}x{height}");

			ImageFormat format;
			if ((pfFlags & DDPF_FOURCC) != 0)
			{
				if (fourCC == 0x30315844) // "DX10"
				{
					uint dxgi = reader.ReadUInt32();
					stream.Seek(4 * 4, SeekOrigin.Current);
					format = dxgi switch
					{
						2 => ImageFormat.Rgba128Float,
						10 => ImageFormat.Rgba16F,
						16 => ImageFormat.Rg32F,
						34 => ImageFormat.Rg16F,
						41 => ImageFormat.R32F,
						54 => ImageFormat.R16F,
						61 => ImageFormat.Rgb8,
						65 => ImageFormat.A8,
						87 => ImageFormat.R8g8b8a8,
						_ => throw new NotImplementedException("Unsupported DDS DXGI format: " + dxgi),
					};
				}
				else
				{
					format = fourCC switch
					{
						111 => ImageFormat.R16F,
						112 => ImageFormat.Rg16F,
						113 => ImageFormat.Rgba16F,
						114 => ImageFormat.R32F,
						115 => ImageFormat.Rg32F,
						116 => ImageFormat.Rgba128Float,
						_ => throw new NotImplementedException("Unsupported DDS FourCC: " + FourCCName(fourCC)),
					};
				}
			}
			else if ((pfFlags & DDPF_RGB) != 0)
			{
				format = (bitCount, rMask) switch
				{
					(24, 0xFF0000) => ImageFormat.R8g8b8,
					(32, 0xFF0000) => ImageFormat.R8g8b8a8,
					(32, 0xFFFF) when gMask == 0xFFFF0000 => ImageFormat.R32g32,
					(16, 0xF800) => ImageFormat.R5g6b5,
					(16, 0x7C00) => (pfFlags & DDPF_ALPHAPIXELS) != 0 && aMask == 0x8000 ? ImageFormat.R5g5b5a1 : ImageFormat.R5g5b5,
					(16, 0xF00) => ImageFormat.Rgba16,
					_ => throw new NotImplementedException($"Unsupported DDS RGB layout: {bitCount} bits, R mask 0x{rMask:X}"),
				};
			}
			else if ((pfFlags & DDPF_LUMINANCE) != 0)
			{
				format = bitCount switch
				{
					8 => ImageFormat.Rgb8,
					16 when (pfFlags & DDPF_ALPHAPIXELS) != 0 => ImageFormat.R16g16,
					_ => throw new NotImplementedException($"Unsupported DDS luminance layout: {bitCount} bits"),
				};
			}
			else if ((pfFlags & DDPF_ALPHA) != 0 && bitCount == 8)
			{
				format = ImageFormat.A8;
			}
			else
			{
				throw new NotImplementedException($"Unsupported DDS pixel format flags: 0x{pfFlags:X}");
			}

			int bpp = BitsOf(format);
			int levels = (flags & DDSD_MIPMAPCOUNT) != 0 && mipCount > 1 ? (int)mipCount : 1;

			var dds = new Dds { Width = width, Height = height, BitsPerPixel = bpp, Format = format };
			dds.DataLen = checked(width * height * bpp / 8);
			dds.MipMaps = new MipMapOffset[levels - 1];
			int total = dds.DataLen;
			int w = width, h = height;
			for (int i = 1; i < levels; i++)
			{
				w = Math.Max(1, w >> 1);
				h = Math.Max(1, h >> 1);
				int len = w * h * bpp / 8;
				dds.MipMaps[i - 1] = new MipMapOffset(w, h, w * bpp / 8, total, len);
				total += len;
			}

			dds.Data = reader.ReadBytes(total);
			if (dds.Data.Length < total)
				throw new EndOfStreamException($"DDS data is truncated. Expected {total} bytes, got {dds.Data.Length}");
			return dds;
		}

		static int BitsOf(ImageFormat format) => format switch
		{
			ImageFormat.Rgb8 or ImageFormat.A8 => 8,
			ImageFormat.R5g5b5 or ImageFormat.R5g6b5 or ImageFormat.R5g5b5a1 or ImageFormat.Rgba16 or ImageFormat.R16g16 or ImageFormat.R16F => 16,
			ImageFormat.R8g8b8 => 24,
			ImageFormat.R8g8b8a8 or ImageFormat.R32g32 or ImageFormat.Rg16F or ImageFormat.R32F => 32,
			ImageFormat.Rgba16F or ImageFormat.Rg32F => 64,
			_ => 128,
		};

		static string FourCCName(uint fourCC) => Encoding.ASCII.GetString(BitConverter.GetBytes(fourCC));
	}
}
