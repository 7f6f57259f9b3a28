// Stand-in for OggVorbisEncoder's OggPage: one Ogg page, its header (with segment table) and body.
namespace OggVorbisEncoder
{
	/// <summary>
	/// A page ready to be written: <see cref="Header"/> then <see cref="Body"/>.
	/// </summary>
	public class OggPage
	{
		/// <summary>"OggS" header with the CRC filled in, followed by the segment table.</summary>
		public byte[] Header { get; }

		public byte[] Body { get; }

		public OggPage(byte[] header, byte[] body)
		{
			Header = header;
			Body = body;
		}
	}
}
