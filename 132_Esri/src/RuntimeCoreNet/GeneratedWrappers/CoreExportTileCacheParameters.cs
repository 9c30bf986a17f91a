/*
 * Wraps a native export-tile-cache parameters object held by handle, and exposes its area of
 * interest, compression quality and level ids as properties. Each property calls the native
 * library, logs the call, keeps the wrapper alive and then checks the returned error handle. Every
 * wrapper is registered in a static reference table under the instance id the native side reports.
 * When the same native object comes back through PrivateCreateFromHandle, the registered wrapper
 * is reused and the duplicate handle is destroyed. A wrapper can be weakly bound to one owner
 * object, and that binding is cleared when the handle is destroyed.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers {
  internal sealed class CoreExportTileCacheParameters : CoreWrapperBase, ICoreInstanceId {
    

    /// <summary>
    /// Shared by all wrappers of this type and keyed by InstanceId, so one native object maps to at
    /// most one registered wrapper at a time.
    /// </summary>
    private static ReferenceLookupTable<CoreExportTileCacheParameters> _referenceTable = new ReferenceLookupTable<CoreExportTileCacheParameters>();

    /// <summary>
    /// Weak so that this wrapper does not keep its owner alive; a null Target counts as having no
    /// owner.
    /// </summary>
    private WeakReference _instanceOwner;

    [DllImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_ExportTileCacheParameters_create(/* IntPtr */ IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_ExportTileCacheParameters_destroy(/* IntPtr */ IntPtr thisHandle, /* IntPtr */ IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_ExportTileCacheParameters_getAreaOfInterest(/* IntPtr */ IntPtr thisHandle, /* IntPtr */ IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe float CoreRT_ExportTileCacheParameters_getCompressionQuality(/* IntPtr */ IntPtr thisHandle, /* IntPtr */ IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe long CoreRT_ExportTileCacheParameters_getInstanceId(/* IntPtr */ IntPtr thisHandle, /* IntPtr */ IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_ExportTileCacheParameters_getLevelIds(/* IntPtr */ IntPtr thisHandle, /* IntPtr */ IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_ExportTileCacheParameters_setAreaOfInterest(/* IntPtr */ IntPtr thisHandle, /* IntPtr */ IntPtr value, /* IntPtr */ IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_ExportTileCacheParameters_setCompressionQuality(/* IntPtr */ IntPtr thisHandle, /* float */ float value, /* IntPtr */ IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_ExportTileCacheParameters_setLevelIds(/* IntPtr */ IntPtr thisHandle, /* IntPtr */ IntPtr value, /* IntPtr */ IntPtr* outErrorHandle);
    /// <summary>
    /// The public constructor passes IntPtr.Zero here, and RegisterInstance skips a zero handle, so
    /// registration waits until the native create has succeeded.
    /// </summary>
    private CoreExportTileCacheParameters(IntPtr handle) : base(handle) {
      RegisterInstance(handle);
    }

    /// <summary>
    /// The caller already knows the instance id, so the native id lookup is skipped and the wrapper
    /// is registered directly.
    /// </summary>
    private CoreExportTileCacheParameters(IntPtr handle, long instanceId): base(handle) {
      InstanceId = instanceId;
      _referenceTable.RegisterInstance(this);
    }
    
    /// <summary>
    /// An owner that has been collected leaves a dead weak reference, which does not block setting
    /// a new owner.
    /// </summary>
    internal void SetInstanceOwner(ICoreInstanceOwner reference) {
      if (reference == null) {
        throw new ArgumentNullException(nameof(reference));
      }
      lock (this) {
        if (_instanceOwner?.Target != null) {
          throw new InvalidOperationException("Object instance is already owned.");
        }
        _instanceOwner = new WeakReference(reference);
      }
    }

    /// <summary>
    /// Reads the weak target without locking and takes the locked path only when no live owner of
    /// type T exists.
    /// </summary>
    internal T CreateInstanceOwner<T>(Func<CoreExportTileCacheParameters, T> createMethod) where T : class, ICoreInstanceOwner {
      var target = _instanceOwner?.Target as T;
      if (target == null) {
        target = CreateNewInstanceOwner(createMethod);
      }
      return target;
    }

    /// <summary>
    /// Rechecks inside the lock because another thread may have created an owner between the
    /// unlocked check and this point. A null result from createMethod throws, with the parameter
    /// name as the message.
    /// </summary>
    private T CreateNewInstanceOwner<T>(Func<CoreExportTileCacheParameters, T> createMethod) where T : class, ICoreInstanceOwner {
      lock (this) {
        var target = _instanceOwner?.Target as T;
        if (target != null) {
          return target;
        }
        target = createMethod(this);
        if (target == null) {
          throw new ArgumentException(nameof(createMethod));
        }
        _instanceOwner = new WeakReference(target);
        return target;
      }
    }

    /// <summary>
    /// A hit means the incoming handle is a second reference to an already wrapped native object,
    /// so that handle is destroyed and the existing wrapper is returned. Null means the caller must
    /// build a new wrapper.
    /// </summary>
    private static unsafe CoreExportTileCacheParameters FromReferenceTable(IntPtr handle, long instanceId) {
      var parameters = _referenceTable.GetInstance(instanceId);
      if (parameters != null) {
        unsafe {
          IntPtr errorInfoHandle;
          var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ExportTileCacheParameters_destroy), handle);
          CoreRT_ExportTileCacheParameters_destroy(handle, &errorInfoHandle);
          InteropTrace.Log.HandleDestroyed(callId, handle);
          Interop.CheckError(errorInfoHandle, true, default(GCHandle));
        }
        return parameters;
      }
      return null;
    }

    /// <summary>
    /// Returns null when the id is not registered, when no owner is alive, or when the owner is not
    /// a T.
    /// </summary>
    internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner {
      return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
    }

    /// <summary>
    /// A zero handle has no native id to ask for, so nothing is registered.
    /// </summary>
    private void RegisterInstance(IntPtr handle) {
      if (handle != IntPtr.Zero) {
        InstanceId = GetCoreInstanceId(handle);
        _referenceTable.RegisterInstance(this);
      }
    }

    /// <summary>
    /// Static so it can run on a raw handle before any wrapper exists for it.
    /// </summary>
    private static unsafe long GetCoreInstanceId(IntPtr handle) {
      IntPtr errorInfoHandle;
      var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ExportTileCacheParameters_getInstanceId), handle);
      var returnValue = CoreRT_ExportTileCacheParameters_getInstanceId(handle, &errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
      Interop.CheckError(errorInfoHandle, true, default(GCHandle));
      return returnValue;
    }
    /// <summary>
    /// Clears the owner first, so that a wrapper later found through the table can receive a fresh
    /// owner.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle) {
      if (Handle != IntPtr.Zero) {
        lock (this) {
          // Free the instance owner so that when the instance returns through the reference table, it can
          // create a new instance owner.
          _instanceOwner = null;
        }
        // Removing the id before the native destroy stops table lookups from handing out a wrapper
        // whose handle is being freed.
        _referenceTable.UnregisterInstance(InstanceId);
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ExportTileCacheParameters_destroy), Handle);
        CoreRT_ExportTileCacheParameters_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
        // With the handle zeroed, a repeated destroy takes the else branch and only clears the
        // error output.
        SetHandle(IntPtr.Zero);
      } else {
        *errorInfoHandle = IntPtr.Zero;
      }
    }

    /// <summary>
    /// No callbacks are registered by this type, so there is nothing to release.
    /// </summary>
    protected override void DisposeCallbacks() { }
    
    /// <summary>
    /// Example: if the native handle reports id 7 and id 7 is already registered, the existing
    /// wrapper is returned and this handle is destroyed; otherwise a new wrapper is registered
    /// under 7. A zero handle yields null.
    /// </summary>
    internal static CoreExportTileCacheParameters PrivateCreateFromHandle(IntPtr handle) {
      CoreExportTileCacheParameters instance = null;
      if (handle != IntPtr.Zero) {
        var objectTableInstanceId = GetCoreInstanceId(handle);
        instance = FromReferenceTable(handle, objectTableInstanceId) ?? new CoreExportTileCacheParameters(handle, objectTableInstanceId);
      }
      return instance;
    }
    
    /// <summary>
    /// Always builds a new wrapper and does no table lookup, so the caller must know that this id
    /// is not already wrapped.
    /// </summary>
    internal static CoreExportTileCacheParameters PrivateCreateFromHandleInternal_CoreExportTileCacheParameters(IntPtr handle, long instanceId) {
      return new CoreExportTileCacheParameters(handle, instanceId);
    }
    
    /// <summary>
    /// Chains to the handle constructor with zero, so the id registration is deferred until the
    /// native object exists.
    /// </summary>
    public CoreExportTileCacheParameters() : this(IntPtr.Zero) {
      IntPtr handle;
      unsafe {
        IntPtr errorInfoHandle;
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ExportTileCacheParameters_create), IntPtr.Zero);
        handle = CoreRT_ExportTileCacheParameters_create(&errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, errorInfoHandle);
        SetHandle(handle);
        // On failure the wrapper is disposed before CheckError throws, so a handle returned with
        // an error is not left open.
        if (errorInfoHandle != IntPtr.Zero) {
          Dispose();
        }
        Interop.CheckError(errorInfoHandle, true, default(GCHandle));
      }
      RegisterInstance(handle);
    }
    
    public unsafe CoreGeometry AreaOfInterest {
      get {
        IntPtr errorInfoHandle;
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ExportTileCacheParameters_getAreaOfInterest), Handle);
        var returnValue = CoreRT_ExportTileCacheParameters_getAreaOfInterest(this, &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);
        // Wraps the returned geometry handle through CoreGeometry's table-aware factory; a zero
        // handle gives null.
        var convertedReturnValue = CoreGeometry.PrivateCreateFromHandle(returnValue);
        // Only the raw handle crossed into native code, so this keeps the wrapper from being
        // finalized and destroying the handle during the call.
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true, default(GCHandle));
        return convertedReturnValue;
      }
      set {
        IntPtr errorInfoHandle;
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ExportTileCacheParameters_setAreaOfInterest), Handle);
        // Both the wrapper and the geometry are passed as handles, so each is kept alive below
        // until the call returns.
        CoreRT_ExportTileCacheParameters_setAreaOfInterest(this, value, &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(errorInfoHandle, true, default(GCHandle));
      }
    }
    
    /// <summary>
    /// The float is passed and returned as is, with no handle conversion, so only the wrapper needs
    /// to be kept alive.
    /// </summary>
    public unsafe float CompressionQuality {
      get {
        IntPtr errorInfoHandle;
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ExportTileCacheParameters_getCompressionQuality), Handle);
        var returnValue = CoreRT_ExportTileCacheParameters_getCompressionQuality(this, &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true, default(GCHandle));
        return returnValue;
      }
      set {
        IntPtr errorInfoHandle;
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ExportTileCacheParameters_setCompressionQuality), Handle);
        CoreRT_ExportTileCacheParameters_setCompressionQuality(this, value, &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true, default(GCHandle));
      }
    }

    /// <summary>
    /// Set once at registration and used as the reference-table key on unregister.
    /// </summary>
    public long InstanceId { get; private set; }
    
    public unsafe CoreVector LevelIds {
      get {
        IntPtr errorInfoHandle;
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ExportTileCacheParameters_getLevelIds), Handle);
        var returnValue = CoreRT_ExportTileCacheParameters_getLevelIds(this, &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);
        // The returned handle is wrapped through CoreVector's factory, which may return an
        // existing wrapper for the same native vector.
        var convertedReturnValue = CoreVector.PrivateCreateFromHandle(returnValue);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true, default(GCHandle));
        return convertedReturnValue;
      }
      set {
        IntPtr errorInfoHandle;
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ExportTileCacheParameters_setLevelIds), Handle);
        CoreRT_ExportTileCacheParameters_setLevelIds(this, value, &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        // The vector passes into native code only as a handle, so it is kept alive until the call
        // has finished.
        GC.KeepAlive(value);
        Interop.CheckError(errorInfoHandle, true, default(GCHandle));
      }
    }
  }
}
