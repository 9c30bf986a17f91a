/*
 * Wraps a native map image layer object in a managed class: the constructors and FromJSON obtain a
 * native handle, and every property and method forwards its read, write or action to an exported
 * native function by passing that handle. Each native call follows one pattern: begin an
 * InteropTrace entry, call with the address of an error-handle slot, end the trace, keep the
 * wrappers alive with GC.KeepAlive, then pass the error slot to Interop.CheckError. Handles
 * returned by native code become wrappers through each type's PrivateCreateFromHandle, which
 * reuses a wrapper already recorded for the same native instance. One full-time-extent-changed
 * listener can be registered: native code calls a static unmanaged entry point, which finds this
 * wrapper through a GCHandle and forwards to a weakly held listener, and DisposeCallbacks clears
 * that registration during disposal.
 */
using Esri.ArcGISRuntime;
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS0414 // initialized but never used
#pragma warning disable CS0169 // field is never used
#pragma warning disable CS8500 // address of a managed type
#pragma warning disable CS0108 // member hides inherited member; new keyword is required

namespace RuntimeCoreNet.GeneratedWrappers {
/*--------------------------------------------------------------------------*/

using RuntimeCoreNet;

/*--------------------------------------------------------------------------*/
// CoreArcGISMapImageLayer
/*--------------------------------------------------------------------------*/

internal sealed partial class CoreArcGISMapImageLayer : CoreImageAdjustmentLayer, ICoreRefreshable, ICoreTimeAware
{
  /// <summary>
  /// Holds the full-time-extent-changed listener only weakly, so the layer does not keep the
  /// listener alive. If the caller drops its last reference to the listener, TryGetTarget fails in
  /// the native entry point and notifications stop without any error. A null value means no
  /// listener is registered.
  /// </summary>
  private System.WeakReference<ICoreCallback_TimeAware_FullTimeExtentChanged> _weakFullTimeExtentChangedCallback;

  /// <summary>
  /// Passes the handle straight to the base class without registering it anywhere; the public
  /// constructors chain here with a zero handle and set the real handle only after the native
  /// create call returns.
  /// </summary>
  private CoreArcGISMapImageLayer(nint handle) : base(handle)
  {
  }

  /// <summary>
  /// Used when the native instance id is already known, so that a wrapper found or created for a
  /// handle is tied to that specific native instance.
  /// </summary>
  private CoreArcGISMapImageLayer(nint handle, long instanceId) : base(handle, instanceId)
  {
  }

  /// <summary>
  /// Runs once, before the first instance is created or any static member is used, so the runtime
  /// environment is prepared before any native call this class makes.
  /// </summary>
  static CoreArcGISMapImageLayer()
  {
    ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
  }

  /// <summary>
  /// Clears the native callback registration first, so native code holds no pointer back into this
  /// wrapper before the base class does its own callback cleanup.
  /// </summary>
  protected override void DisposeCallbacks() {
    this.SetFullTimeExtentChangedCallback(null);
    base.DisposeCallbacks();
  }

  //! @cond Doxygen_Suppress
  unsafe internal static CoreArcGISMapImageLayer PrivateCreateFromHandle(nint handle)
  {
    // A zero handle gives back null instead of a wrapper, so callers of native getters receive
    // null for an absent object.
    var wrapper = (CoreArcGISMapImageLayer)null;
    if (handle != IntPtr.Zero) {
      // The instance id is read from the native object and used with the handle as the lookup key,
      // so a handle address reused for a different native instance does not match an older
      // wrapper.
      var instanceId = CoreLayer.GetCoreInstanceId(handle);
      // Returns the existing wrapper when the reference table already has one for this native
      // instance, so the same native object maps to one managed object; otherwise a new wrapper is
      // built. The "as" cast also sends an entry of some other wrapper type down the new-wrapper
      // path.
      wrapper = CoreLayer.FromReferenceTable(handle, instanceId) as CoreArcGISMapImageLayer ??
                          new CoreArcGISMapImageLayer(handle, instanceId);
    }
    return wrapper;
  }
  //! @endcond

