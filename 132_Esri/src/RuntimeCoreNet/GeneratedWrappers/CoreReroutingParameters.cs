/*
 * Wraps a native rerouting-parameters object, which holds a route task, route parameters, a
 * rerouting strategy, a visit-first-stop flag and a feature table of network edge geometries. The
 * public constructor has the native side create the object from a route task and route parameters.
 * Each property getter and setter then follows the same sequence: log the call start, call the
 * native function with an out error handle, log the call end, keep the wrappers alive, and pass
 * the error handle to Interop.CheckError. PrivateDestroyHandle releases the native object through
 * the destroy entry point.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // Declares CoreReroutingParameters.
    internal sealed class CoreReroutingParameters : CoreWrapperBase
    {
        // Private static extern method declarations for native functions.
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReroutingParameters_createWithTask", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ReroutingParameters_createWithTask(IntPtr routeTask, IntPtr routeParameters, IntPtr* outErrorHandle);

        /// <summary>
        /// Native destructor entry point; it is called only from PrivateDestroyHandle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReroutingParameters_destroy", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ReroutingParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReroutingParameters_getNetworkEdgeGeometries", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ReroutingParameters_getNetworkEdgeGeometries(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReroutingParameters_getRouteParameters", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ReroutingParameters_getRouteParameters(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReroutingParameters_getRouteTask", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ReroutingParameters_getRouteTask(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The strategy enum is marshaled by value in both directions, so its members must match
        /// the native numeric values.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReroutingParameters_getStrategy", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreReroutingStrategy CoreRT_ReroutingParameters_getStrategy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The native flag travels as a signed byte rather than a bool; the property converts it in
        /// both directions.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReroutingParameters_getVisitFirstStopOnStart", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern sbyte CoreRT_ReroutingParameters_getVisitFirstStopOnStart(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The feature table reaches the native side as a raw handle, obtained through the
        /// wrapper's conversion to IntPtr.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReroutingParameters_setNetworkEdgeGeometries", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ReroutingParameters_setNetworkEdgeGeometries(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReroutingParameters_setStrategy", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ReroutingParameters_setStrategy(IntPtr thisHandle, CoreReroutingStrategy value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReroutingParameters_setVisitFirstStopOnStart", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ReroutingParameters_setVisitFirstStopOnStart(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        // Private constructor taking a handle.
        private CoreReroutingParameters(IntPtr handle) : base(handle) {}

        // Destroys the native resource.
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The trace call is opened before destruction so that HandleDestroyed can later be
            // paired with this callId and the same Handle.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ReroutingParameters_destroy", Handle);

            // Passing this relies on CoreWrapperBase converting to IntPtr; the error slot is the
            // caller's pointer, so any destroy failure is reported to the caller instead of being
            // checked here.
            CoreRT_ReroutingParameters_destroy(this, errorInfoHandle);

            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        // Disposes managed callback resources.
        protected override void DisposeCallbacks() {}

        // Create a new instance from a native handle.
        internal static CoreReroutingParameters PrivateCreateFromHandle(IntPtr handle)
        {
            // Starts as null, so a zero native handle yields no wrapper at all.
            CoreReroutingParameters newInstance = null;

            if (IntPtr.Zero != handle)
                newInstance = new CoreReroutingParameters(handle);

            return newInstance;
        }
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle without checking it, so a zero
        /// handle produces a wrapper around IntPtr.Zero.
        /// </summary>
        internal static CoreReroutingParameters PrivateCreateFromHandleInternal_CoreReroutingParameters (IntPtr handle)
        {
            return new CoreReroutingParameters(handle);
        }

        // Constructors and methods

        public unsafe CoreReroutingParameters(CoreRouteTask routeTask, CoreRouteParameters routeParameters) : this(IntPtr.Zero)
        {
            IntPtr retVal;
            IntPtr __errorInfoHandle;

            // IntPtr.Zero is logged as the instance because no native object exists until the
            // create call returns.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ReroutingParameters_createWithTask", IntPtr.Zero);
            retVal = CoreRT_ReroutingParameters_createWithTask(routeTask, routeParameters, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, retVal, __errorInfoHandle);

            // Keeps both argument wrappers reachable until the native call has finished reading
            // their handles.
            System.GC.KeepAlive(routeTask);
            System.GC.KeepAlive(routeParameters);

            // The handle is stored before the error check so that, on failure, Dispose has
            // whatever the native side returned to release.
            SetHandle(retVal);

            // A non-zero error handle means creation failed; the half-built wrapper is disposed
            // before the error is passed on.
            if (__errorInfoHandle != IntPtr.Zero)
                Dispose();

            // Runs after any Dispose, so the error is reported on a wrapper whose native resource
            // has already been handled.
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__errorInfoHandle);
        }

        // Properties

        public unsafe CoreArcGISFeatureTable NetworkEdgeGeometries
        {
            get
            {
                IntPtr __errorInfoHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ReroutingParameters_getNetworkEdgeGeometries", Handle);
                // this is converted to its native handle; the returned table handle may be zero.
                IntPtr retVal = CoreRT_ReroutingParameters_getNetworkEdgeGeometries(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, __errorInfoHandle);

                // The table is wrapped before the error check, and PrivateCreateFromHandle gives
                // null for a zero handle.
                var retValWrapped = CoreArcGISFeatureTable.PrivateCreateFromHandle(retVal);
                // Placed after the wrap so that this instance stays reachable for the whole native
                // call and the conversion of its result.
                System.GC.KeepAlive(this);

                // Errors are checked only after logging and wrapping, so the trace records the
                // failure before control leaves the getter.
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__errorInfoHandle);
                return retValWrapped;
            }
            set
            {
                IntPtr __errorInfoHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ReroutingParameters_setNetworkEdgeGeometries", Handle);
                // value is converted to a raw handle for the native setter.
                CoreRT_ReroutingParameters_setNetworkEdgeGeometries(this, value, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, (IntPtr)null, __errorInfoHandle);

                System.GC.KeepAlive(this);
                // Keeps the passed table reachable until the native call returns; KeepAlive also
                // accepts null, so clearing the property is handled.
                System.GC.KeepAlive((CoreWrapperBase)(value ?? (CoreArcGISFeatureTable)null));
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__errorInfoHandle);
            }
        }

        public unsafe CoreRouteParameters RouteParameters
        {
            get
            {
                IntPtr __errorInfoHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ReroutingParameters_getRouteParameters", Handle);
                // Follows the same get, wrap, keep-alive, check order as NetworkEdgeGeometries.
                IntPtr retVal = CoreRT_ReroutingParameters_getRouteParameters(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, __errorInfoHandle);

                var retValWrapped = CoreRouteParameters.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);

                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__errorInfoHandle);
                return retValWrapped;
            }
        }

        public unsafe CoreRouteTask RouteTask
        {
            get
            {
                IntPtr __errorInfoHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ReroutingParameters_getRouteTask", Handle);
                // A zero result becomes a null CoreRouteTask through PrivateCreateFromHandle.
                IntPtr retVal = CoreRT_ReroutingParameters_getRouteTask(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, __errorInfoHandle);

                var retValWrapped = CoreRouteTask.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);

                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__errorInfoHandle);
                return retValWrapped;
            }
        }

        public unsafe CoreReroutingStrategy Strategy
        {
            get
            {
                IntPtr __errorInfoHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ReroutingParameters_getStrategy", Handle);
                CoreReroutingStrategy retVal = CoreRT_ReroutingParameters_getStrategy(this, &__errorInfoHandle);
                // (IntPtr)null is logged because the result is an enum, not a handle.
                InteropTrace.Log.EndNativeCall(callId, (IntPtr)null, __errorInfoHandle);

                System.GC.KeepAlive(this);

                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__errorInfoHandle);
                return retVal;
            }
            set
            {
                IntPtr __errorInfoHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ReroutingParameters_setStrategy", Handle);
                // value is passed straight through; no range check is made on the managed side.
                CoreRT_ReroutingParameters_setStrategy(this, value, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, (IntPtr)null, __errorInfoHandle);

                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__errorInfoHandle);
            }
        }

        public unsafe bool VisitFirstStopOnStart
        {
            get
            {
                IntPtr __errorInfoHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ReroutingParameters_getVisitFirstStopOnStart", Handle);
                // Any non-zero byte counts as true: a native 1 or 2 gives true, and only 0 gives
                // false.
                bool retVal = CoreRT_ReroutingParameters_getVisitFirstStopOnStart(this, &__errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, (IntPtr)null, __errorInfoHandle);

                System.GC.KeepAlive(this);

                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__errorInfoHandle);
                return retVal;
            }
            set
            {
                IntPtr __errorInfoHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ReroutingParameters_setVisitFirstStopOnStart", Handle);
                // true is sent as 1 and false as 0, the same encoding the getter reads back.
                CoreRT_ReroutingParameters_setVisitFirstStopOnStart(this, (sbyte)(value ? 1 : 0), &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, (IntPtr)null, __errorInfoHandle);

                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__errorInfoHandle);
            }
        }
    }
}
