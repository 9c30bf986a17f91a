using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime;

/// <summary>
/// Acts as an adapter between <see cref="IDictionary{TKey,TValue}"/> and a RuntimeCore <see cref="CoreDictionary"/>.
/// </summary>
/// <typeparam name="TKey">The Key type.</typeparam>
/// <typeparam name="TValue">The Valu type.</typeparam>
internal abstract class RuntimeDictionary<TKey, TValue> : IDictionary<TKey, TValue>, IReadOnlyDictionary<TKey, TValue>
{
    /// <summary>
    /// There is no managed copy here. Every member reads or writes the native dictionary directly,
    /// so changes made through another wrapper of it show up at once.
    /// </summary>
    private readonly CoreDictionary _dictionary;

    private protected abstract CoreElement GetKey(TKey key);

    private protected abstract TKey GetKeyFromElement(CoreElement element);

    private protected abstract TValue GetValueFromElement(CoreElement element);

    private protected abstract CoreElement CreateValue(TValue value);

    internal CoreDictionary CoreDictionary { get => _dictionary; }

    /// <summary>
    /// Creates a new instance of <see cref="RuntimeDictionary{TKey, TValue}"/>.
    /// </summary>
    /// <param name="dictionary">The wrapped <see cref="CoreDictionary"/>.</param>
    /// <param name="isReadOnly">If <see langword="true"/> the dictionary is read only.</param>
    /// <exception cref="RuntimeException"><see cref="RuntimeErrorCode.InvalidHandle"/> if the <paramref name="dictionary"/>'s handle isn't valid.</exception>
    private protected RuntimeDictionary(CoreDictionary dictionary, bool isReadOnly = false)
    {
        _dictionary = dictionary;
        IsReadOnly = isReadOnly;
    }

    /// <summary>
    /// Gets and sets a value by its key.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <returns>The value.</returns>
    /// <exception cref="KeyNotFoundException"><paramref name="key"/> was not found.</exception>
    /// <exception cref="NotSupportedException">Dictionary is Read Only.</exception>
    public TValue this[TKey key]
    {
        get
        {
            var keyElement = GetKey(key);
            // At returns null for a missing key, and that null becomes KeyNotFoundException.
            var valueElement = _dictionary.At(keyElement) ?? throw new KeyNotFoundException();
            return GetValueFromElement(valueElement);
        }
        set
        {
            if (IsReadOnly)
            {
                throw new NotSupportedException("Dictionary is Read Only.");
            }
            var keyElement = GetKey(key);
            var valueElement = CreateValue(value);
            // Unlike Add, the indexer makes no duplicate-key check.
            _dictionary.Replace(keyElement, valueElement);
        }
    }

    /// <summary>
    /// This assumes the key exists. It is only called with keys taken from the native key array.
    /// </summary>
    private TValue GetValue(CoreElement key)
    {
        var valueElement = _dictionary.At(key);
        return GetValueFromElement(valueElement);
    }

    /// <summary>
    /// Gets the number of key/values in the dictionary.
    /// </summary>
    public int Count => (int)_dictionary.Size;

    /// <summary>
    /// Indicates if the dictionary can be changed.
    /// </summary>
    public bool IsReadOnly { get; }

    /// <summary>
    /// Gets the keys in the dictionary.
    /// Creates a copy of the keys.
    /// </summary>
    public ICollection<TKey> Keys
    {
        get
        {
            // The native key array is disposed after the copy. The returned list is a snapshot, so
            // later edits don't change it.
            using var array = _dictionary.Keys;
            var size = (int)array.Size;
            var result = new List<TKey>(size);
            for (int i = 0; i < size; i++)
            {
                result.Add(GetKeyFromElement(array.At(i)));
            }
            return result;
        }
    }

    /// <summary>
    /// Gets the values in the dictionary.
    /// Creates a copy of the values.
    /// </summary>
    public ICollection<TValue> Values
    {
        get
        {
            // Values are fetched key by key, so the result has the same order as Keys.
            using var array = _dictionary.Keys;
            var size = (int)array.Size;
            var result = new List<TValue>(size);
            for (int i = 0; i < size; i++)
            {
                result.Add(GetValue(array.At(i)));
            }
            return result;
        }
    }

    /// <summary>
    /// Gets the keys in the dictionary.
    /// Creates a copy of the keys.
    /// </summary>
    IEnumerable<TKey> IReadOnlyDictionary<TKey, TValue>.Keys => Keys;

    /// <summary>
    /// Gets the values in the dictionary.
    /// Creates a copy of the values.
    /// </summary>
    IEnumerable<TValue> IReadOnlyDictionary<TKey, TValue>.Values => Values;

    /// <summary>
    /// Adds a key/value to the dictionary.
    /// </summary>
    /// <param name="item">The key/value to add.</param>
    /// <exception cref="ArgumentException">A key or a value is null.</exception>
    /// <exception cref="NotSupportedException">Dictionary is Read Only.</exception>
    public void Add(KeyValuePair<TKey, TValue> item)
    {
        Add(item.Key, item.Value);
    }

    /// <summary>
    /// Adds a key/value to the dictionary.
    /// </summary>
    /// <param name="key">The key to add.</param>
    /// <param name="value">The value to add.</param>
    /// <exception cref="ArgumentException">A key or a value is null.</exception>
    /// <exception cref="NotSupportedException">Dictionary is Read Only.</exception>
    public void Add(TKey key, TValue value)
    {
        if (IsReadOnly)
        {
            throw new NotSupportedException("Dictionary is Read Only.");
        }

        AddInternal(key, value);
    }

