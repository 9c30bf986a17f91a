/*
 * Wraps a native vector-tile export job, a CoreJob subtype, exposing its parameters, portal item,
 * result and two cache paths. Each value is read through a traced native getter whose handle or
 * string result is converted to a managed value before the error handle is checked. Wrappers are
 * found by native instance id, so a handle whose job already has a matching wrapper in the
 * reference table gets that same object back. One native callback,
 * EnsurePortalItemHasRequestHandler, is routed through a weak handle to this wrapper and then to a
 * weakly held listener. DisposeCallbacks clears that callback before the base class cleans up its
 * own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;
using RuntimeCoreNet;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreExportVectorTilesJob : CoreJob
    {
        /// <summary>
        /// Native code calls this through a Cdecl function pointer, passing only the context handle
        /// given at registration.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
        private static void OnPrivateExportVectorTilesJob_EnsurePortalItemHasRequestHandler(IntPtr targetHandle)
        {
            // Target is null once the wrapper has been collected, which turns the call into a
            // traced no-op.
            CoreExportVectorTilesJob target = GCHandle.FromIntPtr(targetHandle).Target as CoreExportVectorTilesJob;
            long callId = InteropTrace.Log.BeginCallback("ExportVectorTilesJob_ensurePortalItemHasRequestHandler", target?.Handle ?? IntPtr.Zero);
            ICoreCallback_ExportVectorTilesJob_EnsurePortalItemHasRequestHandler delegateTarget;
            // The notification is dropped unless the wrapper, the registered listener and that
            // listener's target all still exist.
            if (target is { _weakEnsurePortalItemHasRequestHandlerCallback: not null } && target._weakEnsurePortalItemHasRequestHandlerCallback.TryGetTarget(out delegateTarget))
            {
                delegateTarget.EnsurePortalItemHasRequestHandler();
            }
            // Keeps the wrapper reachable until the listener call has returned.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        /// <summary>
        /// All native entry points below are resolved from this library name.
        /// </summary>
        const string LibName = "RuntimeCoreNet200_8_2.dll";
        [DllImport(LibName, EntryPoint = "CoreRT_ExportVectorTilesJob_getItemResourceCachePath", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern CoreInteropString CoreRT_ExportVectorTilesJob_getItemResourceCachePath(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportVectorTilesJob_getParameters", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern IntPtr CoreRT_ExportVectorTilesJob_getParameters(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportVectorTilesJob_getPortalItem", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern IntPtr CoreRT_ExportVectorTilesJob_getPortalItem(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportVectorTilesJob_getResult", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern IntPtr CoreRT_ExportVectorTilesJob_getResult(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportVectorTilesJob_getVectorTileCachePath", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern CoreInteropString CoreRT_ExportVectorTilesJob_getVectorTileCachePath(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibName, EntryPoint = "CoreRT_ExportVectorTilesJob_setEnsurePortalItemHasRequestHandlerCallback", ExactSpelling = true)]
        [LibraryImport(LibName)]
        unsafe private static extern void CoreRT_ExportVectorTilesJob_setEnsurePortalItemHasRequestHandlerCallback(IntPtr thisHandle, delegate * unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        // Backing members and constructors
        private System.WeakReference<ICoreCallback_ExportVectorTilesJob_EnsurePortalItemHasRequestHandler> _weakEnsurePortalItemHasRequestHandlerCallback;
        private CoreExportVectorTilesJob(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// The factories use this overload; it passes the native instance id on to CoreJob's
        /// constructor along with the handle.
        /// </summary>
        private CoreExportVectorTilesJob(IntPtr handle, long instanceId)
                : base(handle, instanceId)
        {
        }

        // Destruction and callback cleanup
        protected override void DisposeCallbacks()
        {
            // Unregisters this class's callback first, then lets CoreJob clear the callbacks it
            // owns.
            SetEnsurePortalItemHasRequestHandlerCallback(null);
            base.DisposeCallbacks();
        }

        // Internal constructors and factories
        internal static CoreExportVectorTilesJob PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreExportVectorTilesJob instance = null;
            if (handle != System.IntPtr.Zero)
            {
                // The instance id identifies the native object behind the handle, and is the key
                // for the reference-table lookup.
                var instanceId = GetCoreInstanceId(handle);
                // A wrapper from the table is reused only if it is this type; if the lookup yields
                // null or another type, the "as" cast gives null and a new wrapper is built.
                instance = FromReferenceTable(handle, instanceId) as CoreExportVectorTilesJob ?? new CoreExportVectorTilesJob(handle, instanceId);
            }
            return instance;
        }

        internal static CoreExportVectorTilesJob PrivateCreateFromHandleInternal_CoreExportVectorTilesJob(System.IntPtr handle, long instanceId)
        {
            // Skips both the zero check and the table lookup, always building a new wrapper.
            return new CoreExportVectorTilesJob(handle, instanceId);
        }

        // Methods
        public unsafe CoreExportVectorTilesParameters Parameters
        {
            get
            {
                IntPtr errorHandle;
                long callId;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesJob_getParameters", Handle);
                System.IntPtr __result_native = CoreRT_ExportVectorTilesJob_getParameters(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
                // The parameters handle is wrapped through its type's factory before the error
                // check.
                var result = CoreExportVectorTilesParameters.PrivateCreateFromHandle(__result_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        internal unsafe CorePortalItem PortalItem
        {
            get
            {
                IntPtr errorHandle;
                long callId;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesJob_getPortalItem", Handle);
                System.IntPtr __result_native = CoreRT_ExportVectorTilesJob_getPortalItem(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
                // Internal only; the portal item handle is wrapped through CorePortalItem's
                // factory.
                var result = CorePortalItem.PrivateCreateFromHandle(__result_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        public unsafe CoreExportVectorTilesResult Result
        {
            get
            {
                IntPtr errorHandle;
                long callId;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesJob_getResult", Handle);
                System.IntPtr __result_native = CoreRT_ExportVectorTilesJob_getResult(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
                // The result handle is wrapped before the error check, the same way as Parameters.
                var result = CoreExportVectorTilesResult.PrivateCreateFromHandle(__result_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        public unsafe string ItemResourceCachePath
        {
            get
            {
                IntPtr errorHandle;
                long callId;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesJob_getItemResourceCachePath", Handle);
                // Both path getters receive native strings and convert them with
                // Interop.ConvertString.
                var result = Interop.ConvertString(CoreRT_ExportVectorTilesJob_getItemResourceCachePath(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        public unsafe string VectorTileCachePath
        {
            get
            {
                IntPtr errorHandle;
                long callId;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesJob_getVectorTileCachePath", Handle);
                var result = Interop.ConvertString(CoreRT_ExportVectorTilesJob_getVectorTileCachePath(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// Registers or clears the EnsurePortalItemHasRequestHandler callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetEnsurePortalItemHasRequestHandlerCallback(ICoreCallback_ExportVectorTilesJob_EnsurePortalItemHasRequestHandler? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate * unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // The static trampoline's address is what native code will call.
                nativeCallback = &OnPrivateExportVectorTilesJob_EnsurePortalItemHasRequestHandler;
                // Stored before registration so the trampoline can find the listener as soon as
                // native code may call it.
                _weakEnsurePortalItemHasRequestHandlerCallback = new System.WeakReference<ICoreCallback_ExportVectorTilesJob_EnsurePortalItemHasRequestHandler>(callback);
                // Creates the weak handle on first use, and reuses the existing one after that.
                InitWeakThisHandle();
                // The weak handle's address becomes the context native code passes back to the
                // trampoline.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing also sends a null function pointer and zero context below, so native
                // code stops calling back.
                _weakEnsurePortalItemHasRequestHandlerCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesJob_setEnsurePortalItemHasRequestHandlerCallback", Handle);
            CoreRT_ExportVectorTilesJob_setEnsurePortalItemHasRequestHandlerCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // Keeps the wrapper and its native handle alive through the registration call.
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
