// Real Ogg page framing standing in for OggVorbisEncoder's OggStream: packets are laced into pages with the "OggS"
// capture pattern, header type flags (continued, beginning and end of stream), the granule position of the last
// packet ending on the page, the stream serial number, a page sequence number, a CRC-32 with the Ogg polynomial
// (0x04C11DB7) and the segment table. The packets handed to it by this stand-in's ProcessingState are not real
// Vorbis audio.
using System;
using System.Collections.Generic;

namespace OggVorbisEncoder
{
	/// <summary>
	/// One logical Ogg stream: takes packets and hands out pages.
	/// </summary>
	public class OggStream
	{
		/// <summary>Body bytes a page holds before it is handed out without forcing.</summary>
		const int PAGE_FILL = 4096;

		static readonly uint[] CrcTable = BuildCrcTable();

		readonly int _serialNumber;
		readonly List<byte> _body = new List<byte>();
		readonly List<Lacing> _lacing = new List<Lacing>();
		int _pageSequence;
		bool _beginningWritten;

		struct Lacing
		{
			public byte Value;
			/// <summary>The first lacing value of a packet.</summary>
			public bool Starts;
			/// <summary>Granule position of the packet, on its last lacing value; -1 elsewhere.</summary>
			public long Granule;
		}

		/// <summary>
		/// True once the end-of-stream packet has been taken in.
		/// </summary>
		public bool Finished { get; private set; }

		public OggStream(int serialNumber)
		{
			_serialNumber = serialNumber;
		}

		/// <summary>
		/// Queues a packet: its bytes are laced into 255-byte segments, the last one shorter (possibly 0).
		/// </summary>
		public void PacketIn(OggPacket packet)
		{
			if (Finished)
				throw new InvalidOperationException("The stream has already ended");

			byte[] data = packet.PacketData;
			_body.AddRange(data);
			int values = data.Length / 255 + 1;
			for (int i = 0; i < values; i++)
			{
				bool last = i == values - 1;
				_lacing.Add(new Lacing
				{
					Value = (byte)(last ? data.Length % 255 : 255),
					Starts = i == 0,
					Granule = last ? packet.GranulePosition : -1,
				});
			}

			if (packet.EndOfStream)
				Finished = true;
		}

		/// <summary>
		/// Hands out the next page. Without forcing, a page is only made once it is full (4096 body bytes
		/// or 255 segments), for the first packet of the stream (which has a page of its own) or once the
		/// stream has ended; with forceFlush any queued data is put on a page.
		/// </summary>
		public bool PageOut(out OggPage page, bool forceFlush)
		{
			page = null;
			if (_lacing.Count == 0)
				return false;

			bool full = _body.Count >= PAGE_FILL || _lacing.Count >= 255;
			if (!forceFlush && !full && _beginningWritten && !Finished)
				return false;

			// Choose the segments of this page.
			int count = 0;
			int bodyLength = 0;
			long granule = -1;
			int max = Math.Min(_lacing.Count, 255);
			while (count < max)
			{
				Lacing l = _lacing[count];
				bodyLength += l.Value;
				count++;
				if (l.Value < 255)
				{
					granule = l.Granule;
					// The first page holds only the first packet; later pages stop at a packet end
					// once they are full enough.
					if (!_beginningWritten || bodyLength >= PAGE_FILL)
						break;
				}
			}

			byte flags = 0;
			if (!_lacing[0].Starts)
				flags |= 0x01;
			if (!_beginningWritten)
				flags |= 0x02;
			if (Finished && count == _lacing.Count)
				flags |= 0x04;

			byte[] header = new byte[27 + count];
			header[0] = (byte)'O';
			header[1] = (byte)'g';
			header[2] = (byte)'g';
			header[3] = (byte)'S';
			header[4] = 0;
			header[5] = flags;
			WriteLE(header, 6, (ulong)granule, 8);
			WriteLE(header, 14, (uint)_serialNumber, 4);
			WriteLE(header, 18, (uint)_pageSequence, 4);
			// Bytes 22..25 hold the CRC, computed below with them zero.
			header[26] = (byte)count;
			for (int i = 0; i < count; i++)
				header[27 + i] = _lacing[i].Value;

			byte[] body = new byte[bodyLength];
			_body.CopyTo(0, body, 0, bodyLength);

			uint crc = Crc(0, header);
			crc = Crc(crc, body);
			WriteLE(header, 22, crc, 4);

			_body.RemoveRange(0, bodyLength);
			_lacing.RemoveRange(0, count);
			_pageSequence++;
			_beginningWritten = true;

			page = new OggPage(header, body);
			return true;
		}

		static void WriteLE(byte[] buffer, int offset, ulong value, int bytes)
		{
			for (int i = 0; i < bytes; i++)
				buffer[offset + i] = (byte)(value >> (8 * i));
		}

		static uint Crc(uint crc, byte[] data)
		{
			foreach (byte b in data)
				crc = (crc << 8) ^ CrcTable[((crc >> 24) & 0xFF) ^ b];
			return crc;
		}

		static uint[] BuildCrcTable()
		{
			var table = new uint[256];
			for (uint i = 0; i < 256; i++)
			{
				uint r = i << 24;
				for (int b = 0; b < 8; b++)
					r = (r & 0x80000000) != 0 ? (r << 1) ^ 0x04C11DB7 : r << 1;
				table[i] = r;
			}
			return table;
		}
	}
}
