// Stands in for the FreeImage .NET wrapper (FreeImageAPI.FreeImage): the functions that the code calls, on bitmaps held
// in managed memory. Reading, writing and rescaling hand on to SixLabors.ImageSharp, so the formats are the ones it
// knows (BMP, GIF, JPEG, PNG, PBM/PGM/PPM, TGA, TIFF, WebP); DDS files are read, BC1-BC7 surfaces through BCnEncoder.Net
// and uncompressed 24- and 32-bit RGB(A) ones here; float bitmaps are read and written as EXR by Exr.cs. Any other
// format (HDR among them) fails as FreeImage fails: loads return FIBITMAP.Zero and saves return false, after a message
// through FreeImageEngine.Message.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Threading;
using BCnEncoder.Decoder;
using BCnEncoder.Shared.ImageFiles;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats;
using SixLabors.ImageSharp.Formats.Bmp;
using SixLabors.ImageSharp.Formats.Gif;
using SixLabors.ImageSharp.Formats.Jpeg;
using SixLabors.ImageSharp.Formats.Pbm;
using SixLabors.ImageSharp.Formats.Png;
using SixLabors.ImageSharp.Formats.Tga;
using SixLabors.ImageSharp.Formats.Tiff;
using SixLabors.ImageSharp.Formats.Webp;
using SixLabors.ImageSharp.Metadata.Profiles.Exif;
using SixLabors.ImageSharp.Metadata.Profiles.Iptc;
using SixLabors.ImageSharp.Metadata.Profiles.Xmp;
using SixLabors.ImageSharp.PixelFormats;
using SixLabors.ImageSharp.Processing;
using SixLabors.ImageSharp.Processing.Processors.Transforms;

namespace FreeImageAPI
{
	/// <summary>
	/// A loaded bitmap: scanlines stored bottom-up, each padded to a multiple of 4 bytes, 24/32-bit pixels blue first.
	/// </summary>
	internal sealed class Dib
	{
		public FREE_IMAGE_TYPE Type;
		public int Width;
		public int Height;
		public int Bpp;
		public int Pitch;
		public byte[] Bits;

		public ExifProfile Exif;
		public IptcProfile Iptc;
		public XmpProfile Xmp;
		public IList<PngTextData> Comments;
		public bool Animated;

		public Dib(FREE_IMAGE_TYPE type, int width, int height, int bpp)
		{
			Type = type;
			Width = width;
			Height = height;
			Bpp = bpp;
			Pitch = (width * bpp / 8 + 3) & ~3;
			Bits = new byte[(long)Pitch * height];
		}

		public Span<byte> Row(int y) => Bits.AsSpan(y * Pitch, Width * Bpp / 8);
	}

	public static class FreeImage
	{
		internal const FREE_IMAGE_FORMAT FIF_WEBP = (FREE_IMAGE_FORMAT)35;

		static readonly ConcurrentDictionary<IntPtr, Dib> dibs = new ConcurrentDictionary<IntPtr, Dib>();
		static long nextHandle;

		internal sealed class PluginInfo
		{
			public FREE_IMAGE_FORMAT Format;
			public string Name;
			public string Extensions;
			public bool Handled;
			public bool ReadOnly;
		}

		/// <summary>
		/// HDR is listed here but neither read nor written. FreeImage itself reads and writes
		/// Radiance HDR files as FIT_RGBF bitmaps.
		/// </summary>
		internal static readonly PluginInfo[] Plugins =
		{
			new PluginInfo { Format = FREE_IMAGE_FORMAT.FIF_BMP, Name = "BMP", Extensions = "bmp", Handled = true },
			new PluginInfo { Format = FREE_IMAGE_FORMAT.FIF_JPEG, Name = "JPEG", Extensions = "jpg,jif,jpeg,jpe", Handled = true },
			new PluginInfo { Format = FREE_IMAGE_FORMAT.FIF_PBM, Name = "PBM", Extensions = "pbm", Handled = true },
			new PluginInfo { Format = FREE_IMAGE_FORMAT.FIF_PBMRAW, Name = "PBMRAW", Extensions = "pbm", Handled = true },
			new PluginInfo { Format = FREE_IMAGE_FORMAT.FIF_PGM, Name = "PGM", Extensions = "pgm", Handled = true },
			new PluginInfo { Format = FREE_IMAGE_FORMAT.FIF_PGMRAW, Name = "PGMRAW", Extensions = "pgm", Handled = true },
			new PluginInfo { Format = FREE_IMAGE_FORMAT.FIF_PNG, Name = "PNG", Extensions = "png", Handled = true },
			new PluginInfo { Format = FREE_IMAGE_FORMAT.FIF_PPM, Name = "PPM", Extensions = "ppm", Handled = true },
			new PluginInfo { Format = FREE_IMAGE_FORMAT.FIF_PPMRAW, Name = "PPMRAW", Extensions = "ppm", Handled = true },
			new PluginInfo { Format = FREE_IMAGE_FORMAT.FIF_TARGA, Name = "TARGA", Extensions = "tga,targa", Handled = true },
			new PluginInfo { Format = FREE_IMAGE_FORMAT.FIF_TIFF, Name = "TIFF", Extensions = "tif,tiff", Handled = true },
			new PluginInfo { Format = FREE_IMAGE_FORMAT.FIF_GIF, Name = "GIF", Extensions = "gif", Handled = true },
			new PluginInfo { Format = FIF_WEBP, Name = "WebP", Extensions = "webp", Handled = true },
			new PluginInfo { Format = FREE_IMAGE_FORMAT.FIF_DDS, Name = "DDS", Extensions = "dds", Handled = true, ReadOnly = true },
			new PluginInfo { Format = FREE_IMAGE_FORMAT.FIF_EXR, Name = "EXR", Extensions = "exr", Handled = true },
			// Known by name, neither read nor written here.
			new PluginInfo { Format = FREE_IMAGE_FORMAT.FIF_HDR, Name = "HDR", Extensions = "hdr" },
		};

