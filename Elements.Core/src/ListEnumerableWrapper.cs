using System;
using System.Collections;
using System.Collections.Generic;

namespace Elements.Core
{
	/// <summary>
	/// Exposes a list for enumeration only, so callers can walk it with foreach (without
	/// allocating) but can't change it through this wrapper.
	/// </summary>
	public readonly struct ListEnumerableWrapper<T> : IEnumerable<T>
	{
		private readonly List<T> _list;

		public ListEnumerableWrapper(List<T> list)
		{
			ArgumentNullException.ThrowIfNull(list);
			_list = list;
		}

		public List<T>.Enumerator GetEnumerator() => _list.GetEnumerator();

		IEnumerator<T> IEnumerable<T>.GetEnumerator() => GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
