using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.UI;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Drawing;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// The base class to represent a KML node.
    /// </summary>
    public abstract class KmlNode : INotifyPropertyChanged, ICoreInstanceOwner, Mapping.ILayerContent, ICoreCallback_KMLNode_IconUpdatedCallback
    {
        /// <summary>
        /// Guards the lazy caches below. Derived classes share it, so every cache field is read and
        /// reset under this one lock.
        /// </summary>
        private protected readonly object _thisLock = new object();

        // Lazy loaded properties
        private Envelope? _lazyExtent;
        /// <summary>
        /// Each lazy value has its own flag because null is a valid cached result. Clearing only
        /// the value would leave the flag set and keep returning null.
        /// </summary>
        private bool _lazyExtentInitialized;

        /// <summary>
        /// The last visibility reported through PropertyChanged. CheckOwnVisibility compares the
        /// core value against it, so IsVisible is raised only on a real change.
        /// </summary>
        private bool _wasVisible;
        private RuntimeImage? _lazyUxIcon;
        private bool _lazyUxIconInitialized;
        private KmlViewpoint? _lazyViewpoint;
        private bool _lazyViewpointInitialized;
        private Exception? _lazyRefreshError;
        private bool _lazyRefreshErrorInitialized;

        private KmlStyle? _lazyStyle;
        private bool _lazyStyleInitialized;
        private KmlStyle? _lazyHighlightStyle;
        private bool _lazyHighlightStyleInitialized;

        private TimeExtent? _lazyTimeExtent;
        private bool _lazyTimeExtentInitialized;
        private KmlNonSchemaData? _lazyExtendedNonSchemaData;
        private bool _lazyExtendedNonSchemaDataInitialized;
        private ExtendedSchemaDataCollection? _lazyExtendedSchemaData;

        internal SynchronizationContext Context { get; }

        internal CoreKMLNode CoreNode { get; }

        private protected KmlNode(CoreKMLNode coreNode, SynchronizationContext? context)
        {
            CoreNode = coreNode;
            // Uses the explicit context first, then the creating thread's context, then
            // EventHelper.NoSyncContext. The SyncContext notification methods dispatch through it.
            Context = context ?? SynchronizationContext.Current ?? EventHelper.NoSyncContext;
            CoreNode.SetInstanceOwner(this);
            // Seeds the baseline from the core so that the first CheckOwnVisibility call does not
            // report a change that never happened.
            _wasVisible = IsVisible;
            // Icon updates from the core clear the cached UxIcon and raise UxIcon through Context.
            CoreNode.SetIconUpdateCallback(this);
        }

        /// <summary>
        /// Returns null only for a null node. The factory maps the core object type to the matching
        /// wrapper subclass.
        /// </summary>
        [return: NotNullIfNotNull("node")]
        internal static KmlNode? CreateFromCore(CoreKMLNode? node, SynchronizationContext context) =>
            node?.CreateInstanceOwner(new Func<CoreKMLNode, KmlNode>(coreNode =>
            {
                switch (coreNode.ObjectType)
                {
                    case CoreKMLNodeType.KMLDocument:
                        return new KmlDocument((CoreKMLDocument)coreNode, context);
                    case CoreKMLNodeType.KMLFolder:
                        return new KmlFolder((CoreKMLFolder)coreNode, context);
                    case CoreKMLNodeType.KMLNetworkLink:
                        return new KmlNetworkLink((CoreKMLNetworkLink)coreNode, context);
                    case CoreKMLNodeType.KMLPlacemark:
                        return new KmlPlacemark((CoreKMLPlacemark)coreNode, context);
                    case CoreKMLNodeType.KMLPhotoOverlay:
                        return new KmlPhotoOverlay((CoreKMLPhotoOverlay)coreNode, context);
                    case CoreKMLNodeType.KMLGroundOverlay:
                        return new KmlGroundOverlay((CoreKMLGroundOverlay)coreNode, context);
                    case CoreKMLNodeType.KMLScreenOverlay:
                        return new KmlScreenOverlay((CoreKMLScreenOverlay)coreNode, context);
                    case CoreKMLNodeType.KMLTour:
                        return new KmlTour((CoreKMLTour)coreNode, context);
                    case CoreKMLNodeType.Unknown:
                    default:
                        // Unknown and any unlisted node type are rejected rather than wrapped in a
                        // generic node.
                        throw new ArgumentOutOfRangeException(nameof(node), coreNode.ObjectType, "Unknown KML node type.");
                }
            }));

        /// <summary>
        /// Gets or sets the description displayed when the KML node displayed in the default info window.
        /// </summary>
        /// <remarks>
        /// This can contain either text or HTML.
        /// </remarks>
        public string? Description
        {
            get => CoreNode.Description;
            set
            {
                if (value != CoreNode.Description)
                {
                    CoreNode.Description = value;
                    OnPropertyChanged(nameof(Description));
                }
            }
        }

        /// <summary>
        /// Gets the envelope that represents the bounding volume of the KML node.
        /// </summary>
        public Envelope? Extent => GetExtent();

        /// <summary>
        /// Cached after the first read. InvalidateExtent or a completed refresh clears it so the
        /// next read queries the core again.
        /// </summary>
        private protected virtual Envelope? GetExtent() => RuntimeLazy.Get(ref this._lazyExtent, ref this._lazyExtentInitialized, this._thisLock, CoreNode, c => Envelope.CreateFromCore(c.Extent));

        /// <summary>
        /// The cache is cleared under the lock, but the event is raised after the lock is released.
        /// Handlers that read Extent then rebuild it without running while the lock is held.
        /// </summary>
        private protected void InvalidateExtent()
        {
            lock (this._thisLock)
            {
                this._lazyExtent = null;
                this._lazyExtentInitialized = false;
            }

            OnPropertyChanged(nameof(Extent));
        }

        /// <summary>
        /// Gets the HTML <c>balloon content</c> to display in the default info window
        /// in the <see cref="Esri.ArcGISRuntime.Ogc.KmlNode">Kml nodes</see>.
        /// </summary>
        public string? BalloonContent => CoreNode.BalloonContent;

        /// <summary>
        /// Gets the <see cref="Color"/> of the <see cref="BalloonContent"/> background.
        /// </summary>
        public System.Drawing.Color BalloonBackgroundColor => GraphicUtils.FromCoreToColor(CoreNode.BalloonBackgroundColor);

        /// <summary>
        /// Gets or sets a value indicating whether this KML node is highlighted (selected).
        /// </summary>
        public bool IsHighlighted
        {
            get => CoreNode.IsHighlighted;
            set
            {
                if (value != CoreNode.IsHighlighted)
                {
                    CoreNode.IsHighlighted = value;
                    OnPropertyChanged(nameof(IsHighlighted));
                }
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the KML node is visible.
        /// </summary>
        /// <remarks>This is applicable only to objects that derive from <see cref="KmlFeature"/>.</remarks>
        public bool IsVisible
        {
            get => CoreNode.IsVisible;
            set
            {
                // An unchanged value returns early, so nothing is notified or propagated.
                if (CoreNode.IsVisible == value)
                    return;

                CoreNode.IsVisible = value;
                // Notifies this node and, where its own visibility changed, its ancestors.
                CheckVisibility(this);
                // Only containers and network links push the change down to their children. Those
                // children then raise IsVisible if their visibility changed.
                if (this is KmlContainer || this is KmlNetworkLink)
                {
                    CheckChildVisibility();
                }
            }
        }

        internal void CheckVisibility(KmlNode? callingChild)
        {
            // Walks upward only while visibility actually changed. It stops at the first ancestor
            // whose value stayed the same.
            if (CheckOwnVisibility())
            {
                // Passes itself so that a radio-folder parent re-checks only the siblings of the
                // node that triggered the walk.
                Parent?.CheckVisibility(this);
            }

            // In a radio folder, a change to one child can alter the others, so the other children
            // are re-checked.
            if (IsRadioFolderInternal)
            {
                CheckChildVisibility(callingChild);
            }
        }

        /// <summary>
        /// Returns true and raises IsVisible only when the core value differs from the last
        /// reported one. It also updates that baseline.
        /// </summary>
        internal virtual bool CheckOwnVisibility()
        {
            var isVisible = CoreNode.IsVisible;
            if (isVisible == _wasVisible)
            {
                return false;
            }

            _wasVisible = isVisible;
            OnPropertyChanged(nameof(IsVisible));
            return true;
        }

        private void CheckChildVisibility(KmlNode? except = null)
        {
            var children = GetChildNodesInternal();
            if (children is null)
            {
                return;
            }

            // Iterates over a copy, so changes to the child list during the walk do not break
            // enumeration.
            foreach (var child in children.ToList())
            {
                if (child != except)
                {
                    // CheckOwnVisibility must stay first: it runs for every child except the
                    // skipped one, and its side effect raises the event. Swapping the operands
                    // would skip the check for children that are already visible.
                    if ((child.CheckOwnVisibility() || child.IsVisible) && (child is KmlContainer || child is KmlNetworkLink))
                    {
                        child.CheckChildVisibility();
                    }
                }
            }
        }

        /// <summary>
        /// Null means the node has no children, and the visibility walk ends here.
        /// </summary>
        internal virtual IList<KmlNode>? GetChildNodesInternal() => null;

        internal virtual bool IsRadioFolderInternal => false;

        /// <summary>
        /// Gets or sets the displayed name of the KML node.
        /// </summary>
        public string? Name
        {
            get => CoreNode.Name;
            set
            {
                if (CoreNode.Name != value)
                {
                    CoreNode.Name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        /// <summary>
        /// Gets the parent node of this KML node.
        /// </summary>
        public KmlNode? Parent => CreateFromCore(CoreNode.ParentNode, Context);

        /// <summary>
        /// Gets or sets the short description of the KML node.
        /// </summary>
        public string? Snippet
        {
            get => CoreNode.Snippet;
            set
            {
                if (CoreNode.Snippet != value)
                {
                    CoreNode.Snippet = value;
                    OnPropertyChanged(nameof(Snippet));
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of lines in the snippet text to show in the <see cref="Snippet"/>.
        /// </summary>
        public int SnippetMaxLines
        {
            get => CoreNode.SnippetMaxLines;
            set
            {
                if (CoreNode.SnippetMaxLines != value)
                {
                    CoreNode.SnippetMaxLines = value;
                    OnPropertyChanged(nameof(SnippetMaxLines));
                }
            }
        }

        /// <summary>
        /// Gets the KML node's icon as a <see cref="RuntimeImage"/>.
        /// </summary>
        /// <remarks>
        /// Icons are created on demand and returned as a clone.
        /// The clone must be disposed after use.
        /// </remarks>
        public RuntimeImage? UxIcon => RuntimeLazy.Get(ref _lazyUxIcon, ref _lazyUxIconInitialized, _thisLock, CoreNode, c => RuntimeImage.CreateFromCore(c.UXIcon, 96.0f)!);

        /// <summary>
        /// Gets the <see cref="Color"/> of the icon.
        /// </summary>
        public System.Drawing.Color UxIconColor => GraphicUtils.FromCoreToColor(CoreNode.UXIconColor);

        /// <summary>
        /// Gets the identification number of the icon.
        /// </summary>
        public int UxIconId => CoreNode.UXIconId;

        /// <summary>
        /// Gets or sets the viewpoint of the KML node.
        /// </summary>
        public KmlViewpoint? Viewpoint
        {
            // The setter writes the core value and the cache together under the lock, so a getter
            // never pairs a new core value with an old cache. A completed refresh clears this
            // cache.
            get => RuntimeLazy.Get(ref _lazyViewpoint, ref _lazyViewpointInitialized, _thisLock, CoreNode, c => KmlViewpoint.CreateFromCore(c.Viewpoint));
            set
            {
                lock (_thisLock)
                {
                    // Null clears the core viewpoint and caches null as an initialized value. The
                    // cache holds the assigned object itself.
                    CoreNode.Viewpoint = value?.CoreViewpoint;
                    _lazyViewpoint = value;
                    _lazyViewpointInitialized = true;
                }

                OnPropertyChanged(nameof(Viewpoint));
            }
        }

        /// <summary>
        /// Gets the error that occurred when the KML node was refreshed.
        /// </summary>
        public Exception? RefreshError
        {
            get => RuntimeLazy.Get(ref _lazyRefreshError, ref _lazyRefreshErrorInitialized, _thisLock, CoreNode, c => ArcGISException.CreateFromCore(c.RefreshError));
        }

        /// <summary>
        /// The status of a refresh operation for a KML node.
        /// </summary>
        /// <seealso cref="KmlNetworkLink.Refresh"/>
        public KmlRefreshStatus RefreshStatus => (KmlRefreshStatus)CoreNode.RefreshStatus;

        /// <summary>
        /// Gets or sets the Id of the KML node.
        /// </summary>
        public string? Id
        {
            get => CoreNode.Id;
            set
            {
                if (CoreNode.Id != value)
                {
                    CoreNode.Id = value;
                    OnPropertyChanged(nameof(Id));
                }
            }
        }

        /// <summary>
        /// Gets or sets the style of the KML node.
        /// </summary>
        public KmlStyle? Style
        {
            get => RuntimeLazy.Get(ref _lazyStyle, ref _lazyStyleInitialized, _thisLock, CoreNode, c => KmlStyle.CreateFromCore(c.Style));
            set
            {
                lock (_thisLock)
                {
                    // Same pattern as Viewpoint: core value and cache change together, and the
                    // assigned object becomes the cached one.
                    CoreNode.Style = value?.CoreStyle;
                    _lazyStyle = value;
                    _lazyStyleInitialized = true;
                }

                OnPropertyChanged(nameof(Style));
            }
        }

        /// <summary>
        /// Gets or sets the style of the KML node when highlighted.
        /// </summary>
        public KmlStyle? HighlightStyle
        {
            get => RuntimeLazy.Get(ref _lazyHighlightStyle, ref _lazyHighlightStyleInitialized, _thisLock, CoreNode, c => KmlStyle.CreateFromCore(c.HighlightStyle));
            set
            {
                lock (_thisLock)
                {
                    CoreNode.HighlightStyle = value?.CoreStyle;
                    _lazyHighlightStyle = value;
                    _lazyHighlightStyleInitialized = true;
                }

                OnPropertyChanged(nameof(HighlightStyle));
            }
        }

        /// <summary>
        /// Gets and sets the address for a KML <see cref="Esri.ArcGISRuntime.Ogc.KmlPoint"/>.
        /// </summary>
        public string? Address
        {
            get => CoreNode.Address;
            // Unlike the other setters here, there is no equality check. Every assignment raises
            // PropertyChanged.
            set
            {
                CoreNode.Address = value;
                OnPropertyChanged(nameof(Address));
            }
        }

        /// <summary>
        /// Gets and sets the <see cref="Esri.ArcGISRuntime.TimeExtent"/> for a KML <see cref="Esri.ArcGISRuntime.Ogc.KmlFeature"/>.
        /// </summary>
        public TimeExtent? TimeExtent
        {
            get => RuntimeLazy.Get(ref _lazyTimeExtent, ref _lazyTimeExtentInitialized, _thisLock, CoreNode, cr => Esri.ArcGISRuntime.TimeExtent.CreateFromCore(cr.TimeExtent));
            set
            {
                lock (_thisLock)
                {
                    CoreNode.TimeExtent = value?.CoreTimeExtent;
                    _lazyTimeExtent = value;
                    Volatile.Write(ref _lazyTimeExtentInitialized, true);
                }

                OnPropertyChanged(nameof(TimeExtent));
            }
        }

        /// <summary>
        /// Gets and sets the <see cref="Esri.ArcGISRuntime.Ogc.KmlNonSchemaData"/> for a KML <see cref="KmlFeature"/>.
        /// </summary>
        public KmlNonSchemaData? ExtendedNonSchemaData
        {
            get => RuntimeLazy.Get(ref _lazyExtendedNonSchemaData, ref _lazyExtendedNonSchemaDataInitialized, _thisLock, CoreNode, c => KmlNonSchemaData.CreateFromCore(c.ExtendedNonSchemaData));
            set
            {
                lock (_thisLock)
                {
                    CoreNode.ExtendedNonSchemaData = value?.CoreNonSchemaData;
                    _lazyExtendedNonSchemaData = value;
                    _lazyExtendedNonSchemaDataInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets the list of extended schema data properties for a feature in a Kml dataset.
        /// </summary>
        public IReadOnlyList<KmlSchemaData>? ExtendedSchemaData => RuntimeLazy.GetNonNull(ref _lazyExtendedSchemaData, _thisLock, CoreNode, cr => new ExtendedSchemaDataCollection(cr.ExtendedSchemaData, Context));

        /// <summary>
        /// Asynchronously saves the KML node as a KMZ file.
        /// </summary>
        /// <param name="pathToKmz">The destination of the KMZ file.</param>
        /// <returns>An awaitable <see cref="System.Threading.Tasks.Task"/>.</returns>
        /// <remarks>This saves the current state of the KML. Once the file is saved, the file will be loaded from the file.</remarks>
        public Task SaveAsAsync(string pathToKmz)
        {
            // Checked here so a null path fails before reaching the core.
            if (pathToKmz == null)
            {
                throw new ArgumentNullException(nameof(pathToKmz));
            }

            return CoreNode.SaveAsAsync(pathToKmz).AsTask();
        }

        /// <summary>
        /// Write the KML node as a KMZ file to the given stream.
        /// </summary>
        /// <param name="writableStream">The stream to write to.</param>
        /// <returns>An awaitable <see cref="System.Threading.Tasks.Task"/>.</returns>
        /// <remarks>This saves the current state of the KML. Once the file is saved, the file will be loaded from the file.</remarks>
        public async Task WriteToAsync(Stream writableStream)
        {
            if (writableStream is null)
                throw new ArgumentNullException(nameof(writableStream));

            // The core saves only by path in this class, so the output goes to a temporary .kmz
            // file first.
            var tempFile = FileUtils.GetTempFileName() + ".kmz";
            try
            {
                await SaveAsAsync(tempFile).ConfigureAwait(false);

                // read it back and write to the provided stream
                using var fs = File.OpenRead(tempFile);
                // Copies from the caller's stream's current position. The stream is neither
                // rewound nor closed.
                await fs.CopyToAsync(writableStream).ConfigureAwait(false);
            }
            finally
            {
                // Delete failures are swallowed. They cannot hide an exception from the save or
                // copy, or fail a write that succeeded.
                try
                {
                    File.Delete(tempFile);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Called when the node has been refreshed.
        /// </summary>
        internal virtual void OnNodeRefreshed()
        {
            // Collects the changed names so that they are raised in one batch through Context.
            var properties = new List<string>();

            // once refreshed, data node may have new extent, viewpoint and style.
            if (RefreshStatus == KmlRefreshStatus.Completed)
            {
                // Extent and viewpoint caches are dropped only on a completed refresh. Any other
                // status keeps the cached values.
                lock (this._thisLock)
                {
                    this._lazyExtent = null;
                    this._lazyExtentInitialized = false;
                    this._lazyViewpoint = null;
                    this._lazyViewpointInitialized = false;
                }

                properties.Add(nameof(Extent));
                properties.Add(nameof(Viewpoint));
            }

            // update RefreshError
            var oldError = this._lazyRefreshError;
            // The error cache is always reset so the next read reflects the latest core error. The
            // value read just above may be null simply because it was never loaded.
            lock (this._thisLock)
            {
                this._lazyRefreshError = null;
                this._lazyRefreshErrorInitialized = false;
            }

            // RefreshError is raised only when the error goes from null to non-null or back.
            // Replacing one error with another raises nothing.
            if ((oldError == null && CoreNode.RefreshError != null) || (oldError != null && CoreNode.RefreshError == null))
            {
                properties.Add(nameof(RefreshError));
            }

            // RefreshStatus is reported after every refresh, whatever its outcome.
            properties.Add(nameof(RefreshStatus));
            OnPropertyChangedSyncContext(properties);
        }

        void ICoreCallback_KMLNode_IconUpdatedCallback.IconUpdatedCallback()
        {
            // Drops the cached icon so the next UxIcon read creates it again from the core.
            lock (this._thisLock)
            {
                this._lazyUxIcon = null;
                this._lazyUxIconInitialized = false;
            }

            OnPropertyChangedSyncContext(nameof(UxIcon));
        }

        /// <summary>
        /// Raised when a property on this object changes.
        /// </summary>
        /// <remarks>Changes will only be raised for properties that change after the initial load.
        /// For example, the <see cref="Name" /> will raise a changed event if the name was changed after the feature was loaded.</remarks>
        public event PropertyChangedEventHandler? PropertyChanged;

        private protected void OnPropertyChangedSyncContext(string propertyName)
        {
            // Dispatches through Context instead of invoking handlers directly on the calling
            // thread.
            EventHelper.InvokeSyncContext(PropertyChanged, Context, this, propertyName);
        }

        private protected void OnPropertyChangedSyncContext(IEnumerable<string> propertyNames)
        {
            EventHelper.InvokeSyncContext(PropertyChanged, Context, this, propertyNames);
        }

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">The property name (optional).</param>
        /// <remarks>If not specified, the property name defaults to the calling member name.</remarks>
        protected void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            // Raises synchronously on the calling thread, unlike the SyncContext variants. The
            // public setters use this method.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
