/*
 * Wraps a native feature subtype handle and exposes its code, name, field overrides, prototype
 * attributes and the older domain dictionary as read-only properties. Each getter follows one
 * sequence: open a trace span, call the native export with an out error slot, close the span, wrap
 * the returned handle, keep this wrapper alive, then raise any native error. Instances come only
 * from the static factories, and the base class drives handle destruction through
 * PrivateDestroyHandle.
 */
#nullable enable
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers {
  internal sealed class CoreFeatureSubtype : CoreWrapperBase {

    // Public properties

    public unsafe CoreElement Code {
      get {
        // Filled by the native call; Interop.CheckError turns it into a managed exception after
        // tracing and wrapping are done.
        nint exceptionHandle;
        long span = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureSubtype_getCode", Handle);
        var retHandle = CoreRT_FeatureSubtype_getCode((nint)this, &exceptionHandle);
        InteropTrace.Log.EndNativeCall(span, retHandle, exceptionHandle);
        var ret = CoreElement.PrivateCreateFromHandle(retHandle);
        // Stops the garbage collector from finalizing this wrapper, and destroying its native
        // handle, while the native call above may still be using it.
        GC.KeepAlive(this);
        Interop.CheckError(exceptionHandle);
        return ret;
      }
    }

    [Obsolete("200.8.0 Use the ref@Field.domain in ref@FeatureSubtype.fieldOverrides instead.")] public unsafe CoreDictionary? Domains {
      get {
        nint exceptionHandle;
        long span = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureSubtype_getDomains", Handle);
        var retHandle = CoreRT_FeatureSubtype_getDomains((nint)this, &exceptionHandle);
        InteropTrace.Log.EndNativeCall(span, retHandle, exceptionHandle);
        var ret = CoreDictionary.PrivateCreateFromHandle(retHandle);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionHandle);
        return ret;
      }
    }

    public unsafe CoreArray? FieldOverrides {
      get {
        nint exceptionHandle;
        long span = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureSubtype_getFieldOverrides", Handle);
        var retHandle = CoreRT_FeatureSubtype_getFieldOverrides((nint)this, &exceptionHandle);
        InteropTrace.Log.EndNativeCall(span, retHandle, exceptionHandle);
        var ret = CoreArray.PrivateCreateFromHandle(retHandle);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionHandle);
        return ret;
      }
    }

    public unsafe string Name {
      get {
        nint exceptionHandle;
        long span = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureSubtype_getName", Handle);
        // The native string is converted right away, inside the trace span, so the raw result is
        // never kept.
        var ret = Interop.ConvertString(CoreRT_FeatureSubtype_getName((nint)this, &exceptionHandle));
        // No handle is returned here, so the span is closed with a zero handle instead of a
        // result.
        InteropTrace.Log.EndNativeCall(span, nint.Zero, exceptionHandle);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionHandle);
        return ret;
      }
    }

    public unsafe CoreDictionary PrototypeAttributes {
      get {
        nint exceptionHandle;
        long span = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureSubtype_getPrototypeAttributes", Handle);
        var retHandle = CoreRT_FeatureSubtype_getPrototypeAttributes((nint)this, &exceptionHandle);
        InteropTrace.Log.EndNativeCall(span, retHandle, exceptionHandle);
        var ret = CoreDictionary.PrivateCreateFromHandle(retHandle);
        GC.KeepAlive(this);
        Interop.CheckError(exceptionHandle);
        return ret;
      }
    }

    // Private methods

    private CoreFeatureSubtype(IntPtr handle) : base(handle) {
    }

    /// <summary>
    /// The destroy call writes into the caller's error slot rather than a local one, so the base
    /// class can check for a failure itself.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle) {
      long span = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureSubtype_destroy", Handle);
      CoreRT_FeatureSubtype_destroy((nint)this, errorInfoHandle);
      // The handle is logged as destroyed right after the native call, and no check is made here
      // on whether that call reported an error.
      InteropTrace.Log.HandleDestroyed(span, Handle);
    }

    /// <summary>
    /// Left empty because this wrapper registers no native callbacks that would need releasing.
    /// </summary>
    protected override void DisposeCallbacks() {
    }

    /// <summary>
    /// Maps a zero handle to null, so nullable properties such as FieldOverrides can hand a missing
    /// native object back as null.
    /// </summary>
    internal static CoreFeatureSubtype? PrivateCreateFromHandle(IntPtr handle) {
      CoreFeatureSubtype? ret = null;
      if (handle != IntPtr.Zero) {
        ret = new CoreFeatureSubtype(handle);
      }
      return ret;
    }

    /// <summary>
    /// Wraps the handle without the zero check, for callers that already know the handle is valid.
    /// </summary>
    internal static CoreFeatureSubtype PrivateCreateFromHandleInternal_CoreFeatureSubtype(IntPtr handle) {
      return new CoreFeatureSubtype(handle);
    }

    /// <summary>
    /// ExactSpelling makes the runtime bind to this export name exactly as written, without trying
    /// the A or W suffixed variants.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureSubtype_destroy", ExactSpelling = true)]
    private static extern unsafe void CoreRT_FeatureSubtype_destroy(nint thisHandle, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureSubtype_getCode", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_FeatureSubtype_getCode(nint thisHandle, nint* outErrorHandle);

    [Obsolete("200.8.0 Use the ref@Field.domain in ref@FeatureSubtype.fieldOverrides instead.")]
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureSubtype_getDomains", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_FeatureSubtype_getDomains(nint thisHandle, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureSubtype_getFieldOverrides", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_FeatureSubtype_getFieldOverrides(nint thisHandle, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureSubtype_getName", ExactSpelling = true)]
    private static extern unsafe CoreInteropString CoreRT_FeatureSubtype_getName(nint thisHandle, nint* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureSubtype_getPrototypeAttributes", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_FeatureSubtype_getPrototypeAttributes(nint thisHandle, nint* outErrorHandle);
  }
}
