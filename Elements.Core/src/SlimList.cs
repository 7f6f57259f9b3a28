using System;
using System.Collections;
using System.Collections.Generic;

namespace Elements.Core;

/// <summary>
/// A list which is made size efficient (meant for memory and performance sensitive applications) by storing one item in-line. Items after the first are stored in a backing list which will be created when the structure is no longer empty or only storing one item.
/// </summary>
/// <remarks>
/// This struct is intended for performance sensitive scenarios where slim list may often be empty or only contain a single item.
/// </remarks>
/// <typeparam name="T">The type of item stored in the list.</typeparam>
public struct SlimList<T> : IList<T>, IReadOnlyList<T>
{
    /// <summary>
    /// Special value for the items list to mark that it is storing a single item.
    /// </summary>
    private static List<T> SINGLE_ITEM_MARKER = [default];

    /// <summary>
    /// The backing list of items if we aren't marked as a single item storage.
    /// </summary>
    private List<T> _items;

    /// <summary>
    /// The single item is only populated when <see cref="_items" /> is equal to <see cref="SINGLE_ITEM_MARKER" />.
    /// NOTE: zero-based indexing.
    /// </summary>
    private T _item;

    /// <summary>
    /// Whether the slim list is currently storing a single item.
    /// </summary>
    public bool HasSingleItem => this._items == SINGLE_ITEM_MARKER;

    /// <summary>
    /// Whether the slim list is currently storing multiple items using the backing list storage.
    /// </summary>
    public bool UsesMultiItemStorage => this._items != SINGLE_ITEM_MARKER;

    /// <inheritdoc/>
    public T this[int index]
    {
        get
        {
            // In single-item mode only index 0 exists, and its value lives in _item, not in the
            // marker.
            if (this.HasSingleItem)
            {
                if (index != 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(index));
                }

                return this._item;
            }

            return this._items[index];
        }
        set
        {
            // Write to _item and never to the marker, because the marker list is one static
            // instance shared by every SlimList of this T.
            if (this.HasSingleItem)
            {
                if (index != 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(index));
                }

                this._item = value;
                return;
            }

