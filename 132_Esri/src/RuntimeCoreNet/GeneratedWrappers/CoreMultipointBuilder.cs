/*
 * Wraps a native multipoint builder that can start from an existing multipoint or from a spatial
 * reference. It exposes the builder's mutable point collection and offers a static shortcut that
 * builds a multipoint directly from coordinate arrays. The static constructor calls the runtime
 * environment's first-use hook before any member of the type runs. The public constructors create
 * the native object first and attach its handle afterwards. If an error is reported, they dispose
 * the wrapper and let Interop.CheckError throw. Every native call is traced, followed by
 * keep-alive calls for the wrappers passed in, and ends with the error check.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers {
    internal sealed partial class CoreMultipointBuilder : CoreGeometryBuilder {
        /// <summary>
        /// The native factories take no builder handle, so their trace entries are opened with a
        /// zero handle.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_MultipointBuilder_createFromMultipoint(System.IntPtr multipoint, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_MultipointBuilder_createFromSpatialReference(System.IntPtr spatialReference, System.IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_MultipointBuilder_getPoints(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MultipointBuilder_setPoints(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// Builds a multipoint in one native call from a count and the XY, Z and M arrays, without
        /// creating any builder object.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_MultipointBuilder_toMultipointFromArray(long size, RuntimeCoreNet.GeneratedWrappers.CoreCoordinate2D* arrayXy, double* arrayZ, double* arrayM, System.IntPtr spatialReference, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// Private, and reached by the public constructors through this(IntPtr.Zero) as well as by
        /// the factories.
        /// </summary>
        private CoreMultipointBuilder(System.IntPtr handle) : 
                base(handle) {
        }
        
        /// <summary>
        /// Returns null for a zero handle and otherwise returns a new wrapper.
        /// </summary>
        internal static RuntimeCoreNet.GeneratedWrappers.CoreMultipointBuilder PrivateCreateFromHandle(System.IntPtr handle) {
            RuntimeCoreNet.GeneratedWrappers.CoreMultipointBuilder clsResult = default;
            if (handle != System.IntPtr.Zero) {
                clsResult = new RuntimeCoreNet.GeneratedWrappers.CoreMultipointBuilder(handle);
            }
            return clsResult;
        }
        
        /// <summary>
        /// Wraps the handle without checking it for zero.
        /// </summary>
        internal static RuntimeCoreNet.GeneratedWrappers.CoreMultipointBuilder PrivateCreateFromHandleInternal_CoreMultipointBuilder(System.IntPtr handle) {
            return new RuntimeCoreNet.GeneratedWrappers.CoreMultipointBuilder(handle);
        }
        
        /// <summary>
        /// Runs once, before the type is first used, which includes before any of its constructors
        /// run.
        /// </summary>
        static CoreMultipointBuilder() {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }
        
        /// <summary>
        /// Starts as a wrapper with a zero handle because the native builder does not exist yet,
        /// and then creates it from the multipoint's handle.
        /// </summary>
        public unsafe CoreMultipointBuilder(RuntimeCoreNet.GeneratedWrappers.CoreMultipoint multipoint) : 
                this(System.IntPtr.Zero) {
            System.IntPtr __outErrorHandle_native;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_MultipointBuilder_createFromMultipoint", System.IntPtr.Zero);
            System.IntPtr __ret = RuntimeCoreNet.GeneratedWrappers.CoreMultipointBuilder.CoreRT_MultipointBuilder_createFromMultipoint(multipoint, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __ret, __outErrorHandle_native);
            // The source multipoint must stay alive until the native call returns, because only
            // its handle was passed across.
            System.GC.KeepAlive(multipoint);
            // The handle is attached before the error test, so the Dispose call below acts on
            // whatever handle native code returned.
            SetHandle(__ret);
            // On error the wrapper is disposed first and CheckError then throws, so the
            // constructor never completes with a failed builder.
            if ((__outErrorHandle_native != System.IntPtr.Zero)) {
                Dispose();
            }
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
        }
        
        /// <summary>
        /// Follows the same sequence as the multipoint constructor but starts from a spatial
        /// reference instead.
        /// </summary>
        public unsafe CoreMultipointBuilder(RuntimeCoreNet.GeneratedWrappers.CoreSpatialReference spatialReference) : 
                this(System.IntPtr.Zero) {
            System.IntPtr __outErrorHandle_native;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_MultipointBuilder_createFromSpatialReference", System.IntPtr.Zero);
            System.IntPtr __ret = RuntimeCoreNet.GeneratedWrappers.CoreMultipointBuilder.CoreRT_MultipointBuilder_createFromSpatialReference(spatialReference, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __ret, __outErrorHandle_native);
            System.GC.KeepAlive(spatialReference);
            SetHandle(__ret);
            if ((__outErrorHandle_native != System.IntPtr.Zero)) {
                Dispose();
            }
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
        }
        
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreMutablePointCollection Points { 
            get {
                System.IntPtr __outErrorHandle_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_MultipointBuilder_getPoints", this.Handle);
                System.IntPtr @__return = RuntimeCoreNet.GeneratedWrappers.CoreMultipointBuilder.CoreRT_MultipointBuilder_getPoints(this, &__outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, @__return, __outErrorHandle_native);
                // The returned handle is wrapped as a mutable point collection before the error
                // check runs.
                RuntimeCoreNet.GeneratedWrappers.CoreMutablePointCollection @__return_marshalled = RuntimeCoreNet.GeneratedWrappers.CoreMutablePointCollection.PrivateCreateFromHandle(@__return);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
                return @__return_marshalled;
            }

            set {
                System.IntPtr __outErrorHandle_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_MultipointBuilder_setPoints", this.Handle);
                // Setting Points passes the new collection's handle to native code, and that
                // collection is kept alive until the call returns.
                RuntimeCoreNet.GeneratedWrappers.CoreMultipointBuilder.CoreRT_MultipointBuilder_setPoints(this, value, &__outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            }
        }
        
        /// <summary>
        /// Static, so no builder is created, the trace entry uses a zero handle, and size is not
        /// checked against the span lengths here.
        /// </summary>
        internal static unsafe RuntimeCoreNet.GeneratedWrappers.CoreMultipoint ToMultipointFromArray(long size, System.ReadOnlySpan<RuntimeCoreNet.GeneratedWrappers.CoreCoordinate2D> arrayXy, System.ReadOnlySpan<double> arrayZ, System.ReadOnlySpan<double> arrayM, RuntimeCoreNet.GeneratedWrappers.CoreSpatialReference spatialReference) {
            System.IntPtr __outErrorHandle_native;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_MultipointBuilder_toMultipointFromArray", System.IntPtr.Zero);
            RuntimeCoreNet.GeneratedWrappers.CoreMultipoint __ret_marshalled = default;
            fixed(RuntimeCoreNet.GeneratedWrappers.CoreCoordinate2D* arrayXy_native =  &System.Runtime.InteropServices.MemoryMarshal.GetReference(arrayXy))
                fixed(double* arrayZ_native =  &System.Runtime.InteropServices.MemoryMarshal.GetReference(arrayZ))
                    fixed(double* arrayM_native =  &System.Runtime.InteropServices.MemoryMarshal.GetReference(arrayM))
                    {
                        System.IntPtr __ret = RuntimeCoreNet.GeneratedWrappers.CoreMultipointBuilder.CoreRT_MultipointBuilder_toMultipointFromArray(size, arrayXy_native, arrayZ_native, arrayM_native, spatialReference, &__outErrorHandle_native);
                        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __ret, __outErrorHandle_native);
                        // Wrapping happens inside the fixed blocks, and a zero result handle
                        // becomes null through PrivateCreateFromHandle. CheckError then decides
                        // whether the method throws instead of returning.
                        __ret_marshalled = RuntimeCoreNet.GeneratedWrappers.CoreMultipoint.PrivateCreateFromHandle(__ret);
                    }
            // The spatial reference's handle was passed to native code, so that wrapper is kept
            // alive until this point.
            System.GC.KeepAlive(spatialReference);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            return __ret_marshalled;
        }
    }
}
