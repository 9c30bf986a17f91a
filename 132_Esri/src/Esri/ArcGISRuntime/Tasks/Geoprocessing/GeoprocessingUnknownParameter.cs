/*
 * Wraps a core geoprocessing parameter of unknown type in the managed parameter hierarchy, and
 * creates each wrapper only through a factory that maps null to null.
 */
#nullable enable

using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing;

/// <summary>
/// Represents a geoprocessing input or output parameter of unknown type.
/// </summary>
internal sealed class GeoprocessingUnknownParameter : GeoprocessingParameter
{
    private GeoprocessingUnknownParameter(CoreGeoprocessingUnknownParameter parameter) : base(parameter)
    {
    }

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("parameter")]
    internal static GeoprocessingUnknownParameter? CreateFromCore(CoreGeoprocessingUnknownParameter? parameter)
    {
        // A null core object yields null, matching the NotNullIfNotNull contract, so a non-null
        // input always returns a new wrapper.
        if (parameter is null) return null;
        return new GeoprocessingUnknownParameter(parameter);
    }
}
