/*
 * Wraps a native download-preplanned-offline-map job as a managed CoreJob and exposes read-only
 * properties, each of which makes one native call. Instances come from PrivateCreateFromHandle,
 * which reuses a wrapper already registered for the same core instance ID before building a new
 * one. Every getter runs in the same order: it opens a trace entry, calls the native export with
 * the handle and an error slot, and closes the trace entry. It then wraps any returned handle,
 * keeps this wrapper reachable, and finally hands the error slot to Interop.CheckError.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreDownloadPreplannedOfflineMapJob : CoreJob
    {

        /// <summary>
        /// Each import takes the native job handle and the address of an error handle that the
        /// native side writes into. The getters read that slot after the call returns.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_DownloadPreplannedOfflineMapJob_getDownloadDirectoryPath(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DownloadPreplannedOfflineMapJob_getOnlineMap(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DownloadPreplannedOfflineMapJob_getParameters(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DownloadPreplannedOfflineMapJob_getResult(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DownloadPreplannedOfflineMapJob_getTask(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Base constructor.
        /// </summary>
        /// <remarks>
        /// Prevent direct instance construction with a Core-created handle and no tracking ID by making this private.
        /// </remarks>
        private CoreDownloadPreplannedOfflineMapJob(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Carries the core instance ID that PrivateCreateFromHandle uses for its reference-table
        /// lookup.
        /// </summary>
        private CoreDownloadPreplannedOfflineMapJob(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        internal static CoreDownloadPreplannedOfflineMapJob PrivateCreateFromHandle(IntPtr handle)
        {
            CoreDownloadPreplannedOfflineMapJob result = null;
            // A zero handle yields null, so callers get null rather than a wrapper around nothing.
            if (handle != IntPtr.Zero)
            {
                long coreInstanceId = GetCoreInstanceId(handle);
                // The as-cast means a table hit of some other type falls through to a new wrapper
                // with the same instance ID, as does a miss. A matching hit returns the existing
                // wrapper, so repeated lookups of one native job give one managed object.
                result = FromReferenceTable(handle, coreInstanceId) as CoreDownloadPreplannedOfflineMapJob ?? new CoreDownloadPreplannedOfflineMapJob(handle, coreInstanceId);
            }
            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check and the reference table and
        /// always constructs a new wrapper.
        /// </summary>
        internal static CoreDownloadPreplannedOfflineMapJob PrivateCreateFromHandleInternal_CoreDownloadPreplannedOfflineMapJob(IntPtr handle, long instanceId)
        {
            return new CoreDownloadPreplannedOfflineMapJob(handle, instanceId);
        }
        public unsafe string DownloadDirectoryPath
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapJob_getDownloadDirectoryPath", Handle);
                // The returned CoreInteropString is turned into a managed string before the trace
                // entry closes. The trace gets IntPtr.Zero as its result because no handle comes
                // back.
                string nativeRetVal_local = Interop.ConvertString(CoreRT_DownloadPreplannedOfflineMapJob_getDownloadDirectoryPath(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper, and so its handle, reachable until the native call has
                // returned, so finalization cannot release the handle mid-call.
                GC.KeepAlive(this);
                // The error slot is checked only after the returned value has been converted, so
                // the conversion runs even when the native call reported an error.
                Interop.CheckError(errorHandle, true, default);
                return nativeRetVal_local;
            }
        }
        public unsafe CoreMap OnlineMap
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapJob_getOnlineMap", Handle);
                IntPtr nativeRetVal_local = CoreRT_DownloadPreplannedOfflineMapJob_getOnlineMap(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeRetVal_local, errorHandle);
                CoreMap retVal = CoreMap.PrivateCreateFromHandle(nativeRetVal_local);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return retVal;
            }
        }
        public unsafe CoreDownloadPreplannedOfflineMapParameters Parameters
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapJob_getParameters", Handle);
                IntPtr nativeRetVal_local = CoreRT_DownloadPreplannedOfflineMapJob_getParameters(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeRetVal_local, errorHandle);
                // A zero handle becomes null. Any other handle gets a fresh parameters wrapper on
                // each read, because that factory does no reference-table lookup, so two reads
                // give two distinct objects.
                CoreDownloadPreplannedOfflineMapParameters retVal = CoreDownloadPreplannedOfflineMapParameters.PrivateCreateFromHandle(nativeRetVal_local);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return retVal;
            }
        }
        public unsafe CoreDownloadPreplannedOfflineMapResult Result
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapJob_getResult", Handle);
                IntPtr nativeRetVal_local = CoreRT_DownloadPreplannedOfflineMapJob_getResult(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeRetVal_local, errorHandle);
                // Same rule as Parameters: null for a zero handle, otherwise a new result wrapper
                // and a new native call on every read.
                CoreDownloadPreplannedOfflineMapResult retVal = CoreDownloadPreplannedOfflineMapResult.PrivateCreateFromHandle(nativeRetVal_local);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return retVal;
            }
        }
        /// <summary>
        /// Internal, unlike the other getters, so the job's offline map task is reachable only from
        /// inside this assembly.
        /// </summary>
        internal unsafe CoreOfflineMapTask Task
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapJob_getTask", Handle);
                IntPtr nativeRetVal_local = CoreRT_DownloadPreplannedOfflineMapJob_getTask(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeRetVal_local, errorHandle);
                CoreOfflineMapTask retVal = CoreOfflineMapTask.PrivateCreateFromHandle(nativeRetVal_local);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return retVal;
            }
        }
    }
}
