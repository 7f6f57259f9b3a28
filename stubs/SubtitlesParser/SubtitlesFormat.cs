// Stands in for SubtitlesParser's SubtitlesFormat: the subtitle formats the library can read. Real
// replacement: it lists SubRip, the only format the parser here reads.
using System.Collections.Generic;

namespace SubtitlesParser.Classes
{
	/// <summary>
	/// A subtitle format: its name and the pattern of its file extension, written as a regular
	/// expression (@"\.srt").
	/// </summary>
	public class SubtitlesFormat
	{
		public string Name { get; set; }

		public string Extension { get; set; }

		public static readonly SubtitlesFormat SubRipFormat = new SubtitlesFormat { Name = "SubRip", Extension = @"\.srt" };

		public static readonly List<SubtitlesFormat> SupportedSubtitlesFormats = new List<SubtitlesFormat> { SubRipFormat };
	}
}
