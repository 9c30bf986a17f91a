/*
 * Wraps a native drawing-info object behind read-only properties: labeling info, renderer, symbol
 * scaling, label visibility and transparency. Each getter follows the same path. It traces the
 * call, calls the native export with a slot for an error handle, and wraps any returned handle in
 * its managed wrapper type. It then keeps this wrapper alive and raises any native error.
 * Instances come only from the static creator methods. The base class's Dispose calls
 * PrivateDestroyHandle to free the native object.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;

#nullable enable

#pragma warning disable CS1591

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreDrawingInfo : CoreWrapperBase
    {
        #region interop methods

        /// <summary>
        /// Every import takes the native handle first and an out pointer for the error handle,
        /// which each caller later passes to Interop.CheckError.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DrawingInfo_destroy", ExactSpelling=true)]
        private static unsafe extern void CoreRT_DrawingInfo_destroy(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DrawingInfo_getLabelingInfo", ExactSpelling=true)]
        private static unsafe extern global::System.IntPtr CoreRT_DrawingInfo_getLabelingInfo(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DrawingInfo_getRenderer", ExactSpelling=true)]
        private static unsafe extern global::System.IntPtr CoreRT_DrawingInfo_getRenderer(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// Native booleans come back as sbyte and are converted in the getters with a non-zero
        /// test.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DrawingInfo_getScaleSymbols", ExactSpelling=true)]
        private static unsafe extern sbyte CoreRT_DrawingInfo_getScaleSymbols(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DrawingInfo_getShowLabels", ExactSpelling=true)]
        private static unsafe extern sbyte CoreRT_DrawingInfo_getShowLabels(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DrawingInfo_getTransparency", ExactSpelling=true)]
        private static unsafe extern double CoreRT_DrawingInfo_getTransparency(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        #endregion

        #region constructor / destructor
        /// <summary>
        /// Private, so wrappers are built only through the creator methods below, which decide how
        /// a zero handle is treated.
        /// </summary>
        private CoreDrawingInfo(global::System.IntPtr handle)
            : base(handle) {
        }

        // Called from base class Dispose(boolean).
        protected override unsafe void PrivateDestroyHandle(global::System.IntPtr* errorInfoHandle)
        {
            // The trace entry is opened before the native destroy, so the log can pair the begin
            // record with the destroyed-handle record.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DrawingInfo_destroy", this.Handle);
            // Passing this where an IntPtr is expected relies on a conversion from the wrapper to
            // its handle; the error goes straight into the base class's slot rather than being
            // checked here.
            CoreRT_DrawingInfo_destroy(this, errorInfoHandle);
            // Handle is read again after the destroy, and only as a value for the log.
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        // Called from base class Dispose(boolean).
        protected override void DisposeCallbacks() {
        }
        #endregion

        #region "Static Creator Method"
        /// <summary>
        /// A zero handle from native code becomes a C# null, which lets property getters return
        /// null when the native side has nothing. No existing wrapper is looked up, so two reads of
        /// the same native object produce two separate wrapper instances.
        /// </summary>
        internal static CoreDrawingInfo? PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreDrawingInfo? newCoreDrawingInfo = null;
            if (handle != IntPtr.Zero)
            {
                newCoreDrawingInfo = new CoreDrawingInfo(handle);
            }
            return newCoreDrawingInfo;
        }

        /// <summary>
        /// Has no zero check, so callers must already know the handle is non-zero.
        /// </summary>
        internal static CoreDrawingInfo PrivateCreateFromHandleInternal_CoreDrawingInfo(global::System.IntPtr handle)
        {
            return new CoreDrawingInfo(handle);
        }
        #endregion

        #region properties
        public unsafe CoreArray? LabelingInfo
        {
            get
            {
                global::System.IntPtr interopError;
                // The call id links this begin record to the EndNativeCall record below.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DrawingInfo_getLabelingInfo", this.Handle);
                var result = CoreRT_DrawingInfo_getLabelingInfo(this, &interopError);
                // The returned handle is logged before wrapping, so a zero result still shows up
                // in the trace.
                InteropTrace.Log.EndNativeCall(callId, result, interopError);
                // Wrapping happens before the error check, so the wrapper for a non-zero result
                // exists even if CheckError then throws.
                var __csResult = CoreArray.PrivateCreateFromHandle(result);
                // Only the raw handle reached native code, so without this the wrapper could be
                // collected and its handle destroyed while the call was still using it.
                GC.KeepAlive(this);
                // Runs last, after the wrapper is built and kept alive, so an error reported by
                // native code surfaces only once the call has fully returned.
                Interop.CheckError(interopError, true);
                return __csResult;
            }
        }

        public unsafe CoreRenderer? Renderer
        {
            get
            {
                global::System.IntPtr interopError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DrawingInfo_getRenderer", this.Handle);
                var result = CoreRT_DrawingInfo_getRenderer(this, &interopError);
                InteropTrace.Log.EndNativeCall(callId, result, interopError);
                // Same path as LabelingInfo, but the handle is wrapped as a renderer, and a zero
                // handle gives null.
                var __csResult = CoreRenderer.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(interopError, true);
                return __csResult;
            }
        }

        /// <summary>
        /// Indicates whether the point symbols scale with the map or not.
        /// </summary>
        /// <remarks>
        /// Indicates whether the point symbols scale with the map or not.
        /// </remarks>
        public unsafe bool ScaleSymbols
        {
            get
            {
                global::System.IntPtr interopError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DrawingInfo_getScaleSymbols", this.Handle);
                var result = CoreRT_DrawingInfo_getScaleSymbols(this, &interopError);
                // IntPtr.Zero is logged because this call returns a value, not a handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, interopError);
                // Any non-zero byte counts as true; for example, 1 or -1 gives true and 0 gives
                // false.
                var __csResult = result != 0;
                GC.KeepAlive(this);
                Interop.CheckError(interopError, true);
                return __csResult;
            }
        }

        /// <summary>
        /// Indicates whether labels are enabled. Labels are defined in the label renderer.
        /// </summary>
        /// <remarks>
        /// Indicates whether labels are enabled. Labels are defined in the label renderer.
        /// 
        /// To setup labels, first define the `LabelingInfo` property. The label definition that is returned will have a LabelDefinition.LabelExpression or a LabelDefinition.LabelExpressionInfo value defined.
        /// </remarks>
        public unsafe bool ShowLabels
        {
            get
            {
                global::System.IntPtr interopError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DrawingInfo_getShowLabels", this.Handle);
                var result = CoreRT_DrawingInfo_getShowLabels(this, &interopError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, interopError);
                // Same byte-to-bool rule as ScaleSymbols.
                var __csResult = result != 0;
                GC.KeepAlive(this);
                Interop.CheckError(interopError, true);
                return __csResult;
            }
        }

        /// <summary>
        /// Contains the transparency value of the features for the layer. The value must be between 0 and 1; 0 indicates features are opaque. 1 indicates invisible.
        /// </summary>
        /// <remarks>
        /// Contains the transparency value of the features for the layer. The value must be between 0 and 1; 0 indicates features are opaque. 1 indicates invisible.
        /// </remarks>
        public unsafe double Transparency
        {
            get
            {
                global::System.IntPtr interopError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DrawingInfo_getTransparency", this.Handle);
                var result = CoreRT_DrawingInfo_getTransparency(this, &interopError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, interopError);
                // The double is passed through unchanged, with no range check against the 0 to 1
                // span described above.
                var __csResult = result;
                GC.KeepAlive(this);
                Interop.CheckError(interopError, true);
                return __csResult;
            }
        }
        #endregion
    }
}
