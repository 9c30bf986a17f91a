/*
 * Wraps a native mosaic dataset raster. A constructor opens one from a database path and name, and
 * two static Create overloads also take a spatial reference. The static GetNames and Remove work
 * on a path or geodatabase without an instance, and AddRastersAsync returns a task wrapper. Each
 * call traces the native call, passes a pointer to an error slot, keeps managed arguments
 * reachable, then hands the slot to Interop.CheckError. The static constructor calls the runtime
 * environment hook before the type is first used.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The raster representation of a mosaic dataset in a geodatabase.
    /// </summary>
    /// <remarks>
    /// Support for rendering Mosaic Datasets with Tiled Imagery? MosaicDataset; limited support on iOS, not supported on Android. Referencing a MosaicDataset requires a ArcGISEnterpriseGeodatabase (fully supported) or a GeodatabasePGRaster (limited support on Android; not supported on iOS).
    /// </remarks>
    /// <since>100.9</since>
    internal sealed class CoreMosaicDatasetRaster : CoreRaster
    {
        #region Implementation details


        /// <summary>
        /// addRasters is the only instance entry point and returns a native task handle. The rest
        /// take no instance handle and marshal strings as UTF-8.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_MosaicDatasetRaster_addRasters")]
        private static extern unsafe IntPtr CoreRT_MosaicDatasetRaster_addRasters(IntPtr thisHandle, IntPtr parameters, IntPtr* outErrorHandle);

        /// <summary>
        /// createFromDatabasePathAndName backs the public constructor. The two createWith functions
        /// back the static Create overloads and also take a spatial reference handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_MosaicDatasetRaster_createFromDatabasePathAndName")]
        internal static extern unsafe IntPtr CoreRT_MosaicDatasetRaster_createFromDatabasePathAndName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string databasePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_MosaicDatasetRaster_createWithDatabasePathAndName")]
        internal static extern unsafe IntPtr CoreRT_MosaicDatasetRaster_createWithDatabasePathAndName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string databasePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, IntPtr spatialReference, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_MosaicDatasetRaster_createWithGeodatabaseAndName")]
        internal static extern unsafe IntPtr CoreRT_MosaicDatasetRaster_createWithGeodatabaseAndName(IntPtr geodatabase, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, IntPtr spatialReference, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_MosaicDatasetRaster_getNames")]
        internal static extern unsafe IntPtr CoreRT_MosaicDatasetRaster_getNames([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string databasePath, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_MosaicDatasetRaster_remove")]
        internal static extern unsafe void CoreRT_MosaicDatasetRaster_remove(IntPtr geodatabase, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, IntPtr* outErrorHandle);

        /// <summary>
        /// The public constructor calls this with IntPtr.Zero, and both factory methods call it
        /// with a native handle.
        /// </summary>
        private CoreMosaicDatasetRaster(IntPtr handle) : base(handle) { }

        /// <summary>
        /// The runtime runs this once, before the first instance is created or any static member is
        /// used. The environment hook therefore precedes every native call made through this type's
        /// members.
        /// </summary>
        static CoreMosaicDatasetRaster() {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }


        #endregion



        /// <summary>
        /// Create C# wrapper for native object with given handle
        /// </summary>
        internal static CoreMosaicDatasetRaster PrivateCreateFromHandle(IntPtr handle)
        {
            CoreMosaicDatasetRaster returnVal = null;
            // A zero handle gives null, so both Create overloads return null when native code
            // returns no object.
            if (handle != IntPtr.Zero)
            {


                // There is no reference-table lookup here, so every non-zero handle gets a new
                // wrapper, even one already wrapped.
                returnVal = new CoreMosaicDatasetRaster(handle);

            }
            return returnVal;
        }

        /// <summary>
        /// Factory method for instantinating from native code
        /// </summary>
        internal static CoreMosaicDatasetRaster PrivateCreateFromHandleInternal_CoreMosaicDatasetRaster(IntPtr handle)
        {
            // Same result as PrivateCreateFromHandle, but without the zero check.
            return new CoreMosaicDatasetRaster(handle);
        }

        /// <summary>
        /// Initializes a new instance of the MosaicDatasetRaster class from the name of the mosaic dataset and the file geodatabase. A mosaic dataset name together with a geodatabase path point to the location of the mosaic dataset and therefore should refer to an existing one.
        /// </summary>
        public unsafe CoreMosaicDatasetRaster(string databasePath, string name) :
            this(IntPtr.Zero)
        {
            IntPtr upcallErrorHandle;
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicDatasetRaster_createFromDatabasePathAndName", IntPtr.Zero);
            var nativeReturnValue = CoreRT_MosaicDatasetRaster_createFromDatabasePathAndName(Interop.PassStringToCore(databasePath), Interop.PassStringToCore(name), &upcallErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, nativeReturnValue, upcallErrorHandle);
            SetHandle(nativeReturnValue);

            // If native code reported an error, the wrapper is disposed before CheckError, so a
            // throw from CheckError does not leave a live wrapper.
            if (upcallErrorHandle != IntPtr.Zero)
                this.Dispose();

            Interop.CheckError(upcallErrorHandle);

        }

        /// <summary>
        /// async wrapper
        /// </summary>
        public unsafe CoreTask AddRastersAsync(CoreAddRastersParameters parameters)
        {
            EventHandler completedHandler;
            IntPtr upcallErrorHandle;
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicDatasetRaster_addRasters", Handle);

            // A strong handle keeps this raster alive while the native task runs, even if the
            // caller drops every reference. It is freed on completion, or immediately if no task
            // comes back.
            var thisHandle = GCHandle.Alloc(this);

            var nativeReturnValue = CoreRT_MosaicDatasetRaster_addRasters(this, parameters, &upcallErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, nativeReturnValue, upcallErrorHandle);
            var returnVal = CoreTask.PrivateCreateFromHandle(nativeReturnValue);
            // The raster itself is held by thisHandle, so only parameters needs KeepAlive here.
            System.GC.KeepAlive(parameters);
            if (returnVal != null)
            {
                // Assigning null first lets the lambda refer to completedHandler to unsubscribe
                // itself, which C# definite assignment would otherwise reject.
                completedHandler = null;
                completedHandler = (object o, EventArgs e) =>
                {
                    // The handler removes itself so the task no longer holds it after completion.
                    // The IsAllocated check avoids freeing the handle twice.
                    returnVal.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                        thisHandle.Free();
                };
                returnVal.Completed += completedHandler;
            }
            else
            {
                // A null task has no Completed event to wait for, so the handle is freed now.
                if (thisHandle.IsAllocated)
                    thisHandle.Free();
            }

            // CheckError receives the error slot together with thisHandle, the handle allocated
            // above.
            Interop.CheckError(upcallErrorHandle, true, thisHandle);
            return returnVal;
        }

        /// <summary>
        /// Unlike the constructor, this factory returns through PrivateCreateFromHandle, so a zero
        /// native handle gives null before CheckError runs.
        /// </summary>
        public static unsafe CoreMosaicDatasetRaster Create(string databasePath, string name, CoreSpatialReference spatialReference)
        {
            IntPtr upcallErrorHandle;
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicDatasetRaster_createWithDatabasePathAndName", IntPtr.Zero);

            var nativeReturnValue = CoreRT_MosaicDatasetRaster_createWithDatabasePathAndName(Interop.PassStringToCore(databasePath), Interop.PassStringToCore(name), spatialReference, &upcallErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, nativeReturnValue, upcallErrorHandle);
            var returnVal = CoreMosaicDatasetRaster.PrivateCreateFromHandle(nativeReturnValue);
            System.GC.KeepAlive(spatialReference);

            Interop.CheckError(upcallErrorHandle);
            return returnVal;

        }

        public static unsafe CoreMosaicDatasetRaster Create(CoreGeodatabase geodatabase, string name, CoreSpatialReference spatialReference)
        {
            IntPtr upcallErrorHandle;
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicDatasetRaster_createWithGeodatabaseAndName", IntPtr.Zero);

            var nativeReturnValue = CoreRT_MosaicDatasetRaster_createWithGeodatabaseAndName(geodatabase, Interop.PassStringToCore(name), spatialReference, &upcallErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, nativeReturnValue, upcallErrorHandle);
            var returnVal = CoreMosaicDatasetRaster.PrivateCreateFromHandle(nativeReturnValue);
            // Both handle arguments stay reachable until after the native call.
            System.GC.KeepAlive(geodatabase);
            System.GC.KeepAlive(spatialReference);

            Interop.CheckError(upcallErrorHandle);
            return returnVal;

        }

        /// <summary>
        /// Reads names at the given path without creating a raster wrapper, and wraps the native
        /// result with CoreArray.PrivateCreateFromHandle.
        /// </summary>
        public static unsafe CoreArray GetNames(string databasePath)
        {
            IntPtr upcallErrorHandle;
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicDatasetRaster_getNames", IntPtr.Zero);

            var nativeReturnValue = CoreRT_MosaicDatasetRaster_getNames(Interop.PassStringToCore(databasePath), &upcallErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, nativeReturnValue, upcallErrorHandle);
            var returnVal = CoreArray.PrivateCreateFromHandle(nativeReturnValue);

            Interop.CheckError(upcallErrorHandle);
            return returnVal;

        }

        /// <summary>
        /// Removes by name and returns nothing, so EndNativeCall gets IntPtr.Zero and only the
        /// error slot reports failure.
        /// </summary>
        public static unsafe void Remove(CoreGeodatabase geodatabase, string name)
        {
            IntPtr upcallErrorHandle;
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicDatasetRaster_remove", IntPtr.Zero);

            CoreRT_MosaicDatasetRaster_remove(geodatabase, Interop.PassStringToCore(name), &upcallErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, upcallErrorHandle);

            System.GC.KeepAlive(geodatabase);

            Interop.CheckError(upcallErrorHandle);


        }


    }
}
