// Stands in for SubtitlesParser's SubRip parser. Real replacement: reads .srt text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace SubtitlesParser.Classes.Parsers
{
	/// <summary>
	/// Reads SubRip text: blocks separated by blank lines, each an optional sequence number, a
	/// "00:00:01,000 --> 00:00:04,000" time line (a '.' before the milliseconds is accepted too)
	/// and the lines of text. Blocks without a valid time line are skipped.
	/// </summary>
	public class SrtParser
	{
		private const string ARROW = "-->";

		public List<SubtitleItem> Parse(TextReader reader)
		{
			var items = new List<SubtitleItem>();
			var block = new List<string>();
			string line;
			while ((line = reader.ReadLine()) != null)
			{
				if (line.Trim().Length == 0)
				{
					AddBlock(block, items);
					block.Clear();
				}
				else
				{
					block.Add(line);
				}
			}
			AddBlock(block, items);
			return items;
		}

		private static void AddBlock(List<string> block, List<SubtitleItem> items)
		{
			// The time line is the first line, or the second when a sequence number comes first.
			int timeLine = block.FindIndex(l => l.Contains(ARROW));
			if (timeLine < 0 || timeLine > 1)
				return;
			if (!TryParseTimes(block[timeLine], out int start, out int end))
				return;

			var item = new SubtitleItem { StartTime = start, EndTime = end };
			for (int i = timeLine + 1; i < block.Count; i++)
				item.Lines.Add(block[i]);
			items.Add(item);
		}

		/// <summary>
		/// Reads "start --> end"; anything after the end time (position hints) is ignored.
		/// </summary>
		public static bool TryParseTimes(string line, out int start, out int end)
		{
			start = end = 0;
			int arrow = line.IndexOf(ARROW, StringComparison.Ordinal);
			if (arrow < 0)
				return false;
			string endPart = line.Substring(arrow + ARROW.Length).Trim();
			int space = endPart.IndexOf(' ');
			if (space >= 0)
				endPart = endPart.Substring(0, space);
			return TryParseTime(line.Substring(0, arrow).Trim(), out start) && TryParseTime(endPart, out end);
		}

		/// <summary>
		/// Reads "hh:mm:ss,fff" (or with '.') into milliseconds.
		/// </summary>
		public static bool TryParseTime(string text, out int milliseconds)
		{
			milliseconds = 0;
			string[] parts = text.Replace('.', ',').Split(':');
			if (parts.Length != 3)
				return false;
			string[] seconds = parts[2].Split(',');
			if (seconds.Length != 2)
				return false;
			if (!int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out int h)
				|| !int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out int m)
				|| !int.TryParse(seconds[0], NumberStyles.None, CultureInfo.InvariantCulture, out int s)
				|| !int.TryParse(seconds[1], NumberStyles.None, CultureInfo.InvariantCulture, out int ms))
				return false;
			if (m > 59 || s > 59 || ms > 999)
				return false;
			milliseconds = ((h * 60 + m) * 60 + s) * 1000 + ms;
			return true;
		}
	}
}
