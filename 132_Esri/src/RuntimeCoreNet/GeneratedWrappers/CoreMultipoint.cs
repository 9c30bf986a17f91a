/*
 * Wraps a native multipoint geometry and exposes its point collection, a summary of size, hash and
 * flags through Info, and a bulk coordinate transfer through PointsAsArray. Each member calls one
 * native entry point with the wrapper's handle and records begin and end trace entries. It then
 * keeps the wrapper alive and finishes with Interop.CheckError, which turns a reported error
 * handle into an exception.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers {
    internal sealed partial class CoreMultipoint : CoreGeometry {
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_Multipoint_getPoints(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Multipoint_pointsAsArray(System.IntPtr thisHandle, long size, RuntimeCoreNet.GeneratedWrappers.CoreCoordinate2D* arrayXy, double* arrayZ, double* arrayM, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns size, hash and geometry flags together through out parameters in a single native
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Multipoint_info(System.IntPtr thisHandle, out long outSize, out long outHash, out RuntimeCoreNet.GeneratedWrappers.CoreGeometryFlags outGeometryFlags, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// Private, so wrappers are created only through the two static factories below.
        /// </summary>
        private CoreMultipoint(System.IntPtr handle) : 
                base(handle) {
        }
        
        /// <summary>
        /// A zero handle yields null instead of a wrapper, so a missing native object appears to
        /// callers as null, while any other handle gets a new wrapper.
        /// </summary>
        internal static RuntimeCoreNet.GeneratedWrappers.CoreMultipoint PrivateCreateFromHandle(System.IntPtr handle) {
            RuntimeCoreNet.GeneratedWrappers.CoreMultipoint clsResult = default;
            if (handle != System.IntPtr.Zero) {
                clsResult = new RuntimeCoreNet.GeneratedWrappers.CoreMultipoint(handle);
            }
            return clsResult;
        }
        
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps even a zero handle.
        /// </summary>
        internal static RuntimeCoreNet.GeneratedWrappers.CoreMultipoint PrivateCreateFromHandleInternal_CoreMultipoint(System.IntPtr handle) {
            return new RuntimeCoreNet.GeneratedWrappers.CoreMultipoint(handle);
        }
        
        
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreImmutablePointCollection Points { 
            get {
                System.IntPtr __outErrorHandle_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Multipoint_getPoints", this.Handle);
                System.IntPtr @__return = RuntimeCoreNet.GeneratedWrappers.CoreMultipoint.CoreRT_Multipoint_getPoints(this, &__outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, @__return, __outErrorHandle_native);
                // The returned handle is wrapped as an immutable point collection before the error
                // check runs.
                RuntimeCoreNet.GeneratedWrappers.CoreImmutablePointCollection @__return_marshalled = RuntimeCoreNet.GeneratedWrappers.CoreImmutablePointCollection.PrivateCreateFromHandle(@__return);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
                return @__return_marshalled;
            }
        }
        
        /// <summary>
        /// The outputs start at their default values and are then overwritten by the native call.
        /// An error is reported only afterwards, through CheckError.
        /// </summary>
        internal unsafe void Info(out long outSize, out long outHash, out RuntimeCoreNet.GeneratedWrappers.CoreGeometryFlags outGeometryFlags) {
            outSize = default;
            outHash = default;
            outGeometryFlags = default;
            System.IntPtr __outErrorHandle_native;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Multipoint_info", this.Handle);
            RuntimeCoreNet.GeneratedWrappers.CoreMultipoint.CoreRT_Multipoint_info(this, out outSize, out outHash, out outGeometryFlags, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Pins the three spans and hands their addresses to native code together with size, and
        /// size is not compared with the span lengths here.
        /// </summary>
        internal unsafe void PointsAsArray(long size, System.ReadOnlySpan<RuntimeCoreNet.GeneratedWrappers.CoreCoordinate2D> arrayXy, System.ReadOnlySpan<double> arrayZ, System.ReadOnlySpan<double> arrayM) {
            System.IntPtr __outErrorHandle_native;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Multipoint_pointsAsArray", this.Handle);
            fixed (RuntimeCoreNet.GeneratedWrappers.CoreCoordinate2D* arrayXy_native = &System.Runtime.InteropServices.MemoryMarshal.GetReference(arrayXy))
                fixed (double* arrayZ_native = &System.Runtime.InteropServices.MemoryMarshal.GetReference(arrayZ))
                    fixed (double* arrayM_native = &System.Runtime.InteropServices.MemoryMarshal.GetReference(arrayM))
                    {
                        // Called inside the fixed blocks because the pointers stop being valid
                        // once those blocks end.
                        RuntimeCoreNet.GeneratedWrappers.CoreMultipoint.CoreRT_Multipoint_pointsAsArray(this, size, arrayXy_native, arrayZ_native, arrayM_native, &__outErrorHandle_native);
                        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, __outErrorHandle_native);
                    }
            System.GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
        }
    }
}
