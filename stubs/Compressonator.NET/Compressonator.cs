// Stands in for Compressonator.NET (the managed binding of AMD's Compressonator SDK): CMP_ConvertTexture and what it
// takes, handing block compression on to BCnEncoder.Net. It converts between the uncompressed layouts listed in
// CMP_FORMAT and BC1-BC7 both ways (encoding and decoding); ETC2 and ASTC are not valid here and fail with
// CMP_ERR_UNSUPPORTED_DEST_FORMAT / CMP_ERR_UNSUPPORTED_SOURCE_FORMAT. Rows are tightly packed (pitch is not used).
using System;
using System.Runtime.InteropServices;
using BCnEncoder.Decoder;
using BCnEncoder.Encoder;
using BCnEncoder.Shared;
using CommunityToolkit.HighPerformance;

namespace Compressonator.NET
{
	public enum CMP_FORMAT
	{
		CMP_FORMAT_Unknown = 0,
		/// <summary>8-bit channels, R first in memory.</summary>
		CMP_FORMAT_RGBA_8888,
		/// <summary>8-bit channels, B first in memory.</summary>
		CMP_FORMAT_BGRA_8888,
		/// <summary>8-bit channels, A first in memory.</summary>
		CMP_FORMAT_ARGB_8888,
		/// <summary>8-bit channels, R first in memory, no alpha.</summary>
		CMP_FORMAT_RGB_888,
		/// <summary>Half float channels, R, G, B, A in memory.</summary>
		CMP_FORMAT_ARGB_16F,
		/// <summary>Float channels, R, G, B, A in memory.</summary>
		CMP_FORMAT_ARGB_32F,
		CMP_FORMAT_BC1,
		CMP_FORMAT_BC2,
		CMP_FORMAT_BC3,
		CMP_FORMAT_BC4,
		CMP_FORMAT_BC5,
		CMP_FORMAT_BC6H,
		CMP_FORMAT_BC7,
		CMP_FORMAT_ETC2_RGB,
		CMP_FORMAT_ETC2_RGBA1,
		CMP_FORMAT_ETC2_RGBA,
		/// <summary>All ASTC block sizes; the texture's block dimensions tell them apart.</summary>
		CMP_FORMAT_ASTC,
	}

	public enum CMP_ERROR
	{
		CMP_OK = 0,
		CMP_ABORTED,
		CMP_ERR_INVALID_SOURCE_TEXTURE,
		CMP_ERR_INVALID_DEST_TEXTURE,
		CMP_ERR_UNSUPPORTED_SOURCE_FORMAT,
		CMP_ERR_UNSUPPORTED_DEST_FORMAT,
		CMP_ERR_SIZE_MISMATCH,
		CMP_ERR_GENERIC,
	}

	/// <summary>
	/// A texture description. CalculateDataSize sets dataSize from the size and format and allocates a native buffer
	/// of that size in data, which Dispose frees (a pointer swapped in by the caller is left alone).
	/// </summary>
	public class CMP_Texture : IDisposable
	{
		public uint width;
		public uint height;
		public uint pitch;
		public CMP_FORMAT format;
		public byte blockWidth = 4;
		public byte blockHeight = 4;
		public byte blockDepth = 1;
		public uint dataSize;
		public IntPtr data;

		private IntPtr allocated;

		public void CalculateDataSize()
		{
			dataSize = (uint)SDK_NativeMethods.DataSize(this);
			if (allocated != IntPtr.Zero)
				Marshal.FreeHGlobal(allocated);
			allocated = dataSize > 0 ? Marshal.AllocHGlobal((int)dataSize) : IntPtr.Zero;
			data = allocated;
		}

		public void Dispose()
		{
			if (allocated != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(allocated);
				allocated = IntPtr.Zero;
			}
		}
	}

	public class CMP_CompressOptions
	{
		/// <summary>0 (fastest) to 1 (best).</summary>
		public float quality = 0.05f;
		/// <summary>0 lets the compressor choose.</summary>
		public uint numThreads;
	}

