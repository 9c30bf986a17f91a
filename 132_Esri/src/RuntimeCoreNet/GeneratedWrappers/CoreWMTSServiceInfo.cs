/*
 * Wraps a native WMTS service-info object behind a handle and exposes its description, title,
 * version, keywords, layer infos and tile matrix sets as read-only properties. Every getter
 * follows the same sequence: log the start of the native call, call the exported function with the
 * wrapper's handle and an out error slot, log the end, keep the wrapper alive, check the error,
 * then return the result. String getters convert a returned CoreInteropString into a managed
 * string, while collection getters wrap a returned native handle in a CoreArray. Instances come
 * only from the static factories, built around a handle supplied by the caller, and the native
 * object is released through PrivateDestroyHandle.
 */
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreWMTSServiceInfo : CoreWrapperBase
    {
        /// <summary>
        /// Every import takes the object's handle first and a pointer through which the native side
        /// reports an error handle; ExactSpelling makes the runtime bind to the entry point name
        /// exactly as written, without probing for A or W suffixed variants.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSServiceInfo_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_WMTSServiceInfo_destroy(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSServiceInfo_getDescription", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_WMTSServiceInfo_getDescription(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSServiceInfo_getKeywords", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_WMTSServiceInfo_getKeywords(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSServiceInfo_getLayerInfos", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_WMTSServiceInfo_getLayerInfos(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSServiceInfo_getTileMatrixSets", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_WMTSServiceInfo_getTileMatrixSets(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSServiceInfo_getTitle", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_WMTSServiceInfo_getTitle(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSServiceInfo_getVersion", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_WMTSServiceInfo_getVersion(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Private, so wrappers are created only through the two factory methods below, which pass
        /// the handle on to the base class.
        /// </summary>
        private CoreWMTSServiceInfo(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Logs the destroy, passes the caller's error slot straight to the native destroy without
        /// inspecting it, and then logs the handle as destroyed under the call id from the begin
        /// entry.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSServiceInfo_destroy",
                                                           Handle);
            CoreRT_WMTSServiceInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because this wrapper holds no native callbacks that would need releasing on
        /// dispose.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null, so a native getter that returned no object yields a null
        /// wrapper; each non-zero handle gets a new wrapper, even if the same handle was wrapped
        /// before.
        /// </summary>
        internal static CoreWMTSServiceInfo PrivateCreateFromHandle(nint handle)
        {
            CoreWMTSServiceInfo instance = null;

            if (handle != System.IntPtr.Zero)
            {
                instance = new CoreWMTSServiceInfo(handle);
            }

            return instance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle without a zero check, so a zero
        /// handle produces a wrapper rather than null.
        /// </summary>
        internal static CoreWMTSServiceInfo PrivateCreateFromHandleInternal_CoreWMTSServiceInfo(nint handle)
        {
            var instance = new CoreWMTSServiceInfo(handle);
            return instance;
        }

        public unsafe string Description
        {
            get
            {
                // The native call writes its error handle here; it is read only after the call has
                // returned and been traced.
                nint outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSServiceInfo_getDescription",
                                                                    Handle);
                // The wrapper itself is passed where an nint is expected, through an implicit
                // conversion to its handle, and the returned CoreInteropString is converted to a
                // managed string at once.
                string retVal = Interop.ConvertString(CoreRT_WMTSServiceInfo_getDescription(this, &outError));
                // A string comes back by value rather than as an object handle, so the trace
                // records zero as the returned handle.
                InteropTrace.Log.EndNativeCall(callId,
                                               returnedHandle: System.IntPtr.Zero,
                                               errorHandler: outError);
                // Keeps this wrapper reachable until the native call is over, so it cannot be
                // collected while native code is still using its handle.
                System.GC.KeepAlive(this);
                // The error is checked last, after tracing, so the trace shows the call even when
                // it failed; if CheckError raises, the converted string is dropped.
                Interop.CheckError(outError);
                return (string)retVal;
            }
        }
        public unsafe CoreArray Keywords
        {
            get
            {
                nint outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSServiceInfo_getKeywords",
                                                                    Handle);
                // Keywords come back as a native array handle, which the trace records as the
                // returned handle, unlike the string getters.
                var retVal = CoreRT_WMTSServiceInfo_getKeywords(this, &outError);
                InteropTrace.Log.EndNativeCall(callId,
                                               returnedHandle: retVal,
                                               errorHandler: outError);
                // The array handle is wrapped before the error check, and no elements are read
                // here; callers go through the CoreArray.
                CoreArray managedRetVal = CoreArray.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return managedRetVal;
            }
        }
        public unsafe CoreArray LayerInfos
        {
            get
            {
                nint outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSServiceInfo_getLayerInfos",
                                                                    Handle);
                // Same sequence as Keywords, here for the layer-info array handle.
                var retVal = CoreRT_WMTSServiceInfo_getLayerInfos(this, &outError);
                InteropTrace.Log.EndNativeCall(callId,
                                               returnedHandle: retVal,
                                               errorHandler: outError);
                CoreArray managedRetVal = CoreArray.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return managedRetVal;
            }
        }
        public unsafe CoreArray TileMatrixSets
        {
            get
            {
                nint outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSServiceInfo_getTileMatrixSets",
                                                                    Handle);
                // Same sequence as Keywords, here for the array handle of tile matrix sets.
                var retVal = CoreRT_WMTSServiceInfo_getTileMatrixSets(this, &outError);
                InteropTrace.Log.EndNativeCall(callId,
                                               returnedHandle: retVal,
                                               errorHandler: outError);
                CoreArray managedRetVal = CoreArray.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return managedRetVal;
            }
        }
        public unsafe string Title
        {
            get
            {
                nint outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSServiceInfo_getTitle",
                                                                    Handle);
                // Same string path as Description, reading the title.
                string retVal = Interop.ConvertString(CoreRT_WMTSServiceInfo_getTitle(this, &outError));
                InteropTrace.Log.EndNativeCall(callId,
                                               returnedHandle: System.IntPtr.Zero,
                                               errorHandler: outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return (string)retVal;
            }
        }
        public unsafe string Version
        {
            get
            {
                nint outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSServiceInfo_getVersion",
                                                                    Handle);
                // Same string path as Description, reading the version text.
                string retVal = Interop.ConvertString(CoreRT_WMTSServiceInfo_getVersion(this, &outError));
                InteropTrace.Log.EndNativeCall(callId,
                                               returnedHandle: System.IntPtr.Zero,
                                               errorHandler: outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return (string)retVal;
            }
        }
    }
}
