using System.Runtime.InteropServices;
using RuntimeCoreNet;

namespace RuntimeCoreNet.GeneratedWrappers;

/// <inheritdoc/>
internal sealed partial class CoreHorizontalVerticalTransformationStep : CoreWrapperBase
{
    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HorizontalVerticalTransformationStep_createWithWKID")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe nint CoreRT_HorizontalVerticalTransformationStep_createWithWKID(int wkid, nint* outErrorHandle);
#else
       private static extern unsafe nint CoreRT_HorizontalVerticalTransformationStep_createWithWKID(int wkid, nint* outErrorHandle);
#endif

    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HorizontalVerticalTransformationStep_destroy")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe void CoreRT_HorizontalVerticalTransformationStep_destroy(nint thisHandle, nint* outErrorHandle);
#else
       private static extern unsafe void CoreRT_HorizontalVerticalTransformationStep_destroy(nint thisHandle, nint* outErrorHandle);
#endif

    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HorizontalVerticalTransformationStep_getHash")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe long CoreRT_HorizontalVerticalTransformationStep_getHash(nint thisHandle, nint* outErrorHandle);
#else
       private static extern unsafe long CoreRT_HorizontalVerticalTransformationStep_getHash(nint thisHandle, nint* outErrorHandle);
#endif

    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HorizontalVerticalTransformationStep_getInverse")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe nint CoreRT_HorizontalVerticalTransformationStep_getInverse(nint thisHandle, nint* outErrorHandle);
#else
       private static extern unsafe nint CoreRT_HorizontalVerticalTransformationStep_getInverse(nint thisHandle, nint* outErrorHandle);
#endif

    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HorizontalVerticalTransformationStep_getIsInverse")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe sbyte CoreRT_HorizontalVerticalTransformationStep_getIsInverse(nint thisHandle, nint* outErrorHandle);
#else
       private static extern unsafe sbyte CoreRT_HorizontalVerticalTransformationStep_getIsInverse(nint thisHandle, nint* outErrorHandle);
#endif

    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HorizontalVerticalTransformationStep_getIsMissingProjectionEngineFiles")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe sbyte CoreRT_HorizontalVerticalTransformationStep_getIsMissingProjectionEngineFiles(nint thisHandle, nint* outErrorHandle);
#else
       private static extern unsafe sbyte CoreRT_HorizontalVerticalTransformationStep_getIsMissingProjectionEngineFiles(nint thisHandle, nint* outErrorHandle);
#endif

    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HorizontalVerticalTransformationStep_getProjectionEngineFilenames")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe nint CoreRT_HorizontalVerticalTransformationStep_getProjectionEngineFilenames(nint thisHandle, nint* outErrorHandle);
#else
       private static extern unsafe nint CoreRT_HorizontalVerticalTransformationStep_getProjectionEngineFilenames(nint thisHandle, nint* outErrorHandle);
#endif

    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HorizontalVerticalTransformationStep_getWKID")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe int CoreRT_HorizontalVerticalTransformationStep_getWKID(nint thisHandle, nint* outErrorHandle);
#else
       private static extern unsafe int CoreRT_HorizontalVerticalTransformationStep_getWKID(nint thisHandle, nint* outErrorHandle);
#endif

    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HorizontalVerticalTransformationStep_getWKText")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe CoreInteropString CoreRT_HorizontalVerticalTransformationStep_getWKText(nint thisHandle, nint* outErrorHandle);
#else
       private static extern unsafe CoreInteropString CoreRT_HorizontalVerticalTransformationStep_getWKText(nint thisHandle, nint* outErrorHandle);
#endif

    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HorizontalVerticalTransformationStep_isEqual")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe sbyte CoreRT_HorizontalVerticalTransformationStep_isEqual(nint thisHandle, nint rightHorizontalVerticalTransformationStep, nint* outErrorHandle);
       [LibraryImport(Interop.Dll)]
       private static unsafe partial nint CoreRT_HorizontalVerticalTransformationStep_createWithWKText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string wkText, nint* outErrorHandle);

