using System;

namespace Elements.Core
{
	/// <summary>
	/// An indexer built from a getter and a setter, so a class can expose one attribute of its
	/// items as <c>collection.Positions[i]</c> for reading and writing.
	/// </summary>
	public class Indexer<T>
	{
		private readonly Func<int, T> _get;
		private readonly Action<int, T> _set;

		public Indexer(Func<int, T> get, Action<int, T> set)
		{
			ArgumentNullException.ThrowIfNull(get);
			ArgumentNullException.ThrowIfNull(set);
			_get = get;
			_set = set;
		}

		public T this[int index]
		{
			get => _get(index);
			set => _set(index, value);
		}
	}
}
