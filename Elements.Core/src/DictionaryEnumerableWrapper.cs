using System;
using System.Collections;
using System.Collections.Generic;

namespace Elements.Core
{
	/// <summary>
	/// Exposes a dictionary's key/value pairs for enumeration only, so callers can walk it with
	/// foreach (without allocating) but can't change it through this wrapper. A dictionary
	/// converts to it implicitly.
	/// </summary>
	public readonly struct DictionaryEnumerableWrapper<K, V> : IEnumerable<KeyValuePair<K, V>>
	{
		private readonly Dictionary<K, V> _dictionary;

		public DictionaryEnumerableWrapper(Dictionary<K, V> dictionary)
		{
			ArgumentNullException.ThrowIfNull(dictionary);
			_dictionary = dictionary;
		}

		public static implicit operator DictionaryEnumerableWrapper<K, V>(Dictionary<K, V> dictionary) => new DictionaryEnumerableWrapper<K, V>(dictionary);

		public Dictionary<K, V>.Enumerator GetEnumerator() => _dictionary.GetEnumerator();

		IEnumerator<KeyValuePair<K, V>> IEnumerable<KeyValuePair<K, V>>.GetEnumerator() => GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
