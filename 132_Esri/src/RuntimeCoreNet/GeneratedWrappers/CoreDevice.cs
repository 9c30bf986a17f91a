#nullable enable

using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.UI;
using Esri.ArcGISRuntime.UtilityNetworks;
using Esri.ArcGISRuntime.Geometry;
#if NET8_0_OR_GREATER
#endif
using System;
using System.Runtime.InteropServices;
using Windows.Storage;
using Colors = System.Drawing.Color;
using Windows.Storage.Streams;


namespace RuntimeCoreNet.GeneratedWrappers
{
    internal partial class CoreDevice : CoreWrapperBase
    {

        [LibraryImport("RuntimeCore" + "Net" + "200_8_2" + ".dll")]
        private static unsafe partial nint CoreRT_Device_createMetal(nint mapDevice, nint metalQueue, nint metalSurface, nint* outErrorHandle);

        [LibraryImport("RuntimeCore" + "Net" + "200_8_2" + ".dll")]
        private static unsafe partial nint CoreRT_Device_createMetalWithCallback(nint mapDevice, nint metalQueue, nint metalSurfaceCallback, nint* outErrorHandle);

        [LibraryImport("RuntimeCore" + "Net" + "200_8_2" + ".dll")]
        private static unsafe partial nint CoreRT_Device_createOGL(nint* outErrorHandle);

        [LibraryImport("RuntimeCore" + "Net" + "200_8_2" + ".dll")]
        private static unsafe partial void CoreRT_Device_destroy(nint thisHandle, nint* outErrorHandle);

        protected CoreDevice(nint handle) : base(handle)
        {

        }

        static CoreDevice()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        protected unsafe override void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Device_destroy", Handle);
            CoreRT_Device_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        internal static CoreDevice? PrivateCreateFromHandle(nint handle)
        {
            CoreDevice? output = null;
            if (handle != IntPtr.Zero)
            {
                output = new CoreDevice(handle);
            }
            return output;
        }

        internal static CoreDevice PrivateCreateFromHandleInternal_CoreDevice(nint handle)
        {
            return new CoreDevice(handle);
        }

        public static unsafe CoreDevice? CreateMetal(nint mapDevice, nint metalQueue, nint metalSurface)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Device_createMetal", IntPtr.Zero);
            var out_result = CoreRT_Device_createMetal(mapDevice, metalQueue, metalSurface, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, out_result, errorHandle);
            CoreDevice? return_out_result = null;
            if(out_result != IntPtr.Zero)
            {
                return_out_result = new CoreDevice(out_result);
            }
            Interop.CheckError(errorHandle, true);
            return return_out_result;
        }

        public static unsafe CoreDevice? CreateMetalWithCallback(nint mapDevice, nint metalQueue, nint metalSurfaceCallback)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Device_createMetalWithCallback", IntPtr.Zero);
            var out_result = CoreRT_Device_createMetalWithCallback(mapDevice, metalQueue, metalSurfaceCallback, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, out_result, errorHandle);
            CoreDevice? return_out_result = null;
            if(out_result != IntPtr.Zero)
            {
                return_out_result = new CoreDevice(out_result);
            }
            Interop.CheckError(errorHandle, true);
            return return_out_result;
        }

        public static unsafe CoreDevice? CreateOGL()
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Device_createOGL", IntPtr.Zero);
            var out_result = CoreRT_Device_createOGL(&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, out_result, errorHandle);
            CoreDevice? return_out_result = null;
            if(out_result != IntPtr.Zero)
            {
                return_out_result = new CoreDevice(out_result);
            }
            Interop.CheckError(errorHandle, true);
            return return_out_result;
        }
    }
}
#nullable restore
