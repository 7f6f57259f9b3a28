using System;
using System.Collections.Generic;

namespace Elements.Core
{
	/// <summary>
	/// A one-to-one map that can be looked up from either side: each first value maps to exactly
	/// one second value and back. Removing by either side removes the pair.
	/// </summary>
	public class BiDictionary<A, B>
	{
		private readonly Dictionary<A, B> _firstToSecond = new Dictionary<A, B>();
		private readonly Dictionary<B, A> _secondToFirst = new Dictionary<B, A>();

		/// <summary>
		/// Throws ArgumentException, changing nothing, when either value is already mapped.
		/// </summary>
		public void Add(A first, B second)
		{
			if (_firstToSecond.ContainsKey(first))
				throw new ArgumentException($"{first} is already mapped", nameof(first));
			if (_secondToFirst.ContainsKey(second))
				throw new ArgumentException($"{second} is already mapped", nameof(second));
			_firstToSecond.Add(first, second);
			_secondToFirst.Add(second, first);
		}

		public bool ContainsFirst(A first) => _firstToSecond.ContainsKey(first);

		public bool TryGetSecond(A first, out B second) => _firstToSecond.TryGetValue(first, out second);

		public bool RemoveByFirst(A first)
		{
			if (!_firstToSecond.Remove(first, out B second))
				return false;
			_secondToFirst.Remove(second);
			return true;
		}

		public bool RemoveBySecond(B second)
		{
			if (!_secondToFirst.Remove(second, out A first))
				return false;
			_firstToSecond.Remove(first);
			return true;
		}
	}
}
