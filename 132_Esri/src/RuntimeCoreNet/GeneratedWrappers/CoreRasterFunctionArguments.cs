/*
 * Wraps a native set of raster function arguments. It is created empty by the public constructor
 * or handed back by CoreRasterFunction.Arguments through PrivateCreateFromHandle. SetArgument
 * stores a named string value and SetRaster stores a named raster, while ArgumentNames and
 * RasterNames read names back as CoreArray wrappers. Each call traces its start and end on
 * InteropTrace.Log and keeps the wrappers involved alive until the native call returns. Only then
 * does it check the error handle. The native object is freed through PrivateDestroyHandle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// 
    /// CoreRasterFunctionArguments wraps a C-allocated instance.
    /// callers can get and set properties and invoke methods.
    ///             
    /// </summary>
    internal sealed partial class CoreRasterFunctionArguments : CoreWrapperBase
    {
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_RasterFunctionArguments_create")]
        private static unsafe partial System.IntPtr CoreRT_RasterFunctionArguments_create(System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_RasterFunctionArguments_destroy")]
        private static unsafe partial void CoreRT_RasterFunctionArguments_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_RasterFunctionArguments_getArgumentNames")]
        private static unsafe partial System.IntPtr CoreRT_RasterFunctionArguments_getArgumentNames(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_RasterFunctionArguments_getRasterNames")]
        private static unsafe partial System.IntPtr CoreRT_RasterFunctionArguments_getRasterNames(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Both name and value are marshalled as null-terminated UTF-8 strings by the generated
        /// LibraryImport stub.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_RasterFunctionArguments_setArgument")]
        internal static unsafe partial void CoreRT_RasterFunctionArguments_setArgument(System.IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_RasterFunctionArguments_setRaster")]
        internal static unsafe partial void CoreRT_RasterFunctionArguments_setRaster(System.IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, System.IntPtr raster, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Takes the handle as is. The public constructor passes zero here and sets the real handle
        /// afterwards.
        /// </summary>
        private CoreRasterFunctionArguments(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Traced with HandleDestroyed rather than EndNativeCall, using the id from
        /// BeginNativeCall. Errors go to the slot the caller supplies.
        /// </summary>
        protected unsafe override void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RasterFunctionArguments_destroy", Handle);
            CoreRT_RasterFunctionArguments_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null, which is what CoreRasterFunction.Arguments returns when the
        /// native getter yields no object. Every nonzero handle gets a new wrapper with no lookup,
        /// so repeated reads of Arguments return distinct wrapper objects.
        /// </summary>
        internal static CoreRasterFunctionArguments PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreRasterFunctionArguments retVal = null;
            if (handle != System.IntPtr.Zero)
            {
                retVal = new CoreRasterFunctionArguments(handle);
            }

            return retVal;
        }

        /// <summary>
        /// Same as PrivateCreateFromHandle but without the zero check, so a zero handle still
        /// yields a wrapper.
        /// </summary>
        internal static CoreRasterFunctionArguments PrivateCreateFromHandleInternal_CoreRasterFunctionArguments(System.IntPtr handle)
        {
            return new CoreRasterFunctionArguments(handle);
        }

        /// <summary>
        /// Creates a new CoreRasterFunctionArguments and allocates associated pointers in C
        /// </summary>
        public unsafe CoreRasterFunctionArguments() : this(System.IntPtr.Zero)
        {
            System.IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RasterFunctionArguments_create", System.IntPtr.Zero);
            var result = CoreRT_RasterFunctionArguments_create(&errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
            // The handle is set before the error test, so on failure Dispose acts on a wrapper
            // that holds it. Unlike CoreRasterElevationSource, no RegisterInstance call follows.
            SetHandle(result);
            if (errorInfoHandle != System.IntPtr.Zero)
                Dispose();
            Interop.CheckError(errorInfoHandle, true);
        }

        /// <summary>
        /// 
        /// Get ArgumentNames.
        ///
        /// </summary>
        public unsafe CoreArray ArgumentNames
        {
            get
            {
                System.IntPtr errorInfoHandle;

             
             var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RasterFunctionArguments_getArgumentNames", this.Handle);
             var result = CoreRT_RasterFunctionArguments_getArgumentNames(this, &errorInfoHandle);
             InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                // The native result is wrapped as a CoreArray before the error check. RasterNames
                // below follows the same steps with the raster-name getter.
                var value = CoreArray.PrivateCreateFromHandle(result);

                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle, true);

                return value;
            }
        }
        /// <summary>
        /// 
        /// Get RasterNames.
        ///
        /// </summary>
        public unsafe CoreArray RasterNames
        {
            get
            {
                System.IntPtr errorInfoHandle;
             
             var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RasterFunctionArguments_getRasterNames", this.Handle);
             var result = CoreRT_RasterFunctionArguments_getRasterNames(this, &errorInfoHandle);
             InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                var value = CoreArray.PrivateCreateFromHandle(result);

                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle, true);

                return value;
            }
        }

        /// <summary>
        /// The name and value cross as UTF-8 via PassStringToCore and the LPUTF8Str marshalling.
        /// Nothing is returned, so the trace logs IntPtr.Zero as the result.
        /// </summary>
        public unsafe void SetArgument(System.String name, System.String value)
        {
            System.IntPtr errorInfoHandle;
         
         var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RasterFunctionArguments_setArgument",this.Handle);
         CoreRT_RasterFunctionArguments_setArgument(this, Interop.PassStringToCore(name),Interop.PassStringToCore(value),&errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero,errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);
        }

        /// <summary>
        /// The raster is passed as an IntPtr through its conversion. KeepAlive(raster) after the
        /// call keeps its wrapper from being finalized while native code may still be reading it,
        /// and CheckError comes only after both objects have been kept alive.
        /// </summary>
        public unsafe void SetRaster(System.String name, CoreRaster raster)
        {
            System.IntPtr errorInfoHandle;
         
         var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RasterFunctionArguments_setRaster",this.Handle);
         CoreRT_RasterFunctionArguments_setRaster(this, Interop.PassStringToCore(name),raster,&errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero,errorInfoHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(raster);
            Interop.CheckError(errorInfoHandle, true);
        }
    }
}
