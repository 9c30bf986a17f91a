/*
 * Wraps a native multipart geometry builder, with each member forwarding to one native entry point
 * and passing the wrapper as the native handle plus a slot for an error handle. Every call follows
 * the same order. It opens a trace entry, makes the native call, and closes the trace entry with
 * the result and the error handle. It then keeps the wrappers involved alive and lets
 * Interop.CheckError turn a non-zero error handle into an exception. Handles returned by native
 * code are wrapped before that error check runs.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers {
    internal partial class CoreMultipartBuilder : CoreGeometryBuilder {
        /// <summary>
        /// Receives raw pointers to separate XY, Z and M arrays plus an element count, and hasZ and
        /// hasM travel as signed bytes holding 1 or 0.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MultipartBuilder_addPartAsArray(System.IntPtr thisHandle, long size, RuntimeCoreNet.GeneratedWrappers.CoreCoordinate2D* arrayXy, double* arrayZ, double* arrayM, sbyte hasZ, sbyte hasM, System.IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_MultipartBuilder_addPoint(System.IntPtr thisHandle, System.IntPtr point, System.IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_MultipartBuilder_addPointXY(System.IntPtr thisHandle, double x, double y, System.IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_MultipartBuilder_addPointXYZ(System.IntPtr thisHandle, double x, double y, double z, System.IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_MultipartBuilder_getParts(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MultipartBuilder_setParts(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// Protected, so only this class and derived ones can create a wrapper this way, and the
        /// handle is handed straight to the base class.
        /// </summary>
        protected CoreMultipartBuilder(System.IntPtr handle) : 
                base(handle) {
        }
        
        /// <summary>
        /// Defers to the base-class factory and narrows the result with as, so this returns null
        /// whenever that factory returns null or an object that is not a CoreMultipartBuilder.
        /// </summary>
        internal static RuntimeCoreNet.GeneratedWrappers.CoreMultipartBuilder PrivateCreateFromHandle(System.IntPtr handle) {
            return RuntimeCoreNet.GeneratedWrappers.CoreGeometryBuilder.PrivateCreateFromHandle(handle) as RuntimeCoreNet.GeneratedWrappers.CoreMultipartBuilder;
        }
        
        /// <summary>
        /// Wraps any handle, zero included, with no type dispatch and no null check.
        /// </summary>
        internal static RuntimeCoreNet.GeneratedWrappers.CoreMultipartBuilder PrivateCreateFromHandleInternal_CoreMultipartBuilder(System.IntPtr handle) {
            return new RuntimeCoreNet.GeneratedWrappers.CoreMultipartBuilder(handle);
        }
        
        
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreMutablePartCollection Parts { 
            get {
                System.IntPtr __outErrorHandle_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_MultipartBuilder_getParts", this.Handle);
                // Reading Parts asks native code for the builder's part collection, and the
                // returned handle is wrapped on the next lines.
                System.IntPtr @__return = RuntimeCoreNet.GeneratedWrappers.CoreMultipartBuilder.CoreRT_MultipartBuilder_getParts(this, &__outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, @__return, __outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.CoreMutablePartCollection @__return_marshalled = RuntimeCoreNet.GeneratedWrappers.CoreMutablePartCollection.PrivateCreateFromHandle(@__return);
                // KeepAlive placed after the native call stops the collector from reclaiming this
                // wrapper while native code may still be using its handle.
                System.GC.KeepAlive(this);
                // Runs last, so if native code reported an error this throws and the wrapped
                // collection is never returned.
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
                return @__return_marshalled;
            }

            set {
                System.IntPtr __outErrorHandle_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_MultipartBuilder_setParts", this.Handle);
                // Setting Parts passes the new collection's handle to native code.
                RuntimeCoreNet.GeneratedWrappers.CoreMultipartBuilder.CoreRT_MultipartBuilder_setParts(this, value, &__outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                // The assigned collection is kept alive as well, because only its handle crossed
                // into native code.
                System.GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            }
        }
        
        /// <summary>
        /// Passes size exactly as given, and nothing here compares it with the span lengths, so the
        /// caller must keep the count and the spans consistent.
        /// </summary>
        internal unsafe void Add(long size, System.ReadOnlySpan<RuntimeCoreNet.GeneratedWrappers.CoreCoordinate2D> arrayXy, System.ReadOnlySpan<double> arrayZ, System.ReadOnlySpan<double> arrayM, bool hasZ, bool hasM) {
            System.IntPtr __outErrorHandle_native;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_MultipartBuilder_addPartAsArray", this.Handle);
            // Pinning gives stable pointers that are valid only inside these fixed blocks, which
            // is why both the native call and the closing trace entry sit inside them.
            fixed(RuntimeCoreNet.GeneratedWrappers.CoreCoordinate2D* arrayXy_native =  &System.Runtime.InteropServices.MemoryMarshal.GetReference(arrayXy))
                fixed(double* arrayZ_native =  &System.Runtime.InteropServices.MemoryMarshal.GetReference(arrayZ))
                    fixed(double* arrayM_native =  &System.Runtime.InteropServices.MemoryMarshal.GetReference(arrayM))
                    {
                        // The booleans are mapped explicitly to 1 or 0 to match the sbyte
                        // parameters of the native function.
                        RuntimeCoreNet.GeneratedWrappers.CoreMultipartBuilder.CoreRT_MultipartBuilder_addPartAsArray(this, size, arrayXy_native, arrayZ_native, arrayM_native, (sbyte)(hasZ ? 1 : 0), (sbyte)(hasM ? 1 : 0), &__outErrorHandle_native);
                        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, __outErrorHandle_native);
                    }
            System.GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
        }
        
        /// <summary>
        /// Forwards the point's handle and returns the native long result unchanged, keeping the
        /// point alive until the call has finished.
        /// </summary>
        public unsafe long AddPoint(RuntimeCoreNet.GeneratedWrappers.CorePoint point) {
            System.IntPtr __outErrorHandle_native;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_MultipartBuilder_addPoint", this.Handle);
            long @__return = RuntimeCoreNet.GeneratedWrappers.CoreMultipartBuilder.CoreRT_MultipartBuilder_addPoint(this, point, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(point);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            return @__return;
        }
        
        /// <summary>
        /// Follows the same pattern as the CorePoint overload but passes raw X and Y values, so no
        /// point wrapper needs to be kept alive.
        /// </summary>
        public unsafe long AddPoint(double x, double y) {
            System.IntPtr __outErrorHandle_native;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_MultipartBuilder_addPointXY", this.Handle);
            long @__return = RuntimeCoreNet.GeneratedWrappers.CoreMultipartBuilder.CoreRT_MultipartBuilder_addPointXY(this, x, y, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            return @__return;
        }
        
        /// <summary>
        /// Adds a Z value to the XY variant and uses a separate native entry point to do so.
        /// </summary>
        public unsafe long AddPoint(double x, double y, double z) {
            System.IntPtr __outErrorHandle_native;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_MultipartBuilder_addPointXYZ", this.Handle);
            long @__return = RuntimeCoreNet.GeneratedWrappers.CoreMultipartBuilder.CoreRT_MultipartBuilder_addPointXYZ(this, x, y, z, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            return @__return;
        }
    }
}
