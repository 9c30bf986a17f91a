using System;
using System.Collections.Generic;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime;

/// <summary>
/// Implements an adapter for a <see cref="CoreElementType.Dictionary"/> of <see cref="CoreDictionary.ValueType"/> == <see cref="CoreElementType.String"/>.
/// </summary>
internal sealed class RuntimeStringStringDictionary : RuntimeStringKeyDictionary<string>
{
    /// <summary>
    /// This builds a new native string-to-string dictionary. AddInternal skips the read-only check,
    /// so a read-only instance can still be filled here. A duplicate key throws ArgumentException.
    /// </summary>
    public RuntimeStringStringDictionary(IEnumerable<KeyValuePair<string, string>>? dictionary, bool isReadOnly = false)
        : base(new CoreDictionary(CoreElementType.String, CoreElementType.String), isReadOnly)
    {
        if (dictionary != null)
        {
            foreach (var item in dictionary)
            {
                AddInternal(item.Key, item.Value);
            }
        }
    }

    /// <summary>
    /// Creates a new instance of <see cref="RuntimeStringStringDictionary"/>.
    /// </summary>
    /// <param name="dictionary">The wrapped <see cref="CoreDictionary"/>.</param>
    /// <param name="isReadOnly">If <see langword="true"/> the dictionary is read only.</param>
    internal RuntimeStringStringDictionary(CoreDictionary dictionary, bool isReadOnly = false)
        : base(dictionary, isReadOnly)
    {
        // The key type has already been checked by the base constructor. This adds the check for
        // the value type.
        if (dictionary.ValueType != CoreElementType.String)
        {
            throw new ArgumentException($"{nameof(CoreDictionary.ValueType)} must be string.");
        }
    }

    /// <summary>
    /// Wraps a string as a <see cref="CoreElement"/>.
    /// </summary>
    /// <param name="value">The string.</param>
    /// <returns>The <see cref="CoreElement"/>.</returns>
    private protected override CoreElement CreateValue(string value)
    {
        return CoreElement.FromString(value);
    }

    /// <summary>
    /// Gets the string from a <see cref="CoreElement"/>.
    /// </summary>
    /// <param name="element">The <see cref="CoreElement"/>.</param>
    /// <returns>The string.</returns>
    private protected override string GetValueFromElement(CoreElement element)
    {
        return element.GetValueAsString();
    }
}
