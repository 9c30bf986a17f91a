/*
 * Adapts a core dictionary with string keys and variant values into a string-to-object dictionary,
 * with string key handling inherited from the base class. Writes go through CreateValue: a nested
 * instance of this class is passed in through its own core dictionary, and any other value is
 * converted with ToCoreElement. Reads go through GetValueFromElement, which turns nested
 * dictionaries into new adapters that share this instance's read-only flag. It turns typed arrays
 * into read-only lists and converts anything else to a plain object.
 */
using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime;
/// <summary>
/// Implements an adapter for a <see cref="CoreElementType.Dictionary"/> of <see cref="CoreDictionary.ValueType"/> == <see cref="CoreElementType.Variant"/>.
/// </summary>
internal sealed class RuntimeStringObjectDictionary : RuntimeStringKeyDictionary<object>
{
    /// <summary>
    /// Creates a new instance of <see cref="RuntimeStringObjectDictionary"/>.
    /// </summary>
    /// <param name="dictionary">The wrapped <see cref="CoreDictionary"/>.</param>
    /// <param name="isReadOnly">If <see langword="true"/> the dictionary is read only.</param>
    internal RuntimeStringObjectDictionary(CoreDictionary dictionary, bool isReadOnly = false)
        : base(dictionary, isReadOnly)
    {
        // This runs after the base constructor, so a core dictionary whose key type is not string
        // is rejected there before its value type is checked here.
        if (dictionary.ValueType != CoreElementType.Variant)
        {
            throw new ArgumentException($"{nameof(CoreDictionary.ValueType)} must be {nameof(CoreElementType.Variant)}.");
        }
    }

    /// <summary>
    /// Wraps an object as a <see cref="CoreElement"/>.
    /// </summary>
    /// <param name="value">The object.</param>
    /// <returns>The <see cref="CoreElement"/>.</returns>
    private protected override CoreElement CreateValue(object value)
    {
        // A nested adapter is stored through its CoreDictionary property and is not sent through
        // ToCoreElement.
        if (value is RuntimeStringObjectDictionary rtd)
        {
            return CoreElement.FromDictionary(rtd.CoreDictionary);
        }

        return value.ToCoreElement();
    }

    /// <summary>
    /// Gets the object from a <see cref="CoreElement"/>.
    /// </summary>
    /// <param name="element">The <see cref="CoreElement"/>.</param>
    /// <returns>The object.</returns>
    private protected override object GetValueFromElement(CoreElement element)
    {
        var elementType = element.ObjectType;
        switch (elementType)
        {
            // A None element comes back as null even though the return type is not nullable.
            case CoreElementType.None:
                return null!;
            case CoreElementType.Dictionary:
                {
                    var dictionary = element.GetValueAsDictionary();
                    // Nested dictionaries inherit IsReadOnly, so a read-only outer dictionary
                    // hands out read-only inner ones. Only string and variant value types are
                    // handled, and any other value type throws InvalidCastException.
                    return dictionary.ValueType switch
                    {
                        CoreElementType.String => new RuntimeStringStringDictionary(dictionary, IsReadOnly),
                        CoreElementType.Variant => new RuntimeStringObjectDictionary(dictionary, IsReadOnly),
                        _ => throw new InvalidCastException(),
                    };
                }
            case CoreElementType.Array:
                {
                    var array = element.GetValueAsArray();
                    // Each listed element type maps to a typed read-only list. For example, an
                    // Int16 array is read through GetValueAsInt16, and DateTime entries pass
                    // through ToDateTime. Any other array type falls back to GetValueAsObject and
                    // throws if that returns null.
                    return array.ValueType switch
                    {
                        CoreElementType.String => array.AsReadOnlyListString(),
                        CoreElementType.Int16 => array.AsReadOnlyList(e => e.GetValueAsInt16()),
                        CoreElementType.Int32 => array.AsReadOnlyListInt(),
                        CoreElementType.Int64 => array.AsReadOnlyListLong(),
                        CoreElementType.Uint16 => array.AsReadOnlyList(e => e.GetValueAsUInt16()),
                        CoreElementType.Uint32 => array.AsReadOnlyList(e => e.GetValueAsUInt32()),
                        CoreElementType.Uint64 => array.AsReadOnlyList(e => e.GetValueAsUInt64()),
                        CoreElementType.Float32 => array.AsReadOnlyList(e => e.GetValueAsFloat32()),
                        CoreElementType.Float64 => array.AsReadOnlyListDouble(),
                        CoreElementType.Bool => array.AsReadOnlyList(e => e.GetValueAsBool()),
                        CoreElementType.DateTime => array.AsReadOnlyList(e => e.GetValueAsDateTime().ToDateTime()),
                        CoreElementType.DateOnly => array.AsReadOnlyList(e => e.GetValueAsDateOnly().ToDateOnly()),
                        _ => element.GetValueAsObject(false) ?? throw new InvalidCastException(),
                    };
                }
        }

        // Fallback through the CoreElement export as object.
        return element.GetValueAsObject(false) ?? throw new InvalidCastException();
    }
}
