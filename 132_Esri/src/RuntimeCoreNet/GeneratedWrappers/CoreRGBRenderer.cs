/*
 * Wraps a native RGB raster renderer built on the stretch renderer base. One public constructor
 * creates the native object from stretch parameters, band indexes, gammas and a statistics flag.
 * The other adds a pansharpen type, a panchromatic raster and weights. Both adopt the returned
 * handle and dispose the wrapper if the native side reports an error. The read-only properties
 * fetch band indexes, weights, the panchromatic raster and the pansharpen type on every access,
 * wrapping any returned handle in a new managed object. Every native call is traced through
 * InteropTrace and finished with Interop.CheckError on the error handle it filled.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Holds no managed state beyond what the base class keeps, so every renderer setting is read
    /// from the native object behind the handle.
    /// </summary>
    internal sealed class CoreRGBRenderer : CoreBaseStretchRenderer
    {
        /// <summary>
        /// Takes the three wrapper arguments as raw pointers and the statistics flag as a signed
        /// byte, 1 for true and 0 for false.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RGBRenderer_createWithStretchParameters", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern global::System.IntPtr CoreRT_RGBRenderer_createWithStretchParameters(global::System.IntPtr stretchParameters, global::System.IntPtr bandIndexes, global::System.IntPtr gammas, sbyte estimateStatistics, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Extends the first factory with the pansharpen enum, passed by value, and two more
        /// pointers for the panchromatic raster and the weights.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RGBRenderer_createWithStretchParametersAndPansharpenType", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern global::System.IntPtr CoreRT_RGBRenderer_createWithStretchParametersAndPansharpenType(global::System.IntPtr stretchParameters, global::System.IntPtr bandIndexes, global::System.IntPtr gammas, sbyte estimateStatistics, CorePansharpenType pansharpenType, global::System.IntPtr panchromaticRaster, global::System.IntPtr weights, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a handle that the BandIndexes property wraps with
        /// CoreArray.PrivateCreateFromHandle.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RGBRenderer_getBandIndexes", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern global::System.IntPtr CoreRT_RGBRenderer_getBandIndexes(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a handle that the PanchromaticRaster property wraps as a CoreRaster.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RGBRenderer_getPanchromaticRaster", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern global::System.IntPtr CoreRT_RGBRenderer_getPanchromaticRaster(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the enum directly, so the property needs no wrapping step.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RGBRenderer_getPansharpenType", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CorePansharpenType CoreRT_RGBRenderer_getPansharpenType(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a handle that the Weights property wraps as a CoreArray.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RGBRenderer_getWeights", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern global::System.IntPtr CoreRT_RGBRenderer_getWeights(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Forwards the handle to CoreBaseStretchRenderer; the factories pass a real handle and
        /// both public constructors pass IntPtr.Zero.
        /// </summary>
        private CoreRGBRenderer(global::System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// A zero handle gives null and any other handle gives a new wrapper; no existing wrapper
        /// is looked up, so two calls with one handle give two objects.
        /// </summary>
        internal static CoreRGBRenderer? PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreRGBRenderer? result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                result = new CoreRGBRenderer(handle);
            }
            return result;
        }

        /// <summary>
        /// Wraps the handle without checking for zero.
        /// </summary>
        internal static CoreRGBRenderer PrivateCreateFromHandleInternal_CoreRGBRenderer(global::System.IntPtr handle)
        {
            return new CoreRGBRenderer(handle);
        }

        /// <summary>
        /// Starts from a zero handle, then calls the native factory with the three wrappers
        /// converted implicitly to IntPtr; estimateStatistics true goes out as (sbyte)1 and false
        /// as (sbyte)0.
        /// </summary>
        public unsafe CoreRGBRenderer(CoreStretchParameters stretchParameters, CoreVector bandIndexes, CoreVector gammas, bool estimateStatistics) : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr withStretchParameters_result_native;
            global::System.IntPtr exceptionHandle;
            // IntPtr.Zero is traced as the target because the renderer has no handle until the
            // factory returns.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_RGBRenderer_createWithStretchParameters", global::System.IntPtr.Zero);
            withStretchParameters_result_native = CoreRT_RGBRenderer_createWithStretchParameters(stretchParameters, bandIndexes, gammas, estimateStatistics ? (sbyte)1 : (sbyte)0, &exceptionHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, withStretchParameters_result_native, exceptionHandle);
#pragma warning disable CA2011
            // After conversion only raw pointers reached native code, so each argument is kept
            // reachable until the call has finished.
            global::System.GC.KeepAlive(stretchParameters);
#pragma warning restore CA2011
#pragma warning disable CA2011
            global::System.GC.KeepAlive(bandIndexes);
#pragma warning restore CA2011
#pragma warning disable CA2011
            global::System.GC.KeepAlive(gammas);
#pragma warning restore CA2011
            // Stored before the error check so that, on failure, Dispose acts on the handle the
            // factory returned.
            SetHandle(withStretchParameters_result_native);
            if (exceptionHandle != global::System.IntPtr.Zero)
            {
                Dispose();
            }
            // Comes after Dispose, so a failed construction has already released the wrapper
            // before the error is handled.
            Interop.CheckError(exceptionHandle, true, default);
        }

        /// <summary>
        /// Follows the same sequence as the other constructor with three extra inputs:
        /// pansharpenType passes through unchanged, while panchromaticRaster and weights are
        /// converted to IntPtr like the other wrappers.
        /// </summary>
        public unsafe CoreRGBRenderer(CoreStretchParameters stretchParameters, CoreVector bandIndexes, CoreVector gammas, bool estimateStatistics, CorePansharpenType pansharpenType, CoreRaster panchromaticRaster, CoreVector weights) : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr withStretchParametersAndPansharpenType_result_native;
            global::System.IntPtr exceptionHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_RGBRenderer_createWithStretchParametersAndPansharpenType", global::System.IntPtr.Zero);
            withStretchParametersAndPansharpenType_result_native = CoreRT_RGBRenderer_createWithStretchParametersAndPansharpenType(stretchParameters, bandIndexes, gammas, estimateStatistics ? (sbyte)1 : (sbyte)0, pansharpenType, panchromaticRaster, weights, &exceptionHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, withStretchParametersAndPansharpenType_result_native, exceptionHandle);
#pragma warning disable CA2011
            global::System.GC.KeepAlive(stretchParameters);
#pragma warning restore CA2011
#pragma warning disable CA2011
            global::System.GC.KeepAlive(bandIndexes);
#pragma warning restore CA2011
#pragma warning disable CA2011
            global::System.GC.KeepAlive(gammas);
#pragma warning restore CA2011
#pragma warning disable CA2011
            // The raster and the weights need the same protection as the earlier arguments,
            // because the native call saw only their pointers.
            global::System.GC.KeepAlive(panchromaticRaster);
#pragma warning restore CA2011
#pragma warning disable CA2011
            global::System.GC.KeepAlive(weights);
#pragma warning restore CA2011
            // Same ordering as the first constructor: adopt the handle, dispose on a reported
            // error, then check the error.
            SetHandle(withStretchParametersAndPansharpenType_result_native);
            if (exceptionHandle != global::System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(exceptionHandle, true, default);
        }

        /// <summary>
        /// Each read calls the native getter and wraps the result in a new CoreArray; a zero handle
        /// from native becomes null through PrivateCreateFromHandle and is returned as null, since
        /// the ! only suppresses the nullable warning.
        /// </summary>
        public unsafe CoreArray BandIndexes
        {
            get
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_RGBRenderer_getBandIndexes", Handle);
                global::System.IntPtr result__native = CoreRT_RGBRenderer_getBandIndexes(this, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result__native, exceptionHandle);
                // Wrapping happens before CheckError, so a wrapper is created even when an error
                // was reported.
                global::RuntimeCoreNet.GeneratedWrappers.CoreArray? result__native_typed = global::RuntimeCoreNet.GeneratedWrappers.CoreArray.PrivateCreateFromHandle(result__native);
#pragma warning disable CA2011
                // Keeps the renderer reachable until the native getter no longer uses the pointer
                // taken from it.
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
                return result__native_typed!;
            }
        }

        /// <summary>
        /// Same sequence as BandIndexes, but the result is wrapped as a CoreRaster, and a zero
        /// handle from native again comes back as null.
        /// </summary>
        public unsafe CoreRaster PanchromaticRaster
        {
            get
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_RGBRenderer_getPanchromaticRaster", Handle);
                global::System.IntPtr result__native = CoreRT_RGBRenderer_getPanchromaticRaster(this, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result__native, exceptionHandle);
                global::RuntimeCoreNet.GeneratedWrappers.CoreRaster? result__native_typed = global::RuntimeCoreNet.GeneratedWrappers.CoreRaster.PrivateCreateFromHandle(result__native);
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
                return result__native_typed!;
            }
        }

        /// <summary>
        /// The enum comes back by value, so nothing is wrapped and the trace records IntPtr.Zero as
        /// the result.
        /// </summary>
        public unsafe CorePansharpenType PansharpenType
        {
            get
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_RGBRenderer_getPansharpenType", Handle);
                CorePansharpenType result__native = CoreRT_RGBRenderer_getPansharpenType(this, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, exceptionHandle);
                CorePansharpenType result__native_typed = result__native;
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
                return result__native_typed!;
            }
        }

        /// <summary>
        /// Returns a new CoreArray on every read, under the same zero-to-null rule as BandIndexes.
        /// </summary>
        public unsafe CoreArray Weights
        {
            get
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_RGBRenderer_getWeights", Handle);
                global::System.IntPtr result__native = CoreRT_RGBRenderer_getWeights(this, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result__native, exceptionHandle);
                global::RuntimeCoreNet.GeneratedWrappers.CoreArray? result__native_typed = global::RuntimeCoreNet.GeneratedWrappers.CoreArray.PrivateCreateFromHandle(result__native);
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
                return result__native_typed!;
            }
        }

    }
}