#else
       private static extern unsafe sbyte CoreRT_HorizontalVerticalTransformationStep_isEqual(nint thisHandle, nint rightHorizontalVerticalTransformationStep, nint* outErrorHandle);
#endif

    private CoreHorizontalVerticalTransformationStep(nint handle)
       : base(handle)
    {
    }
    protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
    {
       var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HorizontalVerticalTransformationStep_destroy", Handle);

       CoreRT_HorizontalVerticalTransformationStep_destroy(this, errorInfoHandle);
       InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    protected override void DisposeCallbacks()
    {
    }
    internal static CoreHorizontalVerticalTransformationStep? PrivateCreateFromHandle(
       nint handle)
    {
       CoreHorizontalVerticalTransformationStep? result = null;
       if (handle != System.IntPtr.Zero)
       {
          result = new CoreHorizontalVerticalTransformationStep(handle);
       }
       return result;
    }

    internal static CoreHorizontalVerticalTransformationStep PrivateCreateFromHandleInternal_CoreHorizontalVerticalTransformationStep(
       nint handle)
    {
       return new CoreHorizontalVerticalTransformationStep(handle);
    }

    /// <summary>
    /// Creates a new CoreHorizontalVerticalTransformationStep from given WKID.
    /// </summary>
    /// <param name="wkid">A well-known id.</param>
    /// <exception cref="RuntimeCoreNet.Error"/>
    public unsafe CoreHorizontalVerticalTransformationStep(int wkid)
       : this(System.IntPtr.Zero)
    {
       nint __result;
       nint __outErrorHandle_native;
       var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HorizontalVerticalTransformationStep_createWithWKID", System.IntPtr.Zero);

       __result = CoreRT_HorizontalVerticalTransformationStep_createWithWKID(wkid, &__outErrorHandle_native);

       InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);

       SetHandle(__result);
       if (__outErrorHandle_native != System.IntPtr.Zero)
          Dispose();

       Interop.CheckError(__outErrorHandle_native);
    }

    /// <summary>
    /// Creates a new CoreHorizontalVerticalTransformationStep from given WKText.
    /// </summary>
    /// <param name="wkText">Well-known text.</param>
    /// <exception cref="RuntimeCoreNet.Error"/>
    public unsafe CoreHorizontalVerticalTransformationStep(string? wkText)
       : this(System.IntPtr.Zero)
    {
       nint __result;
       nint __outErrorHandle_native;
       var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HorizontalVerticalTransformationStep_createWithWKText", System.IntPtr.Zero);

       __result = CoreRT_HorizontalVerticalTransformationStep_createWithWKText(Interop.PassStringToCore(wkText), &__outErrorHandle_native);

       InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);

       SetHandle(__result);
       if (__outErrorHandle_native != System.IntPtr.Zero)
          Dispose();

       Interop.CheckError(__outErrorHandle_native);
    }

    #region Properties
    /// <summary>
    /// Returns the well-known id for the horizontal-vertical transformation step if it exists, otherwise 0.
    /// </summary>
    public unsafe int WKID
    {
       get
       {
          nint __outErrorHandle_native;
          var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HorizontalVerticalTransformationStep_getWKID", Handle);
          var __result = CoreRT_HorizontalVerticalTransformationStep_getWKID(this, &__outErrorHandle_native);
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);

       System.GC.KeepAlive(this);

       Interop.CheckError(__outErrorHandle_native);
          return __result;
       }
    }

    /// <summary>
    /// Returns the well-known text for the horizontal-vertical transformation step.
    /// </summary>
    public unsafe string? WKText
    {
       get
       {
          nint __outErrorHandle_native;
          var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HorizontalVerticalTransformationStep_getWKText", Handle);
          var __result = Interop.ConvertString(CoreRT_HorizontalVerticalTransformationStep_getWKText(this, &__outErrorHandle_native));
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);

       System.GC.KeepAlive(this);

       Interop.CheckError(__outErrorHandle_native);
          return __result;
       }
    }

    /// <summary>
    /// Returns a flag indicating if the transformation step is an inverse operation.
    /// </summary>
    public unsafe bool IsInverse
    {
       get
       {
          nint __outErrorHandle_native;
          var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HorizontalVerticalTransformationStep_getIsInverse", Handle);
          var __result = CoreRT_HorizontalVerticalTransformationStep_getIsInverse(this, &__outErrorHandle_native) != 0;
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);

       System.GC.KeepAlive(this);

       Interop.CheckError(__outErrorHandle_native);
          return __result;
       }
    }

    /// <summary>
    /// Returns a flag indicating if the transformation step relies on projection engine files which can be missing.
    /// </summary>
    public unsafe bool IsMissingProjectionEngineFiles
    {
       get
       {
          nint __outErrorHandle_native;
          var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HorizontalVerticalTransformationStep_getIsMissingProjectionEngineFiles", Handle);
          var __result = CoreRT_HorizontalVerticalTransformationStep_getIsMissingProjectionEngineFiles(this, &__outErrorHandle_native) != 0;
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);

       System.GC.KeepAlive(this);

       Interop.CheckError(__outErrorHandle_native);
          return __result;
       }
    }

    /// <summary>
    /// Returns the least module names for projection engine files required by the horizontal vertical transformation.
    /// </summary>
    public unsafe CoreArray ProjectionEngineFilenames
    {
       get
       {
          nint __outErrorHandle_native;
          var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HorizontalVerticalTransformationStep_getProjectionEngineFilenames", Handle);
          var __result = CoreRT_HorizontalVerticalTransformationStep_getProjectionEngineFilenames(this, &__outErrorHandle_native);
          InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
          var __wrapperResult = CoreArray.PrivateCreateFromHandle(__result);

       System.GC.KeepAlive(this);

       Interop.CheckError(__outErrorHandle_native);
          return __wrapperResult;
       }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Returns the hash code of current object.
    /// </summary>
    /// <returns>A 64-bit signed integer that is the hash code for this instance.</returns>
    public unsafe long GetHash()
    {
       nint __outErrorHandle_native;
       var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HorizontalVerticalTransformationStep_getHash", Handle);
       var __result = CoreRT_HorizontalVerticalTransformationStep_getHash(this, &__outErrorHandle_native);
       InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
       System.GC.KeepAlive(this);
       Interop.CheckError(__outErrorHandle_native);
       return __result;
    }

    /// <summary>
    /// Returns inverse object of the current object.
    /// </summary>
    /// <returns>New object of CoreHorizontalVerticalTransformationStep which is inverse transformation of the current object.</returns>
    public unsafe CoreHorizontalVerticalTransformationStep? GetInverse()
    {
       nint __outErrorHandle_native;
       var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HorizontalVerticalTransformationStep_getInverse", Handle);
       var __result = CoreRT_HorizontalVerticalTransformationStep_getInverse(this, &__outErrorHandle_native);
       InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
       var __wrapperResult = PrivateCreateFromHandle(__result);
       System.GC.KeepAlive(this);
       Interop.CheckError(__outErrorHandle_native);
       return __wrapperResult;
    }

    /// <summary>
    /// Returns a flag indicating if the transformation is equivalent to the transformation step provided.
    /// </summary>
    /// <param name="rightHorizontalVerticalTransformationStep">Instance of a CoreHorizontalVerticalTransformationStep object.</param>
    /// <returns>True if the supplied transformation step is equivalent to the current instance, otherwise False.</returns>
    public unsafe bool IsEqual(CoreHorizontalVerticalTransformationStep rightHorizontalVerticalTransformationStep)
    {
       nint __outErrorHandle_native;
       var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HorizontalVerticalTransformationStep_isEqual", Handle);
       var __result = CoreRT_HorizontalVerticalTransformationStep_isEqual(this, rightHorizontalVerticalTransformationStep, &__outErrorHandle_native) != 0;
       InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
       System.GC.KeepAlive(this);
       System.GC.KeepAlive(rightHorizontalVerticalTransformationStep);
       Interop.CheckError(__outErrorHandle_native);
       return __result;
    }
    #endregion
}
