/*
 * Exposes read-only properties describing an image service, each fetched on demand from a native
 * object through a handle held by the base wrapper. Every getter follows the same sequence: log
 * the start of the native call, invoke the imported entry point with an out error slot, log the
 * end, wrap any returned handle, keep this wrapper alive, then pass the error slot to
 * Interop.CheckError. Handle-returning getters turn their results into CoreArray, CoreEnvelope,
 * CoreSpatialReference or CoreLayerTimeInfo wrappers through each type's PrivateCreateFromHandle.
 * Instances come only from the two static factories, because the constructor is private.
 */
using System;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreArcGISImageServiceInfo : CoreWrapperBase
    {
        /// <summary>
        /// Private so that callers go through PrivateCreateFromHandle, which screens out a zero
        /// handle, or through the unchecked internal factory.
        /// </summary>
        private CoreArcGISImageServiceInfo(System.IntPtr handle) 
            : base(handle)
        {
        }

        /// <summary>
        /// Releases the native object by logging the call, invoking the native destroy entry point,
        /// and then recording the handle as destroyed. Any error is written to the caller's
        /// errorInfoHandle slot rather than checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISImageServiceInfo_destroy", Handle);
            CoreRT_ArcGISImageServiceInfo_destroy(this, errorInfoHandle);
            // Logged with HandleDestroyed instead of EndNativeCall, so the trace marks this handle
            // as gone once the native destroy has returned.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Overrides the base hook with an empty body, so disposal of this wrapper does no callback
        /// cleanup.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null instead of a wrapper. For example, IntPtr.Zero gives null and
        /// any nonzero value gives a new wrapper that owns that handle.
        /// </summary>
        internal static CoreArcGISImageServiceInfo PrivateCreateFromHandle(System.IntPtr handle)
        {
            // If the handle is zero, return null
            CoreArcGISImageServiceInfo value = null;
            if(handle != System.IntPtr.Zero)
            {
                value = new CoreArcGISImageServiceInfo(handle);
            }
            return value;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check and always builds a wrapper,
        /// so a zero handle yields a non-null object around an empty handle.
        /// </summary>
        internal static CoreArcGISImageServiceInfo PrivateCreateFromHandleInternal_CoreArcGISImageServiceInfo(System.IntPtr handle)
        {
            return new CoreArcGISImageServiceInfo(handle);
        }
        /// <summary>
        /// Each string getter converts the native CoreInteropString with Interop.ConvertString
        /// before the error slot is examined.
        /// </summary>
        public unsafe System.String URL
        {
            get
            {
                // Receives the native error pointer through &errorHandle. It is read only after
                // the native call has returned.
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISImageServiceInfo_getURL", Handle);
                System.String returnValue = Interop.ConvertString(CoreRT_ArcGISImageServiceInfo_getURL(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has finished. Without it, the
                // object could be collected and its handle destroyed while native code still uses
                // it.
                GC.KeepAlive(this);
                // Runs last, after the result has been converted and the trace closed, so the log
                // always records the call whatever the error outcome.
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe System.String Attribution
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISImageServiceInfo_getAttribution", Handle);
                System.String returnValue = Interop.ConvertString(CoreRT_ArcGISImageServiceInfo_getAttribution(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe System.String CurrentVersion
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISImageServiceInfo_getCurrentVersion", Handle);
                System.String returnValue = Interop.ConvertString(CoreRT_ArcGISImageServiceInfo_getCurrentVersion(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// Returns the native array as a CoreArray. The element type is not fixed by this getter,
        /// and a zero handle gives null.
        /// </summary>
        public unsafe CoreArray Fields
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISImageServiceInfo_getFields", Handle);
                System.IntPtr returnValue = CoreRT_ArcGISImageServiceInfo_getFields(this, &errorHandle);
                // Handle-returning getters pass the raw result to EndNativeCall, while
                // value-returning ones pass IntPtr.Zero, so the trace records which handles were
                // handed out.
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                // Wrapping happens before the error check, so the returned handle already has an
                // owning wrapper when Interop.CheckError runs.
                CoreArray returnWrapper = CoreArray.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnWrapper;
            }
        }

        /// <summary>
        /// A zero handle from native code gives a null envelope through
        /// CoreEnvelope.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreEnvelope FullExtent
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISImageServiceInfo_getFullExtent", Handle);
                System.IntPtr returnValue = CoreRT_ArcGISImageServiceInfo_getFullExtent(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                CoreEnvelope returnWrapper = CoreEnvelope.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnWrapper;
            }
        }

        /// <summary>
        /// Returned as the raw native double with no conversion or range check.
        /// </summary>
        public unsafe System.Double MaxScale
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISImageServiceInfo_getMaxScale", Handle);
                System.Double returnValue = CoreRT_ArcGISImageServiceInfo_getMaxScale(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// Like MaxScale, the native double passes through unchanged.
        /// </summary>
        public unsafe System.Double MinScale
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISImageServiceInfo_getMinScale", Handle);
                System.Double returnValue = CoreRT_ArcGISImageServiceInfo_getMinScale(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe System.String Name
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISImageServiceInfo_getName", Handle);
                System.String returnValue = Interop.ConvertString(CoreRT_ArcGISImageServiceInfo_getName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// The native enum value is marshalled directly as CorePixelType, with no string or handle
        /// conversion.
        /// </summary>
        public unsafe CorePixelType PixelType
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISImageServiceInfo_getPixelType", Handle);
                CorePixelType returnValue = CoreRT_ArcGISImageServiceInfo_getPixelType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// Same shape as Fields: a native array handle wrapped by
        /// CoreArray.PrivateCreateFromHandle, or null when the handle is zero.
        /// </summary>
        public unsafe CoreArray RenderingRuleInfos
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISImageServiceInfo_getRenderingRuleInfos", Handle);
                System.IntPtr returnValue = CoreRT_ArcGISImageServiceInfo_getRenderingRuleInfos(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                CoreArray returnWrapper = CoreArray.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnWrapper;
            }
        }

        /// <summary>
        /// A zero native handle gives null here through
        /// CoreSpatialReference.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreSpatialReference SpatialReference
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISImageServiceInfo_getSpatialReference", Handle);
                System.IntPtr returnValue = CoreRT_ArcGISImageServiceInfo_getSpatialReference(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                CoreSpatialReference returnWrapper = CoreSpatialReference.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnWrapper;
            }
        }

        /// <summary>
        /// Wrapped by CoreLayerTimeInfo.PrivateCreateFromHandle, so a zero handle gives null.
        /// </summary>
        public unsafe CoreLayerTimeInfo TimeInfo
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISImageServiceInfo_getTimeInfo", Handle);
                System.IntPtr returnValue = CoreRT_ArcGISImageServiceInfo_getTimeInfo(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                CoreLayerTimeInfo returnWrapper = CoreLayerTimeInfo.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnWrapper;
            }
        }

        /// <summary>
        /// LibraryImport declarations are partial methods whose marshalling bodies the source
        /// generator supplies. Each takes the object handle and a pointer to the error slot that
        /// the getters above check.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISImageServiceInfo_destroy")]
        private static unsafe partial void CoreRT_ArcGISImageServiceInfo_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISImageServiceInfo_getAttribution")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISImageServiceInfo_getAttribution(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISImageServiceInfo_getCurrentVersion")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISImageServiceInfo_getCurrentVersion(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISImageServiceInfo_getFields")]
        private static unsafe partial System.IntPtr CoreRT_ArcGISImageServiceInfo_getFields(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISImageServiceInfo_getFullExtent")]
        private static unsafe partial System.IntPtr CoreRT_ArcGISImageServiceInfo_getFullExtent(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISImageServiceInfo_getMaxScale")]
        private static unsafe partial System.Double CoreRT_ArcGISImageServiceInfo_getMaxScale(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISImageServiceInfo_getMinScale")]
        private static unsafe partial System.Double CoreRT_ArcGISImageServiceInfo_getMinScale(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISImageServiceInfo_getName")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISImageServiceInfo_getName(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISImageServiceInfo_getPixelType")]
        private static unsafe partial CorePixelType CoreRT_ArcGISImageServiceInfo_getPixelType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISImageServiceInfo_getRenderingRuleInfos")]
        private static unsafe partial System.IntPtr CoreRT_ArcGISImageServiceInfo_getRenderingRuleInfos(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISImageServiceInfo_getSpatialReference")]
        private static unsafe partial System.IntPtr CoreRT_ArcGISImageServiceInfo_getSpatialReference(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISImageServiceInfo_getTimeInfo")]
        private static unsafe partial System.IntPtr CoreRT_ArcGISImageServiceInfo_getTimeInfo(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISImageServiceInfo_getURL")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISImageServiceInfo_getURL(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    }
}
