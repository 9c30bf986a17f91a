/*
 * Wraps a native offline-map generation job and exposes read-only views of its download directory
 * path, online map, parameters, parameter overrides, result, task and job list. Wrappers come from
 * native handles through PrivateCreateFromHandle. That method reuses a wrapper already in the
 * reference table for the same handle and instance id before building a new one. Each getter makes
 * one native call, logs it with InteropTrace, and wraps any returned handle with the target type's
 * PrivateCreateFromHandle. It then keeps this wrapper alive across the call and passes the error
 * handle to Interop.CheckError.
 */
#nullable enable

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreGenerateOfflineMapJob : CoreJob
    {
        #region P/Invoke API
        /// <summary>
        /// These getters take only the job handle and an error out-pointer. The object-valued ones
        /// return a raw handle for the caller to wrap.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial CoreInteropString CoreRT_GenerateOfflineMapJob_getDownloadDirectoryPath(
                IntPtr thisHandle,
                IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial IntPtr CoreRT_GenerateOfflineMapJob_getJobs(
                IntPtr thisHandle,
                IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial IntPtr CoreRT_GenerateOfflineMapJob_getOnlineMap(
                IntPtr thisHandle,
                IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial IntPtr CoreRT_GenerateOfflineMapJob_getParameterOverrides(
                IntPtr thisHandle,
                IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial IntPtr CoreRT_GenerateOfflineMapJob_getParameters(
                IntPtr thisHandle,
                IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial IntPtr CoreRT_GenerateOfflineMapJob_getResult(
                IntPtr thisHandle,
                IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial IntPtr CoreRT_GenerateOfflineMapJob_getTask(
                IntPtr thisHandle,
                IntPtr* outErrorHandle);
        #endregion // P/Invoke API

        /// <summary>
        /// Wraps a handle without an instance id. Neither factory method here uses this overload;
        /// both go through the instance-id one.
        /// </summary>
        private CoreGenerateOfflineMapJob(IntPtr handle) : base (handle)
        {
        }

        /// <summary>
        /// Passes the native instance id to CoreJob along with the handle. Both factory methods use
        /// this overload.
        /// </summary>
        private CoreGenerateOfflineMapJob(IntPtr handle, long instanceId) : base (handle, instanceId)
        {
        }
        internal static CoreGenerateOfflineMapJob? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGenerateOfflineMapJob? returnObject = null;
            if (handle != IntPtr.Zero)
            {
                // The instance id is read from the native object so the reference-table lookup can
                // match it together with the handle.
                long instanceId = GetCoreInstanceId(handle);
                // If the table holds no wrapper for this handle and id, or holds one of another
                // type, the as cast gives null and a new wrapper is built. Otherwise the existing
                // wrapper is returned, so repeated calls with the same handle can yield the same
                // managed object.
                returnObject = FromReferenceTable(handle, instanceId) as CoreGenerateOfflineMapJob ?? new CoreGenerateOfflineMapJob(handle, instanceId);
            }

            return (CoreGenerateOfflineMapJob?)(returnObject);
        }

        /// <summary>
        /// Always builds a new wrapper, skipping both the reference-table lookup and the
        /// zero-handle check, using an instance id supplied by the caller.
        /// </summary>
        internal static CoreGenerateOfflineMapJob PrivateCreateFromHandleInternal_CoreGenerateOfflineMapJob(IntPtr handle, long instanceId)
        {
            return new CoreGenerateOfflineMapJob(handle, instanceId);
        }

        /// <summary>
        /// Read-only. The native string is converted through Interop.ConvertString before the error
        /// check.
        /// </summary>
        public unsafe System.String DownloadDirectoryPath
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapJob_getDownloadDirectoryPath", Handle);
                System.String ret = Interop.ConvertString(CoreRT_GenerateOfflineMapJob_getDownloadDirectoryPath((IntPtr)this, (IntPtr*)&errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return ret;
            }
        }

        /// <summary>
        /// Internal, unlike most getters here, and returns the job list as a CoreArrayObservable.
        /// </summary>
        internal unsafe CoreArrayObservable Jobs
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapJob_getJobs", Handle);
                IntPtr retPtr = CoreRT_GenerateOfflineMapJob_getJobs((IntPtr)this, (IntPtr*)&errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retPtr, errorHandle);
                // The returned handle is wrapped by CoreArrayObservable.PrivateCreateFromHandle
                // before GC.KeepAlive and the error check run.
                CoreArrayObservable ret = CoreArrayObservable.PrivateCreateFromHandle(retPtr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return ret;
            }
        }

        /// <summary>
        /// Follows the same call, trace, wrap, keep-alive and check order as Jobs, wrapping the
        /// handle as a CoreMap.
        /// </summary>
        public unsafe CoreMap OnlineMap
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapJob_getOnlineMap", Handle);
                IntPtr retPtr = CoreRT_GenerateOfflineMapJob_getOnlineMap((IntPtr)this, (IntPtr*)&errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retPtr, errorHandle);
                CoreMap ret = CoreMap.PrivateCreateFromHandle(retPtr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return ret;
            }
        }

        /// <summary>
        /// Wraps the returned handle as CoreGenerateOfflineMapParameterOverrides using that type's
        /// PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreGenerateOfflineMapParameterOverrides ParameterOverrides
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapJob_getParameterOverrides", Handle);
                IntPtr retPtr = CoreRT_GenerateOfflineMapJob_getParameterOverrides((IntPtr)this, (IntPtr*)&errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retPtr, errorHandle);
                CoreGenerateOfflineMapParameterOverrides ret = CoreGenerateOfflineMapParameterOverrides.PrivateCreateFromHandle(retPtr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return ret;
            }
        }

        /// <summary>
        /// Wraps the returned handle as CoreGenerateOfflineMapParameters.
        /// </summary>
        public unsafe CoreGenerateOfflineMapParameters Parameters
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapJob_getParameters", Handle);
                IntPtr retPtr = CoreRT_GenerateOfflineMapJob_getParameters((IntPtr)this, (IntPtr*)&errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retPtr, errorHandle);
                CoreGenerateOfflineMapParameters ret = CoreGenerateOfflineMapParameters.PrivateCreateFromHandle(retPtr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return ret;
            }
        }

        /// <summary>
        /// Wraps the returned handle as CoreGenerateOfflineMapResult. The getter does not itself
        /// check the job's state before calling native code.
        /// </summary>
        public unsafe CoreGenerateOfflineMapResult Result
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapJob_getResult", Handle);
                IntPtr retPtr = CoreRT_GenerateOfflineMapJob_getResult((IntPtr)this, (IntPtr*)&errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retPtr, errorHandle);
                CoreGenerateOfflineMapResult ret = CoreGenerateOfflineMapResult.PrivateCreateFromHandle(retPtr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return ret;
            }
        }

        /// <summary>
        /// Internal like Jobs, and wraps the returned handle as CoreOfflineMapTask.
        /// </summary>
        internal unsafe CoreOfflineMapTask Task
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapJob_getTask", Handle);
                IntPtr retPtr = CoreRT_GenerateOfflineMapJob_getTask((IntPtr)this, (IntPtr*)&errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retPtr, errorHandle);
                CoreOfflineMapTask ret = CoreOfflineMapTask.PrivateCreateFromHandle(retPtr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return ret;
            }
        }
    } // CoreGenerateOfflineMapJob
} // RuntimeCoreNet.GeneratedWrappers
