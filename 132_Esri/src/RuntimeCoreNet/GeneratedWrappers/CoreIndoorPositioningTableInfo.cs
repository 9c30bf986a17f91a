/*
 * Wraps a native positioning table info handle and exposes a global id and a feature table. Each
 * getter follows the shared pattern: trace the native call, wrap the returned handle in a new
 * wrapper, keep this alive, then check the native error slot. No callbacks are registered, so
 * there is nothing to release on callback disposal.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <exclude />
    internal sealed partial class CoreIndoorPositioningTableInfo : CoreWrapperBase
    {
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_IndoorPositioningTableInfo_destroy(IntPtr thisHandle, IntPtr* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_IndoorPositioningTableInfo_getGlobalId(IntPtr thisHandle, IntPtr* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_IndoorPositioningTableInfo_getTable(IntPtr thisHandle, IntPtr* errorHandle);

        private CoreIndoorPositioningTableInfo(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Override that frees the native object and records the handle as destroyed in the trace.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningTableInfo_destroy", Handle);
            CoreRT_IndoorPositioningTableInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Left empty because this type registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null and any other handle gives a new wrapper.
        /// </summary>
        internal static CoreIndoorPositioningTableInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreIndoorPositioningTableInfo creator = null;
            if (handle != IntPtr.Zero)
            {
                creator = new CoreIndoorPositioningTableInfo(handle);
            }
            return creator;
        }

        /// <summary>
        /// Always constructs, even for a zero handle, so the caller must supply a valid handle.
        /// </summary>
        internal static CoreIndoorPositioningTableInfo PrivateCreateFromHandleInternal_CoreIndoorPositioningTableInfo(IntPtr handle)
        {
            return new CoreIndoorPositioningTableInfo(handle);
        }
    
        // Properties
        public unsafe CoreGUID GlobalId
        {
            get
            {
                // The returned handle is wrapped before the error check, and GC.KeepAlive(this)
                // keeps this wrapper alive until the native call has returned.
                IntPtr errorHandle = 0;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningTableInfo_getGlobalId", this.Handle);
                var retVal = CoreRT_IndoorPositioningTableInfo_getGlobalId(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var creator = CoreGUID.PrivateCreateFromHandle(retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return creator;
            }
        }

        public unsafe CoreFeatureTable Table
        {
            get
            {
                // Each read returns a new wrapper, or null when native code returns a zero handle.
                IntPtr errorHandle = 0;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningTableInfo_getTable", this.Handle);
                var retVal = CoreRT_IndoorPositioningTableInfo_getTable(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var creator = CoreFeatureTable.PrivateCreateFromHandle(retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return creator;
            }
        }
    }
}
