/*
 * Exposes the cap style, 3D line style and width of a native stroke symbol layer as managed
 * properties. Every getter and setter follows the same sequence: open a trace entry, call the
 * native accessor with the wrapper and an error slot, close the trace entry, keep the wrapper
 * alive, then pass the error slot to Interop.CheckError. Nothing is cached on the managed side.
 * Each read goes to the native object, and each write is passed straight to it.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal class CoreStrokeSymbolLayer : CoreSymbolLayer
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreStrokeSymbolLayerCapStyle CoreRT_StrokeSymbolLayer_getCapStyle(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreStrokeSymbolLayerLineStyle3D CoreRT_StrokeSymbolLayer_getLineStyle3D(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe double CoreRT_StrokeSymbolLayer_getWidth(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_StrokeSymbolLayer_setCapStyle(IntPtr thisHandle, CoreStrokeSymbolLayerCapStyle value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_StrokeSymbolLayer_setLineStyle3D(IntPtr thisHandle, CoreStrokeSymbolLayerLineStyle3D value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_StrokeSymbolLayer_setWidth(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        protected CoreStrokeSymbolLayer(IntPtr handle) : base(handle) { }

        /// <summary>
        /// Lets the CoreSymbolLayer factory pick the concrete wrapper, then narrows the result with
        /// as. A handle whose wrapper is not a stroke layer therefore yields null instead of an
        /// exception.
        /// </summary>
        internal static CoreStrokeSymbolLayer PrivateCreateFromHandle(IntPtr handle)
        {
            return CoreSymbolLayer.PrivateCreateFromHandle(handle) as CoreStrokeSymbolLayer;
        }
        /// <summary>
        /// Builds the wrapper with no type check and no zero test, so the caller must already know
        /// the handle is a non-zero stroke layer.
        /// </summary>
        internal static CoreStrokeSymbolLayer PrivateCreateFromHandleInternal_CoreStrokeSymbolLayer(IntPtr handle)
        {
            return new CoreStrokeSymbolLayer(handle);
        }

        /// <summary>
        /// Both accessors pass the enum by value across the native boundary, so its numeric values
        /// must line up with the native enumeration.
        /// </summary>
        public unsafe CoreStrokeSymbolLayerCapStyle CapStyle
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StrokeSymbolLayer_getCapStyle", Handle);
                CoreStrokeSymbolLayerCapStyle __result_native = CoreRT_StrokeSymbolLayer_getCapStyle(this, &errorHandle);
                // The trace is closed before the error check, so a failing call is still logged
                // together with its error handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result_native;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StrokeSymbolLayer_setCapStyle", Handle);
                CoreRT_StrokeSymbolLayer_setCapStyle(this,
                    value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // The setter returns nothing, so its only outcome beyond the native write is what
                // CheckError does with the error slot.
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Follows the same pattern as CapStyle, for the layer's 3D line style enumeration.
        /// </summary>
        public unsafe CoreStrokeSymbolLayerLineStyle3D LineStyle3D
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StrokeSymbolLayer_getLineStyle3D", Handle);
                CoreStrokeSymbolLayerLineStyle3D __result_native = CoreRT_StrokeSymbolLayer_getLineStyle3D(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result_native;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StrokeSymbolLayer_setLineStyle3D", Handle);
                CoreRT_StrokeSymbolLayer_setLineStyle3D(this,
                    value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Width is a plain double passed by value in both directions. No range is checked on the
        /// managed side, so any value, including a negative one or NaN, reaches the native setter
        /// unchanged.
        /// </summary>
        public unsafe double Width
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StrokeSymbolLayer_getWidth", Handle);
                double __result_native = CoreRT_StrokeSymbolLayer_getWidth(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result_native;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StrokeSymbolLayer_setWidth", Handle);
                CoreRT_StrokeSymbolLayer_setWidth(this,
                    value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }
    }
}
