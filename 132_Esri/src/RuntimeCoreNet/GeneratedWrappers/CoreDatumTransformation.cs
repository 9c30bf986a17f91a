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
    internal abstract partial class CoreDatumTransformation: CoreWrapperBase
    {

        [LibraryImport("RuntimeCore" + "Net" + "200_8_2" + ".dll")]
        private static unsafe partial void CoreRT_DatumTransformation_destroy(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCore" + "Net" + "200_8_2" + ".dll")]
        private static unsafe partial long CoreRT_DatumTransformation_getHash(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCore" + "Net" + "200_8_2" + ".dll")]
        private static unsafe partial nint CoreRT_DatumTransformation_getInputSpatialReference(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCore" + "Net" + "200_8_2" + ".dll")]
        private static unsafe partial nint CoreRT_DatumTransformation_getInverse(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCore" + "Net" + "200_8_2" + ".dll")]
        private static unsafe partial sbyte CoreRT_DatumTransformation_getIsMissingProjectionEngineFiles(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCore" + "Net" + "200_8_2" + ".dll")]
        private static unsafe partial CoreInteropString CoreRT_DatumTransformation_getName(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCore" + "Net" + "200_8_2" + ".dll")]
        private static unsafe partial CoreDatumTransformationType CoreRT_DatumTransformation_getObjectType(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCore" + "Net" + "200_8_2" + ".dll")]
        private static unsafe partial nint CoreRT_DatumTransformation_getOutputSpatialReference(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCore" + "Net" + "200_8_2" + ".dll")]
        private static unsafe partial sbyte CoreRT_DatumTransformation_isEqual(nint thisHandle, nint rightDatumTransformation, nint* outErrorHandle);

        protected CoreDatumTransformation(nint handle) : base(handle)
        {

        }

        protected unsafe override void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DatumTransformation_destroy", Handle);
            CoreRT_DatumTransformation_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        internal static unsafe CoreDatumTransformation? PrivateCreateFromHandle(nint ptr)
        {
            if(ptr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                CoreDatumTransformation instance;
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DatumTransformation_getObjectType", ptr);
                var objecttype = CoreRT_DatumTransformation_getObjectType(ptr, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                Interop.CheckError(errorHandle, true);
                switch(objecttype)
                {
                    case CoreDatumTransformationType.GeographicTransformation:
                        instance = CoreGeographicTransformation.PrivateCreateFromHandleInternal_CoreGeographicTransformation(ptr);
                        break;
                    case CoreDatumTransformationType.HorizontalVerticalTransformation:
                        instance = CoreHorizontalVerticalTransformation.PrivateCreateFromHandleInternal_CoreHorizontalVerticalTransformation(ptr);
                        break;
                    default:
                        throw new System.NotSupportedException("Unable to create instance of CoreDatumTransformation for ObjectType " + objecttype.ToString());
                }
                return instance;
            }
        }

        public unsafe CoreSpatialReference InputSpatialReference
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DatumTransformation_getInputSpatialReference", Handle);
                var out_result = CoreRT_DatumTransformation_getInputSpatialReference(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, out_result, errorHandle);
                CoreSpatialReference return_out_result = CoreSpatialReference.PrivateCreateFromHandle(out_result);
              
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return return_out_result;
            }
        }

        public unsafe bool IsMissingProjectionEngineFiles
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DatumTransformation_getIsMissingProjectionEngineFiles", Handle);
                var out_result = CoreRT_DatumTransformation_getIsMissingProjectionEngineFiles(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                bool return_out_result = out_result != 0;
              
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return return_out_result;
            }
        }

        public unsafe string Name
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DatumTransformation_getName", Handle);
                var out_result = CoreRT_DatumTransformation_getName(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                string return_out_result = Interop.ConvertString(out_result);
              
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return return_out_result;
            }
        }

        internal unsafe CoreDatumTransformationType ObjectType
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DatumTransformation_getObjectType", Handle);
                var out_result = CoreRT_DatumTransformation_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
              
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return out_result;
            }
        }

        public unsafe CoreSpatialReference OutputSpatialReference
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DatumTransformation_getOutputSpatialReference", Handle);
                var out_result = CoreRT_DatumTransformation_getOutputSpatialReference(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, out_result, errorHandle);
                CoreSpatialReference return_out_result = CoreSpatialReference.PrivateCreateFromHandle(out_result);
              
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return return_out_result;
            }
        }

        public unsafe long GetHash()
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DatumTransformation_getHash", Handle);
            var out_result = CoreRT_DatumTransformation_getHash(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
          
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return out_result;
        }

        public unsafe CoreDatumTransformation GetInverse()
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DatumTransformation_getInverse", Handle);
            var out_result = CoreRT_DatumTransformation_getInverse(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, out_result, errorHandle);
            CoreDatumTransformation return_out_result = PrivateCreateFromHandle(out_result);
          
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return return_out_result;
        }

        public unsafe bool IsEqual(CoreDatumTransformation rightDatumTransformation)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DatumTransformation_isEqual", Handle);
            var out_result = CoreRT_DatumTransformation_isEqual(this, rightDatumTransformation, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            bool return_out_result = out_result != 0;
          
            GC.KeepAlive(this);
            GC.KeepAlive(rightDatumTransformation);
            Interop.CheckError(errorHandle, true);
            return return_out_result;
        }
    }
}
#nullable restore
