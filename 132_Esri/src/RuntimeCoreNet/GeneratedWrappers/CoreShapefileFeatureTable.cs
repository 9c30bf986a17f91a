/*
 * Wraps a native shapefile feature table so managed code can open one by path and read its
 * metadata, path and spatial-index state. Each constructor calls a native create function, adopts
 * the returned handle, disposes itself if the native side reported an error, checks that error,
 * and then registers the new instance. PrivateCreateFromHandle turns a raw handle back into a
 * wrapper, first looking for an existing one through the reference table and building a new one
 * only when that lookup yields nothing of this type. Every accessor follows the same order: trace
 * the call, invoke native code with this wrapper and an error slot, convert the result, keep the
 * wrapper alive, then check the error.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A table in a shapefile consisting of a .shp file (and the accompanying .shx and .dbf files).
    /// </summary>
    internal sealed partial class CoreShapefileFeatureTable : CoreFeatureTable
    {
        // P/Invokes

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapefileFeatureTable_createWithPath", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_ShapefileFeatureTable_createWithPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __shapefilePath_native, IntPtr* __outErrorHandle_native);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapefileFeatureTable_close")]
        private static unsafe partial void CoreRT_ShapefileFeatureTable_close(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Parameterless native factory, used only by the obsolete parameterless constructor.
        /// </summary>
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapefileFeatureTable_create")]
        private static unsafe partial IntPtr CoreRT_ShapefileFeatureTable_create(IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapefileFeatureTable_getInfo")]
        private static unsafe partial IntPtr CoreRT_ShapefileFeatureTable_getInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapefileFeatureTable_getPath")]
        private static unsafe partial CoreInteropString CoreRT_ShapefileFeatureTable_getPath(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The native boolean arrives as an sbyte and is converted in the SpatialIndexEnabled
        /// getter.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapefileFeatureTable_getSpatialIndexEnabled")]
        private static unsafe partial sbyte CoreRT_ShapefileFeatureTable_getSpatialIndexEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapefileFeatureTable_setPath", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_ShapefileFeatureTable_setPath(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        // End of P/Invokes

        // Begin wrapper implementation

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreShapefileFeatureTable" /> class.
        /// </summary>
        private CoreShapefileFeatureTable(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Carries an instance id that is passed on to the base class; unlike the public
        /// constructors, this one does not call RegisterInstance itself.
        /// </summary>
        private CoreShapefileFeatureTable(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        internal static CoreShapefileFeatureTable PrivateCreateFromHandle(IntPtr handle)
        {
            CoreShapefileFeatureTable returnObj = null;
            if (handle != IntPtr.Zero)
            {
                // The instance id is read from the native object and is used together with the
                // handle to find a wrapper that already exists.
                var instanceId = CoreFeatureTable.GetCoreInstanceId(handle);
                // The as cast makes a lookup hit of a different CoreFeatureTable subtype count as
                // a miss, so a fresh CoreShapefileFeatureTable is built with the same handle and
                // id instead.
                returnObj = (CoreFeatureTable.FromReferenceTable(handle, instanceId) as CoreShapefileFeatureTable) ?? new CoreShapefileFeatureTable(handle, instanceId);
            }

            // A zero handle gives null, not a wrapper around an empty handle.
            return returnObj;
        }

        /// <summary>
        /// Skips both the zero-handle check and the reference-table lookup, so every call builds a
        /// new wrapper.
        /// </summary>
        internal static CoreShapefileFeatureTable PrivateCreateFromHandleInternal_CoreShapefileFeatureTable(IntPtr handle, long instanceId)
        {
            return new(handle, instanceId);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreShapefileFeatureTable" /> class.
        /// </summary>
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        public unsafe CoreShapefileFeatureTable() : this(IntPtr.Zero)
        {
            IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapefileFeatureTable_create", IntPtr.Zero);

            var __result_native = CoreRT_ShapefileFeatureTable_create(&outError);

            InteropTrace.Log.EndNativeCall(callId, __result_native, outError);

            // The handle is stored before the error test so that Dispose, which runs only when the
            // native call set an error, has the handle to release.
            SetHandle(__result_native);
            if (outError != IntPtr.Zero)
            {
                Dispose();
            }

            // Check for thrown errors
            Interop.CheckError(outError, true, new());
            // Registration happens only after the error check, with the raw native handle.
            RegisterInstance(__result_native);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreShapefileFeatureTable" /> class.
        /// </summary>
        public unsafe CoreShapefileFeatureTable(string shapefilePath) : this(IntPtr.Zero)
        {
            IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapefileFeatureTable_createWithPath", IntPtr.Zero);

            // Marshal arguments
            var __shapefilePath_pinnedData = Interop.PassStringToCore(shapefilePath);

            // The path string is marshalled as UTF-8 for the native call; an invalid or missing
            // file shows up through outError rather than through the return value alone.
            var __result_native = CoreRT_ShapefileFeatureTable_createWithPath(__shapefilePath_pinnedData, &outError);

            InteropTrace.Log.EndNativeCall(callId, __result_native, outError);

            // Same order as the parameterless constructor: adopt the handle, dispose on error,
            // check the error, register.
            SetHandle(__result_native);
            if (outError != IntPtr.Zero)
            {
                Dispose();
            }

            // Check for thrown errors
            Interop.CheckError(outError, true, new());
            RegisterInstance(__result_native);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets metadata about the table.
        /// </summary>
        public unsafe CoreShapefileInfo Info
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapefileFeatureTable_getInfo", Handle);

                var __result_native = CoreRT_ShapefileFeatureTable_getInfo(this, &outError);

                InteropTrace.Log.EndNativeCall(callId, __result_native, outError);

                // A zero handle from native code yields a null Info rather than an exception.
                var __result_corrected = CoreShapefileInfo.PrivateCreateFromHandle(__result_native);

                // Keeps this wrapper reachable until the native call has returned, so finalization
                // cannot release the handle while native code is still using it.
                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(outError, true, new());

                // Return result
                return __result_corrected;
            }
        }

        /// <summary>
        /// Gets or sets the path to a .shp file.
        /// </summary>
        /// <remarks>
        /// <para> The .shp file must be directly readable from disk. </para>
        /// </remarks>
        public unsafe string Path
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapefileFeatureTable_getPath", Handle);

                var __result_native = CoreRT_ShapefileFeatureTable_getPath(this, &outError);
                // The native string is converted before the trace call and the error check, so the
                // returned value is already a managed string when any error is raised.
                var __result_corrected = (string)Interop.ConvertString(__result_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);

                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(outError, true, new());

                // Return result
                return __result_corrected;
            } 

            // Only the setter is obsolete; the getter stays available.
            [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
            set
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapefileFeatureTable_setPath", Handle);

                // Marshal arguments
                var __value_pinnedData = Interop.PassStringToCore(value);

                // The updated path is handed to native code; whether it is accepted is reported
                // only through outError.
                CoreRT_ShapefileFeatureTable_setPath(this, __value_pinnedData, &outError);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);

                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(outError, true, new());
            }
        }

        /// <summary>
        /// Gets whether a spatial index (.sbn or .sbx) exists next to the source .shp file.
        /// </summary>
        public unsafe bool SpatialIndexEnabled
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapefileFeatureTable_getSpatialIndexEnabled", Handle);

                var __result_native = CoreRT_ShapefileFeatureTable_getSpatialIndexEnabled(this, &outError);
                // Any nonzero byte counts as true: 1 or -1 give true, and only 0 gives false.
                var __result_corrected = (bool)(__result_native != 0);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);

                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(outError, true, new());

                // Return result
                return __result_corrected;
            }
        }
        #endregion

        // Begin of (static/member) wrapper method declarations.

        /// <summary>
        /// Closes the shapefile feature table. This allows you to rename it.
        /// </summary>
        public unsafe void Close()
        {
            IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapefileFeatureTable_close", Handle);

            // After this call the native table is closed, and any further use of it goes through
            // the same error check as every other call.
            CoreRT_ShapefileFeatureTable_close(this, &outError);

            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);

            GC.KeepAlive(this);

            // Check for thrown errors
            Interop.CheckError(outError, true, new());
        }

        // End of (static/member) wrapper method declarations.
    }
}
