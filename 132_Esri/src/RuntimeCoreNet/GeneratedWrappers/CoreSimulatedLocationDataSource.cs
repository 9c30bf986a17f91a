using System;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreSimulatedLocationDataSource : CoreLocationDataSource
    {
        #region Native Interop

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_SimulatedLocationDataSource_create(IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulatedLocationDataSource_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SimulatedLocationDataSource_create(IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial int CoreRT_SimulatedLocationDataSource_getCurrentLocationIndex(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulatedLocationDataSource_getCurrentLocationIndex", ExactSpelling = true)]
        private static extern unsafe int CoreRT_SimulatedLocationDataSource_getCurrentLocationIndex(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_SimulatedLocationDataSource_getIterationRate(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulatedLocationDataSource_getIterationRate", ExactSpelling = true)]
        private static extern unsafe double CoreRT_SimulatedLocationDataSource_getIterationRate(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_SimulatedLocationDataSource_getLocations(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulatedLocationDataSource_getLocations", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SimulatedLocationDataSource_getLocations(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SimulatedLocationDataSource_setCurrentLocationIndex(IntPtr thisHandle, int value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulatedLocationDataSource_setCurrentLocationIndex", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SimulatedLocationDataSource_setCurrentLocationIndex(IntPtr thisHandle, int value, IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SimulatedLocationDataSource_setIterationRate(IntPtr thisHandle, double value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulatedLocationDataSource_setIterationRate", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SimulatedLocationDataSource_setIterationRate(IntPtr thisHandle, double value, IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SimulatedLocationDataSource_setLocations(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulatedLocationDataSource_setLocations", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SimulatedLocationDataSource_setLocations(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SimulatedLocationDataSource_setLocationsWithPolyline(IntPtr thisHandle, IntPtr polyline, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulatedLocationDataSource_setLocationsWithPolyline", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SimulatedLocationDataSource_setLocationsWithPolyline(IntPtr thisHandle, IntPtr polyline, IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SimulatedLocationDataSource_setLocationsWithPolylineAndParameters(IntPtr thisHandle, IntPtr polyline, IntPtr simulationParameters, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulatedLocationDataSource_setLocationsWithPolylineAndParameters", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SimulatedLocationDataSource_setLocationsWithPolylineAndParameters(IntPtr thisHandle, IntPtr polyline, IntPtr simulationParameters, IntPtr* outErrorHandle);
#endif

        #endregion

        private CoreSimulatedLocationDataSource(IntPtr handle) : base(handle) { }

        // Private constructor aimed at preventing a C++ object being wrapped by multiple C# objects
        private CoreSimulatedLocationDataSource(IntPtr handle, Int64 instanceId) : base(handle, instanceId) { }

        internal static CoreSimulatedLocationDataSource? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSimulatedLocationDataSource? result = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                result = FromReferenceTable(handle, instanceId) as CoreSimulatedLocationDataSource ?? new CoreSimulatedLocationDataSource(handle, instanceId);
            }

            return result;
        }

        internal static CoreSimulatedLocationDataSource PrivateCreateFromHandleInternal_CoreSimulatedLocationDataSource(IntPtr handle, Int64 instanceId)
        {
            return new CoreSimulatedLocationDataSource(handle, instanceId);
        }

        public unsafe CoreSimulatedLocationDataSource() : this(IntPtr.Zero)
        {
            IntPtr __errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulatedLocationDataSource_create", IntPtr.Zero);
            IntPtr __result = CoreRT_SimulatedLocationDataSource_create(&__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            SetHandle(__result);
            if (__errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorInfoHandle, true);
            RegisterInstance(__result);
        }

        #region Public Properties
        public unsafe int CurrentLocationIndex
        {
            get
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulatedLocationDataSource_getCurrentLocationIndex", Handle);
                int __result = CoreRT_SimulatedLocationDataSource_getCurrentLocationIndex(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return __result;
            }
            set
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulatedLocationDataSource_setCurrentLocationIndex", Handle);
                CoreRT_SimulatedLocationDataSource_setCurrentLocationIndex(this, value, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
            }
        }

        public unsafe double IterationRate
        {
            get
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulatedLocationDataSource_getIterationRate", Handle);
                double __result = CoreRT_SimulatedLocationDataSource_getIterationRate(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return __result;
            }
            set
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulatedLocationDataSource_setIterationRate", Handle);
                CoreRT_SimulatedLocationDataSource_setIterationRate(this, value, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
            }
        }

        public unsafe CoreVector Locations
        {
            get
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulatedLocationDataSource_getLocations", Handle);
                IntPtr __result = CoreRT_SimulatedLocationDataSource_getLocations(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
                CoreVector result__ = CoreVector.PrivateCreateFromHandle(__result)!;
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return result__;
            }
            set
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulatedLocationDataSource_setLocations", Handle);
                CoreRT_SimulatedLocationDataSource_setLocations(this, value, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(__errorInfoHandle, true);
            }
        }

        #endregion Public Properties

        #region Public Methods
        public unsafe void SetLocationsWithPolyline(CorePolyline polyline)
        {
            IntPtr __errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulatedLocationDataSource_setLocationsWithPolyline", Handle);
            CoreRT_SimulatedLocationDataSource_setLocationsWithPolyline(this, polyline, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(polyline);
            Interop.CheckError(__errorInfoHandle, true);
        }

        public unsafe void SetLocationsWithPolyline(CorePolyline polyline, CoreSimulationParameters simulationParameters)
        {
            IntPtr __errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulatedLocationDataSource_setLocationsWithPolylineAndParameters", Handle);
            CoreRT_SimulatedLocationDataSource_setLocationsWithPolylineAndParameters(this, polyline, simulationParameters, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(polyline);
            GC.KeepAlive(simulationParameters);
            Interop.CheckError(__errorInfoHandle, true);
        }
        #endregion Public Methods
    }
}
