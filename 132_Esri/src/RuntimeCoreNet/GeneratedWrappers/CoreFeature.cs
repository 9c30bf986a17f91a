/*
 * Wraps a native feature, which exposes a geometry, an attribute dictionary and its feature table,
 * and delivers its geometry-or-attributes change notifications to managed code.
 * PrivateCreateFromHandle asks the native object for its type and then builds either this class or
 * CoreArcGISFeature. The getters, the geometry setter, Refresh and ComputeCalloutLocation each
 * trace the native call, keep the wrappers involved alive, and check the error afterwards. For
 * change notifications, a weak GCHandle to this wrapper is passed to native code as the callback
 * target, and the listener is held only through a weak reference. Registration alone therefore
 * keeps neither of them alive, and DisposeCallbacks removes the registration.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal partial class CoreFeature : CoreWrapperBase, ICoreGeoElement
{
    /// <summary>
    /// Weak handle to this wrapper; its IntPtr is given to native code as the callback target. It
    /// lets the static callback find the wrapper without preventing the wrapper from being
    /// collected.
    /// </summary>
    protected System.Runtime.InteropServices.GCHandle _weakThisHandle;
    /// <summary>
    /// Normal handle on the disposer, which keeps the disposer reachable until DisposeCallbacks
    /// frees it.
    /// </summary>
    private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
    /// <summary>
    /// Also serves as the flag that InitWeakThisHandle has run; null means neither handle has been
    /// allocated yet.
    /// </summary>
    private GCHandleDisposer _weakThisHandleDisposer = null;
    /// <summary>
    /// Weak, so registering a listener does not extend its lifetime. The caller must hold its own
    /// reference, or notifications silently stop.
    /// </summary>
    private System.WeakReference<ICoreCallback_Feature_Changed> _weakGeometryOrAttributesChangedCallback;
    
    [System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_Feature_computeCalloutLocation(nint thisHandle, nint tapLocation, nint mapView, nint* outErrorHandle);

    [System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_Feature_destroy(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial nint CoreRT_Feature_getAttributes(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial nint CoreRT_Feature_getFeatureTable(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial nint CoreRT_Feature_getGeometry(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial sbyte CoreRT_Feature_getIsAddedToTable(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial CoreFeatureObjectType CoreRT_Feature_getObjectType(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial sbyte CoreRT_Feature_refresh(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_Feature_setGeometry(nint thisHandle, nint value, nint* outErrorHandle);

	/// <summary>
	/// Takes an unmanaged Cdecl function pointer plus an opaque target value that native code
	/// passes back on each notification.
	/// </summary>
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_Feature_setGeometryOrAttributesChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, CoreFeatureChangeType, void> callback, nint targetHandle, nint* outErrorHandle);


	/// <summary>
	/// Protected so that CoreArcGISFeature can derive from this class. Instances are otherwise
	/// created through the factory methods.
	/// </summary>
	protected CoreFeature(System.IntPtr handle) : base(handle)
	{
	}

	protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
                {
                    System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Feature_destroy",this.Handle);
                    CoreRT_Feature_destroy(this, errorInfoHandle);
                    InteropTrace.Log.HandleDestroyed(callId, this.Handle);
                }

/// <summary>
/// Clears the native registration first, so native code stops calling back with this wrapper's
/// target. Only then is the strong handle on the disposer freed.
/// </summary>
protected override void DisposeCallbacks()
		{
			SetGeometryOrAttributesChangedCallback(null);
			if (_strongDisposerHandle.IsAllocated) {
				_strongDisposerHandle.Free();
			}
		}
		
		/// <summary>
		/// Allocates the handles once. Later calls find a non-null disposer and do nothing, so
		/// repeated registrations reuse the same target pointer.
		/// </summary>
		protected void InitWeakThisHandle()
		{
			if (_weakThisHandleDisposer == null) {
				this._weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
				_weakThisHandleDisposer = new GCHandleDisposer(this._weakThisHandle);
				_strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
			}
		}

		/// <summary>
		/// A zero pointer returns null before any native call is made. Otherwise the object type is
		/// read from the raw pointer, since no wrapper exists yet.
		/// </summary>
		internal static unsafe CoreFeature PrivateCreateFromHandle(System.IntPtr ptr)
		{
			if (ptr == System.IntPtr.Zero) return null;
            nint errorHandle;

            System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Feature_getObjectType",ptr);
			CoreFeatureObjectType paramRetProp = CoreRT_Feature_getObjectType(ptr, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
			// The error is checked before the switch, so a failed type query never selects a
			// class.
			Interop.CheckError(errorHandle);

			// For example, a native object reporting ArcGISFeature becomes a CoreArcGISFeature,
			// and one reporting Feature becomes a plain CoreFeature. Any other value throws
			// NotSupportedException.
			switch (paramRetProp)
			{
				case CoreFeatureObjectType.ArcGISFeature:
					return CoreArcGISFeature.PrivateCreateFromHandleInternal_CoreArcGISFeature(ptr);
				case CoreFeatureObjectType.Feature:
					return CoreFeature.PrivateCreateFromHandleInternal_CoreFeature(ptr);
				default:
					throw new System.NotSupportedException("Unable to create instance of CoreFeature for ObjectType " + paramRetProp.ToString());
			}
		}
		
		/// <summary>
		/// Constructs without checks; PrivateCreateFromHandle calls it once the type is known to be
		/// Feature.
		/// </summary>
		internal static CoreFeature PrivateCreateFromHandleInternal_CoreFeature(System.IntPtr handle)
		{
			return new CoreFeature(handle);
		}
public unsafe CoreDictionary Attributes
{
	get
	{
		nint errorHandle;

		System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Feature_getAttributes",this.Handle);
		nint __retVal = CoreRT_Feature_getAttributes(this, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, __retVal, errorHandle);
		// The attribute handle is wrapped as a CoreDictionary before the error is checked.
		CoreDictionary __value = CoreDictionary.PrivateCreateFromHandle(__retVal);
		System.GC.KeepAlive(this);
		Interop.CheckError(errorHandle);

		return __value;
	}
}
public unsafe CoreFeatureTable FeatureTable
{
	get
	{
		nint errorHandle;

		System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Feature_getFeatureTable",this.Handle);
		nint __retVal = CoreRT_Feature_getFeatureTable(this, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, __retVal, errorHandle);
		// The table handle goes through CoreFeatureTable's own factory before the error is
		// checked.
		CoreFeatureTable __value = CoreFeatureTable.PrivateCreateFromHandle(__retVal);
		System.GC.KeepAlive(this);
		Interop.CheckError(errorHandle);

		return __value;
	}
}
public unsafe CoreGeometry Geometry
{
	get
	{
		nint errorHandle;

		System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Feature_getGeometry",this.Handle);
		nint __retVal = CoreRT_Feature_getGeometry(this, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, __retVal, errorHandle);
		// The geometry handle goes through CoreGeometry's factory before the error is checked.
		CoreGeometry __value = CoreGeometry.PrivateCreateFromHandle(__retVal);
		System.GC.KeepAlive(this);
		Interop.CheckError(errorHandle);

		return __value;
	}
	set
	{
		nint errorHandle;

		System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Feature_setGeometry",this.Handle);
		// The geometry wrapper is passed where a native handle is expected.
		CoreRT_Feature_setGeometry(this, value, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

		System.GC.KeepAlive(this);
		// Keeps the geometry wrapper alive until the native setter has returned, just as this
		// wrapper is.
		System.GC.KeepAlive(value);
		Interop.CheckError(errorHandle);
	}
}
internal unsafe bool IsAddedToTable
{
	get
	{
		nint errorHandle;

		System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Feature_getIsAddedToTable",this.Handle);
		// The native side returns an sbyte, and any nonzero value means true.
		System.Boolean __retVal = CoreRT_Feature_getIsAddedToTable(this, &errorHandle) != 0;
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

		System.GC.KeepAlive(this);
		Interop.CheckError(errorHandle);

		return __retVal;
	}
}
internal unsafe CoreFeatureObjectType ObjectType
{
	get
	{
		nint errorHandle;

		System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Feature_getObjectType",this.Handle);
		CoreFeatureObjectType __retVal = CoreRT_Feature_getObjectType(this, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

		System.GC.KeepAlive(this);
		Interop.CheckError(errorHandle);

		return __retVal;
	}
}

    /// <summary>
    /// Static and UnmanagedCallersOnly so its address can be handed to native code as a Cdecl
    /// function pointer. Because it cannot capture state, the wrapper is recovered from the target
    /// handle.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [ typeof(System.Runtime.CompilerServices.CallConvCdecl) ])]
    private static void OnPrivateFeature_GeometryOrAttributesChanged(System.IntPtr targetHandle, CoreFeatureChangeType changeType)
    {
        // Target is null once the wrapper has been collected, because the handle is weak.
        var tempTarg = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreFeature;
        var _param1 = changeType;
        System.Int64 callId = InteropTrace.Log.BeginCallback("Feature_changed", tempTarg != null ? tempTarg.Handle : System.IntPtr.Zero);
        ICoreCallback_Feature_Changed tempCallback;
        // Nothing is invoked if the wrapper is gone, no listener is set, or the listener has been
        // collected.
        if (tempTarg?._weakGeometryOrAttributesChangedCallback != null && tempTarg._weakGeometryOrAttributesChangedCallback.TryGetTarget(out tempCallback))
        {
            tempCallback.Changed(_param1);
        }
        // Keeps the wrapper alive until the listener has returned.
        System.GC.KeepAlive(tempTarg);
        InteropTrace.Log.EndCallback(callId);
    }

    public unsafe CorePoint ComputeCalloutLocation(CorePoint tapLocation, CoreMapView mapView)
    {
        nint errorHandle;

        System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Feature_computeCalloutLocation",this.Handle);
        // Both arguments are passed as native handles and are kept alive below, together with this
        // wrapper.
        nint __retVal = CoreRT_Feature_computeCalloutLocation(this, tapLocation, mapView, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, __retVal, errorHandle);
        CorePoint __value = CorePoint.PrivateCreateFromHandle(__retVal);
        System.GC.KeepAlive(this);
        System.GC.KeepAlive(tapLocation);
        System.GC.KeepAlive(mapView);
        Interop.CheckError(errorHandle);

        return __value;
    }

    public unsafe bool Refresh()
    {
        nint errorHandle;

        System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_Feature_refresh",this.Handle);
        // As with IsAddedToTable, any nonzero sbyte from the native refresh counts as true.
        System.Boolean __retVal = CoreRT_Feature_refresh(this, &errorHandle) != 0;
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

        System.GC.KeepAlive(this);
        Interop.CheckError(errorHandle);

        return __retVal;
    }

        /// <summary>
        /// Registers or clears the GeometryOrAttributesChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetGeometryOrAttributesChangedCallback(ICoreCallback_Feature_Changed? callback)
        {
            // These defaults describe a clear: a null function pointer and a zero target.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, CoreFeatureChangeType, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateFeature_GeometryOrAttributesChanged;
                // The listener is stored before the native registration, so the first notification
                // can already find it.
                _weakGeometryOrAttributesChangedCallback = new System.WeakReference<ICoreCallback_Feature_Changed>(callback);
                // The weak handle is created only on the first registration.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakGeometryOrAttributesChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Feature_setGeometryOrAttributesChangedCallback", Handle);
            // The same native call registers or clears, depending on whether the function pointer
            // is null.
            CoreRT_Feature_setGeometryOrAttributesChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
