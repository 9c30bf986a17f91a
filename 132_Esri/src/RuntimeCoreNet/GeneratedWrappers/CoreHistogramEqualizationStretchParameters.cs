using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

/// <inheritdoc/>
internal sealed class CoreHistogramEqualizationStretchParameters : CoreStretchParameters
{
    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HistogramEqualizationStretchParameters_create")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe nint CoreRT_HistogramEqualizationStretchParameters_create(nint* outErrorHandle);
#else
       private static extern unsafe nint CoreRT_HistogramEqualizationStretchParameters_create(nint* outErrorHandle);
#endif
    private CoreHistogramEqualizationStretchParameters(nint handle)
       : base(handle)
    {
    }
    internal static new CoreHistogramEqualizationStretchParameters? PrivateCreateFromHandle(
       nint handle)
    {
       CoreHistogramEqualizationStretchParameters? result = null;
       if (handle != System.IntPtr.Zero)
       {
          result = new CoreHistogramEqualizationStretchParameters(handle);
       }
       return result;
    }

    internal static new CoreHistogramEqualizationStretchParameters PrivateCreateFromHandleInternal_CoreHistogramEqualizationStretchParameters(
       nint handle)
    {
       return new CoreHistogramEqualizationStretchParameters(handle);
    }

    /// <summary>
    /// Creates a new CoreHistogramEqualizationStretchParameters.
    /// </summary>
    /// <exception cref="RuntimeCoreNet.Error"/>
    public unsafe CoreHistogramEqualizationStretchParameters()
       : this(System.IntPtr.Zero)
    {
       nint __result;
       nint __outErrorHandle_native;
       var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HistogramEqualizationStretchParameters_create", System.IntPtr.Zero);

       __result = CoreRT_HistogramEqualizationStretchParameters_create(&__outErrorHandle_native);

       InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);

       SetHandle(__result);
       if (__outErrorHandle_native != System.IntPtr.Zero)
          Dispose();

       Interop.CheckError(__outErrorHandle_native);
    }
}
