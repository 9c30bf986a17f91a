using System;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Internal;

/// <summary>
/// Implements an Async version of the WinRT DeferralManager
/// <para>https://learn.microsoft.com/en-us/uwp/api/windows.foundation.deferral?view=winrt-26100</para>
/// </summary>
internal class DeferralManager
{
  /// <summary>
  /// As per WinRT usage, this 'initial' deferral represents the task that we need to await from the Token Source
  /// </summary>
  /// <remarks>We could create a TaskCompletionSource per-Deferral and await from the Source, but we'd still need the extra
  /// logic to keep the existing API</remarks>
  private TaskCompletionSource<object?> _tcs = new ();

  /// <summary>
  /// Creates a pseudo-Deferral to keep the DeferralManager in an incomplete state until the returned object is disposed
  /// </summary>
  /// <remarks>This is analogous to calling DeferralManager.GetDeferral() as part of a TypedEventHandler</remarks>
  /// <returns>An IDisposable which will terminate the 'pseudo-Deferral' when Disposed</returns>
  public IDisposable GetDeferral() => new Deferral(this);

  /// <summary>
  /// Waits for all of the 'pseudo-Deferrals' from GetDeferral() to be disposed before returning
  /// </summary>
  /// <remarks>
  /// This is analogous to using the DeferralManagers IAsyncAction handle to 'await' the completion of a
  /// sequence of event handlers that were started via HandlerStarted convention.
  /// </remarks>
  /// <param name="cancellationToken"></param>
  /// <returns></returns>
  public async Task WaitForDeferralsAsync(CancellationToken cancellationToken)
  {
    // Cancellation faults the awaited task with TaskCanceledException even if deferrals are still
    // outstanding.
    using var _ = cancellationToken.Register(() => _tcs.TrySetCanceled());
    // Drops the initial count of 1. With no deferrals taken, the count reaches 0 and the wait
    // completes at once.
    Signal(); // We have to 'SignalTcs' the DeferralManager each time a new EventRaised occurs which sets it up for the N+1 'instance'
    await _tcs.Task.ConfigureAwait(false);
  }
    
  /// <summary>
  /// Tracks a new (pseudo)-Deferral by incrementing a _count
  /// </summary>
  private void AddCount()
  {
    Interlocked.Increment(ref _count);
  }

  /// <summary>
  /// Decrements _count and completes the current _tcs token once it reaches zero, knowing that all Deferral instances have been
  /// Disposed.
  /// </summary>
  private void Signal()
  {
    // Only the decrement that reaches exactly zero completes the task. Disposing a Deferral twice
    // would decrement twice.
    if (Interlocked.Decrement(ref _count) == 0)
    {
      // The task is never replaced, so once it completes, later waits return immediately.
      _tcs.TrySetResult(null);
    }
  }

  /// <summary>
  /// The one factor that makes a DeferralManager different than a TaskCompletionSource for our use case
  /// is the simple (inital) state of 'IsCompleted' - a DeferralManager acts nearly the same as a TaskCompletionSource  
  /// </summary>
  private long _count = 1;

  /// <summary>
  /// Each instance holds one count until it is disposed.
  /// </summary>
  private class Deferral : IDisposable
  {
    private readonly DeferralManager _manager;

    public Deferral(DeferralManager manager)
    {
      _manager = manager;
      _manager.AddCount();
    }

    public void Dispose()
    {
      _manager.Signal();
    }
  }
}
