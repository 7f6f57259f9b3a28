using System;
using System.Collections;
using System.Collections.Generic;

namespace Elements.Core;

/// <summary>
/// A read only list wrapper.
/// </summary>
public class ReadOnlyListWrapper<T> : IReadOnlyList<T>
{
    /// <summary>
    /// Gets the current list.
    /// </summary>
    private IReadOnlyList<T> Current => this.listGetter();

    /// <summary>
    /// The getter for the list.
    /// </summary>
    private readonly Func<IReadOnlyList<T>> listGetter;

    /// <summary>
    /// Create a new list wrapper.
    /// </summary>
    /// <param name="list">The list in question.</param>
    public ReadOnlyListWrapper(IReadOnlyList<T> list)
    {

        // Checked here, so a null list fails when the wrapper is built rather than on first use.
        ArgumentNullException.ThrowIfNull(list);

        this.listGetter = () =>
        {
            return list;
        };
    }

    /// <summary>
    /// Create a new list wrapper.
    /// </summary>
    /// <param name="listGetter">The list getter in question.</param>
    public ReadOnlyListWrapper(Func<IReadOnlyList<T>> listGetter)
    {
        ArgumentNullException.ThrowIfNull(listGetter);

        // The getter runs again on every Count, indexer and enumeration call, so each access sees
        // whatever list it returns at that moment.
        this.listGetter = listGetter;
    }

    /// <inheritdoc/>
    public int Count
    {
        get
        {
            return this.Current.Count;
        }
    }

    /// <inheritdoc/>
    public T this[int index]
    {
        get
        {
            return this.Current[index];
        }
    }

    /// <inheritdoc/>
    public IEnumerator<T> GetEnumerator()
    {
        return this.Current.GetEnumerator();
    }

    /// <inheritdoc/>
    IEnumerator IEnumerable.GetEnumerator()
    {
        return ((IEnumerable)this.Current).GetEnumerator();
    }
}
