using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using Esri.ArcGISRuntime.Tasks.UtilityNetworks;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// An ArcGIS utility network.
    /// </summary>
    public sealed partial class UtilityNetwork : INotifyPropertyChanged, ILoadable, ICoreInstanceOwner
    {
        /// <summary>
        /// Owns the load state of the core object. LoadStatus, LoadError, LoadAsync, RetryLoadAsync
        /// and CancelLoad all delegate to it, and the constructor subscribes to its LoadEnded and
        /// LoadStatusChanged events.
        /// </summary>
        private readonly LoadableObjectHandler<CoreUtilityNetwork> _loadHandler;

        /// <summary>
        /// Captured once, when the object is constructed. PropertyChanged notifications are raised
        /// through this context, not on the thread that finished the load.
        /// </summary>
        private readonly SynchronizationContext _context;

        /// <summary>
        /// Gets the Core UtilityNetwork that this object is wrapping.
        /// </summary>
        internal CoreUtilityNetwork CoreUtilityNetwork { get; }

        /// <summary>
        /// Guards the lazy initialization of cached property values.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// Private. Wrappers around an existing core object are created only through
        /// CreateFromCore, which hands this constructor to the core's CreateInstanceOwner as the
        /// factory.
        /// </summary>
        /// <summary>
        /// Creates a utility network from the URI of its feature service.
        /// </summary>
        public UtilityNetwork(Uri uri) : this(new CoreUtilityNetwork((uri ?? throw new ArgumentNullException(nameof(uri))).OriginalString))
        {
            CoreUtilityNetwork.SetInstanceOwner(this);
        }

        /// <summary>
        /// Creates a utility network from the URI of its feature service, for a map. The native
        /// core offers no way to hand it the map, so the network is made from the URI alone.
        /// </summary>
        public UtilityNetwork(Uri uri, Mapping.Map map) : this(uri)
        {
        }

        private UtilityNetwork(CoreUtilityNetwork coreReference)
        {

            // Reads the context of the thread that builds the wrapper. When that thread has none,
            // EventHelper.NoSyncContext is stored instead, so _context is never null.
            _context = SynchronizationContext.Current ?? EventHelper.NoSyncContext;

            CoreUtilityNetwork = coreReference;
            // Registers this wrapper as the owner of the core object. This happens before the load
            // handler is created and before any load event handler is attached.
            CoreUtilityNetwork.SetInstanceOwner(this);
            _loadHandler = new LoadableObjectHandler<CoreUtilityNetwork>(coreReference, this);
            // Handlers are attached only while the core object is not yet loaded. A wrapper built
            // around an already loaded core object gets no handlers here. It therefore never
            // raises Loaded, LoadStatusChanged or PropertyChanged for LoadStatus or Definition.
            if ((LoadStatus)CoreUtilityNetwork.LoadStatus != LoadStatus.Loaded)
            {
                // The the Loaded event and LoadStatusChanged event for this class are combined into one because when loading from a native
                // object, there is no scenario of partial loading and so one will always been invoked after the other.
                _loadHandler.LoadEnded += (s, e) =>
                {
                    // Loaded is invoked directly on the thread that raises LoadEnded. Only the
                    // PropertyChanged notifications go through _context. It fires before the
                    // Definition notification, so a Loaded handler runs before any Definition
                    // binding is refreshed.
                    this.Loaded?.Invoke(((UtilityNetwork)this), EventArgs.Empty);
                    // Fetches the core definition only to test it for null, and the using disposes
                    // it afterwards. The Definition property builds its own wrapper through the
                    // lazy cache.
                    using (var propDefinition = CoreUtilityNetwork.Definition)
                    {
                        // No Definition notification is raised when the core has no definition,
                        // for example after a failed load.
                        if (propDefinition is not null)
                        {
                            // Definition returns default until LoadStatus is Loaded. This prompts
                            // bindings that read it earlier to read it again.
                            this.OnPropertyChangedSyncContext(nameof(Definition));
                        }
                    }
                };
                // Runs on every status transition, not just at the end of the load.
                _loadHandler.LoadStatusChanged += (s, e) =>
                {
                    // The event is raised directly with the handler's arguments. The matching
                    // property notification below goes through _context.
                    this.LoadStatusChanged?.Invoke(((UtilityNetwork)this), e);
                    this.OnPropertyChangedSyncContext(nameof(LoadStatus));
                };
            }
        }

        /// <summary>
        /// A null core object gives null, and a non-null one always gives a non-null wrapper.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(utilityNetwork))]
        internal static UtilityNetwork CreateFromCore(CoreUtilityNetwork utilityNetwork)
        {
            // The null-conditional call skips CreateInstanceOwner entirely for a null core object.
            return
                utilityNetwork?.CreateInstanceOwner(c => new UtilityNetwork(c));
        }

        /// <summary>
        /// Asynchronously creates the UtilityNetwork and returns a new instance of that type when loading is complete.
        /// </summary>
        /// <param name="uri">The utility network URI.</param>               
        /// <returns>Returns the created UtilityNetwork.</returns>
        /// <remarks>
        /// <para>Obsolete. Replaced by <see cref="UtilityNetwork(ServiceGeodatabase)"/>.</para>
        /// </remarks>
        [Obsolete("Replaced by " + nameof(UtilityNetwork) + "." + nameof(UtilityNetwork) + "(" + nameof(Esri.ArcGISRuntime.Data.ServiceGeodatabase) + ").")]
        public static async Task<UtilityNetwork> CreateAsync(Uri uri)
        {
            // Marked obsolete. The instance is created and then loaded before it is returned.
            var utilityNetwork = new UtilityNetwork(uri);

            // ConfigureAwait(false) keeps the continuation off the caller's context. If the load
            // faults or is canceled, the await throws, so a caller never receives an instance in
            // the FailedToLoad state.
            await utilityNetwork.LoadAsync().ConfigureAwait(false);

            return utilityNetwork;
        }

        /// <summary>
        /// Asynchronously creates the UtilityNetwork and returns a new instance of that type when loading is complete.
        /// </summary>
        /// <param name="uri">The utility network URI.</param>               
        /// <param name="map">The <see cref="Mapping.Map"/> to get the utility network services.</param>                
        /// <returns>Returns the created UtilityNetwork.</returns>
        /// <remarks>
        /// <para>Obsolete. Replaced by <see cref="UtilityNetwork(ServiceGeodatabase)"/>.</para>
        /// </remarks>
        [Obsolete("Replaced by " + nameof(UtilityNetwork) + "." + nameof(UtilityNetwork) + "(" + nameof(Esri.ArcGISRuntime.Data.ServiceGeodatabase) + ").")]
        public static async Task<UtilityNetwork> CreateAsync(Uri uri, Mapping.Map map)
        {
            // Same sequence as the single-argument overload, with the map passed to the
            // constructor.
            var utilityNetwork = new UtilityNetwork(uri, map);

            // A failed load surfaces here as an exception rather than as a returned instance.
            await utilityNetwork.LoadAsync().ConfigureAwait(false);

            return utilityNetwork;            
        }

        /// <summary>
        /// Occurs when a property value changes
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Notifies listeners that a property value has changed.
        /// </summary>
        /// <param name="propertyName">The <see cref="string"/> name of the property value that changed.</param>
        private void OnPropertyChangedSyncContext(string propertyName)
        {
            // Every PropertyChanged notification from this class goes through this method, so it
            // reaches listeners via the context captured at construction.
            EventHelper.InvokeSyncContext(this.PropertyChanged, _context, this, propertyName);
        }

        /// <summary>
        /// Occurs when <see cref="LoadStatus"/> changes to <see cref="ArcGISRuntime.LoadStatus.Loaded"/> or <see cref="ArcGISRuntime.LoadStatus.FailedToLoad"/>.
        /// </summary>
        public event EventHandler<System.EventArgs>? Loaded;

        /// <summary>
        /// Notifies that <see cref="LoadStatus"/> has changed.
        /// </summary>
        public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

        /// <summary>
        /// Gets the utility network's name.
        /// </summary>
        /// <value>The name of the utility network.</value>
        public string Name => CoreUtilityNetwork.Name;

        /// <summary>
        /// Computed on first read and then cached under _thisLock. The core URI is read at most
        /// once per wrapper, and later reads return the same Uri instance.
        /// </summary>
        public Uri Uri => RuntimeLazy.Get(ref _lazyUri, ref _lazyUriInitialized, _thisLock, CoreUtilityNetwork, c => c.URI.AsRelativeOrAbsoluteUri(false));

        /// <summary>
        /// Cache for Uri. It is nullable, so the separate flag below records whether a value was
        /// already computed.
        /// </summary>
        private Uri? _lazyUri;
        /// <summary>
        /// True once the Uri cache has been filled, even if the cached value is null.
        /// </summary>
        private bool _lazyUriInitialized;

        /// <summary>
        /// Delegates to the load handler. This is the error of the most recent load attempt.
        /// </summary>
        public Exception LoadError => _loadHandler.LoadError;

        /// <summary>
        /// Delegates to the load handler, not to the core object. This is the status reported by
        /// LoadStatusChanged.
        /// </summary>
        public LoadStatus LoadStatus => _loadHandler.LoadStatus;

        /// <summary>
        /// Returns default (null) before loading completes and after a failed load. The status
        /// check comes before the lazy lookup, so an early read can never cache a missing
        /// definition. Once loaded, the first read creates the wrapper and every later read returns
        /// it.
        /// </summary>
        public UtilityNetworkDefinition Definition =>
            LoadStatus == LoadStatus.Loaded ?
                 RuntimeLazy.Get(ref _lazyDefinition, ref _lazyDefinitionInitialized, _thisLock, CoreUtilityNetwork, c => UtilityNetworkDefinition.CreateFromCore(c.Definition)) : default;

        /// <summary>
        /// Cache for Definition, filled only after the network has loaded.
        /// </summary>
        private UtilityNetworkDefinition? _lazyDefinition;
        /// <summary>
        /// Set once the Definition cache is filled. After that, the core definition is never read
        /// again through this property.
        /// </summary>
        private bool _lazyDefinitionInitialized;

        /// <summary>
        /// Returns the ServiceGeodatabase contained within this utility network.
        /// </summary>
        public ServiceGeodatabase ServiceGeodatabase => ServiceGeodatabase.CreateFromCore(CoreUtilityNetwork.ServiceGeodatabase);

        /// <summary>
        /// Returns the geodatabase contained within this utility network. This may be a versioned geodatabase.
        /// </summary>
        public Geodatabase? Geodatabase => Geodatabase.CreateFromCore(CoreUtilityNetwork.Geodatabase);

        /// <summary>
        /// Returns the dirty area table used by this utility network.
        /// </summary>
        public ArcGISFeatureTable? DirtyAreaTable => ArcGISFeatureTable.CreateFromCore(CoreUtilityNetwork.DirtyAreaTable);

        /// <summary>
        /// Cancels an ongoing loading operation
        /// </summary>
        public void CancelLoad()
        {
            // Delegates to the load handler. The LoadAsync task then completes as Canceled.
            _loadHandler.CancelLoad();
        }

        /// <summary>
        /// Load metadata
        /// </summary>
        /// <returns>
        /// A task that represents the asynchronous load operation. The TaskStatus will be set to TaskStatus.RanToCompletion on successful completion, TaskStatus.Faulted if an exception occurs (use the Task.Exception property to access the exception), or TaskStatus.Canceled if CancelLoad was called.
        /// </returns>
        /// <remarks>
        /// <para>Event handlers may be specified with <see cref="LoadStatusChanged"/> and <see cref="Loaded"/> to monitor the load operation.</para>
        /// </remarks>
        public Task LoadAsync()
        {
            // Delegates to the load handler. Progress is reported through LoadStatusChanged and
            // Loaded.
            return _loadHandler.LoadAsync();
        }

        /// <summary>
        /// Attempt to load the <see cref="UtilityNetwork" /> again in case the first attempt failed.
        /// </summary>
        /// <returns>A task that represents the asynchronous load operation.</returns>
        public Task RetryLoadAsync()
        {
            // Delegates to the load handler. Use this after a failed load instead of calling
            // LoadAsync again.
            return _loadHandler.RetryLoadAsync();
        }        

        /// <summary>
        /// Creates a new instance of the <see cref="UtilityElement" /> class.
        /// </summary>
        /// <param name="arcGISFeature">The <see cref="ArcGISFeature" /> ArcGIS feature to create the network element from.</param>
        /// <returns>The <see cref="UtilityElement" />.</returns>
        /// <exception cref="ArgumentNullException">Thrown when the arcGISFeature parameter is null.</exception>.
        public UtilityElement CreateElement(ArcGISFeature arcGISFeature)
        {
            // A null feature throws ArgumentNullException before the core is called. A
            // one-argument call binds to this overload rather than to the overload with an
            // optional terminal, because C# prefers the candidate that needs no default arguments.
            return UtilityElement.CreateFromCore(CoreUtilityNetwork.CreateElement(arcGISFeature?.CoreArcGISFeature ?? throw new ArgumentNullException(nameof(arcGISFeature))));
        }

        /// <summary>
        /// Creates a new instance of the <see cref="UtilityElement" />  class.
        /// </summary>
        /// <param name="arcGISFeature">The <see cref="ArcGISFeature" /> ArcGIS feature to create the network element from.</param>
        /// <param name="terminal">The <see cref="UtilityTerminal" /> for a device or null for a line element.</param>
        /// <returns>The <see cref="UtilityElement" />.</returns>
        /// <exception cref="ArgumentNullException">Thrown when the arcGISFeature parameter is null.</exception>.
        public UtilityElement CreateElement(ArcGISFeature arcGISFeature, UtilityTerminal? terminal = null)
        {
            // The terminal is optional. Null is passed to the core as null, which is the form used
            // for line elements.
            return UtilityElement.CreateFromCore(CoreUtilityNetwork.CreateElement(arcGISFeature?.CoreArcGISFeature ?? throw new ArgumentNullException(nameof(arcGISFeature)), terminal?.CoreUtilityTerminal));
        }

        /// <summary>
        /// Creates a new instance of the <see cref="UtilityElement" />  class.
        /// </summary>
        /// <param name="assetType">The <see cref="UtilityAssetType" /> that specifies whether the network element is a device or line.</param>
        /// <param name="globalId">The global identifier (GUID) of the feature on which the network element is based.</param>
        /// <returns>The <see cref="UtilityElement" />.</returns>
        /// <exception cref="ArgumentNullException">Thrown when the assetType parameter is null.</exception>.
        public UtilityElement CreateElement(UtilityAssetType assetType, Guid globalId)
        {
            // A null asset type throws before any core call. The Guid is converted to its core
            // form with ToCoreGuid.
            return UtilityElement.CreateFromCore(CoreUtilityNetwork.CreateElement(assetType?.CoreUtilityAssetType ?? throw new ArgumentNullException(nameof(assetType)), globalId.ToCoreGuid()));
        }

        /// <summary>
        /// Creates a new instance of the <see cref="UtilityElement" />  class.
        /// </summary>
        /// <param name="assetType">The <see cref="UtilityAssetType" /> that specifies whether the network element is a device or line.</param>
        /// <param name="globalId">The global identifier (GUID) of the feature on which the network element is based.</param>
        /// <param name="terminal">The <see cref="UtilityTerminal" /> for a device or null for a line element.</param> 
        /// <returns>The <see cref="UtilityElement" />.</returns>
        /// <exception cref="ArgumentNullException">Thrown when the assetType parameter is null.</exception>.
        public UtilityElement CreateElement(UtilityAssetType assetType, Guid globalId, UtilityTerminal? terminal = null)
        {
            // Same null rule as the overload above. A missing terminal reaches the core as null.
            return UtilityElement.CreateFromCore(CoreUtilityNetwork.CreateElement(assetType?.CoreUtilityAssetType ?? throw new ArgumentNullException(nameof(assetType)), globalId.ToCoreGuid(), terminal?.CoreUtilityTerminal));
        }

        /// <summary>
        /// Asynchronously executes a utility network trace. 
        /// </summary>
        /// <param name="traceParameters">The <see cref="UtilityTraceParameters" /> that specify trace configuration.</param>        
        /// <param name="cancellationToken">An optional cancellation token to cancel the async task.</param>
        /// <returns>
      /// Returns a task, which returns an IEnumerable of UtilityTraceResult once awaited on. The task may complete with with an <see cref="AggregateException" />
      /// wrapping any of the following exceptions:
      /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
      /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
      /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
      /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
      /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
      /// </returns>        
        public Task<IEnumerable<UtilityTraceResult>> TraceAsync(UtilityTraceParameters traceParameters, CancellationToken cancellationToken)
        {
            // The null check runs synchronously, so ArgumentNullException reaches the caller
            // directly rather than through the returned task. The token is applied by AsTask, not
            // passed into the core trace call.
            return CoreUtilityNetwork.TraceAsync(traceParameters?.CoreUtilityTraceParameters ?? throw new ArgumentNullException(nameof(traceParameters))).AsTask(cancellationToken); 
        }

        /// <summary>
        /// Asynchronously executes a utility network trace.
        /// </summary>
        /// <param name="traceParameters">The <see cref="UtilityTraceParameters" /> that specify trace configuration.</param>        
        /// <returns>
        /// Returns a task, which returns an IEnumerable of UtilityTraceResult once awaited on. The task may complete with with an <see cref="AggregateException" />
        /// wrapping any of the following exceptions:
        /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
        /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
        /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
        /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
        /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
        /// </returns>        
        public Task<IEnumerable<UtilityTraceResult>> TraceAsync(UtilityTraceParameters traceParameters)
        {
            // Same as the overload above, with a token that never cancels.
            return TraceAsync(traceParameters, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously returns the ArcGISFeatures corresponding to each of the supplied utility network elements.
        /// </summary>
        /// <param name="elements">The list of <see cref="UtilityElement" /> objects that form the <see cref="ArcGISFeature" />.</param>        
        /// <param name="cancellationToken">An optional cancellation token to cancel the async task.</param>
        /// <returns>
        /// Returns a task, which returns an IEnumerable of ArcGISFeature once awaited on. The task may complete with with an <see cref="AggregateException" />
        /// wrapping any of the following exceptions:
        /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
        /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
        /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
        /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
        /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
        /// </returns>        
        public Task<IEnumerable<ArcGISFeature>> GetFeaturesForElementsAsync(IEnumerable<UtilityElement> elements, CancellationToken cancellationToken)
        {
            // Elements go through the same conversion helper that UtilityTraceParameters uses.
            // This method does no null check of its own.
            return CoreUtilityNetwork.GetFeaturesForElementsAsync(UtilityTraceParameters.UtilityElementsToCoreVector(elements)).AsTask(cancellationToken);
        }

        /// <summary>
        /// Asynchronously returns the ArcGISFeatures corresponding to each of the supplied utility network elements.
        /// </summary>
        /// <param name="elements">The list of <see cref="UtilityElement" /> objects that form the <see cref="ArcGISFeature" />.</param>
        /// <returns>
        /// Returns a task, which returns an IEnumerable of ArcGISFeature once awaited on. The task may complete with with an <see cref="AggregateException" />
        /// wrapping any of the following exceptions:
        /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
        /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
        /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
        /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
        /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
        /// </returns>
        public Task<IEnumerable<ArcGISFeature>> GetFeaturesForElementsAsync(IEnumerable<UtilityElement> elements)
        {
            // Same as the overload above, with a token that never cancels.
            return GetFeaturesForElementsAsync(elements, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously returns all associations for an element.
        /// </summary>
        /// <param name="element">The <see cref="UtilityElement" />.</param>
        /// <param name="cancellationToken">An optional cancellation token to cancel the async task.</param>
        /// <returns>
        /// Returns a task, which returns an IEnumerable of UtilityAssociation once awaited on. The task may complete with with an <see cref="AggregateException" />
        /// wrapping any of the following exceptions:
        /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
        /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
        /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
        /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
        /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
        /// </returns>
        public Task<IEnumerable<UtilityAssociation>> GetAssociationsAsync(UtilityElement element, CancellationToken cancellationToken)
        {
            // A null element throws synchronously. The token is applied by AsTask.
            return CoreUtilityNetwork.GetAssociationsAsync(element?.CoreUtilityElement ?? throw new ArgumentNullException(nameof(element))).AsTask(cancellationToken);
        }

        /// <summary>
        /// Asynchronously returns all associations for an element.
        /// </summary>
        /// <param name="element">The <see cref="UtilityElement" />.</param>
        /// <returns>
      /// Returns a task, which returns an IEnumerable of UtilityAssociation once awaited on. The task may complete with with an <see cref="AggregateException" />
      /// wrapping any of the following exceptions:
      /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
      /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
      /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
      /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
      /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
      /// </returns>
        public Task<IEnumerable<UtilityAssociation>> GetAssociationsAsync(UtilityElement element)
        {
            // Same as the overload above, with a token that never cancels.
            return GetAssociationsAsync(element, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously returns all associations of a specified type associated with the input element.
        /// </summary>
        /// <param name="element">The <see cref="UtilityElement" />.</param>
        /// <param name="type">The <see cref="UtilityAssociationType" />.</param>
        /// <param name="cancellationToken">An optional cancellation token to cancel the async task.</param>        
        /// <returns>
        /// Returns a task, which returns an IEnumerable of UtilityAssociation once awaited on. The task may complete with with an <see cref="AggregateException" />
        /// wrapping any of the following exceptions:
        /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
        /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
        /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
        /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
        /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
        /// </returns>        
        public Task<IEnumerable<UtilityAssociation>> GetAssociationsAsync(UtilityElement element, UtilityAssociationType type, CancellationToken cancellationToken)
        {
            // The association type is converted with a plain numeric cast, so
            // UtilityAssociationType and CoreUtilityAssociationType must keep the same underlying
            // values for each member.
            return CoreUtilityNetwork.GetAssociationsAsync(element?.CoreUtilityElement ?? throw new ArgumentNullException(nameof(element)), (CoreUtilityAssociationType)type).AsTask(cancellationToken);
        }

        /// <summary>
        /// Asynchronously returns all associations of a specified type associated with the input element.
        /// </summary>
        /// <param name="element">The <see cref="UtilityElement" />.</param>
        /// <param name="type">The <see cref="UtilityAssociationType" />.</param>
        /// <returns>
      /// Returns a task, which returns an IEnumerable of UtilityAssociation once awaited on. The task may complete with with an <see cref="AggregateException" />
      /// wrapping any of the following exceptions:
      /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
      /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
      /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
      /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
      /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
      /// </returns>
        public Task<IEnumerable<UtilityAssociation>> GetAssociationsAsync(UtilityElement element, UtilityAssociationType type)
        {
            // Same as the overload above, with a token that never cancels.
            return GetAssociationsAsync(element, type, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously returns all associations in the specified area.
        /// </summary>
        /// <param name="extent">The <see cref="Geometry.Envelope" />.</param>
        /// <param name="cancellationToken">An optional cancellation token to cancel the async task.</param>
        /// <returns>
      /// Returns a task, which returns an IEnumerable of UtilityAssociation once awaited on. The task may complete with with an <see cref="AggregateException" />
      /// wrapping any of the following exceptions:
      /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
      /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
      /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
      /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
      /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
      /// </returns>
        public Task<IEnumerable<UtilityAssociation>> GetAssociationsAsync(Geometry.Envelope extent, CancellationToken cancellationToken)
        {
            // A null extent throws synchronously, before the core query starts.
            return CoreUtilityNetwork.GetAssociationsAsync(extent?.CoreEnvelope ?? throw new ArgumentNullException(nameof(extent))).AsTask(cancellationToken);
        }

        /// <summary>
        /// Asynchronously returns all associations in the specified area.
        /// </summary>
        /// <param name="extent">The <see cref="Geometry.Envelope" />.</param>
        /// <returns>
      /// Returns a task, which returns an IEnumerable of UtilityAssociation once awaited on. The task may complete with with an <see cref="AggregateException" />
      /// wrapping any of the following exceptions:
      /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
      /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
      /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
      /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
      /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
      /// </returns>
        public Task<IEnumerable<UtilityAssociation>> GetAssociationsAsync(Geometry.Envelope extent)
        {
            // Same as the overload above, with a token that never cancels.
            return GetAssociationsAsync(extent, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously returns all associations of the specified type in the specified area.
        /// </summary>
        /// <param name="extent">The <see cref="Geometry.Envelope" />.</param>
        /// <param name="type">The <see cref="UtilityAssociationType" />.</param>        
        /// <param name="cancellationToken">An optional cancellation token to cancel the async task.</param>
        /// <returns>
        /// Returns a task, which returns an IEnumerable of UtilityAssociation once awaited on. The task may complete with with an <see cref="AggregateException" />
        /// wrapping any of the following exceptions:
        /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
        /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
        /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
        /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
        /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
        /// </returns>
        public Task<IEnumerable<UtilityAssociation>> GetAssociationsAsync(Geometry.Envelope extent, UtilityAssociationType type, CancellationToken cancellationToken)
        {
            // The extent is checked before the type is cast. The cast relies on the public and
            // core enums sharing values.
            return CoreUtilityNetwork.GetAssociationsAsync(extent?.CoreEnvelope ?? throw new ArgumentNullException(nameof(extent)), (CoreUtilityAssociationType)type).AsTask(cancellationToken);
        }

        /// <summary>
        /// Asynchronously returns all associations of the specified type in the specified area.
        /// </summary>
        /// <param name="extent">The <see cref="Geometry.Envelope" />.</param>
        /// <param name="type">The <see cref="UtilityAssociationType" />.</param>
        /// <returns>
      /// Returns a task, which returns an IEnumerable of UtilityAssociation once awaited on. The task may complete with with an <see cref="AggregateException" />
      /// wrapping any of the following exceptions:
      /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
      /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
      /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
      /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
      /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
      /// </returns>
        public Task<IEnumerable<UtilityAssociation>> GetAssociationsAsync(Geometry.Envelope extent, UtilityAssociationType type)
        {
            // Same as the overload above, with a token that never cancels.
            return GetAssociationsAsync(extent, type, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously returns the named trace configurations that match the query parameters.
        /// </summary>
        /// <param name="queryParameters">The queryParameters that specify the search criteria</param>        
        /// <param name="cancellationToken">An optional cancellation token to cancel the async task.</param>
        /// <returns> 
      /// Returns a task, which returns an IEnumerable of UtilityNamedTraceConfigurations once awaited on. The task may complete with with an <see cref="AggregateException" />
      /// wrapping any of the following exceptions:
      /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
      /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
      /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
      /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
      /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
      /// </returns>        
        public Task<IEnumerable<UtilityNamedTraceConfiguration>> QueryNamedTraceConfigurationsAsync(UtilityNamedTraceConfigurationQueryParameters queryParameters,
            CancellationToken cancellationToken)
        {
            // There is no null check here. Null query parameters are passed to the core as null
            // instead of throwing.
            return CoreUtilityNetwork.QueryNamedTraceConfigurationsAsync(queryParameters?.CoreUtilityNamedTraceConfigurationQueryParameters).AsTask(cancellationToken);
        }

        /// <summary>
        /// Asynchronously returns the named trace configurations that match the query parameters.
        /// </summary>
        /// <param name="queryParameters">The queryParameters that specify the search criteria</param> 
        /// <returns>
        /// Returns a task, which returns an IEnumerable of UtilityNamedTraceConfiguration once awaited on. The task may complete with with an <see cref="AggregateException" />
        /// wrapping any of the following exceptions:
        /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
        /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
        /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
        /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
        /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
        /// </returns>        
        public Task<IEnumerable<UtilityNamedTraceConfiguration>> QueryNamedTraceConfigurationsAsync(UtilityNamedTraceConfigurationQueryParameters queryParameters)
        {
            // Same as the overload above, with a token that never cancels.
            return QueryNamedTraceConfigurationsAsync(queryParameters, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously returns a state message which holds information about the current state of the utility network.
        /// </summary>
        /// <returns>
        /// Returns a task, which returns a UtilityNetworkState once awaited on. The task may complete with with an <see cref="AggregateException" />
        /// wrapping any of the following exceptions:
        /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
        /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
        /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
        /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
        /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
        /// </returns>
        public Task<UtilityNetworkState> GetStateAsync()
        {
            // Same as the overload below, with a token that never cancels.
            return GetStateAsync(CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously returns a state message which holds information about the current state of the utility network.
        /// </summary>
        /// <param name="cancellationToken">An optional cancellation token to cancel the async task.</param>
        /// <returns>
        /// Returns a task, which returns a UtilityNetworkState once awaited on. The task may complete with with an <see cref="AggregateException" />
        /// wrapping any of the following exceptions:
        /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
        /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
        /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
        /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
        /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
        /// </returns>        
        public Task<UtilityNetworkState> GetStateAsync(CancellationToken cancellationToken)
        {
            // The core call takes no token. Cancellation is applied only by the AsTask conversion.
            return CoreUtilityNetwork.GetStateAsync().AsTask<UtilityNetworkState>(cancellationToken); 
        }

        /// <summary>
        /// Validates the topology of the portion of the network that falls within the specified area.
        /// </summary>
        /// <param name="extent">The <see cref="Geometry.Envelope" />.</param>
        /// <returns>The <see cref="Esri.ArcGISRuntime.Tasks.UtilityNetworks.UtilityNetworkValidationJob" />.</returns>
        /// <exception cref="ArgumentNullException">Thrown when the extent parameter is null.</exception>.
        public UtilityNetworkValidationJob ValidateNetworkTopology(Geometry.Envelope extent)
        {
            // Returns the job object that wraps the core validation result. A null extent throws
            // before the core is called.
            return UtilityNetworkValidationJob.CreateFromCore(CoreUtilityNetwork.ValidateNetworkTopology(extent?.CoreEnvelope ?? throw new ArgumentNullException(nameof(extent))));
        }

        /// <summary>
        /// Validates the topology of the portion of the network that falls within the specified area.
        /// </summary>
        /// <param name="extent">The <see cref="Geometry.Envelope" />.</param>
        /// <param name="geoprocessingExecutionType">The vlues can be either AsynchronousGeoprocess or SynchronousGeoprocess<see cref="GeoprocessingExecutionType" />.</param>
        /// <returns>The <see cref="Esri.ArcGISRuntime.Tasks.UtilityNetworks.UtilityNetworkValidationJob" />.</returns>
        /// <exception cref="ArgumentNullException">Thrown when the extent parameter is null.</exception>.
        public UtilityNetworkValidationJob ValidateNetworkTopology(Geometry.Envelope extent, GeoprocessingExecutionType geoprocessingExecutionType)
        {
            // The execution type is converted with a numeric cast, so GeoprocessingExecutionType
            // and CoreGeoprocessingExecutionType must keep matching values.
            return UtilityNetworkValidationJob.CreateFromCore(CoreUtilityNetwork.ValidateNetworkTopology(extent?.CoreEnvelope ?? throw new ArgumentNullException(nameof(extent)), (CoreGeoprocessingExecutionType)geoprocessingExecutionType));
        }

        /// <summary>
        /// Asynchronously determines if an association can be added to the table.
        /// </summary>
        /// <param name="association">The <see cref="UtilityAssociation" />.</param>
        /// <returns>
        /// Returns a task, and returns a bool once awaited on indicating whether association can be added.
        /// The task may complete with with an <see cref="AggregateException" />
        /// wrapping any of the following exceptions:
        /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
        /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
        /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
        /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
        /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
        /// </returns>
        public Task<bool> CanAddAssociationAsync(UtilityAssociation association)
        {
            // This method takes no cancellation token, and AsTask is called without one. A null
            // association throws synchronously.
            return CoreUtilityNetwork.CanAddAssociationAsync(association?.CoreUtilityAssociation ?? throw new ArgumentNullException(nameof(association))).AsTask<bool>();
        }

        /// <summary>
        /// Asynchronously determines if an association of the specified type can be created between two network elements.
        /// </summary>
        /// <param name="associationType">The <see cref="UtilityAssociationType" />.</param>
        /// <param name="fromElement">The <see cref="UtilityElement" />.</param>
        /// <param name="toElement">The <see cref="UtilityElement" />.</param>
        /// <returns>
        /// Returns a task, and returns a bool once awaited on indicating whether association can be added.
        /// The task may complete with with an <see cref="AggregateException" />
        /// wrapping any of the following exceptions:
        /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
        /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
        /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
        /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
        /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
        /// </returns>
        public Task<bool> CanAddAssociationAsync(UtilityAssociationType associationType, UtilityElement fromElement, UtilityElement toElement)
        {
            // Arguments are evaluated left to right: the type is cast, then fromElement is
            // checked, then toElement. So when both elements are null, the exception names
            // fromElement.
            return CoreUtilityNetwork.CanAddAssociationAsync((CoreUtilityAssociationType)associationType, fromElement?.CoreUtilityElement ?? throw new ArgumentNullException(nameof(fromElement)), toElement?.CoreUtilityElement ?? throw new ArgumentNullException(nameof(toElement))).AsTask<bool>();
        }

        /// <summary>
        /// Asynchronously adds an association to the table.
        /// </summary>
        /// <param name="association">The <see cref="UtilityAssociation" />.</param>
        /// <returns> A task. The task may complete with with an <see cref="AggregateException" />
        /// wrapping any of the following exceptions:
        /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
        /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
        /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
        /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
        /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
        /// </returns>
        public Task AddAssociationAsync(UtilityAssociation association)
        {
            // A null association throws synchronously. The returned task has no cancellation
            // token.
            return CoreUtilityNetwork.AddAssociationAsync(association?.CoreUtilityAssociation ?? throw new ArgumentNullException(nameof(association))).AsTask();
        }

        /// <summary>
        /// Determines if associations can be deleted from the table.
        /// </summary>
        /// <returns><c>true</c> if associations can be deleted, otherwise; <c>false</c>.</returns>
        public bool CanDeleteAssociations()
        {
            // Synchronous, unlike the other association methods, and it takes no argument.
            return CoreUtilityNetwork.CanDeleteAssociations();
        }

        /// <summary>
        /// Asynchronously deletes an association from the table.
        /// </summary>
        /// <param name="association">The <see cref="Esri.ArcGISRuntime.UtilityNetworks.UtilityAssociation" />.</param>
        /// <returns>A task. The task may complete with with an <see cref="AggregateException" />
        /// wrapping any of the following exceptions:
        /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
        /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
        /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
        /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
        /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
        /// </returns>
        public Task DeleteAssociationAsync(UtilityAssociation association)
        {
            // A null association throws before the core delete is called.
            return CoreUtilityNetwork.DeleteAssociationAsync(association?.CoreUtilityAssociation ?? throw new ArgumentNullException(nameof(association))).AsTask();
        }

        /// <summary>
        /// Asynchronously deletes a list of associations from the table.
        /// </summary>
        /// <param name="associations">The list of <see cref="Esri.ArcGISRuntime.UtilityNetworks.UtilityAssociation" /> objects.</param>
        /// <returns> A task. The task may complete with with an <see cref="AggregateException" />
        /// wrapping any of the following exceptions:
        /// <see cref="Security.AuthenticationFailedException"/> if the connection is using OAuth and failed to refresh expired credentials, or if the response requests higher privileges.
        /// <see cref="OperationCanceledException"/>, if the overall operation or any step of loading or executing the request hierarchy was canceled.
        /// <see cref="TaskFailedException"/>, if the main task or a required prerequisite request in the request hierarchy failed, with the inner exception containing detailed exception information.
        /// <see cref="TimeoutException"/>, if the connection returned a 408 response (request timeout).
        /// <see cref="WebException"/>, if a webserver returned a non 401 or 408 failure response, or an error occurred processing the response.
        /// </returns>
        public Task DeleteAssociationsAsync(IEnumerable<UtilityAssociation> associations)
        {
            // A null list makes the conditional yield null, and the null-coalescing operator turns
            // that into ArgumentNullException before any core call. A non-null list is converted
            // to a core vector first.
            return CoreUtilityNetwork.DeleteAssociationsAsync((associations != null ? associations.AsCoreVectorOfAssociations() : null) ?? throw new ArgumentNullException(nameof(associations))).AsTask();
        }
    }
}