	public static class SDK_NativeMethods
	{
		public static bool CMP_IsValidFormat(CMP_FORMAT format) => format is not (CMP_FORMAT.CMP_FORMAT_Unknown or
			CMP_FORMAT.CMP_FORMAT_ETC2_RGB or CMP_FORMAT.CMP_FORMAT_ETC2_RGBA1 or CMP_FORMAT.CMP_FORMAT_ETC2_RGBA or CMP_FORMAT.CMP_FORMAT_ASTC);

		static bool IsCompressed(CMP_FORMAT format) => format >= CMP_FORMAT.CMP_FORMAT_BC1;

		static int BytesPerPixel(CMP_FORMAT format) => format switch
		{
			CMP_FORMAT.CMP_FORMAT_RGB_888 => 3,
			CMP_FORMAT.CMP_FORMAT_ARGB_16F => 8,
			CMP_FORMAT.CMP_FORMAT_ARGB_32F => 16,
			_ => 4,
		};

		static CompressionFormat ToBCn(CMP_FORMAT format) => format switch
		{
			CMP_FORMAT.CMP_FORMAT_BC1 => CompressionFormat.Bc1,
			CMP_FORMAT.CMP_FORMAT_BC2 => CompressionFormat.Bc2,
			CMP_FORMAT.CMP_FORMAT_BC3 => CompressionFormat.Bc3,
			CMP_FORMAT.CMP_FORMAT_BC4 => CompressionFormat.Bc4,
			CMP_FORMAT.CMP_FORMAT_BC5 => CompressionFormat.Bc5,
			CMP_FORMAT.CMP_FORMAT_BC6H => CompressionFormat.Bc6U,
			_ => CompressionFormat.Bc7,
		};

		internal static long DataSize(CMP_Texture t)
		{
			if (!CMP_IsValidFormat(t.format))
				return 0;
			if (IsCompressed(t.format))
			{
				int blockBytes = t.format is CMP_FORMAT.CMP_FORMAT_BC1 or CMP_FORMAT.CMP_FORMAT_BC4 ? 8 : 16;
				return (long)((t.width + 3) / 4) * ((t.height + 3) / 4) * blockBytes;
			}
			return (long)t.width * t.height * BytesPerPixel(t.format);
		}

