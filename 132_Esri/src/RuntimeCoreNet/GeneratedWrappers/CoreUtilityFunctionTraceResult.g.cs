#nullable enable
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>An Esri.ArcGISRuntime.NET Foundation object as implemented in the shared C++ layer.</summary>
    internal sealed partial class CoreUtilityFunctionTraceResult : CoreUtilityTraceResult
    {
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_UtilityFunctionTraceResult_getFunctionOutputs(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>A way for X language wrappers to create wrapper objects from a raw handle without breaking encapsulation.</summary>
        internal static CoreUtilityFunctionTraceResult? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreUtilityFunctionTraceResult? wrapper = null;
            if (handle != System.IntPtr.Zero)
            {
                wrapper = new CoreUtilityFunctionTraceResult(handle);
            }

            return wrapper;
        }

        /// <summary>Constructs a wrapper for a native object.</summary>
        internal static CoreUtilityFunctionTraceResult PrivateCreateFromHandleInternal_CoreUtilityFunctionTraceResult(System.IntPtr handle)
        {
            return new CoreUtilityFunctionTraceResult(handle);
        }

        private CoreUtilityFunctionTraceResult(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>Property wrapping [CoreRT_UtilityFunctionTraceResult_getFunctionOutputs](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityFunctionTraceResult/FunctionOutputs)</summary>
        public unsafe CoreArray FunctionOutputs
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityFunctionTraceResult_getFunctionOutputs", Handle);
                var result = CoreRT_UtilityFunctionTraceResult_getFunctionOutputs((CoreWrapperBase)this, &outError);
                InteropTrace.Log.EndNativeCall(callId, result, outError);
                var result_wrap = CoreArray.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result_wrap;
            }
        }
    }
}
