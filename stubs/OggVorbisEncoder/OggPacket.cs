// Stand-in for OggVorbisEncoder's OggPacket: one packet of a logical Ogg stream.
namespace OggVorbisEncoder
{
	/// <summary>
	/// A packet with the granule position (sample count) reached at its end.
	/// </summary>
	public class OggPacket
	{
		public byte[] PacketData { get; }

		/// <summary>Set on the last packet of the stream.</summary>
		public bool EndOfStream { get; }

		/// <summary>Frames of audio up to the end of this packet; 0 for headers.</summary>
		public long GranulePosition { get; }

		public long PacketNumber { get; }

		public OggPacket(byte[] packetData, bool endOfStream, long granulePosition, long packetNumber)
		{
			PacketData = packetData;
			EndOfStream = endOfStream;
			GranulePosition = granulePosition;
			PacketNumber = packetNumber;
		}
	}
}
