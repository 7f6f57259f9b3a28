using System;
using System.Collections.Generic;
using System.Text;

namespace Elements.Core
{
	public static class StringHelper
	{
		/// <summary>
		/// Splits a query such as "?a=1&amp;b=two" (the leading '?' is optional) into its keys and
		/// values, with percent-escapes and '+' decoded. A segment without '=' gets an empty value;
		/// a key given twice keeps its last value.
		/// </summary>
		public static Dictionary<string, string> ParseQueryString(this string query)
		{
			var result = new Dictionary<string, string>();
			if (string.IsNullOrEmpty(query))
				return result;
			if (query[0] == '?')
				query = query.Substring(1);
			foreach (string segment in query.Split('&', StringSplitOptions.RemoveEmptyEntries))
			{
				int split = segment.IndexOf('=');
				string key = split < 0 ? segment : segment.Substring(0, split);
				string value = split < 0 ? "" : segment.Substring(split + 1);
				result[Uri.UnescapeDataString(key.Replace('+', ' '))] = Uri.UnescapeDataString(value.Replace('+', ' '));
			}
			return result;
		}

		/// <summary>
		/// Replaces every character outside printable ASCII with its \uXXXX escape, so that the
		/// text can be placed inside a script's string literal.
		/// </summary>
		public static string EscapeUnicodeCharacters(this string str)
		{
			var builder = new StringBuilder(str.Length);
			foreach (char c in str)
			{
				if (c >= 32 && c < 127)
					builder.Append(c);
				else
					builder.Append("\\u").Append(((int)c).ToString("x4"));
			}
			return builder.ToString();
		}
	}
}
