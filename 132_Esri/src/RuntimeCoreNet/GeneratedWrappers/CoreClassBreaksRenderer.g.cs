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
    internal sealed class CoreClassBreaksRenderer : CoreRenderer {
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_create", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe nint 
        CoreRT_ClassBreaksRenderer_create(
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_getBackgroundFillSymbol", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe nint 
        CoreRT_ClassBreaksRenderer_getBackgroundFillSymbol(
            nint thisHandle,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_getClassBreaks", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe nint 
        CoreRT_ClassBreaksRenderer_getClassBreaks(
            nint thisHandle,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_getClassificationMethod", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe CoreRendererClassificationMethod 
        CoreRT_ClassBreaksRenderer_getClassificationMethod(
            nint thisHandle,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_getDefaultLabel", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe CoreInteropString 
        CoreRT_ClassBreaksRenderer_getDefaultLabel(
            nint thisHandle,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_getDefaultSymbol", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe nint 
        CoreRT_ClassBreaksRenderer_getDefaultSymbol(
            nint thisHandle,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_getFieldName", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe CoreInteropString 
        CoreRT_ClassBreaksRenderer_getFieldName(
            nint thisHandle,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_getMinValue", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe double 
        CoreRT_ClassBreaksRenderer_getMinValue(
            nint thisHandle,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_getNormalizationField", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe CoreInteropString 
        CoreRT_ClassBreaksRenderer_getNormalizationField(
            nint thisHandle,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_getNormalizationTotal", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe double 
        CoreRT_ClassBreaksRenderer_getNormalizationTotal(
            nint thisHandle,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_getNormalizationType", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe CoreRendererNormalizationType 
        CoreRT_ClassBreaksRenderer_getNormalizationType(
            nint thisHandle,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_setBackgroundFillSymbol", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe void 
        CoreRT_ClassBreaksRenderer_setBackgroundFillSymbol(
            nint thisHandle,
            nint value,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_setClassBreaks", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe void 
        CoreRT_ClassBreaksRenderer_setClassBreaks(
            nint thisHandle,
            nint value,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_setDefaultSymbol", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe void 
        CoreRT_ClassBreaksRenderer_setDefaultSymbol(
            nint thisHandle,
            nint value,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_setMinValue", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe void 
        CoreRT_ClassBreaksRenderer_setMinValue(
            nint thisHandle,
            double value,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_setNormalizationTotal", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe void 
        CoreRT_ClassBreaksRenderer_setNormalizationTotal(
            nint thisHandle,
            double value,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_setNormalizationType", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern 
        
            unsafe void 
        CoreRT_ClassBreaksRenderer_setNormalizationType(
            nint thisHandle,
            CoreRendererNormalizationType value,
            nint*outErrorHandle);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_createWith", ExactSpelling = true)]
        internal static extern 
        
            unsafe nint 
        CoreRT_ClassBreaksRenderer_createWith(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __fieldName_native,
            nint __classBreaks_native,
            nint* __outErrorHandle_native);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_setDefaultLabel", ExactSpelling = true)]
        internal static extern 
        
            unsafe void 
        CoreRT_ClassBreaksRenderer_setDefaultLabel(
            nint __thisHandle_native,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native,
            nint* __outErrorHandle_native);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_setFieldName", ExactSpelling = true)]
        internal static extern 
        
            unsafe void 
        CoreRT_ClassBreaksRenderer_setFieldName(
            nint __thisHandle_native,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native,
            nint* __outErrorHandle_native);
            
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreaksRenderer_setNormalizationField", ExactSpelling = true)]
        internal static extern 
        
            unsafe void 
        CoreRT_ClassBreaksRenderer_setNormalizationField(
            nint __thisHandle_native,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native,
            nint* __outErrorHandle_native);
        private CoreClassBreaksRenderer(nint handle) : base(handle) {

            
        }

        private CoreClassBreaksRenderer(nint handle, long instanceId) : base(handle, instanceId) {

            
        }
        
        /// <summary>
        /// Create from handle static method used by the  class to
        /// marshal an existing unmanaged CoreClassBreaksRenderer
        /// instance to a .NET instance.
        /// </summary>
        /// <param name="handle"> The unmanaged handle to create a managed class instance for. </param>
        internal static CoreClassBreaksRenderer? PrivateCreateFromHandle(nint handle)
        {
            CoreClassBreaksRenderer? returnValue = null;
            if(handle != nint.Zero)
            {
                long instanceId = CoreRenderer.GetCoreInstanceId(handle);
                returnValue = CoreRenderer.FromReferenceTable(handle, instanceId) as CoreClassBreaksRenderer ?? new CoreClassBreaksRenderer(handle, instanceId);
            }
            return returnValue;
        }

        internal static CoreClassBreaksRenderer PrivateCreateFromHandleInternal_CoreClassBreaksRenderer(nint handle, long instanceId)
        {
            return new CoreClassBreaksRenderer(handle, instanceId);
        }

        /// <summary>
        /// Create method used by the  class to
        /// create an instance of CoreClassBreaksRenderer.
        /// </summary>
        public unsafe CoreClassBreaksRenderer() : this(System.IntPtr.Zero) {
            nint __errorInfoHandle_native;
            // start call
            
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_create", nint.Zero);
            
            var __returnValue = CoreRT_ClassBreaksRenderer_create(
                &__errorInfoHandle_native);
                
            InteropTrace.Log.EndNativeCall(callId, __returnValue, __errorInfoHandle_native);
            SetHandle(__returnValue);
            // finish call
            
            if (__errorInfoHandle_native != System.IntPtr.Zero)
            {
                Dispose();
            }

            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native, throwOnFailure: true);

                
            RegisterInstance(__returnValue);
        }
        


        /// <summary>
        /// Create method used by the  class to
        /// create an instance of CoreClassBreaksRenderer.
        /// </summary>
        public unsafe CoreClassBreaksRenderer(string fieldName, CoreVector classBreaks) : this(System.IntPtr.Zero) {
            nint __classBreaks_native = default(nint);
            if(classBreaks != null)
            {
                __classBreaks_native = (nint)(CoreWrapperBase)classBreaks;
            }
            nint __errorInfoHandle_native;
            // start call
            
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_createWith", nint.Zero);
            
            var __returnValue = CoreRT_ClassBreaksRenderer_createWith(
                RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(fieldName),
                __classBreaks_native,
                &__errorInfoHandle_native);
                
            InteropTrace.Log.EndNativeCall(callId, __returnValue, __errorInfoHandle_native);
            GC.KeepAlive(classBreaks);
            SetHandle(__returnValue);
            // finish call
            
            if (__errorInfoHandle_native != System.IntPtr.Zero)
            {
                Dispose();
            }

            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native, throwOnFailure: true);

                
            RegisterInstance(__returnValue);
        }
        

        /// <summary>
        /// BackgroundFillSymbol property of type CoreSymbol
        /// of CoreClassBreaksRenderer class.
        /// </summary>
        public unsafe CoreSymbol BackgroundFillSymbol { get {

            var __returnValue_native_result = default(nint);
            var __errorInfoHandle_native_result = default(nint);
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_getBackgroundFillSymbol", Handle);
            var __returnValue = default(CoreSymbol);

            
            __returnValue_native_result = CoreRT_ClassBreaksRenderer_getBackgroundFillSymbol(
                (nint)(CoreWrapperBase)this,
                &__errorInfoHandle_native_result);
                
            __returnValue = CoreSymbol.PrivateCreateFromHandle(__returnValue_native_result);
            InteropTrace.Log.EndNativeCall(callId, __returnValue_native_result, __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

                
            
            return __returnValue;
        } 
        set { // mg/marshal property setter to native


            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_setBackgroundFillSymbol", Handle);
            
            CoreRT_ClassBreaksRenderer_setBackgroundFillSymbol(
                (nint)(CoreWrapperBase)this,
                (nint)(CoreWrapperBase)value,
                &__errorInfoHandle_native_result);
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

            
        }}

        /// <summary>
        /// ClassBreaks property of type CoreVector
        /// of CoreClassBreaksRenderer class.
        /// </summary>
        public unsafe CoreVector ClassBreaks { get {

            var __returnValue_native_result = default(nint);
            var __errorInfoHandle_native_result = default(nint);
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_getClassBreaks", Handle);
            var __returnValue = default(CoreVector);

            
            __returnValue_native_result = CoreRT_ClassBreaksRenderer_getClassBreaks(
                (nint)(CoreWrapperBase)this,
                &__errorInfoHandle_native_result);
                
            __returnValue = CoreVector.PrivateCreateFromHandle(__returnValue_native_result);
            InteropTrace.Log.EndNativeCall(callId, __returnValue_native_result, __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

                
            
            return __returnValue;
        } 
        set { // mg/marshal property setter to native


            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_setClassBreaks", Handle);
            
            CoreRT_ClassBreaksRenderer_setClassBreaks(
                (nint)(CoreWrapperBase)this,
                (nint)(CoreWrapperBase)value,
                &__errorInfoHandle_native_result);
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

            
        }}

        /// <summary>
        /// ClassificationMethod property of type CoreRendererClassificationMethod
        /// of CoreClassBreaksRenderer class.
        /// </summary>
        public unsafe CoreRendererClassificationMethod ClassificationMethod { get {

            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_getClassificationMethod", Handle);
            
            var __returnValue = CoreRT_ClassBreaksRenderer_getClassificationMethod(
                (nint)(CoreWrapperBase)this,
                &__errorInfoHandle_native_result);
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

                
            return __returnValue;

        }}

        /// <summary>
        /// DefaultLabel property of type string
        /// of CoreClassBreaksRenderer class.
        /// </summary>
        public unsafe string DefaultLabel { get {

            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_getDefaultLabel", Handle);
            
            var __returnValue = (CoreRT_ClassBreaksRenderer_getDefaultLabel(
                (nint)(CoreWrapperBase)this,
                &__errorInfoHandle_native_result));
                
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

                
            return Interop.ConvertString(__returnValue);

        } 
        set { // mg/marshal property setter to native


            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_setDefaultLabel", Handle);
            
            CoreRT_ClassBreaksRenderer_setDefaultLabel(
                (nint)(CoreWrapperBase)this,
                RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(value),
                &__errorInfoHandle_native_result);
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

            
        }}

        /// <summary>
        /// DefaultSymbol property of type CoreSymbol
        /// of CoreClassBreaksRenderer class.
        /// </summary>
        public unsafe CoreSymbol DefaultSymbol { get {

            var __returnValue_native_result = default(nint);
            var __errorInfoHandle_native_result = default(nint);
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_getDefaultSymbol", Handle);
            var __returnValue = default(CoreSymbol);

            
            __returnValue_native_result = CoreRT_ClassBreaksRenderer_getDefaultSymbol(
                (nint)(CoreWrapperBase)this,
                &__errorInfoHandle_native_result);
                
            __returnValue = CoreSymbol.PrivateCreateFromHandle(__returnValue_native_result);
            InteropTrace.Log.EndNativeCall(callId, __returnValue_native_result, __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

                
            
            return __returnValue;
        } 
        set { // mg/marshal property setter to native


            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_setDefaultSymbol", Handle);
            
            CoreRT_ClassBreaksRenderer_setDefaultSymbol(
                (nint)(CoreWrapperBase)this,
                (nint)(CoreWrapperBase)value,
                &__errorInfoHandle_native_result);
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

            
        }}

        /// <summary>
        /// FieldName property of type string
        /// of CoreClassBreaksRenderer class.
        /// </summary>
        public unsafe string FieldName { get {

            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_getFieldName", Handle);
            
            var __returnValue = (CoreRT_ClassBreaksRenderer_getFieldName(
                (nint)(CoreWrapperBase)this,
                &__errorInfoHandle_native_result));
                
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

                
            return Interop.ConvertString(__returnValue);

        } 
        set { // mg/marshal property setter to native


            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_setFieldName", Handle);
            
            CoreRT_ClassBreaksRenderer_setFieldName(
                (nint)(CoreWrapperBase)this,
                RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(value),
                &__errorInfoHandle_native_result);
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

            
        }}

        /// <summary>
        /// MinValue property of type double
        /// of CoreClassBreaksRenderer class.
        /// </summary>
        public unsafe double MinValue { get {

            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_getMinValue", Handle);
            
            var __returnValue = CoreRT_ClassBreaksRenderer_getMinValue(
                (nint)(CoreWrapperBase)this,
                &__errorInfoHandle_native_result);
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

                
            return __returnValue;

        } 
        set { // mg/marshal property setter to native


            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_setMinValue", Handle);
            
            CoreRT_ClassBreaksRenderer_setMinValue(
                (nint)(CoreWrapperBase)this,
                value,
                &__errorInfoHandle_native_result);
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

            
        }}

        /// <summary>
        /// NormalizationField property of type string
        /// of CoreClassBreaksRenderer class.
        /// </summary>
        public unsafe string NormalizationField { get {

            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_getNormalizationField", Handle);
            
            var __returnValue = (CoreRT_ClassBreaksRenderer_getNormalizationField(
                (nint)(CoreWrapperBase)this,
                &__errorInfoHandle_native_result));
                
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

                
            return Interop.ConvertString(__returnValue);

        } 
        set { // mg/marshal property setter to native


            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_setNormalizationField", Handle);
            
            CoreRT_ClassBreaksRenderer_setNormalizationField(
                (nint)(CoreWrapperBase)this,
                RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(value),
                &__errorInfoHandle_native_result);
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

            
        }}

        /// <summary>
        /// NormalizationTotal property of type double
        /// of CoreClassBreaksRenderer class.
        /// </summary>
        public unsafe double NormalizationTotal { get {

            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_getNormalizationTotal", Handle);
            
            var __returnValue = CoreRT_ClassBreaksRenderer_getNormalizationTotal(
                (nint)(CoreWrapperBase)this,
                &__errorInfoHandle_native_result);
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

                
            return __returnValue;

        } 
        set { // mg/marshal property setter to native


            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_setNormalizationTotal", Handle);
            
            CoreRT_ClassBreaksRenderer_setNormalizationTotal(
                (nint)(CoreWrapperBase)this,
                value,
                &__errorInfoHandle_native_result);
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

            
        }}

        /// <summary>
        /// NormalizationType property of type CoreRendererNormalizationType
        /// of CoreClassBreaksRenderer class.
        /// </summary>
        public unsafe CoreRendererNormalizationType NormalizationType { get {

            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_getNormalizationType", Handle);
            
            var __returnValue = CoreRT_ClassBreaksRenderer_getNormalizationType(
                (nint)(CoreWrapperBase)this,
                &__errorInfoHandle_native_result);
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

                
            return __returnValue;

        } 
        set { // mg/marshal property setter to native


            var __errorInfoHandle_native_result = default(nint);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreaksRenderer_setNormalizationType", Handle);
            
            CoreRT_ClassBreaksRenderer_setNormalizationType(
                (nint)(CoreWrapperBase)this,
                value,
                &__errorInfoHandle_native_result);
            InteropTrace.Log.EndNativeCall(callId, default(nint), __errorInfoHandle_native_result);
            GC.KeepAlive(this);
            
            // mg/marshal native exception object

            Interop.CheckError(__errorInfoHandle_native_result, throwOnFailure: true);

            
        }}


    }
}
