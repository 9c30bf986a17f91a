using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping;

/// <summary>
/// Represents a table source with a client-defined SQL query.
/// </summary>
/// <remarks>
/// <para>Learn more about <c>Updating a Map at Runtime</c> in the <c>Layers</c> topic.</para>
/// </remarks>
/// <seealso cref="SublayerSource" />
public sealed class TableQuerySublayerSource : SublayerSource
{
    #region Private fields

    // Reference to the underlying Core object.
    private readonly CoreTableQuerySublayerSource _coreReference;

    // Lazy backing field for ObjectIdFieldNames.
    private IReadOnlyList<string>? _lazyObjectIdFieldNames;

    // Lazy backing field for SpatialReference.
    private SpatialReference? _lazySpatialReference;
    /// <summary>
    /// A separate flag is needed because null is a valid cached spatial reference. Without it, a
    /// null result would force a fresh core read on every get.
    /// </summary>
    private bool _lazySpatialReferenceInitialized;

    // Lock object to ensure thread safe for lazy initialization.
    private readonly object _thisLock = new object();

    #endregion Private fields

    #region Constructor

    // Private constructor.
    private TableQuerySublayerSource(CoreTableQuerySublayerSource coreReference) : base(coreReference)
    {
        _coreReference = coreReference;
    }

    [return: NotNullIfNotNull(nameof(coreSublayerSource))]
    internal static TableQuerySublayerSource? CreateFromCore(CoreTableQuerySublayerSource? coreSublayerSource)
    {
        // Null in gives null out. Otherwise each call builds a new wrapper, and its lazy caches
        // start empty.
        return coreSublayerSource == null ? null : new TableQuerySublayerSource(coreSublayerSource);
    }
    #endregion Constructor

    /// <summary>
    /// Gets or sets the type of geometry that features will have.
    /// </summary>
    public GeometryType GeometryType
    {
        // The casts in both directions rely on GeometryType and CoreGeometryType sharing numeric
        // values.
        get => (GeometryType)_coreReference.GeometryType;
        set => _coreReference.GeometryType = (CoreGeometryType)value;
    }

    /// <summary>
    /// Gets the names of the columns in the table that contain unique integers that identify
    /// each row.
    /// </summary>
    /// <remarks>
    /// If null or empty, the ObjectIdField will be auto-detected by the service.
    /// </remarks>
    public IReadOnlyList<string> ObjectIdFieldNames => RuntimeLazy.GetNonNull(ref _lazyObjectIdFieldNames, _thisLock, _coreReference, c => c.ObjectIdFieldNames.AsReadOnlyListString());

    /// <summary>
    /// Gets or sets the spatial reference for all features. This is also the output spatial reference
    /// used for any query operations.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Default value is null. Changes to SpatialReference are not allowed when the
    /// parent <see cref="ArcGISMapImageLayer"/> is loaded. Instead, you must create a <see cref="TableQuerySublayerSource"/> using
    /// <see cref="SublayerSource.CloneAndUpdateSource"/>.
    /// Setting SpatialReference to non-null will cause some coordinate conversions by the service.
    /// These conversions will result from any query operation, such as
    /// <see cref="ArcGISMapImageSublayer.DefinitionExpression"/> or <see cref="ArcGISMapImageSublayer.DisplayFilters"/>.
    /// This may negatively impact performance.
    /// </para>
    /// </remarks>
    public SpatialReference? SpatialReference
    {
        // Reads the core once; later gets return the cached wrapper, null included.
        get => RuntimeLazy.Get(ref _lazySpatialReference, ref _lazySpatialReferenceInitialized, _thisLock, _coreReference, c => SpatialReference.CreateFromCore(c.SpatialReference));
        set
        {
            // This is the same lock the lazy getter is given, so a concurrent first read cannot
            // cache the old value over the new one.
            lock (_thisLock)
            {
                // The core is written first, and a null value passes null to the core.
                _coreReference.SpatialReference = value?.CoreSpatialReference;
                _lazySpatialReference = value;
                // Marks the cache filled even for null, so the next get returns the assigned value
                // without reading the core.
                _lazySpatialReferenceInitialized = true;
            }
        }
    }

    /// <summary>
    /// Gets the SQL query.
    /// </summary>
    public string SqlQuery => _coreReference.SQLQuery;

    /// <summary>
    /// Gets the workspace identifier.
    /// </summary>
    public string? WorkspaceId => _coreReference.WorkspaceId;
}
