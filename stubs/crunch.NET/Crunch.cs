// Plain stand-in for crunch.NET (the binding of the crunch texture compressor). It has crunch's calls and parameter
// types, but no rate-distortion coding and not the real .crn file layout: Compress block-encodes every face and mip level
// to DXT1 or DXT5 with BCnEncoder.Net and stores the blocks in a simple container of its own, and Decompress hands those
// blocks back, so the two round-trip the mip chain. ETC formats are not produced (Compress returns null).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using BCnEncoder.Encoder;
using BCnEncoder.Shared;

namespace crunch.NET
{
	public enum crn_format : uint
	{
		cCRNFmtDXT1 = 0,
		cCRNFmtDXT5 = 2,
		cCRNFmtDXT5_CCxY = 3,
		cCRNFmtDXT5_xGxR = 4,
		cCRNFmtDXT5_xGBR = 5,
		cCRNFmtDXT5_AGBR = 6,
		cCRNFmtDXT5A = 9,
		cCRNFmtETC2 = 11,
		cCRNFmtETC2A = 12,
		cCRNFmtETC2AS = 14,
	}

	[Flags]
	public enum crn_comp_flags : uint
	{
		cCRNCompFlagPerceptual = 1,
		cCRNCompFlagHierarchical = 2,
		cCRNCompFlagUseBothBlockTypes = 8,
	}

	/// <summary>
	/// What to compress. The flags start as crunch's defaults: perceptual, hierarchical, both DXT1 block types.
	/// </summary>
	public class crn_comp_params
	{
		public uint width;
		public uint height;
		public uint levels = 1;
		public uint faces = 1;
		public crn_comp_flags flags = crn_comp_flags.cCRNCompFlagPerceptual | crn_comp_flags.cCRNCompFlagHierarchical | crn_comp_flags.cCRNCompFlagUseBothBlockTypes;
		public crn_format format;
	}

	public struct crn_texture_info
	{
		public uint width;
		public uint height;
		public uint levels;
		public uint faces;
		public crn_format format;
	}

	public static class Crunch
	{
		const string MAGIC = "CRN-STANDIN";

		/// <summary>
		/// Compresses faces[face][level], each RGBA32 data of the level's size. Returns null when the format or the
		/// input doesn't fit.
		/// </summary>
		public static byte[] Compress(List<List<Memory<byte>>> faces, crn_comp_params parameters, int maxThreads = -1)
		{
			CompressionFormat format;
			switch (parameters.format)
			{
				case crn_format.cCRNFmtDXT1:
					format = CompressionFormat.Bc1;
					break;
				case crn_format.cCRNFmtDXT5:
				case crn_format.cCRNFmtDXT5_CCxY:
				case crn_format.cCRNFmtDXT5_xGxR:
				case crn_format.cCRNFmtDXT5_xGBR:
				case crn_format.cCRNFmtDXT5_AGBR:
					format = CompressionFormat.Bc3;
					break;
				case crn_format.cCRNFmtDXT5A:
					format = CompressionFormat.Bc4;
					break;
				default:
					return null;
			}
			if (faces == null || faces.Count != parameters.faces || parameters.width == 0 || parameters.height == 0)
				return null;

			var encoder = new BcEncoder(format);
			encoder.OutputOptions.GenerateMipMaps = false;
			encoder.OutputOptions.Quality = CompressionQuality.Balanced;
			encoder.Options.IsParallel = maxThreads != 1;
			if (maxThreads > 1)
				encoder.Options.TaskCount = maxThreads;

			using var ms = new MemoryStream();
			using var writer = new BinaryWriter(ms, Encoding.UTF8);
			writer.Write(MAGIC);
			writer.Write((uint)parameters.format);
			writer.Write(parameters.width);
			writer.Write(parameters.height);
			writer.Write(parameters.levels);
			writer.Write(parameters.faces);
			foreach (var levels in faces)
			{
				if (levels.Count != parameters.levels)
					return null;
				for (int level = 0; level < levels.Count; level++)
				{
					int w = Math.Max(1, (int)parameters.width >> level);
					int h = Math.Max(1, (int)parameters.height >> level);
					if (levels[level].Length < w * h * 4)
						return null;
					byte[] blocks = encoder.EncodeToRawBytes(levels[level].Span.Slice(0, w * h * 4), w, h, PixelFormat.Rgba32, 0, out _, out _);
					writer.Write(blocks.Length);
					writer.Write(blocks);
				}
			}
			writer.Flush();
			return ms.ToArray();
		}

		/// <summary>
		/// Reads the header, calls onInfo (which fills dstImages with one list of level buffers per face), then copies
		/// each level's blocks into them. False when the data isn't from Compress.
		/// </summary>
		public static bool Decompress(byte[] data, List<List<Memory<byte>>> dstImages, out crn_texture_info info, Action<crn_texture_info> onInfo)
		{
			info = default;
			if (data == null)
				return false;
			try
			{
				using var reader = new BinaryReader(new MemoryStream(data), Encoding.UTF8);
				if (reader.ReadString() != MAGIC)
					return false;
				info.format = (crn_format)reader.ReadUInt32();
				info.width = reader.ReadUInt32();
				info.height = reader.ReadUInt32();
				info.levels = reader.ReadUInt32();
				info.faces = reader.ReadUInt32();

				onInfo?.Invoke(info);

				for (int face = 0; face < info.faces; face++)
				{
					for (int level = 0; level < info.levels; level++)
					{
						byte[] blocks = reader.ReadBytes(reader.ReadInt32());
						if (face < dstImages.Count && level < dstImages[face].Count)
						{
							var dst = dstImages[face][level].Span;
							blocks.AsSpan(0, Math.Min(blocks.Length, dst.Length)).CopyTo(dst);
						}
					}
				}
				return true;
			}
			catch (EndOfStreamException)
			{
				return false;
			}
		}
	}
}
