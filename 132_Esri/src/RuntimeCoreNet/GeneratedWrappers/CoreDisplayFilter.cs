/*
 * Wraps a native display filter object so managed code can create it, read its filter id, object
 * type, name and where clause, and write the name and where clause, with each native call traced
 * and its error checked. A static reference table maps the native instance id to a single wrapper,
 * so a handle for an object that already has a wrapper resolves to the registered wrapper instead
 * of a second one. Each wrapper may also hold a weak reference to one higher-level owner object,
 * built lazily through CreateInstanceOwner and found again by instance id through FromInstanceId.
 * Destroying the handle drops the owner, unregisters the id and then frees the native object.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal partial class CoreDisplayFilter : CoreWrapperBase, ICoreInstanceId
  {
    /// <summary>
    /// Used when the instance id is not yet known; with a zero handle, as passed by the public
    /// constructor, RegisterInstance does nothing and registration waits until the native object
    /// exists.
    /// </summary>
    protected CoreDisplayFilter(System.IntPtr handle) : 
        base(handle)
    {
      RegisterInstance(handle);
    }
    /// <summary>
    /// Used by factories that have already fetched the instance id, so the wrapper goes into the
    /// table without another native lookup.
    /// </summary>
    protected CoreDisplayFilter(System.IntPtr handle, System.Int64 instanceId) : 
        base(handle)
    {
      this.InstanceId = instanceId;
      _referenceTable.RegisterInstance(this);
    }
    /// <summary>
    /// Attaches an existing owner; a second owner is refused only while the first is still alive,
    /// because the weak reference's Target turns null once that owner is collected.
    /// </summary>
    internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
    {
      if (reference == null)
      {
        throw new System.ArgumentNullException("reference");
      }
      lock(this)
      {
        if (_instanceOwner?.Target != null)
        {
          throw new System.InvalidOperationException("Object instance is already owned.");
        }
        _instanceOwner = new System.WeakReference(reference);
      }
    }
    /// <summary>
    /// Returns the live owner if there is one, else builds one with createMethod; the first check
    /// runs without the lock and the slow path repeats it under the lock, so concurrent callers get
    /// the same owner and createMethod runs at most once per live owner.
    /// </summary>
    internal T CreateInstanceOwner<T>(System.Func<CoreDisplayFilter, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
    {
      var instance = _instanceOwner?.Target as T;
      if (instance == null)
      {
        instance = CreateNewInstanceOwner(createMethod);
      }
      return instance;
    }
    private T CreateNewInstanceOwner<T>(System.Func<CoreDisplayFilter, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
    {
      lock(this)
      {
        var instance = _instanceOwner?.Target as T;
        if (instance != null)
        {
          return instance;
        }
        // createMethod runs while this wrapper is locked.
        instance = createMethod(this);
        if (instance == null)
        {
          throw new System.ArgumentException(nameof(createMethod));
        }
        // The owner is held weakly, so this wrapper never keeps it alive; once it is collected,
        // the next CreateInstanceOwner call builds a new one.
        _instanceOwner = new System.WeakReference(instance);
        return instance;
      }
    }
    /// <summary>
    /// Looks up a wrapper already registered for instanceId; when one exists, the incoming native
    /// handle is destroyed, since the registered wrapper holds its own handle to the same object,
    /// and the registered wrapper is returned. Returns null when the id is unknown, leaving the
    /// handle for the caller to wrap.
    /// </summary>
    protected static unsafe CoreDisplayFilter FromReferenceTable(System.IntPtr handle, System.Int64 instanceId)
    {
      var __value = _referenceTable.GetInstance(instanceId);
      if (__value != null)
      {
        System.IntPtr __outError;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DisplayFilter_destroy", handle);
        CoreDisplayFilter.CoreRT_DisplayFilter_destroy(handle, &__outError);
        InteropTrace.Log.HandleDestroyed(callId, handle);
        Interop.CheckError(__outError);
        return __value;
      }
      return null;
    }
    /// <summary>
    /// Returns null when no wrapper is registered for the id, when it has no owner, when the owner
    /// was collected, or when the owner is not a T.
    /// </summary>
    internal static T FromInstanceId<T>(System.Int64 instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
    {
      var __value = _referenceTable.GetInstance(instanceId);
      return __value?._instanceOwner?.Target as T;
    }
    /// <summary>
    /// A zero handle is skipped, which lets the public constructor chain through this(IntPtr.Zero)
    /// and register only after the native create call succeeds.
    /// </summary>
    protected void RegisterInstance(System.IntPtr handle)
    {
      if (handle != System.IntPtr.Zero)
      {
        this.InstanceId = GetCoreInstanceId(handle);
        _referenceTable.RegisterInstance(this);
      }
    }
    /// <summary>
    /// Asks the native side for the id of the underlying object; this id is the key of the
    /// reference table.
    /// </summary>
    protected static unsafe System.Int64 GetCoreInstanceId(System.IntPtr handle)
    {
      System.IntPtr __outError;
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DisplayFilter_getInstanceId", handle);
      var __result = CoreDisplayFilter.CoreRT_DisplayFilter_getInstanceId(handle, &__outError);
      InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outError);
      Interop.CheckError(__outError);
      return __result;
    }
    /// <summary>
    /// With a live handle, the owner link is cleared and the id unregistered before the native
    /// destroy, so lookups stop returning this wrapper while its object is freed, and the handle is
    /// zeroed afterwards so a later call takes the other branch. With no handle it only reports no
    /// error.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
    {
      if (Handle != System.IntPtr.Zero)
      {
        lock(this)
        {
          _instanceOwner = null;
        }
        _referenceTable.UnregisterInstance(this.InstanceId);
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DisplayFilter_destroy", Handle);
        CoreDisplayFilter.CoreRT_DisplayFilter_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
        SetHandle(System.IntPtr.Zero);
        return;
      }
      *errorInfoHandle = System.IntPtr.Zero;
    }
    protected override void DisposeCallbacks()
    {
    }
    /// <summary>
    /// Turns a native handle into a wrapper, reusing a registered one when possible. Otherwise the
    /// native object type picks the concrete wrapper: for example, a ScaleRangeDisplayFilter handle
    /// becomes a CoreScaleRangeDisplayFilter, while any type not matched below raises
    /// NotSupportedException.
    /// </summary>
    internal static unsafe CoreDisplayFilter PrivateCreateFromHandle(System.IntPtr ptr)
    {
      if (ptr == System.IntPtr.Zero)
      {
        return null;
      }
      var instanceId = GetCoreInstanceId(ptr);
      var existing = FromReferenceTable(ptr, instanceId);
      if (existing != null)
      {
        return existing;
      }
      System.IntPtr errorHandle;
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DisplayFilter_getObjectType", ptr);
      var __result = CoreDisplayFilter.CoreRT_DisplayFilter_getObjectType(ptr, &errorHandle);
      InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
      Interop.CheckError(errorHandle);
      switch (__result)
      {
        case CoreDisplayFilterType.DisplayFilter:
        {
          return CoreDisplayFilter.PrivateCreateFromHandleInternal_CoreDisplayFilter(ptr, instanceId);
        }
        case CoreDisplayFilterType.ScaleRangeDisplayFilter:
        {
          return CoreScaleRangeDisplayFilter.PrivateCreateFromHandleInternal_CoreScaleRangeDisplayFilter(ptr, instanceId);
        }
      };
      throw new System.NotSupportedException("Unable to create instance of CoreDisplayFilter for ObjectType " + __result);
    }
    internal static CoreDisplayFilter PrivateCreateFromHandleInternal_CoreDisplayFilter(System.IntPtr handle, System.Int64 instanceId)
    {
      return new CoreDisplayFilter(handle, instanceId);
    }
    /// <summary>
    /// Creates the native filter. On a native error the returned handle is set first so Dispose can
    /// release it, then CheckError throws, so registration only happens when creation succeeded.
    /// </summary>
    public unsafe CoreDisplayFilter(System.String name, System.String whereClause) : 
        this(System.IntPtr.Zero)
    {
      System.IntPtr errorHandle;
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DisplayFilter_createWithWhereClause", System.IntPtr.Zero);
      var __result = CoreDisplayFilter.CoreRT_DisplayFilter_createWithWhereClause(Interop.PassStringToCore(name), Interop.PassStringToCore(whereClause), &errorHandle);
      InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
      SetHandle(__result);
      if (errorHandle != System.IntPtr.Zero)
      { 
        Dispose();
      }
      Interop.CheckError(errorHandle);
      RegisterInstance(__result);
    }
    public unsafe System.String FilterId
    {
      get
      {
        System.IntPtr __errorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DisplayFilter_getFilterId", Handle);
        // The native string is converted before the error check, and GC.KeepAlive keeps this
        // wrapper, and with it the handle, from being finalized while the native call runs.
        var __result = Interop.ConvertString(CoreDisplayFilter.CoreRT_DisplayFilter_getFilterId(this, &__errorHandle));
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(__errorHandle);
        return __result;
      }
    }
    /// <summary>
    /// Zero until RegisterInstance or the id-taking constructor sets it; it is the key under which
    /// this wrapper sits in the reference table.
    /// </summary>
    public System.Int64 InstanceId { get; private set; }
    public unsafe System.String Name
    {
      get
      {
        System.IntPtr __errorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DisplayFilter_getName", Handle);
        var __result = Interop.ConvertString(CoreDisplayFilter.CoreRT_DisplayFilter_getName(this, &__errorHandle));
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(__errorHandle);
        return __result;
      }
      set
      {
        System.IntPtr __errorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DisplayFilter_setName", Handle);
        CoreDisplayFilter.CoreRT_DisplayFilter_setName(this, Interop.PassStringToCore(value), &__errorHandle);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(__errorHandle);
      }
    }
    /// <summary>
    /// Read from the native object on each access; PrivateCreateFromHandle reads the same value
    /// straight from a raw handle before any wrapper exists.
    /// </summary>
    internal unsafe CoreDisplayFilterType ObjectType
    {
      get
      {
        System.IntPtr __errorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DisplayFilter_getObjectType", Handle);
        var __result = CoreDisplayFilter.CoreRT_DisplayFilter_getObjectType(this, &__errorHandle);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(__errorHandle);
        return __result;
      }
    }
    public unsafe System.String WhereClause
    {
      get
      {
        System.IntPtr __errorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DisplayFilter_getWhereClause", Handle);
        var __result = Interop.ConvertString(CoreDisplayFilter.CoreRT_DisplayFilter_getWhereClause(this, &__errorHandle));
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(__errorHandle);
        return __result;
      }
      set
      {
        System.IntPtr __errorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DisplayFilter_setWhereClause", Handle);
        CoreDisplayFilter.CoreRT_DisplayFilter_setWhereClause(this, Interop.PassStringToCore(value), &__errorHandle);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(__errorHandle);
      }
    }
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DisplayFilter_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe CoreInteropString CoreRT_DisplayFilter_getFilterId(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe System.Int64 CoreRT_DisplayFilter_getInstanceId(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe CoreInteropString CoreRT_DisplayFilter_getName(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe CoreDisplayFilterType CoreRT_DisplayFilter_getObjectType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe CoreInteropString CoreRT_DisplayFilter_getWhereClause(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe nint CoreRT_DisplayFilter_createWithWhereClause([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string whereClause, nint* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DisplayFilter_setName(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DisplayFilter_setWhereClause(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);



    /// <summary>
    /// Static and shared by every display filter wrapper, so a registration lasts until
    /// PrivateDestroyHandle unregisters it.
    /// </summary>
    private static Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreDisplayFilter> _referenceTable = new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreDisplayFilter>();
    /// <summary>
    /// Weak link to the optional owner; it is written only under lock(this), while
    /// CreateInstanceOwner's fast path and FromInstanceId read it without the lock.
    /// </summary>
    private System.WeakReference _instanceOwner;
  }
}
