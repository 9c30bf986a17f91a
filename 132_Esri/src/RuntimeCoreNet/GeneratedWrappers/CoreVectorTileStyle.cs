using System;
using System.Runtime.InteropServices;


namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreVectorTileStyle : CoreWrapperBase
    {
        #if IOS
        const string nativeLib = "__Internal";
        #else
        const string nativeLib = "RuntimeCoreNet200_8_2.dll";
        #endif

        #region DLLImports
        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileStyle_destroy")]
        private static extern unsafe void CoreRT_VectorTileStyle_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileStyle_getSourceURI")]
        private static extern unsafe CoreInteropString CoreRT_VectorTileStyle_getSourceURI(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileStyle_getVersion")]
        private static extern unsafe CoreInteropString CoreRT_VectorTileStyle_getVersion(IntPtr thisHandle, IntPtr* outErrorHandle);

        #endregion

        #region Constructors
        private CoreVectorTileStyle(IntPtr handle) : base(handle)
        {
        }
        #endregion

        #region Factory Methods
        internal static CoreVectorTileStyle PrivateCreateFromHandle(IntPtr handle)
        {
            CoreVectorTileStyle instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreVectorTileStyle(handle);
            }
            return instance;
        }

        internal static CoreVectorTileStyle PrivateCreateFromHandleInternal_CoreVectorTileStyle(IntPtr handle)
        {
            return new CoreVectorTileStyle(handle);
        }

        #endregion

        #region Private Implementation
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileStyle_destroy", Handle);
            CoreRT_VectorTileStyle_destroy(this, errorHandle); InteropTrace.Log.HandleDestroyed(callId, ((CoreWrapperBase)this).Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        #endregion

        #region Properties
        public unsafe string SourceURI
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileStyle_getSourceURI", Handle);
                string _ret = Interop.ConvertString(CoreRT_VectorTileStyle_getSourceURI(this, &errorHandle)); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return _ret;
            }
        }

        public unsafe string Version
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileStyle_getVersion", Handle);
                string _ret = Interop.ConvertString(CoreRT_VectorTileStyle_getVersion(this, &errorHandle)); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return _ret;
            }
        }

        #endregion


    }


}
