using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>Provides support for parsing and serializing KML data and access to the children nodes and data values.</summary>
	public sealed class KmlDataset : ILoadable, System.ComponentModel.INotifyPropertyChanged, ICoreCallback_KMLDataset_OnKMLNodeRefreshStatusChanged, ICoreCallback_KMLDataset_OnKMLNetworkLinkMessageReceived, ICoreCallback_KMLDataset_OnKMLNodeBalloonVisibilityChanged
	{
		internal RuntimeCoreNet.GeneratedWrappers.CoreKMLDataset CoreKmlDataset { get; }

        /// <summary>
        /// Initializes a new KmlDataset from the given URI.
        /// </summary>
		public KmlDataset(System.Uri source) : this(new RuntimeCoreNet.GeneratedWrappers.CoreKMLDataset((source ?? throw new ArgumentNullException(nameof(source))).ToUrlOrPath()), context: null)
		{
			// The caller's Uri is cached as given, so Source returns it as passed rather than
			// rebuilding it from the core's URI.
			_lazySource = source;
			_lazySourceInitialized = true;
		}

        private readonly object _thisLock = new object();

		private KmlDataset(RuntimeCoreNet.GeneratedWrappers.CoreKMLDataset coreDataset, System.Threading.SynchronizationContext context = default(System.Threading.SynchronizationContext))
		{
			CoreKmlDataset = coreDataset;
			// An explicit context wins, then the caller's current context, then a no-context
			// fallback, so _context is never null.
			_context = context ?? System.Threading.SynchronizationContext.Current ?? EventHelper.NoSyncContext;
			_loadHandler = new LoadableObjectHandler<RuntimeCoreNet.GeneratedWrappers.CoreKMLDataset>(CoreKmlDataset, this);
			// Load handlers are attached only when the core is not yet loaded. A failed core still
			// gets them, so a later retry can raise LoadStatusChanged and Loaded.
			if (CoreKmlDataset.LoadStatus != RuntimeCoreNet.GeneratedWrappers.CoreLoadStatus.Loaded)
			{
				_loadHandler.LoadEnded += (s, e) => OnLoaded();
				_loadHandler.LoadStatusChanged += (s, e) => RaiseLoadStatusChanged(e);
			}

			// A core that is already loaded or failed raises no further load-ended notice here, so
			// OnLoaded runs now to reset RootNodes. No Loaded subscribers can exist yet during
			// construction.
			if (CoreKmlDataset.LoadStatus == RuntimeCoreNet.GeneratedWrappers.CoreLoadStatus.Loaded || CoreKmlDataset.LoadStatus == RuntimeCoreNet.GeneratedWrappers.CoreLoadStatus.FailedToLoad)
			{
				OnLoaded();
			}

			// Callbacks are registered last, after _context and _loadHandler are set, because the
			// handlers use _context.
			CoreKmlDataset.SetKMLNodeRefreshStatusChangedCallback(this);
			CoreKmlDataset.SetKMLNetworkLinkMessageReceivedCallback(this);
			CoreKmlDataset.SetKMLNodeBalloonVisibilityChangedCallback(this);
		}

        /// <summary>Creates a new wrapper around the given core dataset.</summary>
		[return: NotNullIfNotNull("coreDataset")]
		internal static KmlDataset CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreKMLDataset coreDataset)
		{
			if (coreDataset == null)
				return null;
			return new KmlDataset(coreDataset);
		}

		/// <summary>
		/// The event status is not used. Only a wrapper that already exists for this instance id is
		/// told to refresh; if none exists, nothing happens, and the node reads its own
		/// RefreshStatus.
		/// </summary>
		void ICoreCallback_KMLDataset_OnKMLNodeRefreshStatusChanged.OnKMLNodeRefreshStatusChanged(RuntimeCoreNet.GeneratedWrappers.CoreKMLNode eventTarget, RuntimeCoreNet.GeneratedWrappers.CoreKMLRefreshStatus eventType)
		{
			(RuntimeCoreNet.GeneratedWrappers.CoreKMLNode.FromInstanceId<Ogc.KmlNode>(eventTarget.InstanceId))?.OnNodeRefreshed();
		}

		void ICoreCallback_KMLDataset_OnKMLNodeBalloonVisibilityChanged.OnKMLNodeBalloonVisibilityChanged(RuntimeCoreNet.GeneratedWrappers.CoreKMLNode eventTarget, bool balloonVisibility)
		{
			// A wrapper is built for the node with the dataset's context, so handlers receive a
			// usable KmlNode even if none was created before.
			BalloonPopupEvent?.Invoke(this, new KmlBalloonPopupEventArgs(KmlNode.CreateFromCore(eventTarget, _context), balloonVisibility));
		}

		void ICoreCallback_KMLDataset_OnKMLNetworkLinkMessageReceived.OnKMLNetworkLinkMessageReceived(RuntimeCoreNet.GeneratedWrappers.CoreKMLNetworkLink networkLink, string message)
		{
			// Only the message text is passed on; the sending network link is not exposed.
			NetworkLinkControlMessage?.Invoke(this, new KmlNetworkLinkControlMessageEventArgs(message));
		}

        /// <summary>Occurs when a network link control message is received.</summary>
		public event System.EventHandler<KmlNetworkLinkControlMessageEventArgs> NetworkLinkControlMessage;

		public event System.EventHandler<KmlBalloonPopupEventArgs> BalloonPopupEvent;

        /// <summary>Source path to the KmlDataset.</summary>
        /// <remarks>
        ///     This might be a file system path, a http url or a data URI scheme encoded with base64.
        /// </remarks>
        /// <since>200.0</since>
		public System.Uri Source
		{
			get
			{
				// Only reached when the dataset was wrapped from a core object; the Uri is then
				// built once from the core's URI and cached.
				return RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, CoreKmlDataset, c => c.URI.AsRelativeOrAbsoluteUri());
			}
		}

        /// <summary>The root nodes of the loaded dataset.</summary>
        /// <remarks>
        ///     When the KmlDataset is first loaded, this returns a valid collection with a single entry which is a KmlDocument containing the contents of the KML or KMZ file.
        ///
        ///     If the KML or KMZ file uses one or more schemas in its data definitions, those KmlSchema objects will be placed in a KmlDocument in the SchemaData collection.
        /// </remarks>
        /// <since>200.0</since>
		public KmlNodeCollection RootNodes
		{
			get
			{
				// Rebuilt on the next read after OnLoaded clears the cache, so callers holding an
				// older collection must read RootNodes again.
				return RuntimeLazy.GetNonNull(ref _lazyRootNodes, _thisLock, this, static t => new KmlNodeCollection(t.CoreKmlDataset.RootNodes, t._context));
			}
		}

		private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// PropertyChanged is implemented explicitly, so it is reachable only through
		/// INotifyPropertyChanged.
		/// </summary>
		event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				_propertyChanged += value;
			}

			remove
			{
				_propertyChanged -= value;
			}
		}

        /// <summary>The current load status.</summary>
        /// <remarks>
        ///   The <see cref="LoadStatus"> is primarily <see cref="LoadStatus.Loading"> when reading from
        ///   a file. Accessing most properties of an instance before the Status is
        ///   <see cref="LoadStatus.Loaded"> results in an error or an invalid value.
        /// </remarks>
		public LoadStatus LoadStatus
		{
			get
			{
				return (LoadStatus)CoreKmlDataset.LoadStatus;
			}
		}

        /// <summary>The error that caused the object to fail to load.</summary>
        /// <remarks>
        ///   This is only valid after <see cref="LoadStatus"> is <see cref="LoadStatus.FailedToLoad">.
        /// </remarks>
		public System.Exception LoadError
		{
			get
			{
				return _loadHandler.LoadError;
			}
		}

        /// <summary> Occurs when the dataset completed the load.</summary>
        /// <remarks>
        ///   This event may occur on any thread.
        /// </remarks>
		public event System.EventHandler<System.EventArgs> Loaded;

		/// <summary>
		/// This runs on a failed load as well as a successful one.
		/// </summary>
		private void OnLoaded()
		{
			// The root nodes are treated as being "refreshed" once the dataset loads
			// so reset the collection.
			Volatile.Write(ref _lazyRootNodes, null);

			// Loaded is raised on the calling thread, which may be any thread; the property
			// notification is dispatched through _context.
			Loaded?.Invoke(this, System.EventArgs.Empty);
			OnPropertyChangedSyncContext(nameof(RootNodes));
		}

        /// <summary>Occurs when the load status has changed.</summary>
        /// <remarks>
        ///   This event may occur on any thread.
        /// </remarks>
		public event System.EventHandler<Esri.ArcGISRuntime.LoadStatusEventArgs> LoadStatusChanged;

		private void RaiseLoadStatusChanged(LoadStatusEventArgs e)
		{
			LoadStatusChanged?.Invoke(this, e);
			// Same split as OnLoaded: the public event is raised on the calling thread, and
			// PropertyChanged goes through _context.
			OnPropertyChangedSyncContext(nameof(LoadStatus));
		}

		private void OnPropertyChangedSyncContext(string propertyName)
		{
			EventHelper.InvokeSyncContext(_propertyChanged, _context, this, propertyName);
		}

        /// <summary>Cancels the current async load operation.</summary>
        /// <include file="../../../tooltips.xml" path="tt/member[@name='KmlDataset.CancelLoadMethodDescription']/*" />
		public void CancelLoad()
		{
			_loadHandler.CancelLoad();
		}

        /// <summary>Starts loading the object, or returns the existing load operation.</summary>
        /// <include file="../../../tooltips.xml" path="tt/member[@name='KmlDataset.LoadAsyncMethodDescription']/*" />
		public Task LoadAsync()
		{
			return _loadHandler.LoadAsync();
		}

        /// <summary>Starts loading the object, or returns the existing load operation.</summary>
        /// <include file="../../../tooltips.xml" path="tt/member[@name='KmlDataset.RetryLoadAsyncMethodDescription']/*" />
		public Task RetryLoadAsync()
		{
			return _loadHandler.RetryLoadAsync();
		}

		private readonly System.Threading.SynchronizationContext _context;

		private System.Uri _lazySource;
		private bool _lazySourceInitialized;

		private KmlNodeCollection _lazyRootNodes;

		private readonly LoadableObjectHandler<RuntimeCoreNet.GeneratedWrappers.CoreKMLDataset> _loadHandler;
	}

    /// <summary>Notification argument data returned in a <see cref="KmlDataset.NetworkLinkControlMessage"/> event.</summary>
    /// <remarks>
    ///     This is used to determine messages which are intended to be controlled by the application.
    ///     An example of an application-controlled message is a message to update an authentication token.
    /// </remarks>
	public sealed class KmlNetworkLinkControlMessageEventArgs : System.EventArgs
	{
		internal KmlNetworkLinkControlMessageEventArgs(string message)
		{
			Message = message;
		}

        /// <summary>Gets the network link control message.</summary>
        public string Message { get; }
	}

    /// <summary>Notification argument data returned in a <see cref="KmlDataset.BalloonPopupEvent"/> event.</summary>
	public sealed class KmlBalloonPopupEventArgs : System.EventArgs
	{
		internal KmlBalloonPopupEventArgs(KmlNode node, bool isBalloonVisible)
		{
			Node = node;
			IsBalloonVisible = isBalloonVisible;
		}

        /// <summary>Gets the KML Node instance.</summary>
		public KmlNode Node { get; }

        /// <summary>Gets whether the balloon content is visible or not.</summary>
		public bool IsBalloonVisible { get; }
	}
}
