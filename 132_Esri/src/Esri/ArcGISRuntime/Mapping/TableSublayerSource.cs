using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping;

/// <summary>
/// Class that defines a named table dynamic sublayer source.
/// </summary>
/// <remarks>
/// <para>Learn more about <c>Updating a map at runtime</c> in the <c>Layers</c> topic.</para>
/// </remarks>
/// <seealso cref="SublayerSource" />
public sealed class TableSublayerSource : SublayerSource
{
    #region Private fields

    // Reference to the underlying Core object.
    private readonly CoreTableSublayerSource _coreReference;

    #endregion Private fields

    #region Constructors

    // Private constructor.
    private TableSublayerSource(CoreTableSublayerSource coreReference) : base(coreReference)
    {
        _coreReference = coreReference;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TableSublayerSource" /> class.
    /// </summary>
    /// <param name="workspaceId">The workspace ID from the ArcGIS server.</param>
    /// <param name="dataSourceName">The name of the data source to use.</param>
    public TableSublayerSource(string? workspaceId, string? dataSourceName) : this(new CoreTableSublayerSource(workspaceId, dataSourceName))
    {
    }

    [return: NotNullIfNotNull(nameof(coreSublayerSource))]
    internal static TableSublayerSource? CreateFromCore(CoreTableSublayerSource? coreSublayerSource)
    {
        // Null in gives null out; otherwise a new wrapper is built on each call.
        return coreSublayerSource == null ? null : new TableSublayerSource(coreSublayerSource);
    }

    #endregion Constructors

    /// <summary>
    /// Gets the data source name.
    /// </summary>
    public string DataSourceName => _coreReference.DataSourceName;

    /// <summary>
    /// Gets or sets the geodatabase version name; this can only be changed when the
    /// <see cref="ArcGISMapImageLayer"/> is not loaded.
    /// To change this value when the parent <see cref="ArcGISMapImageLayer"/> is
    /// loaded, you must create a <see cref="TableSublayerSource"/> using <see cref="SublayerSource.CloneAndUpdateSource"/>.
    /// </summary>
    public string GeodatabaseVersion
    {
        // Read through on every get, with nothing cached in the wrapper.
        get => _coreReference.GeodatabaseVersion;
        // Null is rejected here, unlike the public constructor, which passes a null workspace ID
        // or data source name straight to the core.
        set => _coreReference.GeodatabaseVersion = value ?? throw new ArgumentNullException(nameof(value));
    }

    /// <summary>
    /// Gets the workspace identifier.
    /// </summary>
    public string WorkspaceId => _coreReference.WorkspaceId;
}
