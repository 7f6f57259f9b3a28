// Part of the FreeImage stand-in (see FreeImage.cs): its EXR plugin, written from the OpenEXR file layout. Saves float
// bitmaps as single-part scanline files with half-float channels, uncompressed or ZIP-compressed in blocks of 16
// scanlines; loads such files back, with half or float channels, uncompressed, ZIPS or ZIP.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;

namespace FreeImageAPI
{
	internal static class Exr
	{
		/// <summary>
		/// The first four bytes of every EXR file, read as a little-endian number.
		/// </summary>
		public const uint MAGIC = 20000630;

		const int NO_COMPRESSION = 0, ZIPS_COMPRESSION = 2, ZIP_COMPRESSION = 3;
		const int HALF = 1, FLOAT = 2;

		/// <summary>
		/// Writes a FIT_RGBF or FIT_RGBAF bitmap, top row first, its channels in name order (A, B, G, R).
		/// </summary>
		public static void Save(Dib d, Stream stream, bool zip)
		{
			int n = d.Type == FREE_IMAGE_TYPE.FIT_RGBAF ? 4 : 3;
			// Each channel's name with its index in the bitmap's R, G, B(, A) pixel.
			var channels = n == 4 ? new[] { ("A", 3), ("B", 2), ("G", 1), ("R", 0) } : new[] { ("B", 2), ("G", 1), ("R", 0) };
			int linesPerBlock = zip ? 16 : 1;
			int blocks = (d.Height + linesPerBlock - 1) / linesPerBlock;

			var header = new MemoryStream();
			var w = new BinaryWriter(header);
			w.Write(MAGIC);
			w.Write(2); // version 2, single-part scanline
			void Attribute(string name, string type, int size)
			{
				w.Write(Encoding.ASCII.GetBytes(name + "\0" + type + "\0"));
				w.Write(size);
			}
			Attribute("channels", "chlist", channels.Length * 18 + 1);
			foreach (var (name, _) in channels)
			{
				w.Write(Encoding.ASCII.GetBytes(name + "\0"));
				w.Write(HALF);
				w.Write(0); // pLinear and three reserved bytes
				w.Write(1); // x sampling
				w.Write(1); // y sampling
			}
			w.Write((byte)0);
			Attribute("compression", "compression", 1);
			w.Write((byte)(zip ? ZIP_COMPRESSION : NO_COMPRESSION));
			foreach (string window in new[] { "dataWindow", "displayWindow" })
			{
				Attribute(window, "box2i", 16);
				w.Write(0);
				w.Write(0);
				w.Write(d.Width - 1);
				w.Write(d.Height - 1);
			}
			Attribute("lineOrder", "lineOrder", 1);
			w.Write((byte)0); // increasing y
			Attribute("pixelAspectRatio", "float", 4);
			w.Write(1f);
			Attribute("screenWindowCenter", "v2f", 8);
			w.Write(0f);
			w.Write(0f);
			Attribute("screenWindowWidth", "float", 4);
			w.Write(1f);
			w.Write((byte)0);

			// Each block: its first line, its size, then per line each channel's values in a row.
			long offset = header.Length + 8L * blocks;
			var chunks = new MemoryStream();
			var cw = new BinaryWriter(chunks);
			for (int b = 0; b < blocks; b++)
			{
				int y0 = b * linesPerBlock, lines = Math.Min(linesPerBlock, d.Height - y0);
				var raw = new byte[lines * channels.Length * d.Width * 2];
				var halves = MemoryMarshal.Cast<byte, Half>(raw.AsSpan());
				int i = 0;
				for (int y = y0; y < y0 + lines; y++)
				{
					var f = MemoryMarshal.Cast<byte, float>(d.Row(d.Height - 1 - y));
					foreach (var (_, c) in channels)
						for (int x = 0; x < d.Width; x++)
							halves[i++] = (Half)f[x * n + c];
				}
				byte[] data = zip ? Compress(raw) : raw;
				w.Write(offset + chunks.Length);
				cw.Write(y0);
				cw.Write(data.Length);
				cw.Write(data);
			}
			header.WriteTo(stream);
			chunks.WriteTo(stream);
		}

