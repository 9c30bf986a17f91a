/*
 * Wraps one native annotation sublayer object behind a handle, so that managed code can read its
 * display settings, change its visibility and legend flag, test visibility at a scale, fetch
 * legend infos and be told when its sublayer contents change. Every native call follows one
 * pattern: trace the start, call through the imported library with an error out-pointer, trace the
 * end, keep the wrapper alive, then raise any native error. A static table keyed by the native
 * instance id lets a handle that arrives for an already-wrapped instance resolve to the existing
 * wrapper. A weakly held owner object can be attached to each wrapper. Native change notifications
 * reach a weakly held subscriber through a weak GCHandle to this wrapper.
 */
using System;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
  internal sealed partial class CoreAnnotationSublayer : global::RuntimeCoreNet.GeneratedWrappers.CoreWrapperBase, global::RuntimeCoreNet.GeneratedWrappers.ICoreInstanceId, global::RuntimeCoreNet.GeneratedWrappers.ICoreLayerContent
  {
    /// <summary>
    /// Weak, so the wrapper never keeps its owner object alive; reads and writes of it in
    /// SetInstanceOwner, CreateNewInstanceOwner and PrivateDestroyHandle are all done under
    /// lock(this).
    /// </summary>
    private System.WeakReference _instanceOwner;

    // Will be GCHandleType.Weak
    private global::System.Runtime.InteropServices.GCHandle _weakThisHandle;

    // Will be GCHandleType.Normal
    private global::System.Runtime.InteropServices.GCHandle _strongDisposerHandle;

    /// <summary>
    /// Set once by InitWeakThisHandle and never reset in this class, so the weak handle and its
    /// strong root are allocated at most once per wrapper.
    /// </summary>
    private global::RuntimeCoreNet.GeneratedWrappers.CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;

    // Callback properties
    private WeakReference<ICoreCallback_LayerContent_SubLayerContentChanged> _weakSubLayerContentChangedCallback;

    // DllImports
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_AnnotationSublayer_destroy(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    /// <summary>
    /// Returns a handle to a native task rather than the legend infos themselves;
    /// FetchLegendInfosAsync wraps it in a CoreTask.
    /// </summary>
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial global::System.IntPtr CoreRT_AnnotationSublayer_fetchLegendInfos(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    /// <summary>
    /// Booleans come back as sbyte; the getters treat any nonzero value as true, so 1 and -1 both
    /// read as true.
    /// </summary>
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_AnnotationSublayer_getCanChangeVisibility(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreInteropString CoreRT_AnnotationSublayer_getDefinitionExpression(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial long CoreRT_AnnotationSublayer_getInstanceId(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_AnnotationSublayer_getIsVisible(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial double CoreRT_AnnotationSublayer_getMaxScale(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial double CoreRT_AnnotationSublayer_getMinScale(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreInteropString CoreRT_AnnotationSublayer_getName(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial float CoreRT_AnnotationSublayer_getOpacity(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_AnnotationSublayer_getScaleSymbols(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_AnnotationSublayer_getShowInLegend(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial global::System.IntPtr CoreRT_AnnotationSublayer_getSubLayerContents(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial long CoreRT_AnnotationSublayer_getSublayerId(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    /// <summary>
    /// The scale is passed through unchanged; no range check is made on the managed side.
    /// </summary>
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_AnnotationSublayer_isVisibleAtScale(global::System.IntPtr thisHandle, double scale, global::System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_AnnotationSublayer_setIsVisible(global::System.IntPtr thisHandle, sbyte value, global::System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_AnnotationSublayer_setShowInLegend(global::System.IntPtr thisHandle, sbyte value, global::System.IntPtr* outErrorHandle);

    /// <summary>
    /// Takes a Cdecl function pointer plus an opaque target handle, which the native side passes
    /// back as the single argument when it invokes the callback.
    /// </summary>
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_AnnotationSublayer_setSubLayerContentChangedCallback(global::System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<global::System.IntPtr, void> callback, global::System.IntPtr targetHandle, global::System.IntPtr* outErrorHandle);

    /// <summary>
    /// Static and shared by every wrapper of this type: it maps a native instance id to its live
    /// wrapper so handle lookups can reuse that wrapper instead of creating a second one.
    /// </summary>
    private static global::Esri.ArcGISRuntime.Internal.ReferenceLookupTable<global::RuntimeCoreNet.GeneratedWrappers.CoreAnnotationSublayer> _referenceTable = new global::Esri.ArcGISRuntime.Internal.ReferenceLookupTable<global::RuntimeCoreNet.GeneratedWrappers.CoreAnnotationSublayer>();

    /// <summary>
    /// A zero handle leaves the wrapper unregistered and its InstanceId at its default, because
    /// RegisterInstance skips zero.
    /// </summary>
    private CoreAnnotationSublayer(System.IntPtr handle)
      : base(handle)
    {
      RegisterInstance(handle);
    }

    /// <summary>
    /// Used when the instance id is already known, which saves a second native getInstanceId call;
    /// the wrapper is registered at once without any zero-handle check.
    /// </summary>
    private CoreAnnotationSublayer(System.IntPtr handle, long instanceId)
      : base(handle)
    {
      InstanceId = instanceId;
      _referenceTable.RegisterInstance(this);
    }

    /// <summary>
    /// Attaches an owner only if none is alive: a live owner makes this throw, while an owner that
    /// has been garbage collected (Target null) may be replaced.
    /// </summary>
    internal void SetInstanceOwner(ICoreInstanceOwner reference)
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
    /// Returns the current owner when it is alive and of type T, without taking the lock; otherwise
    /// it falls through to the locked path, which checks again. If the current owner is alive but
    /// of another type, the cast gives null and the new T replaces it as owner.
    /// </summary>
    internal T CreateInstanceOwner<T>(Func<CoreAnnotationSublayer, T> createMethod) where T : class, ICoreInstanceOwner
    {
      T result = _instanceOwner?.Target as T;
      if (result == null)
      {
          result = CreateNewInstanceOwner(createMethod);
      }

      return result;
    }

    /// <summary>
    /// Second check under the lock, so two threads racing past the unlocked check in
    /// CreateInstanceOwner still end up with a single owner. The factory runs while the lock is
    /// held, and a null result throws without changing the stored owner.
    /// </summary>
    private T CreateNewInstanceOwner<T>(Func<CoreAnnotationSublayer, T> createMethod) where T : class, ICoreInstanceOwner
    {
      lock (this)
      {
        T val = _instanceOwner?.Target as T;
        if (val != null)
        {
          return val;
        }
        T result = createMethod(this);
        if (result == null)
        {
          throw new ArgumentException(nameof(createMethod));
        }
        _instanceOwner = new WeakReference(result);
        return result;
      }
    }

    /// <summary>
    /// Returns the registered wrapper for this instance id, or null. When one exists, the incoming
    /// handle is destroyed, because the existing wrapper already holds its own handle to the same
    /// native instance and the new handle would otherwise go unused.
    /// </summary>
    private static unsafe CoreAnnotationSublayer FromReferenceTable(System.IntPtr handle, long instanceId)
    {
      CoreAnnotationSublayer instance = _referenceTable.GetInstance(instanceId);
      if (instance != null)
      {
        var errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_destroy", handle);
        CoreRT_AnnotationSublayer_destroy(handle, &errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, handle);
        // Runs after the destroy has been traced, so a native failure still shows up in the trace
        // before it is thrown.
        Interop.CheckError(errorInfoHandle);
        return instance;
      }
      return null;
    }

    /// <summary>
    /// Null results when no wrapper is registered for the id, when it has no owner, when the owner
    /// has been collected, or when the owner is not a T.
    /// </summary>
    internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
    {
      return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
    }

    /// <summary>
    /// Gives a wrapper built from a bare handle its InstanceId and table entry; a zero handle is
    /// skipped because there is no native object to query.
    /// </summary>
    private void RegisterInstance(System.IntPtr handle)
    {
      if (handle != IntPtr.Zero)
      {
        InstanceId = GetCoreInstanceId(handle);
        _referenceTable.RegisterInstance(this);
      }
    }

    /// <summary>
    /// Static, because it runs before any wrapper exists, for example in PrivateCreateFromHandle.
    /// The trace receives IntPtr.Zero as its result because the return value is a number, not a
    /// handle.
    /// </summary>
    private static unsafe long GetCoreInstanceId(System.IntPtr handle)
    {
      var errorInfoHandle = IntPtr.Zero;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_getInstanceId", handle);
      long result = CoreRT_AnnotationSublayer_getInstanceId(handle, &errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
      Interop.CheckError(errorInfoHandle);
      return result;
    }

    /// <summary>
    /// Tears down in order: drop the owner link under the shared lock, remove the table entry so
    /// later lookups by this InstanceId no longer find this wrapper, destroy the native object,
    /// then zero the handle. The second destroy trace reads Handle before SetHandle clears it.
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
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_destroy", Handle);
        CoreRT_AnnotationSublayer_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
        // Clearing the handle makes a repeated call take the else branch and do nothing.
        SetHandle(IntPtr.Zero);
      }
      else
      {
        *errorInfoHandle = IntPtr.Zero;
      }
    }

    /// <summary>
    /// Clears the native callback registration first, so the native side drops its target handle,
    /// and only then frees the strong handle that roots the disposer object.
    /// </summary>
    protected override void DisposeCallbacks()
    {
      // Callback property cleanup
      SetSubLayerContentChangedCallback(null);

      if (_strongDisposerHandle.IsAllocated)
      {
        _strongDisposerHandle.Free();
      }
    }

    /// <summary>
    /// Lazily creates the handle that native code gets as its callback target. The weak handle lets
    /// native code refer to this wrapper without keeping it alive, and the Normal handle keeps
    /// _weakThisHandleDisposer reachable until DisposeCallbacks frees it.
    /// </summary>
    private void InitWeakThisHandle()
    {
      if (_weakThisHandleDisposer != null)
      {
        // Do nothing
      }
      else
      {
        _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
        _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
        _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
      }
    }

    /// <summary>
    /// Provides a wrapper instance of the class that owns the object at handle.
    /// </summary>
    /// <param name="handle">A handle for the class type CoreAnnotationSublayer.</param>
    /// <returns>An instance of CoreAnnotationSublayer with member fields initialized.</returns>
    internal static CoreAnnotationSublayer PrivateCreateFromHandle(System.IntPtr handle)
    {
      // A zero handle yields null rather than a wrapper.
      CoreAnnotationSublayer coreAnnotationSublayer = null;
      if (handle != IntPtr.Zero)
      {
        long instanceId = GetCoreInstanceId(handle);
        // Reuses a registered wrapper for the same instance id (and destroys the surplus handle)
        // when there is one; otherwise a new wrapper is built and registered.
        coreAnnotationSublayer = FromReferenceTable(handle, instanceId) ?? new CoreAnnotationSublayer(handle, instanceId);
      }
      return coreAnnotationSublayer;
    }

    /// <summary>
    /// Instantiate a wrapper class with the handle from the core object that owns this object at handle.
    /// </summary>
    /// <param name="handle">A handle for the class type CoreAnnotationSublayer.</param>
    /// <returns>An instance of CoreAnnotationSublayer with member fields initialized.</returns>
    internal static CoreAnnotationSublayer PrivateCreateFromHandleInternal_CoreAnnotationSublayer(System.IntPtr handle, long instanceId)
    {
      // Builds a new wrapper without looking in the reference table first, so the caller must
      // supply a valid instance id.
      return new CoreAnnotationSublayer(handle, instanceId);
    }

    // Property getters and setters
    /// <summary>
    ///  Indicates whether the visibility of the sublayer can be changed.
    /// </summary>
    /// <returns>True if the sublayer visibility can be changed.</returns>
    public unsafe bool CanChangeVisibility
    {
        // Pattern shared by every accessor below: errorInfoHandle starts at zero and the native
        // call may write an error into it. GC.KeepAlive stops the wrapper, and so its handle, from
        // being collected while the native call runs. CheckError comes last so the call is fully
        // traced before any exception is thrown.
        get
        {
            var errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_getCanChangeVisibility", Handle);
            var result = CoreRT_AnnotationSublayer_getCanChangeVisibility(this, &errorInfoHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
        }
    }

    /// <summary>
    ///  The SQL expression to filter the features for this sublayer. Only features satisfying this query will be drawn.
    /// </summary>
    /// <returns>The filtered features for a sublayer.</returns>
    public unsafe string DefinitionExpression
    {
        // The returned native string is converted to a managed string before the error is checked.
        get
        {
            var errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_getDefinitionExpression", Handle);
            var result = Interop.ConvertString(CoreRT_AnnotationSublayer_getDefinitionExpression(this, &errorInfoHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
        }
    }

    /// <summary>
    /// Gets the instance ID of the native object.
    /// </summary>
    /// <returns>System.Int64.</returns>
    public long InstanceId { get; private set; }

    /// <summary>
    ///  Indicates whether this sublayer is currently visible.
    /// </summary>
    /// <returns>True if the sublayer is currently visible.</returns>
    public unsafe bool IsVisible
    {
        // Reads the sublayer's current visibility flag from the native object; a nonzero sbyte is
        // read as true.
        get
        {
            var errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_getIsVisible", Handle);
            var result = CoreRT_AnnotationSublayer_getIsVisible(this, &errorInfoHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
        }
        // The bool is sent as sbyte 1 or 0, so true maps to 1 and false to 0.
        set
        {
            var errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_setIsVisible", Handle);
            CoreRT_AnnotationSublayer_setIsVisible(this, (sbyte)(value ? 1 : 0), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
        }
    }

    /// <summary>
    /// Gets the maximum scale value for the sublayer.
    /// </summary>
    /// <returns>The maximum scale value for the sublayer.</returns>
    public unsafe double MaxScale
    {
        // Returns the native double as it is; no conversion is applied here.
        get
        {
            var errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_getMaxScale", Handle);
            var result = CoreRT_AnnotationSublayer_getMaxScale(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
        }
    }

    /// <summary>
    /// Gets the minimum scale value within which the sublayer is visible.
    /// </summary>
    /// <returns>The minimum scale value within which the sublayer is visible.</returns>
    public unsafe double MinScale
    {
        // Same call pattern as MaxScale, against the native minimum-scale getter.
        get
        {
            var errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_getMinScale", Handle);
            var result = CoreRT_AnnotationSublayer_getMinScale(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
        }
    }

    /// <summary>
    ///  Returns the name of the sublayer.
    /// </summary>
    /// <returns>The sublayer name.</returns>
    public unsafe string Name
    {
        // Same string conversion as DefinitionExpression.
        get
        {
            var errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_getName", Handle);
            var result = Interop.ConvertString(CoreRT_AnnotationSublayer_getName(this, &errorInfoHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
        }
    }

    /// <summary>
    ///  The opacity of this sublayer.
    /// </summary>
    /// <returns>The opacity of the sublayer.</returns>
    public unsafe float Opacity
    {
        // The float is returned exactly as the native side reports it; no clamping is applied
        // here.
        get
        {
            var errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_getOpacity", Handle);
            var result = CoreRT_AnnotationSublayer_getOpacity(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
        }
    }

    /// <summary>
    ///  When true, the sublayer is automatically scaled based on the map view.
    /// </summary>
    /// <returns>True if the sublayer is scaled based on the map view.</returns>
    public unsafe bool ScaleSymbols
    {
        // A nonzero sbyte from the native getter is read as true.
        get
        {
            var errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_getScaleSymbols", Handle);
            var result = CoreRT_AnnotationSublayer_getScaleSymbols(this, &errorInfoHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
        }
    }

    /// <summary>
    ///  Indicates whether this sublayer is in the legend.
    /// </summary>
    /// <returns>True if the sublayer is visible in the legend.</returns>
    public unsafe bool ShowInLegend
    {
        // Reads the legend flag that the setter below writes.
        get
        {
            var errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_getShowInLegend", Handle);
            var result = CoreRT_AnnotationSublayer_getShowInLegend(this, &errorInfoHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
        }
        // Encodes the flag as sbyte 1 or 0, just as the IsVisible setter does.
        set
        {
            var errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_setShowInLegend", Handle);
            CoreRT_AnnotationSublayer_setShowInLegend(this, (sbyte)(value ? 1 : 0), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
        }
    }

    /// <summary>
    ///  The sub-layer contents of this collection represent legend items for this sublayer
    /// </summary>
    /// <returns>An observable collection of ILayerContent.</returns>
    public unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreArrayObservable SubLayerContents
    {
        // Unlike the scalar getters, the returned native handle is passed to the trace and then
        // wrapped through CoreArrayObservable.PrivateCreateFromHandle before the error check.
        get
        {
            var errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_getSubLayerContents", Handle);
            var result = CoreRT_AnnotationSublayer_getSubLayerContents(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
            var returnValue = CoreArrayObservable.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return returnValue;
        }
    }

    /// <summary>
    /// Gets the sublayer ID.
    /// </summary>
    /// <returns>The sublayer ID.</returns>
    public unsafe long SublayerId
    {
        // A number distinct from InstanceId, which is fetched through a separate native call.
        get
        {
            var errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_getSublayerId", Handle);
            var result = CoreRT_AnnotationSublayer_getSublayerId(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
        }
    }

    // Callback methods invoked by dotnetcore code
    [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs=new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static void OnPrivateLayerContent_SubLayerContentChanged(System.IntPtr targetHandle)
    {
      // targetHandle is the weak GCHandle from SetSubLayerContentChangedCallback. Once the wrapper
      // has been collected, Target is null and the callback is only traced with a zero handle.
      CoreAnnotationSublayer target = GCHandle.FromIntPtr(targetHandle).Target as CoreAnnotationSublayer;
      var callId = InteropTrace.Log.BeginCallback("LayerContent_subLayerContentChanged", target != null ? target.Handle : IntPtr.Zero);

      // Both links are weak, so nothing is invoked if the wrapper, the registration or the
      // subscriber is gone.
      if (target != null && target._weakSubLayerContentChangedCallback != null && target._weakSubLayerContentChangedCallback.TryGetTarget(out ICoreCallback_LayerContent_SubLayerContentChanged callback))
      {
        callback.SubLayerContentChanged();
      }

      GC.KeepAlive(target);
      InteropTrace.Log.EndCallback(callId);
    }

    /// <summary>
    ///  Returns a task for fetching legend infos.
    ///  The returned task contains a list of LegendInfo objects upon completion.
    /// </summary>
    /// <returns>CoreTask</returns>
    public unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreTask FetchLegendInfosAsync()
    {
      // The Normal GCHandle keeps this wrapper alive while the native task runs, even if the
      // caller drops every reference to it.
      var errorInfoHandle = IntPtr.Zero;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_fetchLegendInfos", Handle);
      var thisHandle = GCHandle.Alloc(this);
      var result = CoreRT_AnnotationSublayer_fetchLegendInfos(this, &errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
      var returnValue = CoreTask.PrivateCreateFromHandle(result);
      if (returnValue != null)
      {
        EventHandler completedHandler = null;
        // Unsubscribes itself and then frees the handle, so completion releases the wrapper at
        // most once.
        completedHandler = (o, e) =>
        {
          returnValue.Completed -= completedHandler;
          if (thisHandle.IsAllocated)
          {
            thisHandle.Free();
          }
        };
        returnValue.Completed += completedHandler;
      }
      else
      {
        // With no task there will be no completion event, so the handle is freed right away.
        if (thisHandle.IsAllocated)
        {
          thisHandle.Free();
        }
      }
      // The handle is passed to CheckError along with the error.
      Interop.CheckError(errorInfoHandle, true, thisHandle);
      return returnValue;
    }

    /// <summary>
    /// Returns true if the sublayer will be visible at the specified scale.
    /// </summary>
    /// <param name="scale">The scale that will be evaluated for visibility.</param>
    /// <returns>True if the sublayer will be visible at the specified scale, otherwise False.</returns>
    public unsafe bool IsVisibleAtScale(double scale)
    {
      // The native answer arrives as an sbyte and is turned into a bool only after the error check
      // passes.
      var errorInfoHandle = IntPtr.Zero;
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_isVisibleAtScale", Handle);
      var result = CoreRT_AnnotationSublayer_isVisibleAtScale(this, scale, &errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
      GC.KeepAlive(this);
      Interop.CheckError(errorInfoHandle);
      return result != 0;
    }
  
        /// <summary>
        /// Registers or clears the SubLayerContentChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetSubLayerContentChangedCallback(ICoreCallback_LayerContent_SubLayerContentChanged? callback)
        {
            // Zero target and null function pointer together clear the native registration;
            // DisposeCallbacks relies on this by passing null.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<global::System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLayerContent_SubLayerContentChanged;
                // Only a weak reference is stored, so the caller must keep the subscriber alive
                // for notifications to keep arriving. A new registration replaces the previous
                // subscriber.
                _weakSubLayerContentChangedCallback = new System.WeakReference<ICoreCallback_LayerContent_SubLayerContentChanged>(callback);
                // Ensures the weak handle exists before its address is handed to native code
                // below.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakSubLayerContentChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AnnotationSublayer_setSubLayerContentChangedCallback", Handle);
            // Calls the native side with the new function pointer and target even when a callback
            // was already set, so the last call wins.
            CoreRT_AnnotationSublayer_setSubLayerContentChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
