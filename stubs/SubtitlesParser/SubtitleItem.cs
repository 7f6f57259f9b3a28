// Stands in for SubtitlesParser's SubtitleItem: one subtitle, its times and its lines of text.
using System.Collections.Generic;

namespace SubtitlesParser.Classes
{
	/// <summary>
	/// One subtitle: shown from StartTime to EndTime (milliseconds from the start), with its
	/// lines of text in order.
	/// </summary>
	public class SubtitleItem
	{
		public int StartTime { get; set; }

		public int EndTime { get; set; }

		public List<string> Lines { get; set; } = new List<string>();

		public override string ToString() => $"{StartTime} --> {EndTime}: {string.Join(" | ", Lines)}";
	}
}
