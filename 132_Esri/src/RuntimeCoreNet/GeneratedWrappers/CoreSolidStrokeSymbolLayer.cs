/*
 * Wraps a native solid stroke symbol layer so managed code can create one and read or replace its
 * color and geometric effects through exports of RuntimeCoreNet200_8_2.dll. Every constructor and
 * accessor follows the same sequence: open an InteropTrace entry, call the export with a pointer
 * to a local error handle, close the trace entry, keep managed arguments alive, then pass the
 * error handle to Interop.CheckError. Handles that come back from native code are turned into
 * wrappers through PrivateCreateFromHandle factories. Managed wrappers are passed straight to
 * parameters typed IntPtr, so the code relies on a conversion from the wrapper types to IntPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed wrapper whose handle storage and disposal come from CoreStrokeSymbolLayer; this class
    /// adds the solid-stroke creation and property exports on top.
    /// </summary>
    internal sealed class CoreSolidStrokeSymbolLayer : CoreStrokeSymbolLayer
    {
        
        /// <summary>
        /// Each export reports failure through the IntPtr* out-parameter, and the code below treats
        /// any non-zero value written there as an error.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SolidStrokeSymbolLayer_create(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SolidStrokeSymbolLayer_createWithWidthColor(double width, IntPtr color, IntPtr* outErrorHandle);

        /// <summary>
        /// Color and geometricEffects cross as native handles, while lineStyle3D is marshaled
        /// directly as a value with no handle conversion.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SolidStrokeSymbolLayer_createWithWidthColorGeometricEffectsLineStyle3D(double width, IntPtr color, IntPtr geometricEffects, CoreStrokeSymbolLayerLineStyle3D lineStyle3D, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SolidStrokeSymbolLayer_getColor(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SolidStrokeSymbolLayer_getGeometricEffects(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SolidStrokeSymbolLayer_setColor(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SolidStrokeSymbolLayer_setGeometricEffects(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Only hands the handle to the base class; the public constructors call it with
        /// IntPtr.Zero and attach the real handle later.
        /// </summary>
        private CoreSolidStrokeSymbolLayer(IntPtr handle)
            : base(handle)
        {

        }

        /// <summary>
        /// A zero handle yields null rather than an empty wrapper, so if getColor returns
        /// IntPtr.Zero, the Color getter returns null.
        /// </summary>
        internal static CoreSolidStrokeSymbolLayer PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSolidStrokeSymbolLayer retVal = null;
            if (handle != IntPtr.Zero)
            {
                retVal = new CoreSolidStrokeSymbolLayer(handle);
            }
            return retVal;
        }

        /// <summary>
        /// Wraps unconditionally, so IntPtr.Zero produces a wrapper holding a zero handle; use
        /// PrivateCreateFromHandle when null is wanted instead.
        /// </summary>
        internal static CoreSolidStrokeSymbolLayer PrivateCreateFromHandleInternal_CoreSolidStrokeSymbolLayer(IntPtr handle)
		{
			return new CoreSolidStrokeSymbolLayer(handle);
		}

        /// <summary>
        /// The object starts with a zero handle and gets its native handle only after the create
        /// call returns.
        /// </summary>
        public unsafe CoreSolidStrokeSymbolLayer()
            : this(IntPtr.Zero)
        {
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SolidStrokeSymbolLayer_create", IntPtr.Zero);
            IntPtr returnValue = CoreRT_SolidStrokeSymbolLayer_create(&outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, outErrorHandle);

            // The returned handle is attached before the error check, so Dispose runs on this
            // object with whatever handle came back before Interop.CheckError sees the error.
            SetHandle(returnValue);
            if (outErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outErrorHandle);
        }

        public unsafe CoreSolidStrokeSymbolLayer(double width, CoreColor color)
            : this(IntPtr.Zero)
        {
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SolidStrokeSymbolLayer_createWithWidthColor", IntPtr.Zero);
            IntPtr returnValue = CoreRT_SolidStrokeSymbolLayer_createWithWidthColor(width, color, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, outErrorHandle);
            // Only color's handle reaches native code, so without this the GC could reclaim color,
            // and release its native object, while the call was still running.
            GC.KeepAlive((object) color);

            SetHandle(returnValue);
            if (outErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outErrorHandle);
        }

        public unsafe CoreSolidStrokeSymbolLayer(double width, CoreColor color, CoreVector geometricEffects, CoreStrokeSymbolLayerLineStyle3D lineStyle3D)
            : this(IntPtr.Zero)
        {
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SolidStrokeSymbolLayer_createWithWidthColorGeometricEffectsLineStyle3D", IntPtr.Zero);
            IntPtr returnValue = CoreRT_SolidStrokeSymbolLayer_createWithWidthColorGeometricEffectsLineStyle3D(width, color, geometricEffects, lineStyle3D, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, outErrorHandle);
            GC.KeepAlive((object) color);
            // Same reason as for color: geometricEffects is passed only as a handle, so it must
            // stay reachable until the call has returned.
            GC.KeepAlive((object) geometricEffects);

            SetHandle(returnValue);
            if (outErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outErrorHandle);
        }

        public unsafe CoreColor Color {
            get {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SolidStrokeSymbolLayer_getColor", Handle);
                IntPtr returnValue = CoreRT_SolidStrokeSymbolLayer_getColor(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, outErrorHandle);


                // The result is wrapped before the error check, and a zero handle from native code
                // becomes null.
                CoreColor retVal = CoreColor.PrivateCreateFromHandle(returnValue);
                // Keeps this layer reachable until after both the native call and the wrapping, so
                // its handle cannot be released mid-call.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return retVal;
            }
            set {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SolidStrokeSymbolLayer_setColor", Handle);
                // Value is converted to a handle for the call; the KeepAlive calls below protect
                // both this layer and value until the export has returned.
                CoreRT_SolidStrokeSymbolLayer_setColor(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            }
        }

        public unsafe CoreVector GeometricEffects {
            get {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SolidStrokeSymbolLayer_getGeometricEffects", Handle);
                IntPtr returnValue = CoreRT_SolidStrokeSymbolLayer_getGeometricEffects(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, outErrorHandle);


                // As with Color, a zero handle from getGeometricEffects gives null instead of a
                // wrapper.
                CoreVector retVal = CoreVector.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return retVal;
            }
            set {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SolidStrokeSymbolLayer_setGeometricEffects", Handle);
                CoreRT_SolidStrokeSymbolLayer_setGeometricEffects(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            }
        }
    }
}
