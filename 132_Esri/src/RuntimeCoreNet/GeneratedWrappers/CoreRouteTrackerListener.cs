/*
 * Wraps a native route-tracker listener so that managed objects can receive six kinds of events:
 * destination status changes, new text guidance, reroute started, finished and failed, and
 * tracking status changes. Each event has three pieces of shared state: a native registration
 * token, a strong reference to the delegate handed to native code, and a weak reference to the
 * user's callback object. A setter unregisters any earlier registration, then registers a delegate
 * that points at one of this class's private handlers and stores the token. When native code fires
 * an event, that handler wraps any native pointers in managed wrappers and looks up the user
 * object through the weak reference. If the user object is still alive, the handler forwards the
 * event to it.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
  internal class CoreRouteTrackerListener : CoreWrapperBase
  {
    /// <summary>
    /// Each of these six pointers is the token that native code returned when the matching event
    /// was registered. IntPtr.Zero means nothing is registered for that event; otherwise the setter
    /// hands the token back to unregister.
    /// </summary>
    private IntPtr _callbackHandleSetOnDestinationStatusChangedCallback = IntPtr.Zero;
    private IntPtr _callbackHandleSetOnNewTextGuidanceCallback = IntPtr.Zero;
    private IntPtr _callbackHandleSetOnRerouteFailedCallback = IntPtr.Zero;
    private IntPtr _callbackHandleSetOnRerouteFinishedCallback = IntPtr.Zero;
    private IntPtr _callbackHandleSetOnRerouteStartedCallback = IntPtr.Zero;
    private IntPtr _callbackHandleSetOnTrackingStatusChangedCallback = IntPtr.Zero;
    /// <summary>
    /// Strong references to the delegates given to native code. While native code holds a function
    /// pointer to a delegate, that managed delegate must stay reachable or the garbage collector
    /// may reclaim it, so each field is set and cleared together with its registration.
    /// </summary>
    private PrivateCoreRouteTrackerListener_OnDestinationStatusChanged _delegateSetOnDestinationStatusChangedCallback = null;
    private PrivateCoreRouteTrackerListener_OnNewTextGuidance _delegateSetOnNewTextGuidanceCallback = null;
    private PrivateCoreRouteTrackerListener_OnRerouteFailed _delegateSetOnRerouteFailedCallback = null;
    private PrivateCoreRouteTrackerListener_OnRerouteFinished _delegateSetOnRerouteFinishedCallback = null;
    private PrivateCoreRouteTrackerListener_OnRerouteStarted _delegateSetOnRerouteStartedCallback = null;
    private PrivateCoreRouteTrackerListener_OnTrackingStatusChanged _delegateSetOnTrackingStatusChangedCallback = null;
    /// <summary>
    /// The user callback objects are held only weakly, so registering one does not keep it alive.
    /// Once one is collected, the matching private handler silently drops its events.
    /// </summary>
    private System.WeakReference<ICoreCallback_RouteTrackerListener_OnDestinationStatusChanged> _weakSetOnDestinationStatusChangedCallback = null;
    private System.WeakReference<ICoreCallback_RouteTrackerListener_OnNewTextGuidance> _weakSetOnNewTextGuidanceCallback = null;
    private System.WeakReference<ICoreCallback_RouteTrackerListener_OnRerouteFailed> _weakSetOnRerouteFailedCallback = null;
    private System.WeakReference<ICoreCallback_RouteTrackerListener_OnRerouteFinished> _weakSetOnRerouteFinishedCallback = null;
    private System.WeakReference<ICoreCallback_RouteTrackerListener_OnRerouteStarted> _weakSetOnRerouteStartedCallback = null;
    private System.WeakReference<ICoreCallback_RouteTrackerListener_OnTrackingStatusChanged> _weakSetOnTrackingStatusChangedCallback = null;


    /// <summary>
    /// Wraps an existing native pointer without creating one. PrivateCreateFromHandle uses it
    /// directly, and the public constructor passes zero and sets the real handle afterwards.
    /// </summary>
    protected CoreRouteTrackerListener(IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// Releases the native listener. Any native error is handed back through errorInfoHandle rather
    /// than checked here.
    /// </summary>
    protected override void PrivateDestroyHandle(out IntPtr errorInfoHandle)
    {
      CoreRT_RouteTrackerListener_destroy(this, out errorInfoHandle);
    }


    /// <summary>
    /// Passes null to every setter, which unregisters each stored token and clears its weak
    /// reference and delegate.
    /// </summary>
    protected override void DisposeCallbacks()
    {
      SetOnDestinationStatusChangedCallback(null);
      SetOnNewTextGuidanceCallback(null);
      SetOnRerouteFailedCallback(null);
      SetOnRerouteFinishedCallback(null);
      SetOnRerouteStartedCallback(null);
      SetOnTrackingStatusChangedCallback(null);
    }


    /// <summary>
    /// A zero handle yields null rather than a wrapper around nothing.
    /// </summary>
    internal static CoreRouteTrackerListener PrivateCreateFromHandle(IntPtr handle)
    {
      CoreRouteTrackerListener trackerListener = null;
      if (handle != IntPtr.Zero)
      {
        trackerListener = new CoreRouteTrackerListener(handle);
      }

      return trackerListener;
    }


    /// <summary>
    /// Chains to the pointer constructor with zero, then asks native code to create a listener and
    /// stores its pointer with SetHandle.
    /// </summary>
    public CoreRouteTrackerListener() : this(IntPtr.Zero)
    {
      IntPtr outErrorHandle;
      IntPtr handle = CoreRT_RouteTrackerListener_create(out outErrorHandle);
      SetHandle(handle);
      // On a native error the wrapper is disposed first, and only then is the error passed to
      // Interop.CheckError.
      if (outErrorHandle != IntPtr.Zero)
      {
        Dispose();
      }

      Interop.CheckError(outErrorHandle, true);
    }


    /// <summary>
    /// In this class, each native set function is called two ways: with a delegate and a zero token
    /// to register, which returns a new token, and with a null delegate and an earlier token to
    /// unregister.
    /// </summary>
    [DllImport("libRuntimeCoreNet")]
    private static extern IntPtr CoreRT_RouteTrackerListener_create(out IntPtr outErrorHandle);


    [DllImport("libRuntimeCoreNet")]
    private static extern void CoreRT_RouteTrackerListener_destroy(IntPtr listener, out IntPtr outErrorHandle);


    [DllImport("libRuntimeCoreNet")]
    private static extern IntPtr CoreRT_RouteTrackerListener_setOnDestinationStatusChangedCallback(IntPtr listener, PrivateCoreRouteTrackerListener_OnDestinationStatusChanged onDestinationStatusChanged, IntPtr callbackHandle, out IntPtr outErrorHandle);


    [DllImport("libRuntimeCoreNet")]
    private static extern IntPtr CoreRT_RouteTrackerListener_setOnNewTextGuidanceCallback(IntPtr listener, PrivateCoreRouteTrackerListener_OnNewTextGuidance onNewTextGuidance, IntPtr callbackHandle, out IntPtr outErrorHandle);


    [DllImport("libRuntimeCoreNet")]
    private static extern IntPtr CoreRT_RouteTrackerListener_setOnRerouteFailedCallback(IntPtr listener, PrivateCoreRouteTrackerListener_OnRerouteFailed onRerouteFailed, IntPtr callbackHandle, out IntPtr outErrorHandle);


    [DllImport("libRuntimeCoreNet")]
    private static extern IntPtr CoreRT_RouteTrackerListener_setOnRerouteFinishedCallback(IntPtr listener, PrivateCoreRouteTrackerListener_OnRerouteFinished onRerouteFinished, IntPtr callbackHandle, out IntPtr outErrorHandle);


    [DllImport("libRuntimeCoreNet")]
    private static extern IntPtr CoreRT_RouteTrackerListener_setOnRerouteStartedCallback(IntPtr listener, PrivateCoreRouteTrackerListener_OnRerouteStarted onRerouteStarted, IntPtr callbackHandle, out IntPtr outErrorHandle);


    [DllImport("libRuntimeCoreNet")]
    private static extern IntPtr CoreRT_RouteTrackerListener_setOnTrackingStatusChangedCallback(IntPtr listener, PrivateCoreRouteTrackerListener_OnTrackingStatusChanged onTrackingStatusChanged, IntPtr callbackHandle, out IntPtr outErrorHandle);


    /// <summary>
    /// Replaces the callback for destination status changes; null only clears it. For example,
    /// calling with A and then with B first registers A and stores its token; the second call
    /// passes that token back with a null delegate, clears all three fields, then registers B and
    /// stores B's new token.
    /// </summary>
    public void SetOnDestinationStatusChangedCallback(ICoreCallback_RouteTrackerListener_OnDestinationStatusChanged onDestinationStatusChanged)
    {
      // After disposal, both setting and clearing do nothing.
      if (IsDisposed)
      {
        return;
      }

      // Unregistering first keeps at most one native registration per event, so a replaced
      // callback cannot keep firing alongside the new one.
      if (_callbackHandleSetOnDestinationStatusChangedCallback != IntPtr.Zero)
      {
        IntPtr outErrorHandle;
        CoreRT_RouteTrackerListener_setOnDestinationStatusChangedCallback(this, null, _callbackHandleSetOnDestinationStatusChangedCallback, out outErrorHandle);
        Interop.CheckError(outErrorHandle, false);

        // The weak reference, delegate and token are cleared together so the three fields stay in
        // step.
        _weakSetOnDestinationStatusChangedCallback = null;
        _delegateSetOnDestinationStatusChangedCallback = null;
        _callbackHandleSetOnDestinationStatusChangedCallback = IntPtr.Zero;
      }

      // A null argument stops here, leaving the event unregistered.
      if (onDestinationStatusChanged != null)
      {
        _weakSetOnDestinationStatusChangedCallback = new System.WeakReference<ICoreCallback_RouteTrackerListener_OnDestinationStatusChanged>(onDestinationStatusChanged);
        // The delegate targets this wrapper's private handler, not the user object; the handler
        // finds the user object through the weak reference each time it runs.
        _delegateSetOnDestinationStatusChangedCallback = new PrivateCoreRouteTrackerListener_OnDestinationStatusChanged(onPrivateCoreRouteTrackerListener_OnDestinationStatusChanged);
        IntPtr outErrorHandle;
        // A zero token asks for a new registration. The returned token is stored only after the
        // error check returns.
        IntPtr callbackHandleSetOnDestinationStatusChangedCallback = CoreRT_RouteTrackerListener_setOnDestinationStatusChangedCallback(this, _delegateSetOnDestinationStatusChangedCallback, IntPtr.Zero, out outErrorHandle);
        Interop.CheckError(outErrorHandle, true);

        _callbackHandleSetOnDestinationStatusChangedCallback = callbackHandleSetOnDestinationStatusChangedCallback;
      }

      // Keeps this wrapper reachable until the native calls above have finished, so it cannot be
      // finalized while native code is using its handle.
      GC.KeepAlive(this);
    }


    /// <summary>
    /// Same replace-then-register sequence as the destination setter, applied to the
    /// new-text-guidance fields.
    /// </summary>
    public void SetOnNewTextGuidanceCallback(ICoreCallback_RouteTrackerListener_OnNewTextGuidance onNewTextGuidance)
    {
      if (IsDisposed)
      {
        return;
      }

      if (_callbackHandleSetOnNewTextGuidanceCallback != IntPtr.Zero)
      {
        IntPtr outErrorHandle;
        CoreRT_RouteTrackerListener_setOnNewTextGuidanceCallback(this, null, _callbackHandleSetOnNewTextGuidanceCallback, out outErrorHandle);
        Interop.CheckError(outErrorHandle, false);

        _weakSetOnNewTextGuidanceCallback = null;
        _delegateSetOnNewTextGuidanceCallback = null;
        _callbackHandleSetOnNewTextGuidanceCallback = IntPtr.Zero;
      }

      if (onNewTextGuidance != null)
      {
        _weakSetOnNewTextGuidanceCallback = new System.WeakReference<ICoreCallback_RouteTrackerListener_OnNewTextGuidance>(onNewTextGuidance);
        _delegateSetOnNewTextGuidanceCallback = new PrivateCoreRouteTrackerListener_OnNewTextGuidance(onPrivateCoreRouteTrackerListener_OnNewTextGuidance);
        IntPtr outErrorHandle;
        IntPtr callbackHandleSetOnNewTextGuidanceCallback = CoreRT_RouteTrackerListener_setOnNewTextGuidanceCallback(this, _delegateSetOnNewTextGuidanceCallback, IntPtr.Zero, out outErrorHandle);
        Interop.CheckError(outErrorHandle, true);

        _callbackHandleSetOnNewTextGuidanceCallback = callbackHandleSetOnNewTextGuidanceCallback;
      }

      GC.KeepAlive(this);
    }


    /// <summary>
    /// Same sequence for reroute-failed events; a null argument only unregisters.
    /// </summary>
    public void SetOnRerouteFailedCallback(ICoreCallback_RouteTrackerListener_OnRerouteFailed onRerouteFailed)
    {
      if (IsDisposed)
      {
        return;
      }

      if (_callbackHandleSetOnRerouteFailedCallback != IntPtr.Zero)
      {
        IntPtr outErrorHandle;
        CoreRT_RouteTrackerListener_setOnRerouteFailedCallback(this, null, _callbackHandleSetOnRerouteFailedCallback, out outErrorHandle);
        Interop.CheckError(outErrorHandle, false);

        _weakSetOnRerouteFailedCallback = null;
        _delegateSetOnRerouteFailedCallback = null;
        _callbackHandleSetOnRerouteFailedCallback = IntPtr.Zero;
      }

      if (onRerouteFailed != null)
      {
        _weakSetOnRerouteFailedCallback = new System.WeakReference<ICoreCallback_RouteTrackerListener_OnRerouteFailed>(onRerouteFailed);
        _delegateSetOnRerouteFailedCallback = new PrivateCoreRouteTrackerListener_OnRerouteFailed(onPrivateCoreRouteTrackerListener_OnRerouteFailed);
        IntPtr outErrorHandle;
        IntPtr callbackHandleSetOnRerouteFailedCallback = CoreRT_RouteTrackerListener_setOnRerouteFailedCallback(this, _delegateSetOnRerouteFailedCallback, IntPtr.Zero, out outErrorHandle);
        Interop.CheckError(outErrorHandle, true);

        _callbackHandleSetOnRerouteFailedCallback = callbackHandleSetOnRerouteFailedCallback;
      }

      GC.KeepAlive(this);
    }


    /// <summary>
    /// Same sequence for reroute-finished events, using its own token, delegate and weak reference.
    /// </summary>
    public void SetOnRerouteFinishedCallback(ICoreCallback_RouteTrackerListener_OnRerouteFinished onRerouteFinished)
    {
      if (IsDisposed)
      {
        return;
      }

      if (_callbackHandleSetOnRerouteFinishedCallback != IntPtr.Zero)
      {
        IntPtr outErrorHandle;
        CoreRT_RouteTrackerListener_setOnRerouteFinishedCallback(this, null, _callbackHandleSetOnRerouteFinishedCallback, out outErrorHandle);
        Interop.CheckError(outErrorHandle, false);

        _weakSetOnRerouteFinishedCallback = null;
        _delegateSetOnRerouteFinishedCallback = null;
        _callbackHandleSetOnRerouteFinishedCallback = IntPtr.Zero;
      }

      if (onRerouteFinished != null)
      {
        _weakSetOnRerouteFinishedCallback = new System.WeakReference<ICoreCallback_RouteTrackerListener_OnRerouteFinished>(onRerouteFinished);
        _delegateSetOnRerouteFinishedCallback = new PrivateCoreRouteTrackerListener_OnRerouteFinished(onPrivateCoreRouteTrackerListener_OnRerouteFinished);
        IntPtr outErrorHandle;
        IntPtr callbackHandleSetOnRerouteFinishedCallback = CoreRT_RouteTrackerListener_setOnRerouteFinishedCallback(this, _delegateSetOnRerouteFinishedCallback, IntPtr.Zero, out outErrorHandle);
        Interop.CheckError(outErrorHandle, true);

        _callbackHandleSetOnRerouteFinishedCallback = callbackHandleSetOnRerouteFinishedCallback;
      }

      GC.KeepAlive(this);
    }


    /// <summary>
    /// Same sequence for reroute-started events.
    /// </summary>
    public void SetOnRerouteStartedCallback(ICoreCallback_RouteTrackerListener_OnRerouteStarted onRerouteStarted)
    {
      if (IsDisposed)
      {
        return;
      }

      if (_callbackHandleSetOnRerouteStartedCallback != IntPtr.Zero)
      {
        IntPtr outErrorHandle;
        CoreRT_RouteTrackerListener_setOnRerouteStartedCallback(this, null, _callbackHandleSetOnRerouteStartedCallback, out outErrorHandle);
        Interop.CheckError(outErrorHandle, false);

        _weakSetOnRerouteStartedCallback = null;
        _delegateSetOnRerouteStartedCallback = null;
        _callbackHandleSetOnRerouteStartedCallback = IntPtr.Zero;
      }

      if (onRerouteStarted != null)
      {
        _weakSetOnRerouteStartedCallback = new System.WeakReference<ICoreCallback_RouteTrackerListener_OnRerouteStarted>(onRerouteStarted);
        _delegateSetOnRerouteStartedCallback = new PrivateCoreRouteTrackerListener_OnRerouteStarted(onPrivateCoreRouteTrackerListener_OnRerouteStarted);
        IntPtr outErrorHandle;
        IntPtr callbackHandleSetOnRerouteStartedCallback = CoreRT_RouteTrackerListener_setOnRerouteStartedCallback(this, _delegateSetOnRerouteStartedCallback, IntPtr.Zero, out outErrorHandle);
        Interop.CheckError(outErrorHandle, true);

        _callbackHandleSetOnRerouteStartedCallback = callbackHandleSetOnRerouteStartedCallback;
      }

      GC.KeepAlive(this);
    }


    /// <summary>
    /// Same sequence for tracking status changes.
    /// </summary>
    public void SetOnTrackingStatusChangedCallback(ICoreCallback_RouteTrackerListener_OnTrackingStatusChanged onTrackingStatusChanged)
    {
      if (IsDisposed)
      {
        return;
      }

      if (_callbackHandleSetOnTrackingStatusChangedCallback != IntPtr.Zero)
      {
        IntPtr outErrorHandle;
        CoreRT_RouteTrackerListener_setOnTrackingStatusChangedCallback(this, null, _callbackHandleSetOnTrackingStatusChangedCallback, out outErrorHandle);
        Interop.CheckError(outErrorHandle, false);

        _weakSetOnTrackingStatusChangedCallback = null;
        _delegateSetOnTrackingStatusChangedCallback = null;
        _callbackHandleSetOnTrackingStatusChangedCallback = IntPtr.Zero;
      }

      if (onTrackingStatusChanged != null)
      {
        _weakSetOnTrackingStatusChangedCallback = new System.WeakReference<ICoreCallback_RouteTrackerListener_OnTrackingStatusChanged>(onTrackingStatusChanged);
        _delegateSetOnTrackingStatusChangedCallback = new PrivateCoreRouteTrackerListener_OnTrackingStatusChanged(onPrivateCoreRouteTrackerListener_OnTrackingStatusChanged);
        IntPtr outErrorHandle;
        IntPtr callbackHandleSetOnTrackingStatusChangedCallback = CoreRT_RouteTrackerListener_setOnTrackingStatusChangedCallback(this, _delegateSetOnTrackingStatusChangedCallback, IntPtr.Zero, out outErrorHandle);
        Interop.CheckError(outErrorHandle, true);

        _callbackHandleSetOnTrackingStatusChangedCallback = callbackHandleSetOnTrackingStatusChangedCallback;
      }

      GC.KeepAlive(this);
    }


    /// <summary>
    /// Invoked by native code through the stored delegate. It forwards the status value unchanged
    /// to the user object if that object is still alive.
    /// </summary>
    private void onPrivateCoreRouteTrackerListener_OnDestinationStatusChanged(CoreDestinationStatus destinationStatus)
    {
      CoreRouteTrackerListener self = this;
      if (self == null)
      {
        return;
      }

      ICoreCallback_RouteTrackerListener_OnDestinationStatusChanged privateCoreRouteTrackerListenerOnDestinationStatusChangedCallback;
      // Either no callback is set or the user object has been garbage-collected; in both cases the
      // event is dropped without an error.
      if (self._weakSetOnDestinationStatusChangedCallback == null || !self._weakSetOnDestinationStatusChangedCallback.TryGetTarget(out privateCoreRouteTrackerListenerOnDestinationStatusChangedCallback))
      {
        return;
      }

      privateCoreRouteTrackerListenerOnDestinationStatusChangedCallback.OnDestinationStatusChanged(destinationStatus);
    }

    /// <summary>
    /// Runs when native code delivers new text guidance as a raw notification pointer.
    /// </summary>
    private void onPrivateCoreRouteTrackerListener_OnNewTextGuidance(IntPtr notification)
    {
      CoreRouteTrackerListener self = this;
      // The pointer is wrapped before the target lookup. A zero pointer becomes null, and that
      // null is what the user callback receives.
      CoreTextGuidanceNotification privateNotification = CoreTextGuidanceNotification.PrivateCreateFromHandle(notification);
      if (self == null)
      {
        return;
      }

      ICoreCallback_RouteTrackerListener_OnNewTextGuidance privateCoreRouteTrackerListenerOnNewTextGuidanceCallback;
      if (self._weakSetOnNewTextGuidanceCallback == null || !self._weakSetOnNewTextGuidanceCallback.TryGetTarget(out privateCoreRouteTrackerListenerOnNewTextGuidanceCallback))
      {
        return;
      }

      privateCoreRouteTrackerListenerOnNewTextGuidanceCallback.OnNewTextGuidance(privateNotification);
    }

    /// <summary>
    /// Receives the reroute error message as a native pointer.
    /// </summary>
    private void onPrivateCoreRouteTrackerListener_OnRerouteFailed(IntPtr errorMessage)
    {
      CoreRouteTrackerListener self = this;
      // The message is wrapped as a CoreString before the lookup and passed on without being read
      // here.
      CoreString privateErrorMessage = CoreString.PrivateCreateFromHandle(errorMessage);
      if (self == null)
      {
        return;
      }

      ICoreCallback_RouteTrackerListener_OnRerouteFailed privateCoreRouteTrackerListenerOnRerouteFailedCallback;
      if (self._weakSetOnRerouteFailedCallback == null || !self._weakSetOnRerouteFailedCallback.TryGetTarget(out privateCoreRouteTrackerListenerOnRerouteFailedCallback))
      {
        return;
      }

      privateCoreRouteTrackerListenerOnRerouteFailedCallback.OnRerouteFailed(privateErrorMessage);
    }

    /// <summary>
    /// Receives the new route result as a native pointer after a reroute finishes.
    /// </summary>
    private void onPrivateCoreRouteTrackerListener_OnRerouteFinished(IntPtr routeResult)
    {
      CoreRouteTrackerListener self = this;
      // Wrapped before the lookup, so the wrapper is created even when no live callback exists to
      // receive it.
      CoreRouteResult privateRouteResult = CoreRouteResult.PrivateCreateFromHandle(routeResult);
      if (self == null)
      {
        return;
      }

      ICoreCallback_RouteTrackerListener_OnRerouteFinished privateCoreRouteTrackerListenerOnRerouteFinishedCallback;
      if (self._weakSetOnRerouteFinishedCallback == null || !self._weakSetOnRerouteFinishedCallback.TryGetTarget(out privateCoreRouteTrackerListenerOnRerouteFinishedCallback))
      {
        return;
      }

      privateCoreRouteTrackerListenerOnRerouteFinishedCallback.OnRerouteFinished(privateRouteResult);
    }

    /// <summary>
    /// Carries no arguments, so only the weak-reference lookup is needed before forwarding.
    /// </summary>
    private void onPrivateCoreRouteTrackerListener_OnRerouteStarted()
    {
      CoreRouteTrackerListener self = this;
      if (self == null)
      {
        return;
      }

      ICoreCallback_RouteTrackerListener_OnRerouteStarted privateCoreRouteTrackerListenerOnRerouteStartedCallback;
      if (self._weakSetOnRerouteStartedCallback == null || !self._weakSetOnRerouteStartedCallback.TryGetTarget(out privateCoreRouteTrackerListenerOnRerouteStartedCallback))
      {
        return;
      }

      privateCoreRouteTrackerListenerOnRerouteStartedCallback.OnRerouteStarted();
    }

    /// <summary>
    /// Forwards the tracking status value unchanged to the user object, if that object is still
    /// alive.
    /// </summary>
    private void onPrivateCoreRouteTrackerListener_OnTrackingStatusChanged(CoreTrackingStatus trackingStatus)
    {
      CoreRouteTrackerListener self = this;
      if (self == null)
      {
        return;
      }

      ICoreCallback_RouteTrackerListener_OnTrackingStatusChanged privateCoreRouteTrackerListenerOnTrackingStatusChangedCallback;
      // Same drop rule as the other handlers: a missing or collected callback means the event is
      // ignored.
      if (self._weakSetOnTrackingStatusChangedCallback == null || !self._weakSetOnTrackingStatusChangedCallback.TryGetTarget(out privateCoreRouteTrackerListenerOnTrackingStatusChangedCallback))
      {
        return;
      }

      privateCoreRouteTrackerListenerOnTrackingStatusChangedCallback.OnTrackingStatusChanged(trackingStatus);
    }
  }
}
