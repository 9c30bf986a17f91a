/*
 * Wraps the native stretch renderer, built either around an existing native handle or from stretch
 * parameters, gamma values, a statistics flag and a color ramp.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreStretchRenderer : CoreBaseStretchRenderer
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_StretchRenderer_createWithStretchParameters(IntPtr stretchParameters, IntPtr gammas, sbyte estimateStatistics, IntPtr colorRamp, IntPtr* outErrorHandle);

        private CoreStretchRenderer(IntPtr handle) : base(handle) { }

        /// <summary>
        /// A zero handle gives null. Any other handle gets a new wrapper on each call, with no
        /// lookup of an existing one.
        /// </summary>
        internal static CoreStretchRenderer PrivateCreateFromHandle(IntPtr handle)
        {
            CoreStretchRenderer instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreStretchRenderer(handle);
            }
	        return instance;
        }

        /// <summary>
        /// Has no zero check, so the caller must already hold a valid non-zero handle.
        /// </summary>
        internal static CoreStretchRenderer PrivateCreateFromHandleInternal_CoreStretchRenderer(IntPtr handle)
        {
            return new CoreStretchRenderer(handle);
        }

        /// <summary>
        /// Chains to the private constructor with a zero handle, then installs the native result
        /// with SetHandle once the create call returns.
        /// </summary>
        public unsafe CoreStretchRenderer(CoreStretchParameters stretchParameters, CoreVector gammas, bool estimateStatistics, CoreColorRamp colorRamp) : this(IntPtr.Zero)
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StretchRenderer_createWithStretchParameters", IntPtr.Zero);
            // The flag is passed as a signed byte, with true becoming 1 and false 0.
            IntPtr __result_native = CoreRT_StretchRenderer_createWithStretchParameters(stretchParameters, gammas, estimateStatistics ? (sbyte)1 : (sbyte)0, colorRamp, &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __errorInfoHandle_native);
            // All three arguments are kept reachable until the native create has returned, because
            // only their handles crossed the boundary.
            GC.KeepAlive(stretchParameters);
            GC.KeepAlive(gammas);
            GC.KeepAlive(colorRamp);
            SetHandle(__result_native);
            // If an error was reported, the half-built wrapper is disposed before CheckError
            // handles the error, so whatever handle SetHandle installed goes through Dispose.
            if(__errorInfoHandle_native != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__errorInfoHandle_native);
        }

    }
}
