/*
 * Wraps a native WebSocket connection handle so managed platform code can push text or binary data
 * through it, report the outcome of connect and disconnect requests to the native side, and
 * receive the native side's cancel-connect and disconnect requests. Every public member follows
 * one sequence: open a trace entry, call the native export with a pointer for the error handle,
 * close the trace entry, keep the wrapper and any argument objects alive, then pass the error
 * handle to Interop.CheckError. Registering a callback gives the native side a static unmanaged
 * function pointer plus a weak GCHandle to this wrapper. When the native side fires, the static
 * method resolves that handle, then resolves a weak reference to the managed listener.
 * DisposeCallbacks unregisters both callbacks and then frees the handle that keeps the weak-handle
 * disposer alive.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// <para>Opaque instance of connected WebSocket from Client to Server</para>
    /// <para>Instances of this class represent a connected WebSocket between a Client and Server.</para>
    /// </summary>
    internal sealed partial class CoreWebSocketConnection : CoreWrapperBase
    {
        /// <summary>
        /// Weak GCHandle to this wrapper, created once by InitWeakThisHandle and passed to native
        /// code as the callback target. Because it is weak, it does not keep the wrapper alive, so
        /// the static callbacks may find its Target null.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _weakThisHandle;
        /// <summary>
        /// Normal GCHandle that keeps _weakThisHandleDisposer reachable until DisposeCallbacks
        /// frees it.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
        /// <summary>
        /// Constructed around _weakThisHandle; a non-null value is also how InitWeakThisHandle
        /// knows it has already run.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// Listeners are held weakly, so registering one does not extend its lifetime; once a
        /// listener is collected, the matching native callback does nothing.
        /// </summary>
        private System.WeakReference<ICoreCallback_WebSocketConnection_Cancel> _weakCancelConnectCallback;
        private System.WeakReference<ICoreCallback_WebSocketConnection_Disconnect> _weakDisconnectCallback;

        /// <summary>
        /// Every import takes a pointer to an error handle that the native side writes; callers
        /// check it with Interop.CheckError only after tracing and GC.KeepAlive.
        /// </summary>
        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_WebSocketConnection_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial CoreInteropString CoreRT_WebSocketConnection_getURI(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_WebSocketConnection_pushData(System.IntPtr thisHandle, byte* data, long dataSize, System.IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_WebSocketConnection_reportConnectionFailure(System.IntPtr thisHandle, uint statusCode, System.IntPtr platformApiError, System.IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_WebSocketConnection_setCancelConnectCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, System.IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_WebSocketConnection_setConnectCompleted(System.IntPtr thisHandle, uint statusCode, System.IntPtr platformApiError, System.IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_WebSocketConnection_setDisconnectCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, System.IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_WebSocketConnection_setDisconnectCompleted(System.IntPtr thisHandle, System.IntPtr platformApiError, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Uses DllImport with MarshalAs(LPUTF8Str), so the runtime converts the managed string to
        /// a null-terminated UTF-8 buffer that lives only for the duration of the call.
        /// </summary>
        [DllImport(Interop.Dll, EntryPoint = "CoreRT_WebSocketConnection_pushString", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_WebSocketConnection_pushString(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __data_native, IntPtr* errorHandle);

        /// <summary>
        /// Private; instances come only from the two static factories, which wrap an existing
        /// native handle.
        /// </summary>
        private CoreWebSocketConnection(System.IntPtr handle) : base(handle)
        {
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // Override that destroys the native object. The caller supplies the error pointer, so
            // no error check happens here, and the trace marks the handle destroyed only after the
            // native call returns.
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_WebSocketConnection_destroy), Handle);
            CoreRT_WebSocketConnection_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
            // Passing null sends a null function pointer and a zero target to the native side,
            // which unregisters both callbacks before the handle rooting the weak-handle disposer
            // is freed below.
            SetCancelConnectCallback(null);
            SetDisconnectCallback(null);
            // The handle is allocated only once a callback has been registered, so a wrapper that
            // never had a listener skips Free.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        private void InitWeakThisHandle()
        {
            // Runs its body once: the first registration of either callback allocates the weak
            // handle and later registrations reuse it, so both native callbacks share one target
            // pointer.
            if (_weakThisHandleDisposer == null)
            {
                #pragma warning disable 7107
                // A weak handle lets native code refer to this wrapper without rooting it, so a
                // registered callback cannot keep an otherwise unreferenced wrapper alive.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                #pragma warning restore 7107
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                // Default GCHandle.Alloc creates a normal handle, which roots the disposer until
                // DisposeCallbacks frees it.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        internal new static CoreWebSocketConnection PrivateCreateFromHandle(IntPtr handle)
        {
            CoreWebSocketConnection result = null;
            // A zero handle yields null instead of a wrapper around nothing.
            if (handle != IntPtr.Zero)
            {
                result = new CoreWebSocketConnection(handle);
            }
            
            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle without a zero check.
        /// </summary>
        internal static CoreWebSocketConnection PrivateCreateFromHandleInternal_CoreWebSocketConnection(IntPtr handle)
        {
            return new CoreWebSocketConnection(handle);
        }

        /// <summary>
        /// <para>The opaque URI to connected Client/Server</para>
        /// </summary>
        public unsafe string URI
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_WebSocketConnection_getURI), Handle);
                // The native interop string is converted to a managed string before the trace
                // entry closes.
                string result = Interop.ConvertString(CoreRT_WebSocketConnection_getURI(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until the native call has returned, so the garbage
                // collector cannot reclaim it while native code is still using its handle.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        #pragma warning disable IDE0060
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateWebSocketConnection_CancelConnect(IntPtr targetHandle)
        {
            // targetHandle is the weak GCHandle from InitWeakThisHandle. If the wrapper has been
            // collected, Target is null, and the trace logs a zero handle.
            CoreWebSocketConnection target = GCHandle.FromIntPtr(targetHandle).Target as CoreWebSocketConnection;
            long callId = InteropTrace.Log.BeginCallback("WebSocketConnection_cancel", target?.Handle ?? IntPtr.Zero);
            ICoreCallback_WebSocketConnection_Cancel callbackTarget;
            // Nothing is called if the wrapper is gone, no listener is registered, or the weakly
            // held listener has been collected.
            if (target != null && target._weakCancelConnectCallback != null && target._weakCancelConnectCallback.TryGetTarget(out callbackTarget))
            {
                callbackTarget.Cancel();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        #pragma warning restore IDE0060

        #pragma warning disable IDE0060
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateWebSocketConnection_Disconnect(IntPtr targetHandle)
        {
            // Uses the same two-step lookup as the cancel-connect callback: weak handle to the
            // wrapper, then weak reference to the listener. Disconnect is called only if both are
            // still alive.
            CoreWebSocketConnection target = GCHandle.FromIntPtr(targetHandle).Target as CoreWebSocketConnection;
            long callId = InteropTrace.Log.BeginCallback("WebSocketConnection_disconnect", target?.Handle ?? IntPtr.Zero);
            ICoreCallback_WebSocketConnection_Disconnect callbackTarget;
            if (target != null && target._weakDisconnectCallback != null && target._weakDisconnectCallback.TryGetTarget(out callbackTarget))
            {
                callbackTarget.Disconnect();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        #pragma warning restore IDE0060

        /// <summary>
        /// <para>Pushes a data in binary form through the connected WebSocket</para>
        /// </summary>
        /// <param name="data">data in binary form to be pushed</param>
        public unsafe void PushData(System.ReadOnlySpan<byte> data)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_WebSocketConnection_pushData), Handle);
            // The int span length is widened to the native long size argument; for example, a
            // 1,024-byte span is passed as 1024.
            int __dataSize_native = data.Length;
            // Pins the span's first element so a managed buffer cannot move during the native
            // call. The pointer is valid only inside the fixed block, which is why the call and
            // the end of the trace happen there.
            fixed (byte* __data_native = &MemoryMarshal.GetReference(data))
            {
                CoreRT_WebSocketConnection_pushData(this, __data_native, __dataSize_native, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            }
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// <para>Pushes a data in string form through the connected WebSocket</para>
        /// </summary>
        /// <param name="data">data in string form to be pushed</param>
        public unsafe void PushString(string data)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_WebSocketConnection_pushString), Handle);
            // The string from Interop.PassStringToCore goes through the UTF-8 marshalling of the
            // DllImport declaration.
            CoreRT_WebSocketConnection_pushString(this, Interop.PassStringToCore(data), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// <para>Reports if any error occurred while WebSocketConnection was attempting to make connection with platform specific Server</para>
        /// </summary>
        /// <param name="statusCode">status code (HTTP response code) of the (error) upgrade response</param>
        /// <param name="platformApiError">platform specific response to the HTTP upgrade request, provided it is an instance of the platform specific native object. Otherwise, this can be Nil</param>
        public unsafe void ReportConnectionFailure(uint statusCode, CoreClientReference platformApiError)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_WebSocketConnection_reportConnectionFailure), Handle);
            // Only platformApiError's native pointer crosses the boundary, so the object is kept
            // alive along with the wrapper until the call has returned.
            CoreRT_WebSocketConnection_reportConnectionFailure(this, statusCode, platformApiError, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(platformApiError);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// <para>Once the connection request is completed then, sets if any error occurred and finalize connection</para>
        /// </summary>
        /// <param name="statusCode">status code (HTTP response code) of the (error) upgrade response</param>
        /// <param name="platformApiError">platform specific response to the HTTP upgrade request, provided it is an instance of the platform specific native object. Otherwise, this can be Nil</param>
        public unsafe void SetConnectCompleted(uint statusCode, CoreClientReference platformApiError = null)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_WebSocketConnection_setConnectCompleted), Handle);
            // statusCode is passed through unchanged; platformApiError defaults to null when the
            // caller has no platform object to report.
            CoreRT_WebSocketConnection_setConnectCompleted(this, statusCode, platformApiError, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(platformApiError);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// <para>Once the client or server requests to be disconnected, then sets if any error occurred</para>
        /// </summary>
        /// <param name="platformApiError">platform specific response to the request to be disconnected, provided it is an instance of the platform specific native object. Otherwise, this can be Nil</param>
        public unsafe void SetDisconnectCompleted(CoreClientReference platformApiError = null)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_WebSocketConnection_setDisconnectCompleted), Handle);
            // Same pattern as SetConnectCompleted, without a status code.
            CoreRT_WebSocketConnection_setDisconnectCompleted(this, platformApiError, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(platformApiError);
            Interop.CheckError(errorHandle);
        }
    
        /// <summary>
        /// Registers or clears the Disconnect callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetDisconnectCallback(ICoreCallback_WebSocketConnection_Disconnect? callback)
        {
            // These defaults are the clearing case: a null function pointer and a zero target tell
            // the native side to unregister.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateWebSocketConnection_Disconnect;
                // The weak reference is replaced on every registration, so a later call with a
                // different listener supersedes the earlier one.
                _weakDisconnectCallback = new System.WeakReference<ICoreCallback_WebSocketConnection_Disconnect>(callback);
                InitWeakThisHandle();
                // The native side passes this IntPtr back as targetHandle to
                // OnPrivateWebSocketConnection_Disconnect.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing drops the managed listener, and the native call below still runs to
                // unregister.
                _weakDisconnectCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WebSocketConnection_setDisconnectCallback", Handle);
            CoreRT_WebSocketConnection_setDisconnectCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the CancelConnect callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetCancelConnectCallback(ICoreCallback_WebSocketConnection_Cancel? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Shares the same weak handle as the disconnect path; only the listener reference
                // and function pointer differ.
                nativeCallback = &OnPrivateWebSocketConnection_CancelConnect;
                _weakCancelConnectCallback = new System.WeakReference<ICoreCallback_WebSocketConnection_Cancel>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakCancelConnectCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WebSocketConnection_setCancelConnectCallback", Handle);
            CoreRT_WebSocketConnection_setCancelConnectCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
