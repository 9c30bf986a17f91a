/*
 * Wraps a native WMTS tile matrix set handle and exposes its descriptive strings, extent, spatial
 * reference, keywords and tile matrices as read-only properties. String properties convert a
 * returned CoreInteropString into a managed string and log zero as the returned handle. Extent,
 * SpatialReference, Keywords and TileMatrices instead receive a native object handle, log it, and
 * wrap it through the PrivateCreateFromHandle of CoreEnvelope, CoreSpatialReference or CoreArray.
 * Every getter checks the native error only after tracing the call and keeping the wrapper alive.
 */
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreWMTSTileMatrixSet : CoreWrapperBase
    {
        /// <summary>
        /// Each import takes the set's handle and a pointer for the native error handle; the return
        /// type separates value results (CoreInteropString) from object results (nint handles).
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSTileMatrixSet_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_WMTSTileMatrixSet_destroy(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSTileMatrixSet_getDescription", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_WMTSTileMatrixSet_getDescription(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSTileMatrixSet_getExtent", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_WMTSTileMatrixSet_getExtent(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSTileMatrixSet_getId", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_WMTSTileMatrixSet_getId(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSTileMatrixSet_getKeywords", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_WMTSTileMatrixSet_getKeywords(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSTileMatrixSet_getSpatialReference", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_WMTSTileMatrixSet_getSpatialReference(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSTileMatrixSet_getTileMatrices", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_WMTSTileMatrixSet_getTileMatrices(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSTileMatrixSet_getTitle", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_WMTSTileMatrixSet_getTitle(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSTileMatrixSet_getWellKnownScaleSetId", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_WMTSTileMatrixSet_getWellKnownScaleSetId(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Private, so instances come only from the two factory methods below.
        /// </summary>
        private CoreWMTSTileMatrixSet(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Hands the caller's error slot to the native destroy without checking it, and logs the
        /// handle as destroyed under the same call id as the begin entry.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSTileMatrixSet_destroy",
                                                           Handle);
            CoreRT_WMTSTileMatrixSet_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because this wrapper holds no native callbacks to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null instead of a wrapper; any other handle gets a new wrapper.
        /// </summary>
        internal static CoreWMTSTileMatrixSet PrivateCreateFromHandle(nint handle)
        {
            CoreWMTSTileMatrixSet instance = null;

            if (handle != System.IntPtr.Zero)
            {
                instance = new CoreWMTSTileMatrixSet(handle);
            }

            return instance;
        }

        /// <summary>
        /// No zero check here, so even a zero handle is wrapped.
        /// </summary>
        internal static CoreWMTSTileMatrixSet PrivateCreateFromHandleInternal_CoreWMTSTileMatrixSet(nint handle)
        {
            var instance = new CoreWMTSTileMatrixSet(handle);
            return instance;
        }

        public unsafe string Description
        {
            get
            {
                // Filled in by the native call with an error handle, which is examined only after
                // the call is traced.
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSTileMatrixSet_getDescription",
                                                                    Handle);
                // The wrapper converts implicitly to its handle, and the returned
                // CoreInteropString is turned into a managed string right away.
                string retVal = Interop.ConvertString(CoreRT_WMTSTileMatrixSet_getDescription(this, &errorHandle));
                // A string is returned by value, so zero is logged as the returned handle.
                InteropTrace.Log.EndNativeCall(callId,
                                               System.IntPtr.Zero,
                                               errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return (string)retVal;
            }
        }
        public unsafe CoreEnvelope Extent
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSTileMatrixSet_getExtent",
                                                                    Handle);
                // The extent comes back as a native object handle rather than a value, so that
                // handle is what the trace records as returned.
                var retVal = CoreRT_WMTSTileMatrixSet_getExtent(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId,
                                               retVal,
                                               errorHandle);
                // Wrapped before the error check, so the CoreEnvelope exists even if CheckError
                // then reports a failure and it is never returned.
                CoreEnvelope managedRetVal = CoreEnvelope.PrivateCreateFromHandle(retVal);
                // Keeps this wrapper reachable until the native call no longer needs its handle.
                System.GC.KeepAlive(this);
                // Runs after tracing and wrapping, so a failed call is still logged with whatever
                // handle came back.
                Interop.CheckError(errorHandle);
                return managedRetVal;
            }
        }
        public unsafe string Id
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSTileMatrixSet_getId",
                                                                    Handle);
                // Same string path as Description, reading the identifier.
                string retVal = Interop.ConvertString(CoreRT_WMTSTileMatrixSet_getId(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId,
                                               System.IntPtr.Zero,
                                               errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return (string)retVal;
            }
        }
        public unsafe CoreArray Keywords
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSTileMatrixSet_getKeywords",
                                                                    Handle);
                // Keywords arrive as an array handle, which is logged and then wrapped in a
                // CoreArray before the error is checked.
                var retVal = CoreRT_WMTSTileMatrixSet_getKeywords(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId,
                                               retVal,
                                               errorHandle);
                CoreArray managedRetVal = CoreArray.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedRetVal;
            }
        }
        public unsafe CoreSpatialReference SpatialReference
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSTileMatrixSet_getSpatialReference",
                                                                    Handle);
                // Same handle path as Extent; the raw spatial reference handle is logged before it
                // is wrapped.
                var retVal = CoreRT_WMTSTileMatrixSet_getSpatialReference(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId,
                                               retVal,
                                               errorHandle);
                // The wrapped CoreSpatialReference comes from that type's own factory, which
                // decides how a zero handle is treated.
                CoreSpatialReference managedRetVal = CoreSpatialReference.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedRetVal;
            }
        }
        public unsafe CoreArray TileMatrices
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSTileMatrixSet_getTileMatrices",
                                                                    Handle);
                // Same handle path as Keywords, for the array of tile matrices; its elements are
                // not read here.
                var retVal = CoreRT_WMTSTileMatrixSet_getTileMatrices(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId,
                                               retVal,
                                               errorHandle);
                CoreArray managedRetVal = CoreArray.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedRetVal;
            }
        }
        public unsafe string Title
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSTileMatrixSet_getTitle",
                                                                    Handle);
                // Same string path as Description, reading the title.
                string retVal = Interop.ConvertString(CoreRT_WMTSTileMatrixSet_getTitle(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId,
                                               System.IntPtr.Zero,
                                               errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return (string)retVal;
            }
        }
        public unsafe string WellKnownScaleSetId
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSTileMatrixSet_getWellKnownScaleSetId",
                                                                    Handle);
                // Same string path as Description, reading the well-known scale set identifier.
                string retVal = Interop.ConvertString(CoreRT_WMTSTileMatrixSet_getWellKnownScaleSetId(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId,
                                               System.IntPtr.Zero,
                                               errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return (string)retVal;
            }
        }
    }
}
