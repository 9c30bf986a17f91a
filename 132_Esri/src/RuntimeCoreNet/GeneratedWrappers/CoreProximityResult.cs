/*
 * Wraps a native proximity-result object in a managed class so that its coordinate, distance, part
 * index and point index can be read as properties. Every getter runs the same steps: it opens a
 * trace entry, calls the native getter with the wrapper's handle and an error slot, and closes the
 * trace entry. It then converts the raw value, keeps the wrapper alive past the call, and only
 * then checks the error slot. Instances come only from the two static factories, which wrap a
 * handle the native side already owns. The native object is released through PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Information about the proximity result for multipart geometries.    This type is a member of struct ProximityResult.
    ///
    ///
    /// </summary>
    internal sealed partial class CoreProximityResult : CoreWrapperBase
    {
        /// <summary>
        /// Each native entry point takes the object's handle and a pointer to a slot where the
        /// native side can write an error handle, which the caller reads after the call returns.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ProximityResult_destroy(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ProximityResult_getCoordinate(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe double CoreRT_ProximityResult_getDistance(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe long CoreRT_ProximityResult_getPartIndex(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe long CoreRT_ProximityResult_getPointIndex(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The constructor is private, so wrappers are created only through the factory methods
        /// below.
        /// </summary>
        private CoreProximityResult(IntPtr handle) : base(handle)
        {           
        }

        /// <summary>
        /// The trace is told the handle is destroyed only after the native destroy call returns.
        /// The error slot comes from the caller, which inspects it.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ProximityResult_destroy", Handle);
            CoreRT_ProximityResult_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This wrapper registers no callbacks, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle becomes null instead of a wrapper, so an absent native object shows up as
        /// null. Any nonzero handle is wrapped without further checks.
        /// </summary>
        internal static CoreProximityResult? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreProximityResult? wrapper = null;

            if (handle != IntPtr.Zero)
            {
                wrapper = new CoreProximityResult(handle);
            }

            return wrapper;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle unconditionally, a zero handle
        /// included, for callers that expect an object to be present.
        /// </summary>
        internal static CoreProximityResult PrivateCreateFromHandleInternal_CoreProximityResult(IntPtr handle)
        {
            var instance = new CoreProximityResult(handle);
            return instance;
        }

        // Property
        public unsafe CorePoint Coordinate
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ProximityResult_getCoordinate", Handle);
                IntPtr errorHandle;
                var __result = CoreRT_ProximityResult_getCoordinate(
                    this,
                    &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                // The raw coordinate handle is passed to the CorePoint factory, which builds the
                // managed point wrapper.
                var __resultPublic = CorePoint.PrivateCreateFromHandle(__result);
                // Keeps this wrapper reachable until the native call has finished, so finalization
                // cannot destroy the handle while native code is still using it.
                GC.KeepAlive(this);
                // The error slot is checked last, after conversion and KeepAlive, so those steps
                // run even when the native call wrote an error.
                Interop.CheckError(errorHandle);
                return __resultPublic;
            }
        }

        // Property
        public unsafe double Distance
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ProximityResult_getDistance", Handle);
                IntPtr errorHandle;
                var __result = CoreRT_ProximityResult_getDistance(
                    this,
                    &errorHandle);
                // A plain double is not a handle, so the trace records IntPtr.Zero as the call's
                // result.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                var __resultPublic = __result;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __resultPublic;
            }
        }

        // Property
        public unsafe long PartIndex
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ProximityResult_getPartIndex", Handle);
                IntPtr errorHandle;
                var __result = CoreRT_ProximityResult_getPartIndex(
                    this,
                    &errorHandle);
                // Part and point indices arrive as 64-bit values and are returned unchanged, with
                // no range check on the managed side.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                var __resultPublic = __result;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __resultPublic;
            }
        }

        // Property
        public unsafe long PointIndex
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ProximityResult_getPointIndex", Handle);
                IntPtr errorHandle;
                var __result = CoreRT_ProximityResult_getPointIndex(
                    this,
                    &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                var __resultPublic = __result;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __resultPublic;
            }
        }
    }
}
