/*
 * Wraps a native unique-value renderer behind a managed class. Each constructor and property
 * accessor calls its own P/Invoke entry point, brackets the call with InteropTrace begin/end
 * logging, and then passes the error handle that native code wrote out to Interop.CheckError.
 * Native handles that come back are turned into managed wrappers through a PrivateCreateFromHandle
 * factory; this class's own factory reuses a wrapper already registered under the same handle and
 * instance id. Each constructor stores the new handle, disposes it if the error handle is set, and
 * only then registers the instance.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
#nullable enable
  internal sealed partial class CoreUniqueValueRenderer : CoreRenderer
  {
    // Native functions

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValueRenderer_create", ExactSpelling = true)]
    private static extern IntPtr CoreRT_UniqueValueRenderer_create(out IntPtr outErrorHandle);

    /// <summary>
    /// Returns a native string that DefaultLabel converts with Interop.ConvertString.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValueRenderer_getDefaultLabel", ExactSpelling = true)]
    private static extern CoreInteropString CoreRT_UniqueValueRenderer_getDefaultLabel(IntPtr thisHandle, out IntPtr outErrorHandle);

    /// <summary>
    /// Returns a raw symbol handle, wrapped by CoreSymbol.PrivateCreateFromHandle in the getter.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValueRenderer_getDefaultSymbol", ExactSpelling = true)]
    private static extern IntPtr CoreRT_UniqueValueRenderer_getDefaultSymbol(IntPtr thisHandle, out IntPtr outErrorHandle);

    /// <summary>
    /// Returns a vector handle, wrapped by CoreVector.PrivateCreateFromHandle.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValueRenderer_getFieldNames", ExactSpelling = true)]
    private static extern IntPtr CoreRT_UniqueValueRenderer_getFieldNames(IntPtr thisHandle, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValueRenderer_getUniqueValues", ExactSpelling = true)]
    private static extern IntPtr CoreRT_UniqueValueRenderer_getUniqueValues(IntPtr thisHandle, out IntPtr outErrorHandle);

    /// <summary>
    /// Each setter receives the handle of the value's wrapper, not the managed object itself.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValueRenderer_setDefaultSymbol", ExactSpelling = true)]
    private static extern void CoreRT_UniqueValueRenderer_setDefaultSymbol(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValueRenderer_setFieldNames", ExactSpelling = true)]
    private static extern void CoreRT_UniqueValueRenderer_setFieldNames(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValueRenderer_setUniqueValues", ExactSpelling = true)]
    private static extern void CoreRT_UniqueValueRenderer_setUniqueValues(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);
    /// <summary>
    /// With no EntryPoint given, DllImport binds to the method's own name; nint and IntPtr are the
    /// same type, so these two declarations match the native signatures of the others.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static unsafe extern nint CoreRT_UniqueValueRenderer_createWith(nint fieldNames, nint uniqueValues, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string defaultLabel, nint defaultSymbol, out nint outErrorHandle);
    /// <summary>
    /// Receives the wrapper's handle through the CoreWrapperBase conversion; the label is
    /// marshalled as UTF-8.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static unsafe extern void CoreRT_UniqueValueRenderer_setDefaultLabel(nint coreWrapperBase, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, out nint outErrorHandle);



    // Constructors

    private CoreUniqueValueRenderer(IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// Passes an instance id that was already read from the native object to the base, so the base
    /// gets both the handle and the id.
    /// </summary>
    private CoreUniqueValueRenderer(IntPtr handle, Int64 instanceId) : base(handle, instanceId)
    {
    }

    // Frequently used constructor
    internal static CoreUniqueValueRenderer? PrivateCreateFromHandle(IntPtr handle)
    {
      // Stays null for a zero handle, so callers get null instead of a wrapper around nothing.
      CoreUniqueValueRenderer? result = null;
      if (handle != IntPtr.Zero)
      {
          // Reads the native object's instance id, which keys the reference table together with
          // the handle.
          Int64 instanceId = CoreRenderer.GetCoreInstanceId(handle);
          // A wrapper already registered for this handle and id is reused; if the lookup finds
          // nothing or an object of another type, "as" yields null and a new wrapper is built. For
          // example, asking twice for the same handle with id 7 returns the same managed object
          // the second time.
          result = CoreRenderer.FromReferenceTable(handle, instanceId) as CoreUniqueValueRenderer
          ?? new CoreUniqueValueRenderer(handle, instanceId);
      }
      return result;
    }

    // Frequently used constructor using already-known IDs - only available for types in the same assembly
    internal static CoreUniqueValueRenderer? PrivateCreateFromHandleInternal_CoreUniqueValueRenderer(IntPtr handle, Int64 instanceId)
    {
      // Unlike PrivateCreateFromHandle, this skips the zero check and the table lookup and always
      // allocates a new wrapper.
      return new CoreUniqueValueRenderer(handle, instanceId);
    }

    // Constructors

    /// <summary>
    /// Constructor
    /// </summary>
    /// 
    public CoreUniqueValueRenderer() : this(IntPtr.Zero)
    {
      {
        // Tracing starts with a zero handle because no native object exists yet; the end call
        // records the newly created pointer.
        Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValueRenderer_create", System.IntPtr.Zero);
        IntPtr __result_native = CoreRT_UniqueValueRenderer_create(out IntPtr __outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
                  // The handle is stored before the error check, so the Dispose call below has
                  // something to release.
                  SetHandle(__result_native);
          if (__outErrorHandle_native != IntPtr.Zero)
          {
            // Release the partially constructed handle to avoid leaks on exception
            Dispose();
          }
          // If the error handle was set, Dispose has already released the handle by the time the
          // error is reported.
          Interop.CheckError(__outErrorHandle_native);
          // Add this instance to our table of handles.
          RegisterInstance(__result_native);
      }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="fieldNames">Field Names</param>
    /// <param name="uniqueValues">Unique Values</param>
    /// <param name="defaultLabel">Default Label</param>
    /// <param name="defaultSymbol">Default Symbol</param>
    /// 
    public CoreUniqueValueRenderer(CoreVector fieldNames, CoreVector uniqueValues, string defaultLabel, CoreSymbol defaultSymbol) : this(IntPtr.Zero)
    {
      {
        Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValueRenderer_createWith", System.IntPtr.Zero);
        // The three wrappers are passed as native handles through the CoreWrapperBase conversion;
        // the label is marshalled as UTF-8 by the extern's MarshalAs attribute.
        IntPtr __result_native = CoreRT_UniqueValueRenderer_createWith((CoreWrapperBase)fieldNames, (CoreWrapperBase)uniqueValues, Interop.PassStringToCore(defaultLabel), (CoreWrapperBase)defaultSymbol, out IntPtr __outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
                  // Keeps the argument wrappers reachable until the native call has returned, so
                  // they can't be collected while native code still uses their handles; the label
                  // is a plain string and needs no such guard.
                  GC.KeepAlive(fieldNames);
          GC.KeepAlive(uniqueValues);
          GC.KeepAlive(defaultSymbol);
                  SetHandle(__result_native);
          if (__outErrorHandle_native != IntPtr.Zero)
          {
            // Release the partially constructed handle to avoid leaks on exception
            Dispose();
          }
          Interop.CheckError(__outErrorHandle_native);
          // Add this instance to our table of handles.
          RegisterInstance(__result_native);
      }
    }

    // Public properties

    public string DefaultLabel
    {
      get
      {
        Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValueRenderer_getDefaultLabel", this.Handle);
        // Converts the returned interop string into a managed string before the error is checked.
        string __result_native = Interop.ConvertString(CoreRT_UniqueValueRenderer_getDefaultLabel((CoreWrapperBase)this, out IntPtr __outErrorHandle_native));
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                  // Keeps this wrapper reachable until the native call is done with its handle.
                  GC.KeepAlive(this);
          Interop.CheckError(__outErrorHandle_native);
                  return __result_native;
      }
      set
      {
        Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValueRenderer_setDefaultLabel", this.Handle);
        // The new label crosses to native code as UTF-8.
        CoreRT_UniqueValueRenderer_setDefaultLabel((CoreWrapperBase)this, Interop.PassStringToCore(value), out IntPtr __outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                  GC.KeepAlive(this);
                  Interop.CheckError(__outErrorHandle_native);
      }
    }

    public CoreSymbol DefaultSymbol
    {
      get
      {
        Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValueRenderer_getDefaultSymbol", this.Handle);
        IntPtr __result_native = CoreRT_UniqueValueRenderer_getDefaultSymbol((CoreWrapperBase)this, out IntPtr __outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
                  // The returned handle is wrapped before CheckError runs; the wrapper is built
                  // through CoreSymbol's own factory, not this class's.
                  CoreSymbol __result_wrapped = CoreSymbol.PrivateCreateFromHandle(__result_native)!;
          GC.KeepAlive(this);
          Interop.CheckError(__outErrorHandle_native);
                  return __result_wrapped;
      }
      set
      {
        Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValueRenderer_setDefaultSymbol", this.Handle);
        // Passes the symbol's handle; the symbol wrapper is kept alive below for the length of the
        // call.
        CoreRT_UniqueValueRenderer_setDefaultSymbol((CoreWrapperBase)this, (CoreWrapperBase)value, out IntPtr __outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                  GC.KeepAlive(this);
          GC.KeepAlive(value);
                  Interop.CheckError(__outErrorHandle_native);
      }
    }

    public CoreVector FieldNames
    {
      get
      {
        Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValueRenderer_getFieldNames", this.Handle);
        IntPtr __result_native = CoreRT_UniqueValueRenderer_getFieldNames((CoreWrapperBase)this, out IntPtr __outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
                  // Wraps the returned handle as a CoreVector; the caller gets a wrapper around
                  // the renderer's field-name vector.
                  CoreVector __result_wrapped = CoreVector.PrivateCreateFromHandle(__result_native)!;
          GC.KeepAlive(this);
          Interop.CheckError(__outErrorHandle_native);
                  return __result_wrapped;
      }
      set
      {
        Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValueRenderer_setFieldNames", this.Handle);
        // Hands the native side the vector's handle; this wrapper and the value are kept alive
        // until the call returns.
        CoreRT_UniqueValueRenderer_setFieldNames((CoreWrapperBase)this, (CoreWrapperBase)value, out IntPtr __outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                  GC.KeepAlive(this);
          GC.KeepAlive(value);
                  Interop.CheckError(__outErrorHandle_native);
      }
    }

    public CoreVector UniqueValues
    {
      get
      {
        Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValueRenderer_getUniqueValues", this.Handle);
        IntPtr __result_native = CoreRT_UniqueValueRenderer_getUniqueValues((CoreWrapperBase)this, out IntPtr __outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
                  // Same wrapping as FieldNames, but for the vector of unique values.
                  CoreVector __result_wrapped = CoreVector.PrivateCreateFromHandle(__result_native)!;
          GC.KeepAlive(this);
          Interop.CheckError(__outErrorHandle_native);
                  return __result_wrapped;
      }
      set
      {
        Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValueRenderer_setUniqueValues", this.Handle);
        // Passes the vector's handle, then keeps both wrappers alive until the call has returned.
        CoreRT_UniqueValueRenderer_setUniqueValues((CoreWrapperBase)this, (CoreWrapperBase)value, out IntPtr __outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                  GC.KeepAlive(this);
          GC.KeepAlive(value);
                  Interop.CheckError(__outErrorHandle_native);
      }
    }
  }
}
#nullable restore
