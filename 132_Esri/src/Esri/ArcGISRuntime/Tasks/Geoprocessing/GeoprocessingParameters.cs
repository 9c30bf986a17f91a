#nullable disable
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing;

/// <summary>
/// A collection of input and output parameters for a geoprocessing task.
/// </summary>
public sealed class GeoprocessingParameters
{
    /// <summary>
    /// Every setting is held on the core object. This wrapper caches only the Inputs dictionary and
    /// the spatial references.
    /// </summary>
    private readonly CoreGeoprocessingParameters _coreReference;

    internal CoreGeoprocessingParameters CoreGeoprocessingParameters => _coreReference;

    private readonly object _thisLock = new object();

    /// <summary>
    /// Used both for new parameters and to wrap core parameters returned by the engine, such as
    /// those from CreateDefaultParametersAsync.
    /// </summary>
    internal GeoprocessingParameters(CoreGeoprocessingParameters parameters)
    {
        _coreReference = parameters;
    }

    [return: NotNullIfNotNull(nameof(parameters))]
    internal static GeoprocessingParameters CreateFromCore(CoreGeoprocessingParameters parameters)
    {
        if (parameters != null)
        {
            return new GeoprocessingParameters(parameters);
        }

        return null;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="GeoprocessingParameters"/> class.
    /// </summary>
    /// <param name="type">The execution type of the new <see cref="GeoprocessingParameters"/>.</param>
    public GeoprocessingParameters(GeoprocessingExecutionType type)
        : this(new CoreGeoprocessingParameters((CoreGeoprocessingExecutionType)type))
    {
    }

    /// <summary>
    /// Gets the execution type.
    /// </summary>
    public GeoprocessingExecutionType ExecutionType => (GeoprocessingExecutionType)_coreReference.ExecutionType;

    /// <summary>
    /// Gets a collection of the input parameters for the task.
    /// </summary>
    public IDictionary<string, GeoprocessingParameter> Inputs => RuntimeLazy.GetNonNull(ref _lazyInputs, _thisLock, CoreGeoprocessingParameters, c => new RuntimeStringGeoprocessingParameterDictionary(c.Inputs, false));

    /// <summary>
    /// Created on first access to Inputs and reused after that.
    /// </summary>
    private RuntimeStringGeoprocessingParameterDictionary _lazyInputs;

    /// <summary>
    /// Gets or sets the <see cref="Esri.ArcGISRuntime.Geometry.SpatialReference"/> of the output geometries provided by the service.
    /// </summary>
    /// <value>The <see cref="Esri.ArcGISRuntime.Geometry.SpatialReference"/> must be specified as a well-known ID (wkid) or well-known text (WKT).</value>
    /// <remarks>If the <see cref="OutputSpatialReference"/> is not specified, the geoprocessing service returns output geometries in the spatial reference of the input.</remarks>
    public SpatialReference OutputSpatialReference
    {
        get => RuntimeLazy.Get(ref _lazyOutputSpatialReference, ref _lazyOutputSpatialReferenceInitialized, _thisLock, CoreGeoprocessingParameters, c => SpatialReference.CreateFromCore(c.OutputSpatialReference));
        // Updates the cache and the core value under one lock, so a concurrent getter never reads
        // a stale cached value. Setting the flag keeps null as a valid set value, so a later get
        // does not re-read the core.
        set
        {
            lock (_thisLock)
            {
                _lazyOutputSpatialReference = value;
                _lazyOutputSpatialReferenceInitialized = true;
                _coreReference.OutputSpatialReference = value?.CoreSpatialReference;
            }
        }
    }

    private SpatialReference _lazyOutputSpatialReference;
    private bool _lazyOutputSpatialReferenceInitialized;

    /// <summary>
    /// Gets or sets the <see cref="Esri.ArcGISRuntime.Geometry.SpatialReference"/> of the input geometries provided to the service.
    /// </summary>
    /// <value>The <see cref="Esri.ArcGISRuntime.Geometry.SpatialReference"/> must be specified as a well-known ID (wkid) or well-known text (WKT).</value>
    /// <remarks>
    /// If the <see cref="ProcessSpatialReference"/> is not defined and the input geometries have a known spatial reference, then the geoprocessing service assumes
    /// the input features are in the spatial reference defined by the service. If the input geometries have an unknown spatial reference and the
    /// <see cref="ProcessSpatialReference"/> is not defined, then the spatial reference of the input features is assumed to be the
    /// <see cref="Esri.ArcGISRuntime.Geometry.SpatialReference"/> defined by the service.
    /// </remarks>
    public SpatialReference ProcessSpatialReference
    {
        get => RuntimeLazy.Get(ref _lazyProcessSpatialReference, ref _lazyProcessSpatialReferenceInitialized, _thisLock, CoreGeoprocessingParameters, c => SpatialReference.CreateFromCore(c.ProcessSpatialReference));
        // Same pattern as OutputSpatialReference. Only the order of the cache and core writes
        // differs, and the lock makes that order invisible to readers.
        set
        {
            lock (_thisLock)
            {
                _coreReference.ProcessSpatialReference = value?.CoreSpatialReference;
                _lazyProcessSpatialReference = value;
                _lazyProcessSpatialReferenceInitialized = true;
            }
        }
    }

    private SpatialReference _lazyProcessSpatialReference;
    private bool _lazyProcessSpatialReferenceInitialized;

    /// <summary>
    /// Gets or sets a value indicating whether the output features are returned with M values.
    /// </summary>
    /// <value>If <see langword="true"/>, the output features will have M values if they are supported by the service, or if the <see cref="OutputSpatialReference"/> is specified.</value>
    public bool ReturnM
    {
        // Not cached, so the core object remains the single source of the flag.
        get => _coreReference.ReturnM;
        set => _coreReference.ReturnM = value;
    }

    /// <summary>
    /// Gets or sets a value indicating whether the output features are returned with Z values.
    /// </summary>
    /// <value>If <see langword="true"/>, the output features will have Z values if they are supported by the service, or if the <see cref="OutputSpatialReference"/> is specified.</value>
    public bool ReturnZ
    {
        get => _coreReference.ReturnZ;
        set => _coreReference.ReturnZ = value;
    }
}
