using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime;

/// <summary>
/// Implements an adapter for a <see cref="CoreElementType.Dictionary"/> of <see cref="CoreDictionary.ValueType"/> == <see cref="CoreElementType.GeoprocessingParameter"/>.
/// </summary>
internal sealed class RuntimeStringGeoprocessingParameterDictionary : RuntimeStringKeyDictionary<GeoprocessingParameter>
{
    /// <summary>
    /// Creates a new instance of <see cref="RuntimeStringGeoprocessingParameterDictionary"/>.
    /// </summary>
    /// <param name="dictionary">The wrapped <see cref="CoreDictionary"/>.</param>
    /// <param name="isReadOnly">If <see langword="true"/> the dictionary is read only.</param>
    internal RuntimeStringGeoprocessingParameterDictionary(CoreDictionary dictionary, bool isReadOnly = false)
        : base(dictionary, isReadOnly)
    {
        // The base constructor has already checked that the keys are strings.
        if (dictionary.ValueType != CoreElementType.GeoprocessingParameter)
        {
            throw new ArgumentException($"{nameof(CoreDictionary.ValueType)} must be {nameof(CoreElementType.GeoprocessingParameter)}.");
        }
    }

    /// <summary>
    /// Wraps a <see cref="GeoprocessingParameter"/> as a <see cref="CoreElement"/>.
    /// </summary>
    /// <param name="value">The parameter.</param>
    /// <returns>The <see cref="CoreElement"/>.</returns>
    private protected override CoreElement CreateValue(GeoprocessingParameter? value)
    {
        // Null is stored as an empty CoreElement instead of being rejected.
        if (value == null)
        {
            return new CoreElement();
        }

        return CoreElement.FromGeoprocessingParameter(value.CoreGeoprocessingParameter);
    }

    /// <summary>
    /// Gets the <see cref="GeoprocessingParameter"/> from a <see cref="CoreElement"/>.
    /// </summary>
    /// <param name="element">The <see cref="CoreElement"/>.</param>
    /// <returns>The parameter.</returns>
    private protected override GeoprocessingParameter GetValueFromElement(CoreElement element)
    {
        return GeoprocessingParameter.CreateFromCore(element.GetValueAsGeoprocessingParameter());
    }
}
