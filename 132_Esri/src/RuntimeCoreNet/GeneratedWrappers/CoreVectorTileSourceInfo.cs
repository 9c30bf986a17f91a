using System;
using System.Runtime.InteropServices;


namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreVectorTileSourceInfo : CoreWrapperBase
    {
        #if IOS
        const string nativeLib = "__Internal";
        #else
        const string nativeLib = "RuntimeCoreNet200_8_2.dll";
        #endif

        #region DLLImports
        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileSourceInfo_destroy")]
        private static extern unsafe void CoreRT_VectorTileSourceInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileSourceInfo_getDefaultStyle")]
        private static extern unsafe IntPtr CoreRT_VectorTileSourceInfo_getDefaultStyle(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileSourceInfo_getDefaultStyleURI")]
        private static extern unsafe CoreInteropString CoreRT_VectorTileSourceInfo_getDefaultStyleURI(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileSourceInfo_getExportTilesAllowed")]
        private static extern unsafe sbyte CoreRT_VectorTileSourceInfo_getExportTilesAllowed(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileSourceInfo_getFullExtent")]
        private static extern unsafe IntPtr CoreRT_VectorTileSourceInfo_getFullExtent(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileSourceInfo_getInitialExtent")]
        private static extern unsafe IntPtr CoreRT_VectorTileSourceInfo_getInitialExtent(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileSourceInfo_getLevelsOfDetail")]
        private static extern unsafe IntPtr CoreRT_VectorTileSourceInfo_getLevelsOfDetail(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileSourceInfo_getMaxExportTilesCount")]
        private static extern unsafe int CoreRT_VectorTileSourceInfo_getMaxExportTilesCount(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileSourceInfo_getMaxScale")]
        private static extern unsafe double CoreRT_VectorTileSourceInfo_getMaxScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileSourceInfo_getMinScale")]
        private static extern unsafe double CoreRT_VectorTileSourceInfo_getMinScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileSourceInfo_getName")]
        private static extern unsafe CoreInteropString CoreRT_VectorTileSourceInfo_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileSourceInfo_getOrigin")]
        private static extern unsafe IntPtr CoreRT_VectorTileSourceInfo_getOrigin(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileSourceInfo_getSpatialReference")]
        private static extern unsafe IntPtr CoreRT_VectorTileSourceInfo_getSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileSourceInfo_getURI")]
        private static extern unsafe CoreInteropString CoreRT_VectorTileSourceInfo_getURI(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VectorTileSourceInfo_getVersion")]
        private static extern unsafe CoreInteropString CoreRT_VectorTileSourceInfo_getVersion(IntPtr thisHandle, IntPtr* outErrorHandle);

        #endregion

        #region Constructors
        private CoreVectorTileSourceInfo(IntPtr handle) : base(handle)
        {
        }
        #endregion

        #region Factory Methods
        internal static CoreVectorTileSourceInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreVectorTileSourceInfo instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreVectorTileSourceInfo(handle);
            }
            return instance;
        }

        internal static CoreVectorTileSourceInfo PrivateCreateFromHandleInternal_CoreVectorTileSourceInfo(IntPtr handle)
        {
            return new CoreVectorTileSourceInfo(handle);
        }

        #endregion

        #region Private Implementation
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileSourceInfo_destroy", Handle);
            CoreRT_VectorTileSourceInfo_destroy(this, errorHandle); InteropTrace.Log.HandleDestroyed(callId, ((CoreWrapperBase)this).Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        #endregion

        #region Properties
        public unsafe string URI
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileSourceInfo_getURI", Handle);
                string _ret = Interop.ConvertString(CoreRT_VectorTileSourceInfo_getURI(this, &errorHandle)); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return _ret;
            }
        }

        public unsafe CoreVectorTileStyle DefaultStyle
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileSourceInfo_getDefaultStyle", Handle);
                IntPtr nativeCallResult = CoreRT_VectorTileSourceInfo_getDefaultStyle(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeCallResult, errorHandle);
                CoreVectorTileStyle _ret = CoreVectorTileStyle.PrivateCreateFromHandle(nativeCallResult);;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return _ret;
            }
        }

        public unsafe string DefaultStyleURI
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileSourceInfo_getDefaultStyleURI", Handle);
                string _ret = Interop.ConvertString(CoreRT_VectorTileSourceInfo_getDefaultStyleURI(this, &errorHandle)); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return _ret;
            }
        }

        public unsafe bool ExportTilesAllowed
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileSourceInfo_getExportTilesAllowed", Handle);
                bool _ret = CoreRT_VectorTileSourceInfo_getExportTilesAllowed(this, &errorHandle) != 0; InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return _ret;
            }
        }

        public unsafe CoreEnvelope FullExtent
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileSourceInfo_getFullExtent", Handle);
                IntPtr nativeCallResult = CoreRT_VectorTileSourceInfo_getFullExtent(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeCallResult, errorHandle);
                CoreEnvelope _ret = CoreEnvelope.PrivateCreateFromHandle(nativeCallResult);;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return _ret;
            }
        }

        public unsafe CoreEnvelope InitialExtent
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileSourceInfo_getInitialExtent", Handle);
                IntPtr nativeCallResult = CoreRT_VectorTileSourceInfo_getInitialExtent(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeCallResult, errorHandle);
                CoreEnvelope _ret = CoreEnvelope.PrivateCreateFromHandle(nativeCallResult);;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return _ret;
            }
        }

        public unsafe CoreArray LevelsOfDetail
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileSourceInfo_getLevelsOfDetail", Handle);
                IntPtr nativeCallResult = CoreRT_VectorTileSourceInfo_getLevelsOfDetail(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeCallResult, errorHandle);
                CoreArray _ret = CoreArray.PrivateCreateFromHandle(nativeCallResult);;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return _ret;
            }
        }

        public unsafe int MaxExportTilesCount
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileSourceInfo_getMaxExportTilesCount", Handle);
                int _ret = CoreRT_VectorTileSourceInfo_getMaxExportTilesCount(this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return _ret;
            }
        }

        public unsafe double MaxScale
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileSourceInfo_getMaxScale", Handle);
                double _ret = CoreRT_VectorTileSourceInfo_getMaxScale(this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return _ret;
            }
        }

        public unsafe double MinScale
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileSourceInfo_getMinScale", Handle);
                double _ret = CoreRT_VectorTileSourceInfo_getMinScale(this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return _ret;
            }
        }

        public unsafe string Name
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileSourceInfo_getName", Handle);
                string _ret = Interop.ConvertString(CoreRT_VectorTileSourceInfo_getName(this, &errorHandle)); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return _ret;
            }
        }

        public unsafe CorePoint Origin
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileSourceInfo_getOrigin", Handle);
                IntPtr nativeCallResult = CoreRT_VectorTileSourceInfo_getOrigin(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeCallResult, errorHandle);
                CorePoint _ret = CorePoint.PrivateCreateFromHandle(nativeCallResult);;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return _ret;
            }
        }

        public unsafe CoreSpatialReference SpatialReference
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileSourceInfo_getSpatialReference", Handle);
                IntPtr nativeCallResult = CoreRT_VectorTileSourceInfo_getSpatialReference(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeCallResult, errorHandle);
                CoreSpatialReference _ret = CoreSpatialReference.PrivateCreateFromHandle(nativeCallResult);;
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
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileSourceInfo_getVersion", Handle);
                string _ret = Interop.ConvertString(CoreRT_VectorTileSourceInfo_getVersion(this, &errorHandle)); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return _ret;
            }
        }

        #endregion


    }


}
