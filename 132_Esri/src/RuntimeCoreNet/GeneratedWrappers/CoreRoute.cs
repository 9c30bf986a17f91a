/*
 * Wraps a native route-result object behind a handle and exposes its maneuvers, stops, geometry,
 * name, times, length and per-attribute cost as managed properties. Every getter follows the same
 * sequence: open a trace entry, call the matching native export with an out error slot, close the
 * trace entry, wrap any returned handle, keep the wrapper alive, then check the error slot.
 * Instances are built only through the static factory methods, and the base class drives teardown
 * through PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    // Holds the results of a route analysis.
    internal sealed class CoreRoute : CoreWrapperBase
    {
        // Destroys a Core.Route target.
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Route_destroy", ExactSpelling = true)]
        private static unsafe extern void CoreRT_Route_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Gets the Core.Array target.
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Route_getDirectionManeuvers", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_Route_getDirectionManeuvers(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Gets the Core.DateTime target.
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Route_getEndTime", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_Route_getEndTime(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Gets the double target.
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Route_getEndTimeShift", ExactSpelling = true)]
        private static unsafe extern double CoreRT_Route_getEndTimeShift(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Gets the Core.Polyline target.
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Route_getRouteGeometry", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_Route_getRouteGeometry(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Gets the std::string target.
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Route_getRouteName", ExactSpelling = true)]
        private static unsafe extern CoreInteropString CoreRT_Route_getRouteName(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Gets the Core.DateTime target.
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Route_getStartTime", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_Route_getStartTime(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Gets the double target.
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Route_getStartTimeShift", ExactSpelling = true)]
        private static unsafe extern double CoreRT_Route_getStartTimeShift(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Gets the Core.Array target.
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Route_getStops", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_Route_getStops(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Gets the double target.
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Route_getTotalLength", ExactSpelling = true)]
        private static unsafe extern double CoreRT_Route_getTotalLength(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Gets the double target.
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Route_getTotalTime", ExactSpelling = true)]
        private static unsafe extern double CoreRT_Route_getTotalTime(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Gets the double target.
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Route_getTravelTime", ExactSpelling = true)]
        private static unsafe extern double CoreRT_Route_getTravelTime(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Gets the double target.
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Route_getViolationTime", ExactSpelling = true)]
        private static unsafe extern double CoreRT_Route_getViolationTime(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Gets the double target.
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Route_getWaitTime", ExactSpelling = true)]
        private static unsafe extern double CoreRT_Route_getWaitTime(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Gets the double target.
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Route_getCost", ExactSpelling = true)]
        internal static extern unsafe double CoreRT_Route_getCost(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __attributeName_native, IntPtr* errorHandle);

        /// <summary>
        /// Private so that wrappers come only from the factory methods below, which decide how a
        /// zero handle is treated.
        /// </summary>
        private CoreRoute(IntPtr handle)
        : base(handle)
        {
        }

        /// <summary>
        /// Releases the native route when the base class tears this wrapper down; the caller
        /// supplies the error slot, so this method leaves any error for the caller to inspect.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The trace entry is opened before the native destroy call, while Handle still refers
            // to the live object.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Route_destroy", Handle);

            CoreRT_Route_destroy(this, errorInfoHandle);

            // Logs the destruction against the same call id and handle value, pairing it with the
            // entry opened above.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Left empty because this wrapper registers no native callbacks, so there is nothing to
        /// unhook on dispose.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Nullable factory: a zero handle yields null instead of a wrapper around nothing; for
        /// example, IntPtr.Zero returns null and any other value returns a new CoreRoute.
        /// </summary>
        internal static CoreRoute? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreRoute? ret = null;
            if (handle != System.IntPtr.Zero)
            {
                ret = new CoreRoute(handle);
            }
            return ret;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this performs no zero check, so a zero handle still
        /// produces a CoreRoute wrapper.
        /// </summary>
        internal static CoreRoute PrivateCreateFromHandleInternal_CoreRoute(System.IntPtr handle)
        {
            return new CoreRoute(handle);
        }

        // The getter for the public DirectionManeuvers property.
        public unsafe CoreArray? DirectionManeuvers
        {
            // The same pattern repeats in every getter below; the Stops getter follows this one
            // step for step.
            get
            {
                // Left unassigned here; the native call writes the error result into it through
                // the pointer passed below.
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Route_getDirectionManeuvers", Handle);
                // The wrapper itself is passed as the native this-handle, and the address of the
                // local error slot receives any native error.
                var result = CoreRT_Route_getDirectionManeuvers(this, &errorHandle);
                // The returned handle is recorded in the trace together with the error slot before
                // anything else touches it.
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                // A zero handle from native code becomes null here, which is why this property is
                // typed CoreArray?.
                var ret = CoreArray.PrivateCreateFromHandle(result);
                // Keeps this wrapper reachable until after the native call and the wrapping, so
                // the garbage collector cannot treat it as unreachable while its handle is still
                // in use.
                GC.KeepAlive(this);
                // The error slot is examined only after tracing, wrapping and KeepAlive, so the
                // trace records the outcome even when an error is reported.
                Interop.CheckError(errorHandle);
                return ret;
            }
        }

        // The getter for the public EndTime property.
        public unsafe CoreDateTime EndTime
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Route_getEndTime", Handle);
                var result = CoreRT_Route_getEndTime(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                // The property is typed as non-nullable, yet the nullable-style factory is used,
                // so a zero handle is passed on unchanged by this getter.
                var ret = CoreDateTime.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
        }

        // The getter for the public EndTimeShift property.
        public unsafe double EndTimeShift
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Route_getEndTimeShift", Handle);
                var result = CoreRT_Route_getEndTimeShift(this, &errorHandle);
                // Scalar results carry no handle, so IntPtr.Zero is logged in place of a result
                // handle; every double getter below does the same.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        // The getter for the public RouteGeometry property.
        public unsafe CorePolyline? RouteGeometry
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Route_getRouteGeometry", Handle);
                var result = CoreRT_Route_getRouteGeometry(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                // A zero geometry handle comes back as null, matching the nullable CorePolyline?
                // return type.
                var ret = CorePolyline.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
        }

        // The getter for the public RouteName property.
        public unsafe string RouteName
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Route_getRouteName", Handle);
                // The native string result is converted to a managed string immediately, inside
                // the same expression as the call, before tracing or error checking takes place.
                var result = Interop.ConvertString(CoreRT_Route_getRouteName(this, &errorHandle));
                // The string is not a handle, so the trace receives IntPtr.Zero as its result.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        // The getter for the public StartTime property.
        public unsafe CoreDateTime StartTime
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Route_getStartTime", Handle);
                var result = CoreRT_Route_getStartTime(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                // Same wrapping path as EndTime: the returned handle goes through
                // CoreDateTime.PrivateCreateFromHandle without a null check here.
                var ret = CoreDateTime.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
        }

        // The getter for the public StartTimeShift property.
        public unsafe double StartTimeShift
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Route_getStartTimeShift", Handle);
                // Returned as a raw double with no conversion; the value reaches the caller only
                // if the error check below does not stop it.
                var result = CoreRT_Route_getStartTimeShift(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        // The getter for the public Stops property.
        public unsafe CoreArray? Stops
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Route_getStops", Handle);
                var result = CoreRT_Route_getStops(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                // Like DirectionManeuvers, a zero handle from native code yields null rather than
                // an empty CoreArray.
                var ret = CoreArray.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
        }

        // The getter for the public TotalLength property.
        public unsafe double TotalLength
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Route_getTotalLength", Handle);
                // The double comes straight from native code, and this getter applies no unit
                // conversion or rounding.
                var result = CoreRT_Route_getTotalLength(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        // The getter for the public TotalTime property.
        public unsafe double TotalTime
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Route_getTotalTime", Handle);
                // This value is read independently of TravelTime, WaitTime and ViolationTime, and
                // the getter does not combine or cross-check them.
                var result = CoreRT_Route_getTotalTime(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        // The getter for the public TravelTime property.
        public unsafe double TravelTime
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Route_getTravelTime", Handle);
                // Each read makes a fresh native call; nothing is cached, so repeated reads repeat
                // the full trace and error-check cycle.
                var result = CoreRT_Route_getTravelTime(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        // The getter for the public ViolationTime property.
        public unsafe double ViolationTime
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Route_getViolationTime", Handle);
                // Follows the scalar pattern: the result is held in a local while KeepAlive and
                // the error check run, then returned.
                var result = CoreRT_Route_getViolationTime(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        // The getter for the public WaitTime property.
        public unsafe double WaitTime
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Route_getWaitTime", Handle);
                // The last of the scalar getters; its sequence is identical to TotalLength's apart
                // from the export and trace name.
                var result = CoreRT_Route_getWaitTime(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        // Gets the cost for the given attribute.
        public unsafe double GetCost(string attributeName)
        {
            // The one method that takes an argument; its error slot works the same way as in the
            // property getters.
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Route_getCost", Handle);
            // The attribute name first goes through Interop.PassStringToCore and is then
            // marshalled as a UTF-8 string by the LPUTF8Str attribute on the import, so the native
            // side receives UTF-8 bytes for the name.
            var __returnValue = CoreRT_Route_getCost(this, Interop.PassStringToCore(attributeName), &errorHandle);
            // The cost is a double rather than a handle, so IntPtr.Zero stands in as the logged
            // result.
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // Any native error for an unknown or invalid attribute name reaches the caller through
            // this check, not through the returned value.
            Interop.CheckError(errorHandle);
            return __returnValue;
        }
    }
}
