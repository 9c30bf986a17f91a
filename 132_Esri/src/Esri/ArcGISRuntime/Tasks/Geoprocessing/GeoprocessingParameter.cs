/*
 * Wraps native core geoprocessing parameters in public .NET types. CreateFromCore reads the core
 * object's ObjectType and hands it to the matching subclass factory, casting it to that subclass's
 * core type. For multivalue parameters it also reads the element type to pick the generic argument
 * of GeoprocessingMultiValue<T>. Each wrapper keeps the core object it was built from, and its
 * subclass reads it back through CoreGeoprocessingParameter.
 */
#nullable disable
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing;

/// <summary>
/// A generic geoprocessing parameter.
/// </summary>
public abstract class GeoprocessingParameter
{
    /// <summary>
    /// Assigned once in the constructor and never replaced. Subclasses reach it through
    /// CoreGeoprocessingParameter and cast it to their own core type, so it must hold the core type
    /// that matches the wrapper.
    /// </summary>
    private readonly CoreGeoprocessingParameter _coreReference;

    internal CoreGeoprocessingParameter CoreGeoprocessingParameter => _coreReference;

    /// <summary>
    /// Being internal, this constructor lets only types in this assembly derive from the class.
    /// Each subclass passes in the core object it wraps.
    /// </summary>
    internal GeoprocessingParameter(CoreGeoprocessingParameter parameter)
    {
        _coreReference = parameter;
    }

    [return: NotNullIfNotNull(nameof(parameter))]
    internal static GeoprocessingParameter CreateFromCore(CoreGeoprocessingParameter parameter)
    {
        // A null parameter gives a null ObjectType, which matches no case and falls through to the
        // final return.
        switch (parameter?.ObjectType)
        {
            case CoreGeoprocessingParameterType.GeoprocessingBoolean:
                return GeoprocessingBoolean.CreateFromCore((CoreGeoprocessingBoolean)parameter);
            case CoreGeoprocessingParameterType.GeoprocessingDataFile:
                return GeoprocessingDataFile.CreateFromCore((CoreGeoprocessingDataFile)parameter);
            case CoreGeoprocessingParameterType.GeoprocessingDate:
                return GeoprocessingDate.CreateFromCore((CoreGeoprocessingDate)parameter);
            case CoreGeoprocessingParameterType.GeoprocessingDouble:
                return GeoprocessingDouble.CreateFromCore((CoreGeoprocessingDouble)parameter);
            case CoreGeoprocessingParameterType.GeoprocessingLinearUnit:
                return GeoprocessingLinearUnit.CreateFromCore((CoreGeoprocessingLinearUnit)parameter);
            case CoreGeoprocessingParameterType.GeoprocessingLong:
                return GeoprocessingLong.CreateFromCore((CoreGeoprocessingLong)parameter);
            case CoreGeoprocessingParameterType.GeoprocessingRaster:
                return GeoprocessingRaster.CreateFromCore((CoreGeoprocessingRaster)parameter);
            case CoreGeoprocessingParameterType.GeoprocessingString:
                return GeoprocessingString.CreateFromCore((CoreGeoprocessingString)parameter);
            case CoreGeoprocessingParameterType.GeoprocessingFeatures:
                return GeoprocessingFeatures.CreateFromCore((CoreGeoprocessingFeatures)parameter);
            // The element type picks T. For example, ValueParameterType GeoprocessingDouble yields
            // GeoprocessingMultiValue<GeoprocessingDouble>, and any unlisted element type yields
            // GeoprocessingMultiValue<GeoprocessingUnknownParameter>.
            // GeoprocessingMultiValue<T>.GetCoreParameterType maps the same nine types the other
            // way, so a new type has to be added in both places.
            case CoreGeoprocessingParameterType.GeoprocessingMultiValue:
                var multiValueParameter = (CoreGeoprocessingMultiValue)parameter;
                switch (multiValueParameter.ValueParameterType)
                {
                    case CoreGeoprocessingParameterType.GeoprocessingBoolean:
                        return new GeoprocessingMultiValue<GeoprocessingBoolean>(multiValueParameter);
                    case CoreGeoprocessingParameterType.GeoprocessingDataFile:
                        return new GeoprocessingMultiValue<GeoprocessingDataFile>(multiValueParameter);
                    case CoreGeoprocessingParameterType.GeoprocessingDate:
                        return new GeoprocessingMultiValue<GeoprocessingDate>(multiValueParameter);
                    case CoreGeoprocessingParameterType.GeoprocessingDouble:
                        return new GeoprocessingMultiValue<GeoprocessingDouble>(multiValueParameter);
                    case CoreGeoprocessingParameterType.GeoprocessingLinearUnit:
                        return new GeoprocessingMultiValue<GeoprocessingLinearUnit>(multiValueParameter);
                    case CoreGeoprocessingParameterType.GeoprocessingLong:
                        return new GeoprocessingMultiValue<GeoprocessingLong>(multiValueParameter);
                    case CoreGeoprocessingParameterType.GeoprocessingRaster:
                        return new GeoprocessingMultiValue<GeoprocessingRaster>(multiValueParameter);
                    case CoreGeoprocessingParameterType.GeoprocessingString:
                        return new GeoprocessingMultiValue<GeoprocessingString>(multiValueParameter);
                    case CoreGeoprocessingParameterType.GeoprocessingFeatures:
                        return new GeoprocessingMultiValue<GeoprocessingFeatures>(multiValueParameter);
                    default:
                        return new GeoprocessingMultiValue<GeoprocessingUnknownParameter>(multiValueParameter);
                }
        }
        // Any ObjectType not matched above ends here, and so does a null parameter. The cast
        // expects the core object to be a CoreGeoprocessingUnknownParameter.
        return GeoprocessingUnknownParameter.CreateFromCore((CoreGeoprocessingUnknownParameter)parameter);
    }
}
