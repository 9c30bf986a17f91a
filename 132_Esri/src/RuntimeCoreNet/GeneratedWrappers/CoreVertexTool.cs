using System;
using System.Runtime.InteropServices;


namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreVertexTool : CoreGeometryEditorTool
    {
        #if IOS
        const string nativeLib = "__Internal";
        #else
        const string nativeLib = "RuntimeCoreNet200_8_2.dll";
        #endif

        #region DLLImports
        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VertexTool_create")]
        private static extern unsafe IntPtr CoreRT_VertexTool_create(IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VertexTool_getConfiguration")]
        private static extern unsafe IntPtr CoreRT_VertexTool_getConfiguration(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_VertexTool_setConfiguration")]
        private static extern unsafe void CoreRT_VertexTool_setConfiguration(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        #endregion

        #region Constructors
        private CoreVertexTool(IntPtr handle) : base(handle)
        {
        }
        #endregion

        #region Factory Methods
        internal static CoreVertexTool PrivateCreateFromHandle(IntPtr handle)
        {
            CoreVertexTool instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreVertexTool(handle);
            }
            return instance;
        }

        internal static CoreVertexTool PrivateCreateFromHandleInternal_CoreVertexTool(IntPtr handle)
        {
            return new CoreVertexTool(handle);
        }

        #endregion

        #region Public API
        public unsafe CoreVertexTool() : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VertexTool_create", IntPtr.Zero);
            IntPtr _ret = CoreRT_VertexTool_create(&errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _ret, errorInfoHandle);
            SetHandle(_ret);
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorInfoHandle, true, default(GCHandle));
        }

        #endregion

        #region Public Properties
        public unsafe CoreInteractionConfiguration Configuration
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VertexTool_getConfiguration", Handle);
                IntPtr nativeCallResult = CoreRT_VertexTool_getConfiguration(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeCallResult, errorInfoHandle);
                CoreInteractionConfiguration _ret = CoreInteractionConfiguration.PrivateCreateFromHandle(nativeCallResult);;
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
                return _ret;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VertexTool_setConfiguration", Handle);
                CoreRT_VertexTool_setConfiguration(this, value, &errorInfoHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
            }
        }

        #endregion

    }


}
