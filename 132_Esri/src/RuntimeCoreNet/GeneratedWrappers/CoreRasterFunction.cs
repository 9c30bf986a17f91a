/*
 * Wraps a native raster function. It is created from a file path by the public constructor or
 * parsed from a JSON string by FromJSON, and its arguments are exposed as a
 * CoreRasterFunctionArguments wrapper. The native object is destroyed through
 * PrivateDestroyHandle. Handles are wrapped without a reference-table lookup, and unlike
 * CoreRasterElevationSource, the constructor does not register the instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// 
    /// CoreRasterFunction wraps a C-allocated instance.
    /// callers can get and set properties and invoke methods.
    ///             
    /// </summary>
    internal sealed partial class CoreRasterFunction : CoreWrapperBase
    {
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_RasterFunction_destroy")]
        private static unsafe partial void CoreRT_RasterFunction_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_RasterFunction_getArguments")]
        private static unsafe partial System.IntPtr CoreRT_RasterFunction_getArguments(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_RasterFunction_createWithPath")]
        internal static unsafe partial System.IntPtr CoreRT_RasterFunction_createWithPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string path, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_RasterFunction_fromJSON")]
        internal static unsafe partial System.IntPtr CoreRT_RasterFunction_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The runtime runs this once, before the first instance is created or any static member is
        /// used. The environment hook therefore fires before any native call from this type.
        /// </summary>
        static CoreRasterFunction()
        {
            ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        private CoreRasterFunction(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Destruction is traced with HandleDestroyed under the same call id rather than with
        /// EndNativeCall. The error slot is supplied by the caller.
        /// </summary>
        protected unsafe override void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RasterFunction_destroy", Handle);
            CoreRT_RasterFunction_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Left empty, since this type sets up no callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Each nonzero handle gets a fresh wrapper, so two calls with the same handle return two
        /// distinct objects. A zero handle gives null.
        /// </summary>
        internal static CoreRasterFunction PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreRasterFunction retVal = null;
            if (handle != System.IntPtr.Zero)
            {
                retVal = new CoreRasterFunction(handle);
            }

            return retVal;
        }

        /// <summary>
        /// Same as PrivateCreateFromHandle but without the zero check.
        /// </summary>
        internal static CoreRasterFunction PrivateCreateFromHandleInternal_CoreRasterFunction(System.IntPtr handle)
        {
            return new CoreRasterFunction(handle);
        }

        /// <summary>
        /// Chains to the private constructor with a zero handle, then binds the handle returned by
        /// createWithPath. The path is marshalled as a UTF-8 string.
        /// </summary>
        public unsafe CoreRasterFunction(System.String path) : this(System.IntPtr.Zero)
        {
            System.IntPtr errorInfoHandle;
         
         var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RasterFunction_createWithPath",System.IntPtr.Zero);
         var result = CoreRT_RasterFunction_createWithPath(Interop.PassStringToCore(path),&errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
            SetHandle(result);
            // On a reported error, Dispose runs before CheckError, so it runs even if CheckError
            // does not return normally.
            if (errorInfoHandle != System.IntPtr.Zero)
                Dispose();
            Interop.CheckError(errorInfoHandle, true);
        }

        public unsafe CoreRasterFunctionArguments Arguments
        {
            get
            {
                System.IntPtr errorInfoHandle;

             
             var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RasterFunction_getArguments", this.Handle);
             var result = CoreRT_RasterFunction_getArguments(this, &errorInfoHandle);
             InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                // A zero handle from native code becomes null here, because
                // CoreRasterFunctionArguments.PrivateCreateFromHandle returns null for zero.
                var value = CoreRasterFunctionArguments.PrivateCreateFromHandle(result);

                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle, true);

                return value;
            }
        }

        /// <summary>
        /// Static factory, so no wrapper exists before the call and, unlike the constructor, there
        /// is nothing to dispose on error. The result is wrapped before CheckError and is null for
        /// a zero handle.
        /// </summary>
        public static unsafe CoreRasterFunction FromJSON(System.String json)
        {
            System.IntPtr errorInfoHandle;
         
         var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RasterFunction_fromJSON",System.IntPtr.Zero);
         var result = CoreRT_RasterFunction_fromJSON(Interop.PassStringToCore(json),&errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
            var retVal = PrivateCreateFromHandle(result);
            Interop.CheckError(errorInfoHandle, true);

            return retVal;
        }
    }
}