  //! @cond Doxygen_Suppress
  internal static CoreArcGISMapImageLayer PrivateCreateFromHandleInternal_CoreArcGISMapImageLayer(nint handle, long instanceId)
  {
    // Always builds a new wrapper and skips the reference-table lookup, so the caller must already
    // know that no wrapper exists for this handle and instance id.
    return new CoreArcGISMapImageLayer(handle, instanceId);
  }
  //! @endcond

  #region Exported functions

  /*--------------------------------------------------------------------------*/

  /// <summary>
  /// @deprecated 200.5.0 This API is no longer available and there is no replacement.
  /// </summary>

  #pragma warning disable CS0618 // Type or member is obsolete
  [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
  public unsafe CoreArcGISMapImageLayer() : this(IntPtr.Zero)
  {
    // Starts at zero, and native code writes a nonzero error handle into this slot through its
    // address if the create call fails.
    var __outErrorHandle_native = (nint)0;
    {
      // The trace entry is given a zero handle because the object does not exist yet.
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_create", IntPtr.Zero);
      var __result__ = CoreRT_ArcGISMapImageLayer_create(&__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, __result__, __outErrorHandle_native);
      // The handle is stored before the error check so that Dispose, on the failure path, has
      // something to release.
      this.SetHandle(__result__);
      // On failure the partly built wrapper is disposed before the error is passed to
      // Interop.CheckError, so a failed construction does not leave a native object behind.
      if (__outErrorHandle_native != IntPtr.Zero) this.Dispose();
    }
    // The error check comes before RegisterInstance, so registration happens only once
    // construction has reached this point with the error slot already checked.
    Interop.CheckError(__outErrorHandle_native);
    RegisterInstance(this.Handle);
  }
  #pragma warning restore

  /// <summary>
  /// Create new instance from a portal item.
  /// </summary>
  public unsafe CoreArcGISMapImageLayer(CoreItem item) : this(IntPtr.Zero)
  {
    // Same create sequence as the parameterless constructor: zero error slot, native create, store
    // handle, dispose on error, check the error, then register the instance.
    var __outErrorHandle_native = (nint)0;
    {
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_createWithItem", IntPtr.Zero);
      // The portal item is passed to native code as its native handle, obtained through the
      // CoreWrapperBase conversion.
      var __result__ = CoreRT_ArcGISMapImageLayer_createWithItem((nint)(CoreWrapperBase)item, &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, __result__, __outErrorHandle_native);
      // Keeps the item wrapper reachable until the native create call has returned, so its native
      // handle cannot be released while native code is still using it.
      GC.KeepAlive(item);
      this.SetHandle(__result__);
      if (__outErrorHandle_native != IntPtr.Zero) this.Dispose();
    }
    Interop.CheckError(__outErrorHandle_native);
    RegisterInstance(this.Handle);
  }

  /// <summary>
  /// Creates a new instance using the given URI.
  /// </summary>
  public unsafe CoreArcGISMapImageLayer(string uri) : this(IntPtr.Zero)
  {
    // Same create-and-register sequence as the item constructor, but the service address goes in
    // as a string.
    var __outErrorHandle_native = (nint)0;
    {
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_createWithURI", IntPtr.Zero);
      // The string is marshalled as UTF-8 by the LPUTF8Str attribute on NativeCreateWithURI.
      var __result__ = NativeCreateWithURI(Interop.PassStringToCore(uri), &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, __result__, __outErrorHandle_native);
      this.SetHandle(__result__);
      if (__outErrorHandle_native != IntPtr.Zero) this.Dispose();
    }
    Interop.CheckError(__outErrorHandle_native);
    RegisterInstance(this.Handle);
  }

  /// <summary>
  /// Builds a layer from JSON.
  /// </summary>
  internal static unsafe CoreArcGISMapImageLayer FromJSON(string json)
  {
    // Unlike the constructors, this static factory does not dispose anything on failure; it wraps
    // whatever handle came back and then checks the error.
    var __outErrorHandle_native = (nint)0;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_fromJSON", IntPtr.Zero);
    var __result__ = NativeFromJSON(Interop.PassStringToCore(json), &__outErrorHandle_native);
    InteropTrace.Log.EndNativeCall(callId, __result__, __outErrorHandle_native);
    // A zero result handle becomes null through PrivateCreateFromHandle, and an existing wrapper
    // for the same native instance is reused instead of duplicated.
    var __result__wrapped = PrivateCreateFromHandle(__result__);
    // The error check follows wrapping, so the wrapped result is reached only after the error slot
    // has been checked.
    Interop.CheckError(__outErrorHandle_native);
    return __result__wrapped;
  }

  /// <summary>
  /// The URI of the service.
  /// </summary>
  public unsafe string URI
  {
    // Native code returns a CoreInteropString, which Interop.ConvertString turns into a managed
    // string before the trace ends.
    get
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_getURI", Handle);
      var __result__ = Interop.ConvertString(CoreRT_ArcGISMapImageLayer_getURI((nint)(CoreWrapperBase)this, &__outErrorHandle_native));
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
      // Keeps this wrapper reachable until the native getter has returned, so its handle stays
      // valid for the whole call.
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
      return __result__;
    }

    /// <summary>
    /// @deprecated 200.5.0 This API is no longer available and there is no replacement.
    /// </summary>
    #pragma warning disable CS0618 // Type or member is obsolete
    [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
    set
    {
      // The new value is marshalled as UTF-8 by the LPUTF8Str attribute on NativeSetURI.
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_setURI", Handle);
      NativeSetURI((nint)(CoreWrapperBase)this, Interop.PassStringToCore(value), &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
    }
    #pragma warning restore
  }

  /// <summary>
  /// The full time extent of the layer.
  /// </summary>
  public unsafe CoreTimeExtent FullTimeExtent
  {
    // Returns a fresh or reused CoreTimeExtent wrapper for the handle native code returns, or null
    // when that handle is zero.
    get
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_getFullTimeExtent", Handle);
      var __result__native = CoreRT_ArcGISMapImageLayer_getFullTimeExtent((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, __result__native, __outErrorHandle_native);
      // Wrapping happens before the error check, following the same order as the other getters
      // that return native objects.
      var __result__wrapped = CoreTimeExtent.PrivateCreateFromHandle(__result__native);
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
      return __result__wrapped;
    }
  }

  /// <summary>
  /// The geodatabase version.
  /// </summary>
  public unsafe string GeodatabaseVersion
  {
    // Reads the version string in the same way as the URI getter: a native CoreInteropString
    // converted to a managed string.
    get
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_getGeodatabaseVersion", Handle);
      var __result__ = Interop.ConvertString(CoreRT_ArcGISMapImageLayer_getGeodatabaseVersion((nint)(CoreWrapperBase)this, &__outErrorHandle_native));
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
      return __result__;
    }

    // Sends the value as UTF-8 through NativeSetGeodatabaseVersion, then checks the error slot.
    set
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_setGeodatabaseVersion", Handle);
      NativeSetGeodatabaseVersion((nint)(CoreWrapperBase)this, Interop.PassStringToCore(value), &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
    }
  }

  /// <summary>
  /// The image format requested from the service.
  /// </summary>
  public unsafe CoreMapServiceImageFormat ImageFormat
  {
    // The enum crosses the native boundary by value with no conversion, so its members must match
    // the native numbering.
    get
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_getImageFormat", Handle);
      var __result__native = CoreRT_ArcGISMapImageLayer_getImageFormat((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
      return __result__native;
    }

    // Passes the enum value through unchanged; this wrapper does no range check, so any value
    // reaches native code.
    set
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_setImageFormat", Handle);
      CoreRT_ArcGISMapImageLayer_setImageFormat((nint)(CoreWrapperBase)this, value, &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
    }
  }

  /// <summary>
  /// Whether time filtering is enabled for the layer.
  /// </summary>
  public unsafe bool IsTimeFilteringEnabled
  {
    // Native code reports the flag as an sbyte and any nonzero value counts as true.
    get
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_getIsTimeFilteringEnabled", Handle);
      var __result__ = CoreRT_ArcGISMapImageLayer_getIsTimeFilteringEnabled((nint)(CoreWrapperBase)this, &__outErrorHandle_native) != 0;
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
      return __result__;
    }

    // Sends the flag as sbyte 1 for true and 0 for false.
    set
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_setIsTimeFilteringEnabled", Handle);
      CoreRT_ArcGISMapImageLayer_setIsTimeFilteringEnabled((nint)(CoreWrapperBase)this, (sbyte)(value != false ? 1 : 0), &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
    }
  }

  /// <summary>
  /// The collection of map image sublayers.
  /// </summary>
  public unsafe CoreVector MapImageSublayers
  {
    // Returns the sublayer collection wrapped as a CoreVector, or null if native code hands back a
    // zero handle.
    get
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_getMapImageSublayers", Handle);
      var __result__native = CoreRT_ArcGISMapImageLayer_getMapImageSublayers((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, __result__native, __outErrorHandle_native);
      var __result__wrapped = CoreVector.PrivateCreateFromHandle(__result__native);
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
      return __result__wrapped;
    }

    // Passes the collection by its native handle and keeps both this layer and the collection
    // reachable until the native setter returns.
    set
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_setMapImageSublayers", Handle);
      CoreRT_ArcGISMapImageLayer_setMapImageSublayers((nint)(CoreWrapperBase)this, (nint)(CoreWrapperBase)value, &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
      GC.KeepAlive(this);
      GC.KeepAlive(value);
      Interop.CheckError(__outErrorHandle_native);
    }
  }

  /// <summary>
  /// The service information of the map service.
  /// </summary>
  public unsafe CoreArcGISMapServiceInfo MapServiceInfo
  {
    // Returns a wrapper around the native service info, or null for a zero handle.
    get
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_getMapServiceInfo", Handle);
      var __result__native = CoreRT_ArcGISMapImageLayer_getMapServiceInfo((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, __result__native, __outErrorHandle_native);
      var __result__wrapped = CoreArcGISMapServiceInfo.PrivateCreateFromHandle(__result__native);
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
      return __result__wrapped;
    }
  }

  /// <summary>
  /// The refresh interval of the layer.
  /// </summary>
  public unsafe long RefreshInterval
  {
    // The interval travels as a raw 64-bit value in both directions, with no conversion on the
    // managed side.
    get
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_getRefreshInterval", Handle);
      var __result__ = CoreRT_ArcGISMapImageLayer_getRefreshInterval((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
      return __result__;
    }

    // The value goes to native code unchanged; any range rule is left to native code.
    set
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_setRefreshInterval", Handle);
      CoreRT_ArcGISMapImageLayer_setRefreshInterval((nint)(CoreWrapperBase)this, value, &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
    }
  }

  /// <summary>
  /// Whether the layer supports time filtering.
  /// </summary>
  public unsafe bool SupportsTimeFiltering
  {
    // Read-only flag; any nonzero sbyte from native code maps to true.
    get
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_getSupportsTimeFiltering", Handle);
      var __result__ = CoreRT_ArcGISMapImageLayer_getSupportsTimeFiltering((nint)(CoreWrapperBase)this, &__outErrorHandle_native) != 0;
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
      return __result__;
    }
  }

  /// <summary>
  /// The tables of the map service.
  /// </summary>
  public unsafe CoreArray Tables
  {
    // Returns the tables wrapped as a CoreArray, or null when native code returns a zero handle.
    get
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_getTables", Handle);
      var __result__native = CoreRT_ArcGISMapImageLayer_getTables((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, __result__native, __outErrorHandle_native);
      var __result__wrapped = CoreArray.PrivateCreateFromHandle(__result__native);
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
      return __result__wrapped;
    }
  }

  /// <summary>
  /// The time interval of the layer.
  /// </summary>
  public unsafe CoreTimeValue TimeInterval
  {
    // Read-only; the native time value is wrapped, or null comes back for a zero handle.
    get
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_getTimeInterval", Handle);
      var __result__native = CoreRT_ArcGISMapImageLayer_getTimeInterval((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, __result__native, __outErrorHandle_native);
      var __result__wrapped = CoreTimeValue.PrivateCreateFromHandle(__result__native);
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
      return __result__wrapped;
    }
  }

  /// <summary>
  /// The time offset of the layer.
  /// </summary>
  public unsafe CoreTimeValue TimeOffset
  {
    // Returns the current offset as a CoreTimeValue wrapper, or null for a zero handle.
    get
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_getTimeOffset", Handle);
      var __result__native = CoreRT_ArcGISMapImageLayer_getTimeOffset((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, __result__native, __outErrorHandle_native);
      var __result__wrapped = CoreTimeValue.PrivateCreateFromHandle(__result__native);
      GC.KeepAlive(this);
      Interop.CheckError(__outErrorHandle_native);
      return __result__wrapped;
    }

    // Passes the offset by its native handle; GC.KeepAlive on both wrappers keeps their handles
    // valid until the call returns.
    set
    {
      var __outErrorHandle_native = (nint)0;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_setTimeOffset", Handle);
      CoreRT_ArcGISMapImageLayer_setTimeOffset((nint)(CoreWrapperBase)this, (nint)(CoreWrapperBase)value, &__outErrorHandle_native);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
      GC.KeepAlive(this);
      GC.KeepAlive(value);
      Interop.CheckError(__outErrorHandle_native);
    }
  }
  //! @cond Internal

  [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
  unsafe private static void OnPrivateTimeAware_FullTimeExtentChanged(IntPtr targetHandle) {
    // The handle native code passes back is the GCHandle given at registration; if it no longer
    // resolves to a CoreArcGISMapImageLayer, target is null and no listener is called.
    var target = GCHandle.FromIntPtr(targetHandle).Target as CoreArcGISMapImageLayer;
    // The trace is given a zero handle when the layer wrapper could not be resolved.
    long callId = InteropTrace.Log.BeginCallback("TimeAware_fullTimeExtentChanged", target != null ? target.Handle : IntPtr.Zero);
    // A listener that was cleared by passing null, or by DisposeCallbacks, leaves the field null,
    // so a late native notification is ignored.
    if (target != null && target._weakFullTimeExtentChangedCallback != null) {
      ICoreCallback_TimeAware_FullTimeExtentChanged __callback;
      // Fails once the listener object has been collected, in which case the notification is
      // dropped.
      if (target._weakFullTimeExtentChangedCallback.TryGetTarget(out __callback)) {
        // This runs inside an UnmanagedCallersOnly method, where an exception that escapes to
        // native code ends the process, so exceptions from FullTimeExtentChanged are caught here.
        try {
          __callback.FullTimeExtentChanged();
        }
        catch (Exception) {
        }
      }
    }
    // Keeps the layer reachable until the listener has returned and tracing has finished.
    GC.KeepAlive(target);
    InteropTrace.Log.EndCallback(callId);
  }

  //! @endcond

  /// <summary>
  /// Load tables and layers.
  /// </summary>
  public unsafe CoreTask LoadTablesAndLayersAsync()
  {
    // Follows the usual native call pattern, but also keeps this wrapper alive until the returned
    // task completes.
    var __outErrorHandle_native = (nint)0;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_loadTablesAndLayers", Handle);
    // A normal GCHandle roots this wrapper, so it cannot be collected while native code still
    // works on the load.
    var thisHandle = GCHandle.Alloc(this);
    // Native code returns a task handle, which is wrapped as a CoreTask below.
    var __result__native = CoreRT_ArcGISMapImageLayer_loadTablesAndLayers((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
    InteropTrace.Log.EndNativeCall(callId, __result__native, __outErrorHandle_native);
    var __result__wrapped = CoreTask.PrivateCreateFromHandle(__result__native);
    if (__result__wrapped != null) {
      // The handler is declared before it is assigned so that the lambda can refer to itself when
      // it unsubscribes.
      EventHandler __completedHandler = null;
      __completedHandler = (o, e) => {
        // Unsubscribing first means the handler runs at most once for this task.
        __result__wrapped.Completed -= __completedHandler;  // Remove this handler immediately
        // Frees the GCHandle when the task completes, which releases the root on this wrapper; the
        // IsAllocated check skips the free if the handle has already been released.
        if (thisHandle.IsAllocated) thisHandle.Free();
      };
      // The handler is attached after the task wrapper exists, so it fires on the Completed event
      // of the task returned to the caller.
      __result__wrapped.Completed += __completedHandler;
    }
    else if (thisHandle.IsAllocated) {
      // With no task there is no completion event, so the root on this wrapper is released at
      // once.
      thisHandle.Free();
    }
    // The GCHandle is passed along with the error slot, so the error check has the handle for this
    // call.
    Interop.CheckError(__outErrorHandle_native, true, thisHandle);
    return __result__wrapped;
  }

  /// <summary>
  /// Resets the sublayers.
  /// </summary>
  public unsafe void ResetSublayers()
  {
    // Action with no result: native call, trace, keep alive, then the error check.
    var __outErrorHandle_native = (nint)0;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_resetSublayers", Handle);
    CoreRT_ArcGISMapImageLayer_resetSublayers((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
    GC.KeepAlive(this);
    Interop.CheckError(__outErrorHandle_native);
  }

  #endregion // Exported functions

  #region NonPublicImports

  //! @cond Doxygen_Suppress
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_create", ExactSpelling = true)]
  [ObsoleteAttribute("200.5.0 This API is no longer available and there is no replacement.")]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern nint CoreRT_ArcGISMapImageLayer_create(nint* outErrorHandle);

  /// <summary>
  /// Native create from a portal item; the item goes in as a native handle and the new layer handle
  /// comes back.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_createWithItem", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern nint CoreRT_ArcGISMapImageLayer_createWithItem(nint item, nint* outErrorHandle);

  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_getFullTimeExtent", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern nint CoreRT_ArcGISMapImageLayer_getFullTimeExtent(nint thisHandle, nint* outErrorHandle);

  /// <summary>
  /// Returns a CoreInteropString that the getter converts with Interop.ConvertString.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_getGeodatabaseVersion", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern CoreInteropString CoreRT_ArcGISMapImageLayer_getGeodatabaseVersion(nint thisHandle, nint* outErrorHandle);

  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_getImageFormat", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern CoreMapServiceImageFormat CoreRT_ArcGISMapImageLayer_getImageFormat(nint thisHandle, nint* outErrorHandle);

  /// <summary>
  /// Reports the boolean as an sbyte, which the getter maps to bool by testing for nonzero.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_getIsTimeFilteringEnabled", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern sbyte CoreRT_ArcGISMapImageLayer_getIsTimeFilteringEnabled(nint thisHandle, nint* outErrorHandle);

  /// <summary>
  /// Returns a native collection handle that the getter wraps as a CoreVector.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_getMapImageSublayers", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern nint CoreRT_ArcGISMapImageLayer_getMapImageSublayers(nint thisHandle, nint* outErrorHandle);

  /// <summary>
  /// Returns a native handle that the getter wraps as a CoreArcGISMapServiceInfo.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_getMapServiceInfo", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern nint CoreRT_ArcGISMapImageLayer_getMapServiceInfo(nint thisHandle, nint* outErrorHandle);

  /// <summary>
  /// Returns the interval as a 64-bit integer, passed to callers as it comes.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_getRefreshInterval", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern long CoreRT_ArcGISMapImageLayer_getRefreshInterval(nint thisHandle, nint* outErrorHandle);

  /// <summary>
  /// Boolean reported as an sbyte, with nonzero meaning true.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_getSupportsTimeFiltering", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern sbyte CoreRT_ArcGISMapImageLayer_getSupportsTimeFiltering(nint thisHandle, nint* outErrorHandle);

  /// <summary>
  /// Returns a native array handle that the getter wraps as a CoreArray.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_getTables", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern nint CoreRT_ArcGISMapImageLayer_getTables(nint thisHandle, nint* outErrorHandle);

  /// <summary>
  /// Returns a native time value handle that the getter wraps as a CoreTimeValue.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_getTimeInterval", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern nint CoreRT_ArcGISMapImageLayer_getTimeInterval(nint thisHandle, nint* outErrorHandle);

  /// <summary>
  /// Returns a native time value handle for the offset, wrapped by the getter.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_getTimeOffset", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern nint CoreRT_ArcGISMapImageLayer_getTimeOffset(nint thisHandle, nint* outErrorHandle);

  /// <summary>
  /// Returns the address as a CoreInteropString for Interop.ConvertString.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_getURI", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern CoreInteropString CoreRT_ArcGISMapImageLayer_getURI(nint thisHandle, nint* outErrorHandle);

  /// <summary>
  /// Starts the load and returns a native task handle.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_loadTablesAndLayers", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern nint CoreRT_ArcGISMapImageLayer_loadTablesAndLayers(nint thisHandle, nint* outErrorHandle);

  /// <summary>
  /// Takes only the layer handle and the error slot, and returns nothing.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_resetSublayers", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern void CoreRT_ArcGISMapImageLayer_resetSublayers(nint thisHandle, nint* outErrorHandle);

  /// <summary>
  /// Takes a Cdecl function pointer and a target handle; the same target handle is handed back as
  /// the only argument each time native code calls the function pointer.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_setFullTimeExtentChangedCallback", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern void CoreRT_ArcGISMapImageLayer_setFullTimeExtentChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, void> callback, nint targetHandle, nint* outErrorHandle);

  /// <summary>
  /// The image format enum is passed by value as the native enum.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_setImageFormat", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern void CoreRT_ArcGISMapImageLayer_setImageFormat(nint thisHandle, CoreMapServiceImageFormat value, nint* outErrorHandle);

  /// <summary>
  /// The flag goes in as sbyte 1 or 0.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_setIsTimeFilteringEnabled", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern void CoreRT_ArcGISMapImageLayer_setIsTimeFilteringEnabled(nint thisHandle, sbyte value, nint* outErrorHandle);

  /// <summary>
  /// The collection goes in as a native handle.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_setMapImageSublayers", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern void CoreRT_ArcGISMapImageLayer_setMapImageSublayers(nint thisHandle, nint value, nint* outErrorHandle);

  /// <summary>
  /// The interval goes in as a 64-bit integer.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_setRefreshInterval", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern void CoreRT_ArcGISMapImageLayer_setRefreshInterval(nint thisHandle, long value, nint* outErrorHandle);

  /// <summary>
  /// The offset goes in as a native time value handle.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_setTimeOffset", ExactSpelling = true)]
  [LibraryImport("RuntimeCoreNet200_8_2.dll")]
  unsafe private static extern void CoreRT_ArcGISMapImageLayer_setTimeOffset(nint thisHandle, nint value, nint* outErrorHandle);

  /// <summary>
  /// Uses classic DllImport marshalling, where the LPUTF8Str attribute converts the managed string
  /// to a UTF-8 buffer for the call.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_createWithURI", ExactSpelling = true)]
  internal static extern unsafe nint NativeCreateWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __uri_native, nint* __outErrorHandle_native);

  /// <summary>
  /// Builds a layer from JSON text marshalled as UTF-8 and returns its native handle.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_fromJSON", ExactSpelling = true)]
  internal static extern unsafe nint NativeFromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __json_native, nint* __outErrorHandle_native);

  /// <summary>
  /// Sends the version string as UTF-8.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_setGeodatabaseVersion", ExactSpelling = true)]
  internal static extern unsafe void NativeSetGeodatabaseVersion(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, nint* __outErrorHandle_native);

  /// <summary>
  /// Sends the new address as UTF-8.
  /// </summary>
  [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapImageLayer_setURI", ExactSpelling = true)]
  internal static extern unsafe void NativeSetURI(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, nint* __outErrorHandle_native);
  //! @endcond

  #endregion // NonPublicImports

        /// <summary>
        /// Registers or clears the FullTimeExtentChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetFullTimeExtentChangedCallback(ICoreCallback_TimeAware_FullTimeExtentChanged? callback)
        {
            // Zero handle and null function pointer are what native code receives when the
            // listener is being cleared.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, void> nativeCallback = null;
            if (callback != null)
            {
                // Points native code at the static unmanaged entry point, which looks the layer up
                // again from the target handle on each notification.
                nativeCallback = &OnPrivateTimeAware_FullTimeExtentChanged;
                // The weak reference is stored before native registration, so a notification
                // arriving right after registration finds the listener.
                _weakFullTimeExtentChangedCallback = new System.WeakReference<ICoreCallback_TimeAware_FullTimeExtentChanged>(callback);
                InitWeakThisHandle();
                // Native code gets the pointer form of _weakThisHandle, which the entry point
                // converts back with GCHandle.FromIntPtr.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the field makes the entry point ignore any notification that arrives
                // before native code drops the registration.
                _weakFullTimeExtentChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageLayer_setFullTimeExtentChangedCallback", Handle);
            // Registers or clears the native callback in one call, depending on whether the
            // function pointer is null.
            CoreRT_ArcGISMapImageLayer_setFullTimeExtentChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            // Keeps this wrapper reachable until the native registration call has returned, so its
            // handle stays valid.
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
