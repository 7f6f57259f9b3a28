// Part of the Jeffijoe.MessageFormat replacement: parses an ICU message pattern into literal text,
// arguments and the '#' of plural options.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Jeffijoe.MessageFormat
{
	internal abstract class MessagePart { }

	internal sealed class LiteralPart : MessagePart
	{
		public readonly string Text;
		public LiteralPart(string text) { Text = text; }
	}

	/// <summary>
	/// The '#' inside a plural option: the number less the offset.
	/// </summary>
	internal sealed class PoundPart : MessagePart { }

	internal sealed class ArgumentPart : MessagePart
	{
		public readonly string Name;
		/// <summary>
		/// null for a simple argument, else "plural" or "select".
		/// </summary>
		public readonly string Type;
		public readonly double Offset;
		public readonly Dictionary<string, MessagePart[]> Options;

		public ArgumentPart(string name, string type, double offset, Dictionary<string, MessagePart[]> options)
		{
			Name = name;
			Type = type;
			Offset = offset;
			Options = options;
		}
	}

	internal static class MessageParser
	{
		public static MessagePart[] Parse(string pattern)
		{
			int i = 0;
			var parts = ParseMessage(pattern, ref i, false, false);
			return parts;
		}

		/// <summary>
		/// Reads up to the end, or up to the '}' closing a nested message (left for the caller).
		/// </summary>
		private static MessagePart[] ParseMessage(string s, ref int i, bool inPlural, bool nested)
		{
			var parts = new List<MessagePart>();
			var text = new StringBuilder();

			void FlushText()
			{
				if (text.Length > 0)
					parts.Add(new LiteralPart(text.ToString()));
				text.Clear();
			}

			while (i < s.Length)
			{
				char c = s[i];

				if (c == '\'')
				{
					ReadApostrophe(s, ref i, inPlural, text);
					continue;
				}

				if (c == '{')
				{
					FlushText();
					parts.Add(ParseArgument(s, ref i));
					continue;
				}

				if (c == '}')
				{
					if (nested)
						break;
					throw new FormatException($"Unmatched '}}' at {i} in \"{s}\"");
				}

				if (c == '#' && inPlural)
				{
					FlushText();
					parts.Add(new PoundPart());
					i++;
					continue;
				}

				text.Append(c);
				i++;
			}

			if (nested && i >= s.Length)
				throw new FormatException($"Missing '}}' in \"{s}\"");

			FlushText();
			return parts.ToArray();
		}

		/// <summary>
		/// ICU quoting: '' is one apostrophe; an apostrophe before a syntax character starts quoted
		/// text up to the next lone apostrophe; any other apostrophe is itself.
		/// </summary>
		private static void ReadApostrophe(string s, ref int i, bool inPlural, StringBuilder text)
		{
			char next = i + 1 < s.Length ? s[i + 1] : '\0';

			if (next == '\'')
			{
				text.Append('\'');
				i += 2;
				return;
			}

			if (next == '{' || next == '}' || next == '|' || (next == '#' && inPlural))
			{
				i++;
				while (i < s.Length)
				{
					if (s[i] == '\'')
					{
						if (i + 1 < s.Length && s[i + 1] == '\'')
						{
							text.Append('\'');
							i += 2;
							continue;
						}
						i++;
						return;
					}
					text.Append(s[i++]);
				}
				return;
			}

			text.Append('\'');
			i++;
		}

		private static ArgumentPart ParseArgument(string s, ref int i)
		{
			i++; // '{'
			string name = ReadUntil(s, ref i, ",}").Trim();
			if (name.Length == 0)
				throw new FormatException($"Empty argument name at {i} in \"{s}\"");

			if (s[i] == '}')
			{
				i++;
				return new ArgumentPart(name, null, 0, null);
			}

			i++; // ','
			string type = ReadUntil(s, ref i, ",}").Trim().ToLowerInvariant();
			// Only plural and select are parsed here, and any other type throws FormatException at
			// parse time, while the library looks up a formatter for the type.
			if (type != "plural" && type != "select")
				throw new FormatException($"Unknown argument type '{type}' for '{name}' in \"{s}\"");
			if (s[i] != ',')
				throw new FormatException($"The {type} argument '{name}' has no options in \"{s}\"");
			i++;

			double offset = 0;
			var options = new Dictionary<string, MessagePart[]>();
			bool plural = type == "plural";

			while (true)
			{
				SkipWhiteSpace(s, ref i);
				if (i >= s.Length)
					throw new FormatException($"Missing '}}' after the options of '{name}' in \"{s}\"");

				if (s[i] == '}')
				{
					i++;
					break;
				}

				string key = ReadKey(s, ref i);
				if (plural && key.StartsWith("offset:", StringComparison.Ordinal))
				{
					offset = double.Parse(key.Substring(7), NumberStyles.Float, CultureInfo.InvariantCulture);
					continue;
				}

				SkipWhiteSpace(s, ref i);
				if (i >= s.Length || s[i] != '{')
					throw new FormatException($"Option '{key}' of '{name}' has no message in \"{s}\"");
				i++;

				options[key] = ParseMessage(s, ref i, plural, true);
				i++; // '}'
			}

			if (!options.ContainsKey("other"))
				throw new FormatException($"The {type} argument '{name}' needs an 'other' option in \"{s}\"");

			return new ArgumentPart(name, type, offset, options);
		}

		private static string ReadUntil(string s, ref int i, string stops)
		{
			int start = i;
			while (i < s.Length && stops.IndexOf(s[i]) < 0)
				i++;

			if (i >= s.Length)
				throw new FormatException($"Missing '}}' in \"{s}\"");

			return s.Substring(start, i - start);
		}

		private static string ReadKey(string s, ref int i)
		{
			int start = i;
			while (i < s.Length && !char.IsWhiteSpace(s[i]) && s[i] != '{' && s[i] != '}')
				i++;

			// "offset: 1" is allowed too
			if (s.Substring(start, i - start) == "offset:")
			{
				SkipWhiteSpace(s, ref i);
				while (i < s.Length && !char.IsWhiteSpace(s[i]) && s[i] != '{' && s[i] != '}')
					i++;
				return s.Substring(start, i - start).Replace(" ", "");
			}

			return s.Substring(start, i - start);
		}

		private static void SkipWhiteSpace(string s, ref int i)
		{
			while (i < s.Length && char.IsWhiteSpace(s[i]))
				i++;
		}
	}
}
