/*
 * Wraps a native graphics overlay so managed code can create one, read and change its properties,
 * and manage its selection through calls into a native library. A static lookup table keyed by the
 * native instance id lets a handle coming from native code resolve to an already registered
 * wrapper: PrivateCreateFromHandle reuses that wrapper and destroys the extra handle. The instance
 * properties and methods that call native code each follow one sequence: trace the start, call
 * native code with an out error handle, trace the end, wrap any returned handle, keep the wrapper
 * and arguments alive, then turn the error handle into an exception. An owner object can be
 * attached through a weak reference, and it is dropped when the native handle is destroyed.
 */
#nullable enable

using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
	internal sealed partial class CoreGraphicsOverlay : CoreWrapperBase, ICoreInstanceId, ICorePopupSource, ICoreSnapSource
	{
		// Reference table to keep instances unique
		private static ReferenceLookupTable<CoreGraphicsOverlay> _referenceTable;
		// Reference to instance owner
		private WeakReference? _instanceOwner = null;

		/// <summary>
		/// Each import takes a pointer last through which native code writes an error handle, and
		/// most take the overlay's handle first; booleans cross as sbyte and native objects as nint
		/// handles.
		/// </summary>
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_clearSelection")]
		private static unsafe partial void CoreRT_GraphicsOverlay_clearSelection(nint thisHandle, nint* outErrorHandle);

		/// <summary>
		/// Creates a new native overlay and returns its handle; the public constructor calls it.
		/// </summary>
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_create")]
		private static unsafe partial nint CoreRT_GraphicsOverlay_create(nint* outErrorHandle);

		/// <summary>
		/// Releases a native handle; used both for a wrapper's own handle in PrivateDestroyHandle
		/// and for a duplicate handle discarded in FromReferenceTable.
		/// </summary>
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_destroy")]
		private static unsafe partial void CoreRT_GraphicsOverlay_destroy(nint thisHandle, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getExtent")]
		private static unsafe partial nint CoreRT_GraphicsOverlay_getExtent(nint thisHandle, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getFeatureReduction")]
		private static unsafe partial nint CoreRT_GraphicsOverlay_getFeatureReduction(nint thisHandle, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getGraphics")]
		private static unsafe partial nint CoreRT_GraphicsOverlay_getGraphics(nint thisHandle, nint* outErrorHandle);

		/// <summary>
		/// The reference table is keyed on the id returned here, so a handle whose id is already
		/// registered is treated as a second handle to an existing wrapper's object.
		/// </summary>
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getInstanceId")]
		private static unsafe partial long CoreRT_GraphicsOverlay_getInstanceId(nint thisHandle, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getIsPopupEnabled")]
		private static unsafe partial sbyte CoreRT_GraphicsOverlay_getIsPopupEnabled(nint thisHandle, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getIsVisible")]
		private static unsafe partial sbyte CoreRT_GraphicsOverlay_getIsVisible(nint thisHandle, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getLabelDefinitions")]
		private static unsafe partial nint CoreRT_GraphicsOverlay_getLabelDefinitions(nint thisHandle, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getLabelsEnabled")]
		private static unsafe partial sbyte CoreRT_GraphicsOverlay_getLabelsEnabled(nint thisHandle, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getMaxScale")]
		private static unsafe partial double CoreRT_GraphicsOverlay_getMaxScale(nint thisHandle, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getMinScale")]
		private static unsafe partial double CoreRT_GraphicsOverlay_getMinScale(nint thisHandle, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getOpacity")]
		private static unsafe partial float CoreRT_GraphicsOverlay_getOpacity(nint thisHandle, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getPopupDefinition")]
		private static unsafe partial nint CoreRT_GraphicsOverlay_getPopupDefinition(nint thisHandle, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getRenderer")]
		private static unsafe partial nint CoreRT_GraphicsOverlay_getRenderer(nint thisHandle, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getRenderingMode")]
		private static unsafe partial CoreGraphicsRenderingMode CoreRT_GraphicsOverlay_getRenderingMode(nint thisHandle, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getScaleSymbols")]
		private static unsafe partial sbyte CoreRT_GraphicsOverlay_getScaleSymbols(nint thisHandle, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getSceneProperties")]
		private static unsafe partial nint CoreRT_GraphicsOverlay_getSceneProperties(nint thisHandle, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getSelectedGraphics")]
		private static unsafe partial nint CoreRT_GraphicsOverlay_getSelectedGraphics(nint thisHandle, nint* outErrorHandle);

		/// <summary>
		/// Called only by the SelectionColor getter, which carries the same obsolete marking.
		/// </summary>
		[Obsolete("100.4.0 Superseded by ref@GeoView.selectionProperties")]
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_getSelectionColor")]
		private static unsafe partial nint CoreRT_GraphicsOverlay_getSelectionColor(nint thisHandle, nint* outErrorHandle);

		/// <summary>
		/// Takes two overlay handles; a nonzero result means native code reports them equal.
		/// </summary>
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_isEqual")]
		private static unsafe partial sbyte CoreRT_GraphicsOverlay_isEqual(nint thisHandle, nint overlay2, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_selectGraphics")]
		private static unsafe partial void CoreRT_GraphicsOverlay_selectGraphics(nint thisHandle, nint graphics, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_setFeatureReduction")]
		private static unsafe partial void CoreRT_GraphicsOverlay_setFeatureReduction(nint thisHandle, nint value, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_setGraphics")]
		private static unsafe partial void CoreRT_GraphicsOverlay_setGraphics(nint thisHandle, nint value, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_setIsPopupEnabled")]
		private static unsafe partial void CoreRT_GraphicsOverlay_setIsPopupEnabled(nint thisHandle, sbyte value, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_setIsVisible")]
		private static unsafe partial void CoreRT_GraphicsOverlay_setIsVisible(nint thisHandle, sbyte value, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_setLabelDefinitions")]
		private static unsafe partial void CoreRT_GraphicsOverlay_setLabelDefinitions(nint thisHandle, nint value, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_setLabelsEnabled")]
		private static unsafe partial void CoreRT_GraphicsOverlay_setLabelsEnabled(nint thisHandle, sbyte value, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_setMaxScale")]
		private static unsafe partial void CoreRT_GraphicsOverlay_setMaxScale(nint thisHandle, double value, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_setMinScale")]
		private static unsafe partial void CoreRT_GraphicsOverlay_setMinScale(nint thisHandle, double value, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_setOpacity")]
		private static unsafe partial void CoreRT_GraphicsOverlay_setOpacity(nint thisHandle, float value, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_setPopupDefinition")]
		private static unsafe partial void CoreRT_GraphicsOverlay_setPopupDefinition(nint thisHandle, nint value, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_setRenderer")]
		private static unsafe partial void CoreRT_GraphicsOverlay_setRenderer(nint thisHandle, nint value, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_setRenderingMode")]
		private static unsafe partial void CoreRT_GraphicsOverlay_setRenderingMode(nint thisHandle, CoreGraphicsRenderingMode value, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_setScaleSymbols")]
		private static unsafe partial void CoreRT_GraphicsOverlay_setScaleSymbols(nint thisHandle, sbyte value, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_setSceneProperties")]
		private static unsafe partial void CoreRT_GraphicsOverlay_setSceneProperties(nint thisHandle, nint value, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_setSelectionColor")]
		private static unsafe partial void CoreRT_GraphicsOverlay_setSelectionColor(nint thisHandle, nint value, nint* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_unselectGraphics")]
		private static unsafe partial void CoreRT_GraphicsOverlay_unselectGraphics(nint thisHandle, nint graphics, nint* outErrorHandle);

		/// <summary>
		/// Static entry point with no overlay handle; LibraryImport marshals the string as a
		/// null-terminated UTF-8 buffer for the duration of the call.
		/// </summary>
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicsOverlay_graphicQueryResult")]
		private static unsafe partial nint CoreRT_GraphicsOverlay_graphicQueryResult([MarshalAs(UnmanagedType.LPUTF8Str)] string? json, nint* outErrorHandle);

		// Static constructor
		static CoreGraphicsOverlay()
		{
			// Built once before any wrapper of this type exists, so every constructor and lookup
			// can rely on the table being there.
			_referenceTable = new ReferenceLookupTable<CoreGraphicsOverlay>();

			// A static constructor runs once, before the first instance is created or a static
			// member is used, so this hook always precedes the first native call made through this
			// type.
			ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
		}

		// Private constructor
		private CoreGraphicsOverlay(IntPtr handle)
			: base(handle)
		{
			// With a zero handle, as passed by the public constructor, registration is skipped;
			// that constructor registers again once the native object exists.
			RegisterInstance(handle);
		}

		// Private constructor with instance id
		private CoreGraphicsOverlay(IntPtr handle, long instanceId)
			: base(handle)
		{
			// The caller already knows the id, so no native call is made to fetch it.
			InstanceId = instanceId;
			// Registers without consulting the table; callers that want reuse look the id up
			// first, as PrivateCreateFromHandle does.
			_referenceTable.RegisterInstance(this);
		}

		// Instance owner setter
		internal void SetInstanceOwner(ICoreInstanceOwner reference)
		{
			// A null owner is rejected before the lock is taken.
			if (reference == null)
				throw new ArgumentNullException(nameof(reference));
			// Locks on the wrapper itself, the same monitor CreateNewInstanceOwner and
			// PrivateDestroyHandle use, so owner changes are serialized.
			lock (this)
			{
				// Only a live owner blocks this; once a previous owner is collected its weak
				// target reads null. Example: owner A is set, A is collected, then
				// SetInstanceOwner(B) succeeds.
				if (_instanceOwner?.Target != null)
					throw new InvalidOperationException("Object instance is already owned.");
				// Held weakly so the wrapper does not keep its owner alive; FromInstanceId and
				// CreateInstanceOwner see nothing once the owner is collected.
				_instanceOwner = new WeakReference(reference);
			}
		}

		/// <summary>
		/// Returns the current owner if it is alive and of type T, otherwise builds one with
		/// createMethod. Example: if the live owner is of some other owner type, the type test
		/// fails and CreateNewInstanceOwner replaces it with a new T.
		/// </summary>
		internal T CreateInstanceOwner<T>(Func<CoreGraphicsOverlay, T> createMethod)
			where T : class, ICoreInstanceOwner
		{
			// Unlocked fast path; a stale read only sends the call into the locked path, which
			// tests again.
			if (!(_instanceOwner?.Target is T instanceOwner))
				instanceOwner = CreateNewInstanceOwner<T>(createMethod);
			return instanceOwner;
		}

		/// <summary>
		/// Locked slow path of CreateInstanceOwner; the second test inside the lock keeps two
		/// racing threads from each installing a new owner.
		/// </summary>
		private T CreateNewInstanceOwner<T>(Func<CoreGraphicsOverlay, T> createMethod)
			where T : class, ICoreInstanceOwner
		{
			lock (this)
			{
				// Check again if an instance is already created
				if (_instanceOwner?.Target is T instanceOwner)
					return instanceOwner;
				// createMethod runs while this wrapper's lock is held, so it must not wait on
				// another thread that needs the same lock.
				var newObject = createMethod(this);
				// A null result throws ArgumentException and leaves the earlier owner reference
				// untouched.
				if (newObject == null)
					throw new ArgumentException(nameof(createMethod));
				// Replaces any earlier owner, even a live one of a different type, whereas
				// SetInstanceOwner throws when a live owner exists.
				_instanceOwner = new WeakReference(newObject);
				return newObject;
			}
		}

		/// <summary>
		/// Helper for PrivateCreateFromHandle: returns the wrapper already registered under
		/// instanceId, or null so the caller builds a new one.
		/// </summary>
		private static unsafe CoreGraphicsOverlay? FromReferenceTable(IntPtr handle, long instanceId)
		{
			var instance = _referenceTable.GetInstance(instanceId);
			if (instance != null)
			{
				// If reference already exists for the handle and it is in RefTable then destroy handle that has been re-created
				IntPtr errIgnored;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_destroy", handle);
				CoreRT_GraphicsOverlay_destroy(handle, &errIgnored);
				// Logged as a handle destruction rather than as an ordinary call end.
				InteropTrace.Log.HandleDestroyed(callId, handle);
				// The destroy error is still checked, so if releasing the duplicate fails an
				// exception is thrown and the existing instance is not returned.
				Interop.CheckError(errIgnored);
				return instance;
			}
			return null;
		}

		/// <summary>
		/// Maps a native instance id back to its managed owner; yields null if no wrapper is
		/// registered, its owner was collected, or the owner is not a T.
		/// </summary>
		internal static T? FromInstanceId<T>(long instanceId)
			where T : class, ICoreInstanceOwner
		{
			var instance = _referenceTable.GetInstance(instanceId);
			return instance?._instanceOwner?.Target as T;
		}

		/// <summary>
		/// Zero handles are never registered, so a wrapper without a native object keeps InstanceId
		/// at 0 and stays out of the table.
		/// </summary>
		private void RegisterInstance(IntPtr handle)
		{
			if (handle != IntPtr.Zero)
			{
				// If fetching the id throws through CheckError, the wrapper is not registered.
				InstanceId = GetCoreInstanceId(handle);
				_referenceTable.RegisterInstance(this);
			}
		}

		/// <summary>
		/// Static so it can run on a raw handle before any wrapper exists for it, as
		/// PrivateCreateFromHandle requires.
		/// </summary>
		private static unsafe long GetCoreInstanceId(IntPtr handle)
		{
			IntPtr err;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getInstanceId", handle);
			long returnValue_native = CoreRT_GraphicsOverlay_getInstanceId(handle, &err);
			// Zero is logged as the result because the returned value is an id, not a handle.
			InteropTrace.Log.EndNativeCall(callId, 0, err);
			Interop.CheckError(err);
			return returnValue_native;
		}

		/// <summary>
		/// Called by the base class with a slot for any native error; when there is no handle, the
		/// slot is set to zero to report that nothing failed.
		/// </summary>
		protected unsafe override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
		{
			if (Handle != IntPtr.Zero)
			{
				// Clear instance owner
				lock (this)
				{
					// Dropping the owner means FromInstanceId and CreateInstanceOwner no longer
					// return it for this destroyed object.
					_instanceOwner = null;
				}
				// Unregistered before the native destroy, so later lookups by this id no longer
				// find a wrapper whose handle is about to be released.
				_referenceTable.UnregisterInstance(InstanceId);
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_destroy", Handle);
				// The native error is written straight into the caller's slot and is not checked
				// here; the caller reads it.
				CoreRT_GraphicsOverlay_destroy(this, errorInfoHandle);
				InteropTrace.Log.HandleDestroyed(callId, Handle);
				// Zeroing the handle sends any second call into the else branch instead of
				// destroying the same handle twice.
				SetHandle(IntPtr.Zero);
			}
			else
			{
				*errorInfoHandle = IntPtr.Zero;
			}
		}

		/// <summary>
		/// Empty override of the base-class callback cleanup step; nothing is released here.
		/// </summary>
		protected override void DisposeCallbacks()
		{
		}

		// Private method to create instance from handle
		internal static CoreGraphicsOverlay? PrivateCreateFromHandle(IntPtr handle)
		{
			// A zero handle yields null rather than a wrapper.
			CoreGraphicsOverlay? instance = null;
			if (handle != IntPtr.Zero)
			{
				// Check if a managed instance for the native handle already exists and pass this to ensure a single instance
				long instanceId = GetCoreInstanceId(handle);
				// Example: native code returns a fresh handle for an overlay registered under id
				// 7; FromReferenceTable destroys the fresh handle and hands back the existing
				// wrapper, so callers keep seeing the same object. With no entry for 7, a new
				// wrapper takes ownership of the handle and registers under 7.
				instance = FromReferenceTable(handle, instanceId) ?? new CoreGraphicsOverlay(handle, instanceId);
			}
			return instance;
		}
		/// <summary>
		/// Builds a wrapper from a handle and a known id without checking the table or asking
		/// native code for the id; the constructor registers it.
		/// </summary>
		internal static CoreGraphicsOverlay PrivateCreateFromHandleInternal_CoreGraphicsOverlay(IntPtr handle, long instanceId)
		{
			return new CoreGraphicsOverlay(handle, instanceId);
		}

		/// <summary>
		/// Chains to the private constructor with a zero handle, which skips registration, and then
		/// creates the native object itself.
		/// </summary>
		public unsafe CoreGraphicsOverlay()
			: this(IntPtr.Zero)
		{
			IntPtr err;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_create", IntPtr.Zero);
			var handle = CoreRT_GraphicsOverlay_create(&err);
			InteropTrace.Log.EndNativeCall(callId, handle, err);
			// The handle is stored before the error check so that Dispose below operates on
			// whatever handle creation returned.
			SetHandle(handle);
			// On a native error the wrapper is disposed before CheckError throws out of the
			// constructor.
			if (err != IntPtr.Zero) Dispose();
			Interop.CheckError(err);
			// Reached only when no error was reported; registers under the id read from the new
			// handle.
			RegisterInstance(handle);
		}
	
		#nullable enable
		/// <summary>
		/// Read-only; the envelope handle from native code is wrapped into a CoreEnvelope on each
		/// read.
		/// </summary>
		public unsafe CoreEnvelope Extent
		{
			get
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getExtent", Handle);
				// The wrapper itself is passed where the native signature expects the overlay's
				// handle.
				var returnValue_native = CoreRT_GraphicsOverlay_getExtent(this, &err);
				InteropTrace.Log.EndNativeCall(callId, returnValue_native, err);
				// Wrapping happens before CheckError, so a handle returned together with an error
				// is already held by a wrapper when the exception is thrown.
				var returnValue = CoreEnvelope.PrivateCreateFromHandle(returnValue_native)!;
				// Keeps the wrapper reachable until the native call has returned, so it cannot be
				// finalized and its handle destroyed while native code is still using it.
				GC.KeepAlive(this);
				Interop.CheckError(err);
				return returnValue;
			}
		}

		/// <summary>
		/// Getter wraps the returned handle through CoreFeatureReduction.PrivateCreateFromHandle;
		/// setter passes the value's handle to native code.
		/// </summary>
		public unsafe CoreFeatureReduction? FeatureReduction
		{
			get
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getFeatureReduction", Handle);
				var returnValue_native = CoreRT_GraphicsOverlay_getFeatureReduction(this, &err);
				InteropTrace.Log.EndNativeCall(callId, returnValue_native, err);
				var returnValue = CoreFeatureReduction.PrivateCreateFromHandle(returnValue_native)!;
				GC.KeepAlive(this);
				Interop.CheckError(err);
				return returnValue;
			}
			set
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_setFeatureReduction", Handle);
				CoreRT_GraphicsOverlay_setFeatureReduction(this, value, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				GC.KeepAlive(this);
				// The value is kept alive for the same reason as the overlay: native code reads
				// its handle during the call.
				GC.KeepAlive(value);
				Interop.CheckError(err);
			}
		}

		/// <summary>
		/// The graphics collection is exchanged as a CoreVector handle; each read wraps the handle
		/// native code returns.
		/// </summary>
		public unsafe CoreVector? Graphics
		{
			get
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getGraphics", Handle);
				var returnValue_native = CoreRT_GraphicsOverlay_getGraphics(this, &err);
				InteropTrace.Log.EndNativeCall(callId, returnValue_native, err);
				var returnValue = CoreVector.PrivateCreateFromHandle(returnValue_native)!;
				GC.KeepAlive(this);
				Interop.CheckError(err);
				return returnValue;
			}
			set
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_setGraphics", Handle);
				CoreRT_GraphicsOverlay_setGraphics(this, value, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				GC.KeepAlive(this);
				GC.KeepAlive(value);
				Interop.CheckError(err);
			}
		}

		/// <summary>
		/// Filled from native code at registration and used as the reference table key; stays 0 for
		/// a wrapper whose handle was zero when registration was attempted.
		/// </summary>
		public long InstanceId { get; private set; }
	
		/// <summary>
		/// The native boolean arrives as an sbyte, and any nonzero value reads as true.
		/// </summary>
		public unsafe bool IsPopupEnabled
		{
			get
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getIsPopupEnabled", Handle);
				var returnValue_native = CoreRT_GraphicsOverlay_getIsPopupEnabled(this, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				var returnValue = returnValue_native != 0;
				GC.KeepAlive(this);
				Interop.CheckError(err);
				return returnValue;
			}
			set
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_setIsPopupEnabled", Handle);
				// true is sent as 1 and false as 0.
				CoreRT_GraphicsOverlay_setIsPopupEnabled(this, (sbyte)(value ? 1 : 0), &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				GC.KeepAlive(this);
				Interop.CheckError(err);
			}
		}

		/// <summary>
		/// Same sbyte conversion in both directions as IsPopupEnabled.
		/// </summary>
		public unsafe bool IsVisible
		{
			get
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getIsVisible", Handle);
				var returnValue_native = CoreRT_GraphicsOverlay_getIsVisible(this, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				var returnValue = returnValue_native != 0;
				GC.KeepAlive(this);
				Interop.CheckError(err);
				return returnValue;
			}
			set
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_setIsVisible", Handle);
				CoreRT_GraphicsOverlay_setIsVisible(this, (sbyte)(value ? 1 : 0), &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				GC.KeepAlive(this);
				Interop.CheckError(err);
			}
		}

		/// <summary>
		/// Label definitions travel as a CoreVector handle, following the same pattern as Graphics.
		/// </summary>
		public unsafe CoreVector? LabelDefinitions
		{
			get
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getLabelDefinitions", Handle);
				var returnValue_native = CoreRT_GraphicsOverlay_getLabelDefinitions(this, &err);
				InteropTrace.Log.EndNativeCall(callId, returnValue_native, err);
				var returnValue = CoreVector.PrivateCreateFromHandle(returnValue_native)!;
				GC.KeepAlive(this);
				Interop.CheckError(err);
				return returnValue;
			}
			set
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_setLabelDefinitions", Handle);
				CoreRT_GraphicsOverlay_setLabelDefinitions(this, value, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				GC.KeepAlive(this);
				GC.KeepAlive(value);
				Interop.CheckError(err);
			}
		}

		/// <summary>
		/// Same sbyte conversion in both directions as IsPopupEnabled.
		/// </summary>
		public unsafe bool LabelsEnabled
		{
			get
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getLabelsEnabled", Handle);
				var returnValue_native = CoreRT_GraphicsOverlay_getLabelsEnabled(this, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				var returnValue = returnValue_native != 0;
				GC.KeepAlive(this);
				Interop.CheckError(err);
				return returnValue;
			}
			set
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_setLabelsEnabled", Handle);
				CoreRT_GraphicsOverlay_setLabelsEnabled(this, (sbyte)(value ? 1 : 0), &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				GC.KeepAlive(this);
				Interop.CheckError(err);
			}
		}

		/// <summary>
		/// The double passes through unchanged; no range check is made on this side, so any value
		/// reaches native code.
		/// </summary>
		public unsafe double MaxScale
		{
			get
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getMaxScale", Handle);
				var returnValue_native = CoreRT_GraphicsOverlay_getMaxScale(this, &err);
				// Zero is logged because the result is a number, not a handle.
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				var returnValue = returnValue_native;
				GC.KeepAlive(this);
				Interop.CheckError(err);
				return returnValue;
			}
			set
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_setMaxScale", Handle);
				CoreRT_GraphicsOverlay_setMaxScale(this, value, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				GC.KeepAlive(this);
				Interop.CheckError(err);
			}
		}

		/// <summary>
		/// Same pass-through as MaxScale, with no check of its relation to MaxScale on this side.
		/// </summary>
		public unsafe double MinScale
		{
			get
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getMinScale", Handle);
				var returnValue_native = CoreRT_GraphicsOverlay_getMinScale(this, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				var returnValue = returnValue_native;
				GC.KeepAlive(this);
				Interop.CheckError(err);
				return returnValue;
			}
			set
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_setMinScale", Handle);
				CoreRT_GraphicsOverlay_setMinScale(this, value, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				GC.KeepAlive(this);
				Interop.CheckError(err);
			}
		}

		/// <summary>
		/// The float is passed as is; nothing here clamps it to a range.
		/// </summary>
		public unsafe float Opacity
		{
			get
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getOpacity", Handle);
				var returnValue_native = CoreRT_GraphicsOverlay_getOpacity(this, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				var returnValue = returnValue_native;
				GC.KeepAlive(this);
				Interop.CheckError(err);
				return returnValue;
			}
			set
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_setOpacity", Handle);
				CoreRT_GraphicsOverlay_setOpacity(this, value, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				GC.KeepAlive(this);
				Interop.CheckError(err);
			}
		}

		/// <summary>
		/// Getter wraps the returned handle through CorePopupDefinition.PrivateCreateFromHandle;
		/// setter keeps the value alive while native code reads it.
		/// </summary>
		public unsafe CorePopupDefinition? PopupDefinition
		{
			get
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getPopupDefinition", Handle);
				var returnValue_native = CoreRT_GraphicsOverlay_getPopupDefinition(this, &err);
				InteropTrace.Log.EndNativeCall(callId, returnValue_native, err);
				var returnValue = CorePopupDefinition.PrivateCreateFromHandle(returnValue_native)!;
				GC.KeepAlive(this);
				Interop.CheckError(err);
				return returnValue;
			}
			set
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_setPopupDefinition", Handle);
				CoreRT_GraphicsOverlay_setPopupDefinition(this, value, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				GC.KeepAlive(this);
				GC.KeepAlive(value);
				Interop.CheckError(err);
			}
		}

		/// <summary>
		/// Getter wraps the returned handle through CoreRenderer.PrivateCreateFromHandle; setter
		/// keeps the value alive during the call.
		/// </summary>
		public unsafe CoreRenderer? Renderer
		{
			get
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getRenderer", Handle);
				var returnValue_native = CoreRT_GraphicsOverlay_getRenderer(this, &err);
				InteropTrace.Log.EndNativeCall(callId, returnValue_native, err);
				var returnValue = CoreRenderer.PrivateCreateFromHandle(returnValue_native)!;
				GC.KeepAlive(this);
				Interop.CheckError(err);
				return returnValue;
			}
			set
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_setRenderer", Handle);
				CoreRT_GraphicsOverlay_setRenderer(this, value, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				GC.KeepAlive(this);
				GC.KeepAlive(value);
				Interop.CheckError(err);
			}
		}

		/// <summary>
		/// The enum is marshalled directly as its underlying value, with no conversion in either
		/// direction.
		/// </summary>
		public unsafe CoreGraphicsRenderingMode RenderingMode
		{
			get
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getRenderingMode", Handle);
				var returnValue_native = CoreRT_GraphicsOverlay_getRenderingMode(this, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				var returnValue = returnValue_native;
				GC.KeepAlive(this);
				Interop.CheckError(err);
				return returnValue;
			}
			set
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_setRenderingMode", Handle);
				CoreRT_GraphicsOverlay_setRenderingMode(this, value, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				GC.KeepAlive(this);
				Interop.CheckError(err);
			}
		}

		/// <summary>
		/// Same sbyte conversion in both directions as IsPopupEnabled.
		/// </summary>
		public unsafe bool ScaleSymbols
		{
			get
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getScaleSymbols", Handle);
				var returnValue_native = CoreRT_GraphicsOverlay_getScaleSymbols(this, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				var returnValue = returnValue_native != 0;
				GC.KeepAlive(this);
				Interop.CheckError(err);
				return returnValue;
			}
			set
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_setScaleSymbols", Handle);
				CoreRT_GraphicsOverlay_setScaleSymbols(this, (sbyte)(value ? 1 : 0), &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				GC.KeepAlive(this);
				Interop.CheckError(err);
			}
		}

		/// <summary>
		/// Declared non-nullable; the getter applies the null-forgiving operator to the wrapped
		/// result.
		/// </summary>
		public unsafe CoreLayerSceneProperties SceneProperties
		{
			get
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getSceneProperties", Handle);
				var returnValue_native = CoreRT_GraphicsOverlay_getSceneProperties(this, &err);
				InteropTrace.Log.EndNativeCall(callId, returnValue_native, err);
				var returnValue = CoreLayerSceneProperties.PrivateCreateFromHandle(returnValue_native)!;
				GC.KeepAlive(this);
				Interop.CheckError(err);
				return returnValue;
			}
			set
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_setSceneProperties", Handle);
				CoreRT_GraphicsOverlay_setSceneProperties(this, value, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				GC.KeepAlive(this);
				GC.KeepAlive(value);
				Interop.CheckError(err);
			}
		}

		/// <summary>
		/// Obsolete; its getter and setter call the matching native accessors like any other
		/// handle-typed property.
		/// </summary>
		[Obsolete("100.4.0 Superseded by ref@GeoView.selectionProperties")]
		public unsafe CoreColor SelectionColor
		{
			get
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getSelectionColor", Handle);
				var returnValue_native = CoreRT_GraphicsOverlay_getSelectionColor(this, &err);
				InteropTrace.Log.EndNativeCall(callId, returnValue_native, err);
				var returnValue = CoreColor.PrivateCreateFromHandle(returnValue_native)!;
				GC.KeepAlive(this);
				Interop.CheckError(err);
				return returnValue;
			}
			set
			{
				IntPtr err;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_setSelectionColor", Handle);
				CoreRT_GraphicsOverlay_setSelectionColor(this, value, &err);
				InteropTrace.Log.EndNativeCall(callId, 0, err);
				GC.KeepAlive(this);
				GC.KeepAlive(value);
				Interop.CheckError(err);
			}
		}
	
		/// <summary>
		/// Takes no arguments; the whole selection change happens in native code.
		/// </summary>
		public unsafe void ClearSelection()
		{
			IntPtr err;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_clearSelection", Handle);
			CoreRT_GraphicsOverlay_clearSelection(this, &err);
			InteropTrace.Log.EndNativeCall(callId, 0, err);
			GC.KeepAlive(this);
			Interop.CheckError(err);
		}

		/// <summary>
		/// Returns the selection as a CoreArray, while SelectGraphics and UnselectGraphics take a
		/// CoreVector.
		/// </summary>
		public unsafe CoreArray GetSelectedGraphics()
		{
			IntPtr err;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_getSelectedGraphics", Handle);
			var returnValue_native = CoreRT_GraphicsOverlay_getSelectedGraphics(this, &err);
			InteropTrace.Log.EndNativeCall(callId, returnValue_native, err);
			var returnValue = CoreArray.PrivateCreateFromHandle(returnValue_native)!;
			GC.KeepAlive(this);
			Interop.CheckError(err);
			return returnValue;
		}

		/// <summary>
		/// Static, so the trace records no subject handle and there is no wrapper to keep alive.
		/// </summary>
		[Obsolete("100.14.0 Use ref@FeatureCollection.fromJSON(String) instead.")]
		public static unsafe CoreTask GraphicQueryResultAsync(string? json)
		{
			IntPtr err;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_graphicQueryResult", IntPtr.Zero);
			// The string goes through Interop.PassStringToCore before being marshalled as UTF-8.
			var returnValue_native = CoreRT_GraphicsOverlay_graphicQueryResult(Interop.PassStringToCore(json), &err);
			InteropTrace.Log.EndNativeCall(callId, returnValue_native, err);
			// Returns a wrapper around a native task; the query result comes through that task,
			// not from this call.
			var returnValue = CoreTask.PrivateCreateFromHandle(returnValue_native)!;
			Interop.CheckError(err);
			return returnValue;
		}

		/// <summary>
		/// Equality is decided by native code from the two handles, not by comparing the managed
		/// wrappers; both are kept alive until the call returns.
		/// </summary>
		public unsafe bool IsEqual(CoreGraphicsOverlay overlay2)
		{
			IntPtr err;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_isEqual", Handle);
			var returnValue_native = CoreRT_GraphicsOverlay_isEqual(this, overlay2, &err);
			InteropTrace.Log.EndNativeCall(callId, 0, err);
			var returnValue = returnValue_native != 0;
			GC.KeepAlive(this);
			GC.KeepAlive(overlay2);
			Interop.CheckError(err);
			return returnValue;
		}

		/// <summary>
		/// Passes the vector's handle to native code and keeps both the overlay and the vector
		/// alive for the duration of the call.
		/// </summary>
		public unsafe void SelectGraphics(CoreVector graphics)
		{
			IntPtr err;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_selectGraphics", Handle);
			CoreRT_GraphicsOverlay_selectGraphics(this, graphics, &err);
			InteropTrace.Log.EndNativeCall(callId, 0, err);
			GC.KeepAlive(this);
			GC.KeepAlive(graphics);
			Interop.CheckError(err);
		}

		/// <summary>
		/// Mirrors SelectGraphics, passing the vector's handle and keeping both wrappers alive
		/// during the call.
		/// </summary>
		public unsafe void UnselectGraphics(CoreVector graphics)
		{
			IntPtr err;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlay_unselectGraphics", Handle);
			CoreRT_GraphicsOverlay_unselectGraphics(this, graphics, &err);
			InteropTrace.Log.EndNativeCall(callId, 0, err);
			GC.KeepAlive(this);
			GC.KeepAlive(graphics);
			Interop.CheckError(err);
		}
	}
}
