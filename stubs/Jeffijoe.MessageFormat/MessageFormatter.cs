// Stands in for Jeffijoe.MessageFormat's MessageFormatter (not served). Real replacement: formats ICU
// message patterns with simple arguments ({name}), plural ({n, plural, offset:1 =0 {..} one {# ..} other {..}})
// and select ({g, select, male {..} other {..}}), nested to any depth, with ICU apostrophe quoting.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;

namespace Jeffijoe.MessageFormat
{
	public class MessageFormatter
	{
		private readonly ConcurrentDictionary<string, MessagePart[]> _cache;
		private readonly Func<double, string> _pluralRule;

		public string Locale { get; }

		public CultureInfo Culture { get; }

		/// <summary>
		/// useCache keeps each parsed pattern for the next call. The locale ("en", "cs-CZ"…) picks the
		/// plural rules and the culture numbers are written in.
		/// </summary>
		public MessageFormatter(bool useCache = true, string locale = "en")
		{
			Locale = locale ?? "en";
			_cache = useCache ? new ConcurrentDictionary<string, MessagePart[]>() : null;
			_pluralRule = PluralRules.ForLocale(Locale);

			try
			{
				Culture = CultureInfo.GetCultureInfo(Locale);
			}
			catch (CultureNotFoundException)
			{
				Culture = CultureInfo.InvariantCulture;
			}
		}

		/// <summary>
		/// Formats the pattern with the arguments. A missing argument throws KeyNotFoundException when
		/// strict; otherwise it formats as an empty string. A malformed pattern throws FormatException.
		/// </summary>
		public string FormatMessage(string pattern, IReadOnlyDictionary<string, object> args, bool strict = false)
		{
			if (pattern == null)
				throw new ArgumentNullException(nameof(pattern));

			var parts = _cache != null ? _cache.GetOrAdd(pattern, MessageParser.Parse) : MessageParser.Parse(pattern);
			var str = new System.Text.StringBuilder(pattern.Length);
			Format(parts, args, strict, null, str);
			return str.ToString();
		}

		private void Format(MessagePart[] parts, IReadOnlyDictionary<string, object> args, bool strict, string pound, System.Text.StringBuilder str)
		{
			foreach (var part in parts)
			{
				switch (part)
				{
					case LiteralPart literal:
						str.Append(literal.Text);
						break;

					case PoundPart:
						str.Append(pound);
						break;

					case ArgumentPart argument:
						FormatArgument(argument, args, strict, pound, str);
						break;
				}
			}
		}

		private void FormatArgument(ArgumentPart argument, IReadOnlyDictionary<string, object> args, bool strict, string pound, System.Text.StringBuilder str)
		{
			if (args == null || !args.TryGetValue(argument.Name, out var value))
			{
				if (strict)
					throw new KeyNotFoundException($"The argument '{argument.Name}' is used by the pattern but was not given");
				value = null;
			}

			switch (argument.Type)
			{
				case null:
					str.Append(ToText(value));
					break;

				case "select":
					Format(Choose(argument, value?.ToString() ?? "", null), args, strict, pound, str);
					break;

				case "plural":
					double number = ToNumber(argument.Name, value);
					double shown = number - argument.Offset;
					string exact = "=" + number.ToString(CultureInfo.InvariantCulture);
					Format(Choose(argument, exact, _pluralRule(shown)), args, strict, ToText(shown), str);
					break;
			}
		}

		/// <summary>
		/// Picks the option matching key, then fallbackKey, then "other".
		/// </summary>
		private static MessagePart[] Choose(ArgumentPart argument, string key, string fallbackKey)
		{
			if (argument.Options.TryGetValue(key, out var parts))
				return parts;
			if (fallbackKey != null && argument.Options.TryGetValue(fallbackKey, out parts))
				return parts;
			if (argument.Options.TryGetValue("other", out parts))
				return parts;

			throw new FormatException($"The {argument.Type} argument '{argument.Name}' has no option for '{key}' and no 'other'");
		}

		private string ToText(object value) => value switch
		{
			null => "",
			IFormattable formattable => formattable.ToString(null, Culture),
			_ => value.ToString()
		};

		private static double ToNumber(string name, object value)
		{
			switch (value)
			{
				case null:
					return 0;
				case string text:
					if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var parsed))
						return parsed;
					throw new FormatException($"The plural argument '{name}' is not a number: '{text}'");
				case IConvertible convertible:
					return convertible.ToDouble(CultureInfo.InvariantCulture);
				default:
					throw new FormatException($"The plural argument '{name}' is not a number: {value}");
			}
		}
	}
}
