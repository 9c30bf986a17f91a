/*
 * Wraps a native raster elevation source for managed code. The constructors create the source
 * natively, either empty or from a CoreVector of file paths, and then bind and register the
 * returned handle. PrivateCreateFromHandle turns a handle coming back from native code into a
 * wrapper, reusing one found in the reference table. FilePaths and FullExtent each make one native
 * call, wrap the result, keep this object reachable through the call, and only then pass the error
 * handle to Interop.CheckError. Each native call is bracketed by BeginNativeCall and EndNativeCall
 * on InteropTrace.Log under one id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// 
    /// CoreRasterElevationSource wraps a C-allocated instance.
    /// callers can get and set properties.
    ///             
    /// </summary>
    internal sealed partial class CoreRasterElevationSource : CoreElevationSource
    {
        /// <summary>
        /// Hides the base factory so that handles of this type come back typed. A zero handle skips
        /// the lookup and returns null. Otherwise the instance id read from the handle is used to
        /// look up an existing wrapper. A new wrapper is built when the table has none, or when it
        /// holds an object of another type, because the as cast then yields null.
        /// </summary>
        internal static new CoreRasterElevationSource PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreRasterElevationSource retVal = null;
            if (handle != System.IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                retVal = FromReferenceTable(handle, instanceId) as CoreRasterElevationSource ?? new CoreRasterElevationSource(handle, instanceId);
            }

            return retVal;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this builds a wrapper without consulting the reference
        /// table and without checking for a zero handle.
        /// </summary>
        internal static CoreRasterElevationSource PrivateCreateFromHandleInternal_CoreRasterElevationSource(System.IntPtr handle, long instanceId)
        {
            return new CoreRasterElevationSource(handle, instanceId);
        }

        /// <summary>
        /// Used by the public constructors, which chain here with IntPtr.Zero and set the real
        /// handle only after the native create call returns.
        /// </summary>
        private CoreRasterElevationSource(System.IntPtr handle) : base(handle)
        {
        }

        private CoreRasterElevationSource(System.IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_RasterElevationSource_create")]
        private static unsafe partial System.IntPtr CoreRT_RasterElevationSource_create(System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_RasterElevationSource_createWithFilePaths")]
        private static unsafe partial System.IntPtr CoreRT_RasterElevationSource_createWithFilePaths(System.IntPtr filePaths, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_RasterElevationSource_getFilePaths")]
        private static unsafe partial System.IntPtr CoreRT_RasterElevationSource_getFilePaths(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_RasterElevationSource_getFullExtent")]
        private static unsafe partial System.IntPtr CoreRT_RasterElevationSource_getFullExtent(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_RasterElevationSource_setFilePaths")]
        private static unsafe partial void CoreRT_RasterElevationSource_setFilePaths(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Creates a new CoreRasterElevationSource and allocates associated pointers in C
        /// </summary>
        public unsafe CoreRasterElevationSource() : this(System.IntPtr.Zero)
        {
            System.IntPtr errorInfoHandle;
            var instanceId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RasterElevationSource_create", System.IntPtr.Zero);
            var result = CoreRT_RasterElevationSource_create(&errorInfoHandle);
            InteropTrace.Log.EndNativeCall(instanceId, result, errorInfoHandle);
            // The handle is stored before the error test, so Dispose, called next on failure, runs
            // on a wrapper that already holds the returned handle.
            SetHandle(result);
            if (errorInfoHandle != System.IntPtr.Zero)
                Dispose();
            // Dispose runs before CheckError, so it happens even if CheckError does not return
            // normally. RegisterInstance is reached only after the check.
            Interop.CheckError(errorInfoHandle, true);

            RegisterInstance(result);
        }

        public unsafe CoreRasterElevationSource(CoreVector filePaths) : this(System.IntPtr.Zero)
        {
            System.IntPtr errorInfoHandle;
         
         var instanceId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RasterElevationSource_createWithFilePaths", System.IntPtr.Zero);
         var result = CoreRT_RasterElevationSource_createWithFilePaths(filePaths,&errorInfoHandle);
         InteropTrace.Log.EndNativeCall(instanceId, result, errorInfoHandle);
            // filePaths crosses as an IntPtr through its conversion, so KeepAlive stops the vector
            // from being collected or finalized before the native call is done with it.
            GC.KeepAlive(filePaths);
            SetHandle(result);
            if (errorInfoHandle != System.IntPtr.Zero)
                Dispose();
            Interop.CheckError(errorInfoHandle, true);

            RegisterInstance(result);
        }

        /// <summary>
        /// 
        /// Get and set FilePaths.
        ///
        /// </summary>
        public unsafe CoreVector FilePaths
        {
            get
            {
                System.IntPtr errorInfoHandle;

             
             var instanceId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RasterElevationSource_getFilePaths", this.Handle);
             var result = CoreRT_RasterElevationSource_getFilePaths(this, &errorInfoHandle);
             InteropTrace.Log.EndNativeCall(instanceId, result, errorInfoHandle);
                // The returned handle is wrapped before the error check. KeepAlive then holds this
                // wrapper reachable until both the native call and the wrapping are complete.
                var value = CoreVector.PrivateCreateFromHandle(result);

                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle, true);

                return value;
            }
            set
            {
                System.IntPtr errorInfoHandle;

             
             var instanceId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RasterElevationSource_setFilePaths", this.Handle);
             CoreRT_RasterElevationSource_setFilePaths(this, value, &errorInfoHandle);
             InteropTrace.Log.EndNativeCall(instanceId, System.IntPtr.Zero,errorInfoHandle);
                GC.KeepAlive(this);
                // Both this source and the assigned vector must stay reachable until the native
                // setter returns, since only their IntPtr forms are passed.
                GC.KeepAlive(value);

                Interop.CheckError(errorInfoHandle, true);
            }
        }
        /// <summary>
        /// 
        /// Get FullExtent.
        ///
        /// </summary>
        public unsafe CoreEnvelope FullExtent
        {
            get
            {
                System.IntPtr errorInfoHandle;
             
             var instanceId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RasterElevationSource_getFullExtent", this.Handle);
             var result = CoreRT_RasterElevationSource_getFullExtent(this, &errorInfoHandle);
             InteropTrace.Log.EndNativeCall(instanceId, result, errorInfoHandle);
                // Read-only. The extent is fetched from native code on every access and wrapped
                // via CoreEnvelope.PrivateCreateFromHandle.
                var value = CoreEnvelope.PrivateCreateFromHandle(result);

                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle, true);

                return value;
            }
        }
    }
}
