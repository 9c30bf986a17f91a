/*
 * Wraps a native KML dataset: creates it from a URI, reads its URI, root nodes and load state,
 * drives loading, and forwards five kinds of native events to managed listeners. Every native call
 * follows the same order: open a trace entry, call with an out error handle, close the trace
 * entry, convert the result, keep this wrapper alive, then pass the error handle to
 * Interop.CheckError. The five Set*Callback methods share one weak GCHandle to this wrapper,
 * created on first need by InitWeakThisHandle, and the native side passes its pointer back to the
 * static UnmanagedCallersOnly handlers. Those handlers resolve the wrapper and the listener
 * through weak references, so an event reaches a listener only while both are alive.
 * DisposeCallbacks unregisters all five and frees the strong handle on the disposer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A KML document held by the native core. Written from its callers: only the handle members they use,
    /// its load members and callback setters in the form of the other loadable wrappers (CoreWMSService).
    /// </summary>
    internal sealed unsafe class CoreKMLDataset : CoreWrapperBase, ICoreLoadable
    {
        /// <summary>
        /// Called only from PrivateDestroyHandle when the wrapper releases its native handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_KMLDataset_destroy(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The URI is marshalled as a UTF-8 string for the native create.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDataset_createWithURI", ExactSpelling = true)]
        private static extern nint CoreRT_KMLDataset_createWithURI([MarshalAs(UnmanagedType.LPUTF8Str)] string uri, nint* outErrorHandle);

        /// <summary>
        /// Returns a CoreInteropString, not a handle, which the URI getter turns into a managed
        /// string.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDataset_getURI", ExactSpelling = true)]
        private static extern CoreInteropString CoreRT_KMLDataset_getURI(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDataset_getRootNodes", ExactSpelling = true)]
        private static extern nint CoreRT_KMLDataset_getRootNodes(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDataset_getLoadError", ExactSpelling = true)]
        private static extern nint CoreRT_KMLDataset_getLoadError(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDataset_getLoadStatus", ExactSpelling = true)]
        private static extern CoreLoadStatus CoreRT_KMLDataset_getLoadStatus(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDataset_cancelLoad", ExactSpelling = true)]
        private static extern void CoreRT_KMLDataset_cancelLoad(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDataset_load", ExactSpelling = true)]
        private static extern void CoreRT_KMLDataset_load(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDataset_retryLoad", ExactSpelling = true)]
        private static extern void CoreRT_KMLDataset_retryLoad(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Each callback setter takes an unmanaged Cdecl function pointer and a target handle; the
        /// native side hands the target back as the first argument of every callback, which is how
        /// the static handlers find this wrapper.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDataset_setDoneLoadingCallback", ExactSpelling = true)]
        private static extern void CoreRT_KMLDataset_setDoneLoadingCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, nint targetHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDataset_setLoadStatusChangedCallback", ExactSpelling = true)]
        private static extern void CoreRT_KMLDataset_setLoadStatusChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> callback, nint targetHandle, nint* outErrorHandle);

        /// <summary>
        /// The refresh-status and balloon callbacks receive a native node handle and the
        /// network-link callback a native link handle, each wrapped in a managed object by its
        /// handler.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDataset_setKMLNodeRefreshStatusChangedCallback", ExactSpelling = true)]
        private static extern void CoreRT_KMLDataset_setKMLNodeRefreshStatusChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, CoreKMLRefreshStatus, void> callback, nint targetHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDataset_setKMLNetworkLinkMessageReceivedCallback", ExactSpelling = true)]
        private static extern void CoreRT_KMLDataset_setKMLNetworkLinkMessageReceivedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, CoreInteropString, void> callback, nint targetHandle, nint* outErrorHandle);

        /// <summary>
        /// The balloon visibility flag comes across as an sbyte, and its handler treats any
        /// non-zero value as visible.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDataset_setKMLNodeBalloonVisibilityChangedCallback", ExactSpelling = true)]
        private static extern void CoreRT_KMLDataset_setKMLNodeBalloonVisibilityChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, sbyte, void> callback, nint targetHandle, nint* outErrorHandle);

        /// <summary>
        /// Runs the runtime environment's first-use hook once, before any member of this wrapper
        /// type is used.
        /// </summary>
        static CoreKMLDataset()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        /// <summary>
        /// Wraps an existing native handle without creating a new dataset; used by the factory and
        /// by the public constructor before it sets the real handle.
        /// </summary>
        private CoreKMLDataset(nint handle) : base(handle) { }

        /// <summary>
        /// Opens the KML or KMZ document at the given path or URL.
        /// </summary>
        public CoreKMLDataset(string uri) : this(IntPtr.Zero)
        {
            // The private constructor starts with a zero handle; the one from the native create is
            // stored once it returns.
            nint __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDataset_createWithURI", IntPtr.Zero);
            var _returnValue = CoreRT_KMLDataset_createWithURI(uri, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, _returnValue, __outErrorHandle_native);
            // The handle is stored even when an error came back, so the Dispose below can act on
            // it.
            SetHandle(_returnValue);
            // On failure the wrapper is disposed before Interop.CheckError sees the error, so no
            // live wrapper is left around a failed create.
            if (__outErrorHandle_native != IntPtr.Zero)
                Dispose();
            Interop.CheckError(__outErrorHandle_native);
        }

        protected override void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            // The destroy call is traced under the handle that is being destroyed.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDataset_destroy", Handle);
            // The native call writes its error into the caller's errorInfoHandle, so the base
            // class, not this method, decides what to do with it.
            CoreRT_KMLDataset_destroy((nint)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Passing null to each setter hands the native side a null function pointer and a zero
        /// target, unregistering it, and also drops the stored weak reference to the listener.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            SetKMLNodeRefreshStatusChangedCallback(null);
            SetKMLNetworkLinkMessageReceivedCallback(null);
            SetKMLNodeBalloonVisibilityChangedCallback(null);

            // The strong handle is allocated only once InitWeakThisHandle has run, that is, after
            // a callback has been registered, so the check avoids freeing a handle that was never
            // allocated; freeing it lets the disposer object be collected.
            if (_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }

        internal static CoreKMLDataset PrivateCreateFromHandle(nint handle)
        {
            // Returns null for a zero handle even though the declared return type is not nullable,
            // so callers must check the result.
            CoreKMLDataset result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreKMLDataset(handle);
            }

            return result;
        }

        /// <summary>
        /// The path or URL the dataset was opened from.
        /// </summary>
        public string URI
        {
            get
            {
                nint __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDataset_getURI", Handle);
                var _returnValue = CoreRT_KMLDataset_getURI(this, &__outErrorHandle_native);
                // The trace end gets IntPtr.Zero because the result is a string structure, not a
                // native handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                // The string is converted before CheckError runs, so the conversion happens even
                // when the call reported an error.
                var __value_to_managed = Interop.ConvertString(_returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __value_to_managed;
            }
        }

        /// <summary>
        /// The top-level nodes of the loaded document.
        /// </summary>
        public CoreVector RootNodes
        {
            get
            {
                nint __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDataset_getRootNodes", Handle);
                var _returnValue = CoreRT_KMLDataset_getRootNodes(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, _returnValue, __outErrorHandle_native);
                // The root nodes come back as a native vector handle wrapped in a CoreVector; the
                // elements are not converted here.
                var __value_to_managed = CoreVector.PrivateCreateFromHandle(_returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __value_to_managed;
            }
        }

        /// <summary>
        /// When the <see cref="LoadStatus"/> is Failed, holds error information.
        /// </summary>
        public CoreError LoadError
        {
            get
            {
                nint __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDataset_getLoadError", Handle);
                var _returnValue = CoreRT_KMLDataset_getLoadError(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, _returnValue, __outErrorHandle_native);
                // The load error handle is wrapped as it comes back; the CoreError factory
                // receives it whatever the load status is.
                var __value_to_managed = CoreError.PrivateCreateFromHandle(_returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __value_to_managed;
            }
        }

        /// <summary>
        /// The current load status (Not Loaded, Loading, Succeeded or Failed).
        /// </summary>
        public CoreLoadStatus LoadStatus
        {
            get
            {
                nint __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDataset_getLoadStatus", Handle);
                // The status is a plain enum value returned directly, so it needs no conversion
                // beyond the error check.
                var _returnValue = CoreRT_KMLDataset_getLoadStatus(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return _returnValue;
            }
        }

        /// <summary>
        /// Cancel any ongoing load, and set the load status to Not Loaded.
        /// </summary>
        public void CancelLoad()
        {
            nint __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDataset_cancelLoad", Handle);
            // This only forwards the request; load status changes reach managed code through the
            // LoadStatusChanged callback, not through this return.
            CoreRT_KMLDataset_cancelLoad(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Starts the load operation. The <see cref="LoadStatus"/> will change to Loading.
        /// </summary>
        public void Load()
        {
            nint __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDataset_load", Handle);
            // Starting the load returns at once; completion is reported through the DoneLoading
            // and LoadStatusChanged callbacks.
            CoreRT_KMLDataset_load(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Retries a failed load operation.
        /// </summary>
        public void RetryLoad()
        {
            nint __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDataset_retryLoad", Handle);
            // Same pattern as Load, calling the native retry entry point.
            CoreRT_KMLDataset_retryLoad(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading callback)
        {
            // With a null callback both the function pointer and the target stay null and zero,
            // which clears the native registration.
            nint targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            if (callback != null)
            {
                // The native side receives the static handler's address, not the listener itself;
                // the listener is reached later through the weak reference.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Only a weak reference is kept, so the caller must hold the listener strongly
                // itself, or it can be collected and later events dropped without error.
                _weakDoneLoadingCallback = new WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Every setter shares the one weak handle to this wrapper, so registering a second
                // callback reuses the handle made by the first.
                InitWeakThisHandle();
                // The pointer passed is to a weak handle, so the native registration does not keep
                // this wrapper alive.
                targetHandle = GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Cleared before the native call, so an event arriving during unregistration finds
                // no listener.
                _weakDoneLoadingCallback = null;
            }

            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDataset_setDoneLoadingCallback", Handle);
            CoreRT_KMLDataset_setDoneLoadingCallback(this, nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged callback)
        {
            nint targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                // Same scheme as SetDoneLoadingCallback, for load status changes.
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDataset_setLoadStatusChangedCallback", Handle);
            CoreRT_KMLDataset_setLoadStatusChangedCallback(this, nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the callback told when a node's refresh status changes; only a weak reference to it is kept.
        /// </summary>
        public void SetKMLNodeRefreshStatusChangedCallback(ICoreCallback_KMLDataset_OnKMLNodeRefreshStatusChanged callback)
        {
            nint targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, CoreKMLRefreshStatus, void> nativeCallback = null;
            if (callback != null)
            {
                // Same scheme, for node refresh status changes.
                nativeCallback = &OnPrivateKMLDataset_OnKMLNodeRefreshStatusChanged;
                _weakKMLNodeRefreshStatusChangedCallback = new WeakReference<ICoreCallback_KMLDataset_OnKMLNodeRefreshStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakKMLNodeRefreshStatusChangedCallback = null;
            }

            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDataset_setKMLNodeRefreshStatusChangedCallback", Handle);
            CoreRT_KMLDataset_setKMLNodeRefreshStatusChangedCallback(this, nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the callback told when a network link receives a control message; only a weak reference to it is kept.
        /// </summary>
        public void SetKMLNetworkLinkMessageReceivedCallback(ICoreCallback_KMLDataset_OnKMLNetworkLinkMessageReceived callback)
        {
            nint targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, CoreInteropString, void> nativeCallback = null;
            if (callback != null)
            {
                // Same scheme, for messages received by network links.
                nativeCallback = &OnPrivateKMLDataset_OnKMLNetworkLinkMessageReceived;
                _weakKMLNetworkLinkMessageReceivedCallback = new WeakReference<ICoreCallback_KMLDataset_OnKMLNetworkLinkMessageReceived>(callback);
                InitWeakThisHandle();
                targetHandle = GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakKMLNetworkLinkMessageReceivedCallback = null;
            }

            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDataset_setKMLNetworkLinkMessageReceivedCallback", Handle);
            CoreRT_KMLDataset_setKMLNetworkLinkMessageReceivedCallback(this, nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the callback told when a node's balloon is shown or hidden; only a weak reference to it is kept.
        /// </summary>
        public void SetKMLNodeBalloonVisibilityChangedCallback(ICoreCallback_KMLDataset_OnKMLNodeBalloonVisibilityChanged callback)
        {
            nint targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, sbyte, void> nativeCallback = null;
            if (callback != null)
            {
                // Same scheme, for balloon visibility changes.
                nativeCallback = &OnPrivateKMLDataset_OnKMLNodeBalloonVisibilityChanged;
                _weakKMLNodeBalloonVisibilityChangedCallback = new WeakReference<ICoreCallback_KMLDataset_OnKMLNodeBalloonVisibilityChanged>(callback);
                InitWeakThisHandle();
                targetHandle = GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakKMLNodeBalloonVisibilityChangedCallback = null;
            }

            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDataset_setKMLNodeBalloonVisibilityChangedCallback", Handle);
            CoreRT_KMLDataset_setKMLNodeBalloonVisibilityChangedCallback(this, nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Static and marked UnmanagedCallersOnly so native code can call it through a plain Cdecl
        /// function pointer; it finds its wrapper through the weak GCHandle pointer in
        /// targetHandle.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(nint targetHandle, nint loadError)
        {
            // Target is null once the wrapper has been collected, leaving _weakTargetThis null and
            // the event ignored.
            var _weakTargetThis = GCHandle.FromIntPtr(targetHandle).Target as CoreKMLDataset;
            // The error handle is wrapped before the listener check so that it can be disposed
            // when no listener takes it.
            var _loadError_to_managed = CoreError.PrivateCreateFromHandle(loadError);
            // The trace falls back to IntPtr.Zero as the owner when the wrapper is already gone.
            var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", _weakTargetThis?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            // The event is delivered only if the wrapper is alive, a listener is registered and
            // that listener has not been collected.
            if (_weakTargetThis != null && _weakTargetThis._weakDoneLoadingCallback != null && _weakTargetThis._weakDoneLoadingCallback.TryGetTarget(out var _cb))
            {
                _cb.DoneLoading(_loadError_to_managed);
            }
            else
            {
                // With no listener the wrapped error is disposed here; a null error, such as after
                // a successful load, is skipped by the null-conditional call.
                _loadError_to_managed?.Dispose();
            }
            // Keeps the wrapper alive until the listener call has returned.
            GC.KeepAlive(_weakTargetThis);
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(nint targetHandle, CoreLoadStatus loadStatus)
        {
            var _weakTargetThis = GCHandle.FromIntPtr(targetHandle).Target as CoreKMLDataset;
            var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", _weakTargetThis?.Handle ?? IntPtr.Zero);
            // The status is passed as it came from the native side, with no wrapper to release.
            if (_weakTargetThis != null && _weakTargetThis._weakLoadStatusChangedCallback != null && _weakTargetThis._weakLoadStatusChangedCallback.TryGetTarget(out var _cb))
            {
                _cb.LoadStatusChanged(loadStatus);
            }
            GC.KeepAlive(_weakTargetThis);
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateKMLDataset_OnKMLNodeRefreshStatusChanged(nint targetHandle, nint kmlNode, CoreKMLRefreshStatus refreshStatus)
        {
            var _weakTargetThis = GCHandle.FromIntPtr(targetHandle).Target as CoreKMLDataset;
            // The node handle is wrapped before the listener check and handed to the listener only
            // if one is found.
            var _kmlNode_to_managed = CoreKMLNode.PrivateCreateFromHandle(kmlNode);
            var callId = InteropTrace.Log.BeginCallback("KMLDataset_onKMLNodeRefreshStatusChanged", _weakTargetThis?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreKMLNode", kmlNode);
            if (_weakTargetThis != null && _weakTargetThis._weakKMLNodeRefreshStatusChangedCallback != null && _weakTargetThis._weakKMLNodeRefreshStatusChangedCallback.TryGetTarget(out var _cb))
            {
                _cb.OnKMLNodeRefreshStatusChanged(_kmlNode_to_managed, refreshStatus);
            }
            GC.KeepAlive(_weakTargetThis);
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateKMLDataset_OnKMLNetworkLinkMessageReceived(nint targetHandle, nint networkLink, CoreInteropString message)
        {
            var _weakTargetThis = GCHandle.FromIntPtr(targetHandle).Target as CoreKMLDataset;
            var _networkLink_to_managed = CoreKMLNetworkLink.PrivateCreateFromHandle(networkLink);
            // The message is converted to a managed string before the listener is looked up.
            var _message_to_managed = Interop.ConvertString(message);
            var callId = InteropTrace.Log.BeginCallback("KMLDataset_onKMLNetworkLinkMessageReceived", _weakTargetThis?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreKMLNetworkLink", networkLink);
            if (_weakTargetThis != null && _weakTargetThis._weakKMLNetworkLinkMessageReceivedCallback != null && _weakTargetThis._weakKMLNetworkLinkMessageReceivedCallback.TryGetTarget(out var _cb))
            {
                _cb.OnKMLNetworkLinkMessageReceived(_networkLink_to_managed, _message_to_managed);
            }
            GC.KeepAlive(_weakTargetThis);
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateKMLDataset_OnKMLNodeBalloonVisibilityChanged(nint targetHandle, nint eventTarget, sbyte balloonVisibility)
        {
            var _weakTargetThis = GCHandle.FromIntPtr(targetHandle).Target as CoreKMLDataset;
            var _eventTarget_to_managed = CoreKMLNode.PrivateCreateFromHandle(eventTarget);
            var callId = InteropTrace.Log.BeginCallback("KMLDataset_onKMLNodeBalloonVisibilityChanged", _weakTargetThis?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreKMLNode", eventTarget);
            if (_weakTargetThis != null && _weakTargetThis._weakKMLNodeBalloonVisibilityChangedCallback != null && _weakTargetThis._weakKMLNodeBalloonVisibilityChangedCallback.TryGetTarget(out var _cb))
            {
                // Any non-zero byte from the native side counts as visible, so 1 gives true and 0
                // gives false.
                _cb.OnKMLNodeBalloonVisibilityChanged(_eventTarget_to_managed, balloonVisibility != 0);
            }
            GC.KeepAlive(_weakTargetThis);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Creates the shared weak handle only on the first callback registration: when
        /// _weakThisHandleDisposer is still null, it allocates a weak GCHandle to this, wraps it in
        /// a GCHandleDisposer and holds that disposer with a strong GCHandle; later calls do
        /// nothing.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                // A weak GCHandle lets native code refer to this wrapper without keeping it from
                // being collected.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                // The strong handle keeps the disposer alive regardless of this wrapper's own
                // references, until DisposeCallbacks frees it.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// The weak handle whose pointer is given to the native side as the target of every
        /// callback.
        /// </summary>
        private GCHandle _weakThisHandle;
        private GCHandle _strongDisposerHandle;
        private GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// One weak listener reference per event kind; null means no listener is registered for
        /// that event.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;
        private WeakReference<ICoreCallback_KMLDataset_OnKMLNodeRefreshStatusChanged> _weakKMLNodeRefreshStatusChangedCallback;
        private WeakReference<ICoreCallback_KMLDataset_OnKMLNetworkLinkMessageReceived> _weakKMLNetworkLinkMessageReceivedCallback;
        private WeakReference<ICoreCallback_KMLDataset_OnKMLNodeBalloonVisibilityChanged> _weakKMLNodeBalloonVisibilityChangedCallback;
    }
}
