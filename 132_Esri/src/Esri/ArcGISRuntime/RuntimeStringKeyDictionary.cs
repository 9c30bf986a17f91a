using System;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime;

/// <summary>
/// Specialization of <see cref="RuntimeDictionary{TKey,TValue}"/> for <see cref="string"/> keys.
/// </summary>
/// <typeparam name="T">The value type.</typeparam>
internal abstract class RuntimeStringKeyDictionary<T> : RuntimeDictionary<string, T>
{

    /// <summary>
    /// Creates a new instance of <see cref="RuntimeStringKeyDictionary{T}"/>.
    /// </summary>
    /// <param name="dictionary">The wrapped <see cref="CoreDictionary"/>.</param>
    /// <param name="isReadOnly">If <see langword="true"/> the dictionary is read only.</param>
    public RuntimeStringKeyDictionary(CoreDictionary dictionary, bool isReadOnly = false)
        : base(dictionary, isReadOnly)
    {
        // This check runs after the base constructor has stored the dictionary. A mismatched
        // dictionary fails here and the instance is never returned.
        if (dictionary.KeyType != CoreElementType.String)
        {
            throw new ArgumentException($"{nameof(CoreDictionary.KeyType)} must be string.");
        }
    }

    /// <summary>
    /// Wraps a string as a <see cref="CoreElement"/>.
    /// </summary>
    /// <param name="key">The string.</param>
    /// <returns>The <see cref="CoreElement"/>.</returns>
    private protected sealed override CoreElement GetKey(string key)
    {
        // GetKey is sealed, so every string-keyed subclass encodes keys the same way, and lookups
        // match the keys that were inserted.
        return CoreElement.FromString(key);
    }

    /// <summary>
    /// Gets the string from a <see cref="CoreElement"/>.
    /// </summary>
    /// <param name="element">The <see cref="CoreElement"/>.</param>
    /// <returns>The string.</returns>
    private protected override string GetKeyFromElement(CoreElement element)
    {
        return element.GetValueAsString();
    }
}
