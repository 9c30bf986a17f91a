using System;
using System.Linq;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc;

/// <summary>A type of KmlNode that links to KML data through a <see cref="KmlNetworkLink.Source">URI</see>.</summary>
/// <remarks><para>
/// Network links provide a mechanism for requesting additional KML content. The data referenced by a KmlNetworkLink
/// can be located on the local file system or on a remote server, allowing network links to be used to display both
/// static and dynamic KML content.
/// </para></remarks>
public sealed class KmlNetworkLink : KmlNode
{
    private readonly CoreKMLNetworkLink _coreReference;
    private bool _wasPartiallyVisible;
    private KmlNodeCollection? _lazyChildNodes;
    private Uri? _lazySource;
    private bool _lazySourceInitialized;

    internal KmlNetworkLink(CoreKMLNetworkLink coreNode, System.Threading.SynchronizationContext? context = null) : base(coreNode, context)
    {
        _coreReference = coreNode;
        // Seeds the last known visibility so that the first CheckOwnVisibility only reports a real
        // change, not the starting state.
        _wasPartiallyVisible = IsPartiallyVisible;
    }

    internal override void OnNodeRefreshed()
    {
        // Only a completed refresh replaces the child list, so the cached collection is dropped
        // and rebuilt on next read from the new core children.
        if (RefreshStatus == KmlRefreshStatus.Completed)
        {
            // Taken under the same lock ChildNodes uses, so a reader never gets a half-reset
            // cache.
            lock (_thisLock)
            {
                _lazyChildNodes = null;
            }

            // Change notice and visibility check are posted to the node's context, so handlers run
            // there rather than on the thread that finished the refresh.
            Context.Post((q) =>
            {
                OnPropertyChanged(nameof(ChildNodes));
                CheckVisibility(this);
            }, null);
        }

        // Runs after the cache reset so base handling sees the refreshed state.
        base.OnNodeRefreshed();
    }

    #region Properties

    /// <summary>
    /// Gets or sets whether this KmlNetworkLink can fly to itself when refreshed. This is a unique variable that is
    /// exposed through the runtime API.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The KmlNetworkLink has a property that indicates whether this link can fly to itself when its refresh occurs.
    /// Note that this value is defaulted to false, but can be unexpectedly set to true after reading a KML file
    /// from disk that contains a KmlNetworkLink, if the KML file's author used an unspecified extension element
    /// containing an element named &lt;flytoview&gt;1&lt;/flytoview&gt;.
    /// </para>
    /// <para>
    /// File types from previous Esri products and versions default this variable to true to provide a valid experience
    /// for customers. If this variable remains set to false then it is possible to encounter unexpected behaviors, such
    /// as KmlLookAts that are not located as expected - or at all when the view is empty.
    /// </para>
    /// </remarks>
    public bool CanFlyToNode
    {
        get => _coreReference.CanFlyToNode;
        set
        {
            if (_coreReference.CanFlyToNode != value)
            {
                _coreReference.CanFlyToNode = value;
                OnPropertyChanged(nameof(CanFlyToNode));
            }
        }
    }

    /// <summary>Gets a read-only collection of readonly KmlNodes linked to this KmlNetworkLink.</summary>
    public KmlNodeCollection ChildNodes
    {
        get
        {
            // Built once on first read and reused until a completed refresh clears it.
            return RuntimeLazy.GetNonNull(ref _lazyChildNodes, _thisLock, this, (t) =>
                new KmlNodeCollection(t._coreReference.ChildNodes, t.Context));
        }
    }

    /// <summary>
    /// Gets or sets whether the refresh occurs only when visibility is turned on for this NetworkLink or
    /// a parent Container.
    /// </summary>
    /// <remarks>
    /// The supplied Link reference is automatically recalculated when visibility changes.
    /// Visibility is always true if this is the root node, and is inherited for all children.
    /// </remarks>
    public bool HasRefreshVisibility
    {
        get => _coreReference.HasRefreshVisibility;
        set
        {
            if (_coreReference.HasRefreshVisibility != value)
            {
                _coreReference.HasRefreshVisibility = value;
                OnPropertyChanged(nameof(HasRefreshVisibility));
            }
        }
    }

    /// <summary>Gets or sets a value that indicates whether the feature hierarchy is open or closed.</summary>
    public bool IsOpen
    {
        get => _coreReference.IsOpen;
        set
        {
            if (_coreReference.IsOpen != value)
            {
                _coreReference.IsOpen = value;
                OnPropertyChanged(nameof(IsOpen));
            }
        }
    }

    /// <summary>Gets or sets the list style type used to display this node in the display tree.</summary>
    public KmlListItemType ListItemType
    {
        get => (KmlListItemType)_coreReference.ListItemType;
        set
        {
            if (_coreReference.ListItemType != (CoreKMLListItemType)value)
            {
                _coreReference.ListItemType = (CoreKMLListItemType)value;
                OnPropertyChanged(nameof(ListItemType));
                // The list item type can turn this node into a radio folder or back, which changes
                // how child visibility is worked out, so visibility is checked again.
                CheckVisibility(this);
            }
        }
    }

