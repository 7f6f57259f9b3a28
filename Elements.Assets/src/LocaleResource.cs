/*
 * Holds localized message patterns merged from one or more JSON locale files and formats them with
 * a MessageFormatter per locale code. Each load adds a formatter for its locale if one is missing
 * and adds only message keys not already present. It also records which locales each author
 * contributed to. The first load of a key wins, so later loads act as fallbacks.
 */
using Elements.Core;
using Jeffijoe.MessageFormat;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace Elements.Assets;

public class LocaleData
{
	[System.Text.Json.Serialization.JsonPropertyName("localeCode")]
	public string LocaleCode { get; set; }

	[System.Text.Json.Serialization.JsonPropertyName("authors")]
	public List<string> Authors { get; set; }

	[System.Text.Json.Serialization.JsonPropertyName("messages")]
	public Dictionary<string, string> Messages { get; set; }
}

public class LocaleResource
{
	public readonly struct Message
	{
		public readonly string localeCode;
		public readonly string messagePattern;

		public Message(string localeCode, string messagePattern)
		{
			this.localeCode = localeCode;
			this.messagePattern = messagePattern;
		}
	}

	/// <summary>
	/// Returns the text before the first hyphen, so "en-US" gives "en", while a code without a
	/// hyphen such as "en" is returned whole.
	/// </summary>
	public static string GetMainLanguage(string localeCode)
	{
		int i = localeCode.IndexOf("-");
		if (i < 0)
			return localeCode;

		return localeCode.Substring(0, i);
	}

	private Dictionary<string, Message> _formatMessages = new Dictionary<string, Message>();
	private Dictionary<string, MessageFormatter> _formatters = new Dictionary<string, MessageFormatter>();
	private Dictionary<string, List<string>> _authors = new();

	public int MessageCount => _formatMessages.Count;

	public int CountMessages(Predicate<string> filter) => _formatMessages.Count(p => filter(p.Key));


	/// <summary>
	/// Get a strongly typed wrapper to avoid unecessary allocations on Enumerators
	/// </summary>
	public DictionaryEnumerableWrapper<string, Message> Messages => _formatMessages;

	/// <summary>
	/// Formats with the formatter of the locale the message was loaded from, not one shared
	/// formatter; a missing key returns null rather than throwing.
	/// </summary>
	public string Format(string key, Dictionary<string, object> arguments)
	{
		if (_formatMessages.TryGetValue(key, out var message))
			return _formatters[message.localeCode].FormatMessage(message.messagePattern, arguments, strict: true);

		return null;
	}

	public string GetKeyLocaleCode(string key)
	{
		if (_formatMessages.TryGetValue(key, out var message))
			return message.localeCode;

		return null;
	}

	public bool HasKey(string key) => _formatMessages.ContainsKey(key);

	/// <summary>
	/// Unlike Format and GetKeyLocaleCode, a missing key throws KeyNotFoundException here.
	/// </summary>
	public string GetMessagePattern(string key) => _formatMessages[key].messagePattern;

	/// <summary>
	/// Yields the internal author lists themselves under a read-only type, so they reflect later
	/// loads.
	/// </summary>
	public IEnumerable<KeyValuePair<string, IReadOnlyList<string>>> Authors
	{
		get
		{
			foreach (var pair in _authors)
				yield return new KeyValuePair<string, IReadOnlyList<string>>(pair.Key, pair.Value);
		}
	}

	public async Task LoadAdditively(string file)
	{
		using FileStream stream = File.OpenRead(file);
		var data = await JsonSerializer.DeserializeAsync<LocaleData>(stream);
		LoadDataAdditively(data);
	}

	public void LoadDataAdditively(string json)
	{
		var data = JsonSerializer.Deserialize<LocaleData>(json);
		LoadDataAdditively(data);
	}

	/// <summary>
	/// Messages and Authors are both enumerated, so each must be present in the data. Loading the
	/// same locale twice adds its code to each author's list a second time.
	/// </summary>
	public void LoadDataAdditively(LocaleData data)
	{
		if (!_formatters.ContainsKey(data.LocaleCode))
			_formatters.Add(data.LocaleCode, new MessageFormatter(true, data.LocaleCode));

		foreach (var message in data.Messages)
		{
			if (!_formatMessages.ContainsKey(message.Key))
				_formatMessages.Add(message.Key, new Message(data.LocaleCode, message.Value));
		}

		foreach (string author in data.Authors)
		{
			if (!_authors.TryGetValue(author, out var locales))
			{
				locales = new List<string>();
				_authors.Add(author, locales);
			}

			locales.Add(data.LocaleCode);
		}
	}
}
