using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

/// <inheritdoc/>
internal sealed class CoreHorizontalVerticalTransformation : CoreDatumTransformation
{
    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HorizontalVerticalTransformation_createWithStep")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe nint CoreRT_HorizontalVerticalTransformation_createWithStep(nint step, nint* outErrorHandle);
#else
       private static extern unsafe nint CoreRT_HorizontalVerticalTransformation_createWithStep(nint step, nint* outErrorHandle);
#endif

    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HorizontalVerticalTransformation_createWithSteps")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe nint CoreRT_HorizontalVerticalTransformation_createWithSteps(nint steps, nint* outErrorHandle);
#else
       private static extern unsafe nint CoreRT_HorizontalVerticalTransformation_createWithSteps(nint steps, nint* outErrorHandle);
#endif
    private CoreHorizontalVerticalTransformation(nint handle)
       : base(handle)
    {
    }
    internal static new CoreHorizontalVerticalTransformation? PrivateCreateFromHandle(
       nint handle)
    {
       CoreHorizontalVerticalTransformation? result = null;
       if (handle != System.IntPtr.Zero)
       {
          result = new CoreHorizontalVerticalTransformation(handle);
       }
       return result;
    }

    internal static new CoreHorizontalVerticalTransformation PrivateCreateFromHandleInternal_CoreHorizontalVerticalTransformation(
       nint handle)
    {
       return new CoreHorizontalVerticalTransformation(handle);
    }

    /// <summary>
    /// Creates a new CoreHorizontalVerticalTransformation.
    /// </summary>
    /// <param name="step">Derived type instance of .NET CoreDatumTransformationStep type.</param>
    /// <exception cref="RuntimeCoreNet.Error"/>
    public unsafe CoreHorizontalVerticalTransformation(CoreHorizontalVerticalTransformationStep step)
       : this(System.IntPtr.Zero)
    {
       nint __result;
       nint __outErrorHandle_native;
       var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HorizontalVerticalTransformation_createWithStep", System.IntPtr.Zero);

       __result = CoreRT_HorizontalVerticalTransformation_createWithStep(step, &__outErrorHandle_native);

       InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);

       System.GC.KeepAlive(step);

       SetHandle(__result);
       if (__outErrorHandle_native != System.IntPtr.Zero)
          Dispose();

       Interop.CheckError(__outErrorHandle_native);
    }

    /// <summary>
    /// Creates a new CoreHorizontalVerticalTransformation using the input array.
    /// </summary>
    /// <param name="steps">Array of CoreHorizontalVerticalTransformationStep.</param>
    /// <exception cref="RuntimeCoreNet.Error"/>
    public unsafe CoreHorizontalVerticalTransformation(CoreArray steps)
       : this(System.IntPtr.Zero)
    {
       nint __result;
       nint __outErrorHandle_native;
       var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HorizontalVerticalTransformation_createWithSteps", System.IntPtr.Zero);

       __result = CoreRT_HorizontalVerticalTransformation_createWithSteps(steps, &__outErrorHandle_native);

       InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);

       System.GC.KeepAlive(steps);

       SetHandle(__result);
       if (__outErrorHandle_native != System.IntPtr.Zero)
          Dispose();

       Interop.CheckError(__outErrorHandle_native);
    }

    #region Properties
    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HorizontalVerticalTransformation_getSteps")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe nint CoreRT_HorizontalVerticalTransformation_getSteps(nint thisHandle, nint* outErrorHandle);
#else
       private static extern unsafe nint CoreRT_HorizontalVerticalTransformation_getSteps(nint thisHandle, nint* outErrorHandle);
#endif
    /// <summary>
    /// Get the list of CoreHorizontalVerticalTransformationStep objects assigned the to current CoreHorizontalVerticalTransformation.
    /// </summary>
    public unsafe CoreArray Steps
    {
       get
       {
          nint __outErrorHandle_native;
          var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HorizontalVerticalTransformation_getSteps", Handle);
          var __result = CoreRT_HorizontalVerticalTransformation_getSteps(this, &__outErrorHandle_native);
          InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
          var __wrapperResult = CoreArray.PrivateCreateFromHandle(__result);

       System.GC.KeepAlive(this);

       Interop.CheckError(__outErrorHandle_native);
          return __wrapperResult;
       }
    }
    #endregion
}
