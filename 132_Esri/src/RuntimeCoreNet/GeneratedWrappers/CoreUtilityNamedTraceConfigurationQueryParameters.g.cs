#nullable enable
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>An Esri.ArcGISRuntime.NET Foundation object as implemented in the shared C++ layer.</summary>
    internal sealed partial class CoreUtilityNamedTraceConfigurationQueryParameters : CoreWrapperBase
    {
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_UtilityNamedTraceConfigurationQueryParameters_create(System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_UtilityNamedTraceConfigurationQueryParameters_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_UtilityNamedTraceConfigurationQueryParameters_getCreators(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_UtilityNamedTraceConfigurationQueryParameters_getGlobalIds(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_UtilityNamedTraceConfigurationQueryParameters_getNames(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_UtilityNamedTraceConfigurationQueryParameters_getTags(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_UtilityNamedTraceConfigurationQueryParameters_setCreators(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_UtilityNamedTraceConfigurationQueryParameters_setGlobalIds(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_UtilityNamedTraceConfigurationQueryParameters_setNames(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_UtilityNamedTraceConfigurationQueryParameters_setTags(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);



        /// <summary>A way for X language wrappers to create wrapper objects from a raw handle without breaking encapsulation.</summary>
        internal static CoreUtilityNamedTraceConfigurationQueryParameters? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreUtilityNamedTraceConfigurationQueryParameters? wrapper = null;
            if (handle != System.IntPtr.Zero)
            {
                wrapper = new CoreUtilityNamedTraceConfigurationQueryParameters(handle);
            }

            return wrapper;
        }

        /// <summary>Constructs a wrapper for a native object.</summary>
        internal static CoreUtilityNamedTraceConfigurationQueryParameters PrivateCreateFromHandleInternal_CoreUtilityNamedTraceConfigurationQueryParameters(System.IntPtr handle)
        {
            return new CoreUtilityNamedTraceConfigurationQueryParameters(handle);
        }

        private CoreUtilityNamedTraceConfigurationQueryParameters(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Cleans up other resources as we're shutting down
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfigurationQueryParameters_destroy", Handle);

            CoreRT_UtilityNamedTraceConfigurationQueryParameters_destroy((CoreWrapperBase)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Cleanup that has to happen before the native destructor call goes here.
        /// </summary>
        protected override void DisposeCallbacks()
        {

        }





        /// <summary>Constructor for CoreUtilityNamedTraceConfigurationQueryParameters</summary>
        public unsafe CoreUtilityNamedTraceConfigurationQueryParameters() : this(System.IntPtr.Zero)
        {
            System.IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfigurationQueryParameters_create", System.IntPtr.Zero);
            var __native_ctor_res__ = CoreRT_UtilityNamedTraceConfigurationQueryParameters_create(&outError);
            InteropTrace.Log.EndNativeCall(callId, __native_ctor_res__, outError);
            SetHandle(__native_ctor_res__);

            if (outError != System.IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(outError);
        }







        /// <summary>Property wrapping [CoreRT_UtilityNamedTraceConfigurationQueryParameters_getCreators](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityNamedTraceConfigurationQueryParameters/Creators)</summary>
        public unsafe CoreVector Creators
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfigurationQueryParameters_getCreators", Handle);
                var result = CoreRT_UtilityNamedTraceConfigurationQueryParameters_getCreators((CoreWrapperBase)this, &outError);
                InteropTrace.Log.EndNativeCall(callId, result, outError);
                var result_wrap = CoreVector.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result_wrap;
            }
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfigurationQueryParameters_setCreators", Handle);
                CoreRT_UtilityNamedTraceConfigurationQueryParameters_setCreators((CoreWrapperBase)this, (CoreWrapperBase)value, &outError);
                InteropTrace.Log.EndNativeCall(callId, default(System.IntPtr), outError);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(outError);
            }
        }
        
        /// <summary>Property wrapping [CoreRT_UtilityNamedTraceConfigurationQueryParameters_getGlobalIds](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityNamedTraceConfigurationQueryParameters/GlobalIds)</summary>
        public unsafe CoreVector GlobalIds
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfigurationQueryParameters_getGlobalIds", Handle);
                var result = CoreRT_UtilityNamedTraceConfigurationQueryParameters_getGlobalIds((CoreWrapperBase)this, &outError);
                InteropTrace.Log.EndNativeCall(callId, result, outError);
                var result_wrap = CoreVector.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result_wrap;
            }
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfigurationQueryParameters_setGlobalIds", Handle);
                CoreRT_UtilityNamedTraceConfigurationQueryParameters_setGlobalIds((CoreWrapperBase)this, (CoreWrapperBase)value, &outError);
                InteropTrace.Log.EndNativeCall(callId, default(System.IntPtr), outError);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(outError);
            }
        }
        
        /// <summary>Property wrapping [CoreRT_UtilityNamedTraceConfigurationQueryParameters_getNames](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityNamedTraceConfigurationQueryParameters/Names)</summary>
        public unsafe CoreVector Names
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfigurationQueryParameters_getNames", Handle);
                var result = CoreRT_UtilityNamedTraceConfigurationQueryParameters_getNames((CoreWrapperBase)this, &outError);
                InteropTrace.Log.EndNativeCall(callId, result, outError);
                var result_wrap = CoreVector.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result_wrap;
            }
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfigurationQueryParameters_setNames", Handle);
                CoreRT_UtilityNamedTraceConfigurationQueryParameters_setNames((CoreWrapperBase)this, (CoreWrapperBase)value, &outError);
                InteropTrace.Log.EndNativeCall(callId, default(System.IntPtr), outError);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(outError);
            }
        }
        
        /// <summary>Property wrapping [CoreRT_UtilityNamedTraceConfigurationQueryParameters_getTags](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityNamedTraceConfigurationQueryParameters/Tags)</summary>
        public unsafe CoreVector Tags
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfigurationQueryParameters_getTags", Handle);
                var result = CoreRT_UtilityNamedTraceConfigurationQueryParameters_getTags((CoreWrapperBase)this, &outError);
                InteropTrace.Log.EndNativeCall(callId, result, outError);
                var result_wrap = CoreVector.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result_wrap;
            }
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfigurationQueryParameters_setTags", Handle);
                CoreRT_UtilityNamedTraceConfigurationQueryParameters_setTags((CoreWrapperBase)this, (CoreWrapperBase)value, &outError);
                InteropTrace.Log.EndNativeCall(callId, default(System.IntPtr), outError);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(outError);
            }
        }
    }
}