    /// <summary>
    /// Gets or sets the <see cref="System.Uri" /> (link) to a file or resource.
    /// </summary>
    public Uri Source
    {
        get
        {
            // The core URI string is turned into a Uri once and cached; the initialized flag keeps
            // the cached value apart from "not read yet".
            return RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, _coreReference, (c) => c.URI.AsRelativeOrAbsoluteUri()!);
        }
        [param: System.Diagnostics.CodeAnalysis.DisallowNull]
        set
        {
            // Core value, cache and flag change together under the lock so a concurrent getter
            // cannot mix old and new.
            lock (_thisLock)
            {
                // The original string is stored as written, so a relative link stays relative;
                // null throws before anything changes.
                _coreReference.URI = value?.OriginalString ?? throw new ArgumentNullException(nameof(value));
                _lazySource = value;
                _lazySourceInitialized = true;
            }

            // Raised after the lock is released, so handlers never run while it is held.
            OnPropertyChanged(nameof(Source));
        }
    }

    /// <summary>Gets whether the geometry, or a portion of it, is within the current camera view range. </summary>
    /// <seealso cref="ArcGISRuntime.Mapping.MapViewLayerViewState"/>
    public bool IsPartiallyVisible => _coreReference.IsPartiallyVisible;

    /// <summary>Gets or sets the time period between requests for new data from the network.</summary>
    public TimeSpan RefreshInterval
    {
        get => TimeSpan.FromMilliseconds(_coreReference.RefreshInterval);
        set
        {
            // Negative spans are refused because the core value is unsigned milliseconds.
            if (value.Ticks < 0) throw new ArgumentOutOfRangeException(nameof(RefreshInterval));
            // The cast drops any fractional milliseconds, so 1.9 ms is stored as 1 ms and reads
            // back as 1 ms.
            _coreReference.RefreshInterval = (ulong)value.TotalMilliseconds;
            // Raised on every set, even when the value did not change.
            OnPropertyChanged(nameof(RefreshInterval));
        }
    }

    /// <summary>
    /// Gets or sets whether data is loaded only once, when the file link is opened, or whether it
    /// reloads periodically as the map moves.
    /// </summary>
    public KmlRefreshMode RefreshMode
    {
        get => (KmlRefreshMode)_coreReference.RefreshMode;
        set
        {
            if (_coreReference.RefreshMode != (CoreKMLRefreshMode)value)
            {
                _coreReference.RefreshMode = (CoreKMLRefreshMode)value;
                OnPropertyChanged(nameof(RefreshMode));
            }
        }
    }

    /// <summary>Gets or sets the scale multiplier for how much the current view has to change to trigger the event.</summary>
    public double ViewBoundScale
    {
        get => _coreReference.ViewBoundScale;
        set
        {
            if (_coreReference.ViewBoundScale != value)
            {
                _coreReference.ViewBoundScale = value;
                OnPropertyChanged(nameof(ViewBoundScale));
            }
        }
    }

    /// <summary>
    /// Gets or sets the data refresh behavior.
    /// </summary>
    public KmlViewRefreshMode ViewRefreshMode
    {
        get => (KmlViewRefreshMode)_coreReference.ViewRefreshMode;
        set
        {
            if (_coreReference.ViewRefreshMode != (CoreKMLViewRefreshMode)value)
            {
                _coreReference.ViewRefreshMode = (CoreKMLViewRefreshMode)value;
                OnPropertyChanged(nameof(ViewRefreshMode));
            }
        }
    }

    /// <summary>Gets or sets the time in ms to wait between the end of the camera view change and the refresh event.</summary>
    public TimeSpan ViewRefreshTime
    {
        get => TimeSpan.FromMilliseconds(_coreReference.ViewRefreshTime);
        set
        {
            // Negative spans are refused because the core value is unsigned milliseconds.
            if (value.Ticks < 0) throw new ArgumentOutOfRangeException(nameof(ViewRefreshTime));
            // The cast drops fractional milliseconds, as with RefreshInterval.
            _coreReference.ViewRefreshTime = (ulong)value.TotalMilliseconds;
            OnPropertyChanged(nameof(ViewRefreshTime));
        }
    }
    #endregion

    internal override bool CheckOwnVisibility()
    {
        // Compares current visibility with the last value seen, so IsPartiallyVisible change
        // notices fire only when it flips.
        var newValue = IsPartiallyVisible;
        var dirty = _wasPartiallyVisible != newValue;
        if (dirty)
        {
            _wasPartiallyVisible = newValue;
            OnPropertyChanged(nameof(IsPartiallyVisible));
        }

        // Reports a change if this node's own visibility flag flipped or the base check found one;
        // the base check always runs first.
        return base.CheckOwnVisibility() || dirty;
    }

    internal override bool IsRadioFolderInternal => ListItemType == KmlListItemType.RadioFolder;

    /// <summary>
    /// This method refreshes the Link with the specified KML file or resource.
    /// </summary>
    public void Refresh() => _coreReference.Refresh();

    /// <summary>
    /// Returns only the cached collection without building it, so this is null until ChildNodes has
    /// been read and again after a completed refresh clears it.
    /// </summary>
    internal override System.Collections.Generic.IList<KmlNode> GetChildNodesInternal() => System.Threading.Volatile.Read(ref _lazyChildNodes)!;
}
