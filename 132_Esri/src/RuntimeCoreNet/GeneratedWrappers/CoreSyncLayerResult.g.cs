#nullable enable
#pragma warning disable CS1573,CS0465,CS8597,CS8073,CS8600,CS8601,CS8602,CS8604,CS8605,CS8618,CS8620,CS8625,CS8629,CS8632,CA1416
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreSyncLayerResult : CoreWrapperBase
    {
        #region Imports

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncLayerResult_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SyncLayerResult_destroy(IntPtr thisHandle, IntPtr* errorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncLayerResult_getEditResults", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SyncLayerResult_getEditResults(IntPtr thisHandle, IntPtr* errorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncLayerResult_getLayerId", ExactSpelling = true)]
        private static extern unsafe long CoreRT_SyncLayerResult_getLayerId(IntPtr thisHandle, IntPtr* errorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncLayerResult_getTableName", ExactSpelling = true)]
        private static extern unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_SyncLayerResult_getTableName(IntPtr thisHandle, IntPtr* errorHandle);

        #endregion Imports

        private CoreSyncLayerResult(IntPtr handle) : base(handle)
        {
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncLayerResult_destroy", this.Handle);
            CoreRT_SyncLayerResult_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        internal static CoreSyncLayerResult PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSyncLayerResult returnObj = null;
            if (handle != IntPtr.Zero)
            {
                returnObj = new CoreSyncLayerResult(handle);
            }
            return returnObj;
        }

        internal static CoreSyncLayerResult PrivateCreateFromHandleInternal_CoreSyncLayerResult(IntPtr handle)
        {
            return new CoreSyncLayerResult(handle);
        }

        public unsafe CoreArray EditResults
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncLayerResult_getEditResults", this.Handle);
                var returnVal = CoreRT_SyncLayerResult_getEditResults(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnVal, errorHandle);
                var managedReturnVal = CoreArray.PrivateCreateFromHandle(returnVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedReturnVal;
            }
        }

        public unsafe long LayerId
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncLayerResult_getLayerId", this.Handle);
                var returnVal = CoreRT_SyncLayerResult_getLayerId(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                var managedReturnVal = returnVal;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedReturnVal;
            }
        }

        public unsafe string TableName
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncLayerResult_getTableName", this.Handle);
                var returnVal = Interop.ConvertString(CoreRT_SyncLayerResult_getTableName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                var managedReturnVal = returnVal;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedReturnVal;
            }
        }
    }
}
