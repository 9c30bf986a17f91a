#nullable enable
using System;
using System.Collections.Generic;

using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing;

/// <summary>
/// Contains information about a geoprocessing service task.
/// </summary>
public sealed class GeoprocessingTaskInfo
{
    /// <summary>
    /// Wrapped native object; every property reads through it, so the wrapper holds no copy of the
    /// task's data.
    /// </summary>
    private readonly CoreGeoprocessingTaskInfo _coreReference;
    private Uri? _lazyUri;
    /// <summary>
    /// Separate flag because a null Uri is a valid cached result; without it a missing URL would be
    /// re-read from the core object on every access.
    /// </summary>
    private bool _lazyUriInitialized;
    private Uri? _lazyHelpUri;
    private bool _lazyHelpUriInitialized;
    /// <summary>
    /// Null here means not yet built; the getter only ever stores and returns a non-null list, so
    /// no extra flag is needed.
    /// </summary>
    private IReadOnlyList<GeoprocessingParameterInfo>? _lazyParameterInfos;

    internal CoreGeoprocessingTaskInfo CoreGeoprocessingTaskInfo => _coreReference;

    /// <summary>
    /// Shared by all three lazy properties so each value is built once even when first read from
    /// several threads.
    /// </summary>
    private readonly object _thisLock = new object();
    private GeoprocessingTaskInfo(CoreGeoprocessingTaskInfo coreGeoprocessingTaskInfo)
    {
        _coreReference = coreGeoprocessingTaskInfo;
    }

    /// <summary>
    /// Lets nullable analysis treat the result as non-null whenever a non-null core object is
    /// passed.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreGeoprocessingTaskInfo")]
    internal static GeoprocessingTaskInfo? CreateFromCore(CoreGeoprocessingTaskInfo? coreGeoprocessingTaskInfo)
    {
        // Null core input maps to a null wrapper instead of a wrapper around nothing.
        if (coreGeoprocessingTaskInfo is null) return null;
        return new GeoprocessingTaskInfo(coreGeoprocessingTaskInfo);
    }

    /// <summary>
    /// The URL of this geoprocessing service task.
    /// </summary>
    public Uri? Uri => RuntimeLazy.Get(ref _lazyUri, ref _lazyUriInitialized, _thisLock, _coreReference, c => c.URL.AsRelativeOrAbsoluteUri());

    /// <summary>
    /// The name of the category this geoprocessing service task is included in, if any.
    /// </summary>
    public string? Category => _coreReference.Category;


    /// <summary>
    /// A service-supplied description of this geoprocessing service task.
    /// </summary>
    public string? Description => _coreReference.Description;


    /// <summary>
    /// The name of this geoprocessing service task used for display.
    /// </summary>
    public string? DisplayName => _coreReference.DisplayName;


    /// <summary>
    /// The execution type of this task.
    /// </summary>
    /// <seealso cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GeoprocessingExecutionType"/>
    /// <seealso cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GeoprocessingTask.GetInfoAsync"/>
    public GeoprocessingExecutionType ExecutionType => (GeoprocessingExecutionType)_coreReference.ExecutionType;


    /// <summary>
    /// The URL of a help document for this geoprocessing service task, if provided.
    /// </summary>
    public Uri? HelpUri => RuntimeLazy.Get(ref _lazyHelpUri, ref _lazyHelpUriInitialized, _thisLock, _coreReference, c => c.HelpURL.AsRelativeOrAbsoluteUri());

    /// <summary>
    /// The name of this geoprocessing service task. This is NOT the same as the description; this must be unique among all other geoprocessing tasks on the GP service.
    /// </summary>
    public string? Name => _coreReference.Name;

    /// <summary>
    /// A list of geoprocessing task parameters represented as GeoprocessingParameterInfo.
    /// </summary>
    public IReadOnlyList<GeoprocessingParameterInfo> ParameterInfos => RuntimeLazy.GetNonNull(ref _lazyParameterInfos, _thisLock, _coreReference, c => c.ParameterInfos.AsReadOnlyListGeoprocessingParameterInfo());
}
