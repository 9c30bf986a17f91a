/*
 * Wraps a native utility network validation job, and its Result getter turns the handle the job
 * returns into a CoreUtilityValidationResult wrapper. Building from a handle first reads a core
 * instance id and looks the handle and id up in CoreJob's reference table, so a job handle seen
 * before can map back to the existing managed wrapper instead of a new one.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;
using System.Diagnostics.CodeAnalysis;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreUtilityNetworkValidationJob : CoreJob
    {
        // CoreRT_UtilityNetworkValidationJob_getResult
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_UtilityNetworkValidationJob_getResult(IntPtr thisHandle, IntPtr* outErrorHandle);

        private CoreUtilityNetworkValidationJob(IntPtr handle) : base(handle)
        {
        }

        private CoreUtilityNetworkValidationJob(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// The new modifier hides CoreJob's factory of the same name, so callers going through this
        /// type get the derived wrapper.
        /// </summary>
        internal static new CoreUtilityNetworkValidationJob? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreUtilityNetworkValidationJob? result = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = CoreJob.GetCoreInstanceId(handle);
                // The as cast yields null both when the table has no entry and when it holds a
                // wrapper of another type; either way a new wrapper tagged with the instance id is
                // created.
                result = (CoreJob.FromReferenceTable(handle, instanceId) as CoreUtilityNetworkValidationJob) ?? new CoreUtilityNetworkValidationJob(handle, instanceId);
            }
            return result;
        }

        /// <summary>
        /// No zero check and no table lookup: this always builds a fresh wrapper with the given id.
        /// </summary>
        internal static CoreUtilityNetworkValidationJob PrivateCreateFromHandleInternal_CoreUtilityNetworkValidationJob(IntPtr handle, long instanceId)
        {
            return new CoreUtilityNetworkValidationJob(handle, instanceId);
        }

        public unsafe CoreUtilityValidationResult Result
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkValidationJob_getResult", Handle);
                IntPtr __result0 = CoreRT_UtilityNetworkValidationJob_getResult(this, &errorHandle);
                // The returned handle is passed to the trace so it is logged with the call.
                InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
                // A zero handle from the export becomes null here, and that null is what the
                // getter returns.
                CoreUtilityValidationResult? __result = CoreUtilityValidationResult.PrivateCreateFromHandle(__result0);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
    } // CoreUtilityNetworkValidationJob
} // RuntimeCoreNet.GeneratedWrappers
