// Plain stand-in for OggVorbisEncoder's HeaderPacketBuilder. The identification and comment packets have the
// layout of the Vorbis headers (bitrates left unset); the "books" packet is only a marker, not a Vorbis setup
// header, because this stand-in makes no codebooks. A Vorbis decoder cannot decode the stream.
using System;
using System.Collections.Generic;
using System.Text;

namespace OggVorbisEncoder
{
	/// <summary>
	/// Builds the three header packets that start the stream.
	/// </summary>
	public static class HeaderPacketBuilder
	{
		/// <summary>
		/// Identification header: type 1, "vorbis", version, channels, sample rate, bitrates (0: unset),
		/// block sizes 256/2048, framing bit.
		/// </summary>
		public static OggPacket BuildInfoPacket(VorbisInfo info)
		{
			var data = new List<byte>();
			WriteHeaderStart(data, 1);
			WriteUInt(data, 0);
			data.Add((byte)info.Channels);
			WriteUInt(data, (uint)info.SampleRate);
			WriteUInt(data, 0);
			WriteUInt(data, 0);
			WriteUInt(data, 0);
			data.Add(0xB8);
			data.Add(1);
			return new OggPacket(data.ToArray(), false, 0, 0);
		}

		/// <summary>
		/// Comment header: type 3, "vorbis", vendor string, the user comments, framing bit.
		/// </summary>
		public static OggPacket BuildCommentsPacket(Comments comments)
		{
			var data = new List<byte>();
			WriteHeaderStart(data, 3);
			WriteString(data, comments.Vendor);
			WriteUInt(data, (uint)comments.UserComments.Count);
			foreach (var comment in comments.UserComments)
				WriteString(data, comment);
			data.Add(1);
			return new OggPacket(data.ToArray(), false, 0, 1);
		}

		/// <summary>
		/// Stands where the setup header goes: type 5, "vorbis", framing bit, and no codebooks.
		/// </summary>
		public static OggPacket BuildBooksPacket(VorbisInfo info)
		{
			var data = new List<byte>();
			WriteHeaderStart(data, 5);
			data.Add(1);
			return new OggPacket(data.ToArray(), false, 0, 2);
		}

		static void WriteHeaderStart(List<byte> data, byte type)
		{
			data.Add(type);
			data.AddRange("vorbis"u8.ToArray());
		}

		static void WriteUInt(List<byte> data, uint value)
		{
			Span<byte> bytes = stackalloc byte[4];
			System.Buffers.Binary.BinaryPrimitives.WriteUInt32LittleEndian(bytes, value);
			data.AddRange(bytes.ToArray());
		}

		static void WriteString(List<byte> data, string value)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			WriteUInt(data, (uint)bytes.Length);
			data.AddRange(bytes);
		}
	}
}
