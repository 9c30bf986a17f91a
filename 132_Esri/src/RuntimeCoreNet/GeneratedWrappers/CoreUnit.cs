/*
 * Abstract base for native unit objects, exposing a unit's name, abbreviation, display names, WKID
 * and object type through traced, error-checked P/Invoke calls. A raw native handle becomes a
 * concrete wrapper by asking native code for its object type and dispatching to the factory of the
 * matching angular, area or linear subclass. FromWKID follows that same path for units looked up
 * by well-known ID. Destruction runs through PrivateDestroyHandle, which receives a pointer to
 * store any error info.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
#nullable enable
  /// <summary>
  /// Concrete instances come from subclasses; the constructor is protected and only reachable
  /// through them.
  /// </summary>
  internal abstract class CoreUnit : CoreWrapperBase
  {
    // Native functions

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Unit_destroy", ExactSpelling = true)]
    private static extern unsafe void CoreRT_Unit_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Takes an integer WKID and returns a unit handle, which FromWKID wraps.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Unit_fromWKID", ExactSpelling = true)]
    private static extern IntPtr CoreRT_Unit_fromWKID(int wkid, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Unit_getAbbreviation", ExactSpelling = true)]
    private static extern CoreInteropString CoreRT_Unit_getAbbreviation(IntPtr thisHandle, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Unit_getDisplayName", ExactSpelling = true)]
    private static extern CoreInteropString CoreRT_Unit_getDisplayName(IntPtr thisHandle, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Unit_getName", ExactSpelling = true)]
    private static extern CoreInteropString CoreRT_Unit_getName(IntPtr thisHandle, out IntPtr outErrorHandle);

    /// <summary>
    /// Returns the CoreUnitType enum directly, which drives the subclass dispatch.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Unit_getObjectType", ExactSpelling = true)]
    private static extern CoreUnitType CoreRT_Unit_getObjectType(IntPtr thisHandle, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Unit_getPluralDisplayName", ExactSpelling = true)]
    private static extern CoreInteropString CoreRT_Unit_getPluralDisplayName(IntPtr thisHandle, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Unit_getWKID", ExactSpelling = true)]
    private static extern int CoreRT_Unit_getWKID(IntPtr thisHandle, out IntPtr outErrorHandle);

    // Protected destructor - only to be called via our public IDispose pattern

    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
      Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Unit_destroy", this.Handle);
      // Unlike the other calls, destroy writes its error into the caller-supplied pointer instead
      // of an out parameter.
      CoreRT_Unit_destroy((CoreWrapperBase)this, errorInfoHandle);
      // Logged as a destroyed handle rather than through EndNativeCall.
      InteropTrace.Log.HandleDestroyed(callId, this.Handle);
    }

    /// <summary>
    /// Empty because this type registers no callbacks of its own.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    // Protected constructor, callable by derived classes
    protected CoreUnit(IntPtr handle) : base(handle)
    {
    }

    static CoreUnit()
    {
      // Runs the runtime environment's hook before this type is first used.
      Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
    }

    internal static CoreUnit? PrivateCreateFromHandle(IntPtr ptr)
    {
      // A zero handle returns null before any native call is made.
      if (ptr == IntPtr.Zero) { return null; }
      Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Unit_getObjectType", ptr);
      CoreUnitType objectType = CoreRT_Unit_getObjectType(ptr, out IntPtr __getObjectTypeErrorHandle);
      InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __getObjectTypeErrorHandle);
      // The type query's error is checked before the switch, so a failed query isn't used for
      // dispatch.
      Interop.CheckError(__getObjectTypeErrorHandle);
      // For example, a handle whose type is LinearUnit goes to CoreLinearUnit's internal factory.
      switch (objectType)
      {
        case CoreUnitType.AngularUnit:
          return CoreAngularUnit.PrivateCreateFromHandleInternal_CoreAngularUnit(ptr);
        case CoreUnitType.AreaUnit:
          return CoreAreaUnit.PrivateCreateFromHandleInternal_CoreAreaUnit(ptr);
        case CoreUnitType.LinearUnit:
          return CoreLinearUnit.PrivateCreateFromHandleInternal_CoreLinearUnit(ptr);
        // Any type outside the three listed throws, naming that type in the message.
        default:          throw new System.NotSupportedException("Unable to create instance of CoreUnit for ObjectType " + objectType.ToString());
      }
    }

    public static CoreUnit? FromWKID(int wkid)
    {
          Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Unit_fromWKID", System.IntPtr.Zero);
          IntPtr __result_native = CoreRT_Unit_fromWKID(wkid, out IntPtr __outErrorHandle_native);
          InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
                    // Wraps the handle before the error check; a zero handle gives null, which the
                    // nullable return type allows despite the "!".
                    CoreUnit? __result_wrapped = PrivateCreateFromHandle(__result_native)!;
            Interop.CheckError(__outErrorHandle_native);
                    return __result_wrapped;
    }

    // Public properties

    public int WKID
    {
      get
      {
        Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Unit_getWKID", this.Handle);
        // Reads the unit's well-known ID as a plain int.
        int __result_native = CoreRT_Unit_getWKID((CoreWrapperBase)this, out IntPtr __outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                  GC.KeepAlive(this);
          Interop.CheckError(__outErrorHandle_native);
                  return __result_native;
      }
    }

    public string Abbreviation
    {
      get
      {
        Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Unit_getAbbreviation", this.Handle);
        // Each string getter converts the native interop string with Interop.ConvertString, then
        // keeps this wrapper alive until the call has returned.
        string __result_native = Interop.ConvertString(CoreRT_Unit_getAbbreviation((CoreWrapperBase)this, out IntPtr __outErrorHandle_native));
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                  GC.KeepAlive(this);
          Interop.CheckError(__outErrorHandle_native);
                  return __result_native;
      }
    }

    public string DisplayName
    {
      get
      {
        Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Unit_getDisplayName", this.Handle);
        string __result_native = Interop.ConvertString(CoreRT_Unit_getDisplayName((CoreWrapperBase)this, out IntPtr __outErrorHandle_native));
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                  GC.KeepAlive(this);
          Interop.CheckError(__outErrorHandle_native);
                  return __result_native;
      }
    }

    public string Name
    {
      get
      {
        Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Unit_getName", this.Handle);
        string __result_native = Interop.ConvertString(CoreRT_Unit_getName((CoreWrapperBase)this, out IntPtr __outErrorHandle_native));
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                  GC.KeepAlive(this);
          Interop.CheckError(__outErrorHandle_native);
                  return __result_native;
      }
    }

    /// <summary>
    /// The same native type query used for dispatch, exposed internally for an existing wrapper.
    /// </summary>
    internal CoreUnitType ObjectType
    {
      get
      {
        Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Unit_getObjectType", this.Handle);
        CoreUnitType __result_native = CoreRT_Unit_getObjectType((CoreWrapperBase)this, out IntPtr __outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                  GC.KeepAlive(this);
          Interop.CheckError(__outErrorHandle_native);
                  return __result_native;
      }
    }

    public string PluralDisplayName
    {
      get
      {
        Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Unit_getPluralDisplayName", this.Handle);
        string __result_native = Interop.ConvertString(CoreRT_Unit_getPluralDisplayName((CoreWrapperBase)this, out IntPtr __outErrorHandle_native));
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                  GC.KeepAlive(this);
          Interop.CheckError(__outErrorHandle_native);
                  return __result_native;
      }
    }
  }
}
#nullable restore
