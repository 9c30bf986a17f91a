/*
 * Wraps two native chart-image objects in managed classes whose members forward to exported
 * functions of a native library. Every call follows the same sequence: log its start with
 * InteropTrace, call the native function with a slot it fills with an error handle, log the end,
 * keep the wrapper alive past the call, then pass the error handle to Interop.CheckError.
 * CoreChartImageParameters is built with a width and height and then lets callers read or change
 * the legend flag, screen scale and style. CoreChartImage exposes one rendered image, which it
 * wraps as a CoreImage.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreChartImage : CoreWrapperBase
    {
        /// <summary>
        /// Native entry points are bound by exact name, so a renamed or missing export fails when
        /// the method is first called, not when the class loads.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ChartImage_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ChartImage_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ChartImage_getImage", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_ChartImage_getImage(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        private CoreChartImage(System.IntPtr handle) : base(handle) {}

        /// <summary>
        /// Called with an error slot supplied by the base class, which is not checked here. The
        /// call id from BeginNativeCall is passed to HandleDestroyed so the trace can pair the
        /// destroy with its start.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ChartImage_destroy", Handle);
            // Passes the wrapper itself where the native function takes an IntPtr, which relies on
            // a conversion from the wrapper to its handle.
            CoreRT_ChartImage_destroy(this, errorInfoHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Neither class here registers native callbacks, so this has nothing to release.
        /// </summary>
        protected override void DisposeCallbacks() {}

        /// <summary>
        /// A zero handle yields null rather than a wrapper, so callers can treat a missing native
        /// object as a null reference.
        /// </summary>
        internal static CoreChartImage PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreChartImage ret = null;
            if (handle != System.IntPtr.Zero)
            {
                ret = new CoreChartImage(handle);
            }
            return ret;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle without checking it, so a zero
        /// handle still produces a wrapper.
        /// </summary>
        internal static CoreChartImage PrivateCreateFromHandleInternal_CoreChartImage(System.IntPtr handle)
        {
            return new CoreChartImage(handle);
        }

        /// <summary>
        /// Each read makes a fresh native call and builds a new CoreImage wrapper around the
        /// returned handle.
        /// </summary>
        public unsafe CoreImage Image
        {
            get
            {
                System.IntPtr retVal;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ChartImage_getImage", Handle);
                System.IntPtr ret = CoreRT_ChartImage_getImage(this, &retVal);
                // The returned handle is logged with the error handle so the trace shows both
                // results of the call.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, retVal);
                // If the native side returns a zero handle, the property yields null through
                // PrivateCreateFromHandle.
                CoreImage __ret = CoreImage.PrivateCreateFromHandle(ret);
                // Stops the collector from reclaiming this wrapper, and with it any release of its
                // handle, before the native call above has finished using that handle.
                GC.KeepAlive(this);
                // The result is wrapped before the error is checked, so a returned handle already
                // has an owning wrapper when CheckError runs.
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(retVal);
                return __ret;
            }
        }
    }
}

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Holds the size, scale, style and legend settings a chart image is requested with. Width and
    /// height are fixed when it is built and are read-only here.
    /// </summary>
    internal sealed class CoreChartImageParameters : CoreWrapperBase
    {
        /// <summary>
        /// Width and height are passed to the native side as given; this class does not check them
        /// for zero or negative values.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ChartImageParameters_createWithSize", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_ChartImageParameters_createWithSize(int width, int height, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ChartImageParameters_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ChartImageParameters_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ChartImageParameters_getGenerateLegend", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_ChartImageParameters_getGenerateLegend(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ChartImageParameters_getHeight", ExactSpelling = true)]
        private static extern unsafe int CoreRT_ChartImageParameters_getHeight(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ChartImageParameters_getScreenScale", ExactSpelling = true)]
        private static extern unsafe float CoreRT_ChartImageParameters_getScreenScale(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ChartImageParameters_getStyle", ExactSpelling = true)]
        private static extern unsafe CoreChartImageStyle CoreRT_ChartImageParameters_getStyle(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ChartImageParameters_getWidth", ExactSpelling = true)]
        private static extern unsafe int CoreRT_ChartImageParameters_getWidth(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ChartImageParameters_setGenerateLegend", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ChartImageParameters_setGenerateLegend(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ChartImageParameters_setScreenScale", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ChartImageParameters_setScreenScale(System.IntPtr thisHandle, float value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ChartImageParameters_setStyle", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ChartImageParameters_setStyle(System.IntPtr thisHandle, CoreChartImageStyle value, System.IntPtr* outErrorHandle);

        private CoreChartImageParameters(System.IntPtr handle) : base(handle) {}

        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ChartImageParameters_destroy", Handle);
            CoreRT_ChartImageParameters_destroy(this, errorInfoHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks() {}

        internal static CoreChartImageParameters PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreChartImageParameters ret = null;
            if (handle != System.IntPtr.Zero)
            {
                ret = new CoreChartImageParameters(handle);
            }
            return ret;
        }

        internal static CoreChartImageParameters PrivateCreateFromHandleInternal_CoreChartImageParameters(System.IntPtr handle)
        {
            return new CoreChartImageParameters(handle);
        }

        /// <summary>
        /// Chains to the private constructor with a zero handle, so the base object exists before
        /// the native create call runs. For example, new CoreChartImageParameters(800, 600) passes
        /// 800 and 600 straight to createWithSize and then stores the handle it returns.
        /// </summary>
        public unsafe CoreChartImageParameters(int width, int height) : this(System.IntPtr.Zero)
        {
            System.IntPtr retVal;
            // No handle exists yet, so the start of the create call is logged against a zero
            // handle.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ChartImageParameters_createWithSize", System.IntPtr.Zero);
            System.IntPtr ret = CoreRT_ChartImageParameters_createWithSize(width, height, &retVal);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, ret, retVal);
            SetHandle(ret);
            // When the native side reports an error, the wrapper is disposed first, so any handle
            // it received is released before CheckError examines the error.
            if (retVal != System.IntPtr.Zero) { Dispose(); }
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(retVal);        }

        /// <summary>
        /// The native side stores the flag as a signed byte, so conversion happens here in both
        /// directions.
        /// </summary>
        public unsafe bool GenerateLegend
        {
            get
            {
                System.IntPtr retVal;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ChartImageParameters_getGenerateLegend", Handle);
                // Any non-zero byte reads as true, not only 1.
                bool retBool = CoreRT_ChartImageParameters_getGenerateLegend(this, &retVal) != 0;
                // Plain values are not handles, so zero is logged in the result position.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, retVal);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(retVal);
                return retBool;
            }
            set
            {
                System.IntPtr retVal;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ChartImageParameters_setGenerateLegend", Handle);
                // The setter only ever sends 1 or 0.
                CoreRT_ChartImageParameters_setGenerateLegend(this, (sbyte)(value ? 1 : 0), &retVal);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, retVal);
                GC.KeepAlive(this);
                // Like the getters, the setter checks the error handle only after the wrapper has
                // been kept alive past the native call.
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(retVal);            }
        }

        /// <summary>
        /// Has no setter, since the height is supplied only through the constructor.
        /// </summary>
        public unsafe int Height
        {
            get
            {
                System.IntPtr retVal;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ChartImageParameters_getHeight", Handle);
                int ret = CoreRT_ChartImageParameters_getHeight(this, &retVal);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, retVal);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(retVal);
                return ret;
            }
        }

        /// <summary>
        /// The float goes to and from the native side unchanged; the setter does not check its
        /// range.
        /// </summary>
        public unsafe float ScreenScale
        {
            get
            {
                System.IntPtr retVal;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ChartImageParameters_getScreenScale", Handle);
                float ret = CoreRT_ChartImageParameters_getScreenScale(this, &retVal);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, retVal);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(retVal);
                return ret;
            }
            set
            {
                System.IntPtr retVal;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ChartImageParameters_setScreenScale", Handle);
                CoreRT_ChartImageParameters_setScreenScale(this, value, &retVal);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, retVal);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(retVal);            }
        }

        /// <summary>
        /// The enum is marshalled by value, so its numeric values must match the ones the native
        /// library uses.
        /// </summary>
        public unsafe CoreChartImageStyle Style
        {
            get
            {
                System.IntPtr retVal;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ChartImageParameters_getStyle", Handle);
                CoreChartImageStyle ret = CoreRT_ChartImageParameters_getStyle(this, &retVal);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, retVal);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(retVal);
                return ret;
            }
            set
            {
                System.IntPtr retVal;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ChartImageParameters_setStyle", Handle);
                // Any value of the enum type, including one that names no member, is passed
                // through without a check here.
                CoreRT_ChartImageParameters_setStyle(this, value, &retVal);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, retVal);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(retVal);            }
        }

        /// <summary>
        /// Read-only like Height, and taken from the native object on every access rather than
        /// cached.
        /// </summary>
        public unsafe int Width
        {
            get
            {
                System.IntPtr retVal;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ChartImageParameters_getWidth", Handle);
                int ret = CoreRT_ChartImageParameters_getWidth(this, &retVal);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, retVal);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(retVal);
                return ret;
            }
        }
    }
}
