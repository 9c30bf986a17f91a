/*
 * Runs the lifecycle of a service hosted by a local server. Starting registers the service with
 * LocalServer and makes sure the server is initialized. It then posts a createService admin
 * request and checks the response before a derived class finishes the start; stopping posts
 * deleteService and then unregisters the service. Progress is reported three ways at once: the
 * Status property (which also drives IsActive and locks Name), a TaskCompletionSource for start
 * and one for stop, and the StartCompleted/StopCompleted events. Creating either task source
 * cancels and clears the other one. Mode chooses between Async and Blocking requests, and in
 * Blocking mode a failed start rethrows.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;

using ESRI.ArcGIS.Client.Local.Internal;
using ESRI.ArcGIS.Client.Local.Properties;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Local
{
  /// <summary>
  /// Abstract base class for services started by a local server.
  /// </summary>
  public abstract class LocalService : INotifyPropertyChanged
  {
    /// <summary>
    /// Written only through Status, which keeps IsActive in step with it.
    /// </summary>
    LocalServiceStatus _status;
    Exception _error;
    String _name;
    bool _isActive;
    /// <summary>
    /// Stays set after a start completes or faults, so repeated StartAsync calls return that same
    /// task until a stop clears it.
    /// </summary>
    internal TaskCompletionSource<LocalService> _startTCS;
    /// <summary>
    /// Cleared when a new start begins, so the next stop gets a fresh task.
    /// </summary>
    TaskCompletionSource<LocalService> _stopTCS;

    internal abstract void StartAsyncImpl();

    public abstract void Start();

    #region internal members  

    /// <summary>
    /// Reached from the createService callback only after the response had no error and echoed this
    /// service's Name.
    /// </summary>
    internal abstract void CompleteStartService(CreateServiceResponse createServiceResponse);

    /// <summary>
    /// Returns null rather than a task when no start source exists.
    /// </summary>
    internal Task<LocalService> GetStartTask()
    {
      if (_startTCS != null)
        return _startTCS.Task;
      else
        return null;
    }

    internal Task<LocalService> GetStopTask()
    {
      if (_stopTCS != null)
        return _stopTCS.Task;
      else
        return null;
    }

    internal LocalService()
    {
      Status = LocalServiceStatus.None;
      Mode = MethodMode.Async;
    }

    internal virtual String AutoName
    {
      // A fresh GUID with its hyphens removed is 32 hex characters, and each read yields a new
      // value, so callers must keep the one they use.
      get { return System.Guid.NewGuid().ToString().Replace("-", ""); } // Must be alphanumeric.
    }

    internal bool IsActive
    {
      get { return _isActive; }
      set
      {
        _isActive = value;
        // Fires on every assignment, even when the value is unchanged.
        OnIsActiveChanged();
      }
    }

    /// <summary>
    /// Derived class can define its own handling for IsActive changes.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected virtual void OnIsActiveChanged() { }

    internal String TypeName
    {
      get { return GetType().Name; }
    }

    /// <summary>
    /// Passed to Requests.Start, and also decides whether FailStart rethrows; Stop switches it to
    /// Blocking only for its own call.
    /// </summary>
    internal MethodMode Mode { get; set; }
    #endregion

    #region public events
    public event EventHandler<AsyncCompletedEventArgs> StartCompleted;

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected void OnStartCompleted() { if (StartCompleted != null) StartCompleted(this, new AsyncCompletedEventArgs(Error, false, null)); }

    public event EventHandler<AsyncCompletedEventArgs> StopCompleted;

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected void OnStopCompleted() { if (StopCompleted != null) StopCompleted(this, new AsyncCompletedEventArgs(null, false, null)); }

    public event PropertyChangedEventHandler PropertyChanged;
    #endregion

    #region public event invokers
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected void OnPropertyChanged(String name) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name)); }
    #endregion

    #region public properties

    public string Name
    {
      get { return _name; }
      set
      {
        // Name is sent with createService and compared with the server's reply, so it is locked
        // while Starting, Running or Stopping.
        if (IsActive)
          throw new InvalidOperationException(Resources.Service_CantSetName);

        if (value != _name)
        {
          _name = value;
          OnPropertyChanged("Name");
        }
      }
    }
    #endregion

    #region public properties

    /// <summary>
    /// Gets the latest error (if any) from the service.
    /// </summary>
    public Exception Error
    {
      get { return _error; }
      protected set
      {
        if (_error == value)
          return;

        _error = value;
        OnPropertyChanged("Error");
      }
    }

    /// <summary>
    /// Gets the status of the service.
    /// </summary>
    public LocalServiceStatus Status
    {
      get { return _status; }
      protected set
      {
        if (_status == value)
          return;

        _status = value;
        // For example, Running gives true, while Stopped or StartError gives false, which unlocks
        // Name.
        IsActive = Status == LocalServiceStatus.Running ||
                   Status == LocalServiceStatus.Starting ||
                   Status == LocalServiceStatus.Stopping;
        OnPropertyChanged("Status");
      }
    }

    #endregion

    #region internal methods

    /// <summary>
    /// Steps run in this order: record the error, unregister, set StartError, fault the start task,
    /// raise StartCompleted, then rethrow if Blocking.
    /// </summary>
    internal void FailStart(Exception error)
    {
      if (error != null)
        Error = error;
      else
        Error = new LocalServerException(String.Format(
            Resources.Service_FailToCreate0, "LocalService"));

      LocalServer.RemoveService(this);
      Status = LocalServiceStatus.StartError;

      if (_startTCS != null)
      {
        try
        {
          // The catch swallows any exception if the task was already completed, cancelled or
          // faulted.
          _startTCS.TrySetException(Error);
        }
        catch { /* ignore multiple attempts to set the task's exception */ }
      }

      OnStartCompleted();

      // The caller of a Blocking start gets the passed exception only after the task and event
      // have been completed.
      if (Mode == MethodMode.Blocking)
      {
        throw error;
      }
    }

    internal void StartServiceInternal(QueryParameters serviceSpecificParams)
    {
      try
      {
        // Registration happens before the task source exists; if it throws, no start task is
        // created here for FailStart to fault.
        LocalServer.AddService(this);
      }
      catch (Exception ex)
      {
        FailStart(ex);
        return;
      }

      // Does nothing if StartAsync already created the source; otherwise it cancels any pending
      // stop task.
      CreateStartTaskCompletionSource();
      Status = LocalServiceStatus.Starting;
      // Clears an error left from an earlier attempt so it doesn't leak into this start's results.
      Error = null;

      switch (LocalServer.Status)
      {
        case LocalServerStatus.NotInitialized:
        case LocalServerStatus.InitializeError:
          // Blocking initializes synchronously and then continues; Async continues from the
          // initialization callback.
          if (Mode == MethodMode.Blocking)
          {
            LocalServer.Initialize();
            ContinueStartService(serviceSpecificParams);
          }
          else
            LocalServer.InitializeAsync(() => ContinueStartService(serviceSpecificParams));
          break;

        case LocalServerStatus.Initializing:
          // A Blocking start can't wait on an initialization already running, so it fails; Async
          // queues behind it.
          if (Mode == MethodMode.Blocking)
            FailStart(new InvalidOperationException(String.Format(
                Resources.Service_CantStart0InProcessOfStarting, "LocalServer")));
          else
            LocalServer.InitializeAsync(() => ContinueStartService(serviceSpecificParams));
          break;

        case LocalServerStatus.Running:
          ContinueStartService(serviceSpecificParams);
          break;

        case LocalServerStatus.ShuttingDown:
          FailStart(new InvalidOperationException(String.Format(
              Resources.Service_CantStart0IsShuttingDown, "LocalServer")));
          break;
      }
    }

    internal virtual void ContinueStartService(QueryParameters serviceSpecificParams)
    {
      // Catches initialization failures, mainly those reported to the InitializeAsync
      // continuation.
      if (LocalServer.InitializationError != null)
      {
        FailStart(LocalServer.InitializationError);
        return;
      }

      String url = LocalServer.AdminUrl + "createService";
      QueryParameters requestParams = new QueryParameters() { { "name", Name } };
      // Service-specific parameters are added after the name parameter.
      requestParams.Add(serviceSpecificParams);

      Requests.Start<CreateServiceResponse>(url, requestParams,
          true, Mode, (createServiceResponse, createServiceInfo) =>
          {
            // Drops a late reply if the service left Starting meanwhile, for instance through
            // Abort or a stop.
            if (Status != LocalServiceStatus.Starting)
              return;

            if (createServiceInfo.Error != null)
            {
              FailStart(createServiceInfo.Error);
              return;
            }

            if (createServiceResponse.name != Name)
            {
              FailStart(new LocalServerException(
                  Resources.Service_ServerServiceNotEqualServiceName));
              return;
            }

            CompleteStartService(createServiceResponse);
          });
    }

    #endregion

    #region Start methods

    /// <summary>
    /// Starts the service and returns a task to track the state of the method.
    /// </summary>
    public virtual Task<LocalService> StartAsync()
    {
      // Only the first call creates the source and runs StartAsyncImpl.
      if (_startTCS == null)
      {
        CreateStartTaskCompletionSource();

        StartAsyncImpl();
      }

      return _startTCS.Task;
    }

    /// <summary>
    /// Starts the service and invokes a callback when the operation is complete.
    /// </summary>
    /// <param name="callback">Action delegate invoked when starting the service
    /// is completed. Typically the callback checks the <b>Error</b> property
    /// of the <b>LocalService</b> passed to it to determine
    /// if there were any errors.</param>
    public void StartAsync(Action<LocalService> callback)
    {
      // Declared before it is assigned so the lambda can refer to itself when unsubscribing.
      EventHandler<AsyncCompletedEventArgs> startCompletedHandler = null;
      startCompletedHandler = (s, e) =>
      {
        // Unhook myself
        StartCompleted -= startCompletedHandler;

        if (callback != null)
          callback(this);
      };
      StartCompleted += startCompletedHandler;

      try
      {
        // The returned task is ignored; the callback runs from StartCompleted, and only a
        // synchronous exception removes the handler here.
        StartAsync();
      }
      catch
      {
        // OK, didn't start
        StartCompleted -= startCompletedHandler;
        throw;
      }
    }
    #endregion

    internal void Abort()
    {
      // Marks the service stopped with no error, without sending deleteService.
      CompleteStopService(null);
    }

    #region Stop methods

    private void CreateStopTaskCompletionSource()
    {
      if (_stopTCS == null)
      {
        _stopTCS = new TaskCompletionSource<LocalService>();

        // Abort any pending start task
        try
        {
          if (_startTCS != null)
            _startTCS.TrySetCanceled();
        }
        catch { /* ignore multiple attempts to set the task's status to canceled */ }
        // Cleared so a later StartAsync creates a fresh start task instead of returning the
        // cancelled one.
        _startTCS = null;
      }
    }

    private void CreateStartTaskCompletionSource()
    {
      if (_startTCS == null)
      {
        _startTCS = new TaskCompletionSource<LocalService>();

        // Abort any pending stop task
        try
        {
          if (_stopTCS != null)
            _stopTCS.TrySetCanceled();
        }
        catch { /* ignore multiple attempts to set the task's status to canceled */ }
        _stopTCS = null;
      }
    }

    private void StopInternal()
    {
      // Just stop it if were are running
      if (Status != LocalServiceStatus.Running)
        throw new InvalidOperationException(
            Resources.Service_NotStartedCantStopped);

      // The deleteService request needs a running server to go to.
      if (!LocalServer.IsRunning)
        throw new LocalServerException(
            Resources.Service_NoRunningServiceToStop);

      // Created before Status becomes Stopping; this also cancels any start task still pending.
      CreateStopTaskCompletionSource();
      Status = LocalServiceStatus.Stopping;

      String url = LocalServer.AdminUrl + "deleteService";
      QueryParameters requestParams = new QueryParameters();
      requestParams.Add("name", this.Name);

      // The response body is ignored; only the request error is passed on.
      Requests.Start<DeleteServiceResponse>(url, requestParams,
          true, Mode, (deleteResponse, info) =>
          {
            CompleteStopService(info.Error);
          });
    }

    public Task<LocalService> StopAsync()
    {
      // While a stop is pending or after it completes, the existing task is returned without
      // sending another request.
      if (_stopTCS == null)
      {
        StopInternal();
      }

      return _stopTCS.Task;
    }

    /// <summary>
    /// Unlike the task overload, this always calls StopInternal, so a second call while Stopping
    /// throws because Status is no longer Running.
    /// </summary>
    public void StopAsync(Action<LocalService> callback)
    {
      EventHandler<AsyncCompletedEventArgs> stopCompletedHandler = null;

      if (callback != null)
      {
        stopCompletedHandler = (s, e) =>
        {
          // Unhook myself
          StopCompleted -= stopCompletedHandler;

          callback(this);
        };

        StopCompleted += stopCompletedHandler;
      }
      
      try
      {
        StopInternal();
      }
      catch
      {
        if (callback != null)
        {
          // don't call callback because unwinding exception
          StopCompleted -= stopCompletedHandler;
        }

        throw;
      }
    }

    public virtual void Stop()
    {
      try
      {
        Mode = MethodMode.Blocking;
        StopInternal();
      }
      finally
      {
        // Restored in finally, so Mode ends up Async even when StopInternal throws.
        Mode = MethodMode.Async;
      }
    }

    /// <summary>
    /// Called by the service when a service stop request has been completed.
    /// </summary>
    protected internal virtual void CompleteStopService(Exception error)
    {
      LocalServer.RemoveService(this);
      // Status must become Stopped, making IsActive false, before Name is cleared; otherwise the
      // Name setter would throw.
      Status = LocalServiceStatus.Stopped;
      Error = error;
      Name = String.Empty;

      if (_stopTCS != null)
      {
        try
        {
          // The stop task gets this service on success or the error on failure; callers of the
          // events read Error instead.
          if (Error == null)
            _stopTCS.TrySetResult(this);
          else
            _stopTCS.TrySetException(Error);
        }
        catch { /* ignore multiple attempts to set the task's result */ }
      }

      // Raised after the stop task has been completed.
      OnStopCompleted();
    }
    #endregion
  }
}