            this._items[index] = value;
        }
    }

    /// <inheritdoc/>
    public int Count
    {
        get
        {
            // Empty is a null backing list, giving 0. In single-item mode the field holds the
            // marker, which has one element, so this reads 1 without a branch. Otherwise it is the
            // backing list's count, e.g. 2 after two Adds.
            return this._items?.Count ?? 0;
        }
    }

    /// <inheritdoc/>
    public bool IsReadOnly => false;

    /// <inheritdoc/>
    public void Add(T item)
    {
        int existingCount = this.Count;
        // Zero covers both a null backing list and a backing list emptied by RemoveAll. In either
        // case the item goes inline.
        if (existingCount is 0)
        {
            this._item = item;
            this._items = SINGLE_ITEM_MARKER;
            return;
        }

        // The second item first moves the inline one into a new list. For example, Add(a) then
        // Add(b) gives [a, b] with a at index 0.
        if (existingCount is 1)
        {
            this.ConvertToListStorage();
        }

        this._items.Add(item);
    }

    /// <inheritdoc/>
    public void Clear()
    {
        // Dropping the reference instead of clearing the list leaves the shared marker untouched
        // and brings Count back to 0.
        this._item = default;
        this._items = null;
    }

    /// <inheritdoc/>
    public bool Contains(T item)
    {
        // The marker is checked before null, since the marker's own element is only a placeholder
        // and must not be searched.
        if (this.HasSingleItem)
        {
            return EqualityComparer<T>.Default.Equals(this._item, item);
        }

        if (this._items == null)
        {
            return false;
        }

        return this._items.Contains(item);
    }

    /// <inheritdoc/>
    public void CopyTo(T[] array, int arrayIndex)
    {
        if (this.HasSingleItem)
        {
            array[arrayIndex] = this._item;
            return;
        }

        if (this._items == null)
        {
            return;
        }

        this._items.CopyTo(array, arrayIndex);
    }

    /// <inheritdoc/>
    public Enumerator GetEnumerator()
    {
        return new Enumerator(this);
    }

    /// <inheritdoc/>
    public int IndexOf(T item)
    {
        if (this.HasSingleItem)
        {
            return EqualityComparer<T>.Default.Equals(this._item, item) ? 0 : -1;
        }

        if (this._items == null)
        {
            return -1;
        }

        return this._items.IndexOf(item);
    }

    /// <inheritdoc/>
    public void Insert(int index, T item)
    {
        int existingCount = this.Count;
        if (existingCount is 0)
        {
            // An empty list accepts only index 0.
            if (index is not 0)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }

            this._item = item;
            this._items = SINGLE_ITEM_MARKER;
            return;
        }

        // The existing item becomes index 0 of the new list, then List<T>.Insert places the new
        // one, so valid indices here are 0 and 1.
        if (existingCount is 1)
        {
            this.ConvertToListStorage();
        }

        this._items.Insert(index, item);
    }

    /// <inheritdoc/>
    public bool Remove(T item)
    {
        if (this.HasSingleItem)
        {
            if (EqualityComparer<T>.Default.Equals(this._item, item))
            {
                // Removing the only item returns to the empty state, not to an empty backing list.
                this.Clear();
                return true;
            }

            return false;
        }

        if (this._items == null)
        {
            return false;
        }

        if (this._items.Remove(item))
        {
            // Going from two items to one switches back to inline storage.
            this.CheckConvertToSingleItem();
            return true;
        }

        return false;
    }

    /// <inheritdoc/>
    public void RemoveAt(int index)
    {
        if (this.HasSingleItem)
        {
            if (index != 0)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }

            this.Clear();
            return;
        }

        if (this._items != null)
        {
            this._items.RemoveAt(index);
            this.CheckConvertToSingleItem();
        }
    }

    /// <inheritdoc/>
    public int RemoveAll(Predicate<T> predicate)
    {
        if (this.HasSingleItem)
        {
            if (predicate(this._item))
            {
                this.Clear();
                return 1;
            }
            return 0;
        }

        if (this._items != null)
        {
            // RemoveAll may leave zero or one item. Only one triggers the switch back; zero keeps
            // an empty backing list, which Count reports as 0.
            int removedCount = this._items.RemoveAll(predicate);
            this.CheckConvertToSingleItem();
            return removedCount;
        }

        return 0;
    }

    /// <inheritdoc/>
    public void Sort(Comparison<T> comparison)
    {
        // Fewer than two items are already in order, and this keeps Sort away from the shared
        // marker.
        if (this.Count < 2)
        {
            return;
        }

        this._items.Sort(comparison);
    }

    /// <summary>
    /// Check whether we have dropped down to a single item and should revert to the single item mode.
    /// </summary>
    private void CheckConvertToSingleItem()
    {
        // Reached only after a removal from a real backing list, so _items is neither null nor the
        // marker here.
        if (this._items.Count == 1)
        {
            // For example, [a, b] minus b leaves a inline, and the backing list is no longer
            // referenced.
            this._item = this._items[0];
            this._items = SINGLE_ITEM_MARKER;
        }
    }

    /// <summary>
    /// Convert from being in single item mode to using a newly allocated list for storing our items.
    /// </summary>
    private void ConvertToListStorage()
    {
        // Precondition: exactly one item is stored inline. Converting from a real list would
        // replace it and drop its items.
        if (this._items != SINGLE_ITEM_MARKER)
        {
            throw new InvalidOperationException($"Cannot convert to list storage when list is already allocated!");
        }

        this._items = new List<T>();
        this._items.Add(this._item);
        // Cleared so the value is held only in the list, since _item is meaningful only in
        // single-item mode.
        this._item = default;
    }

    // IList implementations

    /// <inheritdoc/>
    IEnumerator<T> IEnumerable<T>.GetEnumerator()
    {
        return this.GetEnumerator();
    }

    /// <inheritdoc/>
    IEnumerator IEnumerable.GetEnumerator()
    {
        return this.GetEnumerator();
    }

    /// <summary>
    /// An enumerator for the slim list. This avoids creating an allocation for enumerating a single item.
    /// </summary>
    public struct Enumerator : IEnumerator<T>
    {
        private T _singleItem;
        private List<T>.Enumerator _listEnumerator;

        private Mode _mode;
        private enum Mode : byte
        {
            Empty,
            /// <summary>
            /// We are in single item mode and have not yet read an item.
            /// </summary>
            SingleItemStart,
            /// <summary>
            /// We are in single item mode and have already yielded our item.
            /// </summary>
            SingleItemCurrent,
            /// <summary>
            /// We are in single item mode and have finished enumerating our item.
            /// </summary>
            SingleItemFinished,
            /// <summary>
            /// We are in the list item storage mode.
            /// </summary>
            ItemList,
            Disposed
        }

        /// <summary>
        /// Create an enumerator for the slim list.
        /// </summary>
        /// <param name="list">The source for creating an enumerator from.</param>
        public Enumerator(SlimList<T> list)
        {
            // The list arrives by value, so the enumerator keeps its own copy of the inline item.
            // Later changes to the source are not seen.
            if (list.HasSingleItem)
            {
                this._singleItem = list._item;
                this._mode = Mode.SingleItemStart;
                this._listEnumerator = default;
            }
            else if (list._items != null)
            {
                // List<T>.Enumerator throws on MoveNext if the backing list is modified during
                // enumeration.
                this._listEnumerator = list._items.GetEnumerator();
                this._mode = Mode.ItemList;
                this._singleItem = default(T);
            }
            else
            {
                this._mode = Mode.Empty;
                this._listEnumerator = default;
                this._singleItem = default(T);
            }
        }

        /// <summary>
        /// Gets the current item in the enumeration.
        /// </summary>
        public T Current
        {
            get
            {
                // Returns default(T) before the first MoveNext, after the single item has passed,
                // when empty, and once disposed.
                switch (this._mode)
                {
                    case Mode.SingleItemCurrent:
                        return this._singleItem;
                    case Mode.ItemList:
                        return this._listEnumerator.Current;
                    default:
                        return default;
                }
            }
        }

        /// <inheritdoc/>
        object IEnumerator.Current => this.Current;

        /// <inheritdoc/>
        public void Dispose()
        {
            // Only the list enumerator needs disposing. In the other modes the copied item is
            // cleared so it is not held.
            if (this._mode == Mode.ItemList)
            {
                this._listEnumerator.Dispose();
            }
            else
            {
                this._singleItem = default(T);
            }

            // Disposed falls to the default branch of MoveNext, so every later call returns false.
            this._mode = Mode.Disposed;
        }

        /// <inheritdoc/>
        public bool MoveNext()
        {
            switch (this._mode)
            {
                // Single-item mode yields exactly once. Start to Current returns true, and Current
                // to Finished returns false.
                case Mode.SingleItemStart:
                    this._mode = Mode.SingleItemCurrent;
                    return true;
                case Mode.SingleItemCurrent:
                    this._mode = Mode.SingleItemFinished;
                    return false;
                case Mode.ItemList:
                    return this._listEnumerator.MoveNext();
                case Mode.Empty:
                default:
                    // always return false once we are done enumerating
                    return false;
            }
        }

        /// <inheritdoc/>
        public void Reset()
        {
            // All single-item modes rewind to Start. Empty and Disposed stay as they are.
            switch (this._mode)
            {
                case Mode.SingleItemCurrent:
                case Mode.SingleItemFinished:
                case Mode.SingleItemStart:
                    this._mode = Mode.SingleItemStart;
                    break;
                case Mode.ItemList:
                    ((IEnumerator)this._listEnumerator).Reset();
                    break;
            }
        }
    }
}
