/*
 * Wraps a native geoprocessing linear unit parameter, which pairs a distance with a unit. It can
 * be built empty, from a distance alone, or from a distance plus a geoprocessing unit enum value,
 * a CoreLinearUnit object or a linear unit id, each through its own native create export. The
 * distance and the enum unit are read and written through native getters and setters.
 * GetLinearUnit returns the unit as a separate CoreLinearUnit wrapper. Every constructor installs
 * the natively created handle, disposes itself when an error is reported, then checks that error.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreGeoprocessingLinearUnit : CoreGeoprocessingParameter
    {
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingLinearUnit_create")]
        private static unsafe partial nint CoreRT_GeoprocessingLinearUnit_create(nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingLinearUnit_createWithDistance")]
        private static unsafe partial nint CoreRT_GeoprocessingLinearUnit_createWithDistance(double distance, nint* outErrorHandle);

        /// <summary>
        /// Enum arguments and results cross the boundary as the enum types themselves.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingLinearUnit_createWithDistanceAndGeoprocessingUnit")]
        private static unsafe partial nint CoreRT_GeoprocessingLinearUnit_createWithDistanceAndGeoprocessingUnit(double distance, CoreGeoprocessingLinearUnits geoprocessingUnit, nint* outErrorHandle);

        /// <summary>
        /// Object arguments such as a linear unit cross as raw handles, so the caller keeps the
        /// managed object alive around the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingLinearUnit_createWithDistanceAndUnit")]
        private static unsafe partial nint CoreRT_GeoprocessingLinearUnit_createWithDistanceAndUnit(double distance, nint unit, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingLinearUnit_createWithDistanceAndUnitId")]
        private static unsafe partial nint CoreRT_GeoprocessingLinearUnit_createWithDistanceAndUnitId(double distance, CoreLinearUnitId unitId, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingLinearUnit_getDistance")]
        private static unsafe partial double CoreRT_GeoprocessingLinearUnit_getDistance(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingLinearUnit_getLinearUnit")]
        private static unsafe partial nint CoreRT_GeoprocessingLinearUnit_getLinearUnit(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingLinearUnit_getUnit")]
        private static unsafe partial CoreGeoprocessingLinearUnits CoreRT_GeoprocessingLinearUnit_getUnit(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingLinearUnit_setDistance")]
        private static unsafe partial void CoreRT_GeoprocessingLinearUnit_setDistance(nint thisHandle, double value, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingLinearUnit_setUnit")]
        private static unsafe partial void CoreRT_GeoprocessingLinearUnit_setUnit(nint thisHandle, CoreGeoprocessingLinearUnits value, nint* outErrorHandle);

        private CoreGeoprocessingLinearUnit(nint handle) : base(handle) { }

        /// <summary>
        /// A zero handle gives null; any other handle gives a new wrapper.
        /// </summary>
        internal static CoreGeoprocessingLinearUnit? PrivateCreateFromHandle(nint handle)
        {
            CoreGeoprocessingLinearUnit? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreGeoprocessingLinearUnit(handle);
            }
            return result;
        }

        /// <summary>
        /// Wraps the handle with no zero check.
        /// </summary>
        internal static CoreGeoprocessingLinearUnit PrivateCreateFromHandleInternal_CoreGeoprocessingLinearUnit(nint handle)
        {
            return new CoreGeoprocessingLinearUnit(handle);
        }

        /// <summary>
        /// Chains to the private constructor with a zero handle, then replaces it with the native
        /// handle.
        /// </summary>
        public unsafe CoreGeoprocessingLinearUnit() : this(IntPtr.Zero)
        {
            nint error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingLinearUnit_create", IntPtr.Zero);
            nint result = CoreRT_GeoprocessingLinearUnit_create(&error);
            InteropTrace.Log.EndNativeCall(callId, result, error);
            SetHandle(result);
            // Dispose runs whenever the error slot is set, whether or not a handle was returned.
            if (error != IntPtr.Zero)
                Dispose();
            Interop.CheckError(error, true);
        }

        /// <summary>
        /// Passes only the distance; for example, new CoreGeoprocessingLinearUnit(12.5) sends 12.5
        /// to the native create export with no unit argument.
        /// </summary>
        public unsafe CoreGeoprocessingLinearUnit(double distance) : this(IntPtr.Zero)
        {
            nint error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingLinearUnit_createWithDistance", IntPtr.Zero);
            nint result = CoreRT_GeoprocessingLinearUnit_createWithDistance(distance, &error);
            InteropTrace.Log.EndNativeCall(callId, result, error);
            SetHandle(result);
            if (error != IntPtr.Zero)
                Dispose();
            Interop.CheckError(error, true);
        }

        /// <summary>
        /// The enum value goes straight through as an argument of the native call.
        /// </summary>
        public unsafe CoreGeoprocessingLinearUnit(double distance, CoreGeoprocessingLinearUnits geoprocessingUnit) : this(IntPtr.Zero)
        {
            nint error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingLinearUnit_createWithDistanceAndGeoprocessingUnit", IntPtr.Zero);
            nint result = CoreRT_GeoprocessingLinearUnit_createWithDistanceAndGeoprocessingUnit(distance, geoprocessingUnit, &error);
            InteropTrace.Log.EndNativeCall(callId, result, error);
            SetHandle(result);
            if (error != IntPtr.Zero)
                Dispose();
            Interop.CheckError(error, true);
        }

        /// <summary>
        /// The unit object is kept alive until after the native call, since only its raw handle
        /// reaches native code.
        /// </summary>
        public unsafe CoreGeoprocessingLinearUnit(double distance, CoreLinearUnit unit) : this(IntPtr.Zero)
        {
            nint error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingLinearUnit_createWithDistanceAndUnit", IntPtr.Zero);
            nint result = CoreRT_GeoprocessingLinearUnit_createWithDistanceAndUnit(distance, unit, &error);
            InteropTrace.Log.EndNativeCall(callId, result, error);
            GC.KeepAlive(unit);
            SetHandle(result);
            if (error != IntPtr.Zero)
                Dispose();
            Interop.CheckError(error, true);
        }

        /// <summary>
        /// Takes the unit as an id value rather than as an object.
        /// </summary>
        public unsafe CoreGeoprocessingLinearUnit(double distance, CoreLinearUnitId unitId) : this(IntPtr.Zero)
        {
            nint error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingLinearUnit_createWithDistanceAndUnitId", IntPtr.Zero);
            nint result = CoreRT_GeoprocessingLinearUnit_createWithDistanceAndUnitId(distance, unitId, &error);
            InteropTrace.Log.EndNativeCall(callId, result, error);
            SetHandle(result);
            if (error != IntPtr.Zero)
                Dispose();
            Interop.CheckError(error, true);
        }

        /// <summary>
        /// Each get and each set is a separate native call, so a read right after a set returns
        /// whatever the native object now holds.
        /// </summary>
        public unsafe double Distance
        {
            get
            {
                nint error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingLinearUnit_getDistance", Handle);
                double result = CoreRT_GeoprocessingLinearUnit_getDistance(this, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return result;
            }
            set
            {
                nint error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingLinearUnit_setDistance", Handle);
                CoreRT_GeoprocessingLinearUnit_setDistance(this, value, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
            }
        }

        /// <summary>
        /// The getter and setter work on the enum form of the unit; GetLinearUnit gives the unit as
        /// an object instead.
        /// </summary>
        public unsafe CoreGeoprocessingLinearUnits Unit
        {
            get
            {
                nint error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingLinearUnit_getUnit", Handle);
                CoreGeoprocessingLinearUnits result = CoreRT_GeoprocessingLinearUnit_getUnit(this, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return result;
            }
            set
            {
                nint error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingLinearUnit_setUnit", Handle);
                CoreRT_GeoprocessingLinearUnit_setUnit(this, value, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
            }
        }

        /// <summary>
        /// Returns a new CoreLinearUnit wrapper on each call, or null when the native call returns
        /// a zero handle; the error is checked after wrapping.
        /// </summary>
        public unsafe CoreLinearUnit? GetLinearUnit()
        {
            nint error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingLinearUnit_getLinearUnit", Handle);
            nint __retval_native = CoreRT_GeoprocessingLinearUnit_getLinearUnit(this, &error);
            InteropTrace.Log.EndNativeCall(callId, __retval_native, error);
            CoreLinearUnit? __retval = CoreLinearUnit.PrivateCreateFromHandle(__retval_native);
            GC.KeepAlive(this);
            Interop.CheckError(error, true);
            return __retval;
        }
    }
}