		/// <summary>
		/// Reads the R, G, B and A channels into a FIT_RGBAF bitmap, or FIT_RGBF when there is no A; other channels are
		/// skipped and a missing colour channel stays 0.
		/// </summary>
		public static Dib Load(byte[] bytes)
		{
			var r = new BinaryReader(new MemoryStream(bytes));
			r.ReadUInt32();
			// Tiled, deep and multi-part files set these flags next to the version number.
			if ((r.ReadInt32() & 0x1A00) != 0)
				throw new InvalidDataException("Only single-part scanline EXR files can be read");

			var channels = new List<(string name, int type)>();
			int compression = NO_COMPRESSION, yMin = 0, width = 0, height = 0;
			for (string name; (name = ReadString(r)).Length > 0;)
			{
				ReadString(r);
				int size = r.ReadInt32();
				long next = r.BaseStream.Position + size;
				switch (name)
				{
					case "channels":
						for (string channel; (channel = ReadString(r)).Length > 0; r.ReadBytes(12))
							channels.Add((channel, r.ReadInt32()));
						break;
					case "compression":
						compression = r.ReadByte();
						break;
					case "dataWindow":
						int xMin = r.ReadInt32();
						yMin = r.ReadInt32();
						width = r.ReadInt32() - xMin + 1;
						height = r.ReadInt32() - yMin + 1;
						break;
				}
				r.BaseStream.Position = next;
			}
			int linesPerBlock = compression switch
			{
				NO_COMPRESSION or ZIPS_COMPRESSION => 1,
				ZIP_COMPRESSION => 16,
				_ => throw new InvalidDataException("Unsupported EXR compression: " + compression),
			};

			int n = channels.Exists(c => c.name == "A") ? 4 : 3;
			var d = new Dib(n == 4 ? FREE_IMAGE_TYPE.FIT_RGBAF : FREE_IMAGE_TYPE.FIT_RGBF, width, height, n * 32);
			int lineBytes = 0;
			foreach (var (_, type) in channels)
				lineBytes += width * (type == HALF ? 2 : 4);

			int blocks = (height + linesPerBlock - 1) / linesPerBlock;
			var offsets = new long[blocks];
			for (int b = 0; b < blocks; b++)
				offsets[b] = r.ReadInt64();
			foreach (long offset in offsets)
			{
				r.BaseStream.Position = offset;
				int y0 = r.ReadInt32() - yMin;
				byte[] data = r.ReadBytes(r.ReadInt32());
				int lines = Math.Min(linesPerBlock, height - y0);
				// A block that didn't shrink is stored uncompressed.
				if (compression != NO_COMPRESSION && data.Length < lines * lineBytes)
					data = Decompress(data, lines * lineBytes);
				int p = 0;
				for (int y = y0; y < y0 + lines; y++)
				{
					var f = MemoryMarshal.Cast<byte, float>(d.Row(height - 1 - y));
					foreach (var (name, type) in channels)
					{
						int c = name.Length == 1 ? "RGBA".IndexOf(name[0]) : -1;
						for (int x = 0; x < width; x++, p += type == HALF ? 2 : 4)
						{
							if (c >= 0 && c < n)
								f[x * n + c] = type switch
								{
									HALF => (float)BitConverter.ToHalf(data, p),
									FLOAT => BitConverter.ToSingle(data, p),
									_ => BitConverter.ToUInt32(data, p),
								};
						}
					}
				}
			}
			return d;
		}

		static string ReadString(BinaryReader r)
		{
			var s = new StringBuilder();
			for (byte b; (b = r.ReadByte()) != 0;)
				s.Append((char)b);
			return s.ToString();
		}

		/// <summary>
		/// Bytes split into the even and the odd ones, each then stored as its difference to the one before plus 128,
		/// and zlib-compressed. A block that doesn't shrink is kept as it is.
		/// </summary>
		static byte[] Compress(byte[] raw)
		{
			var tmp = new byte[raw.Length];
			int half = (raw.Length + 1) / 2;
			for (int i = 0; i < raw.Length; i++)
				tmp[(i & 1) == 0 ? i / 2 : half + i / 2] = raw[i];
			for (int i = tmp.Length - 1; i > 0; i--)
				tmp[i] = (byte)(tmp[i] - tmp[i - 1] + 128);
			var ms = new MemoryStream();
			using (var z = new ZLibStream(ms, CompressionLevel.Optimal))
				z.Write(tmp);
			byte[] packed = ms.ToArray();
			return packed.Length < raw.Length ? packed : raw;
		}

		static byte[] Decompress(byte[] packed, int size)
		{
			var tmp = new byte[size];
			using (var z = new ZLibStream(new MemoryStream(packed), CompressionMode.Decompress))
				z.ReadExactly(tmp);
			for (int i = 1; i < size; i++)
				tmp[i] = (byte)(tmp[i - 1] + tmp[i] - 128);
			var raw = new byte[size];
			int half = (size + 1) / 2;
			for (int i = 0; i < size; i++)
				raw[i] = tmp[(i & 1) == 0 ? i / 2 : half + i / 2];
			return raw;
		}
	}
}
