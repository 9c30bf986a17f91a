/*
 * Adds brightness, contrast and gamma to a layer wrapper, each a float read from or written to the
 * native layer on every access. Instances come from CoreLayer's generic handle factory, which
 * chooses the concrete layer type; this class's factory only narrows that result. Getters and
 * setters follow the same sequence: log the call, call the native function with this wrapper's
 * handle, keep the wrapper alive, then pass the error to Interop.CheckError. Values are not cached
 * or range-checked in managed code, so any limits come from the native side.
 */
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
/// <summary>
/// Not sealed, and its constructors are protected, so derived layer wrappers can be built on top of
/// it.
/// </summary>
internal class CoreImageAdjustmentLayer : CoreLayer
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe float CoreRT_ImageAdjustmentLayer_getBrightness(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe float CoreRT_ImageAdjustmentLayer_getContrast(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe float CoreRT_ImageAdjustmentLayer_getGamma(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ImageAdjustmentLayer_setBrightness(System.IntPtr thisHandle, float value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ImageAdjustmentLayer_setContrast(System.IntPtr thisHandle, float value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ImageAdjustmentLayer_setGamma(System.IntPtr thisHandle, float value, System.IntPtr* outErrorHandle);

        protected CoreImageAdjustmentLayer(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The overload with an instance id forwards it to CoreLayer; this overload is the one the
        /// internal factory uses.
        /// </summary>
        protected CoreImageAdjustmentLayer(System.IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Hides CoreLayer's factory with the new modifier, so calling it through this type returns
        /// the narrower type.
        /// </summary>
        internal static new CoreImageAdjustmentLayer? PrivateCreateFromHandle(System.IntPtr handle)
        {
            // The as cast gives null both for a zero or unwrappable handle and for a handle whose
            // layer is a different layer type.
            return CoreLayer.PrivateCreateFromHandle(handle) as CoreImageAdjustmentLayer;
        }

        /// <summary>
        /// Used when the concrete type is already known. It takes the instance id along with the
        /// handle and skips CoreLayer's dispatch.
        /// </summary>
        internal static CoreImageAdjustmentLayer PrivateCreateFromHandleInternal_CoreImageAdjustmentLayer(System.IntPtr handle, long instanceId)
        {
            return new CoreImageAdjustmentLayer(handle, instanceId);
        }

        /// <summary>
        /// Each get and set is a separate native call; a value just set is read back from native
        /// state, not from a managed field.
        /// </summary>
        public unsafe float Brightness 
        {
            get 
            {
                return PrivateGetBrightness();
            }
            set 
            {
                PrivateSetBrightness(value);
            }
        }

        public unsafe float Contrast 
        {
            get 
            {
                return PrivateGetContrast();
            }
            set 
            {
                PrivateSetContrast(value);
            }
        }

        public unsafe float Gamma 
        {
            get 
            {
                return PrivateGetGamma();
            }
            set 
            {
                PrivateSetGamma(value);
            }
        }

        /// <summary>
        /// Logs IntPtr.Zero as the result because the value returned is a float, not a handle.
        /// </summary>
        private unsafe float PrivateGetBrightness()
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageAdjustmentLayer_getBrightness", Handle);
            float __result = CoreRT_ImageAdjustmentLayer_getBrightness((System.IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return __result;
        }

        private unsafe float PrivateGetContrast()
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageAdjustmentLayer_getContrast", Handle);
            float __result = CoreRT_ImageAdjustmentLayer_getContrast((System.IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return __result;
        }

        private unsafe float PrivateGetGamma()
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageAdjustmentLayer_getGamma", Handle);
            float __result = CoreRT_ImageAdjustmentLayer_getGamma((System.IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return __result;
        }

        /// <summary>
        /// Sends the value through unchanged. Rejection of out-of-range values, if any, can only
        /// come back through the error handle.
        /// </summary>
        private unsafe void PrivateSetBrightness(float value)
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageAdjustmentLayer_setBrightness", Handle);
            CoreRT_ImageAdjustmentLayer_setBrightness((System.IntPtr)this, value, &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            // Keeps the layer wrapper alive until the native setter has returned, so finalization
            // cannot release the handle during the call.
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
        }

        private unsafe void PrivateSetContrast(float value)
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageAdjustmentLayer_setContrast", Handle);
            CoreRT_ImageAdjustmentLayer_setContrast((System.IntPtr)this, value, &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
        }

        private unsafe void PrivateSetGamma(float value)
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageAdjustmentLayer_setGamma", Handle);
            // Like the brightness and contrast setters, writes straight to the native layer with
            // no managed copy kept.
            CoreRT_ImageAdjustmentLayer_setGamma((System.IntPtr)this, value, &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
        }
    }
}
