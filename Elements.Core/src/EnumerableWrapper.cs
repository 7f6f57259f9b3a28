using System;
using System.Collections;
using System.Collections.Generic;

namespace Elements.Core
{
	/// <summary>
	/// Makes an enumerable from a function that creates an enumerator. foreach calls
	/// GetEnumerator, which returns E itself, so a struct enumerator is not boxed; LINQ and other
	/// IEnumerable&lt;T&gt; users get it boxed.
	/// </summary>
	public readonly struct EnumerableWrapper<T, E> : IEnumerable<T> where E : IEnumerator<T>
	{
		private readonly Func<E> _getEnumerator;

		public EnumerableWrapper(Func<E> getEnumerator)
		{
			ArgumentNullException.ThrowIfNull(getEnumerator);
			_getEnumerator = getEnumerator;
		}

		public E GetEnumerator() => _getEnumerator();

		IEnumerator<T> IEnumerable<T>.GetEnumerator() => GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
