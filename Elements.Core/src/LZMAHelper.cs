using System.IO;
using SharpCompress.Compressors.LZMA;

namespace Elements.Core
{
	/// <summary>
	/// LZMA in the plain ".lzma" layout: 5 bytes of coder properties, the uncompressed length as
	/// a little-endian 64-bit integer, then the compressed data.
	/// </summary>
	public static class LZMAHelper
	{
		/// <summary>
		/// Compresses the rest of input, from its current position, onto output.
		/// </summary>
		public static void Compress(Stream input, Stream output)
		{
			var compressed = new MemoryStream();
			byte[] properties;
			long length = 0;
			// The coder closes the stream it writes to, so it writes into a buffer of its own.
			using (var encoder = new LzmaStream(new LzmaEncoderProperties(), false, compressed))
			{
				properties = encoder.Properties;
				byte[] buffer = new byte[81920];
				int read;
				while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
				{
					encoder.Write(buffer, 0, read);
					length += read;
				}
			}
			output.Write(properties, 0, properties.Length);
			new BinaryWriter(output).Write(length);
			output.Write(compressed.ToArray());
		}

		/// <summary>
		/// Reads one block that Compress wrote and writes the uncompressed data to output. Data after
		/// the block stays in input.
		/// </summary>
		public static void Decompress(Stream input, Stream output)
		{
			byte[] properties = new byte[5];
			input.ReadExactly(properties, 0, properties.Length);
			long length = new BinaryReader(input).ReadInt64();
			// Not disposed: disposing the coder would close input.
			new LzmaStream(properties, input, -1, length).CopyTo(output);
		}
	}
}
