using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks
{
  /// <summary>
  /// An asynchronous job.
  /// </summary>
  /// <typeparam name="T">Type of Job's result.</typeparam>
  /// <seealso cref="Esri.ArcGISRuntime.Tasks.GenerateGeodatabaseJob" />
  /// <seealso cref="Esri.ArcGISRuntime.Tasks.GeodatabaseSyncTask" />
  /// <since>200.2</since>
  public abstract class Job<T> : ICoreCallback_Job_JobDone, ICoreInstanceOwner, ICoreCallback_Job_ProgressChanged, ICoreCallback_Job_MessageAdded, ICoreCallback_Job_StatusChanged
  {
    #region private members

    private readonly CoreJob _coreJob;
    private readonly TaskCompletionSource<T> _tcs;
    // Used to make sure that this instance isn't garbage collected while the job is running
    private GCHandle _gchandle;

    /// <summary>
    /// Cleared whenever a message arrives, so the next read of Messages rebuilds the list from the
    /// core.
    /// </summary>
    private IReadOnlyList<JobMessage>? _messages;

    private Exception? _lazyError;
    /// <summary>
    /// Error is null for a job without one, so this flag keeps that null from being re-read until
    /// JobDone clears it.
    /// </summary>
    private bool _lazyErrorInitialized;

    #endregion private members

    #region internal members

    internal abstract Task<T> CreateResultFromCoreAsync();

    /// <summary>
    /// A string based lock to protect the nullable backing fields
    /// </summary>
    private protected readonly object _thisLock = new object();

    private protected Job(CoreJob job)
    {
      _coreJob = job;
      _tcs = new TaskCompletionSource<T>();

      // Registering callbacks here, before Start can run, means no completion, progress, message
      // or status notification is missed.
      _coreJob.SetInstanceOwner(this);

      _coreJob.SetJobDoneCallback(this);
      _coreJob.SetProgressChangedCallback(this);
      _coreJob.SetMessageAddedCallback(this);
      _coreJob.SetStatusChangedCallback(this);
    }

    /// <summary>
    /// async void because the core calls it as a callback; failures from building the result are
    /// caught and passed into the task so they do not escape from the callback.
    /// </summary>
    async void ICoreCallback_Job_JobDone.JobDone()
    {
      // clear the cached Error so it is read again from the core job
      RuntimeLazy.Clear(out _lazyError, out _lazyErrorInitialized, _thisLock);

      // The second read of Error returns the value cached by the first. TrySet calls are used so
      // that a repeated completion does not throw.
      if (Error != null)
      {
        _tcs.TrySetException(Error);
      }
      else
      {
        try
        {
          // The continuation does not need to return to the context the callback ran on.
          var result = await CreateResultFromCoreAsync().ConfigureAwait(false);
          _tcs.TrySetResult(result);
        }
        catch (Exception ex)
        {
          _tcs.TrySetException(ex);
        }
      }
    }

    void ICoreCallback_Job_ProgressChanged.ProgressChanged()
    {
      RaiseProgressChanged();
    }

    #endregion internal members

    #region public properties

    /// <summary>
    /// Gets the messages produced by the job.
    /// </summary>
    /// <since>200.2</since>
    public IReadOnlyList<JobMessage> Messages => RuntimeLazy.GetNonNull(ref _messages, _thisLock, _coreJob, c => new JobMessageCollection(c.Messages));

    /// <summary>
    /// Gets the error for the job.
    /// </summary>
    /// <since>200.2</since>
    public Exception? Error => RuntimeLazy.Get(ref _lazyError, ref _lazyErrorInitialized, _thisLock, _coreJob, c => ArcGISException.CreateFromCore(c.Error));

    #endregion

    #region public methods

    /// <summary>
    /// Gets the Job's result. Will start the job and await its completion if necessary.
    /// </summary>
    /// <returns>The Job's result</returns>
    /// <exception cref="System.Threading.Tasks.TaskCanceledException">Error executing the job http request</exception>
    /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Retrieving the result of a job failed</exception>
    /// <since>200.2</since>
    public Task<T> GetResultAsync()
    {
      // Start is called on every call, but the same task is returned each time.
      Start();
      return _tcs.Task;
    }

    /// <summary>
    /// Gets the server job Id.
    /// </summary>
    /// <since>200.2</since>
    public string? ServerJobId => _coreJob.ServerJobId;

    /// <summary>
    /// Gets the job's current status.
    /// </summary>
    /// <since>200.2</since>
    public JobStatus Status => (JobStatus)_coreJob.Status;

    /// <summary>
    /// Gets the progress of the job in percent.
    /// </summary>
    /// <since>200.2</since>
    public int Progress => _coreJob.Progress;

    /// <summary>
    /// Cancel the running job.
    /// </summary>
    /// <returns>True if the job was cancelled successfully.</returns>
    /// <since>200.2</since>
    public Task<bool> CancelAsync()
    {
      return _coreJob.CancelAsync().AsTask<bool>();
    }

    /// <summary>
    /// Pause the current job if it has not already been submitted.
    /// </summary>
    /// <since>200.2</since>
    public bool Pause()
    {
      return _coreJob.Pause();
    }

    /// <summary>
    /// Start the current job if it is not already running.
    /// </summary>
    /// <since>200.2</since>
    public bool Start()
    {
      // The handle keeps this wrapper alive while the core holds it as a callback target; it is
      // allocated only once per run.
      if (!_gchandle.IsAllocated)
      {
        _gchandle = GCHandle.Alloc(this);
        // Freed when the task finishes, whether by result or by error. If the task has already
        // finished, the continuation runs right away, so a Start after completion does not keep
        // the handle.
        _tcs.Task.GetAwaiter().OnCompleted(_gchandle.Free);
      }
      return _coreJob.Start();
    }

    /// <summary>
    /// Returns a string representation of the job in Json.
    /// </summary>
    /// <returns>A string representation of the current job in Json.</returns>
    /// <since>200.2</since>
    public string ToJson()
    {
      return _coreJob.ToJSON();
    }

    /// <summary>
    /// Query the server to update the Job status.
    /// </summary>
    /// <since>200.2</since>
    public Task<bool> CheckStatusAsync()
    {
      return _coreJob.CheckStatusAsync().AsTask<bool>();
    }

    #endregion public methods

    #region events

    /// <summary>
    /// Occurs when the job's progress is changed.
    /// </summary>
    /// <remarks><para>
    /// Check the <see cref="Job{T}.Progress"/> property for the updated value.
    /// </para><para class="note"><b>Note</b>:
    /// Not all jobs will produce progress updates so this event may not always trigger.
    /// </para></remarks>
    /// <since>200.2</since>
    public event EventHandler<EventArgs>? ProgressChanged;

    private void RaiseProgressChanged()
    {
      // Handlers run synchronously inside the core callback.
      ProgressChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Occurs when a message is added to the job.
    /// </summary>
    /// <since>200.2</since>
    public event EventHandler<JobMessage>? MessageAdded;

    void ICoreCallback_Job_MessageAdded.MessageAdded(CoreJobMessage message)
    {
      lock (_thisLock)
      {
        // Clearing under the lock makes the next read of Messages include the new message.
        _messages = null;
      }

      // Copying the handler first means an unsubscribe between the check and the call cannot lead
      // to a null invoke.
      var handler = MessageAdded;
      if (handler != null)
      {
        handler.Invoke(this, JobMessage.CreateFromCore(message));
        return;
      }
      // With no subscriber nothing else uses the core message, so it is disposed here; with a
      // subscriber it is handed to the wrapper instead.
      message.Dispose();
    }

    void ICoreCallback_Job_StatusChanged.StatusChanged(CoreJobStatus status)
    {
      // The status cast carries the numeric value unchanged, so the public and core status enums
      // must agree value for value.
      StatusChanged?.Invoke(this, (JobStatus)status);
    }

    /// <summary>
    /// Occurs when the job's status is changed.
    /// </summary>
    /// <remarks><para>
    /// Returns the <see cref="JobStatus"/> of the job.
    /// </para></remarks>
    /// <since>200.2</since>
    public event EventHandler<JobStatus>? StatusChanged;

    #endregion events
  }
}
