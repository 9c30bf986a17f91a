using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime;

/// <summary>
/// Acts as an adapter between <see cref="IList{T}"/> and a RuntimeCore <see cref="CoreVector"/> or <see cref="CoreArray"/>.
/// </summary>
/// <typeparam name="T">The type of item in the collection.</typeparam>
[EditorBrowsable(EditorBrowsableState.Never)]
public abstract class RuntimeCollection<T> : IList<T>, IList, IReadOnlyList<T>
{

    /// <summary>
    /// Managed copy of the native items. Every read is served from this list, and it doubles as the
    /// lock object (see SyncRoot), so each edit must change this list and the native vector
    /// together.
    /// </summary>
    private readonly List<T> _items;

    [NonSerialized]
    private readonly CoreVector? _vector;

    private readonly CoreArray? _array;

    /// <summary>
    /// Wraps an item as a <see cref="CoreElement"/>.
    /// </summary>
    /// <param name="element">The item.</param>
    /// <returns>The <see cref="CoreElement"/>.</returns>
    private protected abstract CoreElement CreateElementFromInstance(T element);

    /// <summary>
    /// Creates an item from a <see cref="CoreElement"/>.
    /// </summary>
    /// <param name="coreElement">The <see cref="CoreElement"/>.</param>
    /// <returns>The item.</returns>
    private protected abstract T CreateInstanceFromElement(CoreElement coreElement);

    /// <summary>
    /// Creates a read-only collection from a <see cref="CoreArray"/>.
    /// </summary>
    /// <param name="array">The <see cref="CoreArray"/> <see cref="RuntimeException">handle</see>.</param>
    /// <exception cref="RuntimeException"><see cref="RuntimeErrorCode.InvalidHandle"/> if the handle isn't valid.</exception>
    /// <exception cref="ArgumentException"><paramref name="array"/> is invalid.</exception>
    private protected RuntimeCollection(CoreArray array) : this(array, false)
    {
    }

    /// <summary>
    /// Creates a read-only collection from a <see cref="CoreArray"/> with a delayed <see cref="Initialize"/>.
    /// </summary>
    /// <param name="array">The <see cref="CoreArray"/> <see cref="RuntimeException">handle</see>.</param>
    /// <param name="delayInitialize">Flag for delayed initialization.</param>
    /// <exception cref="RuntimeException"><see cref="RuntimeErrorCode.InvalidHandle"/> if the handle isn't valid.</exception>
    /// <exception cref="ArgumentException"><paramref name="array"/> is invalid.</exception>
    private protected RuntimeCollection(CoreArray array, bool delayInitialize)
    {
        if (array == null)
        {
            throw new ArgumentNullException(nameof(array));
        }

        // Arrays are always read-only. The edit methods use only _vector, which stays null here,
        // and the IsReadOnly check stops them before they reach it.
        IsReadOnly = true;
        _array = array;
        // The capacity is set to the native size on purpose: Initialize reads Capacity as the
        // number of elements to load. For example, a 3-element array gives capacity 3, so indexes
        // 0 to 2 are read.
        _items = new List<T>((int)array.Size);

        // With delayed initialization the caller must call Initialize later. Until then the
        // collection reports Count 0.
        if (!delayInitialize)
        {
            Initialize();
        }
    }

    /// <summary>
    /// Creates a collection from a <see cref="CoreVector"/> and an <paramref name="isReadOnly"/> flag.
    /// </summary>
    /// <param name="vector">The <see cref="CoreVector"/> <see cref="RuntimeException">handle</see>.</param>
    /// <param name="delayInitialize">Flag for delayed initialization.</param>
    /// <param name="isReadOnly">Should the vector be allowed to be modified.</param>
    /// <exception cref="RuntimeException"><see cref="RuntimeErrorCode.InvalidHandle"/> if the handle isn't valid.</exception>
    /// <exception cref="ArgumentException"><paramref name="vector"/> is invalid.</exception>
    private protected RuntimeCollection(CoreVector vector, bool delayInitialize, bool isReadOnly = false)
    {
        if (vector == null)
        {
            throw new ArgumentNullException(nameof(vector));
        }

        // A writable collection always has a non-null _vector, because the null check above runs
        // first. The nullable annotations on IsReadOnly rely on this.
        _vector = vector;
        IsReadOnly = isReadOnly;

        _items = new List<T>((int)vector.Size);

        if (!delayInitialize)
        {
            Initialize();
        }
    }

