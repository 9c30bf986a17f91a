/*
 * Wraps a native rendering rule that can be built from a CoreRenderingRuleInfo wrapper or from a
 * JSON string, and exposes its info and JSON text as read-only properties. Constructors and
 * getters use the same trace, native call, keep-alive and error-check sequence as the other
 * wrappers. The info getter wraps the handle returned by the native side in a new
 * CoreRenderingRuleInfo, or returns null when that handle is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreRenderingRule : CoreWrapperBase
    {
        // DLL Imports
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_RenderingRule_createWithRenderingRuleInfo(IntPtr renderingRuleInfo, IntPtr* outErrorHandle);

        /// <summary>
        /// Frees the native rule. It is reached only through PrivateDestroyHandle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_RenderingRule_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a raw handle, which the RenderingRuleInfo getter wraps on the managed side.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_RenderingRule_getRenderingRuleInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe CoreInteropString CoreRT_RenderingRule_getRenderingRuleJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The JSON text is marshaled as UTF-8.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode)]
        internal static extern unsafe IntPtr CoreRT_RenderingRule_createWithRenderingRuleJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __renderingRuleJson_native, IntPtr* __outErrorHandle_native);


        // Constructors
        private CoreRenderingRule(IntPtr handle) : base(handle)
        {
        }

        // Destroy function
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // Pairs the begin entry with the HandleDestroyed entry through callId.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RenderingRule_destroy", Handle);
            CoreRT_RenderingRule_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        // Dispose callbacks
        protected override void DisposeCallbacks()
        {
        }

        // Conversion factory functions
        internal static CoreRenderingRule? PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle gives null instead of a wrapper.
            CoreRenderingRule? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreRenderingRule(handle);
            }
            return result;
        }

        /// <summary>
        /// Wraps the handle without a zero check, so zero still yields a wrapper.
        /// </summary>
        internal static CoreRenderingRule PrivateCreateFromHandleInternal_CoreRenderingRule(IntPtr handle)
        {
            CoreRenderingRule result = new CoreRenderingRule(handle);
            return result;
        }

        // Constructors
        public unsafe CoreRenderingRule(CoreRenderingRuleInfo renderingRuleInfo) :
            this(IntPtr.Zero)
        {
            // Builds the rule from an existing info object, then installs the returned handle.
            IntPtr outException;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RenderingRule_createWithRenderingRuleInfo", IntPtr.Zero);
            // The info wrapper is passed as its raw handle through its IntPtr conversion.
            IntPtr handleResult = CoreRT_RenderingRule_createWithRenderingRuleInfo((IntPtr)renderingRuleInfo, &outException);
            InteropTrace.Log.EndNativeCall(callId, handleResult, outException);
            // Only the raw handle was passed to the native call, so this keeps the argument
            // reachable until the call has returned.
            GC.KeepAlive(renderingRuleInfo);
            // The handle is stored before the error test so that Dispose acts on whatever the
            // native side returned.
            SetHandle(handleResult);
            if (outException != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outException);
        }

        public unsafe CoreRenderingRule(string renderingRuleJson) :
            this(IntPtr.Zero)
        {
            IntPtr __outException;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RenderingRule_createWithRenderingRuleJSON", IntPtr.Zero);
            // The JSON goes through PassStringToCore and then UTF-8 marshaling. Parse failures
            // come back through __outException.
            IntPtr __result = CoreRT_RenderingRule_createWithRenderingRuleJSON(Interop.PassStringToCore(renderingRuleJson), &__outException);
            InteropTrace.Log.EndNativeCall(callId, __result, __outException);
            SetHandle(__result);
            if (__outException != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outException);
        }


        // Public property members
        public unsafe CoreRenderingRuleInfo RenderingRuleInfo
        {
            get
            {
                IntPtr __outException;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RenderingRule_getRenderingRuleInfo", Handle);
                IntPtr __result = CoreRT_RenderingRule_getRenderingRuleInfo((IntPtr)this, &__outException);
                // Unlike the string getters, this logs the returned handle as the result.
                InteropTrace.Log.EndNativeCall(callId, __result, __outException);
                // A zero handle becomes null. Otherwise each read creates a new wrapper instance,
                // so two reads give two distinct managed objects.
                var __returnValue = CoreRenderingRuleInfo.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(__outException);
                return __returnValue;
            }
        }
        public unsafe string RenderingRuleJSON
        {
            get
            {
                IntPtr __outException;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RenderingRule_getRenderingRuleJSON", Handle);
                // Converted before the error check, as in the other string getters.
                string __result = Interop.ConvertString(CoreRT_RenderingRule_getRenderingRuleJSON((IntPtr)this, &__outException));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outException);
                GC.KeepAlive(this);
                Interop.CheckError(__outException);
                return __result;
            }
        }
    }
}
