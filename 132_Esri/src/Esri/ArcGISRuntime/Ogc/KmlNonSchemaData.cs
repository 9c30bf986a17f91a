using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc;

/// <summary>
/// Represents additional untyped schema data for a portion of a KML document.
/// </summary>
/// <since>200.8</since>
public sealed class KmlNonSchemaData
{
    /// <summary>
    /// The native object is the single source of truth; every member reads from or writes to it
    /// directly.
    /// </summary>
    private readonly CoreKMLNonSchemaData _coreNonSchemaData;
    /// <summary>
    /// Built on first access and cached; guarded by _thisLock so concurrent first reads create only
    /// one wrapper.
    /// </summary>
    private IDictionary<string, object> _lazyAttributes;
    private IReadOnlyList<KmlSimpleField> _lazyFields;

    internal CoreKMLNonSchemaData CoreNonSchemaData => _coreNonSchemaData;

    /// <summary>
    /// Shared by both lazy caches, so initializing one briefly blocks initializing the other.
    /// </summary>
    private readonly object _thisLock = new object();

    private KmlNonSchemaData(CoreKMLNonSchemaData coreNonSchemaData)
    {
        _coreNonSchemaData = coreNonSchemaData;
    }

    /// <summary>
    /// Create a <see cref="KmlNonSchemaData"></see> instance.
    /// </summary>
    /// <remarks>
    /// This method is useful when creating new KML or modifying an existing document.
    /// The parameter to specify attributes is an enumeration of <see cref="KmlSimpleField"/>-Object pairs, but be careful
    /// to select attribute value types that will be convertable to the XML string.
    /// **Consider** that on Windows the `Uri` class does not support the `xsd:anyUri` KML type.
    /// **Consider** that on Android and iOS attribute value types will be ignored and the attributes will be `string` typed.
    /// </remarks>
    /// <param name="typedAttributes">Dictionary of field attributes identify by KmlSimpleField. This is a list of key-value pairs.</param>
    /// <exception cref="ArgumentNullException"><paramref name="typedAttributes"/> is <c>null</c>.</exception>
    /// <since>200.8</since>
    public KmlNonSchemaData(IEnumerable<KeyValuePair<KmlSimpleField, object>> typedAttributes)
        : this(CoreKMLNonSchemaData.CreateWithTypedAttributes(ToCoreDictionary(typedAttributes)))
    {
    }

    /// <summary>
    /// Builds the native key/value map before the private constructor runs, which is why the null
    /// check throws here rather than in the constructor body.
    /// </summary>
    private static CoreDictionary ToCoreDictionary(IEnumerable<KeyValuePair<KmlSimpleField, object>> typedAttributes)
    {
        if (typedAttributes is null)
        {
            throw new ArgumentNullException(nameof(typedAttributes));
        }

        // Keys are simple fields and values are variants; an empty enumerable returns this map
        // with no entries.
        CoreDictionary coreAttributeMap = new(CoreElementType.KMLSimpleField, CoreElementType.Variant);

        using IEnumerator<KeyValuePair<KmlSimpleField, object>> enumerator = typedAttributes.GetEnumerator();

        // Returning early avoids allocating the two scratch elements when there is nothing to
        // insert.
        if (!enumerator.MoveNext())
        {
            // Break if the enumerable is empty
            return coreAttributeMap;
        }

        using CoreElement coreValue = new();
        using CoreElement keyElement = new();

        // The same two scratch elements are reused for every pair, so Insert must take their
        // current contents before the next iteration overwrites them.
        do
        {
            KeyValuePair<KmlSimpleField, object> attribute = enumerator.Current;
            // Value conversion follows SetAttributeValue's rules; a value type it cannot convert
            // fails here, partway through the map.
            coreValue.SetAttributeValue(attribute.Value);
            // A null key throws on this dereference rather than raising ArgumentNullException.
            keyElement.SetValueFromKMLSimpleField(attribute.Key.CoreKMLSimpleField);
            coreAttributeMap.Insert(keyElement, coreValue);
        } while (enumerator.MoveNext());

        return coreAttributeMap;
    }

    /// <summary>
    /// Null in gives null out, so callers can pass through an absent native value without checking
    /// it.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreNonSchemaData))]
    internal static KmlNonSchemaData CreateFromCore(CoreKMLNonSchemaData coreNonSchemaData) =>
        coreNonSchemaData is null ? null : new KmlNonSchemaData(coreNonSchemaData);

    /// <summary>
    /// Gets additional schema-less fields and values.
    /// </summary>
    /// <remarks>
    /// The values returned from this dictionary are typed according to the `xsd` type specified in the KML or
    /// GeoPackage 1.0 extension. In the unlikely event that there is no explicit XML schema document for the data, then the
    /// default XML schema type for the KML child element is used.
    /// KML there is an awkward edge case where UINT32 and INT64 types cannot be represented in iOS and Android. As a result
    /// the values will be `null` on these platforms.
    /// </remarks>
    /// <since>200.8</since>
    public IDictionary<string, object> Attributes => 
        RuntimeLazy.GetNonNull(ref _lazyAttributes, _thisLock, _coreNonSchemaData, static c => new RuntimeStringObjectDictionary(c.Attributes));