		/// <summary>
		/// Converts the source texture's data into the destination's format and writes it to the destination's data.
		/// Both must have the same size.
		/// </summary>
		public static unsafe CMP_ERROR CMP_ConvertTexture(CMP_Texture sourceTexture, CMP_Texture destTexture, CMP_CompressOptions options)
		{
			if (sourceTexture == null || sourceTexture.data == IntPtr.Zero || sourceTexture.width == 0 || sourceTexture.height == 0)
				return CMP_ERROR.CMP_ERR_INVALID_SOURCE_TEXTURE;
			if (destTexture == null || destTexture.data == IntPtr.Zero)
				return CMP_ERROR.CMP_ERR_INVALID_DEST_TEXTURE;
			if (!CMP_IsValidFormat(sourceTexture.format))
				return CMP_ERROR.CMP_ERR_UNSUPPORTED_SOURCE_FORMAT;
			if (!CMP_IsValidFormat(destTexture.format))
				return CMP_ERROR.CMP_ERR_UNSUPPORTED_DEST_FORMAT;
			if (sourceTexture.width != destTexture.width || sourceTexture.height != destTexture.height)
				return CMP_ERROR.CMP_ERR_SIZE_MISMATCH;

			int w = (int)sourceTexture.width, h = (int)sourceTexture.height;
			var src = new ReadOnlySpan<byte>((void*)sourceTexture.data, (int)DataSize(sourceTexture));
			var dst = new Span<byte>((void*)destTexture.data, (int)DataSize(destTexture));

			try
			{
				// Everything passes through float RGBA, except LDR data going into an LDR block format, which stays 8-bit.
				if (IsCompressed(destTexture.format) && destTexture.format != CMP_FORMAT.CMP_FORMAT_BC6H && !IsCompressed(sourceTexture.format) &&
					sourceTexture.format is not (CMP_FORMAT.CMP_FORMAT_ARGB_16F or CMP_FORMAT.CMP_FORMAT_ARGB_32F))
				{
					var rgba = new byte[w * h * 4];
					for (int i = 0; i < w * h; i++)
						ReadPixel8(src, sourceTexture.format, i, rgba.AsSpan(i * 4, 4));
					var encoder = Encoder(destTexture.format, options);
					encoder.EncodeToRawBytes(rgba, w, h, PixelFormat.Rgba32, 0, out _, out _).CopyTo(dst);
					return CMP_ERROR.CMP_OK;
				}

				var pixels = Decode(src, sourceTexture.format, w, h);
				if (destTexture.format == CMP_FORMAT.CMP_FORMAT_BC6H)
				{
					var rgb = new ColorRgbFloat[w * h];
					for (int i = 0; i < rgb.Length; i++)
						rgb[i] = new ColorRgbFloat(Math.Max(0, pixels[i * 4]), Math.Max(0, pixels[i * 4 + 1]), Math.Max(0, pixels[i * 4 + 2]));
					var encoder = Encoder(destTexture.format, options);
					encoder.EncodeToRawBytesHdr(new ReadOnlyMemory2D<ColorRgbFloat>(rgb, h, w), 0, out _, out _).CopyTo(dst);
				}
				else if (IsCompressed(destTexture.format))
				{
					var rgba = new byte[w * h * 4];
					for (int i = 0; i < rgba.Length; i++)
						rgba[i] = ToByte(pixels[i]);
					var encoder = Encoder(destTexture.format, options);
					encoder.EncodeToRawBytes(rgba, w, h, PixelFormat.Rgba32, 0, out _, out _).CopyTo(dst);
				}
				else
				{
					for (int i = 0; i < w * h; i++)
						WritePixel(dst, destTexture.format, i, pixels.AsSpan(i * 4, 4));
				}
				return CMP_ERROR.CMP_OK;
			}
			catch (Exception)
			{
				return CMP_ERROR.CMP_ERR_GENERIC;
			}
		}

		static BcEncoder Encoder(CMP_FORMAT format, CMP_CompressOptions options)
		{
			var encoder = new BcEncoder(ToBCn(format));
			encoder.OutputOptions.GenerateMipMaps = false;
			float q = options?.quality ?? 0.05f;
			encoder.OutputOptions.Quality = q < 0.34f ? CompressionQuality.Fast : q < 0.67f ? CompressionQuality.Balanced : CompressionQuality.BestQuality;
			uint threads = options?.numThreads ?? 0;
			encoder.Options.IsParallel = threads != 1;
			if (threads > 1)
				encoder.Options.TaskCount = (int)threads;
			return encoder;
		}

		/// <summary>
		/// The texture as float RGBA, 4 values a pixel.
		/// </summary>
		static float[] Decode(ReadOnlySpan<byte> src, CMP_FORMAT format, int w, int h)
		{
			var result = new float[w * h * 4];
			if (format == CMP_FORMAT.CMP_FORMAT_BC6H)
			{
				var hdr = new BcDecoder().DecodeRawHdr(src.ToArray(), w, h, CompressionFormat.Bc6U);
				for (int i = 0; i < w * h; i++)
				{
					result[i * 4] = hdr[i].r;
					result[i * 4 + 1] = hdr[i].g;
					result[i * 4 + 2] = hdr[i].b;
					result[i * 4 + 3] = 1f;
				}
			}
			else if (IsCompressed(format))
			{
				var ldr = new BcDecoder().DecodeRaw(src.ToArray(), w, h, ToBCn(format));
				for (int i = 0; i < w * h; i++)
				{
					result[i * 4] = ldr[i].r / 255f;
					result[i * 4 + 1] = ldr[i].g / 255f;
					result[i * 4 + 2] = ldr[i].b / 255f;
					result[i * 4 + 3] = ldr[i].a / 255f;
				}
			}
			else if (format == CMP_FORMAT.CMP_FORMAT_ARGB_16F)
			{
				var halves = MemoryMarshal.Cast<byte, System.Half>(src);
				for (int i = 0; i < result.Length; i++)
					result[i] = (float)halves[i];
			}
			else if (format == CMP_FORMAT.CMP_FORMAT_ARGB_32F)
			{
				MemoryMarshal.Cast<byte, float>(src).Slice(0, result.Length).CopyTo(result);
			}
			else
			{
				Span<byte> px = stackalloc byte[4];
				for (int i = 0; i < w * h; i++)
				{
					ReadPixel8(src, format, i, px);
					for (int c = 0; c < 4; c++)
						result[i * 4 + c] = px[c] / 255f;
				}
			}
			return result;
		}

