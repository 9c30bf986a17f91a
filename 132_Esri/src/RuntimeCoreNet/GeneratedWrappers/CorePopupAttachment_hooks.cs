/*
 * Wraps a native popup attachment object in a managed class, sending each property read and method
 * through a P/Invoke export, tracing the call and then checking the native error handle it fills
 * in. A static reference table keyed by the native instance id lets a native handle that arrives
 * again reuse the wrapper already made for it, and each wrapper can hold one weakly referenced
 * owner object. Native load notifications arrive at two static unmanaged entry points with a weak
 * GCHandle to the wrapper, which forward them to weakly held callback interfaces. Destroying the
 * handle clears the owner and unregisters the wrapper before the native object is destroyed.
 * Disposing callbacks clears both native registrations before freeing the strong handle that keeps
 * the weak-handle disposer reachable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Drawing;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.UI;
using Esri.ArcGISRuntime.Internal;
using System.Linq;
using Esri.ArcGISRuntime;
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal sealed partial class CorePopupAttachment: CoreWrapperBase, ICoreInstanceId, ICoreLoadable
  {
    
    
    /// <summary>
    /// Native code calls this when loading finishes; targetHandle is the weak GCHandle set up in
    /// SetDoneLoadingCallback, so its Target is null once the wrapper has been collected.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
    {    
      // The as cast gives null both when the weak handle's target is gone and when it is not a
      // CorePopupAttachment, and every later step allows for that.
      var instance = GCHandle.FromIntPtr(targetHandle).Target as CorePopupAttachment;

      // The error is wrapped before the listener check so it can be disposed when nobody receives
      // it; on the delivery path it is handed to the listener and not disposed here.
      CoreError param1 = CoreError.PrivateCreateFromHandle(loadError);

      // Set up trace for callback.
      long token = InteropTrace.Log.BeginCallback(@"Loadable_doneLoading", instance?.Handle ?? IntPtr.Zero);
      InteropTrace.Log.HandleReceived(token, "CoreError", loadError);

      // Delivery needs three things at once: a live wrapper, a registered callback, and a callback
      // object that has not been collected. If any is missing, the error goes to the else branch.
      if (instance != null && 
          instance._weakDoneLoadingCallback != null && 
          instance._weakDoneLoadingCallback.TryGetTarget(out ICoreCallback_Loadable_DoneLoading lambdaFromInterface))
      {
        lambdaFromInterface.DoneLoading(param1);
      }
      else
      {
        param1?.Dispose();
      }
      // Keeps the wrapper reachable until the listener has returned, so it cannot be finalized
      // while the callback is still using it.
      GC.KeepAlive(instance);

      // End callback tracing.
      InteropTrace.Log.EndCallback(token);
    }[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
    {    
      // Same lookup as the DoneLoading entry point: a collected or wrong-typed target gives null.
      var instance = GCHandle.FromIntPtr(targetHandle).Target as CorePopupAttachment;

      CoreLoadStatus param1 = loadStatus;

      // Set up trace for callback.
      long token = InteropTrace.Log.BeginCallback(@"Loadable_loadStatusChanged", instance?.Handle ?? IntPtr.Zero);

      // The load status is a plain enum value, so unlike DoneLoading there is nothing to dispose
      // when no listener receives it.
      if (instance != null && 
          instance._weakLoadStatusChangedCallback != null && 
          instance._weakLoadStatusChangedCallback.TryGetTarget(out ICoreCallback_Loadable_LoadStatusChanged lambdaFromInterface))
      {
        lambdaFromInterface.LoadStatusChanged(param1);
      }
      GC.KeepAlive(instance);

      // End callback tracing.
      InteropTrace.Log.EndCallback(token);
    }
    /// <summary>
    /// Shared by all wrappers and keyed by InstanceId; PrivateCreateFromHandle uses it to return
    /// the existing wrapper for a native object instead of making a second one.
    /// </summary>
    private static Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CorePopupAttachment> _referenceTable = new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CorePopupAttachment>();

    /// <summary>
    /// Held weakly so the owner can be collected; writes happen under lock(this) in
    /// SetInstanceOwner, CreateNewInstanceOwner and PrivateDestroyHandle.
    /// </summary>
    private WeakReference _instanceOwner;

    /// <summary>
    /// Passed to native code as targetHandle for both callbacks; being weak, it does not keep the
    /// wrapper alive.
    /// </summary>
    private GCHandle _weakThisHandle;
    /// <summary>
    /// Strong handle to the disposer, so the disposer stays reachable while native callbacks may
    /// still use the weak handle; DisposeCallbacks frees it.
    /// </summary>
    private GCHandle _strongDisposerHandle;
    /// <summary>
    /// Created together with _weakThisHandle by InitWeakThisHandle; a non-null value marks that
    /// both handles already exist.
    /// </summary>
    private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;
    /// <summary>
    /// Only a weak reference is kept, so a listener the caller stops referencing can be collected
    /// and then quietly stops getting events.
    /// </summary>
    private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
    private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

    #region Constructors

    /// <summary>
    /// The instance id is fetched and registered only for a non-zero handle; with a zero handle
    /// InstanceId stays 0 and the table is untouched.
    /// </summary>
    private CorePopupAttachment(IntPtr handle) : base(handle)
    {
      RegisterInstance(handle);
    }

    /// <summary>
    /// Used when the caller already knows the id, so no native call is made here; the wrapper is
    /// registered under that id right away.
    /// </summary>
    private CorePopupAttachment(IntPtr handle, long instanceId)
      : base(handle)
    {
      InstanceId = instanceId;
      _referenceTable.RegisterInstance(this);
    }

    /// <summary>
    /// Throws if a live owner is already set; an owner that has been collected counts as absent and
    /// can be replaced.
    /// </summary>
    internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
    {
      if (reference == null)
      {
        throw new ArgumentNullException(nameof(reference));
      }

      lock (this)
      {
        if (_instanceOwner?.Target != null)
        {
          throw new InvalidOperationException("Object instance is already owned.");
        }
        _instanceOwner = new WeakReference(reference);
      }
    }

    /// <summary>
    /// Reads the owner without a lock first; only on a miss does CreateNewInstanceOwner take the
    /// lock and check again, so racing threads end up sharing one owner.
    /// </summary>
    internal T CreateInstanceOwner<T>(Func<CorePopupAttachment, T> createMethod)
      where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
    {
      var instance = _instanceOwner?.Target as T;
      if (instance == null)
      {
        instance = CreateNewInstanceOwner(createMethod);
      }
      return instance;
    }

    /// <summary>
    /// Runs createMethod while holding lock(this), so it must not wait on another thread that needs
    /// this lock.
    /// </summary>
    private T CreateNewInstanceOwner<T>(Func<CorePopupAttachment, T> createMethod)
      where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
    {
      lock (this)
      {
        // Never overwrite existing valid instances.
        var instance = _instanceOwner?.Target as T;
        if (instance != null)
        {
          return instance;
        }

        // Create from method and set as the instance owner.
        var owner = createMethod(this);
        if (owner == null)
        {
          throw new ArgumentException(nameof(createMethod));
        }

        _instanceOwner = new WeakReference(owner);
        return owner;
      }
    }

    /// <summary>
    /// A wrapper already in the table means this handle is a second native reference to the same
    /// object, so it is destroyed at once and the existing wrapper returned. With no match it
    /// returns null and leaves the handle to the caller.
    /// </summary>
    private static CorePopupAttachment FromReferenceTable(IntPtr handle, long instanceId)
    {
      var instance = _referenceTable.GetInstance(instanceId);
      if (instance != null)
      {
        // Fix the handle count after destroying the new handle reference.
        long callId;
        unsafe
        {
          callId = InteropTrace.Log.BeginNativeCall(
            nameof(CoreRT_PopupAttachment_destroy), handle);
          IntPtr errorInfoHandle;
          CoreRT_PopupAttachment_destroy(handle, &errorInfoHandle);
          InteropTrace.Log.HandleDestroyed(callId, handle);
          Interop.CheckError(errorInfoHandle);
        }

        return instance;
      }

      return null;
    }

    /// <summary>
    /// Returns null when no wrapper has that id, no owner was set, the owner was collected, or the
    /// owner is not a T.
    /// </summary>
    internal static T FromInstanceId<T>(long instanceId)
      where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
    {
      return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
    }

    private void RegisterInstance(IntPtr handle)
    {
      // The table is keyed by InstanceId, so registration can only follow a successful id lookup.
      if (handle != IntPtr.Zero)
      {
        InstanceId = GetCoreInstanceId(handle);
        _referenceTable.RegisterInstance(this);
      }
    }

    /// <summary>
    /// Asks native code for the id that identifies the native object across handles; CheckError
    /// raises if the native call reported a failure.
    /// </summary>
    private static unsafe long GetCoreInstanceId(IntPtr handle)
    {
      // Begin trace span for native call.
      long callId = InteropTrace.Log.BeginNativeCall(
        nameof(CoreRT_PopupAttachment_getInstanceId), handle);

      IntPtr errorInfoHandle;
      long returnValue = CoreRT_PopupAttachment_getInstanceId(handle, &errorInfoHandle);

      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
      Interop.CheckError(errorInfoHandle);

      return returnValue;
    }

    #endregion

    #region Lifecycle

    /// <summary>
    /// The owner is cleared and the wrapper unregistered before the native destroy, so lookups by
    /// id stop finding it first. The handle value is copied for the trace because SetHandle zeroes
    /// it afterwards. With a zero handle only a zero error is written out.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
      if (Handle != IntPtr.Zero)
      {
        lock (this)
        {
          _instanceOwner = null;
        }
        _referenceTable.UnregisterInstance(InstanceId);

        // Capture Handle value before destroying it.
        IntPtr handleValue = Handle;

        // Begin trace span for native call.
        long callId = InteropTrace.Log.BeginNativeCall(
          nameof(CoreRT_PopupAttachment_destroy), handleValue);

        // Destroy native object and handle.
        CoreRT_PopupAttachment_destroy((IntPtr)this, errorInfoHandle);

        // End trace span for native call.
        InteropTrace.Log.HandleDestroyed(callId, handleValue);
        // With the handle zeroed, a later call takes the else branch and does not destroy the
        // native object twice.
        SetHandle(IntPtr.Zero);
      }
      else
      {
        *errorInfoHandle = IntPtr.Zero;
      }
    }

    /// <summary>
    /// Passing null to both setters sends null function pointers to native code, which clears the
    /// registrations that held the weak handle. Only then is the strong handle freed, dropping what
    /// kept the disposer reachable.
    /// </summary>
    protected override void DisposeCallbacks()
    {
  SetDoneLoadingCallback(callback: null);
  SetLoadStatusChangedCallback(callback: null);

  if (_strongDisposerHandle.IsAllocated)
  {
    _strongDisposerHandle.Free();
  }
    }

    /// <summary>
    /// Both callback setters share one weak handle; the null check on the disposer makes later
    /// calls reuse the handles made by the first one.
    /// </summary>
    private void InitWeakThisHandle()
    {
      if (_weakThisHandleDisposer == null)
      {
        // Keep a weak GCHandle. A weak GCHandle does not prevent GC, and can be used to determine if the object is referenced.
        _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
        _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);

        // Keep the GCHandleDisposer alive by keeping a strong GCHandle.
        _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
      }
    }

    /// <summary>
    /// A zero handle gives null. Otherwise the id decides: an existing wrapper is returned (its
    /// duplicate handle destroyed), or a new wrapper is made and registered under that id.
    /// </summary>
    internal static CorePopupAttachment PrivateCreateFromHandle(IntPtr handle)
    {
      CorePopupAttachment instance = null;
      if (handle != IntPtr.Zero)
      {
        long instanceId = GetCoreInstanceId(handle);
        instance = FromReferenceTable(handle, instanceId) ?? new CorePopupAttachment(handle, instanceId);
      }

      return instance;
    }

    /// <summary>
    /// Skips the table lookup entirely; the constructor still registers the new wrapper under
    /// instanceId.
    /// </summary>
    internal static CorePopupAttachment PrivateCreateFromHandleInternal_CorePopupAttachment(IntPtr handle, long instanceId)
    {
  // Internal methods will not reuse existing C# instances.
  return new CorePopupAttachment(handle, instanceId); // No trace token for native call.
    }

    #endregion

    
    /// <summary>
    /// Each read asks native code again and wraps the returned handle in a CoreAttachment; the
    /// wrapping happens before CheckError runs.
    /// </summary>
    public CoreAttachment Attachment
    {
      get
      {
        unsafe
        {
          // Create a trace span for native call.
          long callId = InteropTrace.Log.BeginNativeCall(
            nameof(CoreRT_PopupAttachment_getAttachment), Handle);

          // Get from native.
          IntPtr errorInfoHandle;
          IntPtr returnValue = CoreRT_PopupAttachment_getAttachment((IntPtr)this, &errorInfoHandle);

          // End trace span for native call.
          InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);

          CoreAttachment value = CoreAttachment.PrivateCreateFromHandle(returnValue);
          // Keeps the wrapper, and with it its native handle, from being finalized before the
          // native call and wrapping are done.
          GC.KeepAlive(this);
          Interop.CheckError(errorInfoHandle);
  
          return value;
        }
      }
    }

    
    public string ContentType
    {
      get
      {
        unsafe
        {
          // Create a trace span for native call.
          long callId = InteropTrace.Log.BeginNativeCall(
            nameof(CoreRT_PopupAttachment_getContentType), Handle);

          // Get from native.
          IntPtr errorInfoHandle;
          // Interop.ConvertString turns the native string result into a managed string before the
          // error is checked.
          string value = Interop.ConvertString(CoreRT_PopupAttachment_getContentType((IntPtr)this, &errorInfoHandle));

          // End trace span for native call.
          InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
          GC.KeepAlive(this);
          Interop.CheckError(errorInfoHandle);
  
          return value;
        }
      }
    }

    
    public string FilePath
    {
      get
      {
        unsafe
        {
          // Create a trace span for native call.
          long callId = InteropTrace.Log.BeginNativeCall(
            nameof(CoreRT_PopupAttachment_getFilePath), Handle);

          // Get from native.
          IntPtr errorInfoHandle;
          string value = Interop.ConvertString(CoreRT_PopupAttachment_getFilePath((IntPtr)this, &errorInfoHandle));

          // End trace span for native call.
          InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
          // Same order as the other getters: trace end, KeepAlive, then the error check, so a
          // failure is raised only after the trace span is closed.
          GC.KeepAlive(this);
          Interop.CheckError(errorInfoHandle);
  
          return value;
        }
      }
    }

    
    /// <summary>
    /// Assigned once, in a constructor or RegisterInstance, and used as the key in the reference
    /// table.
    /// </summary>
    public long InstanceId { get; private set; }

    
    public bool IsLocal
    {
      get
      {
        unsafe
        {
          // Create a trace span for native call.
          long callId = InteropTrace.Log.BeginNativeCall(
            nameof(CoreRT_PopupAttachment_getIsLocal), Handle);

          // Get from native.
          IntPtr errorInfoHandle;
          // The native result is an sbyte; any non-zero value reads as true, so 1 gives true and 0
          // gives false.
          bool value = CoreRT_PopupAttachment_getIsLocal((IntPtr)this, &errorInfoHandle)!=0;

          // End trace span for native call.
          InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
          GC.KeepAlive(this);
          Interop.CheckError(errorInfoHandle);
  
          return value;
        }
      }
    }

    
    public CoreError LoadError
    {
      get
      {
        unsafe
        {
          // Create a trace span for native call.
          long callId = InteropTrace.Log.BeginNativeCall(
            nameof(CoreRT_PopupAttachment_getLoadError), Handle);

          // Get from native.
          IntPtr errorInfoHandle;
          // The returned error handle is wrapped by CoreError.PrivateCreateFromHandle, which is
          // also how the DoneLoading entry point wraps its error.
          IntPtr returnValue = CoreRT_PopupAttachment_getLoadError((IntPtr)this, &errorInfoHandle);

          // End trace span for native call.
          InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);

          CoreError value = CoreError.PrivateCreateFromHandle(returnValue);
          GC.KeepAlive(this);
          Interop.CheckError(errorInfoHandle);
  
          return value;
        }
      }
    }

    
    public CoreLoadStatus LoadStatus
    {
      get
      {
        unsafe
        {
          // Create a trace span for native call.
          long callId = InteropTrace.Log.BeginNativeCall(
            nameof(CoreRT_PopupAttachment_getLoadStatus), Handle);

          // Get from native.
          IntPtr errorInfoHandle;
          // The native function returns the enum directly, so no conversion is needed.
          CoreLoadStatus value = CoreRT_PopupAttachment_getLoadStatus((IntPtr)this, &errorInfoHandle);

          // End trace span for native call.
          InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
          GC.KeepAlive(this);
          Interop.CheckError(errorInfoHandle);
  
          return value;
        }
      }
    }

    
    public string Name
    {
      get
      {
        unsafe
        {
          // Create a trace span for native call.
          long callId = InteropTrace.Log.BeginNativeCall(
            nameof(CoreRT_PopupAttachment_getName), Handle);

          // Get from native.
          IntPtr errorInfoHandle;
          string value = Interop.ConvertString(CoreRT_PopupAttachment_getName((IntPtr)this, &errorInfoHandle));

          // End trace span for native call.
          InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
          GC.KeepAlive(this);
          Interop.CheckError(errorInfoHandle);
  
          return value;
        }
      }
    }

    
    public long Size
    {
      get
      {
        unsafe
        {
          // Create a trace span for native call.
          long callId = InteropTrace.Log.BeginNativeCall(
            nameof(CoreRT_PopupAttachment_getSize), Handle);

          // Get from native.
          IntPtr errorInfoHandle;
          // The native value is returned unchanged as a long.
          long value = CoreRT_PopupAttachment_getSize((IntPtr)this, &errorInfoHandle);

          // End trace span for native call.
          InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
          GC.KeepAlive(this);
          Interop.CheckError(errorInfoHandle);
  
          return value;
        }
      }
    }

    
    public CorePopupAttachmentType Type
    {
      get
      {
        unsafe
        {
          // Create a trace span for native call.
          long callId = InteropTrace.Log.BeginNativeCall(
            nameof(CoreRT_PopupAttachment_getType), Handle);

          // Get from native.
          IntPtr errorInfoHandle;
          // The native function returns CorePopupAttachmentType directly.
          CorePopupAttachmentType value = CoreRT_PopupAttachment_getType((IntPtr)this, &errorInfoHandle);

          // End trace span for native call.
          InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
          GC.KeepAlive(this);
          Interop.CheckError(errorInfoHandle);
  
          return value;
        }
      }
    }
    
    
    #region Methods

    #pragma warning disable CS1591

    
    /// <summary>
    /// Load, RetryLoad and CancelLoad share one pattern: trace, native call, KeepAlive, then
    /// CheckError; none returns a value.
    /// </summary>
    public void CancelLoad()
    {
      unsafe
      {
        // Create a trace span for native call.
        long callId = InteropTrace.Log.BeginNativeCall(
          nameof(CoreRT_PopupAttachment_cancelLoad), Handle);

        // Call native.
        IntPtr errorInfoHandle;
        CoreRT_PopupAttachment_cancelLoad((IntPtr)this, &errorInfoHandle);

        // End trace span for native call.
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);

      }
    }

    
    /// <summary>
    /// A strong GCHandle keeps this wrapper alive until the returned task completes. If no task
    /// comes back, the handle is freed at once.
    /// </summary>
    public CoreTask CreateFullImageAsync()
    {
      unsafe
      {
        // Create a trace span for native call.
        long callId = InteropTrace.Log.BeginNativeCall(
          nameof(CoreRT_PopupAttachment_createFullImageAsync), Handle);

        // Keep this instance alive until the task completes.
        var thisHandle = GCHandle.Alloc(this);

        IntPtr errorInfoHandle;
        var returnValue = CoreRT_PopupAttachment_createFullImageAsync((IntPtr)this, &errorInfoHandle);

        // End trace span for native call.
        InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);

        var coreTask = CoreTask.PrivateCreateFromHandle(returnValue);
        if (coreTask != null)
        {
          EventHandler completedHandler = null;
          // The handler unsubscribes itself before freeing, so it runs at most once, and the
          // IsAllocated check prevents freeing the handle twice.
          completedHandler = delegate
          {
            coreTask.Completed -= completedHandler;
            if (thisHandle.IsAllocated)
            {
              thisHandle.Free();
            }
          };

          coreTask.Completed += completedHandler;
        }
        else if (thisHandle.IsAllocated)
        {
          thisHandle.Free();
        }

        Interop.CheckError(errorInfoHandle, true, thisHandle);

        return coreTask;
      }
    }

    
    /// <summary>
    /// Same lifetime handling as CreateFullImageAsync; width and height are passed to native code
    /// unchanged.
    /// </summary>
    public CoreTask CreateThumbnailAsync(int width, int height)
    {
      unsafe
      {
        // Create a trace span for native call.
        long callId = InteropTrace.Log.BeginNativeCall(
          nameof(CoreRT_PopupAttachment_createThumbnailAsync), Handle);

        // Keep this instance alive until the task completes.
        var thisHandle = GCHandle.Alloc(this);

        IntPtr errorInfoHandle;
        var returnValue = CoreRT_PopupAttachment_createThumbnailAsync((IntPtr)this, width, height, &errorInfoHandle);

        // End trace span for native call.
        InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);

        var coreTask = CoreTask.PrivateCreateFromHandle(returnValue);
        if (coreTask != null)
        {
          EventHandler completedHandler = null;
          completedHandler = delegate
          {
            coreTask.Completed -= completedHandler;
            if (thisHandle.IsAllocated)
            {
              thisHandle.Free();
            }
          };

          coreTask.Completed += completedHandler;
        }
        else if (thisHandle.IsAllocated)
        {
          thisHandle.Free();
        }

        Interop.CheckError(errorInfoHandle, true, thisHandle);

        return coreTask;
      }
    }

    
    public void Load()
    {
      unsafe
      {
        // Create a trace span for native call.
        long callId = InteropTrace.Log.BeginNativeCall(
          nameof(CoreRT_PopupAttachment_load), Handle);

        // Call native.
        IntPtr errorInfoHandle;
        // Starts the native load; this method returns nothing.
        CoreRT_PopupAttachment_load((IntPtr)this, &errorInfoHandle);

        // End trace span for native call.
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);

      }
    }

    
    public void RetryLoad()
    {
      unsafe
      {
        // Create a trace span for native call.
        long callId = InteropTrace.Log.BeginNativeCall(
          nameof(CoreRT_PopupAttachment_retryLoad), Handle);

        // Call native.
        IntPtr errorInfoHandle;
        // Differs from Load only in the native function it calls.
        CoreRT_PopupAttachment_retryLoad((IntPtr)this, &errorInfoHandle);

        // End trace span for native call.
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);

      }
    }

  
    #pragma warning restore CS1591

    #endregion

    #region P\Invoke

    // Corresponding P/Invoke methods for methods of CorePopupAttachment.
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial void CoreRT_PopupAttachment_cancelLoad(IntPtr thisHandle,
    IntPtr* outErrorHandle
);
    /// <summary>
    /// Each import takes the wrapper's handle first and reports failure through the last pointer
    /// argument, which callers check with Interop.CheckError.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial IntPtr CoreRT_PopupAttachment_createFullImageAsync(IntPtr thisHandle,
    IntPtr* outErrorHandle
);
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial IntPtr CoreRT_PopupAttachment_createThumbnailAsync(IntPtr thisHandle, int width, int height,
    IntPtr* outErrorHandle
);
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial void CoreRT_PopupAttachment_destroy(IntPtr thisHandle,
    IntPtr* outErrorHandle
);
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial IntPtr CoreRT_PopupAttachment_getAttachment(IntPtr thisHandle,
    IntPtr* outErrorHandle
);
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial CoreInteropString CoreRT_PopupAttachment_getContentType(IntPtr thisHandle,
    IntPtr* outErrorHandle
);
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial CoreInteropString CoreRT_PopupAttachment_getFilePath(IntPtr thisHandle,
    IntPtr* outErrorHandle
);
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial long CoreRT_PopupAttachment_getInstanceId(IntPtr thisHandle,
    IntPtr* outErrorHandle
);
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial sbyte CoreRT_PopupAttachment_getIsLocal(IntPtr thisHandle,
    IntPtr* outErrorHandle
);
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial IntPtr CoreRT_PopupAttachment_getLoadError(IntPtr thisHandle,
    IntPtr* outErrorHandle
);
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial CoreLoadStatus CoreRT_PopupAttachment_getLoadStatus(IntPtr thisHandle,
    IntPtr* outErrorHandle
);
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial CoreInteropString CoreRT_PopupAttachment_getName(IntPtr thisHandle,
    IntPtr* outErrorHandle
);
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial long CoreRT_PopupAttachment_getSize(IntPtr thisHandle,
    IntPtr* outErrorHandle
);
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial CorePopupAttachmentType CoreRT_PopupAttachment_getType(IntPtr thisHandle,
    IntPtr* outErrorHandle
);
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial void CoreRT_PopupAttachment_load(IntPtr thisHandle,
    IntPtr* outErrorHandle
);
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial void CoreRT_PopupAttachment_retryLoad(IntPtr thisHandle,
    IntPtr* outErrorHandle
);
    /// <summary>
    /// The function pointer type matches OnPrivateLoadable_DoneLoading's signature; targetHandle is
    /// handed back to that entry point as its first argument.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial void CoreRT_PopupAttachment_setDoneLoadingCallback(IntPtr thisHandle,delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle,
    IntPtr* outErrorHandle
);
    /// <summary>
    /// Matches OnPrivateLoadable_LoadStatusChanged, whose second argument is the CoreLoadStatus
    /// value.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll"), UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe partial void CoreRT_PopupAttachment_setLoadStatusChangedCallback(IntPtr thisHandle,delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle,
    IntPtr* outErrorHandle
);

    #endregion
  
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // These defaults mean a null callback sends a null function pointer and a zero target,
            // which clears the native registration.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // The weak reference is stored before native registration, so a notification
                // arriving right after registration finds the listener.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                // The target is the weak handle, so native code holding it does not keep the
                // wrapper from being collected.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupAttachment_setDoneLoadingCallback", Handle);
            CoreRT_PopupAttachment_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // Keeps the wrapper alive until the native registration call has returned.
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            // Same flow as SetDoneLoadingCallback: a null callback clears both the weak reference
            // and the native registration.
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                // Reuses the weak handle if SetDoneLoadingCallback already created it, so both
                // callbacks receive the same target.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupAttachment_setLoadStatusChangedCallback", Handle);
            // Registration passes the function pointer and the weak handle together; native code
            // hands that handle back on each status change.
            CoreRT_PopupAttachment_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
