/*
 * Wraps a native file request, exposing its file path, paused state and persistent request id,
 * letting managed code report progress as received and total byte counts, and relaying a native
 * paused-state change notification to a managed listener. Native calls follow the same trace,
 * call, trace, KeepAlive and error-check order. A notification travels from native code into the
 * static OnPrivateFileRequest_IsPausedChanged, which finds this wrapper through the GCHandle
 * passed at registration and then finds the listener through a weak reference, so registration
 * does not keep the listener alive. DisposeCallbacks unregisters the listener before the base
 * class cleans up.
 */
#nullable enable
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreFileRequest : CoreRequest
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_FileRequest_getFilePath(nint thisHandle, nint *outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FileRequest_getIsPaused(nint thisHandle, nint *outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_FileRequest_getPersistentRequestId(nint thisHandle, nint *outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FileRequest_setCurrentBytesReceived(nint thisHandle, long bytesSoFar, nint *outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private unsafe static extern void CoreRT_FileRequest_setIsPausedChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, void> callback, nint targetHandle, nint *outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FileRequest_setTotalBytesToReceive(nint thisHandle, long totalBytes, nint *outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal unsafe static extern void CoreRT_FileRequest_setPersistentRequestId(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, nint *__outErrorHandle_native);

        /// <summary>
        /// Held weakly, so a registered listener can still be collected; once it is gone,
        /// notifications are dropped without error.
        /// </summary>
        private WeakReference<ICoreCallback_FileRequest_IsPausedChanged>? _weakIsPausedChangedCallback;

        private CoreFileRequest(IntPtr handle) : base(handle) {}

        /// <summary>
        /// Clears the pause callback on the native side first, then lets the base class clear its
        /// own callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetIsPausedChangedCallback(null);
            base.DisposeCallbacks();
        }

        /// <summary>
        /// Returns null for a zero handle despite the non-nullable return type; the null-forgiving
        /// operator does not change that.
        /// </summary>
        internal static CoreFileRequest PrivateCreateFromHandle(IntPtr handle)
        {
            CoreFileRequest? object_ = null;
            if (handle != IntPtr.Zero)
            {
                object_ = new CoreFileRequest(handle);
            }
            return object_!;
        }

        /// <summary>
        /// Always constructs a wrapper, even for a zero handle.
        /// </summary>
        internal static CoreFileRequest PrivateCreateFromHandleInternal_CoreFileRequest(IntPtr handle)
        {
            return new CoreFileRequest(handle);
        }

        public unsafe string FilePath
        {
            get
            {
                string ret_cs_native;
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FileRequest_getFilePath", Handle);
                CoreInteropString ret_native = CoreRT_FileRequest_getFilePath((CoreWrapperBase)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                ret_cs_native = Interop.ConvertString(ret_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret_cs_native;
            }
        }

        public unsafe bool IsPaused
        {
            get
            {
                bool ret_cs_native;
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FileRequest_getIsPaused", Handle);
                // The native side returns the flag as a signed byte.
                sbyte ret_native = CoreRT_FileRequest_getIsPaused((CoreWrapperBase)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Any nonzero byte maps to true, not only 1.
                ret_cs_native = (ret_native != 0);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret_cs_native;
            }
        }

        public unsafe string PersistentRequestId
        {
            get
            {
                string ret_cs_native;
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FileRequest_getPersistentRequestId", Handle);
                CoreInteropString ret_native = CoreRT_FileRequest_getPersistentRequestId((CoreWrapperBase)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                ret_cs_native = Interop.ConvertString(ret_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret_cs_native;
            }
            set
            {
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FileRequest_setPersistentRequestId", Handle);
                // The new id is passed as a UTF-8 string through Interop.PassStringToCore.
                CoreRT_FileRequest_setPersistentRequestId((CoreWrapperBase)this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Native code calls this entry point with the C calling convention; as an
        /// UnmanagedCallersOnly method, it must be static to be taken as an unmanaged function
        /// pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl)})]
        private static void OnPrivateFileRequest_IsPausedChanged(IntPtr targetHandle)
        {
            // targetHandle is the GCHandle pointer supplied at registration; if that handle's
            // target is gone, the cast yields null and the listener is skipped, though the trace
            // entries are still written.
            CoreFileRequest? thisObject = GCHandle.FromIntPtr(targetHandle).Target as CoreFileRequest;
            var callId = InteropTrace.Log.BeginCallback("FileRequest_isPausedChanged", thisObject?.Handle ?? IntPtr.Zero);
            // All three checks must pass: the wrapper still exists, a listener was registered, and
            // that listener has not been collected.
            if (thisObject is not null && thisObject._weakIsPausedChangedCallback is not null && thisObject._weakIsPausedChangedCallback.TryGetTarget(out ICoreCallback_FileRequest_IsPausedChanged? callback))
            {
                callback!.IsPausedChanged();
            }
            // Keeps the wrapper reachable until the listener call has returned.
            GC.KeepAlive(thisObject);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Passes the 64-bit count through unchanged; no range check happens on the managed side.
        /// </summary>
        public unsafe void SetCurrentBytesReceived(long bytesSoFar)
        {
            IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FileRequest_setCurrentBytesReceived", Handle);
            CoreRT_FileRequest_setCurrentBytesReceived((CoreWrapperBase)this, bytesSoFar, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Like SetCurrentBytesReceived, this passes the 64-bit total through unchanged.
        /// </summary>
        public unsafe void SetTotalBytesToReceive(long totalBytes)
        {
            IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FileRequest_setTotalBytesToReceive", Handle);
            CoreRT_FileRequest_setTotalBytesToReceive((CoreWrapperBase)this, totalBytes, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
    
        /// <summary>
        /// Registers or clears the IsPausedChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetIsPausedChangedCallback(ICoreCallback_FileRequest_IsPausedChanged? callback)
        {
            // These defaults, a null function pointer and a zero target, are sent unchanged when
            // callback is null.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateFileRequest_IsPausedChanged;
                // The weak reference is stored before the native registration, so a notification
                // that arrives right after registration can already find the listener.
                _weakIsPausedChangedCallback = new System.WeakReference<ICoreCallback_FileRequest_IsPausedChanged>(callback);
                // InitWeakThisHandle prepares _weakThisHandle, and its pointer form is the
                // targetHandle that native code passes back to
                // OnPrivateFileRequest_IsPausedChanged.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakIsPausedChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FileRequest_setIsPausedChangedCallback", Handle);
            CoreRT_FileRequest_setIsPausedChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
