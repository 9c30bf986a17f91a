#nullable disable
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing;

/// <summary>
/// The result of a GeoprocessingTask.
/// </summary>
public sealed class GeoprocessingResult
{
    /// <summary>
    /// Read-only view of a finished run. The layer and outputs are wrapped lazily on first access.
    /// </summary>
    private readonly CoreGeoprocessingResult _coreReference;

    internal CoreGeoprocessingResult CoreGeoprocessingResult => _coreReference;

    private readonly object _thisLock = new object();

    private GeoprocessingResult(CoreGeoprocessingResult parameter)
    {
        _coreReference = parameter;
    }

    [return: NotNullIfNotNull(nameof(coreResult))]
    internal static GeoprocessingResult CreateFromCore(CoreGeoprocessingResult coreResult)
    {
        if (coreResult == null)
            return null;

        return new GeoprocessingResult(coreResult);
    }

    /// <summary>
    /// Gets the map image layer that is created for the outputs of a geoprocessing task.
    /// </summary>
    /// <remarks>
    /// The MapImageLayer is only populated if the output parameters supplied to the task's Execute method
    /// are specified as null or are a zero-length array, and if the GeoprocessingTask's OutputSpatialReference property
    /// is either unassigned or assigned to the SpatialReference of the MapView into which the result will be drawn.
    /// </remarks>
    public ArcGISMapImageLayer MapImageLayer => RuntimeLazy.Get(ref _lazyMapImageLayer, ref _lazyMapImageLayerInitialized, _thisLock, CoreGeoprocessingResult, c => (ArcGISMapImageLayer)Layer.CreateFromCore(c.MapImageLayer, null));

    private ArcGISMapImageLayer _lazyMapImageLayer;
    private bool _lazyMapImageLayerInitialized;

    /// <summary>
    /// Gets a collection of GeoprocessingParameters that represent the output of a Geoprocess.
    /// </summary>
    public IDictionary<string, GeoprocessingParameter> Outputs => RuntimeLazy.GetNonNull(ref _lazyInputs, _thisLock, CoreGeoprocessingResult, c => new RuntimeStringGeoprocessingParameterDictionary(c.Outputs, false));

    private RuntimeStringGeoprocessingParameterDictionary _lazyInputs;
}
