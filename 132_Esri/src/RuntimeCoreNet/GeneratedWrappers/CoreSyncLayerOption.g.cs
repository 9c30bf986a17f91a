#nullable enable
#pragma warning disable CS1573,CS0465,CS8597,CS8073,CS8600,CS8601,CS8602,CS8604,CS8605,CS8618,CS8620,CS8625,CS8629,CS8632,CA1416
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreSyncLayerOption : CoreWrapperBase
    {
        #region Imports

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncLayerOption_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SyncLayerOption_create(IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncLayerOption_createWithLayerId", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SyncLayerOption_createWithLayerId(long layerId, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncLayerOption_createWithLayerIdSyncDirection", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SyncLayerOption_createWithLayerIdSyncDirection(long layerId, CoreSyncDirection syncDirection, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncLayerOption_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SyncLayerOption_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncLayerOption_getLayerId", ExactSpelling = true)]
        private static extern unsafe long CoreRT_SyncLayerOption_getLayerId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncLayerOption_getSyncDirection", ExactSpelling = true)]
        private static extern unsafe CoreSyncDirection CoreRT_SyncLayerOption_getSyncDirection(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncLayerOption_setLayerId", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SyncLayerOption_setLayerId(IntPtr thisHandle, long value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SyncLayerOption_setSyncDirection", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SyncLayerOption_setSyncDirection(IntPtr thisHandle, CoreSyncDirection value, IntPtr* outErrorHandle);

        #endregion Imports

        private CoreSyncLayerOption(IntPtr handle) : base(handle)
        {
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncLayerOption_destroy", this.Handle);
            CoreRT_SyncLayerOption_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        internal static CoreSyncLayerOption PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSyncLayerOption returnObj = null;
            if (handle != IntPtr.Zero)
            {
                returnObj = new CoreSyncLayerOption(handle);
            }
            return returnObj;
        }

        internal static CoreSyncLayerOption PrivateCreateFromHandleInternal_CoreSyncLayerOption(IntPtr handle)
        {
            return new CoreSyncLayerOption(handle);
        }

        public unsafe CoreSyncLayerOption() : this(IntPtr.Zero)
        {
            IntPtr returnVal;

            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncLayerOption_create", IntPtr.Zero);
            returnVal = CoreRT_SyncLayerOption_create(&outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnVal, outErrorHandle);
            SetHandle(returnVal);
            if (outErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outErrorHandle);
        }

        public unsafe CoreSyncLayerOption(long layerId) : this(IntPtr.Zero)
        {
            IntPtr returnVal;

            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncLayerOption_createWithLayerId", IntPtr.Zero);
            returnVal = CoreRT_SyncLayerOption_createWithLayerId(layerId, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnVal, outErrorHandle);
            SetHandle(returnVal);
            if (outErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outErrorHandle);
        }

        public unsafe CoreSyncLayerOption(long layerId, CoreSyncDirection syncDirection) : this(IntPtr.Zero)
        {
            IntPtr returnVal;

            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncLayerOption_createWithLayerIdSyncDirection", IntPtr.Zero);
            returnVal = CoreRT_SyncLayerOption_createWithLayerIdSyncDirection(layerId, syncDirection, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnVal, outErrorHandle);
            SetHandle(returnVal);
            if (outErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outErrorHandle);
        }

        public unsafe long LayerId
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncLayerOption_getLayerId", this.Handle);
                var returnVal = CoreRT_SyncLayerOption_getLayerId(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                var managedReturnVal = returnVal;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return managedReturnVal;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncLayerOption_setLayerId", this.Handle);
                CoreRT_SyncLayerOption_setLayerId(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        public unsafe CoreSyncDirection SyncDirection
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncLayerOption_getSyncDirection", this.Handle);
                var returnVal = CoreRT_SyncLayerOption_getSyncDirection(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                var managedReturnVal = returnVal;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return managedReturnVal;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SyncLayerOption_setSyncDirection", this.Handle);
                CoreRT_SyncLayerOption_setSyncDirection(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }
    }
}
