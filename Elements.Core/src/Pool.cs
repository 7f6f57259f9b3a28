using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Elements.Core
{
	/// <summary>
	/// Shared pools of reusable objects and collections, safe to use from several threads at once.
	/// Borrow hands out a pooled instance (or a new one when the pool is empty); Return empties it
	/// (collections are cleared, IPoolable objects get Clean), puts it back and sets the caller's
	/// reference to null, so the caller can't keep using it. Returning null does nothing. Each pool
	/// keeps at most MAX_POOLED instances; returns beyond that are left to the garbage collector.
	/// </summary>
	public static class Pool
	{
		private const int MAX_POOLED = 256;

		private static class Store<T> where T : class, new()
		{
			private static readonly ConcurrentBag<T> _items = new ConcurrentBag<T>();

			public static T Take() => _items.TryTake(out T item) ? item : new T();

			public static void Put(T item)
			{
				if (_items.Count < MAX_POOLED)
					_items.Add(item);
			}
		}

		/// <summary>
		/// Any class with a parameterless constructor; an IPoolable one is Cleaned on Return.
		/// </summary>
		public static T Borrow<T>() where T : class, new() => Store<T>.Take();

		public static List<T> BorrowList<T>() => Store<List<T>>.Take();

		public static Dictionary<K, V> BorrowDictionary<K, V>() => Store<Dictionary<K, V>>.Take();

		public static HashSet<T> BorrowHashSet<T>() => Store<HashSet<T>>.Take();

		public static RawList<T> BorrowRawList<T>() => Store<RawList<T>>.Take();

		public static RawValueList<T> BorrowRawValueList<T>() where T : struct => Store<RawValueList<T>>.Take();

		public static void Return<T>(ref T obj) where T : class, new()
		{
			if (obj == null)
				return;
			if (obj is IPoolable poolable)
				poolable.Clean();
			Store<T>.Put(obj);
			obj = null;
		}

		public static void Return<T>(ref List<T> list)
		{
			if (list == null)
				return;
			list.Clear();
			Store<List<T>>.Put(list);
			list = null;
		}

		public static void Return<K, V>(ref Dictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return;
			dictionary.Clear();
			Store<Dictionary<K, V>>.Put(dictionary);
			dictionary = null;
		}

		public static void Return<T>(ref HashSet<T> set)
		{
			if (set == null)
				return;
			set.Clear();
			Store<HashSet<T>>.Put(set);
			set = null;
		}

		public static void Return<T>(ref RawList<T> list)
		{
			if (list == null)
				return;
			list.Clear();
			Store<RawList<T>>.Put(list);
			list = null;
		}

		public static void Return<T>(ref RawValueList<T> list) where T : struct
		{
			if (list == null)
				return;
			list.Clear();
			Store<RawValueList<T>>.Put(list);
			list = null;
		}
	}
}
