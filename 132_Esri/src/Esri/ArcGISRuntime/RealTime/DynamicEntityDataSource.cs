using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.RealTime;

/// <summary>
/// Represents real-time connections to a data source that delivers data in the form of dynamic entities.
/// </summary>
public abstract class DynamicEntityDataSource : ICoreInstanceOwner, ILoadable,
    ICoreCallback_DynamicEntityDataSource_LoadRequested,
    ICoreCallback_DynamicEntityDataSource_ConnectionRequested,
    ICoreCallback_DynamicEntityDataSource_DisconnectionRequested,
    ICoreCallback_DynamicEntityDataSource_ConnectionStatusChanged,
    ICoreCallback_DynamicEntityDataSource_DynamicEntityObservationReceived,
    ICoreCallback_DynamicEntityDataSource_DynamicEntityObservationPurged,
    ICoreCallback_DynamicEntityDataSource_DynamicEntityReceived,
    ICoreCallback_DynamicEntityDataSource_DynamicEntityPurged
{
    internal CoreDynamicEntityDataSource CoreDynamicEntityDataSource { get; }

    private readonly LoadableObjectHandler<CoreDynamicEntityDataSource> _loadHandler;
    /// <summary>
    /// Allows one connect attempt at a time. A second connection request waits until the previous
    /// attempt has finished and its fields have been cleared.
    /// </summary>
    private readonly SemaphoreSlim _connectSemaphore = new SemaphoreSlim(1, 1);
    /// <summary>
    /// These two fields are non-null only while a connect attempt runs. DisconnectionRequested uses
    /// them to cancel and await that attempt.
    /// </summary>
    private CancellationTokenSource? _connectCancellationSource;
    private Task? _connectTask;
    /// <summary>
    /// Cached after the first read and cleared on every connection status change.
    /// </summary>
    private Exception? _lazyConnectionError;
    private bool _lazyConnectionErrorInitialized;
    /// <summary>
    /// Created once and never cleared, so every read returns the same options instance.
    /// </summary>
    private DynamicEntityDataSourcePurgeOptions? _lazyPurgeOptions;

    /// <summary>
    /// Initializes a new instance of the <see cref="DynamicEntityDataSource"/> class.
    /// </summary>
    protected DynamicEntityDataSource()
        : this(new CoreDynamicEntityDataSource())
    {
    }

    private protected readonly object _thisLock = new object();

    private protected DynamicEntityDataSource(CoreDynamicEntityDataSource coreDynamicEntityDataSource)
    {
        CoreDynamicEntityDataSource = coreDynamicEntityDataSource;
        CoreDynamicEntityDataSource.SetInstanceOwner(this);

        _loadHandler = new LoadableObjectHandler<CoreDynamicEntityDataSource>(coreDynamicEntityDataSource, this);

        // Load events are hooked only if the core is not loaded yet. A source built over an
        // already-loaded core never raises Loaded or LoadStatusChanged through these handlers.
        if (CoreDynamicEntityDataSource.LoadStatus != CoreLoadStatus.Loaded)
        {
            _loadHandler.LoadEnded += (s, e) =>
            {
                OnDynamicEntityDataSourceLoaded();
            };
            _loadHandler.LoadStatusChanged += (s, e) =>
            {
                LoadStatusChanged?.Invoke(this, e);
            };
        }

        // These four callbacks are always set. The entity and observation callbacks are set only
        // while the matching public event has handlers.
        CoreDynamicEntityDataSource.SetLoadRequestedEventCallback(this);
        CoreDynamicEntityDataSource.SetConnectionRequestedEventCallback(this);
        CoreDynamicEntityDataSource.SetDisconnectionRequestedEventCallback(this);
        CoreDynamicEntityDataSource.SetConnectionStatusChangedEventCallback(this);
    }

    /// <summary>
    /// Stream-service cores get their own wrapper type. Any other core must already have an owner,
    /// or the factory throws InvalidOperationException. A null core returns null.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreDataSource))]
    internal static DynamicEntityDataSource? CreateFromCore(CoreDynamicEntityDataSource? coreDataSource) =>
        coreDataSource is CoreArcGISStreamService streamService ? ArcGISStreamService.CreateFromCore(streamService) :
            coreDataSource?.CreateInstanceOwner<DynamicEntityDataSource>(source => throw new InvalidOperationException("Cannot create DynamicEntityDataSource"));

    /// <summary>
    /// The latest error that occurred while connecting. This will be <c>null</c> if the status isn't <see cref="ConnectionStatus.Failed"/>.
    /// </summary>
    public Exception? ConnectionError => RuntimeLazy.Get(ref _lazyConnectionError, ref _lazyConnectionErrorInitialized, _thisLock, CoreDynamicEntityDataSource, c => ArcGISException.CreateFromCore(c.ConnectionError));

    /// <summary>
    /// The current connection status for the data source.
    /// </summary>
    public ConnectionStatus ConnectionStatus => (ConnectionStatus)CoreDynamicEntityDataSource.ConnectionStatus;

    /// <summary>
    /// The latest error that occurred while loading. This will be <c>null</c> if the result of the most recent load did not fail.
    /// </summary>
    public Exception? LoadError => _loadHandler.LoadError;

    /// <summary>
    /// The current load status.
    /// </summary>
    public LoadStatus LoadStatus => _loadHandler.LoadStatus;

    /// <summary>
    /// The maximum number of reconnection attempts before the <see cref="DynamicEntityDataSource"/> stops trying to reconnect to the real-time stream.
    /// </summary>
    /// <remarks>
    /// When the value is set to 0, <see cref="DynamicEntityDataSource"/> will not attempt to reconnect when a connection error occurs.
    ///
    /// A value of -1 will cause <see cref="DynamicEntityDataSource"/> to continuously attempt to reconnect each <see cref="ReconnectionInterval"/>, after a connection has been lost.
    /// </remarks>
    public int MaximumReconnectionAttempts
    {
        get => CoreDynamicEntityDataSource.MaximumReconnectionAttempts;
        set => CoreDynamicEntityDataSource.MaximumReconnectionAttempts = value;
    }

    /// <summary>
    /// The amount of time between reconnection attempts.
    /// </summary>
    public TimeSpan ReconnectionInterval
    {
        // The core keeps the interval as seconds in a double, so fractions survive: 2.5 maps to
        // 00:00:02.5 and back.
        get => TimeSpan.FromSeconds(CoreDynamicEntityDataSource.ReconnectionInterval);
        set => CoreDynamicEntityDataSource.ReconnectionInterval = value.TotalSeconds;
    }

    /// <summary>
    /// Options that define how dynamic entities and dynamic entity observations are removed from memory.
    /// </summary>
    public DynamicEntityDataSourcePurgeOptions PurgeOptions =>
        RuntimeLazy.GetNonNull(ref _lazyPurgeOptions, _thisLock, CoreDynamicEntityDataSource, c => DynamicEntityDataSourcePurgeOptions.CreateFromCore(c.PurgeOptions)!);

    /// <summary>
    /// Cancels the current load operation.
    /// </summary>
    public void CancelLoad() => _loadHandler.CancelLoad();

    /// <summary>
    /// Loads the DynamicEntityDataSource and its associated resources, such as its location (URL) or connection.
    /// </summary>
    /// <returns>An asynchronous result indicating when the DynamicEntityDataSource is done loading.</returns>
    /// <remarks>You should always call this method before accessing DynamicEntityDataSource properties like <c>Schema</c>.
    /// Calling multiple times allows you to know when it has re-loaded.</remarks>
    public Task LoadAsync() => _loadHandler.LoadAsync();

    /// <summary>Retries load.</summary>
    public Task RetryLoadAsync() => _loadHandler.RetryLoadAsync();

    private protected virtual void OnDynamicEntityDataSourceLoaded() => Loaded?.Invoke(this, EventArgs.Empty);

    /// <summary>
    /// Connects to the real-time stream data source.
    /// </summary>
    /// <returns>An asynchronous task.</returns>
    public Task ConnectAsync() => CoreDynamicEntityDataSource.ConnectAsync().AsTask();

    /// <summary>
    /// Disconnects from the real-time stream data source.
    /// </summary>
    /// <returns>An asynchronous task.</returns>
    public Task DisconnectAsync() => CoreDynamicEntityDataSource.DisconnectAsync().AsTask();

    /// <summary>
    /// Performs the load operation asynchronously.
    /// </summary>
    /// <returns>A task representing the result of the asynchronous operation. The task will contain the <see cref="DynamicEntityDataSourceInfo"/> returned by the operation.</returns>
    /// <remarks>This needs to be overridden by the derived class in order to implement the load logic.</remarks>
    protected virtual Task<DynamicEntityDataSourceInfo> OnLoadAsync() => Task.FromResult(new DynamicEntityDataSourceInfo(string.Empty, Enumerable.Empty<Field>()));

    /// <summary>
    /// Performs the connect operation asynchronously.
    /// </summary>
    /// <param name="cancellationToken">A cancellation token used to stop the async operation</param>
    /// <remarks>This needs to be overridden by the derived class in order to implement the connect logic.</remarks>
    protected virtual Task OnConnectAsync(CancellationToken cancellationToken) => Task.CompletedTask;

    /// <summary>
    /// Disconnects from the real-time stream data source.
    /// </summary>
    /// <remarks>This needs to be overridden by the derived class in order to implement the disconnect logic.</remarks>
    protected virtual Task OnDisconnectAsync() => Task.CompletedTask;

    /// <summary>
    /// Performs some asynchronous action after a connection has been established.
    /// </summary>
    /// <returns>A task representing the asynchronous operation.</returns>
    private protected virtual Task OnStartProcessingAsync() => Task.CompletedTask;

    /// <summary>
    /// Add an observation to the data source, causing an update to the feature on the layer.
    /// </summary>
    /// <param name="geometry">The geometry.</param>
    /// <param name="attributes">The attributes.</param>
    protected void AddObservation(Geometry.Geometry? geometry, IEnumerable<KeyValuePair<string, object?>>? attributes) =>
        CoreDynamicEntityDataSource.AddObservation(geometry?.CoreGeometry, attributes?.ToCoreAttributeDictionary(false));

    /// <summary>
    /// Sets the <see cref="ConnectionStatus"/> to <see cref="ConnectionStatus.Failed"/>.
    /// </summary>
    /// <param name="error">The connection error.</param>
    /// <param name="reconnect">re-connect the stream.</param>
    protected void SetConnectionFailed(Exception error, bool reconnect) => SetConnectionStatusAndError(ConnectionStatus.Failed, error, reconnect);

    /// <summary>
    /// Delete a <see cref="DynamicEntity"/>.
    /// </summary>
    protected Task DeleteEntityAsync(string entityId) => CoreDynamicEntityDataSource.DeleteEntityAsync(entityId ?? throw new ArgumentNullException(nameof(entityId))).AsTask();

    /// <summary>
    /// The exception is wrapped in a CoreClientReference so the core can hold it. A null info with
    /// an error reports a failed load.
    /// </summary>
    private protected void SetLoadInfoAndError(DynamicEntityDataSourceInfo? info, Exception? error = null)
    {
        CoreClientReference? errorRef = null;
        if (error != null)
        {
            errorRef = new CoreClientReference(error);
        }

        CoreDynamicEntityDataSource.SetLoadInfoAndError(info?.CoreDynamicEntityDataSourceInfo, errorRef);
    }

    /// <summary>
    /// Shared by the connect and disconnect callbacks and by SetConnectionFailed. The reconnect
    /// flag tells the core whether to start reconnecting.
    /// </summary>
    private protected void SetConnectionStatusAndError(ConnectionStatus status, Exception? error = null, bool reconnect = false)
    {
        CoreClientReference? errorRef = null;
        if (error != null)
        {
            errorRef = new CoreClientReference(error);
        }

        CoreDynamicEntityDataSource.SetConnectionStatusAndError((CoreConnectionStatus)status, errorRef, reconnect);
    }

    /// <summary>
    /// This is async void because the core callback returns nothing. Every exception is caught and
    /// reported as a load error, since one escaping an async void method can't be observed and
    /// would be raised on the thread pool.
    /// </summary>
    async void ICoreCallback_DynamicEntityDataSource_LoadRequested.LoadRequested()
    {
        try
        {
            var info = await OnLoadAsync().ConfigureAwait(false);
            SetLoadInfoAndError(info, null);
        }
        catch (Exception exception)
        {
            SetLoadInfoAndError(null, exception);
        }
    }

    async void ICoreCallback_DynamicEntityDataSource_ConnectionRequested.ConnectionRequested()
    {
        try
        {
            await _connectSemaphore.WaitAsync();

            // A fresh token source per attempt, so a disconnect cancels only the attempt now
            // running.
            _connectCancellationSource = new CancellationTokenSource();
            // OnConnectAsync runs on the thread pool, off the callback thread. The task is stored
            // so DisconnectionRequested can await it.
            _connectTask = Task.Run(() => ConnectionRequestedAsync(_connectCancellationSource.Token));

            await _connectTask.ConfigureAwait(false);
        }
        catch
        {
            // Swallow exceptions that were thrown while waiting for the task
            // The task should not throw any exceptions (it should capture them), but if one gets thrown we don't want to run code that can't handle it below.
        }
        finally
        {
            // Cleanup task resources and allow task to run again
            _connectTask = null;
            // Disposed only after the attempt has ended, so the token is no longer in use.
            _connectCancellationSource?.Dispose();
            _connectCancellationSource = null;

            // Released last, so the next attempt starts only after the fields above are reset.
            _connectSemaphore.Release();
        }
    }

    /// <summary>
    /// Status becomes Connected only after OnConnectAsync completes, and processing starts only
    /// after that. A failure in OnStartProcessingAsync turns Connected into Failed.
    /// </summary>
    private async Task ConnectionRequestedAsync(CancellationToken cancellationToken)
    {
        try
        {
            await OnConnectAsync(cancellationToken).ConfigureAwait(false);

            SetConnectionStatusAndError(ConnectionStatus.Connected);

            await OnStartProcessingAsync().ConfigureAwait(false);
        }
        catch (Exception exception)
        {
            // Cancellation, as raised when DisconnectionRequested cancels the token, fails without
            // reconnecting. Any other error asks the core to reconnect.
            var reconnect = exception is not OperationCanceledException;
            SetConnectionStatusAndError(ConnectionStatus.Failed, exception, reconnect);
        }
    }

    async void ICoreCallback_DynamicEntityDataSource_DisconnectionRequested.DisconnectionRequested()
    {
        try
        {
            // A local copy, because ConnectionRequested's finally block may null the field while
            // this method waits.
            var connectTask = _connectTask;
            if (connectTask != null)
            {
                // Cancel first, then await, so OnDisconnectAsync runs after the pending attempt
                // has ended. That task catches its own errors, so awaiting it does not throw.
                _connectCancellationSource?.Cancel();
                await connectTask.ConfigureAwait(false);
            }

            await OnDisconnectAsync().ConfigureAwait(false);
            SetConnectionStatusAndError(ConnectionStatus.Disconnected);
        }
        catch (Exception exception)
        {
            // A failed disconnect is reported with the default reconnect of false.
            SetConnectionStatusAndError(ConnectionStatus.Failed, exception);
        }
    }

    void ICoreCallback_DynamicEntityDataSource_ConnectionStatusChanged.ConnectionStatusChanged(CoreConnectionStatus connectionStatus)
    {
        // Cleared before the event is raised, so handlers read the error that belongs to the new
        // status.
        RuntimeLazy.Clear(out _lazyConnectionError, out _lazyConnectionErrorInitialized, _thisLock);
        // Sends the wrapper's current ConnectionStatus and not the callback argument.
        ConnectionStatusChanged?.Invoke(this, ConnectionStatus);
    }

    /// <summary>
    /// Asynchronously removes any features that have expired as defined by <see cref="PurgeOptions"/>.
    /// </summary>
    public Task PurgeAllAsync() => CoreDynamicEntityDataSource.PurgeAllAsync().AsTask();

    /// <summary>
    /// Query for dynamic entities.
    /// </summary>
    /// <param name="parameters">The query parameters.</param>
    /// <param name="cancellationToken">A cancellation token used to stop the async operation.</param>
    public Task<DynamicEntityQueryResult> QueryDynamicEntitiesAsync(DynamicEntityQueryParameters parameters, CancellationToken cancellationToken = default)
    {
        var coreQueryParameters = parameters.CoreDynamicEntityQueryParameters ??
                              throw new ArgumentNullException(nameof(parameters));
        // The token is handed to AsTask; the core query itself gets no token.
        return CoreDynamicEntityDataSource.QueryDynamicEntitiesAsync(coreQueryParameters).AsTask(cancellationToken);
    }

    /// <summary>
    /// The core calls these four only while a callback is registered, which happens while the
    /// matching event has at least one handler.
    /// </summary>
    void ICoreCallback_DynamicEntityDataSource_DynamicEntityObservationReceived.DynamicEntityObservationReceived(CoreDynamicEntityObservationInfo coreDynamicEntityObservationInfo) =>
        _dynamicEntityObservationReceived?.Invoke(this, DynamicEntityObservationEventArgs.CreateFromCore(coreDynamicEntityObservationInfo));

    void ICoreCallback_DynamicEntityDataSource_DynamicEntityObservationPurged.DynamicEntityObservationPurged(CoreDynamicEntityObservationInfo coreDynamicEntityObservationInfo) =>
        _dynamicEntityObservationPurged?.Invoke(this, DynamicEntityObservationEventArgs.CreateFromCore(coreDynamicEntityObservationInfo));

    void ICoreCallback_DynamicEntityDataSource_DynamicEntityReceived.DynamicEntityReceived(CoreDynamicEntityInfo coreDynamicEntityInfo) =>
        _dynamicEntityReceived?.Invoke(this, DynamicEntityEventArgs.CreateFromCore(coreDynamicEntityInfo));

    void ICoreCallback_DynamicEntityDataSource_DynamicEntityPurged.DynamicEntityPurged(CoreDynamicEntityInfo coreDynamicEntityInfo) =>
        _dynamicEntityPurged?.Invoke(this, DynamicEntityEventArgs.CreateFromCore(coreDynamicEntityInfo));

    /// <summary>
    /// Event raised when the data source is done loading.
    /// </summary>
    public event EventHandler<EventArgs>? Loaded;

    /// <summary>
    /// Event raised when the load status changes.
    /// </summary>
    public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

    /// <summary>
    /// Event raised when the connection status changes.
    /// </summary>
    public event EventHandler<ConnectionStatus>? ConnectionStatusChanged;

    /// <summary>
    /// Backing field for DynamicEntityObservationReceived. The core callback is registered on the
    /// first add and cleared once the last handler is removed, so the core does not deliver events
    /// nobody listens to.
    /// </summary>
    private event EventHandler<DynamicEntityObservationEventArgs>? _dynamicEntityObservationReceived;

    /// <summary>
    /// Event raised when a new observation of a dynamic entity has been received.
    /// </summary>
    public event EventHandler<DynamicEntityObservationEventArgs>? DynamicEntityObservationReceived
    {
        add
        {
            // The lock keeps the null check, the callback change and the handler list change
            // atomic against concurrent add or remove.
            lock (_thisLock)
            {
                if (_dynamicEntityObservationReceived == null)
                {
                    CoreDynamicEntityDataSource.SetDynamicEntityObservationReceivedEventCallback(this);
                }

                _dynamicEntityObservationReceived += value;
            }
        }
        remove
        {
            lock (_thisLock)
            {
                _dynamicEntityObservationReceived -= value;

                // Removing a handler that was never added leaves the list as it was. The callback
                // is cleared only when the list is empty.
                if (_dynamicEntityObservationReceived == null)
                {
                    CoreDynamicEntityDataSource.SetDynamicEntityObservationReceivedEventCallback(null);
                }
            }
        }
    }

    /// <summary>
    /// Backing field for DynamicEntityObservationPurged, using the same register-on-first-add and
    /// clear-on-last-remove rule.
    /// </summary>
    private event EventHandler<DynamicEntityObservationEventArgs>? _dynamicEntityObservationPurged;

    /// <summary>
    /// Event raised when an observation of a dynamic entity has been purged according to the <see cref="PurgeOptions"/>.
    /// </summary>
    public event EventHandler<DynamicEntityObservationEventArgs>? DynamicEntityObservationPurged
    {
        add
        {
            lock (_thisLock)
            {
                if (_dynamicEntityObservationPurged == null)
                {
                    CoreDynamicEntityDataSource.SetDynamicEntityObservationPurgedEventCallback(this);
                }

                _dynamicEntityObservationPurged += value;
            }
        }
        remove
        {
            lock (_thisLock)
            {
                _dynamicEntityObservationPurged -= value;

                if (_dynamicEntityObservationPurged == null)
                {
                    CoreDynamicEntityDataSource.SetDynamicEntityObservationPurgedEventCallback(null);
                }
            }
        }
    }

    /// <summary>
    /// Backing field for DynamicEntityReceived, using the same register-on-first-add and
    /// clear-on-last-remove rule.
    /// </summary>
    private event EventHandler<DynamicEntityEventArgs>? _dynamicEntityReceived;

    /// <summary>
    /// Event raised when a dynamic entity has been received, but before any filters are applied.
    /// </summary>
    public event EventHandler<DynamicEntityEventArgs>? DynamicEntityReceived
    {
        add
        {
            lock (_thisLock)
            {
                if (_dynamicEntityReceived == null)
                {
                    CoreDynamicEntityDataSource.SetDynamicEntityReceivedEventCallback(this);
                }

                _dynamicEntityReceived += value;
            }
        }
        remove
        {
            lock (_thisLock)
            {
                _dynamicEntityReceived -= value;

                if (_dynamicEntityReceived == null)
                {
                    CoreDynamicEntityDataSource.SetDynamicEntityReceivedEventCallback(null);
                }
            }
        }
    }

    /// <summary>
    /// Backing field for DynamicEntityPurged, using the same register-on-first-add and
    /// clear-on-last-remove rule.
    /// </summary>
    private event EventHandler<DynamicEntityEventArgs>? _dynamicEntityPurged;

    /// <summary>
    /// Event raised when a feature has been purged according to the dynamic entity data <see cref="PurgeOptions"/>.
    /// </summary>
    public event EventHandler<DynamicEntityEventArgs>? DynamicEntityPurged
    {
        add
        {
            lock (_thisLock)
            {
                if (_dynamicEntityPurged == null)
                {
                    CoreDynamicEntityDataSource.SetDynamicEntityPurgedEventCallback(this);
                }

                _dynamicEntityPurged += value;
            }
        }
        remove
        {
            lock (_thisLock)
            {
                _dynamicEntityPurged -= value;

                if (_dynamicEntityPurged == null)
                {
                    CoreDynamicEntityDataSource.SetDynamicEntityPurgedEventCallback(null);
                }
            }
        }
    }
}
