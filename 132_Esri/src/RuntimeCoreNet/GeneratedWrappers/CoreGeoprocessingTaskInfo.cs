/*
 * Wraps a native geoprocessing task-info handle as a read-only object. Every property calls one
 * native getter, records the call with InteropTrace, keeps the wrapper reachable with GC.KeepAlive
 * and passes the error handle to Interop.CheckError before returning. String values go through
 * Interop.ConvertString, ExecutionType comes back as the native enum value, and ParameterInfos is
 * wrapped as a CoreArray. No callbacks are registered, so DisposeCallbacks does nothing and
 * destruction only calls the native destroy export.
 */
using System;
using System.Runtime.InteropServices;
using GCHandle = System.Runtime.InteropServices.GCHandle;

using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// There is no public constructor, so instances come only from native handles through the
    /// static factories, for example from CoreGeoprocessingTask.GeoprocessingTaskInfo.
    /// </summary>
    internal sealed class CoreGeoprocessingTaskInfo : CoreWrapperBase
    {
        #region Statics
        /// <summary>
        /// Every export reads from the info object named by thisHandle and reports any failure
        /// through outErrorHandle.
        /// </summary>
        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe void CoreRT_GeoprocessingTaskInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_GeoprocessingTaskInfo_getCategory(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_GeoprocessingTaskInfo_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_GeoprocessingTaskInfo_getDisplayName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe CoreGeoprocessingExecutionType CoreRT_GeoprocessingTaskInfo_getExecutionType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_GeoprocessingTaskInfo_getHelpURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_GeoprocessingTaskInfo_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GeoprocessingTaskInfo_getParameterInfos(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(LibraryConstants.LibraryName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_GeoprocessingTaskInfo_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        #endregion Statics

        /// <summary>
        /// Private, so construction goes through the two static factories below.
        /// </summary>
        private CoreGeoprocessingTaskInfo(IntPtr handle) : base(handle)
        {
            // NOP
        }

        /// <summary>
        /// Destroys the native info object; the caller supplies the error slot and checks it.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTaskInfo_destroy), this.Handle);
            CoreRT_GeoprocessingTaskInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Left empty because this wrapper never hands a callback target to native code.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null so that a missing native object surfaces as null; it hides
        /// the base class factory.
        /// </summary>
        internal static new CoreGeoprocessingTaskInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeoprocessingTaskInfo instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreGeoprocessingTaskInfo(handle);
            }

            return instance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps even a zero handle.
        /// </summary>
        internal static CoreGeoprocessingTaskInfo PrivateCreateFromHandleInternal_CoreGeoprocessingTaskInfo(IntPtr handle)
        {
            return new CoreGeoprocessingTaskInfo(handle);
        }

        /// <summary>
        /// Gets URL
        /// </summary>
        public unsafe System.String URL
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTaskInfo_getURL), Handle);
                // IntPtr.Zero is logged as the result because what comes back is a string, not a
                // handle.
                var __return = Interop.ConvertString(CoreRT_GeoprocessingTaskInfo_getURL(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until the native getter has returned, so it cannot
                // be collected while its handle is in use.
                GC.KeepAlive(this);
                // The error is checked after conversion and tracing, so the trace records a failed
                // call as well.
                Interop.CheckError(errorHandle);
                return __return;
            }
        }

        /// <summary>
        /// Gets Category
        /// </summary>
        public unsafe System.String Category
        {
            // Category, Description, DisplayName, HelpURL and Name repeat the URL getter's
            // sequence, each with its own export.
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTaskInfo_getCategory), Handle);
                var __return = Interop.ConvertString(CoreRT_GeoprocessingTaskInfo_getCategory(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __return;
            }
        }

        /// <summary>
        /// Gets Description
        /// </summary>
        public unsafe System.String Description
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTaskInfo_getDescription), Handle);
                var __return = Interop.ConvertString(CoreRT_GeoprocessingTaskInfo_getDescription(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __return;
            }
        }

        /// <summary>
        /// Gets DisplayName
        /// </summary>
        public unsafe System.String DisplayName
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTaskInfo_getDisplayName), Handle);
                var __return = Interop.ConvertString(CoreRT_GeoprocessingTaskInfo_getDisplayName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __return;
            }
        }

        /// <summary>
        /// Gets ExecutionType
        /// </summary>
        public unsafe CoreGeoprocessingExecutionType ExecutionType
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTaskInfo_getExecutionType), Handle);
                // The enum comes back by value and needs no conversion, unlike the string getters.
                var __return = CoreRT_GeoprocessingTaskInfo_getExecutionType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __return;
            }
        }

        /// <summary>
        /// Gets HelpURL
        /// </summary>
        public unsafe System.String HelpURL
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTaskInfo_getHelpURL), Handle);
                var __return = Interop.ConvertString(CoreRT_GeoprocessingTaskInfo_getHelpURL(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __return;
            }
        }

        /// <summary>
        /// Gets Name
        /// </summary>
        public unsafe System.String Name
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTaskInfo_getName), Handle);
                var __return = Interop.ConvertString(CoreRT_GeoprocessingTaskInfo_getName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __return;
            }
        }

        /// <summary>
        /// Unlike the string getters, the returned handle is logged as the result, and a new
        /// CoreArray is built on every read.
        /// </summary>
        public unsafe CoreArray ParameterInfos
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeoprocessingTaskInfo_getParameterInfos), Handle);
                var __result = CoreRT_GeoprocessingTaskInfo_getParameterInfos(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var __return = CoreArray.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __return;
            }
        }
    }
}
