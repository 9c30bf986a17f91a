#nullable enable
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http.Json;
using System.Runtime.Versioning;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Ogc;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using Esri.ArcGISRuntime.Tasks;
using Esri.ArcGISRuntime.UI;

namespace RuntimeCoreNet.GeneratedWrappers {
    internal sealed class CoreClientResponse : CoreWrapperBase {
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClientResponse_destroy", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe void 
        CoreRT_ClientResponse_destroy(
            nint thisHandle,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClientResponse_getData", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe CoreInteropBytes 
        CoreRT_ClientResponse_getData(
            nint thisHandle,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClientResponse_getResponse", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe nint 
        CoreRT_ClientResponse_getResponse(
            nint thisHandle,
            nint*outErrorHandle);
        private CoreClientResponse(nint handle) : base(handle) {

            
        }

        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClientResponse_destroy", Handle);
            CoreRT_ClientResponse_destroy(
                (nint)this,
                errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
            
        }

        protected override void DisposeCallbacks()
        {
        }
        
        /// <summary>
        /// Create from handle static method used by the  class to
        /// marshal an existing unmanaged CoreClientResponse
        /// instance to a .NET instance.
        /// </summary>
        /// <param name="handle"> The unmanaged handle to create a managed class instance for. </param>
        internal static CoreClientResponse? PrivateCreateFromHandle(nint handle)
        {
            CoreClientResponse? returnValue = null;
            if(handle != nint.Zero)
            {
                returnValue = new CoreClientResponse(handle);
            }
            return returnValue;
        }
        
        internal static CoreClientResponse PrivateCreateFromHandleInternal_CoreClientResponse(nint handle)
        {
            return new CoreClientResponse(handle);
        }

        /// <summary>
        /// Data property of type byte[]
        /// of CoreClientResponse class.
        /// </summary>
        public unsafe byte[] Data { get {

            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClientResponse_getData", Handle);
            
            var __returnValue = (CoreRT_ClientResponse_getData(
                (nint)(CoreWrapperBase)this,
                &__errorInfoHandle_native_result));
                
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

                
            return Interop.ConvertByteArray(__returnValue);

        }}

        /// <summary>
        /// Response property of type CoreClientReference
        /// of CoreClientResponse class.
        /// </summary>
        public unsafe CoreClientReference Response { get {

            var __returnValue_native_result = default(nint);
            var __errorInfoHandle_native_result = default(nint);
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClientResponse_getResponse", Handle);
            var __returnValue = default(CoreClientReference);

            
            __returnValue_native_result = CoreRT_ClientResponse_getResponse(
                (nint)(CoreWrapperBase)this,
                &__errorInfoHandle_native_result);
                
            __returnValue = CoreClientReference.PrivateCreateFromHandle(__returnValue_native_result);
            InteropTrace.Log.EndNativeCall(callId, __returnValue_native_result, __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

                
            
            return __returnValue;
        }}


    }
}
