using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreFeatureFenceParameters : RuntimeCoreNet.GeneratedWrappers.CoreFenceParameters
    {
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_FeatureFenceParameters_createWithFeatureTable(System.IntPtr featureTable, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_FeatureFenceParameters_createWithFeatureTableAndBufferDistance(System.IntPtr featureTable, System.Double bufferDistance, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_FeatureFenceParameters_getAreaOfInterest(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_FeatureFenceParameters_getFeatureTable(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_FeatureFenceParameters_getWhereClause(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_FeatureFenceParameters_setAreaOfInterest(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_FeatureFenceParameters_setWhereClause(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);


        private CoreFeatureFenceParameters(System.IntPtr handle) : base(handle)
        {
        }

        internal static new CoreFeatureFenceParameters PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreFeatureFenceParameters retVal = null;
            if (handle != System.IntPtr.Zero)
            {
                retVal = new CoreFeatureFenceParameters(handle);
            }
            return retVal;
        }

        internal static CoreFeatureFenceParameters PrivateCreateFromHandleInternal_CoreFeatureFenceParameters(System.IntPtr handle) => new CoreFeatureFenceParameters(handle);

        /// <summary>
        /// Create a feature fence parameters. Pass in a feature table used as the rules for fence creation.
        /// </summary>
        /// <param name="featureTable">the feature table</param>
        public unsafe CoreFeatureFenceParameters(RuntimeCoreNet.GeneratedWrappers.CoreFeatureTable featureTable) : this(System.IntPtr.Zero)
        {
            System.IntPtr __retVal_native;
            System.IntPtr __outErrorHandle_native;
            long callId;
            callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureFenceParameters_createWithFeatureTable), System.IntPtr.Zero);
            __retVal_native = CoreRT_FeatureFenceParameters_createWithFeatureTable(featureTable, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
            GC.KeepAlive(featureTable);
            SetHandle(__retVal_native);
            if (__outErrorHandle_native != System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Create a feature fence parameters. Pass in a feature table and a buffer distance, used as the rules for fence creation.
        /// </summary>
        /// <param name="featureTable">the feature table</param>
        /// <param name="bufferDistance">the distance to buffer</param>
        public unsafe CoreFeatureFenceParameters(RuntimeCoreNet.GeneratedWrappers.CoreFeatureTable featureTable, System.Double bufferDistance) : this(System.IntPtr.Zero)
        {
            System.IntPtr __retVal_native;
            System.IntPtr __outErrorHandle_native;
            long callId;
            callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureFenceParameters_createWithFeatureTableAndBufferDistance), System.IntPtr.Zero);
            __retVal_native = CoreRT_FeatureFenceParameters_createWithFeatureTableAndBufferDistance(featureTable, bufferDistance, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
            GC.KeepAlive(featureTable);
            SetHandle(__retVal_native);
            if (__outErrorHandle_native != System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// GetAreaOfInterest. Returns CoreGeometry.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreGeometry AreaOfInterest
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId;
                callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureFenceParameters_getAreaOfInterest), this.Handle);
                System.IntPtr __retVal_native = CoreRT_FeatureFenceParameters_getAreaOfInterest(this, &__outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.CoreGeometry __retVal = RuntimeCoreNet.GeneratedWrappers.CoreGeometry.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                long callId;
                callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureFenceParameters_setAreaOfInterest), this.Handle);
                CoreRT_FeatureFenceParameters_setAreaOfInterest(this, value, &__outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// GetFeatureTable. Returns CoreFeatureTable.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreFeatureTable FeatureTable
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId;
                callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureFenceParameters_getFeatureTable), this.Handle);
                System.IntPtr __retVal_native = CoreRT_FeatureFenceParameters_getFeatureTable(this, &__outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.CoreFeatureTable __retVal = RuntimeCoreNet.GeneratedWrappers.CoreFeatureTable.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }
        }

        /// <summary>
        /// GetWhereClause. Returns System.String.
        /// </summary>
        public unsafe string WhereClause
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId;
                callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureFenceParameters_getWhereClause), this.Handle);
                string __retVal = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_FeatureFenceParameters_getWhereClause(this, &__outErrorHandle_native));
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                long callId;
                callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureFenceParameters_setWhereClause), this.Handle);
                CoreRT_FeatureFenceParameters_setWhereClause(this, RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(value), &__outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

    }
}
