namespace RuntimeCoreNet.GeneratedWrappers
{
    using System;
    using System.Runtime.InteropServices;
    using System.Linq;
    using Esri.ArcGISRuntime.Internal;

    internal sealed partial class CorePopupExpressionEvaluation :
        CoreWrapperBase
    {
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial void CoreRT_PopupExpressionEvaluation_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial IntPtr CoreRT_PopupExpressionEvaluation_getError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial IntPtr CoreRT_PopupExpressionEvaluation_getPopupExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial IntPtr CoreRT_PopupExpressionEvaluation_getResult(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Constructs a CorePopupExpressionEvaluation from an existing native pointer.
        /// </summary>
        /// <param name="handle">Hold the native pointer to be managed.</param>
        private CorePopupExpressionEvaluation(IntPtr handle)
            : base(handle)
        {
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The destroy is logged against the handle value, both before the native call and
            // after it.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpressionEvaluation_destroy", Handle);
            CoreRT_PopupExpressionEvaluation_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        { }

        /// <summary>
        /// Create a new instance from an IntPtr
        /// </summary>
        /// <param name="handle">IntPtr handle to the native RT object</param>
        /// <returns>New disposable CorePopupExpressionEvaluation wrapper object that points to the same underlying native handle</returns>
        internal static CorePopupExpressionEvaluation PrivateCreateFromHandle(IntPtr handle)
        {
            CorePopupExpressionEvaluation ret = null;
            if (handle != IntPtr.Zero)
            {
                // Every nonzero handle gets a new wrapper. Unlike CorePopupExpression, there is no
                // lookup of an existing wrapper by instance ID.
                ret = new CorePopupExpressionEvaluation(handle);
            }

            return ret;
        }

        /// <summary>
        /// Create a new instance from an IntPtr with assumption that a new instance is needed (no check of existing instance)
        /// </summary>
        /// <param name="handle">IntPtr handle to the native RT object</param>
        /// <returns>New disposable CorePopupExpressionEvaluation wrapper object that points to the same underlying native handle</returns>
        internal static CorePopupExpressionEvaluation PrivateCreateFromHandleInternal_CorePopupExpressionEvaluation(IntPtr handle)
        {
            return new CorePopupExpressionEvaluation(handle);
        }

        /// <summary>
        /// A CoreError if there was a problem executing the expression (or null if the expression was successful).
        /// </summary>
        /// <since>200.8</since>
        public unsafe CoreError Error
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpressionEvaluation_getError", Handle);
                var __result = CoreRT_PopupExpressionEvaluation_getError(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                // The handle is wrapped before the error check. Per the summary, this returns null
                // when the expression succeeded.
                var __runtimeCoreErrorResult = CoreError.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle); return __runtimeCoreErrorResult;
            }
        }

        /// <summary>
        /// The PopupExpression object evaluated by Runtime.
        /// </summary>
        /// <since>200.8</since>
        public unsafe CorePopupExpression PopupExpression
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpressionEvaluation_getPopupExpression", Handle);
                var __result = CoreRT_PopupExpressionEvaluation_getPopupExpression(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                // This goes through CorePopupExpression's instance table. If a wrapper with the
                // same instance ID is registered, that wrapper is returned and the extra handle is
                // destroyed.
                var __runtimeCorePopupExpressionResult = CorePopupExpression.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle); return __runtimeCorePopupExpressionResult;
            }
        }

        /// <summary>
        /// An ArcGISCoreElement with dynamic type `ref`. The result varies depending on the type of expression executed.
        /// If `PopupExpression.ReturnType` is `Boolean`, this is an `ArcGISBoolean`.
        /// If `Popup.ReturnType` is `Number`, this is an `ArcGISDouble`.
        /// If `Popup.ReturnType` is `String`, this is an `ArcGISString`.
        /// </summary>
        /// <since>200.8</since>
        public unsafe CoreElement Result
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpressionEvaluation_getResult", Handle);
                var __result = CoreRT_PopupExpressionEvaluation_getResult(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                // The concrete element type follows the expression's ReturnType, so callers must
                // check or cast the CoreElement to match it.
                var __runtimeCoreElementResult = CoreElement.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle); return __runtimeCoreElementResult;
            }
        }

    }
}
