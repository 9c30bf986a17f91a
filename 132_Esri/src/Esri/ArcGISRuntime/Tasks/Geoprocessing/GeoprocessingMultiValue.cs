#nullable disable
using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing;

/// <summary>
/// A collection of Geoprocessing parameters. All the Geoprocessing parameters in the collection must be of the same type.
/// </summary>
/// <typeparam name="T">The type of the parameters in the multivalue parameters collection.</typeparam>
public sealed class GeoprocessingMultiValue<T> : GeoprocessingParameter
    where T : GeoprocessingParameter
{
    /// <summary>
    /// The cast only holds because every constructor passes a CoreGeoprocessingMultiValue to the
    /// base class, so CoreGeoprocessingParameter is always that type here.
    /// </summary>
    private CoreGeoprocessingMultiValue CoreGeoprocessingMultiValue => (CoreGeoprocessingMultiValue)CoreGeoprocessingParameter;

    /// <summary>
    /// Guards the one-time creation of the Values wrapper, so callers racing on the first read
    /// share one collection.
    /// </summary>
    private readonly object _thisLock = new object();

    internal GeoprocessingMultiValue(CoreGeoprocessingMultiValue parameter)
        : base(parameter) { }

    /// <summary>
    /// Maps T to the core element type. Any T outside the listed wrappers becomes
    /// GeoprocessingUnknownParameter, so a new parameter wrapper needs a line added here too.
    /// </summary>
    private static CoreGeoprocessingParameterType GetCoreParameterType()
    {
        if (typeof(T) == typeof(GeoprocessingBoolean)) return CoreGeoprocessingParameterType.GeoprocessingBoolean;
        if (typeof(T) == typeof(GeoprocessingDataFile)) return CoreGeoprocessingParameterType.GeoprocessingDataFile;
        if (typeof(T) == typeof(GeoprocessingDate)) return CoreGeoprocessingParameterType.GeoprocessingDate;
        if (typeof(T) == typeof(GeoprocessingDouble)) return CoreGeoprocessingParameterType.GeoprocessingDouble;
        if (typeof(T) == typeof(GeoprocessingLinearUnit)) return CoreGeoprocessingParameterType.GeoprocessingLinearUnit;
        if (typeof(T) == typeof(GeoprocessingLong)) return CoreGeoprocessingParameterType.GeoprocessingLong;
        if (typeof(T) == typeof(GeoprocessingRaster)) return CoreGeoprocessingParameterType.GeoprocessingRaster;
        if (typeof(T) == typeof(GeoprocessingString)) return CoreGeoprocessingParameterType.GeoprocessingString;
        if (typeof(T) == typeof(GeoprocessingFeatures)) return CoreGeoprocessingParameterType.GeoprocessingFeatures;
        return CoreGeoprocessingParameterType.GeoprocessingUnknownParameter;
    }

    /// <summary>
    /// Copies each wrapper's core parameter into a core vector in list order. An empty list gives
    /// an empty vector, and a null list throws before the core object is built.
    /// </summary>
    private static CoreVector GetCoreVector(IList<T> values)
    {
        if (values == null) throw new System.ArgumentNullException(nameof(values));

        return values.AsCoreVector(
            CoreElementType.GeoprocessingParameter,
            (CoreElement e, T gp) => e.SetValueFromGeoprocessingParameter(gp.CoreGeoprocessingParameter)
        );
    }

    /// <summary>
    /// Creates an empty MultiValue parameter.
    /// </summary>
    public GeoprocessingMultiValue()
        : this(new CoreGeoprocessingMultiValue(GetCoreParameterType()))
    {
    }

    /// <summary>
    /// Creates a MultiValue parameter containing the specified parameters.
    /// </summary>
    /// <param name="values">The parameters to create a MultiValue parameter with.</param>
    public GeoprocessingMultiValue(IList<T> values)
        : this(new CoreGeoprocessingMultiValue(GetCoreParameterType(), GetCoreVector(values)))
    {
    }

    /// <summary>
    /// Gets the values of the MultiValue parameter.
    /// </summary>
    public IList<GeoprocessingParameter> Values =>
        RuntimeLazy.GetNonNull(ref _lazyValues, _thisLock, CoreGeoprocessingMultiValue, c => new GeoprocessingParameterCollection(c.Values));

    /// <summary>
    /// Lazily created wrapper over the core Values. It stays null until Values is first read.
    /// </summary>
    private GeoprocessingParameterCollection _lazyValues;
}
