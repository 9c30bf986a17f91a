using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Text.Json;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Holds descriptive information about shapefiles.
    /// </summary>
    internal sealed partial class CoreShapefileInfo : CoreWrapperBase
    {
        // P/Invokes

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapefileInfo_destroy")]
        private static unsafe partial void CoreRT_ShapefileInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The string getters return CoreInteropString, which each property converts with
        /// Interop.ConvertString.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapefileInfo_getCopyrightText")]
        private static unsafe partial CoreInteropString CoreRT_ShapefileInfo_getCopyrightText(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapefileInfo_getCredits")]
        private static unsafe partial CoreInteropString CoreRT_ShapefileInfo_getCredits(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapefileInfo_getDescription")]
        private static unsafe partial CoreInteropString CoreRT_ShapefileInfo_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapefileInfo_getSummary")]
        private static unsafe partial CoreInteropString CoreRT_ShapefileInfo_getSummary(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// This returns a handle that Tags wraps in a CoreArray.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapefileInfo_getTags")]
        private static unsafe partial IntPtr CoreRT_ShapefileInfo_getTags(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// This returns a handle that Thumbnail wraps in a CoreImage.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapefileInfo_getThumbnail")]
        private static unsafe partial IntPtr CoreRT_ShapefileInfo_getThumbnail(IntPtr thisHandle, IntPtr* outErrorHandle);

        // End of P/Invokes

        // Begin wrapper implementation

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreShapefileInfo" /> class.
        /// </summary>
        private CoreShapefileInfo(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Allows the object to attempt to free resources and perform other cleanup operations before it is garbage collected.
        /// </summary>
        /// <param name="errorInfoHandle">The error handle for C++ exception handling.</param>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // This opens the trace token that HandleDestroyed closes below.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapefileInfo_destroy", Handle);

            // Errors land in the caller's errorInfoHandle and are not checked here.
            CoreRT_ShapefileInfo_destroy(this, errorInfoHandle);

            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Additional cleanup of static resources.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // No nested callback non-static array properties need to be disposed.
        }

        /// <summary>
        /// A zero handle gives null. Otherwise a new wrapper is made that destroys the handle on
        /// disposal, so each handle should be wrapped only once.
        /// </summary>
        internal static CoreShapefileInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreShapefileInfo returnObj = null;
            if (handle != IntPtr.Zero)
            {
                returnObj = new CoreShapefileInfo(handle);
            }

            return returnObj;
        }

        /// <summary>
        /// There is no zero check, so a zero handle still gets a wrapper.
        /// </summary>
        internal static CoreShapefileInfo PrivateCreateFromHandleInternal_CoreShapefileInfo(IntPtr handle)
        {
            return new(handle);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the copyright text for the shapefile.
        /// </summary>
        public unsafe string CopyrightText
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapefileInfo_getCopyrightText", Handle);

                var __result_native = CoreRT_ShapefileInfo_getCopyrightText(this, &outError);
                // The string is converted before the error check, so the conversion runs even when
                // outError is set.
                var __result_corrected = (string)Interop.ConvertString(__result_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);

                // This keeps the info wrapper, and so its handle, alive until the native getter
                // has returned.
                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(outError, true, new());

                // Return result
                return __result_corrected;
            }
        }

        /// <summary>
        /// Gets the credits for the shapefile.
        /// </summary>
        public unsafe string Credits
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapefileInfo_getCredits", Handle);

                var __result_native = CoreRT_ShapefileInfo_getCredits(this, &outError);
                var __result_corrected = (string)Interop.ConvertString(__result_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);

                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(outError, true, new());

                // Return result
                return __result_corrected;
            }
        }

        /// <summary>
        /// Gets the description of the shapefile.
        /// </summary>
        public unsafe string Description
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapefileInfo_getDescription", Handle);

                var __result_native = CoreRT_ShapefileInfo_getDescription(this, &outError);
                var __result_corrected = (string)Interop.ConvertString(__result_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);

                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(outError, true, new());

                // Return result
                return __result_corrected;
            }
        }

        /// <summary>
        /// Gets a summary of the shapefile.
        /// </summary>
        public unsafe string Summary
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapefileInfo_getSummary", Handle);

                var __result_native = CoreRT_ShapefileInfo_getSummary(this, &outError);
                var __result_corrected = (string)Interop.ConvertString(__result_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);

                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(outError, true, new());

                // Return result
                return __result_corrected;
            }
        }

        /// <summary>
        /// Gets the metadata tags for the shapefile.
        /// </summary>
        public unsafe CoreArray Tags
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapefileInfo_getTags", Handle);

                var __result_native = CoreRT_ShapefileInfo_getTags(this, &outError);

                // The returned handle is traced before it is wrapped.
                InteropTrace.Log.EndNativeCall(callId, __result_native, outError);

                // A zero handle gives null. Otherwise every read returns a new CoreArray wrapper.
                var __result_corrected = CoreArray.PrivateCreateFromHandle(__result_native);

                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(outError, true, new());

                // Return result
                return __result_corrected;
            }
        }

        /// <summary>
        /// Gets the thumbnail image for the shapefile.
        /// </summary>
        public unsafe CoreImage Thumbnail
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapefileInfo_getThumbnail", Handle);

                var __result_native = CoreRT_ShapefileInfo_getThumbnail(this, &outError);

                InteropTrace.Log.EndNativeCall(callId, __result_native, outError);

                // A zero handle gives null. Otherwise every read returns a new CoreImage wrapper.
                var __result_corrected = CoreImage.PrivateCreateFromHandle(__result_native);

                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(outError, true, new());

                // Return result
                return __result_corrected;
            }
        }
        #endregion
    }
}
