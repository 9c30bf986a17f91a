/*
 * Bridges a native loadable object's load lifecycle to a managed Task and two events. The handler
 * registers for the native status-changed and done-loading callbacks and keeps one
 * TaskCompletionSource under a lock for all callers. DoneLoading completes that source with
 * success, cancellation or the load error. While native loading runs, a GCHandle keeps the handler
 * alive, and LoadAsync and RetryLoadAsync also pin the optional calling object until their task
 * completes.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    internal sealed class LoadableObjectHandler<T> : ICoreCallback_Loadable_LoadStatusChanged, ICoreCallback_Loadable_DoneLoading where T : ICoreLoadable
    {
        private readonly T _loadable;
        /// <summary>
        /// Optional owner, named in error traces and pinned during load calls.
        /// </summary>
        private readonly object? _callingObject;

        /// <summary>
        /// Load task shared by all callers; null before any load or after a failed start, and
        /// replaced when a new load begins after the previous one completed.
        /// </summary>
        private TaskCompletionSource<object?>? _loadTask;
        /// <summary>
        /// Keeps this handler reachable during native loading; allocated when the status becomes
        /// Loading and freed in DoneLoading or when starting the load throws.
        /// </summary>
        private GCHandle _handleToHandler;
        /// <summary>
        /// Last status seen, reported as the previous value in LoadStatusChanged.
        /// </summary>
        private CoreLoadStatus _currentStatus = CoreLoadStatus.NotLoaded;
        /// <summary>
        /// Guards _loadTask, _loadError and the handle allocation.
        /// </summary>
        private readonly object _loadTaskLock = new();

        private Exception? _loadError;

        /// <summary> An Exception containing details of the error, or null if no error has occurred. </summary>
        /// <values> An Exception or null. </values>
        public Exception? LoadError { get { lock (_loadTaskLock) { return _loadError; } } private set { lock (_loadTaskLock) { _loadError = value; } if (value != null) { var obj = _callingObject ?? _loadable; System.Diagnostics.Trace.WriteLine($"Load Error: {obj?.GetType()?.Name}\n\t{value.GetType().FullName}\n\t{value.Message}", "ArcGIS Maps SDK"); } } }

        /// <summary>
        /// Gets the current load status.
        /// </summary>
        /// <value>
        /// The `LoadStatus`.
        /// </value>
        public LoadStatus LoadStatus => (LoadStatus)_loadable.LoadStatus;
        
        public event EventHandler? LoadEnded;
        public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

        /// <summary>
        /// Registers for both native callbacks, then seeds the error and status from the loadable's
        /// current state, so a handler attached to an already loaded or failed object reports that
        /// state.
        /// </summary>
        public LoadableObjectHandler(T loadable, object? callingObject = null)
        {
            _loadable = loadable;
            _callingObject = callingObject;
            loadable.SetDoneLoadingCallback(this);
            loadable.SetLoadStatusChangedCallback(this);
            _loadError = ArcGISException.CreateFromCore(_loadable.LoadError);
            _currentStatus = _loadable.LoadStatus;
        }
        
        /// <summary>
        /// Cancels any currently active asynchronous Load task. If there is no load task running, this method has no effect. 
        /// </summary>
		/// <seealso cref="LoadAsync"/>
		public void CancelLoad() => _loadable.CancelLoad();

		/// <summary>
		/// Asynchronously loads this object.
		/// </summary>
		/// <returns>
		/// A <see cref="Task"/> that encapsulates the asynchronous operation.
		/// Invoke <see cref="Task.Wait()"/> or <see langword="await"/> the task to ensure
		/// that it has completed its work. Invoke <see cref="Task.GetAwaiter"/> to obtain
		/// awaitable object.
		/// </returns>
		/// <remarks>You can cancel an active load task by calling <see cref="LoadableObjectHandler{T}.CancelLoad"/>.</remarks>
		public Task LoadAsync()
        {
            // Pins the calling object with a GCHandle so it is not collected while loading, and
            // frees the handle when the task completes.
            if (_callingObject != null)
            {
                var handle = GCHandle.Alloc(_callingObject);
                var loadTask = LoadAsync(false);
                loadTask.GetAwaiter().OnCompleted(handle.Free);
                return loadTask;
            }
            return LoadAsync(false);
        }

        private Task LoadAsync(bool retry)
        {
            TaskCompletionSource<object?> createdTask;
            lock (_loadTaskLock)
            {
                // A load that was already started returns the same task, so concurrent and
                // repeated calls share one load.
                if (_loadTask != null)
                {
                    return _loadTask.Task;
                }

                createdTask = new TaskCompletionSource<object?>();
                _loadTask = createdTask;
            }

            try
            {
                if (retry)
                {
                    _loadable.RetryLoad();
                }
                else
                {
                    _loadable.Load();
                }
            }
            catch (Exception ex)
            {
                // If the native call throws, no DoneLoading will follow, so the handler handle is
                // released here and the pending task is ended and dropped.
                lock (_loadTaskLock)
                {
                    createdTask.TrySetException(ex);
                    // Clears the field only if it still holds this call's task, because the status
                    // callback may have replaced it.
                    if (_loadTask == createdTask)
                    {
                        _loadTask = null;
                    }
                    if (_handleToHandler.IsAllocated)
                    {
                        _handleToHandler.Free();
                    }
                }
                throw;
            }

            return _loadTask.Task;
        }

        public Task RetryLoadAsync()
        {
            lock (_loadTaskLock)
            {
                // Only a faulted or canceled task is discarded, so retrying after a successful
                // load returns the existing completed task.
                if (_loadTask != null && (_loadTask.Task.IsFaulted || _loadTask.Task.IsCanceled))
                {
                    _loadTask = null;
                }
            }

            if (_callingObject != null)
            {
                var handle = GCHandle.Alloc(_callingObject);
                var loadTask = LoadAsync(true);
                loadTask.GetAwaiter().OnCompleted(handle.Free);
                return loadTask;
            }
            return LoadAsync(true);
        }

        void ICoreCallback_Loadable_LoadStatusChanged.LoadStatusChanged(CoreLoadStatus loadStatus)
        {
            var previous = _currentStatus;
            _currentStatus = loadStatus;
            
            // Entering Loading pins this handler, ensures an uncompleted task exists and clears
            // the previous error, so a load started natively rather than through LoadAsync still
            // gets a task.
            if (loadStatus == CoreLoadStatus.Loading)
            {
                lock (_loadTaskLock)
                {
                    if (!_handleToHandler.IsAllocated)
                    {
                        _handleToHandler = GCHandle.Alloc(this);
                    }

                    if (_loadTask == null || _loadTask.Task.IsCompleted)
                    {
                        _loadTask = new TaskCompletionSource<object?>();
                        // Reading the exception in a faulted-only continuation keeps it from being
                        // reported as unobserved when nobody awaits the task.
                        _loadTask.Task.ContinueWith(t => t.Exception, TaskContinuationOptions.OnlyOnFaulted);
                    }
                    _loadError = null;
                }
            }

            LoadStatusChanged?.Invoke(this, new LoadStatusEventArgs((LoadStatus)loadStatus, (LoadStatus)previous));
        }

        void ICoreCallback_Loadable_DoneLoading.DoneLoading(CoreError loadError)
        {
            // Native loading is over, so the pin on this handler is released before the outcome is
            // published.
            if (_handleToHandler.IsAllocated)
            {
                _handleToHandler.Free();
            }
            // Setting the property, not the field, also traces the error with the calling object's
            // or loadable's type name.
            LoadError = GetException(loadError);

            OnLoadEnded();
            CompleteLoadTask();
        }
        private Exception? GetException(CoreError loadError)
        {
            Exception? exception = ArcGISException.CreateFromCore(loadError);
            // A FailedToLoad status without a native error still gets an exception, so the task
            // faults instead of succeeding.
            if (exception == null && _loadable.LoadStatus == CoreLoadStatus.FailedToLoad)
            {
                exception = new Exception("Unknown error");
            }
            return exception;
        }

        private void CompleteLoadTask()
        {
            TaskCompletionSource<object?>? task;
            lock (_loadTaskLock)
            {
                task = _loadTask;
            }

            // No task means nobody is waiting, and a completed source must not be set again
            // because the Set methods throw on it.
            if (task is null || task.Task.IsCompleted)
            {
                return;
            }

            if (LoadError is not null)
            {
                // A TaskCanceledException marks the task canceled instead of faulted, so awaiting
                // callers see a cancellation.
                if (LoadError is System.Threading.Tasks.TaskCanceledException)
                {
                    task.SetCanceled();
                }
                else
                {
                    task.SetException(LoadError);
                }
            }
            else
            {
                task.SetResult(null);
            }
        }
        
        private void OnLoadEnded()
        {
            LoadEnded?.Invoke(this, EventArgs.Empty);
        }
    }
}
