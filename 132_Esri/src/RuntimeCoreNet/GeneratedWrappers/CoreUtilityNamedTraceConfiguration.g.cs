#nullable enable
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>An Esri.ArcGISRuntime.NET Foundation object as implemented in the shared C++ layer.</summary>
    internal sealed partial class CoreUtilityNamedTraceConfiguration : CoreWrapperBase
    {
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_UtilityNamedTraceConfiguration_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_UtilityNamedTraceConfiguration_getCreator(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_UtilityNamedTraceConfiguration_getDefaultTraceConfiguration(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_UtilityNamedTraceConfiguration_getDescription(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_UtilityNamedTraceConfiguration_getGlobalId(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreUtilityMinimumStartingLocations CoreRT_UtilityNamedTraceConfiguration_getMinimumStartingLocations(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_UtilityNamedTraceConfiguration_getName(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_UtilityNamedTraceConfiguration_getResultTypes(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_UtilityNamedTraceConfiguration_getTags(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreUtilityTraceType CoreRT_UtilityNamedTraceConfiguration_getTraceType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);



        /// <summary>A way for X language wrappers to create wrapper objects from a raw handle without breaking encapsulation.</summary>
        internal static CoreUtilityNamedTraceConfiguration? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreUtilityNamedTraceConfiguration? wrapper = null;
            if (handle != System.IntPtr.Zero)
            {
                wrapper = new CoreUtilityNamedTraceConfiguration(handle);
            }

            return wrapper;
        }

        /// <summary>Constructs a wrapper for a native object.</summary>
        internal static CoreUtilityNamedTraceConfiguration PrivateCreateFromHandleInternal_CoreUtilityNamedTraceConfiguration(System.IntPtr handle)
        {
            return new CoreUtilityNamedTraceConfiguration(handle);
        }

        private CoreUtilityNamedTraceConfiguration(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Cleans up other resources as we're shutting down
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfiguration_destroy", Handle);

            CoreRT_UtilityNamedTraceConfiguration_destroy((CoreWrapperBase)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Cleanup that has to happen before the native destructor call goes here.
        /// </summary>
        protected override void DisposeCallbacks()
        {

        }







        
        /// <summary>Property wrapping [CoreRT_UtilityNamedTraceConfiguration_getCreator](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityNamedTraceConfiguration/Creator)</summary>
        public unsafe string Creator
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfiguration_getCreator", Handle);
                var result = CoreRT_UtilityNamedTraceConfiguration_getCreator((CoreWrapperBase)this, &outError);
                var result_wrap = Interop.ConvertString(result);
                InteropTrace.Log.EndNativeCall(callId, default(System.IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result_wrap;
            }
        }
        
        /// <summary>Property wrapping [CoreRT_UtilityNamedTraceConfiguration_getDescription](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityNamedTraceConfiguration/Description)</summary>
        public unsafe string Description
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfiguration_getDescription", Handle);
                var result = CoreRT_UtilityNamedTraceConfiguration_getDescription((CoreWrapperBase)this, &outError);
                var result_wrap = Interop.ConvertString(result);
                InteropTrace.Log.EndNativeCall(callId, default(System.IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result_wrap;
            }
        }
        
        /// <summary>Property wrapping [CoreRT_UtilityNamedTraceConfiguration_getGlobalId](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityNamedTraceConfiguration/GlobalId)</summary>
        public unsafe CoreGUID GlobalId
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfiguration_getGlobalId", Handle);
                var result = CoreRT_UtilityNamedTraceConfiguration_getGlobalId((CoreWrapperBase)this, &outError);
                InteropTrace.Log.EndNativeCall(callId, result, outError);
                var result_wrap = CoreGUID.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result_wrap;
            }
        }
        
        /// <summary>Property wrapping [CoreRT_UtilityNamedTraceConfiguration_getMinimumStartingLocations](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityNamedTraceConfiguration/MinimumStartingLocations)</summary>
        public unsafe CoreUtilityMinimumStartingLocations MinimumStartingLocations
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfiguration_getMinimumStartingLocations", Handle);
                var result = CoreRT_UtilityNamedTraceConfiguration_getMinimumStartingLocations((CoreWrapperBase)this, &outError);
                InteropTrace.Log.EndNativeCall(callId, default(System.IntPtr), outError);
                var result_wrap = (result);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result_wrap;
            }
        }
        
        /// <summary>Property wrapping [CoreRT_UtilityNamedTraceConfiguration_getName](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityNamedTraceConfiguration/Name)</summary>
        public unsafe string Name
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfiguration_getName", Handle);
                var result = CoreRT_UtilityNamedTraceConfiguration_getName((CoreWrapperBase)this, &outError);
                var result_wrap = Interop.ConvertString(result);
                InteropTrace.Log.EndNativeCall(callId, default(System.IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result_wrap;
            }
        }
        
        /// <summary>Property wrapping [CoreRT_UtilityNamedTraceConfiguration_getResultTypes](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityNamedTraceConfiguration/ResultTypes)</summary>
        public unsafe CoreArray ResultTypes
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfiguration_getResultTypes", Handle);
                var result = CoreRT_UtilityNamedTraceConfiguration_getResultTypes((CoreWrapperBase)this, &outError);
                InteropTrace.Log.EndNativeCall(callId, result, outError);
                var result_wrap = CoreArray.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result_wrap;
            }
        }
        
        /// <summary>Property wrapping [CoreRT_UtilityNamedTraceConfiguration_getTags](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityNamedTraceConfiguration/Tags)</summary>
        public unsafe CoreArray Tags
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfiguration_getTags", Handle);
                var result = CoreRT_UtilityNamedTraceConfiguration_getTags((CoreWrapperBase)this, &outError);
                InteropTrace.Log.EndNativeCall(callId, result, outError);
                var result_wrap = CoreArray.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result_wrap;
            }
        }
        
        /// <summary>Property wrapping [CoreRT_UtilityNamedTraceConfiguration_getTraceType](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityNamedTraceConfiguration/TraceType)</summary>
        public unsafe CoreUtilityTraceType TraceType
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfiguration_getTraceType", Handle);
                var result = CoreRT_UtilityNamedTraceConfiguration_getTraceType((CoreWrapperBase)this, &outError);
                InteropTrace.Log.EndNativeCall(callId, default(System.IntPtr), outError);
                var result_wrap = (result);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result_wrap;
            }
        }

        /// <summary>Method wrapping [CoreRT_UtilityNamedTraceConfiguration_getDefaultTraceConfiguration](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityNamedTraceConfiguration/GetDefaultTraceConfiguration)</summary>
        public unsafe CoreUtilityTraceConfiguration GetDefaultTraceConfiguration()
        {
            System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNamedTraceConfiguration_getDefaultTraceConfiguration", Handle);
                var result = CoreRT_UtilityNamedTraceConfiguration_getDefaultTraceConfiguration((CoreWrapperBase)this, &outError);
                InteropTrace.Log.EndNativeCall(callId, result, outError);
            var result_wrap = CoreUtilityTraceConfiguration.PrivateCreateFromHandle(result);
            System.GC.KeepAlive(this);
            Interop.CheckError(outError);
            return result_wrap;
        }
    }
}