		/// <summary>
		/// One pixel of an 8-bit layout as R, G, B, A.
		/// </summary>
		static void ReadPixel8(ReadOnlySpan<byte> src, CMP_FORMAT format, int i, Span<byte> rgba)
		{
			switch (format)
			{
				case CMP_FORMAT.CMP_FORMAT_RGB_888:
					rgba[0] = src[i * 3]; rgba[1] = src[i * 3 + 1]; rgba[2] = src[i * 3 + 2]; rgba[3] = 255;
					break;
				case CMP_FORMAT.CMP_FORMAT_BGRA_8888:
					rgba[0] = src[i * 4 + 2]; rgba[1] = src[i * 4 + 1]; rgba[2] = src[i * 4]; rgba[3] = src[i * 4 + 3];
					break;
				case CMP_FORMAT.CMP_FORMAT_ARGB_8888:
					rgba[0] = src[i * 4 + 1]; rgba[1] = src[i * 4 + 2]; rgba[2] = src[i * 4 + 3]; rgba[3] = src[i * 4];
					break;
				default:
					src.Slice(i * 4, 4).CopyTo(rgba);
					break;
			}
		}

		static void WritePixel(Span<byte> dst, CMP_FORMAT format, int i, ReadOnlySpan<float> rgba)
		{
			switch (format)
			{
				case CMP_FORMAT.CMP_FORMAT_ARGB_16F:
					var halves = MemoryMarshal.Cast<byte, System.Half>(dst);
					for (int c = 0; c < 4; c++)
						halves[i * 4 + c] = (System.Half)rgba[c];
					break;
				case CMP_FORMAT.CMP_FORMAT_ARGB_32F:
					rgba.CopyTo(MemoryMarshal.Cast<byte, float>(dst).Slice(i * 4, 4));
					break;
				case CMP_FORMAT.CMP_FORMAT_RGB_888:
					dst[i * 3] = ToByte(rgba[0]); dst[i * 3 + 1] = ToByte(rgba[1]); dst[i * 3 + 2] = ToByte(rgba[2]);
					break;
				case CMP_FORMAT.CMP_FORMAT_BGRA_8888:
					dst[i * 4] = ToByte(rgba[2]); dst[i * 4 + 1] = ToByte(rgba[1]); dst[i * 4 + 2] = ToByte(rgba[0]); dst[i * 4 + 3] = ToByte(rgba[3]);
					break;
				case CMP_FORMAT.CMP_FORMAT_ARGB_8888:
					dst[i * 4] = ToByte(rgba[3]); dst[i * 4 + 1] = ToByte(rgba[0]); dst[i * 4 + 2] = ToByte(rgba[1]); dst[i * 4 + 3] = ToByte(rgba[2]);
					break;
				default:
					for (int c = 0; c < 4; c++)
						dst[i * 4 + c] = ToByte(rgba[c]);
					break;
			}
		}

		static byte ToByte(float v) => (byte)Math.Clamp((int)MathF.Round(v * 255f), 0, 255);
	}
}
