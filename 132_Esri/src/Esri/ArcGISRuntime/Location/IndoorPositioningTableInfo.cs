/*
 * Wraps a core indoor positioning table info object, converting its global ID to a Guid on each
 * read and building the FeatureTable wrapper through RuntimeLazy with a per-instance lock and
 * cache field.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Location;

/// <summary>
/// Defines connections to a table associated with indoor positioning. 
/// </summary>
public sealed class IndoorPositioningTableInfo
{
    private readonly CoreIndoorPositioningTableInfo _coreReference;
    /// <summary>
    /// Backing field passed by reference to RuntimeLazy.GetNonNull from the Table getter, holding
    /// the FeatureTable wrapper built from the core table.
    /// </summary>
    private FeatureTable _lazyFeatureTable;
    /// <summary>
    /// Per-instance lock object handed to RuntimeLazy.GetNonNull together with the cache field.
    /// </summary>
    private readonly object _thisLock = new object();

    internal CoreIndoorPositioningTableInfo CoreIndoorPositioningTableInfo => _coreReference;

    #region Constructors

    /// <summary>
    /// Private, so outside this class instances come only from CreateFromCore, which turns a null
    /// core reference into null.
    /// </summary>
    private IndoorPositioningTableInfo(CoreIndoorPositioningTableInfo coreReference)
    {
        _coreReference = coreReference;
    }

    [return: NotNullIfNotNull("coreIndoorPositioningTableInfo")]
    internal static IndoorPositioningTableInfo CreateFromCore(CoreIndoorPositioningTableInfo coreIndoorPositioningTableInfo)
    {
        // A null core object yields null rather than a wrapper, matching the NotNullIfNotNull
        // contract on the return value.
        if (coreIndoorPositioningTableInfo != null)
        {
            return new IndoorPositioningTableInfo(coreIndoorPositioningTableInfo);
        }
        return null;
    }

    #endregion Constructors

    /// <summary>
    /// Gets the global identifier of the table.
    /// </summary>
    public Guid GlobalId => CoreGuidExtensions.ToGuid(_coreReference.GlobalId);

    /// <summary>
    /// Gets the feature table used for indoor positioning.
    /// </summary>
    public FeatureTable Table =>
        RuntimeLazy.GetNonNull<FeatureTable, CoreIndoorPositioningTableInfo>(
            ref _lazyFeatureTable,
            _thisLock,
            _coreReference,
            c => FeatureTable.CreateFromCore(c.Table, SynchronizationContext.Current));
}
