/*
 * Exposes the three sub-settings objects of a native ENC display settings object through
 * handle-based native calls. Each getter passes this wrapper's handle to a native export and wraps
 * the returned handle in a new managed wrapper. It also traces the call in InteropTrace, keeps
 * this wrapper reachable until the call finishes, and then checks the native error output. Every
 * read builds a fresh wrapper object, so two reads give two distinct managed objects. Instances
 * come only from the static factory methods, and the native object is released in
 * PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// <para>This type defines different settings which can be adjusted regarding how the ENC's are displayed by the system. Right now it essentially wraps the individual settings of the three kinds to give access to the chosen display types.</para>
    /// </summary>
    internal sealed class CoreENCDisplaySettings : CoreWrapperBase
    {
        /// <summary>
        /// Releases the native object; in this type it is called only from PrivateDestroyHandle,
        /// which writes the trace entries around it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCDisplaySettings_destroy")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ENCDisplaySettings_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCDisplaySettings_getMarinerSettings")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ENCDisplaySettings_getMarinerSettings(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCDisplaySettings_getTextGroupVisibilitySettings")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ENCDisplaySettings_getTextGroupVisibilitySettings(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCDisplaySettings_getViewingGroupSettings")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ENCDisplaySettings_getViewingGroupSettings(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Private, so wrappers are built only by PrivateCreateFromHandle or
        /// PrivateCreateFromHandleInternal_CoreENCDisplaySettings around a handle obtained
        /// elsewhere.
        /// </summary>
        private CoreENCDisplaySettings(IntPtr handle) : base(handle) { }

        /// <summary>
        /// Traces the start of the destroy call and records the handle as destroyed afterwards.
        /// Errors are written to the pointer the caller supplies and are not checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDisplaySettings_destroy", Handle);
            CoreRT_ENCDisplaySettings_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Left empty because this type registers no native callbacks to clear.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null, so a getter whose native call yields no object returns null
        /// rather than a wrapper around zero.
        /// </summary>
        internal static new CoreENCDisplaySettings PrivateCreateFromHandle(IntPtr handle) 
        {
            CoreENCDisplaySettings returnedValue = null;
            if (handle != IntPtr.Zero)
            {
                returnedValue = new CoreENCDisplaySettings(handle); 
            }
            return returnedValue;
        }
        /// <summary>
        /// Wraps the handle unconditionally, a zero handle included, unlike
        /// PrivateCreateFromHandle.
        /// </summary>
        internal static new CoreENCDisplaySettings PrivateCreateFromHandleInternal_CoreENCDisplaySettings(IntPtr handle)
        {
            return new CoreENCDisplaySettings(handle);
        }

        /// <summary>
        /// <para>The mariner settings for this ENC environment.</para>
        /// </summary>
        public unsafe CoreENCMarinerSettings MarinerSettings
        {
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDisplaySettings_getMarinerSettings", Handle);
                // A zero handle from native code becomes null here, and the trace on the next line
                // then records zero as the result.
                var returnedValue = CoreENCMarinerSettings.PrivateCreateFromHandle(CoreRT_ENCDisplaySettings_getMarinerSettings(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, returnedValue?.Handle ?? IntPtr.Zero, errorHandle);
                // Keeps this wrapper, and with it the native handle, from being finalized while
                // the native call above may still be using the handle.
                GC.KeepAlive(this);
                // The error is checked only after the trace entry is closed, so the call is logged
                // whatever CheckError then does.
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return returnedValue;
            }
        }

        /// <summary>
        /// <para>The ENC's text group visibility settings.</para>
        /// </summary>
        public unsafe CoreENCTextGroupVisibilitySettings TextGroupVisibilitySettings
        {
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDisplaySettings_getTextGroupVisibilitySettings", Handle);
                // Same sequence as MarinerSettings, against the text group visibility export.
                var returnedValue = CoreENCTextGroupVisibilitySettings.PrivateCreateFromHandle(CoreRT_ENCDisplaySettings_getTextGroupVisibilitySettings(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, returnedValue?.Handle ?? IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return returnedValue;
            }
        }

        /// <summary>
        /// <para>The viewing group settings for this ENC's.</para>
        /// </summary>
        public unsafe CoreENCViewingGroupSettings ViewingGroupSettings
        {
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDisplaySettings_getViewingGroupSettings", Handle);
                // Same sequence again for the viewing group export; a zero result gives null.
                var returnedValue = CoreENCViewingGroupSettings.PrivateCreateFromHandle(CoreRT_ENCDisplaySettings_getViewingGroupSettings(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, returnedValue?.Handle ?? IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return returnedValue;
            }
        }
    }
}
