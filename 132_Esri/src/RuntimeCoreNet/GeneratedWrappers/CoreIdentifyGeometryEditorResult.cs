/*
 * Wraps a native identify-geometry-editor result and exposes its elements as a CoreArray. Like the
 * token-info wrapper, it overrides PrivateDestroyHandle to release the native object through its
 * destroy export.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
  /// <summary>
  /// Allows to access to informations for the identify geometry editor result.
  /// </summary>
  internal sealed class CoreIdentifyGeometryEditorResult : CoreWrapperBase
  {
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IdentifyGeometryEditorResult_destroy", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern void CoreRT_IdentifyGeometryEditorResult_destroy(IntPtr /* const ::Esri::ArcGISRuntime::CoreIdentifyGeometryEditorResult* */ thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IdentifyGeometryEditorResult_getElements", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern IntPtr /* ::Esri::ArcGISRuntime::CoreArray<::Esri::ArcGISRuntime::CoreGeoElement>* */ CoreRT_IdentifyGeometryEditorResult_getElements(IntPtr /* const ::Esri::ArcGISRuntime::CoreIdentifyGeometryEditorResult* */ thisHandle, IntPtr* outErrorHandle);

    private CoreIdentifyGeometryEditorResult(IntPtr handle) : base(handle)
    {
    }

    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdentifyGeometryEditorResult_destroy", Handle);
      // Errors from the destroy export go into the pointer the caller supplied; the handle is
      // logged as destroyed afterwards.
      CoreRT_IdentifyGeometryEditorResult_destroy(this, errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// Left empty because this wrapper registers no native callbacks.
    /// </summary>
    protected override void DisposeCallbacks()
    {

    }

    /// <summary>
    /// Returns null for a zero handle and a fresh wrapper for any other, with no reference-table
    /// lookup.
    /// </summary>
    internal static CoreIdentifyGeometryEditorResult PrivateCreateFromHandle(IntPtr handle)
    {
      CoreIdentifyGeometryEditorResult result = null;

      if (handle != IntPtr.Zero)
      {
        result = new CoreIdentifyGeometryEditorResult(handle);
      }

      return result;
    }

    internal static CoreIdentifyGeometryEditorResult PrivateCreateFromHandleInternal_CoreIdentifyGeometryEditorResult(IntPtr handle)
    {
      // Wraps the handle without checking it for zero.
      return new CoreIdentifyGeometryEditorResult(handle);
    }

    /// <summary>
    /// Gets elements.
    /// </summary>
    public unsafe CoreArray Elements
    {
      get
      {
        // ::Esri::ArcGISRuntime::CoreArray<::Esri::ArcGISRuntime::CoreGeoElement> ::Esri::ArcGISRuntime::CoreIdentifyGeometryEditorResult::getElements() const

        IntPtr errorHandle;

        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdentifyGeometryEditorResult_getElements", Handle);
        IntPtr nativeResult = CoreRT_IdentifyGeometryEditorResult_getElements(this, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, nativeResult, errorHandle);

        // The native array pointer is wrapped as an untyped CoreArray before the error is checked;
        // its items are geo elements.
        CoreArray result = CoreArray.PrivateCreateFromHandle(nativeResult);

        // Keeps this wrapper reachable until the native call has returned, so its handle is not
        // destroyed mid-call.
        GC.KeepAlive(this);
        Interop.CheckError(errorHandle);

        return result;
      }
    }
  }
}