    /// <summary>
    /// Initializes the backing <see cref="List{T}"/> from the <see cref="CoreVector"/> or <see cref="CoreArray"/>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private protected void Initialize()
    {
        // Capacity, not Count, holds the native size set by the constructor. This is only correct
        // while nothing has been added before Initialize runs.
        var size = _items.Capacity;
        for (int i = 0; i < size; i++)
        {
            // Each constructor sets exactly one of _vector and _array, so only one of these
            // lookups returns an element.
            var coreElement = _vector?.At(i) ?? _array?.At(i);
            var element = CreateInstanceFromElement(coreElement);
            _items.Add(element);
        }
    }

    /// <summary>
    /// Gets the backing collection.
    /// </summary>
    internal IList<T> Items => _items;

    /// <summary>
    /// Removes all the items from the collection.
    /// </summary>
    /// <exception cref="NotSupportedException">The collection is read-only.</exception>
    protected virtual void ClearItems()
    {
        if (IsReadOnly)
        {
            throw new NotSupportedException("Collection is Read Only");
        }

        lock (SyncRoot)
        {
            // The native vector is cleared first. If that throws, the managed list is left as it
            // was and the two stay in step.
            _vector.RemoveAll();
            _items.Clear();
        }
    }

    /// <summary>
    /// Inserts an item in the collection at the specified <paramref name="index"/>.
    /// </summary>
    /// <param name="index">The index to insert the item at.</param>
    /// <param name="item">The item.</param>
    /// <exception cref="NotSupportedException">The collection is read-only.</exception>
    /// <exception cref="ArgumentOutOfRangeException"><paramref name="index"/> is less than zero or greater than <see cref="Count"/>.</exception>
    /// <exception cref="ArgumentNullException"><paramref name="item"/> is null.</exception>
    protected virtual void InsertItem(int index, T item)
    {
        if (IsReadOnly)
        {
            throw new NotSupportedException("Collection is Read Only");
        }

        if (index < 0 || index > _items.Count)
        {
            throw new ArgumentOutOfRangeException(nameof(index));
        }

        // Null is accepted only when T is object, where the element is a variant. Every other T
        // rejects null.
        if (item == null && typeof(T) != typeof(object))
        {
            throw new ArgumentNullException(nameof(item));
        }

        // rollback counts the completed steps. The catch block undoes them in reverse, so after a
        // failure both stores hold what they held before the call.
        int rollback = 0;
        lock (SyncRoot)
        {
            try
            {
                _items.Insert(index, item);
                rollback = 1;
                // If the element conversion or the native insert throws, the managed insert above
                // is removed again before the exception is rethrown.
                _vector.Insert(index, CreateElementFromInstance(item));
            }
            catch
            {
                if (rollback >= 1)
                {
                    _items.RemoveAt(index);
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Removes the item from the specified <paramref name="index"/>.
    /// </summary>
    /// <param name="index">The index.</param>
    /// <exception cref="NotSupportedException">The collection is read-only.</exception>
    /// <exception cref="ArgumentOutOfRangeException"><paramref name="index"/> is less than zero or greater than or equal to <see cref="Count"/>.</exception>
    protected virtual void RemoveItem(int index)
    {
        if (IsReadOnly)
        {
            throw new NotSupportedException("Collection is Read Only");
        }

        if (index < 0 || index >= _items.Count)
        {
            throw new ArgumentOutOfRangeException(nameof(index));
        }

        int rollback = 0;
        lock (SyncRoot)
        {
            // The item is saved before removal so it can be put back at the same index if the
            // native removal fails.
            var item = _items[index];
            try
            {
                _items.RemoveAt(index);
                rollback = 1;
                _vector.Remove(index);
            }
            catch
            {
                if (rollback >= 1)
                {
                    _items.Insert(index, item);
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Replaces the <paramref name="item"/> at the specified <paramref name="index"/>.
    /// </summary>
    /// <param name="index">The index.</param>
    /// <param name="item">The item.</param>
    /// <exception cref="NotSupportedException">The collection is read-only.</exception>
    /// <exception cref="ArgumentOutOfRangeException"><paramref name="index"/> is less than zero or greater than or equal to <see cref="Count"/>.</exception>
    /// <exception cref="ArgumentNullException"><paramref name="item"/> is null.</exception>
    protected virtual void SetItem(int index, T item)
    {
        if (IsReadOnly)
        {
            throw new NotSupportedException("Collection is Read Only");
        }

        if (index < 0 || index >= _items.Count)
        {
            throw new ArgumentOutOfRangeException(nameof(index));
        }

        if (item == null && typeof(T) != typeof(object))
        {
            throw new ArgumentNullException(nameof(item));
        }

        // The native vector is updated as a removal followed by an insertion. Step 2 means the old
        // native element is already gone, so the saved oldElement is inserted back.
        CoreElement? oldElement = null;
        int rollback = 0;
        lock (SyncRoot)
        {
            var oldItem = _items[index];
            try
            {
                _items[index] = item;
                rollback = 1;
                // If At throws, only the managed slot has changed (rollback is 1), so only that
                // slot is restored.
                oldElement = _vector.At(index);
                _vector.Remove(index);
                rollback = 2;
                _vector.Insert(index, CreateElementFromInstance(item));
            }
            catch
            {
                if (rollback >= 2)
                {
                    _vector.Insert(index, oldElement);
                }

                if (rollback >= 1)
                {
                    _items[index] = oldItem;
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Moves an item from the <paramref name="oldIndex"/> to the <paramref name="newIndex"/>.
    /// </summary>
    /// <param name="oldIndex">The old index.</param>
    /// <param name="newIndex">The new index.</param>
    /// <exception cref="NotSupportedException">The collection is read-only.</exception>
    /// <exception cref="ArgumentOutOfRangeException"><paramref name="oldIndex"/> or <paramref name="newIndex"/> are less than zero or greater than or equal to <see cref="Count"/>.</exception>
    protected virtual void MoveItem(int oldIndex, int newIndex)
    {
        if (IsReadOnly)
        {
            throw new NotSupportedException("Collection is Read Only");
        }

        if (oldIndex < 0 || oldIndex >= _items.Count)
        {
            throw new ArgumentOutOfRangeException(nameof(oldIndex));
        }

        // newIndex must be below Count because it is applied after the removal, when the list
        // holds Count - 1 items. The largest allowed value, Count - 1, places the item last.
        if (newIndex < 0 || newIndex >= _items.Count)
        {
            throw new ArgumentOutOfRangeException(nameof(newIndex));
        }

        int rollback = 0;
        lock (SyncRoot)
        {
            var item = _items[oldIndex];
            try
            {
                // The managed remove-then-insert reproduces the Move semantics on the list. For
                // example, [a,b,c] with Move(0,2) becomes [b,c] and then [b,c,a].
                _items.RemoveAt(oldIndex);
                rollback = 1;
                _items.Insert(newIndex, item);
                rollback = 2;
                _vector.Move(oldIndex, newIndex);
            }
            catch
            {
                // The undo runs in reverse order: first take the item out at newIndex, then put it
                // back at oldIndex.
                if (rollback >= 2)
                {
                    _items.RemoveAt(newIndex);
                }

                if (rollback >= 1)
                {
                    _items.Insert(oldIndex, item);
                }

                throw;
            }
        }
    }

    /// <summary>
    /// Gets and Sets the item at the specified index.
    /// </summary>
    /// <param name="index">The index.</param>
    /// <returns>The item.</returns>
    /// <exception cref="ArgumentNullException">The value is null.</exception>
    public T this[int index]
    {
        get => GetItem(index);
        set
        {
            if (value == null && typeof(T) != typeof(object))
            {
                throw new ArgumentNullException(nameof(value));
            }
            SetItem(index, value);
        }
    }

    private T GetItem(int index)
    {
        // No native call is made here. The result is only correct while every edit keeps _items in
        // step with the vector.
        return _items[index];
    }

    /// <summary>
    /// Removes the item at the specified <paramref name="index"/>.
    /// </summary>
    /// <param name="index">The index.</param>
    /// <exception cref="NotSupportedException">The collection is read-only.</exception>
    /// <exception cref="ArgumentOutOfRangeException"><paramref name="index"/> is less than 0 or greater than or equal to <see cref="Count"/>.</exception>
    public void RemoveAt(int index)
    {
        RemoveItem(index);
    }

    /// <summary>
    /// Inserts an item at the suggested <paramref name="index"/>.
    /// </summary>
    /// <param name="index">The index.</param>
    /// <param name="item">The item.</param>
    /// <exception cref="NotSupportedException">The collection is read-only.</exception>
    /// <exception cref="ArgumentOutOfRangeException"><paramref name="index"/> is less than 0 or greater than <see cref="Count"/>.</exception>
    /// <exception cref="ArgumentNullException"><paramref name="item"/> is null.</exception>
    public void Insert(int index, T item)
    {
        InsertItem(index, item);
    }

    /// <summary>
    /// Moves an item from the <paramref name="oldIndex"/> to the <paramref name="newIndex"/>.
    /// The insertion takes place after the item is removed, and the <paramref name="newIndex"/> is used as given.
    /// </summary>
    /// <param name="oldIndex">The old index.</param>
    /// <param name="newIndex">The new index.</param>
    /// <exception cref="NotSupportedException">The collection is read-only.</exception>
    /// <exception cref="ArgumentOutOfRangeException"><paramref name="oldIndex"/> or <paramref name="newIndex"/> are less than 0 or greater than or equal to <see cref="Count"/>.</exception>
    public void Move(int oldIndex, int newIndex)
    {
        MoveItem(oldIndex, newIndex);
    }

    /// <summary>
    /// Searches for the specified <paramref name="item"/>.
    /// Comparisons are done with <see cref="EqualityComparer{T}.Default"/> and a linear search is used.
    /// </summary>
    /// <param name="item">The item to search for.</param>
    /// <returns>
    /// The 0 based index of the first occurrence of <paramref name="item"/> if found.
    /// Otherwise -1.
    /// </returns>
    public int IndexOf(T item)
    {
        return _items.IndexOf(item);
    }

    /// <summary>
    /// Gets the enumerator.
    /// </summary>
    /// <returns>The enumerator.</returns>
    public IEnumerator<T> GetEnumerator()
    {
        return _items.GetEnumerator();
    }

    /// <summary>
    /// Gets the enumerator.
    /// </summary>
    /// <returns></returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    [MemberNotNullWhen(false, nameof(_vector))]
    public bool IsReadOnly { [MemberNotNullWhen(false, nameof(_vector))] get; [MemberNotNullWhen(false, nameof(_vector))] internal set; }

    public int Count => _items.Count;

    public void Add(T item)
    {
        // Appending is an insertion at Count, so it goes through the same checks and rollback as
        // Insert.
        InsertItem(Count, item);
    }

    public virtual void AddRange(IEnumerable<T> items)
    {
        if (items == null)
        {
            throw new ArgumentNullException(nameof(items));
        }

        if (IsReadOnly)
        {
            throw new NotSupportedException("Collection is Read Only");
        }

        lock (SyncRoot)
        {
            // The two counters record how many items reached each store. They can differ by one
            // when the native insert fails, and the rollback removes exactly that many from each
            // store.
            var start = Count;
            int rollbackManaged = 0;
            int rollbackVector = 0;
            // The list is presized only when the count is known without enumerating, so the source
            // is enumerated only once.
            if (items.TryGetNonEnumeratedCount(out var count))
            {
                _items.EnsureCapacity(_items.Count + count);
            }
            try
            {
                foreach (var item in items)
                {
                    // Unlike InsertItem, this rejects null even when T is object. Any items
                    // already added are rolled back.
                    if (item == null)
                    {
                        throw new ArgumentNullException(nameof(items));
                    }

                    _items.Insert(start + rollbackManaged, item);
                    rollbackManaged++;
                    _vector.Insert(start + rollbackVector, CreateElementFromInstance(item));
                    rollbackVector++;
                }
            }
            catch (Exception)
            {
                // Something bad, attempt a brute force rollback reallly not its likely to work.
                for (int i = rollbackManaged - 1; i >= 0; i--)
                {
                    // Removal runs from the highest index down, so the remaining positions are not
                    // shifted.
                    _items.RemoveAt(start + i);
                }

                for (int i = rollbackVector - 1; i >= 0; i--)
                {
                    // Each native removal is guarded separately, so one failure neither stops the
                    // rest nor replaces the original exception, which is rethrown below.
                    try
                    {
                        _vector.Remove(start + i);
                    }
                    catch
                    {
                    }
                }

                throw;
            }
        }
    }

    public void Clear()
    {
        ClearItems();
    }

    /// <summary>
    /// Searches for the specified <paramref name="item"/>.
    /// Comparisons are done with <see cref="EqualityComparer{T}.Default"/> and a linear search is used.
    /// </summary>
    /// <param name="item">The item to search for.</param>
    /// <returns>
    /// <see langword="true"/> if <paramref name="item"/> is found.
    /// Otherwise <see langword="false"/>.
    /// </returns>
    public bool Contains(T item)
    {
        return _items.Contains(item);
    }

    /// <summary>
    /// Copies the items into an array.
    /// </summary>
    /// <param name="array">The array.</param>
    /// <param name="arrayIndex">The starting array index.</param>
    public void CopyTo(T[] array, int arrayIndex)
    {
        _items.CopyTo(array, arrayIndex);
    }

    /// <summary>
    /// Removes the first occurrence of <paramref name="item"/>.
    /// Comparisons are done with <see cref="EqualityComparer{T}.Default"/> and a linear search is used.
    /// </summary>
    /// <param name="item">The item to remove.</param>
    /// <returns>
    /// <see langword="true"/> if <paramref name="item"/> was successfully removed.
    /// Otherwise <see langword="false"/>.
    /// </returns>
    public bool Remove(T item)
    {
        var i = IndexOf(item);
        if (i < 0)
        {
            return false;
        }

        RemoveItem(i);

        return true;
    }

    void ICollection.CopyTo(Array array, int index)
    {
        ((ICollection)_items).CopyTo(array, index);
    }

    bool ICollection.IsSynchronized => true;

    /// <summary>
    /// External code that locks ICollection.SyncRoot takes the same lock that the edit methods use.
    /// </summary>
    internal object SyncRoot => _items;

    object ICollection.SyncRoot => _items;

    object? IList.this[int index]
    {
        get
        {
            return this[index];
        }
        set
        {
            // Only values of type T, or null when T is object, are accepted. Anything else raises
            // ArgumentException.
            if (value is T tValue)
            {
                SetItem(index, tValue);
            }
            else if (value == null && typeof(T) == typeof(object))
            {
                SetItem(index, default!);
            }
            else
            {
                throw CreateBadValueTypeException();
            }
        }
    }

    bool IList.IsFixedSize => false;

    int IList.Add(object? value)
    {
        // Monitor locks are re-entrant, so the nested lock taken again inside InsertItem doesn't
        // block this thread.
        lock (SyncRoot)
        {
            if (value is T tItem)
            {
                Add(tItem);
            }
            else if (value == null && typeof(T) == typeof(object))
            {
                Add(default!);
            }
            else
            {
                throw CreateBadValueTypeException();
            }

            return Count - 1;
        }
    }

    bool IList.Contains(object? value)
    {
        if (value is T tItem)
        {
            return Contains(tItem);
        }
        if (value == null && typeof(T) == typeof(object))
        {
            return Contains(default!);
        }

        // A value that is not a T can't be in the list, so no search is made.
        return false;
    }

    int IList.IndexOf(object? value)
    {
        if (value is T tItem)
        {
            return IndexOf(tItem);
        }
        if (value == null && typeof(T) == typeof(object))
        {
            return IndexOf(default!);
        }

        return -1;
    }

    void IList.Insert(int index, object? value)
    {
        if (value is T tItem)
        {
            Insert(index, tItem);
        }
        else if (value == null && typeof(T) == typeof(object))
        {
            Insert(index, default!);
        }
        else
        {
            throw CreateBadValueTypeException();
        }
    }

    /// <summary>
    /// Values of the wrong type are ignored here instead of raising an exception.
    /// </summary>
    void IList.Remove(object? value)
    {
        if (value is T tItem)
        {
            Remove(tItem);
        }
        else if (value == null && typeof(T) == typeof(object))
        {
            Remove(default!);
        }
    }

    private static Exception CreateBadValueTypeException()
    {
        // The parameter name "value" matches the non-generic IList members that throw this
        // exception.
        return new ArgumentException($"Value must be of type {typeof(T)}", "value");
    }
}