    /// <summary>
    /// Adds a key/value to the dictionary.
    /// </summary>
    /// <param name="key">The key to add.</param>
    /// <param name="value">The value to add.</param>
    /// <remarks>
    /// This method bypasses <see cref="IsReadOnly"/> check this enables it be used in <see langword="public"/> constructors.
    /// </remarks>
    /// <exception cref="ArgumentException">A key or a value is null.</exception>
    internal void AddInternal(TKey key, TValue value)
    {
        var keyElement = GetKey(key);
        // The key is checked first, so a duplicate throws before the value is converted or the
        // native dictionary is touched.
        if (_dictionary.Contains(keyElement))
        {
            throw new ArgumentException("Key already exists.");
        }
        var valueElement = CreateValue(value);
        _dictionary.Insert(keyElement, valueElement);
    }

    /// <summary>
    /// Removes all key/values from the dictionary.
    /// </summary>
    /// <exception cref="NotSupportedException">Dictionary is Read Only.</exception>
    public void Clear()
    {
        if (IsReadOnly)
        {
            throw new NotSupportedException("Dictionary is Read Only.");
        }

        _dictionary.RemoveAll();
    }

    /// <summary>
    /// Checks if the dictionary contains a specific key/value.
    /// </summary>
    /// <param name="item">The key/value to check if the dictionary contains.</param>
    /// <returns>
    /// <see langword="true"/> if the dictionary contains the specified <paramref name="item"/>; otherwise, <see langword="false"/>.
    /// </returns>
    public bool Contains(KeyValuePair<TKey, TValue> item)
    {
        // A missing key returns false. An existing key returns true only if its converted value is
        // equal under the default comparer.
        var keyElement = GetKey(item.Key);
        var valueElement = _dictionary.At(keyElement);
        if (valueElement == null)
        {
            return false;
        }
        var value = GetValueFromElement(valueElement);
        return EqualityComparer<TValue>.Default.Equals(value, item.Value);
    }

    /// <summary>
    /// Checks if the dictionary contains a key.
    /// </summary>
    /// <param name="key">The key to check if the dictionary contains.</param>
    /// <returns>
    /// <see langword="true"/> if the dictionary contains the specified <paramref name="key"/>; otherwise, <see langword="false"/>.
    /// </returns>
    public bool ContainsKey(TKey key)
    {
        var keyElement = GetKey(key);
        return _dictionary.Contains(keyElement);
    }

    /// <summary>
    /// Copies the key values to an array.
    /// </summary>
    /// <param name="array">The array.</param>
    /// <param name="arrayIndex">The array index to copy at.</param>
    public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
    {
        foreach (var item in this)
        {
            array[arrayIndex++] = item;
        }
    }

    /// <summary>
    /// Returns an enumerator that iterates over the collection.
    /// </summary>
    /// <returns>Returns an enumerator that iterates over the collection.</returns>
    public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
    {
        // The iterator body runs on the first MoveNext, so the size and keys are captured then and
        // not when GetEnumerator is called.
        var size = (int)_dictionary.Size;
        using var keys = _dictionary.Keys;
        for (int i = 0; i < size; i++)
        {
            var keyElement = keys.At(i);
            yield return new KeyValuePair<TKey, TValue>(GetKeyFromElement(keyElement), GetValue(keyElement));
        }
    }

    /// <summary>
    /// Removes the key/value from the dictionary
    /// </summary>
    /// <param name="item">The key/value to remove.</param>
    /// <returns>
    /// <see langword="true"/> if the <paramref name="item"/> was successfully removed.
    /// Otherwise <see langword="false"/>.
    /// </returns>
    /// <remarks>This method returns <see langword="false"/> if <paramref name="item"/> is not found.</remarks>
    public bool Remove(KeyValuePair<TKey, TValue> item)
    {
        // Only the key is used here; the value in item is not compared.
        return Remove(item.Key);
    }

    /// <summary>
    /// Removes the value for the specifed <paramref name="key"/>.
    /// </summary>
    /// <param name="key">The key to remove.</param>
    /// <returns>
    /// <see langword="true"/> if the <paramref name="key"/> was successfully removed.
    /// Otherwise <see langword="false"/>.
    /// </returns>
    /// <remarks>This method returns <see langword="false"/> if <paramref name="key"/> is not found.</remarks>
    public bool Remove(TKey key)
    {
        if (IsReadOnly)
        {
            throw new NotSupportedException("Dictionary is Read Only.");
        }

        var keyElement = GetKey(key);
        // A missing key returns false without calling the native Remove.
        if (!_dictionary.Contains(keyElement))
        {
            return false;
        }

        _dictionary.Remove(keyElement);

        return true;
    }

    /// <summary>
    /// Attempts to get a value for the specified <paramref name="key"/>.
    /// </summary>
    /// <param name="key"></param>
    /// <param name="value"></param>
    /// <returns>
    /// <see langword="true"/> if the <paramref name="key"/> was found.
    /// Otherwise <see langword="false"/>.
    /// </returns>
    public bool TryGetValue(TKey key, [MaybeNullWhen(false)] out TValue value)
    {
        var keyElement = GetKey(key);
        var valueElement = _dictionary.At(keyElement);
        if (valueElement != null)
        {
            value = GetValueFromElement(valueElement);
            return true;
        }
        value = default;
        return false;
    }

    /// <summary>
    /// Returns an enumerator that iterates over the collection.
    /// </summary>
    /// <returns>Returns an enumerator that iterates over the collection.</returns>
    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}