		internal static Dib Get(FIBITMAP dib)
		{
			if (dib.IsNull || !dibs.TryGetValue(dib.Handle, out var d))
				throw new ArgumentException("Invalid or unloaded bitmap handle", nameof(dib));
			return d;
		}

		internal static FIBITMAP Register(Dib dib)
		{
			var handle = (IntPtr)Interlocked.Increment(ref nextHandle);
			dibs[handle] = dib;
			return new FIBITMAP(handle);
		}

		static PluginInfo Plugin(FREE_IMAGE_FORMAT format) => Plugins.FirstOrDefault(p => p.Format == format);

		public static string GetFIFExtensionList(FREE_IMAGE_FORMAT fif) => Plugin(fif)?.Extensions;

		/// <summary>
		/// Finds a format by its plugin name or one of its extensions, ignoring case.
		/// </summary>
		public static FREE_IMAGE_FORMAT GetFIFFromFormat(string format)
		{
			foreach (var p in Plugins)
			{
				if (string.Equals(p.Name, format, StringComparison.OrdinalIgnoreCase) ||
					p.Extensions.Split(',').Contains(format, StringComparer.OrdinalIgnoreCase))
					return p.Format;
			}
			return FREE_IMAGE_FORMAT.FIF_UNKNOWN;
		}

		/// <summary>
		/// Only FIT_BITMAP at 8, 24 or 32 bits, FIT_RGBF and FIT_RGBAF are allocated here. Any
		/// other image type, such as FIT_UINT16, FIT_FLOAT or FIT_RGB16, and 1, 4 or 16-bit
		/// FIT_BITMAP give FIBITMAP.Zero, unlike FreeImage, which allocates all of them.
		/// </summary>
		public static FIBITMAP AllocateT(FREE_IMAGE_TYPE type, int width, int height, int bpp)
		{
			if (width <= 0 || height <= 0)
				return FIBITMAP.Zero;
			switch (type)
			{
				case FREE_IMAGE_TYPE.FIT_BITMAP:
					if (bpp != 8 && bpp != 24 && bpp != 32)
						return FIBITMAP.Zero;
					break;
				case FREE_IMAGE_TYPE.FIT_RGBF:
					bpp = 96;
					break;
				case FREE_IMAGE_TYPE.FIT_RGBAF:
					bpp = 128;
					break;
				default:
					return FIBITMAP.Zero;
			}
			return Register(new Dib(type, width, height, bpp));
		}

		public static void Unload(FIBITMAP dib)
		{
			if (!dib.IsNull)
				dibs.TryRemove(dib.Handle, out _);
		}

		public static FREE_IMAGE_TYPE GetImageType(FIBITMAP dib) => dib.IsNull ? FREE_IMAGE_TYPE.FIT_UNKNOWN : Get(dib).Type;
		public static uint GetBPP(FIBITMAP dib) => dib.IsNull ? 0 : (uint)Get(dib).Bpp;
		public static uint GetWidth(FIBITMAP dib) => dib.IsNull ? 0 : (uint)Get(dib).Width;
		public static uint GetHeight(FIBITMAP dib) => dib.IsNull ? 0 : (uint)Get(dib).Height;

