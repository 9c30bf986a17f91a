/*
 * Wraps a native hatch fill symbol layer, exposing its angle, line separation and multilayer
 * polyline symbol as properties that call straight into the native runtime library. Each call logs
 * a trace entry, passes an out error handle, keeps the wrappers involved reachable with
 * GC.KeepAlive, and hands the error handle to Interop.CheckError last. The class keeps no
 * reference table. PrivateCreateFromHandle builds a new wrapper for every non-zero handle, and the
 * constructors do not register the instance.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A solid fill symbol layer with hatch marks.
    /// </summary>
    internal sealed class CoreHatchFillSymbolLayer : CoreFillSymbolLayer
    {
        /// <summary>
        /// Every entry point reports failure through errorInfoHandle, and a non-zero value means
        /// the call failed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern IntPtr CoreRT_HatchFillSymbolLayer_create(out IntPtr errorInfoHandle);

        /// <summary>
        /// The polyline symbol is passed as its native handle, and the angle is passed as a plain
        /// double.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern IntPtr CoreRT_HatchFillSymbolLayer_createWithMultilayerPolylineSymbolAndAngle(IntPtr multilayerPolylineSymbol, double angle, out IntPtr errorInfoHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern double CoreRT_HatchFillSymbolLayer_getAngle(IntPtr thisHandle, out IntPtr errorInfoHandle);

        /// <summary>
        /// Returns a raw handle that the Polyline getter wraps in a managed object.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern IntPtr CoreRT_HatchFillSymbolLayer_getPolyline(IntPtr thisHandle, out IntPtr errorInfoHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern double CoreRT_HatchFillSymbolLayer_getSeparation(IntPtr thisHandle, out IntPtr errorInfoHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern void CoreRT_HatchFillSymbolLayer_setAngle(IntPtr thisHandle, double value, out IntPtr errorInfoHandle);

        /// <summary>
        /// Receives the handle of the new polyline symbol wrapper assigned to the property.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern void CoreRT_HatchFillSymbolLayer_setPolyline(IntPtr thisHandle, IntPtr value, out IntPtr errorInfoHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern void CoreRT_HatchFillSymbolLayer_setSeparation(IntPtr thisHandle, double value, out IntPtr errorInfoHandle);

        /// <summary>
        /// Initializes a new instance class 
        /// </summary>
        private CoreHatchFillSymbolLayer(IntPtr handle) : base(handle)
        { }

        /// <summary>
        /// Example: a zero handle gives null, and any other handle gives a new wrapper. Two calls
        /// with the same handle therefore return two distinct objects.
        /// </summary>
        internal static CoreHatchFillSymbolLayer? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreHatchFillSymbolLayer? ret = null;
            if (handle != IntPtr.Zero)
            {
                // No lookup by instance id happens here, so identity comparison between wrappers
                // of the same native object gives false.
                ret = new CoreHatchFillSymbolLayer(handle);
            }
            return ret;
        }

        internal static CoreHatchFillSymbolLayer? PrivateCreateFromHandleInternal_CoreHatchFillSymbolLayer(IntPtr handle)
        {
            // Skips the zero check and returns a wrapper even for a zero handle.
            return new CoreHatchFillSymbolLayer(handle);
        }

        /// <summary>
        /// Constructor used to instantiate a new instance using default property values.
        /// </summary>
        public CoreHatchFillSymbolLayer()
            : this(IntPtr.Zero)
        {
            // Create the native instance.
            IntPtr native_errorInfoHandle;
            // Zero is logged as the handle because the native object does not exist yet.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_HatchFillSymbolLayer_create", IntPtr.Zero);
            IntPtr ret = CoreRT_HatchFillSymbolLayer_create(out native_errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, ret, native_errorInfoHandle);
            // The handle is set before the error check so that Dispose can release a native object
            // created during a failed call.
            SetHandle(ret);

            // On failure the wrapper is disposed before CheckError sees the error, so a failed
            // construction leaves no live native object behind.
            if (native_errorInfoHandle != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(native_errorInfoHandle);
        }
        /// <summary>
        /// Constructor used to instantiate a new instance using custom property values.
        /// </summary>
        public CoreHatchFillSymbolLayer(CoreMultilayerPolylineSymbol multilayerPolylineSymbol, double angle)
            : this(IntPtr.Zero)
        {
            // Create the native instance and keep the polyline symbol alive.
            IntPtr native_errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_HatchFillSymbolLayer_createWithMultilayerPolylineSymbolAndAngle", IntPtr.Zero);
            // The angle goes to native code unchanged, with no range check or normalisation on
            // this side.
            IntPtr ret = CoreRT_HatchFillSymbolLayer_createWithMultilayerPolylineSymbolAndAngle(multilayerPolylineSymbol, angle, out native_errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, ret, native_errorInfoHandle);
            // Keeps the symbol's wrapper reachable until the native create has returned, so its
            // finalizer cannot release the symbol during the call.
            System.GC.KeepAlive(multilayerPolylineSymbol);
            SetHandle(ret);

            if (native_errorInfoHandle != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(native_errorInfoHandle);
        }

        #region Properties

        /// <summary>
        /// Angle of the symbol in degrees.
        /// </summary>
        public double Angle
        {
            get
            {
                // Get the value.
                IntPtr native_errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_HatchFillSymbolLayer_getAngle", Handle);
                // Returns the stored native value with no conversion on the managed side.
                double ret = CoreRT_HatchFillSymbolLayer_getAngle(this, out native_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, native_errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(native_errorInfoHandle);
                return ret;
            }
            set
            {
                IntPtr native_errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_HatchFillSymbolLayer_setAngle", Handle);
                // Any double is passed through, including negative or out-of-range angles, and
                // native code decides what to accept.
                CoreRT_HatchFillSymbolLayer_setAngle(this, value, out native_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, native_errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(native_errorInfoHandle);
            }
        }

        /// <summary>
        /// Polyline symbol for the hatch symbol.
        /// </summary>
        public CoreMultilayerPolylineSymbol Polyline
        {
            get
            {
                // Get the value.
                IntPtr native_errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_HatchFillSymbolLayer_getPolyline", Handle);
                IntPtr ret = CoreRT_HatchFillSymbolLayer_getPolyline(this, out native_errorInfoHandle);
                // Handle-returning calls log the returned handle instead of zero.
                InteropTrace.Log.EndNativeCall(callId, ret, native_errorInfoHandle);
                // The wrapper is made before CheckError runs, and each read produces a separate
                // managed wrapper because this class has no reference table.
                var ManagedRet = CoreMultilayerPolylineSymbol.PrivateCreateFromHandle(ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(native_errorInfoHandle);
                return ManagedRet;
            }
            set
            {
                IntPtr native_errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_HatchFillSymbolLayer_setPolyline", Handle);
                // Only the handle crosses the boundary, so later changes are made through the
                // native symbol rather than through this wrapper.
                CoreRT_HatchFillSymbolLayer_setPolyline(this, value, out native_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, native_errorInfoHandle);
                System.GC.KeepAlive(this);
                // Both this layer and the assigned symbol stay reachable until the setter's native
                // call has finished.
                System.GC.KeepAlive(value);
                Interop.CheckError(native_errorInfoHandle);
            }
        }

        /// <summary>
        /// Distance (in points) between hatch lines.
        /// </summary>
        public double Separation
        {
            get
            {
                // Get the value.
                IntPtr native_errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_HatchFillSymbolLayer_getSeparation", Handle);
                double ret = CoreRT_HatchFillSymbolLayer_getSeparation(this, out native_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, native_errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(native_errorInfoHandle);
                return ret;
            }
            set
            {
                IntPtr native_errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_HatchFillSymbolLayer_setSeparation", Handle);
                // Like the angle, the separation is passed through unchecked, so a zero or
                // negative distance reaches native code as given.
                CoreRT_HatchFillSymbolLayer_setSeparation(this, value, out native_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, native_errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(native_errorInfoHandle);
            }
        }

        #endregion

    }
}
