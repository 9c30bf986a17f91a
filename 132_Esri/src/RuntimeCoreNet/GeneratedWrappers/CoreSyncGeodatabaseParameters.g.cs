#nullable enable
#pragma warning disable CS1573,CS0465,CS8597,CS8073,CS8600,CS8601,CS8602,CS8604,CS8605,CS8618,CS8620,CS8625,CS8629,CS8632,CA1416
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreSyncGeodatabaseParameters : CoreWrapperBase
    {
        #region Imports

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncGeodatabaseParameters_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SyncGeodatabaseParameters_create(IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncGeodatabaseParameters_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SyncGeodatabaseParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncGeodatabaseParameters_getGeodatabaseSyncDirection", ExactSpelling = true)]
        private static extern unsafe CoreSyncDirection CoreRT_SyncGeodatabaseParameters_getGeodatabaseSyncDirection(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncGeodatabaseParameters_getKeepGeodatabaseDeltas", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_SyncGeodatabaseParameters_getKeepGeodatabaseDeltas(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncGeodatabaseParameters_getLayerOptions", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SyncGeodatabaseParameters_getLayerOptions(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncGeodatabaseParameters_getReconcileBranchVersion", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_SyncGeodatabaseParameters_getReconcileBranchVersion(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncGeodatabaseParameters_getRollbackOnFailure", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_SyncGeodatabaseParameters_getRollbackOnFailure(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncGeodatabaseParameters_setGeodatabaseSyncDirection", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SyncGeodatabaseParameters_setGeodatabaseSyncDirection(IntPtr thisHandle, CoreSyncDirection value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncGeodatabaseParameters_setKeepGeodatabaseDeltas", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SyncGeodatabaseParameters_setKeepGeodatabaseDeltas(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncGeodatabaseParameters_setLayerOptions", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SyncGeodatabaseParameters_setLayerOptions(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncGeodatabaseParameters_setReconcileBranchVersion", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SyncGeodatabaseParameters_setReconcileBranchVersion(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncGeodatabaseParameters_setRollbackOnFailure", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SyncGeodatabaseParameters_setRollbackOnFailure(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        #endregion Imports

        private CoreSyncGeodatabaseParameters(IntPtr handle) : base(handle)
        {
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncGeodatabaseParameters_destroy", this.Handle);
            CoreRT_SyncGeodatabaseParameters_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        internal static CoreSyncGeodatabaseParameters PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSyncGeodatabaseParameters returnObj = null;
            if (handle != IntPtr.Zero)
            {
                returnObj = new CoreSyncGeodatabaseParameters(handle);
            }
            return returnObj;
        }

        internal static CoreSyncGeodatabaseParameters PrivateCreateFromHandleInternal_CoreSyncGeodatabaseParameters(IntPtr handle)
        {
            return new CoreSyncGeodatabaseParameters(handle);
        }

        public unsafe CoreSyncGeodatabaseParameters() : this(IntPtr.Zero)
        {
            IntPtr returnVal;

            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncGeodatabaseParameters_create", IntPtr.Zero);
            returnVal = CoreRT_SyncGeodatabaseParameters_create(&outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnVal, outErrorHandle);
            SetHandle(returnVal);
            if (outErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outErrorHandle);
        }

        public unsafe CoreSyncDirection GeodatabaseSyncDirection
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncGeodatabaseParameters_getGeodatabaseSyncDirection", this.Handle);
                var returnVal = CoreRT_SyncGeodatabaseParameters_getGeodatabaseSyncDirection(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                var managedReturnVal = returnVal;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return managedReturnVal;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncGeodatabaseParameters_setGeodatabaseSyncDirection", this.Handle);
                CoreRT_SyncGeodatabaseParameters_setGeodatabaseSyncDirection(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        public unsafe bool KeepGeodatabaseDeltas
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncGeodatabaseParameters_getKeepGeodatabaseDeltas", this.Handle);
                var returnVal = CoreRT_SyncGeodatabaseParameters_getKeepGeodatabaseDeltas(this, &outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                var managedReturnVal = returnVal;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return managedReturnVal;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncGeodatabaseParameters_setKeepGeodatabaseDeltas", this.Handle);
                CoreRT_SyncGeodatabaseParameters_setKeepGeodatabaseDeltas(this, value ? (sbyte)1 : (sbyte)0, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        public unsafe CoreVector LayerOptions
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncGeodatabaseParameters_getLayerOptions", this.Handle);
                var returnVal = CoreRT_SyncGeodatabaseParameters_getLayerOptions(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnVal, outErrorHandle);
                var managedReturnVal = CoreVector.PrivateCreateFromHandle(returnVal);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return managedReturnVal;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncGeodatabaseParameters_setLayerOptions", this.Handle);
                CoreRT_SyncGeodatabaseParameters_setLayerOptions(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            }
        }

        public unsafe bool ReconcileBranchVersion
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncGeodatabaseParameters_getReconcileBranchVersion", this.Handle);
                var returnVal = CoreRT_SyncGeodatabaseParameters_getReconcileBranchVersion(this, &outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                var managedReturnVal = returnVal;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return managedReturnVal;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncGeodatabaseParameters_setReconcileBranchVersion", this.Handle);
                CoreRT_SyncGeodatabaseParameters_setReconcileBranchVersion(this, value ? (sbyte)1 : (sbyte)0, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        public unsafe bool RollbackOnFailure
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncGeodatabaseParameters_getRollbackOnFailure", this.Handle);
                var returnVal = CoreRT_SyncGeodatabaseParameters_getRollbackOnFailure(this, &outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                var managedReturnVal = returnVal;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return managedReturnVal;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncGeodatabaseParameters_setRollbackOnFailure", this.Handle);
                CoreRT_SyncGeodatabaseParameters_setRollbackOnFailure(this, value ? (sbyte)1 : (sbyte)0, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }
    }
}