    /// <summary>
    /// Gets the collection of untyped Key-Value simple fields.
    /// </summary>
    /// <remarks>
    /// This list may be empty if there are no additional untyped fields.
    /// The associated values for this collection are stored in the `Attributes` dictionary under the field `Name` as key.
    /// </remarks>
    /// <since>200.8</since>
    public IReadOnlyList<KmlSimpleField> Fields =>
        RuntimeLazy.GetNonNull(ref _lazyFields, _thisLock, _coreNonSchemaData, static c => c.Fields.AsReadOnlyList(e => new KmlSimpleField(e.GetValueAsKMLSimpleField())));

    /// <summary>
    /// Gets a <see cref="KmlSimpleField"/> by name; returns `null` if no field with the specified name is found.
    /// </summary>
    /// <since>200.8</since>
    public KmlSimpleField GetField(string name)
    {
        // Matches by exact, case-sensitive name and returns the first match if several fields
        // share a name; null name only matches fields whose Name is null.
        return Fields.FirstOrDefault(t => t.Name == name);
    }

    /// <summary>
    /// Adds an extra field (non-schema, untyped) with a value to the existing schema or Kml document.
    /// </summary>
    /// <remarks>
    /// This method provides a way to add custom data to the schema of a KML document.
    /// The value that is passed in, will be persisted into the XML string as this value type. 
    /// The CoreElementType (RuntimeCoreNet) will change according to the attribute type (like string, bool or Timestamp). Consider setting the XmlSchema parameters in the KmlSimpleField
    /// when supplying complex types like Timestamp.
    /// Since the value is stored as a CoreElement, all an `IEnumerable` or `ICollection` will be enumerated into a `CoreVector`.
    /// Refer to <see cref="CoreElementExtensions.SetAttributeValue"/> for more information about supported value types.
    /// **Consider** that on Windows the `Uri` class does not support the `xsd:anyUri` KML type.
    /// **Consider** that on Android and iOS attribute value types will be ignored and the attributes will be `string` typed.
    /// </remarks>
    /// <param name="field">The data field to add for the given value.</param>
    /// <param name="attributeValue">The untyped value to be persisted into the XML string.</param>
    /// <exception cref="ArgumentNullException"><paramref name="field"/> is <c>null</c>.</exception>
    /// <since>200.8</since>
    public void AddField(KmlSimpleField field, object attributeValue)
    {
        // Checked before the element is created, so no native element is allocated for an invalid
        // call.
        if (field is null)
        {
            throw new ArgumentNullException(nameof(field));
        }

        using CoreElement attributeCore = new();
        // The value is converted into a native element first; the element is disposed once the
        // native AddField call has returned.
        attributeCore.SetAttributeValue(attributeValue);
        _coreNonSchemaData.AddField(field.CoreKMLSimpleField, attributeCore);
    }

    /// <summary>
    /// Adds an extra untyped field of type string with a value to the existing schema or Kml document.
    /// </summary>
    /// <remarks>
    /// The data field (simple type) attribute will be persisted into the XML string as a string value. This is an alternative to using a KmlSimpleField, where the XML schema and type does not need to change.
    /// An exception is thrown if the field is already present in this non-schema data.
    /// </remarks>
    /// <param name="name">The name of the untyped string field to add to or append to the non-schema data. This is a unique name.</param>
    /// <param name="attributeValue">The string value of the untyped field to be persisted into the XML string.</param>
    /// <exception cref="ArgumentNullException"><paramref name="name"/> or <paramref name="attributeValue"/> is <c>null</c>.</exception>
    /// <exception cref="Exceptions.ArcGISRuntimeException">An exception is thrown if the field is already present in this non-schema data.
    /// Use, <see cref="RemoveField"/> first, or use the method <see cref="AddField(KmlSimpleField, object)"/> to change a schema-defined value.</exception>
    /// <since>200.8</since>
    public void AddField(string name, string attributeValue) =>
        _coreNonSchemaData.AddField(name, attributeValue);

    /// <summary>
    /// Removes an untyped field and value (if any) from the existing schema or KML document.
    /// </summary>
    /// <param name="name">The name of the untyped string field to remove.</param>
    /// <exception cref="ArgumentNullException"><paramref name="name"/> is <c>null</c>.</exception>
    /// <since>200.8</since>
    public void RemoveField(string name) =>
        _coreNonSchemaData.RemoveField(name);

    /// <summary>
    /// Sets or adds (if not present) the attribute with the given typed value in the <see cref="Attributes"/> dictionary.
    /// </summary>
    /// <param name="attributeName">The name of the attribute to set.</param>
    /// <param name="attributeValue">
    /// The value of the attribute to set. This value is serialized as a string and must be convertable to a string.
    /// Refer to <see cref="CoreElementExtensions.SetAttributeValue"/> for more information about supported value types.
    /// </param>
    /// <since>200.8</since>
    public void SetAttributeValue(string attributeName, object attributeValue)
    {
        using CoreElement attributeCore = new();
        // Same conversion as AddField, so the supported value types are identical for both paths.
        attributeCore.SetAttributeValue(attributeValue);
        _coreNonSchemaData.SetAttributeValue(attributeName, attributeCore);
    }
}
