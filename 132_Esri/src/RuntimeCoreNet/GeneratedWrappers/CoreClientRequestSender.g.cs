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
    internal sealed class CoreClientRequestSender : CoreWrapperBase {
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClientRequestSender_destroy", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe void 
        CoreRT_ClientRequestSender_destroy(
            nint thisHandle,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClientRequestSender_sendFileRequestAsync", ExactSpelling = true)]
        internal static extern 
        
            unsafe nint 
        CoreRT_ClientRequestSender_sendFileRequestAsync(
            byte* __requestUrl_native,
            byte* __filePath_native,
            nint __requestContext_native,
            nint* __outErrorHandle_native);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClientRequestSender_sendRequestAsync", ExactSpelling = true)]
        internal static extern 
        
            unsafe nint 
        CoreRT_ClientRequestSender_sendRequestAsync(
            byte* __requestUrl_native,
            CoreArcGISAuthenticationMode __authenticationMode_native,
            nint __requestContext_native,
            nint* __outErrorHandle_native);
        private CoreClientRequestSender(nint handle) : base(handle) {

            
        }

        static CoreClientRequestSender() {
            // Invoke the method that must be called before the first use of ANY generated wrapper. Calling it here (in the static
            // constructor for the first wrapper class) should ensure that it's called before any wrapper is used.
            // That method should be a no-op if it's already been called.
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClientRequestSender_destroy", Handle);
            CoreRT_ClientRequestSender_destroy(
                (nint)this,
                errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
            
        }

        protected override void DisposeCallbacks()
        {
        }
        
        /// <summary>
        /// Create from handle static method used by the  class to
        /// marshal an existing unmanaged CoreClientRequestSender
        /// instance to a .NET instance.
        /// </summary>
        /// <param name="handle"> The unmanaged handle to create a managed class instance for. </param>
        internal static CoreClientRequestSender? PrivateCreateFromHandle(nint handle)
        {
            CoreClientRequestSender? returnValue = null;
            if(handle != nint.Zero)
            {
                returnValue = new CoreClientRequestSender(handle);
            }
            return returnValue;
        }
        
        internal static CoreClientRequestSender PrivateCreateFromHandleInternal_CoreClientRequestSender(nint handle)
        {
            return new CoreClientRequestSender(handle);
        }

        /// <summary>
        /// SendFileRequestAsync static method of CoreClientRequestSender class.
        /// </summary>
        public static unsafe CoreTask SendFileRequestAsync(string requestUrl, string filePath, CoreClientReference requestContext) {
            nint __requestContext_native = default(nint);
            if(requestContext != null)
            {
                __requestContext_native = (nint)(CoreWrapperBase)requestContext;
            }
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClientRequestSender_sendFileRequestAsync", nint.Zero);
            var __returnValue_native_result = CoreRT_ClientRequestSender_sendFileRequestAsync(
                Esri.ArcGISRuntime.Interop.PassStringToCore(requestUrl),
                Esri.ArcGISRuntime.Interop.PassStringToCore(filePath),
                __requestContext_native,
                &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __returnValue_native_result, errorHandle);
            
            var __returnValue = CoreTask.PrivateCreateFromHandle(__returnValue_native_result);
            // finish call
            GC.KeepAlive(requestContext);
            
            // mg/marshal native exception object

            Interop.CheckError(errorHandle);

                
            
            return __returnValue;
        }



        /// <summary>
        /// SendRequestAsync static method of CoreClientRequestSender class.
        /// </summary>
        public static unsafe CoreTask SendRequestAsync(string requestUrl, CoreArcGISAuthenticationMode authenticationMode, CoreClientReference requestContext) {
            CoreArcGISAuthenticationMode __authenticationMode_native = authenticationMode;
            nint __requestContext_native = default(nint);
            if(requestContext != null)
            {
                __requestContext_native = (nint)(CoreWrapperBase)requestContext;
            }
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClientRequestSender_sendRequestAsync", nint.Zero);
            var __returnValue_native_result = CoreRT_ClientRequestSender_sendRequestAsync(
                Esri.ArcGISRuntime.Interop.PassStringToCore(requestUrl),
                __authenticationMode_native,
                __requestContext_native,
                &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __returnValue_native_result, errorHandle);
            
            var __returnValue = CoreTask.PrivateCreateFromHandle(__returnValue_native_result);
            // finish call
            GC.KeepAlive(requestContext);
            
            // mg/marshal native exception object

            Interop.CheckError(errorHandle);

                
            
            return __returnValue;
        }



    }
}
