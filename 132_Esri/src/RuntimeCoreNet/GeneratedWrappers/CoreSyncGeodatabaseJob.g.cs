#nullable enable
#pragma warning disable CS1573,CS0465,CS8597,CS8073,CS8600,CS8601,CS8602,CS8604,CS8605,CS8618,CS8620,CS8625,CS8629,CS8632,CA1416
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreSyncGeodatabaseJob : CoreJob
    {
        #region Imports

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncGeodatabaseJob_getGeodatabaseDeltaInfo", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SyncGeodatabaseJob_getGeodatabaseDeltaInfo(IntPtr thisHandle, IntPtr* errorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncGeodatabaseJob_getResult", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SyncGeodatabaseJob_getResult(IntPtr thisHandle, IntPtr* errorHandle);

        #endregion Imports

        private CoreSyncGeodatabaseJob(IntPtr handle) : base(handle)
        {
        }

        private CoreSyncGeodatabaseJob(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        internal static new CoreSyncGeodatabaseJob PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSyncGeodatabaseJob returnObj = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = CoreJob.GetCoreInstanceId(handle);
                returnObj = CoreJob.FromReferenceTable(handle, instanceId) as CoreSyncGeodatabaseJob ?? new CoreSyncGeodatabaseJob(handle, instanceId);
            }
            return returnObj;
        }

        internal static CoreSyncGeodatabaseJob PrivateCreateFromHandleInternal_CoreSyncGeodatabaseJob(IntPtr handle, long instanceId)
        {
            return new CoreSyncGeodatabaseJob(handle, instanceId);
        }

        public unsafe CoreGeodatabaseDeltaInfo GeodatabaseDeltaInfo
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncGeodatabaseJob_getGeodatabaseDeltaInfo", this.Handle);
                var returnVal = CoreRT_SyncGeodatabaseJob_getGeodatabaseDeltaInfo(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnVal, errorHandle);
                var managedReturnVal = CoreGeodatabaseDeltaInfo.PrivateCreateFromHandle(returnVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedReturnVal;
            }
        }

        public unsafe CoreArray Result
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncGeodatabaseJob_getResult", this.Handle);
                var returnVal = CoreRT_SyncGeodatabaseJob_getResult(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnVal, errorHandle);
                var managedReturnVal = CoreArray.PrivateCreateFromHandle(returnVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedReturnVal;
            }
        }
    }
}
