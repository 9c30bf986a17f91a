/*
 * Wraps a native route tracker. The constructor creates the native object from a route result, and
 * the properties and methods forward to native functions with the wrapper passed as the handle.
 * Each call is bracketed by InteropTrace logging, and most then pass their error slot to
 * Interop.CheckError. The four async methods pin the wrapper with a strong GCHandle until the
 * returned CoreTask raises Completed. Five kinds of event come back from native code through
 * static UnmanagedCallersOnly trampolines, which reach this instance through one shared weak
 * GCHandle and forward to weakly held callback objects. DisposeCallbacks unregisters all five
 * before releasing the handle bookkeeping.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    [System.Diagnostics.DebuggerDisplay("RouteTracker {Handle}")]
    internal sealed partial class CoreRouteTracker : CoreWrapperBase, ICoreResourceable
    {
        private GCHandle _weakThisHandle; // Handle to CoreRouteTracker for invoking callbacks and for disposer
        private GCHandle _strongDisposerHandle; // Handle to disposer, that allows disposal of handle to CoreRouteTracker which is called when CoreRouteTracker destructed
        /// <summary>
        /// Created once by InitWeakThisHandle and shared by all five callback registrations. It
        /// wraps _weakThisHandle and is rooted by _strongDisposerHandle until DisposeCallbacks
        /// frees that strong handle.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;

        /// <summary>
        /// Callback targets are held only weakly, so the caller must keep each callback object
        /// alive itself. Once one is collected, the matching trampoline disposes the event payload
        /// instead of delivering it. Null means no callback is registered for that event.
        /// </summary>
        private WeakReference<ICoreCallback_RouteTracker_NewVoiceGuidance> _weakNewVoiceGuidanceCallback;
        private WeakReference<ICoreCallback_RouteTracker_RerouteCompleted> _weakRerouteCompletedCallback;
        private WeakReference<ICoreCallback_RouteTracker_RerouteStarted> _weakRerouteStartedCallback;
        private WeakReference<ICoreCallback_RouteTracker_SpeechEngineReady> _weakSpeechEngineReadyCallback;
        private WeakReference<ICoreCallback_RouteTracker_TrackingStatusChanged> _weakTrackingStatusChangedCallback;

        /// <summary>
        /// Each native entry point reports failure through the trailing outErrorHandle pointer.
        /// Callers here pass the address of a local and hand its value to Interop.CheckError after
        /// the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_RouteTracker_cancelRerouting(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_RouteTracker_createWithRouteResultSkipCoincidentStops(IntPtr routeResult, int routeIndex, sbyte skipCoincidentStops, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_RouteTracker_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_RouteTracker_disableRerouting(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_RouteTracker_enableReroutingAsync(IntPtr thisHandle, IntPtr parameters, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_RouteTracker_generateVoiceGuidance(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern sbyte CoreRT_RouteTracker_getIsReroutingEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern sbyte CoreRT_RouteTracker_getSkipCoincidentStops(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_RouteTracker_getTrackingStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreUnitSystem CoreRT_RouteTracker_getVoiceGuidanceUnitSystem(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_RouteTracker_setNewVoiceGuidanceCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_RouteTracker_setRerouteCompletedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_RouteTracker_setRerouteStartedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_RouteTracker_setResourceProvider(IntPtr thisHandle, IntPtr resourceProvider, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_RouteTracker_setSpeechEngineReadyCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_RouteTracker_setTrackingStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_RouteTracker_setVoiceGuidanceUnitSystem(IntPtr thisHandle, CoreUnitSystem value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_RouteTracker_switchToNextDestinationAsync(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_RouteTracker_trackLocationAsync(IntPtr thisHandle, IntPtr location, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_RouteTracker_updateRouteResultAsync(IntPtr thisHandle, IntPtr routeResult, int routeIndex, IntPtr* outErrorHandle);

        /// <summary>
        /// Handle-taking constructor used by the factories. The public constructor also starts here
        /// with a zero handle and sets the real handle after the native create call.
        /// </summary>
        private CoreRouteTracker(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Releases the native route tracker through its destroy function. The caller's error slot
        /// is passed straight through and is not checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_destroy", Handle);
            CoreRT_RouteTracker_destroy(this, errorInfoHandle);
            // The handle is traced as destroyed only after the native destroy call has returned.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Clears every native callback registration first, so native code stops receiving the weak
        /// target handle. Only then does it free the strong handle that roots the disposer. Each
        /// Set...Callback(null) call also nulls the matching weak reference field.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetNewVoiceGuidanceCallback(null);

            SetRerouteCompletedCallback(null);

            SetRerouteStartedCallback(null);

            SetSpeechEngineReadyCallback(null);

            SetTrackingStatusChangedCallback(null);

            // Guarded because this handle is allocated only once some callback has been
            // registered. An instance that never registered a callback has nothing to free here.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null) // We only need to do this check once for this CoreWrapperBase instance, i.e. for any given derived class instance
            {
                // The weak handle lets native code reach this wrapper without keeping it alive.
                // Once the wrapper is collected, Target returns null and the trampolines skip
                // delivery.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);

                // _strongDisposerHandle is used to ensure that the disposer doesn't get GCed before the subsequent GC of this CoreWrapperBase instance.
                // This means the disposer can be properly executed there and "free" _weakThisHandle.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Returns null for a zero handle, so a native result with no object maps to a null
        /// wrapper. Each non-zero handle gets a new wrapper, with no lookup of an existing one.
        /// </summary>
        internal static CoreRouteTracker PrivateCreateFromHandle(IntPtr handle)
        {
            CoreRouteTracker wrapper = null;
            if (handle != IntPtr.Zero)
            {
                wrapper = new CoreRouteTracker(handle);
            }
            return wrapper;
        }

        /// <summary>
        /// Wraps the handle without any check, including a zero handle.
        /// </summary>
        internal static CoreRouteTracker PrivateCreateFromHandleInternal_CoreRouteTracker(IntPtr handle)
        {
            return new CoreRouteTracker(handle);
        }

        /// <summary>
        /// Creates the native tracker for the route at routeIndex within routeResult. The base
        /// constructor runs with a zero handle, and the real handle is stored once native creation
        /// returns.
        /// </summary>
        public unsafe CoreRouteTracker(CoreRouteResult routeResult, int routeIndex, bool skipCoincidentStops):
            this(IntPtr.Zero)
        {
            {
                IntPtr __resultConv;
                IntPtr __outErrorInfo;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_createWithRouteResultSkipCoincidentStops", IntPtr.Zero);
                // The bool crosses as an sbyte, 1 for true and 0 for false. The getter reads any
                // non-zero value back as true.
                __resultConv = CoreRT_RouteTracker_createWithRouteResultSkipCoincidentStops(routeResult, routeIndex, skipCoincidentStops ? (sbyte)1 : (sbyte)0, &__outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, __resultConv, __outErrorInfo);
                // Keeps the routeResult wrapper reachable until the native call has returned, so
                // the garbage collector cannot reclaim it in the middle of the call.
                GC.KeepAlive(routeResult);
                // The pointer is stored even when an error was reported, so that the Dispose below
                // can release whatever native code returned.
                SetHandle(__resultConv);
                // On failure the partly built wrapper is disposed before the error goes to
                // Interop.CheckError, so its handle is not left waiting for finalization.
                if (__outErrorInfo != IntPtr.Zero)
                {
                    Dispose();
                }
                Interop.CheckError(__outErrorInfo);
            }
        }

        public unsafe bool IsReroutingEnabled
        {
            get
            {
                IntPtr __outErrorInfo;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_getIsReroutingEnabled", Handle);
                // Native code returns an sbyte, and any non-zero value converts to true; for
                // example, 1 gives true and 0 gives false.
                bool __resultConv = CoreRT_RouteTracker_getIsReroutingEnabled(this, &__outErrorInfo) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorInfo);
                // KeepAlive(this) follows the native call, so the wrapper and its native object
                // stay alive until the call returns even if the caller has dropped its last
                // reference.
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorInfo);
                return __resultConv;
            }
        }

        public unsafe bool SkipCoincidentStops
        {
            get
            {
                IntPtr __outErrorInfo;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_getSkipCoincidentStops", Handle);
                // Same sbyte-to-bool conversion as IsReroutingEnabled.
                bool __resultConv = CoreRT_RouteTracker_getSkipCoincidentStops(this, &__outErrorInfo) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorInfo);
                return __resultConv;
            }
        }

        public unsafe CoreTrackingStatus TrackingStatus
        {
            get
            {
                IntPtr __outErrorInfo;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_getTrackingStatus", Handle);
                // The native getter returns a handle, and a new wrapper is built for it below.
                IntPtr __result = CoreRT_RouteTracker_getTrackingStatus(this, &__outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, __result, __outErrorInfo);
                // Wrapped through CoreTrackingStatus.PrivateCreateFromHandle before the error
                // check. The result is returned only if CheckError returns.
                CoreTrackingStatus __resultConv = CoreTrackingStatus.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorInfo);
                return __resultConv;
            }
        }

        public unsafe CoreUnitSystem VoiceGuidanceUnitSystem
        {
            get
            {
                IntPtr __outErrorInfo;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_getVoiceGuidanceUnitSystem", Handle);
                // The enum value crosses the native boundary unchanged in both directions, with no
                // conversion step.
                CoreUnitSystem __resultConv = CoreRT_RouteTracker_getVoiceGuidanceUnitSystem(this, &__outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorInfo);
                return __resultConv;
            }
            set
            {
                IntPtr __outErrorInfo;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_setVoiceGuidanceUnitSystem", Handle);
                // The setter follows the same order: native call, trace, KeepAlive, then error
                // check.
                CoreRT_RouteTracker_setVoiceGuidanceUnitSystem(this, value, &__outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorInfo);
            }
        }

        /// <summary>
        /// Trampoline that native code calls for new voice guidance. targetHandle is the value of
        /// _weakThisHandle given at registration. The payload is wrapped before the listener check,
        /// so it can be disposed when no listener is reachable; otherwise it is handed to the
        /// callback.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateRouteTracker_NewVoiceGuidance(IntPtr targetHandle, IntPtr voiceGuidance)
        {
            // Target is null once the wrapper has been collected, so every use of thisInstance
            // below allows for null.
            var thisInstance = GCHandle.FromIntPtr(targetHandle).Target as CoreRouteTracker;
            // Wrapped before the listener is checked, so exactly one of the two branches below
            // takes care of it.
            var voiceGuidanceConv = CoreVoiceGuidance.PrivateCreateFromHandle(voiceGuidance);
            long callId = InteropTrace.Log.BeginCallback("RouteTracker_newVoiceGuidance", thisInstance?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreVoiceGuidance", voiceGuidance);
            // Delivery needs three things: the instance, a registered weak reference, and a
            // callback object that is still alive. If any of the three is missing, the payload is
            // disposed instead.
            if (thisInstance != null && thisInstance._weakNewVoiceGuidanceCallback != null && thisInstance._weakNewVoiceGuidanceCallback.TryGetTarget(out var callback))
            {
                callback.NewVoiceGuidance(voiceGuidanceConv);
            }
            else
            {
                // The null-conditional covers a zero payload handle, for which
                // PrivateCreateFromHandle gives no wrapper.
                voiceGuidanceConv?.Dispose();
            }
            // Keeps the instance reachable until the callback has finished running.
            GC.KeepAlive(thisInstance);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Same pattern with two payloads. When no live listener exists, the tracking status and
        /// the error wrapper are both disposed together.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateRouteTracker_RerouteCompleted(IntPtr targetHandle, IntPtr trackingStatus, IntPtr error)
        {
            var thisInstance = GCHandle.FromIntPtr(targetHandle).Target as CoreRouteTracker;
            var trackingStatusConv = CoreTrackingStatus.PrivateCreateFromHandle(trackingStatus);
            // The error handle is wrapped the same way as the status, with its own
            // null-conditional dispose below.
            var errorConv = CoreError.PrivateCreateFromHandle(error);
            long callId = InteropTrace.Log.BeginCallback("RouteTracker_rerouteCompleted", thisInstance?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreTrackingStatus", trackingStatus);
            InteropTrace.Log.HandleReceived(callId, "CoreError", error);
            if (thisInstance != null && thisInstance._weakRerouteCompletedCallback != null && thisInstance._weakRerouteCompletedCallback.TryGetTarget(out var callback))
            {
                callback.RerouteCompleted(trackingStatusConv, errorConv);
            }
            else
            {
                trackingStatusConv?.Dispose();
                errorConv?.Dispose();
            }
            GC.KeepAlive(thisInstance);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// This event carries no payload, so when there is no live listener nothing needs disposing
        /// and the event is simply dropped.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateRouteTracker_RerouteStarted(IntPtr targetHandle)
        {
            var thisInstance = GCHandle.FromIntPtr(targetHandle).Target as CoreRouteTracker;
            long callId = InteropTrace.Log.BeginCallback("RouteTracker_rerouteStarted", thisInstance?.Handle ?? IntPtr.Zero);
            if (thisInstance != null && thisInstance._weakRerouteStartedCallback != null && thisInstance._weakRerouteStartedCallback.TryGetTarget(out var callback))
            {
                callback.RerouteStarted();
            }
            GC.KeepAlive(thisInstance);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// The ready status arrives as a CoreElementReference handle. It follows the same
        /// deliver-or-dispose rule as the other events that carry a payload.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateRouteTracker_SpeechEngineReady(IntPtr targetHandle, IntPtr readyStatus)
        {
            var thisInstance = GCHandle.FromIntPtr(targetHandle).Target as CoreRouteTracker;
            var readyStatusConv = CoreElementReference.PrivateCreateFromHandle(readyStatus);
            long callId = InteropTrace.Log.BeginCallback("RouteTracker_speechEngineReady", thisInstance?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreElementReference", readyStatus);
            if (thisInstance != null && thisInstance._weakSpeechEngineReadyCallback != null && thisInstance._weakSpeechEngineReadyCallback.TryGetTarget(out var callback))
            {
                callback.SpeechEngineReady(readyStatusConv);
            }
            else
            {
                readyStatusConv?.Dispose();
            }
            GC.KeepAlive(thisInstance);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Delivers tracking status updates under the same rule: with no live listener, the wrapped
        /// status is disposed.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateRouteTracker_TrackingStatusChanged(IntPtr targetHandle, IntPtr trackingStatus)
        {
            var thisInstance = GCHandle.FromIntPtr(targetHandle).Target as CoreRouteTracker;
            var trackingStatusConv = CoreTrackingStatus.PrivateCreateFromHandle(trackingStatus);
            long callId = InteropTrace.Log.BeginCallback("RouteTracker_trackingStatusChanged", thisInstance?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreTrackingStatus", trackingStatus);
            if (thisInstance != null && thisInstance._weakTrackingStatusChangedCallback != null && thisInstance._weakTrackingStatusChangedCallback.TryGetTarget(out var callback))
            {
                callback.TrackingStatusChanged(trackingStatusConv);
            }
            else
            {
                trackingStatusConv?.Dispose();
            }
            GC.KeepAlive(thisInstance);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Only forwards to native code. The wrapper itself logs, keeps itself alive for the call
        /// and checks the error.
        /// </summary>
        public unsafe void CancelRerouting()
        {
            IntPtr __outErrorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_cancelRerouting", Handle);
            CoreRT_RouteTracker_cancelRerouting(this, &__outErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorInfo);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorInfo);
        }

        /// <summary>
        /// Same shape as CancelRerouting, with no arguments and no result.
        /// </summary>
        public unsafe void DisableRerouting()
        {
            IntPtr __outErrorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_disableRerouting", Handle);
            CoreRT_RouteTracker_disableRerouting(this, &__outErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorInfo);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorInfo);
        }

        /// <summary>
        /// Starts the native operation with the given parameters and returns its CoreTask. A strong
        /// GCHandle keeps this wrapper alive until the task completes, even if callers drop the
        /// tracker while it runs.
        /// </summary>
        public unsafe CoreTask EnableReroutingAsync(CoreReroutingParameters parameters)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_enableReroutingAsync", Handle);
            // Allocated before the native call. It is freed by the Completed handler or by the
            // null-task branch, and is also passed to Interop.CheckError along with the error.
            var thisHandle__ = GCHandle.Alloc(this);
            IntPtr __resultConv;
            IntPtr __outErrorInfo;
            __resultConv = CoreRT_RouteTracker_enableReroutingAsync(this, parameters, &__outErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, __resultConv, __outErrorInfo);
            // A zero task handle is assumed to come back as a null CoreTask, and the null branch
            // below is written for that case.
            CoreTask __resultConv2 = CoreTask.PrivateCreateFromHandle(__resultConv);
            // Keeps parameters reachable across the native call. This wrapper is kept alive by
            // thisHandle__ rather than by GC.KeepAlive.
            GC.KeepAlive(parameters);
            if (__resultConv2 != null)
            {
                // Set to null first so the lambda can refer to itself and unsubscribe on its first
                // run, which frees the handle once per task.
                EventHandler completedHandler = null;
                completedHandler = (object o, EventArgs e) =>
                {
                    __resultConv2.Completed -= completedHandler;
                    // Skips Free when the captured handle has already been freed.
                    if (thisHandle__.IsAllocated)
                    {
                        thisHandle__.Free();
                    }
                };
                __resultConv2.Completed += completedHandler;
            }
            else if (thisHandle__.IsAllocated)
            {
                // No task was returned, so nothing will raise Completed. The handle is freed now
                // so that it does not stay rooted forever.
                thisHandle__.Free();
            }
            // The handle goes along with the error, even though the branches above may already
            // have freed it.
            Interop.CheckError(__outErrorInfo, true, thisHandle__);
            return __resultConv2;
        }

        /// <summary>
        /// Wraps the handle that native code returns in a CoreVoiceGuidance, using the usual
        /// KeepAlive then CheckError order.
        /// </summary>
        public unsafe CoreVoiceGuidance GenerateVoiceGuidance()
        {
            IntPtr __outErrorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_generateVoiceGuidance", Handle);
            IntPtr __result = CoreRT_RouteTracker_generateVoiceGuidance(this, &__outErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, __result, __outErrorInfo);
            CoreVoiceGuidance __resultConv = CoreVoiceGuidance.PrivateCreateFromHandle(__result);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorInfo);
            return __resultConv;
        }

        /// <summary>
        /// Passes the provider to native code. Both this wrapper and the provider wrapper are kept
        /// alive across the call.
        /// </summary>
        public unsafe void SetResourceProvider(CoreResourceProvider resourceProvider)
        {
            IntPtr __outErrorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_setResourceProvider", Handle);
            CoreRT_RouteTracker_setResourceProvider(this, resourceProvider, &__outErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorInfo);
            GC.KeepAlive(this);
            GC.KeepAlive(resourceProvider);
            Interop.CheckError(__outErrorInfo);
        }

        /// <summary>
        /// Same task and handle lifetime handling as EnableReroutingAsync. There is no argument to
        /// keep alive, and thisHandle__ covers this wrapper.
        /// </summary>
        public unsafe CoreTask SwitchToNextDestinationAsync()
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_switchToNextDestinationAsync", Handle);
            var thisHandle__ = GCHandle.Alloc(this);
            IntPtr __resultConv;
            IntPtr __outErrorInfo;
            __resultConv = CoreRT_RouteTracker_switchToNextDestinationAsync(this, &__outErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, __resultConv, __outErrorInfo);
            CoreTask __resultConv2 = CoreTask.PrivateCreateFromHandle(__resultConv);
            // The same self-removing Completed handler frees thisHandle__ when the task finishes.
            if (__resultConv2 != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (object o, EventArgs e) =>
                {
                    __resultConv2.Completed -= completedHandler;
                    if (thisHandle__.IsAllocated)
                    {
                        thisHandle__.Free();
                    }
                };
                __resultConv2.Completed += completedHandler;
            }
            else if (thisHandle__.IsAllocated)
            {
                thisHandle__.Free();
            }
            Interop.CheckError(__outErrorInfo, true, thisHandle__);
            return __resultConv2;
        }

        /// <summary>
        /// Passes one location to native code. location is kept alive until the native call
        /// returns, and the wrapper stays rooted by thisHandle__ until the returned task completes.
        /// </summary>
        public unsafe CoreTask TrackLocationAsync(CoreLocation location)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_trackLocationAsync", Handle);
            var thisHandle__ = GCHandle.Alloc(this);
            IntPtr __resultConv;
            IntPtr __outErrorInfo;
            __resultConv = CoreRT_RouteTracker_trackLocationAsync(this, location, &__outErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, __resultConv, __outErrorInfo);
            CoreTask __resultConv2 = CoreTask.PrivateCreateFromHandle(__resultConv);
            GC.KeepAlive(location);
            if (__resultConv2 != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (object o, EventArgs e) =>
                {
                    __resultConv2.Completed -= completedHandler;
                    if (thisHandle__.IsAllocated)
                    {
                        thisHandle__.Free();
                    }
                };
                __resultConv2.Completed += completedHandler;
            }
            else if (thisHandle__.IsAllocated)
            {
                thisHandle__.Free();
            }
            Interop.CheckError(__outErrorInfo, true, thisHandle__);
            return __resultConv2;
        }

        /// <summary>
        /// Internal. Passes a route result and routeIndex to native code, with the same task and
        /// handle lifetime handling as the other async methods.
        /// </summary>
        internal unsafe CoreTask UpdateRouteResultAsync(CoreRouteResult routeResult, int routeIndex)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_updateRouteResultAsync", Handle);
            var thisHandle__ = GCHandle.Alloc(this);
            IntPtr __resultConv;
            IntPtr __outErrorInfo;
            __resultConv = CoreRT_RouteTracker_updateRouteResultAsync(this, routeResult, routeIndex, &__outErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, __resultConv, __outErrorInfo);
            CoreTask __resultConv2 = CoreTask.PrivateCreateFromHandle(__resultConv);
            // Keeps routeResult reachable until the native call has returned.
            GC.KeepAlive(routeResult);
            if (__resultConv2 != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (object o, EventArgs e) =>
                {
                    __resultConv2.Completed -= completedHandler;
                    if (thisHandle__.IsAllocated)
                    {
                        thisHandle__.Free();
                    }
                };
                __resultConv2.Completed += completedHandler;
            }
            else if (thisHandle__.IsAllocated)
            {
                thisHandle__.Free();
            }
            Interop.CheckError(__outErrorInfo, true, thisHandle__);
            return __resultConv2;
        }
    
        /// <summary>
        /// Registers or clears the NewVoiceGuidance callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetNewVoiceGuidanceCallback(ICoreCallback_RouteTracker_NewVoiceGuidance? callback)
        {
            // A zero target and a null function pointer are the values sent to native code when
            // callback is null.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateRouteTracker_NewVoiceGuidance;
                // Only a weak reference is stored, so registering a callback does not keep it
                // alive.
                _weakNewVoiceGuidanceCallback = new System.WeakReference<ICoreCallback_RouteTracker_NewVoiceGuidance>(callback);
                // Must run before _weakThisHandle is read, because the shared weak handle is
                // allocated the first time any callback is registered.
                InitWeakThisHandle();
                // The weak handle becomes the opaque value that native code passes back as
                // targetHandle on every call to the trampoline.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // With the field cleared, the trampoline disposes any payload that still arrives.
                _weakNewVoiceGuidanceCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_setNewVoiceGuidanceCallback", Handle);
            // The native setter is called on both paths: with the trampoline and target, or with
            // null and zero.
            CoreRT_RouteTracker_setNewVoiceGuidanceCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the RerouteCompleted callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetRerouteCompletedCallback(ICoreCallback_RouteTracker_RerouteCompleted? callback)
        {
            // Same steps as SetNewVoiceGuidanceCallback, with a trampoline that receives two
            // payload handles.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateRouteTracker_RerouteCompleted;
                _weakRerouteCompletedCallback = new System.WeakReference<ICoreCallback_RouteTracker_RerouteCompleted>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakRerouteCompletedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_setRerouteCompletedCallback", Handle);
            CoreRT_RouteTracker_setRerouteCompletedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the RerouteStarted callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetRerouteStartedCallback(ICoreCallback_RouteTracker_RerouteStarted? callback)
        {
            // Same steps; the function pointer takes only the target handle, because this event
            // carries no payload.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateRouteTracker_RerouteStarted;
                _weakRerouteStartedCallback = new System.WeakReference<ICoreCallback_RouteTracker_RerouteStarted>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakRerouteStartedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_setRerouteStartedCallback", Handle);
            CoreRT_RouteTracker_setRerouteStartedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the SpeechEngineReady callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetSpeechEngineReadyCallback(ICoreCallback_RouteTracker_SpeechEngineReady? callback)
        {
            // Same steps as the other setters, registering the SpeechEngineReady trampoline.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateRouteTracker_SpeechEngineReady;
                _weakSpeechEngineReadyCallback = new System.WeakReference<ICoreCallback_RouteTracker_SpeechEngineReady>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakSpeechEngineReadyCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_setSpeechEngineReadyCallback", Handle);
            CoreRT_RouteTracker_setSpeechEngineReadyCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the TrackingStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetTrackingStatusChangedCallback(ICoreCallback_RouteTracker_TrackingStatusChanged? callback)
        {
            // Same steps as the other setters, registering the TrackingStatusChanged trampoline.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateRouteTracker_TrackingStatusChanged;
                _weakTrackingStatusChangedCallback = new System.WeakReference<ICoreCallback_RouteTracker_TrackingStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakTrackingStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTracker_setTrackingStatusChangedCallback", Handle);
            CoreRT_RouteTracker_setTrackingStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
