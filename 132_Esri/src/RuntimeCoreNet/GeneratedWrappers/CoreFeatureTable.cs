/*
 * Wraps a native feature table behind a managed class whose members each call one exported native
 * function, trace the call through InteropTrace, keep the wrapper alive across the call and then
 * check the native error handle. Wrappers are built from raw pointers by PrivateCreateFromHandle.
 * It asks the native side for an instance id and reuses any wrapper already registered under that
 * id in a static lookup table; otherwise it builds the subclass that matches the native object
 * type. Each wrapper can carry one weakly held instance owner, which can later be found again by
 * instance id. Asynchronous edits and queries return a CoreTask and hold the wrapper with a strong
 * GCHandle until that task completes. Load callbacks reach native code as Cdecl function pointers
 * plus a weak GCHandle to this wrapper, and destruction unregisters the instance id before the
 * native object is destroyed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers;

internal partial class CoreFeatureTable : CoreWrapperBase, ICoreInstanceId, ICoreLoadable, ICorePopupSource
{
	/// <summary>
	/// Every LibraryImport below binds to this one native library, so renaming it changes the entry
	/// points of the whole class at once.
	/// </summary>
	private const string CoreLibrary = "RuntimeCoreNet200_8_2.dll";

	/// <summary>
	/// Held weakly so the wrapper never keeps its owner alive; a collected owner reads as no owner,
	/// and a new one may then be set or created.
	/// </summary>
	private WeakReference _instanceOwner;
	/// <summary>
	/// Weak GCHandle to this wrapper whose IntPtr form is passed to native code as the callback
	/// target; the static callbacks turn it back into the wrapper, and get null once the wrapper
	/// has been collected.
	/// </summary>
	protected GCHandle _weakThisHandle;
	/// <summary>
	/// Normal GCHandle that keeps _weakThisHandleDisposer reachable until DisposeCallbacks frees
	/// it.
	/// </summary>
	private GCHandle _strongDisposerHandle;
	/// <summary>
	/// Created together with _weakThisHandle; its being non-null is also what tells
	/// InitWeakThisHandle that the handles already exist.
	/// </summary>
	private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;
	/// <summary>
	/// Callback targets are kept weakly, so the registering code must hold its own reference, or
	/// notifications stop arriving once the target is collected.
	/// </summary>
	private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
	private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

	/// <summary>
	/// One static table shared by every CoreFeatureTable instance, keyed by the native instance id;
	/// it lets a second pointer to the same native object map to the wrapper that already exists.
	/// </summary>
	private static ReferenceLookupTable<CoreFeatureTable> _referenceTable = new ReferenceLookupTable<CoreFeatureTable>();

	/// <summary>
	/// Each import takes a pointer to an error handle that the native side fills in; the wrappers
	/// log it and pass it to Interop.CheckError after the call. Native booleans come back as sbyte
	/// and are read as true when non-zero.
	/// </summary>
	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_addFeature(nint thisHandle, nint feature, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_addFeatures(nint thisHandle, nint features, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial sbyte CoreRT_FeatureTable_canAdd(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial sbyte CoreRT_FeatureTable_canDelete(nint thisHandle, nint feature, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial sbyte CoreRT_FeatureTable_canEditGeometry(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial sbyte CoreRT_FeatureTable_canUpdate(nint thisHandle, nint feature, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial void CoreRT_FeatureTable_cancelLoad(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_createFeature(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_createFeatureWithAttributes(nint thisHandle, nint attributes, nint geometry, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_deleteFeature(nint thisHandle, nint feature, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_deleteFeatures(nint thisHandle, nint features, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial void CoreRT_FeatureTable_destroy(nint thisHandle, nint* outErrorHandle);

	/// <summary>
	/// Native strings come back as CoreInteropString and are turned into managed strings by
	/// Interop.ConvertString in the property getters.
	/// </summary>
	[LibraryImport(CoreLibrary)]
	private static unsafe partial CoreInteropString CoreRT_FeatureTable_getDisplayName(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_getExtent(nint thisHandle, nint* outErrorHandle);

	/// <summary>
	/// Marked obsolete, like the FeatureLayer property that calls it; the attribute points to the
	/// layer getter, which Layer uses.
	/// </summary>
	[Obsolete("100.7.0 Use ref@FeatureTable.layer instead")]
	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_getFeatureLayer(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_getFields(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial CoreGeometryType CoreRT_FeatureTable_getGeometryType(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial sbyte CoreRT_FeatureTable_getHasGeometry(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial sbyte CoreRT_FeatureTable_getHasM(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial sbyte CoreRT_FeatureTable_getHasZ(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial long CoreRT_FeatureTable_getInstanceId(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial sbyte CoreRT_FeatureTable_getIsEditable(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial sbyte CoreRT_FeatureTable_getIsPopupEnabled(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_getLayer(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_getLoadError(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial CoreLoadStatus CoreRT_FeatureTable_getLoadStatus(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial long CoreRT_FeatureTable_getNumberOfFeatures(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial CoreFeatureTableType CoreRT_FeatureTable_getObjectType(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_getPopupDefinition(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_getPopupDefinitionWithFeature(nint thisHandle, nint feature, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_getSpatialReference(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial CoreInteropString CoreRT_FeatureTable_getTableName(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial void CoreRT_FeatureTable_load(nint thisHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_queryExtent(nint thisHandle, nint queryParameters, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_queryFeatureCount(nint thisHandle, nint queryParameters, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_queryFeatures(nint thisHandle, nint parameters, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_queryStatistics(nint thisHandle, nint statisticsQueryParameters, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial void CoreRT_FeatureTable_retryLoad(nint thisHandle, nint* outErrorHandle);

	/// <summary>
	/// The function pointer must match the signature and Cdecl convention of
	/// OnPrivateLoadable_DoneLoading; passing a null pointer and a zero target clears the
	/// registration.
	/// </summary>
	[LibraryImport(CoreLibrary)]
	private static unsafe partial void CoreRT_FeatureTable_setDoneLoadingCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, nint targetHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial void CoreRT_FeatureTable_setIsPopupEnabled(nint thisHandle, sbyte value, nint* outErrorHandle);

	/// <summary>
	/// Same contract as the done-loading setter, but the native side reports a CoreLoadStatus value
	/// rather than an error handle.
	/// </summary>
	[LibraryImport(CoreLibrary)]
	private static unsafe partial void CoreRT_FeatureTable_setLoadStatusChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> callback, nint targetHandle, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial void CoreRT_FeatureTable_setPopupDefinition(nint thisHandle, nint value, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_updateFeature(nint thisHandle, nint feature, nint* outErrorHandle);

	[LibraryImport(CoreLibrary)]
	private static unsafe partial nint CoreRT_FeatureTable_updateFeatures(nint thisHandle, nint features, nint* outErrorHandle);
	/// <summary>
	/// The value is marshalled as a UTF-8 string for the duration of the call.
	/// </summary>
	[LibraryImport(CoreLibrary)]
	private static unsafe partial void CoreRT_FeatureTable_setDisplayName(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);


	/// <summary>
	/// Looks the instance id up natively and registers the wrapper; a zero handle leaves the
	/// wrapper unregistered with InstanceId 0.
	/// </summary>
	protected CoreFeatureTable(nint handle) : base(handle)
	{
		RegisterInstance(handle);
	}

	/// <summary>
	/// Takes an instance id the caller already fetched, as PrivateCreateFromHandle does, so no
	/// second native id lookup is made before registering.
	/// </summary>
	protected CoreFeatureTable(nint handle, long instanceId) : base(handle)
	{
		InstanceId = instanceId;
		_referenceTable.RegisterInstance(this);
	}

	/// <summary>
	/// Attaches an owner once. A null argument throws ArgumentNullException, and a live existing
	/// owner throws InvalidOperationException; an owner whose weak reference has been collected may
	/// be replaced.
	/// </summary>
	internal void SetInstanceOwner(ICoreInstanceOwner reference)
	{
		if (reference == null)
		{
			throw new ArgumentNullException("reference");
		}
		lock (this)
		{
			// Locking on this serializes the check and the assignment with CreateNewInstanceOwner,
			// so two owners can't both pass the check.
			if (_instanceOwner?.Target != null)
			{
				throw new InvalidOperationException("Object instance is already owned.");
			}
			_instanceOwner = new WeakReference(reference);
		}
	}

	/// <summary>
	/// Fast path without locking: returns the current owner when it is still alive and of type T;
	/// anything else falls through to the locked path.
	/// </summary>
	internal T CreateInstanceOwner<T>(Func<CoreFeatureTable, T> createMethod) where T : class, ICoreInstanceOwner
	{
		T owner = _instanceOwner?.Target as T;
		if (owner == null)
		{
			owner = CreateNewInstanceOwner(createMethod);
		}
		return owner;
	}

	/// <summary>
	/// Second, locked check before creating, so concurrent callers that both missed the fast path
	/// end up with the same owner.
	/// </summary>
	private T CreateNewInstanceOwner<T>(Func<CoreFeatureTable, T> createMethod) where T : class, ICoreInstanceOwner
	{
		lock (this)
		{
			// An existing owner of another type reads as null here and is replaced by the newly
			// created T; for example, if an A owner is set and T is B, the A owner is dropped from
			// _instanceOwner.
			T existing = _instanceOwner?.Target as T;
			if (existing != null)
			{
				return existing;
			}
			// The factory runs inside the lock and receives this wrapper; it must not return null.
			T created = createMethod(this);
			if (created == null)
			{
				throw new ArgumentException("createMethod");
			}
			_instanceOwner = new WeakReference(created);
			return created;
		}
	}

	/// <summary>
	/// Returns the wrapper already registered for instanceId, or null when none is. When one
	/// exists, the incoming handle is destroyed because the existing wrapper keeps using its own
	/// handle, and the native destroy error is checked before returning.
	/// </summary>
	protected static unsafe CoreFeatureTable FromReferenceTable(nint handle, long instanceId)
	{
		CoreFeatureTable existing = _referenceTable.GetInstance(instanceId);
		if (existing != null)
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_destroy", handle);
			// Only the incoming handle is destroyed here; the registered wrapper and its own
			// handle stay intact.
			CoreRT_FeatureTable_destroy(handle, &errorHandle);
			InteropTrace.Log.HandleDestroyed(callId, handle);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return existing;
		}
		return null;
	}

	/// <summary>
	/// Returns null when no wrapper is registered under the id, when it has no owner, when the
	/// owner has been collected, or when the owner is not a T.
	/// </summary>
	internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
	{
		return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
	}

	/// <summary>
	/// Registration needs a non-zero handle, because the instance id comes from a native call on
	/// that handle.
	/// </summary>
	protected void RegisterInstance(nint handle)
	{
		if (handle != IntPtr.Zero)
		{
			InstanceId = GetCoreInstanceId(handle);
			_referenceTable.RegisterInstance(this);
		}
	}

	/// <summary>
	/// Static so it can be called on a raw pointer before any wrapper exists, as
	/// PrivateCreateFromHandle does.
	/// </summary>
	protected static unsafe long GetCoreInstanceId(nint handle)
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getInstanceId", handle);
		long instanceId = CoreRT_FeatureTable_getInstanceId(handle, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
		Interop.CheckError(errorHandle, true, default(GCHandle));
		return instanceId;
	}

	/// <summary>
	/// Runs only while a handle is held; it detaches the owner, removes the instance id from the
	/// lookup table and then destroys the native object. With no handle, it just reports no error.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
	{
		if (Handle != IntPtr.Zero)
		{
			lock (this)
			{
				// Dropping the owner reference under the same lock used by the owner methods makes
				// FromInstanceId stop returning this owner.
				_instanceOwner = null;
			}
			// Unregistered before the native destroy, so FromReferenceTable and FromInstanceId no
			// longer find this wrapper while its handle is being torn down.
			_referenceTable.UnregisterInstance(InstanceId);
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_destroy", Handle);
			CoreRT_FeatureTable_destroy((nint)this, errorInfoHandle);
			InteropTrace.Log.HandleDestroyed(callId, Handle);
			// Zeroing the handle makes a repeated call take the no-handle branch instead of
			// destroying twice.
			SetHandle(IntPtr.Zero);
			return;
		}
		*errorInfoHandle = IntPtr.Zero;
	}

	/// <summary>
	/// Native callbacks are cleared first, so native code no longer holds the weak target handle
	/// when the disposer's strong handle is released.
	/// </summary>
	protected override void DisposeCallbacks()
	{
		SetDoneLoadingCallback(null);
		SetLoadStatusChangedCallback(null);
		// The IsAllocated check keeps this safe when no callback was ever set and
		// InitWeakThisHandle never ran.
		if (_strongDisposerHandle.IsAllocated)
		{
			_strongDisposerHandle.Free();
		}
	}

	/// <summary>
	/// Allocates the weak self handle and its disposer only on the first callback registration;
	/// later registrations reuse the same target pointer.
	/// </summary>
	protected void InitWeakThisHandle()
	{
		if (_weakThisHandleDisposer == null)
		{
			_weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
			_weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
			// A normal-type GCHandle keeps the disposer object reachable independently of this
			// wrapper.
			_strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
		}
	}

	/// <summary>
	/// Main factory for turning a native pointer into a wrapper: zero gives null, a known instance
	/// id gives the existing wrapper, and otherwise the native object type picks the concrete
	/// subclass.
	/// </summary>
	internal static unsafe CoreFeatureTable PrivateCreateFromHandle(nint ptr)
	{
		if (ptr == IntPtr.Zero)
		{
			return null;
		}
		long instanceId = GetCoreInstanceId(ptr);
		// If this finds a wrapper, ptr has already been destroyed inside FromReferenceTable and
		// must not be used again.
		CoreFeatureTable existing = FromReferenceTable(ptr, instanceId);
		if (existing != null)
		{
			return existing;
		}
		CoreFeatureTable table;
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getObjectType", ptr);
		// The same native query as the ObjectType property, made on the raw pointer because no
		// wrapper exists yet.
		CoreFeatureTableType objectType = CoreRT_FeatureTable_getObjectType(ptr, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
		Interop.CheckError(errorHandle, true, default(GCHandle));
		// Each table type maps to the matching subclass factory, which receives the already
		// fetched instance id; for example GeoPackageFeatureTable goes to
		// CoreGeoPackageFeatureTable. Only FeatureTable builds this base class itself.
		switch (objectType)
		{
			case CoreFeatureTableType.FeatureCollectionTable:
				table = CoreFeatureCollectionTable.PrivateCreateFromHandleInternal_CoreFeatureCollectionTable(ptr, instanceId);
				break;
			case CoreFeatureTableType.FeatureTable:
				table = PrivateCreateFromHandleInternal_CoreFeatureTable(ptr, instanceId);
				break;
			case CoreFeatureTableType.GeoPackageFeatureTable:
				table = CoreGeoPackageFeatureTable.PrivateCreateFromHandleInternal_CoreGeoPackageFeatureTable(ptr, instanceId);
				break;
			case CoreFeatureTableType.GeodatabaseFeatureTable:
				table = CoreGeodatabaseFeatureTable.PrivateCreateFromHandleInternal_CoreGeodatabaseFeatureTable(ptr, instanceId);
				break;
			case CoreFeatureTableType.OGCFeatureCollectionTable:
				table = CoreOGCFeatureCollectionTable.PrivateCreateFromHandleInternal_CoreOGCFeatureCollectionTable(ptr, instanceId);
				break;
			case CoreFeatureTableType.ServiceFeatureTable:
				table = CoreServiceFeatureTable.PrivateCreateFromHandleInternal_CoreServiceFeatureTable(ptr, instanceId);
				break;
			case CoreFeatureTableType.ShapefileFeatureTable:
				table = CoreShapefileFeatureTable.PrivateCreateFromHandleInternal_CoreShapefileFeatureTable(ptr, instanceId);
				break;
			case CoreFeatureTableType.WFSFeatureTable:
				table = CoreWFSFeatureTable.PrivateCreateFromHandleInternal_CoreWFSFeatureTable(ptr, instanceId);
				break;
			default:
				// An unrecognised type throws with the type name in the message, so new native
				// table types need a case here.
				throw new NotSupportedException("Unable to create instance of CoreFeatureTable for ObjectType " + objectType.ToString());
		}
		return table;
	}

	/// <summary>
	/// Factory used by the dispatch above for the plain FeatureTable type.
	/// </summary>
	internal static CoreFeatureTable PrivateCreateFromHandleInternal_CoreFeatureTable(nint handle, long instanceId)
	{
		return new CoreFeatureTable(handle, instanceId);
	}

	/// <summary>
	/// Every accessor in this class keeps the same order: trace begin, native call, trace end,
	/// conversion of the result, GC.KeepAlive(this), then the error check.
	/// </summary>
	public unsafe string DisplayName
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getDisplayName", Handle);
			// The native string is converted before the error is checked, so the conversion also
			// runs on a call that reports an error.
			string result = Interop.ConvertString(CoreRT_FeatureTable_getDisplayName((nint)this, &errorHandle));
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			// Keeps the wrapper reachable until the native call has returned, so it can't be
			// finalized and its handle destroyed mid-call.
			GC.KeepAlive(this);
			// The true argument and the default GCHandle are the same in every synchronous
			// wrapper; only the asynchronous methods pass a real handle here.
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
		set
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_setDisplayName", Handle);
			// Interop.PassStringToCore prepares the managed value, which the import then marshals
			// as UTF-8.
			CoreRT_FeatureTable_setDisplayName((nint)this, Interop.PassStringToCore(value), &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}
	}

	/// <summary>
	/// The returned native handle is wrapped through CoreEnvelope.PrivateCreateFromHandle and
	/// traced as the call's result handle.
	/// </summary>
	public unsafe CoreEnvelope Extent
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getExtent", Handle);
			nint resultHandle = CoreRT_FeatureTable_getExtent((nint)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
			CoreEnvelope result = CoreEnvelope.PrivateCreateFromHandle(resultHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
	}

	/// <summary>
	/// Obsolete accessor kept next to Layer; it returns the layer as a CoreFeatureLayer instead of
	/// a CoreLayer.
	/// </summary>
	[Obsolete("100.7.0 Use ref@FeatureTable.layer instead")]
	public unsafe CoreFeatureLayer FeatureLayer
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getFeatureLayer", Handle);
			nint resultHandle = CoreRT_FeatureTable_getFeatureLayer((nint)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
			CoreFeatureLayer result = CoreFeatureLayer.PrivateCreateFromHandle(resultHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
	}

	/// <summary>
	/// Returns the table's fields as a CoreArray wrapper built from the native handle.
	/// </summary>
	public unsafe CoreArray Fields
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getFields", Handle);
			nint resultHandle = CoreRT_FeatureTable_getFields((nint)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
			CoreArray result = CoreArray.PrivateCreateFromHandle(resultHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
	}

	/// <summary>
	/// Enum values come back directly from the native call with no conversion.
	/// </summary>
	public unsafe CoreGeometryType GeometryType
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getGeometryType", Handle);
			CoreGeometryType result = CoreRT_FeatureTable_getGeometryType((nint)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
	}

	/// <summary>
	/// Non-zero native result means true; the HasM and HasZ getters below use the same conversion.
	/// </summary>
	public unsafe bool HasGeometry
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getHasGeometry", Handle);
			bool result = CoreRT_FeatureTable_getHasGeometry((nint)this, &errorHandle) != 0;
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
	}

	public unsafe bool HasM
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getHasM", Handle);
			bool result = CoreRT_FeatureTable_getHasM((nint)this, &errorHandle) != 0;
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
	}

	public unsafe bool HasZ
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getHasZ", Handle);
			bool result = CoreRT_FeatureTable_getHasZ((nint)this, &errorHandle) != 0;
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
	}

	/// <summary>
	/// Set once, by RegisterInstance or the instance-id constructor, and used as the key in the
	/// static reference table.
	/// </summary>
	public long InstanceId { get; private set; }

	public unsafe bool IsEditable
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getIsEditable", Handle);
			bool result = CoreRT_FeatureTable_getIsEditable((nint)this, &errorHandle) != 0;
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
	}

	/// <summary>
	/// Read-write flag; the setter sends true as 1 and false as 0.
	/// </summary>
	public unsafe bool IsPopupEnabled
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getIsPopupEnabled", Handle);
			bool result = CoreRT_FeatureTable_getIsPopupEnabled((nint)this, &errorHandle) != 0;
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
		set
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_setIsPopupEnabled", Handle);
			CoreRT_FeatureTable_setIsPopupEnabled((nint)this, (sbyte)(value ? 1 : 0), &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}
	}

	/// <summary>
	/// Returns the table's layer as a general CoreLayer, unlike the obsolete FeatureLayer.
	/// </summary>
	public unsafe CoreLayer Layer
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getLayer", Handle);
			nint resultHandle = CoreRT_FeatureTable_getLayer((nint)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
			CoreLayer result = CoreLayer.PrivateCreateFromHandle(resultHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
	}

	/// <summary>
	/// Wraps the native load error handle in a CoreError.
	/// </summary>
	public unsafe CoreError LoadError
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getLoadError", Handle);
			nint resultHandle = CoreRT_FeatureTable_getLoadError((nint)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
			CoreError result = CoreError.PrivateCreateFromHandle(resultHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
	}

	/// <summary>
	/// Reads the current status directly; changes are also pushed through the LoadStatusChanged
	/// callback.
	/// </summary>
	public unsafe CoreLoadStatus LoadStatus
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getLoadStatus", Handle);
			CoreLoadStatus result = CoreRT_FeatureTable_getLoadStatus((nint)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
	}

	/// <summary>
	/// The native count is a 64-bit value returned as is.
	/// </summary>
	public unsafe long NumberOfFeatures
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getNumberOfFeatures", Handle);
			long result = CoreRT_FeatureTable_getNumberOfFeatures((nint)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
	}

	/// <summary>
	/// Internal because it only drives subclass selection; PrivateCreateFromHandle makes the same
	/// query on a raw pointer.
	/// </summary>
	internal unsafe CoreFeatureTableType ObjectType
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getObjectType", Handle);
			CoreFeatureTableType result = CoreRT_FeatureTable_getObjectType((nint)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
	}

	/// <summary>
	/// Read-write; the getter wraps the native handle, and the setter passes the handle of the
	/// given definition.
	/// </summary>
	public unsafe CorePopupDefinition PopupDefinition
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getPopupDefinition", Handle);
			nint resultHandle = CoreRT_FeatureTable_getPopupDefinition((nint)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
			CorePopupDefinition result = CorePopupDefinition.PrivateCreateFromHandle(resultHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
		set
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_setPopupDefinition", Handle);
			// The value is converted to its native handle for the call.
			CoreRT_FeatureTable_setPopupDefinition((nint)this, (nint)value, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			// Keeps the passed definition alive until native code has taken it.
			GC.KeepAlive(value);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}
	}

	/// <summary>
	/// Wraps the native spatial reference handle in a CoreSpatialReference.
	/// </summary>
	public unsafe CoreSpatialReference SpatialReference
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getSpatialReference", Handle);
			nint resultHandle = CoreRT_FeatureTable_getSpatialReference((nint)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
			CoreSpatialReference result = CoreSpatialReference.PrivateCreateFromHandle(resultHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
	}

	/// <summary>
	/// Same string conversion path as the DisplayName getter.
	/// </summary>
	public unsafe string TableName
	{
		get
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getTableName", Handle);
			string result = Interop.ConvertString(CoreRT_FeatureTable_getTableName((nint)this, &errorHandle));
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}
	}

	/// <summary>
	/// Entry point called by native code through a function pointer; targetHandle is the IntPtr
	/// form of _weakThisHandle.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
	private static void OnPrivateLoadable_DoneLoading(nint targetHandle, nint loadError)
	{
		// Target is null once the wrapper has been collected, and the rest of the method then only
		// traces and cleans up.
		CoreFeatureTable table = GCHandle.FromIntPtr(targetHandle).Target as CoreFeatureTable;
		CoreError error = CoreError.PrivateCreateFromHandle(loadError);
		long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", table != null ? table.Handle : IntPtr.Zero);
		InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
		// The callback is invoked only while the wrapper, its weak callback reference and the
		// callback itself are all still alive.
		if (table != null && table._weakDoneLoadingCallback != null && table._weakDoneLoadingCallback.TryGetTarget(out ICoreCallback_Loadable_DoneLoading callback))
		{
			callback.DoneLoading(error);
		}
		else
		{
			// With no one to receive it, the error wrapper is disposed here; when a callback is
			// invoked, the error is passed to it instead.
			error?.Dispose();
		}
		// Keeps the recovered wrapper alive until the callback has returned.
		GC.KeepAlive(table);
		InteropTrace.Log.EndCallback(callId);
	}

	/// <summary>
	/// Same lookup as the done-loading entry point, but only a status value arrives, so nothing
	/// needs disposing when no callback is found.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
	private static void OnPrivateLoadable_LoadStatusChanged(nint targetHandle, CoreLoadStatus loadStatus)
	{
		CoreFeatureTable table = GCHandle.FromIntPtr(targetHandle).Target as CoreFeatureTable;
		long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", table != null ? table.Handle : IntPtr.Zero);
		// If the weak callback target has been collected, the status change is silently dropped.
		if (table != null && table._weakLoadStatusChangedCallback != null && table._weakLoadStatusChangedCallback.TryGetTarget(out ICoreCallback_Loadable_LoadStatusChanged callback))
		{
			callback.LoadStatusChanged(loadStatus);
		}
		GC.KeepAlive(table);
		InteropTrace.Log.EndCallback(callId);
	}

	/// <summary>
	/// Starts a native add and returns the CoreTask that represents it; the feature is passed by
	/// native handle.
	/// </summary>
	public unsafe CoreTask AddFeatureAsync(CoreFeature feature)
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_addFeature", Handle);
		// A normal GCHandle keeps this wrapper reachable while the native task runs, since this
		// method has no GC.KeepAlive(this); it is freed on completion, or at once when no task is
		// returned.
		GCHandle thisHandle = GCHandle.Alloc(this);
		nint taskHandle = CoreRT_FeatureTable_addFeature((nint)this, (nint)feature, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, taskHandle, errorHandle);
		// The task wrapper may be null, which the branch below handles.
		CoreTask result = CoreTask.PrivateCreateFromHandle(taskHandle);
		// Keeps the feature alive until native code has received its handle.
		GC.KeepAlive(feature);
		// The handler removes itself on the first Completed event and frees the handle once;
		// without a task nothing would raise Completed, so the handle is freed in the else branch.
		if (result != null)
		{
			EventHandler completedHandler = null;
			// The handler is declared first and assigned afterwards so that the lambda can refer
			// to itself when unsubscribing.
			completedHandler = (sender, args) =>
			{
				result.Completed -= completedHandler;
				if (thisHandle.IsAllocated)
				{
					thisHandle.Free();
				}
			};
			result.Completed += completedHandler;
		}
		else if (thisHandle.IsAllocated)
		{
			// No task means no completion event, so the handle is released now.
			thisHandle.Free();
		}
		// Runs last and is given thisHandle, so any thrown error comes after the handle has been
		// handed to the task's handler or freed.
		Interop.CheckError(errorHandle, true, thisHandle);
		return result;
	}

	/// <summary>
	/// Same handle lifetime as AddFeatureAsync, but for a CoreVector of features, which is kept
	/// alive across the native call.
	/// </summary>
	public unsafe CoreTask AddFeaturesAsync(CoreVector features)
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_addFeatures", Handle);
		GCHandle thisHandle = GCHandle.Alloc(this);
		nint taskHandle = CoreRT_FeatureTable_addFeatures((nint)this, (nint)features, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, taskHandle, errorHandle);
		CoreTask result = CoreTask.PrivateCreateFromHandle(taskHandle);
		GC.KeepAlive(features);
		if (result != null)
		{
			EventHandler completedHandler = null;
			completedHandler = (sender, args) =>
			{
				result.Completed -= completedHandler;
				if (thisHandle.IsAllocated)
				{
					thisHandle.Free();
				}
			};
			result.Completed += completedHandler;
		}
		else if (thisHandle.IsAllocated)
		{
			thisHandle.Free();
		}
		Interop.CheckError(errorHandle, true, thisHandle);
		return result;
	}

	/// <summary>
	/// Synchronous check on the table as a whole; no feature is passed.
	/// </summary>
	public unsafe bool CanAdd()
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_canAdd", Handle);
		bool result = CoreRT_FeatureTable_canAdd((nint)this, &errorHandle) != 0;
		InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
		GC.KeepAlive(this);
		Interop.CheckError(errorHandle, true, default(GCHandle));
		return result;
	}

	/// <summary>
	/// Unlike CanAdd, this asks about one feature, so that feature is also kept alive until the
	/// native call returns.
	/// </summary>
	public unsafe bool CanDelete(CoreFeature feature)
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_canDelete", Handle);
		bool result = CoreRT_FeatureTable_canDelete((nint)this, (nint)feature, &errorHandle) != 0;
		InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
		GC.KeepAlive(this);
		GC.KeepAlive(feature);
		Interop.CheckError(errorHandle, true, default(GCHandle));
		return result;
	}

	/// <summary>
	/// Synchronous table-level question, with the same non-zero-is-true conversion.
	/// </summary>
	public unsafe bool CanEditGeometry()
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_canEditGeometry", Handle);
		bool result = CoreRT_FeatureTable_canEditGeometry((nint)this, &errorHandle) != 0;
		InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
		GC.KeepAlive(this);
		Interop.CheckError(errorHandle, true, default(GCHandle));
		return result;
	}

	/// <summary>
	/// Per-feature check paired with UpdateFeatureAsync; the feature is kept alive across the call.
	/// </summary>
	public unsafe bool CanUpdate(CoreFeature feature)
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_canUpdate", Handle);
		bool result = CoreRT_FeatureTable_canUpdate((nint)this, (nint)feature, &errorHandle) != 0;
		InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
		GC.KeepAlive(this);
		GC.KeepAlive(feature);
		Interop.CheckError(errorHandle, true, default(GCHandle));
		return result;
	}

	/// <summary>
	/// Synchronous request; any completion is reported later through the load callbacks, not
	/// through a return value.
	/// </summary>
	public unsafe void CancelLoad()
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_cancelLoad", Handle);
		CoreRT_FeatureTable_cancelLoad((nint)this, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
		GC.KeepAlive(this);
		Interop.CheckError(errorHandle, true, default(GCHandle));
	}

	/// <summary>
	/// Returns a new feature wrapper from the native table without attributes or geometry.
	/// </summary>
	public unsafe CoreFeature CreateFeature()
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_createFeature", Handle);
		nint resultHandle = CoreRT_FeatureTable_createFeature((nint)this, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
		CoreFeature result = CoreFeature.PrivateCreateFromHandle(resultHandle);
		GC.KeepAlive(this);
		Interop.CheckError(errorHandle, true, default(GCHandle));
		return result;
	}

	/// <summary>
	/// Overload that passes attribute and geometry handles; both arguments are kept alive until the
	/// native call has returned.
	/// </summary>
	public unsafe CoreFeature CreateFeature(CoreDictionary attributes, CoreGeometry geometry)
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_createFeatureWithAttributes", Handle);
		nint resultHandle = CoreRT_FeatureTable_createFeatureWithAttributes((nint)this, (nint)attributes, (nint)geometry, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
		CoreFeature result = CoreFeature.PrivateCreateFromHandle(resultHandle);
		GC.KeepAlive(this);
		GC.KeepAlive(attributes);
		GC.KeepAlive(geometry);
		Interop.CheckError(errorHandle, true, default(GCHandle));
		return result;
	}

	/// <summary>
	/// Same task and handle lifetime as AddFeatureAsync, applied to deleting one feature.
	/// </summary>
	public unsafe CoreTask DeleteFeatureAsync(CoreFeature feature)
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_deleteFeature", Handle);
		GCHandle thisHandle = GCHandle.Alloc(this);
		nint taskHandle = CoreRT_FeatureTable_deleteFeature((nint)this, (nint)feature, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, taskHandle, errorHandle);
		CoreTask result = CoreTask.PrivateCreateFromHandle(taskHandle);
		GC.KeepAlive(feature);
		if (result != null)
		{
			EventHandler completedHandler = null;
			completedHandler = (sender, args) =>
			{
				result.Completed -= completedHandler;
				if (thisHandle.IsAllocated)
				{
					thisHandle.Free();
				}
			};
			result.Completed += completedHandler;
		}
		else if (thisHandle.IsAllocated)
		{
			thisHandle.Free();
		}
		Interop.CheckError(errorHandle, true, thisHandle);
		return result;
	}

	/// <summary>
	/// Batch form of DeleteFeatureAsync; the vector of features is kept alive across the native
	/// call.
	/// </summary>
	public unsafe CoreTask DeleteFeaturesAsync(CoreVector features)
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_deleteFeatures", Handle);
		GCHandle thisHandle = GCHandle.Alloc(this);
		nint taskHandle = CoreRT_FeatureTable_deleteFeatures((nint)this, (nint)features, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, taskHandle, errorHandle);
		CoreTask result = CoreTask.PrivateCreateFromHandle(taskHandle);
		GC.KeepAlive(features);
		if (result != null)
		{
			EventHandler completedHandler = null;
			completedHandler = (sender, args) =>
			{
				result.Completed -= completedHandler;
				if (thisHandle.IsAllocated)
				{
					thisHandle.Free();
				}
			};
			result.Completed += completedHandler;
		}
		else if (thisHandle.IsAllocated)
		{
			thisHandle.Free();
		}
		Interop.CheckError(errorHandle, true, thisHandle);
		return result;
	}

	/// <summary>
	/// Asks for a popup definition for one feature, unlike the PopupDefinition property, which
	/// reads the table's own.
	/// </summary>
	public unsafe CorePopupDefinition GetPopupDefinition(CoreFeature feature)
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_getPopupDefinitionWithFeature", Handle);
		nint resultHandle = CoreRT_FeatureTable_getPopupDefinitionWithFeature((nint)this, (nint)feature, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
		CorePopupDefinition result = CorePopupDefinition.PrivateCreateFromHandle(resultHandle);
		GC.KeepAlive(this);
		GC.KeepAlive(feature);
		Interop.CheckError(errorHandle, true, default(GCHandle));
		return result;
	}

	/// <summary>
	/// Starts loading and returns without waiting; progress arrives through LoadStatus and the
	/// registered callbacks.
	/// </summary>
	public unsafe void Load()
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_load", Handle);
		CoreRT_FeatureTable_load((nint)this, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
		GC.KeepAlive(this);
		Interop.CheckError(errorHandle, true, default(GCHandle));
	}

	/// <summary>
	/// Query methods share the asynchronous pattern: a strong self handle until the task completes,
	/// and the parameters kept alive across the native call.
	/// </summary>
	public unsafe CoreTask QueryExtentAsync(CoreQueryParameters queryParameters)
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_queryExtent", Handle);
		GCHandle thisHandle = GCHandle.Alloc(this);
		nint taskHandle = CoreRT_FeatureTable_queryExtent((nint)this, (nint)queryParameters, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, taskHandle, errorHandle);
		CoreTask result = CoreTask.PrivateCreateFromHandle(taskHandle);
		GC.KeepAlive(queryParameters);
		if (result != null)
		{
			EventHandler completedHandler = null;
			completedHandler = (sender, args) =>
			{
				result.Completed -= completedHandler;
				if (thisHandle.IsAllocated)
				{
					thisHandle.Free();
				}
			};
			result.Completed += completedHandler;
		}
		else if (thisHandle.IsAllocated)
		{
			thisHandle.Free();
		}
		Interop.CheckError(errorHandle, true, thisHandle);
		return result;
	}

	/// <summary>
	/// Same pattern as QueryExtentAsync; the count is delivered through the returned task.
	/// </summary>
	public unsafe CoreTask QueryFeatureCountAsync(CoreQueryParameters queryParameters)
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_queryFeatureCount", Handle);
		GCHandle thisHandle = GCHandle.Alloc(this);
		nint taskHandle = CoreRT_FeatureTable_queryFeatureCount((nint)this, (nint)queryParameters, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, taskHandle, errorHandle);
		CoreTask result = CoreTask.PrivateCreateFromHandle(taskHandle);
		GC.KeepAlive(queryParameters);
		if (result != null)
		{
			EventHandler completedHandler = null;
			completedHandler = (sender, args) =>
			{
				result.Completed -= completedHandler;
				if (thisHandle.IsAllocated)
				{
					thisHandle.Free();
				}
			};
			result.Completed += completedHandler;
		}
		else if (thisHandle.IsAllocated)
		{
			thisHandle.Free();
		}
		Interop.CheckError(errorHandle, true, thisHandle);
		return result;
	}

	/// <summary>
	/// Same handle handling as the other queries; here the parameter is named parameters.
	/// </summary>
	public unsafe CoreTask QueryFeaturesAsync(CoreQueryParameters parameters)
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_queryFeatures", Handle);
		GCHandle thisHandle = GCHandle.Alloc(this);
		nint taskHandle = CoreRT_FeatureTable_queryFeatures((nint)this, (nint)parameters, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, taskHandle, errorHandle);
		CoreTask result = CoreTask.PrivateCreateFromHandle(taskHandle);
		GC.KeepAlive(parameters);
		if (result != null)
		{
			EventHandler completedHandler = null;
			completedHandler = (sender, args) =>
			{
				result.Completed -= completedHandler;
				if (thisHandle.IsAllocated)
				{
					thisHandle.Free();
				}
			};
			result.Completed += completedHandler;
		}
		else if (thisHandle.IsAllocated)
		{
			thisHandle.Free();
		}
		Interop.CheckError(errorHandle, true, thisHandle);
		return result;
	}

	/// <summary>
	/// Takes statistics query parameters rather than CoreQueryParameters, with the same task and
	/// handle handling.
	/// </summary>
	public unsafe CoreTask QueryStatisticsAsync(CoreStatisticsQueryParameters statisticsQueryParameters)
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_queryStatistics", Handle);
		GCHandle thisHandle = GCHandle.Alloc(this);
		nint taskHandle = CoreRT_FeatureTable_queryStatistics((nint)this, (nint)statisticsQueryParameters, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, taskHandle, errorHandle);
		CoreTask result = CoreTask.PrivateCreateFromHandle(taskHandle);
		GC.KeepAlive(statisticsQueryParameters);
		if (result != null)
		{
			EventHandler completedHandler = null;
			completedHandler = (sender, args) =>
			{
				result.Completed -= completedHandler;
				if (thisHandle.IsAllocated)
				{
					thisHandle.Free();
				}
			};
			result.Completed += completedHandler;
		}
		else if (thisHandle.IsAllocated)
		{
			thisHandle.Free();
		}
		Interop.CheckError(errorHandle, true, thisHandle);
		return result;
	}

	/// <summary>
	/// Synchronous native request to load again; like Load, it returns without waiting.
	/// </summary>
	public unsafe void RetryLoad()
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_retryLoad", Handle);
		CoreRT_FeatureTable_retryLoad((nint)this, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
		GC.KeepAlive(this);
		Interop.CheckError(errorHandle, true, default(GCHandle));
	}

	/// <summary>
	/// Per-feature update with the same handle lifetime as AddFeatureAsync.
	/// </summary>
	public unsafe CoreTask UpdateFeatureAsync(CoreFeature feature)
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_updateFeature", Handle);
		GCHandle thisHandle = GCHandle.Alloc(this);
		nint taskHandle = CoreRT_FeatureTable_updateFeature((nint)this, (nint)feature, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, taskHandle, errorHandle);
		CoreTask result = CoreTask.PrivateCreateFromHandle(taskHandle);
		GC.KeepAlive(feature);
		if (result != null)
		{
			EventHandler completedHandler = null;
			completedHandler = (sender, args) =>
			{
				result.Completed -= completedHandler;
				if (thisHandle.IsAllocated)
				{
					thisHandle.Free();
				}
			};
			result.Completed += completedHandler;
		}
		else if (thisHandle.IsAllocated)
		{
			thisHandle.Free();
		}
		Interop.CheckError(errorHandle, true, thisHandle);
		return result;
	}

	/// <summary>
	/// Batch form of UpdateFeatureAsync, the last of the task-returning methods.
	/// </summary>
	public unsafe CoreTask UpdateFeaturesAsync(CoreVector features)
	{
		nint errorHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_updateFeatures", Handle);
		GCHandle thisHandle = GCHandle.Alloc(this);
		nint taskHandle = CoreRT_FeatureTable_updateFeatures((nint)this, (nint)features, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, taskHandle, errorHandle);
		CoreTask result = CoreTask.PrivateCreateFromHandle(taskHandle);
		GC.KeepAlive(features);
		if (result != null)
		{
			EventHandler completedHandler = null;
			completedHandler = (sender, args) =>
			{
				result.Completed -= completedHandler;
				if (thisHandle.IsAllocated)
				{
					thisHandle.Free();
				}
			};
			result.Completed += completedHandler;
		}
		else if (thisHandle.IsAllocated)
		{
			thisHandle.Free();
		}
		Interop.CheckError(errorHandle, true, thisHandle);
		return result;
	}

        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // With a null callback, both the target pointer and the function pointer stay zero,
            // which clears the native registration.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            // The weak reference is stored before the native call, so a notification that arrives
            // during registration can already find the callback.
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Creates the weak self handle on the first use only; every callback setter shares
                // the same target pointer.
                InitWeakThisHandle();
                // Native code receives only this IntPtr, which OnPrivateLoadable_DoneLoading turns
                // back into the wrapper.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Dropping the weak reference makes the static entry point dispose any error it
                // still receives.
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_setDoneLoadingCallback", Handle);
            // The native call runs even when clearing, so the native side forgets the function
            // pointer too.
            CoreRT_FeatureTable_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // Uses the single-argument CheckError overload, unlike the other wrappers, which pass
            // the extra arguments.
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Mirrors SetDoneLoadingCallback with a status-typed function pointer; null clears
            // both sides.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                // The function pointer must point to the static UnmanagedCallersOnly method with
                // the matching Cdecl signature.
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Cleared before the native call, so a late notification finds no target and is
                // dropped.
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTable_setLoadStatusChangedCallback", Handle);
            // Registers the pointer and target natively; DisposeCallbacks calls this with null
            // during teardown.
            CoreRT_FeatureTable_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
