using System.Collections;
using System.Collections.Generic;

namespace Elements.Core;

/// <summary>
///     An enumerable for a single item.
/// </summary>
public readonly struct SingleItemEnumerable<T> : IEnumerable<T>
{
    /// <summary>
    ///     The item in the enumerable.
    /// </summary>
    public readonly T item;

    /// <summary>
    ///     Create a new single item enumerable.
    /// </summary>
    /// <param name="item">The item to enumerate.</param>
    [System.Obsolete("Replace with `[item]` from C# 12")]
    public SingleItemEnumerable(T item)
    {
        this.item = item;
    }

    /// <summary>
    ///     Get an enumerator for the single item enumerable.
    /// </summary>
    public Enumerator GetEnumerator()
    {
        // Returning the struct enumerator lets foreach run without boxing; the interface methods
        // below box it.
        return new Enumerator(this.item);
    }

    IEnumerator<T> IEnumerable<T>.GetEnumerator()
    {
        return this.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return this.GetEnumerator();
    }

    /// <summary>
    ///      An enumerator for a single item.
    /// </summary>
    public struct Enumerator : IEnumerator<T>
    {
        private T _item;
        /// <summary>
        /// Null before the first MoveNext, true while on the item, false once finished.
        /// </summary>
        private bool? _isOnItem;

        /// <summary>
        ///     Create a new enumerator.
        /// </summary>
        /// <param name="item">The item to enumerate.</param>
        public Enumerator(T item)
        {
            this._item = item;
            // Starts before the item, so Current reads default(T) until MoveNext is called.
            this._isOnItem = null;
        }

        /// <summary>
        ///     Gets the current item.
        /// </summary>
        public T Current => this._isOnItem == true ? this._item : default(T);

        object IEnumerator.Current => this.Current;

        /// <summary>
        ///     Disposes the enumerator.
        /// </summary>
        public void Dispose()
        {
            // Clears the stored item so the enumerator no longer holds a reference to it.
            this._item = default(T);
        }

        /// <summary>
        ///     Moves this enumerator onto the next element.
        /// </summary>
        /// <returns>
        ///     true if the next element was able to be moved onto; otherwise, false.
        /// </returns>
        public bool MoveNext()
        {
            // Only the first call after creation or Reset succeeds; every later call returns
            // false.
            if (this._isOnItem == null)
            {
                this._isOnItem = true;
                return true;
            }

            this._isOnItem = false;
            return false;
        }

        /// <summary>
        ///     Resets the enumerator to the start.
        /// </summary>
        public void Reset()
        {
            this._isOnItem = null;
        }
    }
}

/// <summary>
///     Extensions class for single items.
/// </summary>
public static class SingleItemEnumerableHelper
{
    /// <summary>
    ///     Create a new single item enumerable.
    /// </summary>
    /// <param name="item">The item to enumerate.</param>
    /// <returns>A single item enumerable.</returns>
    [System.Obsolete("Replace with `[item]` from C# 12")]
    public static SingleItemEnumerable<T> AsSingleItemEnumerable<T>(this T item)
    {
        return new SingleItemEnumerable<T>(item);
    }
}