		/// <summary>
		/// 32-bit bitmaps and float RGBA bitmaps carry alpha.
		/// </summary>
		public static bool IsTransparent(FIBITMAP dib)
		{
			if (dib.IsNull)
				return false;
			var d = Get(dib);
			return (d.Type == FREE_IMAGE_TYPE.FIT_BITMAP && d.Bpp == 32) || d.Type == FREE_IMAGE_TYPE.FIT_RGBAF;
		}

		/// <summary>
		/// Wraps raw 8, 24 or 32-bit pixel rows (24/32 blue first). Without topdown the first row is the bottom one.
		/// </summary>
		public static FIBITMAP ConvertFromRawBits(byte[] bits, int width, int height, int pitch, uint bpp, uint red_mask, uint green_mask, uint blue_mask, bool topdown)
		{
			// Rows of 1, 4 or 16 bits give FIBITMAP.Zero here, while FreeImage accepts those
			// depths too. The colour masks are never read, and an 8-bit result carries no palette.
			if (bits == null || width <= 0 || height <= 0 || (bpp != 8 && bpp != 24 && bpp != 32))
				return FIBITMAP.Zero;
			int rowBytes = width * (int)bpp / 8;
			if (pitch < rowBytes || (long)pitch * (height - 1) + rowBytes > bits.Length)
				return FIBITMAP.Zero;
			var d = new Dib(FREE_IMAGE_TYPE.FIT_BITMAP, width, height, (int)bpp);
			for (int y = 0; y < height; y++)
			{
				int src = topdown ? height - 1 - y : y;
				bits.AsSpan(src * pitch, rowBytes).CopyTo(d.Row(y));
			}
			return Register(d);
		}

