using System;
using System.Runtime.InteropServices;


namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreViewLabelProperties : CoreWrapperBase
    {
        #if IOS
        const string nativeLib = "__Internal";
        #else
        const string nativeLib = "RuntimeCoreNet200_8_2.dll";
        #endif

        #region DLLImports
        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_ViewLabelProperties_create")]
        private static extern unsafe IntPtr CoreRT_ViewLabelProperties_create(IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_ViewLabelProperties_createWithParameters")]
        private static extern unsafe IntPtr CoreRT_ViewLabelProperties_createWithParameters(sbyte animationEnabled, sbyte labelingEnabled, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_ViewLabelProperties_destroy")]
        private static extern unsafe void CoreRT_ViewLabelProperties_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_ViewLabelProperties_getIsAnimationEnabled")]
        private static extern unsafe sbyte CoreRT_ViewLabelProperties_getIsAnimationEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_ViewLabelProperties_getIsLabelingEnabled")]
        private static extern unsafe sbyte CoreRT_ViewLabelProperties_getIsLabelingEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_ViewLabelProperties_setIsAnimationEnabled")]
        private static extern unsafe void CoreRT_ViewLabelProperties_setIsAnimationEnabled(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport(nativeLib, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_ViewLabelProperties_setIsLabelingEnabled")]
        private static extern unsafe void CoreRT_ViewLabelProperties_setIsLabelingEnabled(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        #endregion

        #region Constructors
        private CoreViewLabelProperties(IntPtr handle) : base(handle)
        {
        }
        #endregion

        #region Factory Methods
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ViewLabelProperties_destroy", Handle);
            CoreRT_ViewLabelProperties_destroy(this, errorInfoHandle); InteropTrace.Log.HandleDestroyed(callId, ((CoreWrapperBase)this).Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        internal static CoreViewLabelProperties PrivateCreateFromHandle(IntPtr handle)
        {
            CoreViewLabelProperties instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreViewLabelProperties(handle);
            }
            return instance;
        }

        internal static CoreViewLabelProperties PrivateCreateFromHandleInternal_CoreViewLabelProperties(IntPtr handle)
        {
            return new CoreViewLabelProperties(handle);
        }

        #endregion

        #region Public API
        public unsafe CoreViewLabelProperties() : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ViewLabelProperties_create", IntPtr.Zero);
            IntPtr _ret = CoreRT_ViewLabelProperties_create(&errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _ret, errorInfoHandle);
            SetHandle(_ret);
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorInfoHandle, true, default(GCHandle));
        }

        public unsafe CoreViewLabelProperties(bool animationEnabled, bool labelingEnabled) : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ViewLabelProperties_createWithParameters", IntPtr.Zero);
            IntPtr _ret = CoreRT_ViewLabelProperties_createWithParameters((sbyte)(animationEnabled ? 1 : 0), (sbyte)(labelingEnabled ? 1 : 0), &errorInfoHandle);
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
        public unsafe bool IsAnimationEnabled
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ViewLabelProperties_getIsAnimationEnabled", Handle);
                bool _ret = CoreRT_ViewLabelProperties_getIsAnimationEnabled(this, &errorInfoHandle) != 0; InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
                return _ret;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ViewLabelProperties_setIsAnimationEnabled", Handle);
                CoreRT_ViewLabelProperties_setIsAnimationEnabled(this, (sbyte)(value ? 1 : 0), &errorInfoHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
            }
        }

        public unsafe bool IsLabelingEnabled
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ViewLabelProperties_getIsLabelingEnabled", Handle);
                bool _ret = CoreRT_ViewLabelProperties_getIsLabelingEnabled(this, &errorInfoHandle) != 0; InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
                return _ret;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ViewLabelProperties_setIsLabelingEnabled", Handle);
                CoreRT_ViewLabelProperties_setIsLabelingEnabled(this, (sbyte)(value ? 1 : 0), &errorInfoHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
            }
        }

        #endregion

    }


}
