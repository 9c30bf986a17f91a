/*
 * Wraps a native network location object that managed code can create and edit: whether it lies on
 * the right side of its source, the source's name, and its position on the source object. Besides
 * the factories for existing handles, a public constructor asks the native side for a new object,
 * and PrivateDestroyHandle calls the destroy export to release it. Each accessor follows the same
 * order: trace begin, native call with the handle and an error slot, trace end, GC.KeepAlive, then
 * Interop.CheckError. Setters first convert the value to its native form: a 0/1 sbyte, a UTF-8
 * string or a handle.
 */
using System;
using System.Runtime.InteropServices;

using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Derives from CoreWrapperBase directly and supplies the destroy and callback-disposal
    /// overrides that base declares.
    /// </summary>
    internal sealed class CoreNetworkLocation : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NetworkLocation_create", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_NetworkLocation_create(System.IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NetworkLocation_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_NetworkLocation_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// Booleans cross the native boundary as sbyte; the getter and setter below convert them.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NetworkLocation_getOnRightSideOfSource", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_NetworkLocation_getOnRightSideOfSource(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NetworkLocation_getSourceName", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_NetworkLocation_getSourceName(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NetworkLocation_getSourceObjectPosition", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_NetworkLocation_getSourceObjectPosition(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NetworkLocation_setOnRightSideOfSource", ExactSpelling = true)]
        private static extern unsafe void CoreRT_NetworkLocation_setOnRightSideOfSource(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NetworkLocation_setSourceObjectPosition", ExactSpelling = true)]
        private static extern unsafe void CoreRT_NetworkLocation_setSourceObjectPosition(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// The string is marshaled as a null-terminated UTF-8 buffer that lives only for the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_NetworkLocation_setSourceName", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_NetworkLocation_setSourceName(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, System.IntPtr* __outErrorHandle_native);

        private CoreNetworkLocation(System.IntPtr handle) : base(handle)
        {
        }
        /// <summary>
        /// Passes the caller's error slot through to the destroy export, then records the handle as
        /// destroyed in the trace.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NetworkLocation_destroy", Handle);
            CoreRT_NetworkLocation_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
        /// <summary>
        /// Left empty: this class registers no native callbacks, so it has none to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }
        // Create method handles assuming the object owns the handle (i.e. Disposing the object destroys the native handle)
        internal static CoreNetworkLocation PrivateCreateFromHandle(System.IntPtr handle)
        {
            // A zero handle gives null; any other handle gives a wrapper that owns it and destroys
            // it on Dispose.
            CoreNetworkLocation returnValue = null;
            if (handle != System.IntPtr.Zero)
            {
                returnValue = new CoreNetworkLocation(handle);
            }
            return returnValue;
        }
        /// <summary>
        /// Skips the zero check, so a zero handle still produces a wrapper.
        /// </summary>
        internal static CoreNetworkLocation PrivateCreateFromHandleInternal_CoreNetworkLocation(System.IntPtr handle)
        {
            return new CoreNetworkLocation(handle);
        }
        /// <summary>
        /// Chains to the private constructor with a zero handle, then replaces it with the one the
        /// create export returns.
        /// </summary>
        public unsafe CoreNetworkLocation() : this(System.IntPtr.Zero)
        {
            System.IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NetworkLocation_create", System.IntPtr.Zero);
            var __result = CoreRT_NetworkLocation_create(&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
            // The handle is stored before the error check, so Dispose below has something to
            // release.
            SetHandle(__result);
            // On failure the wrapper is disposed first, then the error is reported through
            // CheckError.
            if (errorHandle != System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorHandle, true);
        }
    
        public unsafe bool OnRightSideOfSource
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NetworkLocation_getOnRightSideOfSource", Handle);
                // Any nonzero byte reads as true; for example 1 or -1 both give true, and only 0
                // gives false.
                var __result = CoreRT_NetworkLocation_getOnRightSideOfSource(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NetworkLocation_setOnRightSideOfSource", Handle);
                // Writes true as 1 and false as 0.
                CoreRT_NetworkLocation_setOnRightSideOfSource(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }

        public unsafe string SourceName
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NetworkLocation_getSourceName", Handle);
                // The native string is converted to a managed string before the error check runs.
                var __result = Interop.ConvertString(CoreRT_NetworkLocation_getSourceName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NetworkLocation_setSourceName", Handle);
                // Interop.PassStringToCore prepares the value before the import marshals it to
                // UTF-8.
                CoreRT_NetworkLocation_setSourceName(this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }

        public unsafe CoreSourceObjectPosition SourceObjectPosition
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NetworkLocation_getSourceObjectPosition", Handle);
                var __result = CoreRT_NetworkLocation_getSourceObjectPosition(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                // Wraps the returned handle in a CoreSourceObjectPosition before checking for
                // errors.
                CoreSourceObjectPosition marshaledReturnValue = CoreSourceObjectPosition.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return marshaledReturnValue;
            }
            set
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NetworkLocation_setSourceObjectPosition", Handle);
                // The value wrapper is passed where a handle is expected and converted to its
                // handle for the call.
                CoreRT_NetworkLocation_setSourceObjectPosition(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // Keeps the passed wrapper reachable until the native call returns, so its handle
                // is not destroyed while native code may still be reading it.
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle, true);
            }
        }
    }
}
