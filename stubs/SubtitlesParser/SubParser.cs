// Stands in for SubtitlesParser's SubParser, the entry point that parses a subtitle stream. Real
// replacement: it reads the SubRip (.srt) format, the only format it claims.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SubtitlesParser.Classes.Parsers
{
	/// <summary>
	/// Parses subtitle streams into SubtitleItems.
	/// </summary>
	public class SubParser
	{
		/// <summary>
		/// Parses a SubRip stream read as UTF-8 (a byte order mark picks another Unicode encoding).
		/// </summary>
		/// <exception cref="ArgumentException">The stream holds no SubRip subtitle.</exception>
		public List<SubtitleItem> ParseStream(Stream stream) => ParseStream(stream, Encoding.UTF8);

		/// <summary>
		/// Parses a SubRip stream read with the given encoding.
		/// </summary>
		/// <exception cref="ArgumentException">The stream holds no SubRip subtitle.</exception>
		public List<SubtitleItem> ParseStream(Stream stream, Encoding encoding)
		{
			if (stream == null || !stream.CanRead)
				throw new ArgumentException("Stream must be readable", nameof(stream));

			using var reader = new StreamReader(stream, encoding, true, 4096, leaveOpen: true);
			var items = new SrtParser().Parse(reader);
			if (items.Count == 0)
				throw new ArgumentException("Stream is not in a valid subtitle format", nameof(stream));
			return items;
		}
	}
}