		/// <summary>
		/// Reads the stream from its position to its end. With FIF_UNKNOWN the format is identified from the content and
		/// written back; a format given that the content doesn't match fails with a "Not a ... file" message.
		/// </summary>
		public static FIBITMAP LoadFromStream(Stream stream, ref FREE_IMAGE_FORMAT format)
		{
			byte[] bytes;
			using (var ms = new MemoryStream())
			{
				stream.CopyTo(ms);
				bytes = ms.ToArray();
			}

			var detected = Identify(bytes);
			if (format == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
			{
				format = detected;
				if (format == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
					return FIBITMAP.Zero;
			}
			var plugin = Plugin(format);
			if (plugin == null || !plugin.Handled)
			{
				FreeImageEngine.RaiseMessage(format, "No plugin can read this format");
				return FIBITMAP.Zero;
			}
			if (detected != format)
			{
				FreeImageEngine.RaiseMessage(format, $"Not a {plugin.Name} file");
				return FIBITMAP.Zero;
			}

			try
			{
				if (format == FREE_IMAGE_FORMAT.FIF_DDS)
					return LoadDds(bytes);
				if (format == FREE_IMAGE_FORMAT.FIF_EXR)
					return Register(Exr.Load(bytes));
				// Decoded as RGBA, kept at 32 bits only when the file has alpha: a PNG colour type or
				// transparency chunk that gives it, or (other formats) any pixel that isn't opaque.
				using var image = Image.Load<Rgba32>(bytes);
				bool alpha;
				if (format == FREE_IMAGE_FORMAT.FIF_PNG)
				{
					var png = image.Metadata.GetPngMetadata();
					alpha = png.ColorType is PngColorType.RgbWithAlpha or PngColorType.GrayscaleWithAlpha || png.HasTransparency;
				}
				else
				{
					alpha = format != FREE_IMAGE_FORMAT.FIF_JPEG && HasTransparentPixel(image);
				}
				// Every loaded bitmap comes out at 24 or 32 bits here. FreeImage keeps greyscale
				// JPEGs and greyscale or palettized PNG and GIF files at 8 bits or fewer, with a
				// palette.
				Dib dib;
				if (alpha)
				{
					dib = FromImage(image);
				}
				else
				{
					using var rgb = image.CloneAs<Rgb24>();
					dib = FromImage(rgb);
				}
				CopyMetadata(image, dib);
				return Register(dib);
			}
			catch (Exception ex)
			{
				FreeImageEngine.RaiseMessage(format, ex.Message);
				return FIBITMAP.Zero;
			}
		}

		/// <summary>
		/// The main surface of a DDS file, as a 32-bit bitmap when any pixel isn't opaque, else 24-bit.
		/// </summary>
		static FIBITMAP LoadDds(byte[] bytes)
		{
			using var image = LoadUncompressedDds(bytes) ?? DecodeDds(bytes);
			if (image == null)
				return FIBITMAP.Zero;
			if (HasTransparentPixel(image))
				return Register(FromImage(image));
			using var rgb = image.CloneAs<Rgb24>();
			return Register(FromImage(rgb));
		}

		/// <summary>
		/// An uncompressed 24 or 32-bit surface (DDPF_RGB without a FourCC), read through its channel masks, with alpha
		/// only where DDPF_ALPHAPIXELS is set; null for other pixel formats.
		/// </summary>
		static Image<Rgba32> LoadUncompressedDds(byte[] bytes)
		{
			uint Field(int offset) => BitConverter.ToUInt32(bytes, offset);
			uint flags = Field(80), bits = Field(88);
			if ((flags & 0x44) != 0x40 || (bits != 24 && bits != 32))
				return null;
			int height = (int)Field(12), width = (int)Field(16), size = (int)bits / 8;
			uint[] masks = { Field(92), Field(96), Field(100), (flags & 1) != 0 ? Field(104) : 0 };
			int[] shifts = masks.Select(m => BitOperations.TrailingZeroCount(m)).ToArray();
			var image = new Image<Rgba32>(width, height);
			image.ProcessPixelRows(acc =>
			{
				for (int y = 0; y < height; y++)
				{
					var row = acc.GetRowSpan(y);
					for (int x = 0; x < width; x++)
					{
						int p = 128 + (y * width + x) * size;
						uint v = size == 4 ? Field(p) : (uint)(bytes[p] | bytes[p + 1] << 8 | bytes[p + 2] << 16);
						// Each channel scaled from its mask's width to 8 bits; without an alpha mask the pixel is opaque.
						byte Channel(int c) => masks[c] == 0 ? (byte)(c == 3 ? 255 : 0) : (byte)(((v & masks[c]) >> shifts[c]) * 255 / (masks[c] >> shifts[c]));
						row[x] = new Rgba32(Channel(0), Channel(1), Channel(2), Channel(3));
					}
				}
			});
			return image;
		}

		/// <summary>
		/// A block-compressed surface decoded through BCnEncoder.Net; null, after a message, for formats it can't decode.
		/// </summary>
		static Image<Rgba32> DecodeDds(byte[] bytes)
		{
			var file = DdsFile.Load(new MemoryStream(bytes));
			var decoder = new BcDecoder();
			if (!decoder.IsSupportedFormat(file))
			{
				FreeImageEngine.RaiseMessage(FREE_IMAGE_FORMAT.FIF_DDS, "Unsupported DDS pixel format");
				return null;
			}
			var pixels = decoder.Decode2D(file);
			var image = new Image<Rgba32>(pixels.Width, pixels.Height);
			image.ProcessPixelRows(acc =>
			{
				var source = pixels.Span;
				for (int y = 0; y < acc.Height; y++)
				{
					var row = acc.GetRowSpan(y);
					for (int x = 0; x < row.Length; x++)
					{
						var c = source[y, x];
						row[x] = new Rgba32(c.r, c.g, c.b, c.a);
					}
				}
			});
			return image;
		}

		static bool HasTransparentPixel(Image<Rgba32> image)
		{
			bool found = false;
			image.ProcessPixelRows(acc =>
			{
				for (int y = 0; y < acc.Height && !found; y++)
				{
					foreach (var p in acc.GetRowSpan(y))
					{
						if (p.A != 255)
						{
							found = true;
							break;
						}
					}
				}
			});
			return found;
		}

		static FREE_IMAGE_FORMAT Identify(byte[] bytes)
		{
			if (bytes.Length >= 128 && bytes[0] == 'D' && bytes[1] == 'D' && bytes[2] == 'S' && bytes[3] == ' ')
				return FREE_IMAGE_FORMAT.FIF_DDS;
			if (bytes.Length >= 4 && BitConverter.ToUInt32(bytes, 0) == Exr.MAGIC)
				return FREE_IMAGE_FORMAT.FIF_EXR;
			IImageFormat fmt;
			try
			{
				fmt = Image.DetectFormat(bytes);
			}
			catch
			{
				return FREE_IMAGE_FORMAT.FIF_UNKNOWN;
			}
			switch (fmt)
			{
				case PngFormat: return FREE_IMAGE_FORMAT.FIF_PNG;
				case JpegFormat: return FREE_IMAGE_FORMAT.FIF_JPEG;
				case BmpFormat: return FREE_IMAGE_FORMAT.FIF_BMP;
				case GifFormat: return FREE_IMAGE_FORMAT.FIF_GIF;
				case TgaFormat: return FREE_IMAGE_FORMAT.FIF_TARGA;
				case TiffFormat: return FREE_IMAGE_FORMAT.FIF_TIFF;
				case WebpFormat: return FIF_WEBP;
				case PbmFormat:
					// P1/P4 bitmaps, P2/P5 greymaps, P3/P6 pixmaps; the higher number of each pair is the binary form.
					return bytes[1] switch
					{
						(byte)'1' => FREE_IMAGE_FORMAT.FIF_PBM,
						(byte)'4' => FREE_IMAGE_FORMAT.FIF_PBMRAW,
						(byte)'2' => FREE_IMAGE_FORMAT.FIF_PGM,
						(byte)'5' => FREE_IMAGE_FORMAT.FIF_PGMRAW,
						(byte)'3' => FREE_IMAGE_FORMAT.FIF_PPM,
						_ => FREE_IMAGE_FORMAT.FIF_PPMRAW,
					};
				default: return FREE_IMAGE_FORMAT.FIF_UNKNOWN;
			}
		}

		static void CopyMetadata(Image image, Dib dib)
		{
			var md = image.Metadata;
			dib.Exif = md.ExifProfile?.DeepClone();
			dib.Iptc = md.IptcProfile?.DeepClone();
			dib.Xmp = md.XmpProfile?.DeepClone();
			var text = md.GetPngMetadata().TextData;
			if (text != null && text.Count > 0)
				dib.Comments = text.ToList();
			dib.Animated = image.Frames.Count > 1;
		}

		static void ApplyMetadata(Dib dib, Image image)
		{
			var md = image.Metadata;
			md.ExifProfile = dib.Exif;
			md.IptcProfile = dib.Iptc;
			md.XmpProfile = dib.Xmp;
			md.GetPngMetadata().TextData = dib.Comments?.ToList() ?? new List<PngTextData>();
		}

		/// <summary>
		/// Writes the bitmap in the given format. JPEG takes 8 or 24-bit bitmaps only; float bitmaps are written as EXR
		/// only, and EXR takes nothing else. Failures raise a message and return false.
		/// </summary>
		public static bool SaveToStream(FIBITMAP dib, Stream stream, FREE_IMAGE_FORMAT format, FREE_IMAGE_SAVE_FLAGS flags = FREE_IMAGE_SAVE_FLAGS.DEFAULT)
		{
			if (dib.IsNull || stream == null)
				return false;
			var d = Get(dib);
			var plugin = Plugin(format);
			if (plugin == null || !plugin.Handled || plugin.ReadOnly)
			{
				FreeImageEngine.RaiseMessage(format, "No plugin can write this format");
				return false;
			}
			// Float bitmaps can be saved only as EXR here. FreeImage also writes FIT_RGBF bitmaps
			// to TIFF, PFM and HDR.
			if ((d.Type == FREE_IMAGE_TYPE.FIT_BITMAP) == (format == FREE_IMAGE_FORMAT.FIF_EXR))
			{
				FreeImageEngine.RaiseMessage(format, $"Cannot save {d.Type} bitmaps as {plugin.Name}");
				return false;
			}

			int quality = (int)flags & 0x7F;
			IImageEncoder encoder;
			switch (format)
			{
				case FREE_IMAGE_FORMAT.FIF_PNG:
					int level = (int)flags & 0x0F;
					// An 8-bit bitmap is written as an RGB PNG here, while FreeImage writes it as
					// a greyscale or palettized PNG.
					encoder = new PngEncoder
					{
						ColorType = d.Bpp == 32 ? PngColorType.RgbWithAlpha : PngColorType.Rgb,
						BitDepth = PngBitDepth.Bit8,
						CompressionLevel = level is >= 1 and <= 9 ? (PngCompressionLevel)level : PngCompressionLevel.DefaultCompression,
					};
					break;
				case FREE_IMAGE_FORMAT.FIF_JPEG:
					if (d.Bpp == 32)
					{
						FreeImageEngine.RaiseMessage(format, "Only 24-bit highcolor or 8-bit greyscale/palette bitmaps can be saved as JPEG");
						return false;
					}
					if (quality == 0)
						quality = (flags & FREE_IMAGE_SAVE_FLAGS.JPEG_QUALITYSUPERB) != 0 ? 100 : 75;
					encoder = new JpegEncoder { Quality = Math.Clamp(quality, 1, 100) };
					break;
				case FIF_WEBP:
					bool lossless = (flags & FREE_IMAGE_SAVE_FLAGS.WEBP_LOSSLESS) != 0;
					encoder = new WebpEncoder
					{
						FileFormat = lossless ? WebpFileFormatType.Lossless : WebpFileFormatType.Lossy,
						Quality = quality == 0 ? 75 : Math.Clamp(quality, 1, 100),
						TransparentColorMode = (flags & FREE_IMAGE_SAVE_FLAGS.WEBP_PRESERVE_COL_IN_ALPHA) != 0
							? WebpTransparentColorMode.Preserve : WebpTransparentColorMode.Clear,
					};
					break;
				case FREE_IMAGE_FORMAT.FIF_BMP:
					encoder = new BmpEncoder { BitsPerPixel = d.Bpp == 32 ? BmpBitsPerPixel.Pixel32 : BmpBitsPerPixel.Pixel24, SupportTransparency = d.Bpp == 32 };
					break;
				case FREE_IMAGE_FORMAT.FIF_TARGA:
					encoder = new TgaEncoder { BitsPerPixel = d.Bpp == 32 ? TgaBitsPerPixel.Pixel32 : TgaBitsPerPixel.Pixel24 };
					break;
				case FREE_IMAGE_FORMAT.FIF_TIFF:
					encoder = new TiffEncoder();
					break;
				case FREE_IMAGE_FORMAT.FIF_GIF:
					encoder = new GifEncoder();
					break;
				case FREE_IMAGE_FORMAT.FIF_EXR:
					encoder = null;
					break;
				default:
					encoder = new PbmEncoder
					{
						Encoding = format is FREE_IMAGE_FORMAT.FIF_PBM or FREE_IMAGE_FORMAT.FIF_PGM or FREE_IMAGE_FORMAT.FIF_PPM ? PbmEncoding.Plain : PbmEncoding.Binary,
						ColorType = format is FREE_IMAGE_FORMAT.FIF_PBM or FREE_IMAGE_FORMAT.FIF_PBMRAW ? PbmColorType.BlackAndWhite
							: format is FREE_IMAGE_FORMAT.FIF_PGM or FREE_IMAGE_FORMAT.FIF_PGMRAW ? PbmColorType.Grayscale : PbmColorType.Rgb,
					};
					break;
			}

			try
			{
				if (encoder == null)
				{
					// Without EXR_ZIP the file is written uncompressed, whereas FreeImage's
					// default EXR save uses PIZ compression. Channels are always half floats, even
					// where FreeImage's EXR_FLOAT flag would keep 32-bit floats.
					Exr.Save(d, stream, (flags & FREE_IMAGE_SAVE_FLAGS.EXR_ZIP) != 0);
					return true;
				}
				using var image = ToImage(d);
				ApplyMetadata(d, image);
				image.Save(stream, encoder);
				return true;
			}
			catch (Exception ex)
			{
				FreeImageEngine.RaiseMessage(format, ex.Message);
				return false;
			}
		}

		public static FIBITMAP ConvertTo24Bits(FIBITMAP dib) => Convert(dib, 24);

		public static FIBITMAP ConvertTo32Bits(FIBITMAP dib) => Convert(dib, 32);

		/// <summary>
		/// A new 24 or 32-bit bitmap. Alpha is dropped (not blended) going to 24 bits; float values are clamped to 0-1.
		/// </summary>
		static FIBITMAP Convert(FIBITMAP dib, int bpp)
		{
			if (dib.IsNull)
				return FIBITMAP.Zero;
			var src = Get(dib);
			var dst = new Dib(FREE_IMAGE_TYPE.FIT_BITMAP, src.Width, src.Height, bpp)
			{
				Exif = src.Exif, Iptc = src.Iptc, Xmp = src.Xmp, Comments = src.Comments, Animated = src.Animated,
			};
			int dstBytes = bpp / 8;
			for (int y = 0; y < src.Height; y++)
			{
				var s = src.Row(y);
				var t = dst.Row(y);
				for (int x = 0; x < src.Width; x++)
				{
					ReadBGRA(src, s, x, out byte b, out byte g, out byte r, out byte a);
					t[x * dstBytes] = b;
					t[x * dstBytes + 1] = g;
					t[x * dstBytes + 2] = r;
					if (dstBytes == 4)
						t[x * dstBytes + 3] = a;
				}
			}
			return Register(dst);
		}

		static void ReadBGRA(Dib d, Span<byte> row, int x, out byte b, out byte g, out byte r, out byte a)
		{
			switch (d.Type)
			{
				case FREE_IMAGE_TYPE.FIT_RGBF:
				case FREE_IMAGE_TYPE.FIT_RGBAF:
					var floats = System.Runtime.InteropServices.MemoryMarshal.Cast<byte, float>(row);
					int n = d.Type == FREE_IMAGE_TYPE.FIT_RGBF ? 3 : 4;
					r = ToByte(floats[x * n]);
					g = ToByte(floats[x * n + 1]);
					b = ToByte(floats[x * n + 2]);
					a = n == 4 ? ToByte(floats[x * n + 3]) : (byte)255;
					return;
			}
			switch (d.Bpp)
			{
				case 8:
					b = g = r = row[x];
					a = 255;
					return;
				case 24:
					b = row[x * 3];
					g = row[x * 3 + 1];
					r = row[x * 3 + 2];
					a = 255;
					return;
				default:
					b = row[x * 4];
					g = row[x * 4 + 1];
					r = row[x * 4 + 2];
					a = row[x * 4 + 3];
					return;
			}
		}

		static byte ToByte(float v) => (byte)Math.Clamp((int)MathF.Round(v * 255f), 0, 255);

		/// <summary>
		/// Drago's logarithmic operator, with the defaults (gamma 2.2, exposure 0) whenever both parameters are 0.
		/// Gives a new 24-bit bitmap.
		/// </summary>
		public static FIBITMAP ToneMapping(FIBITMAP dib, FREE_IMAGE_TMO tmo, double first_param, double second_param)
		{
			if (dib.IsNull)
				return FIBITMAP.Zero;
			var src = Get(dib);
			if (src.Type != FREE_IMAGE_TYPE.FIT_RGBF && src.Type != FREE_IMAGE_TYPE.FIT_RGBAF)
				return Convert(dib, 24);
			// The tmo argument is ignored and Drago's operator always runs. FreeImage applies
			// Reinhard's or Fattal's operator when tmo asks for them.
			double gamma = first_param <= 0 ? 2.2 : first_param;
			double exposure = Math.Pow(2, second_param);
			int n = src.Type == FREE_IMAGE_TYPE.FIT_RGBF ? 3 : 4;

			// World luminance: maximum and log-average.
			double maxLum = 0, logSum = 0;
			int count = src.Width * src.Height;
			for (int y = 0; y < src.Height; y++)
			{
				var f = System.Runtime.InteropServices.MemoryMarshal.Cast<byte, float>(src.Row(y));
				for (int x = 0; x < src.Width; x++)
				{
					double l = Math.Max(0, Luminance(f[x * n], f[x * n + 1], f[x * n + 2]));
					maxLum = Math.Max(maxLum, l);
					logSum += Math.Log(l + 1e-6);
				}
			}
			double avgLum = Math.Exp(logSum / count);
			double maxN = maxLum / avgLum * exposure;
			double divider = Math.Log10(maxN + 1);
			double biasP = Math.Log(0.85) / Math.Log(0.5);

			var dst = new Dib(FREE_IMAGE_TYPE.FIT_BITMAP, src.Width, src.Height, 24);
			for (int y = 0; y < src.Height; y++)
			{
				var f = System.Runtime.InteropServices.MemoryMarshal.Cast<byte, float>(src.Row(y));
				var t = dst.Row(y);
				for (int x = 0; x < src.Width; x++)
				{
					double r = Math.Max(0, f[x * n]), g = Math.Max(0, f[x * n + 1]), b = Math.Max(0, f[x * n + 2]);
					double l = Luminance(r, g, b);
					double scale = 0;
					if (l > 0 && divider > 0)
					{
						double lw = l / avgLum * exposure;
						double ld = Math.Log(lw + 1) / Math.Log(2 + 8 * Math.Pow(lw / maxN, biasP)) / divider;
						scale = ld / l;
					}
					t[x * 3] = Gamma(b * scale, gamma);
					t[x * 3 + 1] = Gamma(g * scale, gamma);
					t[x * 3 + 2] = Gamma(r * scale, gamma);
				}
			}
			return Register(dst);
		}

		static double Luminance(double r, double g, double b) => 0.2126 * r + 0.7152 * g + 0.0722 * b;

		static byte Gamma(double v, double gamma) => (byte)Math.Clamp((int)Math.Round(Math.Pow(Math.Clamp(v, 0, 1), 1 / gamma) * 255), 0, 255);

		/// <summary>
		/// A new bitmap of the same type, resampled to the given size.
		/// </summary>
		public static FIBITMAP Rescale(FIBITMAP dib, int dst_width, int dst_height, FREE_IMAGE_FILTER filter)
		{
			if (dib.IsNull || dst_width <= 0 || dst_height <= 0)
				return FIBITMAP.Zero;
			var src = Get(dib);
			// The filter argument is ignored and Lanczos3 is always used. FreeImage resamples with
			// the filter it is given, such as box, bilinear, B-spline, bicubic, Catmull-Rom or
			// Lanczos3.
			IResampler sampler = KnownResamplers.Lanczos3;
			using var image = ToImage(src);
			image.Mutate(c => c.Resize(dst_width, dst_height, sampler));
			Dib result = src.Type != FREE_IMAGE_TYPE.FIT_BITMAP
				? FromImage((Image<RgbaVector>)image, src.Type)
				: src.Bpp == 32 ? FromImage((Image<Rgba32>)image) : FromImage((Image<Rgb24>)image);
			result.Exif = src.Exif;
			result.Iptc = src.Iptc;
			result.Xmp = src.Xmp;
			result.Comments = src.Comments;
			return Register(result);
		}

		/// <summary>
		/// The bitmap as an ImageSharp image (top row first): Rgba32 for 32 bits, Rgb24 for 8 and 24 bits, RgbaVector for
		/// float bitmaps.
		/// </summary>
		internal static Image ToImage(Dib d)
		{
			if (d.Type == FREE_IMAGE_TYPE.FIT_RGBF || d.Type == FREE_IMAGE_TYPE.FIT_RGBAF)
			{
				int n = d.Type == FREE_IMAGE_TYPE.FIT_RGBF ? 3 : 4;
				var img = new Image<RgbaVector>(d.Width, d.Height);
				img.ProcessPixelRows(acc =>
				{
					for (int y = 0; y < d.Height; y++)
					{
						var row = acc.GetRowSpan(y);
						var f = System.Runtime.InteropServices.MemoryMarshal.Cast<byte, float>(d.Row(d.Height - 1 - y));
						for (int x = 0; x < d.Width; x++)
							row[x] = new RgbaVector(f[x * n], f[x * n + 1], f[x * n + 2], n == 4 ? f[x * n + 3] : 1f);
					}
				});
				return img;
			}
			if (d.Bpp == 32)
			{
				var img = new Image<Rgba32>(d.Width, d.Height);
				img.ProcessPixelRows(acc =>
				{
					for (int y = 0; y < d.Height; y++)
					{
						var row = acc.GetRowSpan(y);
						var s = d.Row(d.Height - 1 - y);
						for (int x = 0; x < d.Width; x++)
							row[x] = new Rgba32(s[x * 4 + 2], s[x * 4 + 1], s[x * 4], s[x * 4 + 3]);
					}
				});
				return img;
			}
			var rgb = new Image<Rgb24>(d.Width, d.Height);
			rgb.ProcessPixelRows(acc =>
			{
				for (int y = 0; y < d.Height; y++)
				{
					var row = acc.GetRowSpan(y);
					var s = d.Row(d.Height - 1 - y);
					for (int x = 0; x < d.Width; x++)
					{
						ReadBGRA(d, s, x, out byte b, out byte g, out byte r, out _);
						row[x] = new Rgb24(r, g, b);
					}
				}
			});
			return rgb;
		}

		static Dib FromImage(Image<Rgba32> image)
		{
			var d = new Dib(FREE_IMAGE_TYPE.FIT_BITMAP, image.Width, image.Height, 32);
			image.ProcessPixelRows(acc =>
			{
				for (int y = 0; y < d.Height; y++)
				{
					var row = acc.GetRowSpan(y);
					var t = d.Row(d.Height - 1 - y);
					for (int x = 0; x < d.Width; x++)
					{
						t[x * 4] = row[x].B;
						t[x * 4 + 1] = row[x].G;
						t[x * 4 + 2] = row[x].R;
						t[x * 4 + 3] = row[x].A;
					}
				}
			});
			return d;
		}

		static Dib FromImage(Image<Rgb24> image)
		{
			var d = new Dib(FREE_IMAGE_TYPE.FIT_BITMAP, image.Width, image.Height, 24);
			image.ProcessPixelRows(acc =>
			{
				for (int y = 0; y < d.Height; y++)
				{
					var row = acc.GetRowSpan(y);
					var t = d.Row(d.Height - 1 - y);
					for (int x = 0; x < d.Width; x++)
					{
						t[x * 3] = row[x].B;
						t[x * 3 + 1] = row[x].G;
						t[x * 3 + 2] = row[x].R;
					}
				}
			});
			return d;
		}

		static Dib FromImage(Image<RgbaVector> image, FREE_IMAGE_TYPE type)
		{
			int n = type == FREE_IMAGE_TYPE.FIT_RGBF ? 3 : 4;
			var d = new Dib(type, image.Width, image.Height, n * 32);
			image.ProcessPixelRows(acc =>
			{
				for (int y = 0; y < d.Height; y++)
				{
					var row = acc.GetRowSpan(y);
					var f = System.Runtime.InteropServices.MemoryMarshal.Cast<byte, float>(d.Row(d.Height - 1 - y));
					for (int x = 0; x < d.Width; x++)
					{
						f[x * n] = row[x].R;
						f[x * n + 1] = row[x].G;
						f[x * n + 2] = row[x].B;
						if (n == 4)
							f[x * n + 3] = row[x].A;
					}
				}
			});
			return d;
		}
	}
}
