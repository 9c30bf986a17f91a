/*
 * Wraps a native location data source object in a managed class, and most members follow one
 * pattern: log the native call, call the exported function with an out error handle, keep the
 * wrapper alive until the call returns, then check the error. A static table keyed by the native
 * instance id maps native handles back to a single registered wrapper, and PrivateCreateFromHandle
 * reuses it or builds the subtype named by the native object type. A weakly held owner object can
 * be attached to each wrapper. Native events arrive through static unmanaged entry points that
 * resolve a weak GCHandle to the wrapper and forward to weakly held callback interfaces, which the
 * Set*Callback methods register and DisposeCallbacks clears.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>
	/// Provides a source for local <see cref="CoreLocation"/> data.
	/// </summary>
	internal partial class CoreLocationDataSource : CoreWrapperBase, ICoreInstanceId
	{
		/// <summary>
		/// Weak link to the attached owner, so the wrapper alone does not keep the owner alive;
		/// once the owner is collected, Target is null and a new owner may be attached. Reads and
		/// writes that create or replace it happen under lock(this).
		/// </summary>
		private System.WeakReference _instanceOwner;
		/// <summary>
		/// Shared by every instance of this class and its subtypes; maps a native instance id to
		/// the registered wrapper, so a second native handle for the same object resolves to the
		/// existing wrapper instead of a new one.
		/// </summary>
		private static Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreLocationDataSource> _referenceTable = new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreLocationDataSource>();
		/// <summary>
		/// Weak GCHandle to this wrapper; its IntPtr is handed to native code as the callback
		/// target, so native events can find the wrapper without keeping it from being collected.
		/// </summary>
		protected GCHandle _weakThisHandle;
		/// <summary>
		/// Normal GCHandle on the disposer object, allocated together with the weak handle and
		/// freed in DisposeCallbacks if it is still allocated.
		/// </summary>
		private GCHandle _strongDisposerHandle;
		/// <summary>
		/// Null until InitWeakThisHandle first runs; used as the flag that the weak handle pair
		/// already exists, so later callback registrations reuse the same target handle.
		/// </summary>
		private GCHandleDisposer _weakThisHandleDisposer = null;
		/// <summary>
		/// Each callback interface is held only weakly, so registering it does not keep the
		/// listener alive; the caller must hold its own reference or events stop reaching it once
		/// it is collected.
		/// </summary>
		private System.WeakReference<ICoreCallback_LocationDataSource_ErrorChanged> _weakErrorChangedCallback;
		private System.WeakReference<ICoreCallback_LocationDataSource_HeadingChanged> _weakHeadingChangedCallback;
		private System.WeakReference<ICoreCallback_LocationDataSource_LocationChanged> _weakLocationChangedCallback;
		private System.WeakReference<ICoreCallback_LocationDataSource_StartCallback> _weakLocationDataSourceStartCallback;
		private System.WeakReference<ICoreCallback_LocationDataSource_StopCallback> _weakLocationDataSourceStopCallback;
		private System.WeakReference<ICoreCallback_LocationDataSource_StatusChanged> _weakStatusChangedCallback;

		/// <summary>
		/// Each native entry point takes a pointer to an IntPtr that receives an error handle,
		/// where zero means no error; the wrappers below pass a local by address and check it after
		/// the call.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_create", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LocationDataSource_create(IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_destroy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationDataSource_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_getError", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LocationDataSource_getError(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_getInstanceId", ExactSpelling = true)]
		private static extern unsafe long CoreRT_LocationDataSource_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_getObjectType", ExactSpelling = true)]
		private static extern unsafe CoreLocationDataSourceType CoreRT_LocationDataSource_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_getStarted", ExactSpelling = true)]
		[Obsolete("100.14.0 Replaced by ref@LocationDataSource status")]
		private static extern unsafe sbyte CoreRT_LocationDataSource_getStarted(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_getStatus", ExactSpelling = true)]
		private static extern unsafe CoreLocationDataSourceStatus CoreRT_LocationDataSource_getStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_getUserDefinedFailure", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LocationDataSource_getUserDefinedFailure(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_handleStart", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationDataSource_handleStart(IntPtr thisHandle, IntPtr userDefinedError, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_handleStop", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationDataSource_handleStop(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_setErrorChangedCallback", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationDataSource_setErrorChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_setHeadingChangedCallback", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationDataSource_setHeadingChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, double, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_setLocationChangedCallback", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationDataSource_setLocationChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_setLocationDataSourceStartCallback", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationDataSource_setLocationDataSourceStartCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_setLocationDataSourceStopCallback", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationDataSource_setLocationDataSourceStopCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_setStatusChangedCallback", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationDataSource_setStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLocationDataSourceStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_start", ExactSpelling = true)]
		[Obsolete("100.14.0 Replaced by ref@LocationDataSource.startAsync")]
		private static extern unsafe void CoreRT_LocationDataSource_start(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_startAsync", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LocationDataSource_startAsync(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_stop", ExactSpelling = true)]
		[Obsolete("100.14.0 Replaced by ref@LocationDataSource.stopAsync")]
		private static extern unsafe void CoreRT_LocationDataSource_stop(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_stopAsync", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LocationDataSource_stopAsync(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_updateHeading", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationDataSource_updateHeading(IntPtr thisHandle, double heading, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDataSource_updateLocation", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationDataSource_updateLocation(IntPtr thisHandle, IntPtr location, IntPtr* outErrorHandle);

		/// <summary>
		/// Used by the public constructor with IntPtr.Zero, in which case RegisterInstance does
		/// nothing and registration is deferred until the native object has been created.
		/// </summary>
		protected CoreLocationDataSource(IntPtr handle)
			: base(handle)
		{
			RegisterInstance(handle);
		}

		/// <summary>
		/// Used by the type-specific factories when the instance id is already known, which avoids
		/// a second native getInstanceId call before the wrapper is registered in the table.
		/// </summary>
		protected CoreLocationDataSource(IntPtr handle, long instanceId)
			: base(handle)
		{
			InstanceId = instanceId;
			_referenceTable.RegisterInstance(this);
		}

		/// <summary>
		/// Attaches an owner that was created elsewhere; throws if reference is null or if a
		/// still-live owner is already attached, but succeeds if the previous owner has been
		/// collected.
		/// </summary>
		internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
		{
			if (reference == null)
			{
				throw new ArgumentNullException(nameof(reference));
			}

			// Locks on the wrapper itself, the same lock used by CreateNewInstanceOwner and
			// PrivateDestroyHandle, so the check and the assignment cannot interleave with another
			// owner being created or with disposal clearing the field.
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
		/// Returns the attached owner if it is alive and of type T, otherwise creates one through
		/// createMethod. The first read is done without the lock as a fast path; the locked
		/// re-check happens in CreateNewInstanceOwner.
		/// </summary>
		internal T CreateInstanceOwner<T>(Func<CoreLocationDataSource, T> createMethod)
			where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
		{
			// The cast yields null both when there is no live owner and when the live owner is of
			// a different type than T; in the second case a new owner of type T is created and
			// replaces the weak reference.
			T instanceOwner = _instanceOwner?.Target as T;

			if (instanceOwner == null)
			{
				instanceOwner = CreateNewInstanceOwner(createMethod);
			}

			return instanceOwner;
		}

		/// <summary>
		/// Second half of double-checked creation: under the lock, re-read the owner so two threads
		/// racing through CreateInstanceOwner end up sharing the single owner that the first thread
		/// created.
		/// </summary>
		private T CreateNewInstanceOwner<T>(Func<CoreLocationDataSource, T> createMethod)
			where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
		{
			lock (this)
			{
				// Check the instance owner again in case it was created while waiting for the lock
				T instanceOwner = _instanceOwner?.Target as T;

				if (instanceOwner != null)
				{
					return instanceOwner;
				}

				// The factory runs while the lock is held, so it must not call back into code that
				// waits for this lock on another thread.
				instanceOwner = createMethod(this);

				// A factory that returns null is rejected with ArgumentException, and the previous
				// weak reference is left unchanged.
				if (instanceOwner == null)
				{
					throw new ArgumentException(nameof(createMethod));
				}

				_instanceOwner = new WeakReference(instanceOwner);
				return instanceOwner;
			}
		}

		/// <summary>
		/// Looks up an already registered wrapper for instanceId. On a hit, the incoming native
		/// handle is destroyed because the existing wrapper already holds its own handle to the
		/// same object, and the existing wrapper is returned; on a miss it returns null and leaves
		/// handle untouched.
		/// </summary>
		protected static unsafe CoreLocationDataSource FromReferenceTable(IntPtr handle, long instanceId)
		{
			CoreLocationDataSource instance = _referenceTable.GetInstance(instanceId);
			if (instance != null)
			{
				IntPtr errorInfoHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_destroy", handle);
				// Releases only the extra handle passed in; the registered wrapper's own Handle is
				// not affected.
				CoreRT_LocationDataSource_destroy(handle, &errorInfoHandle);
				InteropTrace.Log.HandleDestroyed(callId, handle);
				RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
				return instance;
			}

			return null;
		}

		/// <summary>
		/// Returns the owner attached to the wrapper registered under instanceId, or null when no
		/// wrapper is registered, no owner is attached, the owner was collected, or the owner is
		/// not a T.
		/// </summary>
		internal static T FromInstanceId<T>(long instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
		{
			CoreLocationDataSource wrapper = _referenceTable.GetInstance(instanceId);
			T result = wrapper?._instanceOwner?.Target as T;
			return result;
		}

		/// <summary>
		/// Queries the native instance id and registers this wrapper in the shared table. A zero
		/// handle is skipped, leaving InstanceId at its default, which is how the public
		/// constructor avoids registering before its native object exists.
		/// </summary>
		protected void RegisterInstance(IntPtr handle)
		{
			if (handle != IntPtr.Zero)
			{
				InstanceId = GetCoreInstanceId(handle);
				_referenceTable.RegisterInstance(this);
			}
		}

		/// <summary>
		/// Static so that PrivateCreateFromHandle can read the id of a raw handle before any
		/// wrapper exists for it.
		/// </summary>
		protected static unsafe long GetCoreInstanceId(IntPtr handle)
		{
			IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_getInstanceId", handle);
			long result = CoreRT_LocationDataSource_getInstanceId(handle, &errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
			return result;
		}

		/// <summary>
		/// Runs the native destroy once: while Handle is non-zero it tears down the wrapper's links
		/// and the native object; after SetHandle(IntPtr.Zero), a repeated call takes the else
		/// branch and only reports no error.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
		{
			if (Handle != IntPtr.Zero)
			{
				lock (this)
				{
					// Drops the owner link under the same lock used by owner creation, so
					// FromInstanceId and CreateInstanceOwner no longer hand out this wrapper's
					// owner.
					_instanceOwner = null;
				}

				// Unregistering before the native destroy keeps PrivateCreateFromHandle from
				// returning this wrapper after its native object is gone.
				_referenceTable.UnregisterInstance(InstanceId);

				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_destroy", Handle);
				CoreRT_LocationDataSource_destroy(this, errorInfoHandle);
				InteropTrace.Log.HandleDestroyed(callId, Handle);
				// Zeroing the handle marks the wrapper as destroyed and makes later calls to this
				// method take the else branch.
				SetHandle(IntPtr.Zero);
			}
			else
			{
				*errorInfoHandle = IntPtr.Zero;
			}
		}

		/// <summary>
		/// Clears every registered callback, passing a null function pointer and zero target to
		/// native code for each of the six events, so native code stops invoking entry points with
		/// this wrapper's weak handle.
		/// </summary>
		protected override void DisposeCallbacks()
		{
			SetErrorChangedCallback(null);
			SetHeadingChangedCallback(null);
			SetLocationChangedCallback(null);
			SetLocationDataSourceStartCallback(null);
			SetLocationDataSourceStopCallback(null);
			SetStatusChangedCallback(null);

			// In case it was never registered, decrement the strong reference if it's still alive
			if (_strongDisposerHandle.IsAllocated)
			{
				// Releases the normal handle on the disposer allocated in InitWeakThisHandle; the
				// IsAllocated check makes this a no-op when no callback was ever registered or the
				// handle was already freed.
				_strongDisposerHandle.Free();
			}
		}

		/// <summary>
		/// Creates the weak handle to this wrapper, its disposer and a normal handle on that
		/// disposer, but only on the first call; every Set*Callback registration then shares the
		/// same target handle.
		/// </summary>
		protected void InitWeakThisHandle()
		{
			if (_weakThisHandleDisposer == null)
			{
				_weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
				_weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
				// GCHandle.Alloc without a type gives a normal handle, which keeps the disposer
				// object reachable even when nothing else refers to it.
				_strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
			}
		}

		/// <summary>
		/// Turns a native handle into a wrapper: zero gives null, a handle whose instance id is
		/// already registered gives the existing wrapper, and otherwise the native object type
		/// picks which subtype's factory builds the new wrapper.
		/// </summary>
		internal static unsafe CoreLocationDataSource PrivateCreateFromHandle(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}

			// The id is read first because it is the key for the reference table lookup and is
			// then passed on to the factory, so the new wrapper registers under the same id.
			var instanceId = GetCoreInstanceId(ptr);
			// On a hit, FromReferenceTable has already destroyed ptr, so ptr must not be used
			// after a non-null result.
			var wrapper = FromReferenceTable(ptr, instanceId);
			if (wrapper != null)
			{
				return wrapper;
			}

			IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_getObjectType", ptr);
			// The object type is read from the raw pointer because no wrapper exists yet to call
			// the ObjectType property on.
			CoreLocationDataSourceType objectType = CoreRT_LocationDataSource_getObjectType(ptr, &errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
			// Each known object type maps to exactly one factory; for example,
			// SimulatedLocationDataSource yields a CoreSimulatedLocationDataSource, while the base
			// LocationDataSource type yields this class itself.
			switch (objectType)
			{
					case CoreLocationDataSourceType.IndoorsLocationDataSource:
						return CoreIndoorsLocationDataSource.PrivateCreateFromHandleInternal_CoreIndoorsLocationDataSource(ptr, instanceId);
					case CoreLocationDataSourceType.LocationDataSource:
						return PrivateCreateFromHandleInternal_CoreLocationDataSource(ptr, instanceId);
					case CoreLocationDataSourceType.NMEALocationDataSource:
						return CoreNMEALocationDataSource.PrivateCreateFromHandleInternal_CoreNMEALocationDataSource(ptr, instanceId);
					case CoreLocationDataSourceType.RouteTrackerLocationDataSource:
						return CoreRouteTrackerLocationDataSource.PrivateCreateFromHandleInternal_CoreRouteTrackerLocationDataSource(ptr, instanceId);
					case CoreLocationDataSourceType.SimulatedLocationDataSource:
						return CoreSimulatedLocationDataSource.PrivateCreateFromHandleInternal_CoreSimulatedLocationDataSource(ptr, instanceId);
			}

			// Reached for any object type value not listed in the switch; no wrapper is
			// registered, and ptr has not been destroyed on this path.
			throw new NotSupportedException("Unable to create instance of CoreLocationDataSource for ObjectType " + objectType);
		}

		/// <summary>
		/// Factory used by the switch for the base type; the instance-id constructor registers the
		/// new wrapper in the reference table.
		/// </summary>
		internal static CoreLocationDataSource PrivateCreateFromHandleInternal_CoreLocationDataSource(IntPtr handle, long instanceId)
		{
			return new CoreLocationDataSource(handle, instanceId);
		}

		#region Construction and Destruction

		/// <summary>
		/// Construct new instance
		/// </summary>
		public unsafe CoreLocationDataSource() : this(IntPtr.Zero)
		{
			// Chaining to this(IntPtr.Zero) leaves the base with a zero handle and skips
			// registration, so the native object is created here and registered only after it
			// exists.
			IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_create", IntPtr.Zero);
			var result = CoreRT_LocationDataSource_create(&errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
			// The handle is stored before the error check, so Dispose on the failure path has the
			// handle available for its cleanup.
			SetHandle(result);
			// A non-zero error handle means creation failed, so the wrapper is disposed before
			// CheckError reports the error.
			if (errorInfoHandle != IntPtr.Zero)
			{
				Dispose();
			}
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
			// Registration happens last, so RegisterInstance runs only once the error check has
			// returned for the newly created handle.
			RegisterInstance(result);
		}

		#endregion Construction and Destruction

		#region Public API

		/// <summary>
		/// Gets the latest encountered error.
		/// </summary>
		public unsafe CoreError Error
		{
			get
			{
				IntPtr errorInfoHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_getError", Handle);
				// The wrapper itself is passed where the native function expects an IntPtr, so the
				// call depends on the wrapper converting to its native handle.
				IntPtr result = CoreRT_LocationDataSource_getError(this, &errorInfoHandle);
				InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
				// Builds or reuses a CoreError wrapper for the returned handle; a zero handle
				// yields null, so a source with no error returns null.
				var wrapped = CoreError.PrivateCreateFromHandle(result);
				// Placed after the native call so that the wrapper, and the handle it owns, stays
				// reachable until native code has returned.
				GC.KeepAlive(this);
				RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
				return wrapped;
			}
		}
		/// <summary>Gets the native instance identifier for this object.</summary>
		public long InstanceId { get; private set; }
		/// <summary>
		/// Reads the native object type through the live wrapper; PrivateCreateFromHandle uses the
		/// same native call on a raw pointer instead.
		/// </summary>
		internal unsafe CoreLocationDataSourceType ObjectType
		{
			get
			{
				IntPtr errorInfoHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_getObjectType", Handle);
				CoreLocationDataSourceType result = CoreRT_LocationDataSource_getObjectType(this, &errorInfoHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
				GC.KeepAlive(this);
				RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
				return result;
			}
		}
		/// <summary>
		/// Indicates if the location data source is currently started.
		/// </summary>
		[Obsolete("100.14.0 Replaced by ref@LocationDataSource status")]
		public unsafe bool Started
		{
			get
			{
				IntPtr errorInfoHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_getStarted", Handle);
				// The native side returns the flag as a signed byte; any non-zero value maps to
				// true.
				bool result = CoreRT_LocationDataSource_getStarted(this, &errorInfoHandle) != 0;
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
				GC.KeepAlive(this);
				RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
				return result;
			}
		}
		/// <summary>
		/// Reads the current status from native code on each access; changes are also pushed
		/// through the StatusChanged callback.
		/// </summary>
		public unsafe CoreLocationDataSourceStatus Status
		{
			get
			{
				IntPtr errorInfoHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_getStatus", Handle);
				CoreLocationDataSourceStatus result = CoreRT_LocationDataSource_getStatus(this, &errorInfoHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
				GC.KeepAlive(this);
				RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
				return result;
			}
		}
		/// <summary>
		/// Gets the user defined failure for this object.
		/// </summary>
		internal unsafe IntPtr UserDefinedFailure
		{
			get
			{
				IntPtr errorInfoHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_getUserDefinedFailure", Handle);
				// Returned as a raw IntPtr without wrapping, so interpreting or releasing the
				// handle is left to the caller.
				IntPtr result = CoreRT_LocationDataSource_getUserDefinedFailure(this, &errorInfoHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
				GC.KeepAlive(this);
				RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
				return result;
			}
		}

		/// <summary>
		/// Native entry point for error-changed events; UnmanagedCallersOnly with Cdecl matches the
		/// function pointer type handed to native code in SetErrorChangedCallback, and the method
		/// cannot be called from managed code directly.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLocationDataSource_ErrorChanged(IntPtr targetHandle, IntPtr error)
		{
			// targetHandle is the IntPtr of the weak this handle; if the wrapper has been
			// collected, Target is null and the cast below gives a null wrapper, so the event is
			// dropped.
			var handle = GCHandle.FromIntPtr(targetHandle).Target;
			var wrapper = handle as RuntimeCoreNet.GeneratedWrappers.CoreLocationDataSource;
			var parameter0 = CoreError.PrivateCreateFromHandle(error);
			var callId = InteropTrace.Log.BeginCallback("LocationDataSource_errorChanged", wrapper?.Handle ?? IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, nameof(CoreError), error);
			// Forwards only when the wrapper is alive, a callback was registered, and the weakly
			// held callback has not been collected; any of these failing sends control to the else
			// branch.
			if (wrapper != null && wrapper._weakErrorChangedCallback != null && wrapper._weakErrorChangedCallback.TryGetTarget(out ICoreCallback_LocationDataSource_ErrorChanged cb))
			{
				cb.ErrorChanged(parameter0);
			}
			else
			{
				// The CoreError wrapper was created before knowing whether anyone would receive
				// it, so it is disposed here when the event has no live listener.
				parameter0?.Dispose();
			}

			GC.KeepAlive(wrapper);
			InteropTrace.Log.EndCallback(callId);
		}

		[UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLocationDataSource_HeadingChanged(IntPtr targetHandle, double heading)
		{
			var handle = GCHandle.FromIntPtr(targetHandle).Target;
			var wrapper = handle as RuntimeCoreNet.GeneratedWrappers.CoreLocationDataSource;
			var parameter0 = heading;
			var callId = InteropTrace.Log.BeginCallback("LocationDataSource_headingChanged", wrapper?.Handle ?? IntPtr.Zero);
			// Heading arrives as a plain double, so nothing needs disposing when there is no live
			// listener.
			if (wrapper != null && wrapper._weakHeadingChangedCallback != null && wrapper._weakHeadingChangedCallback.TryGetTarget(out ICoreCallback_LocationDataSource_HeadingChanged cb))
			{
				cb.HeadingChanged(parameter0);
			}

			GC.KeepAlive(wrapper);
			InteropTrace.Log.EndCallback(callId);
		}

		[UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLocationDataSource_LocationChanged(IntPtr targetHandle, IntPtr location)
		{
			var handle = GCHandle.FromIntPtr(targetHandle).Target;
			var wrapper = handle as RuntimeCoreNet.GeneratedWrappers.CoreLocationDataSource;
			// As with errors, the CoreLocation wrapper is created up front and either handed to
			// the listener or disposed in the else branch.
			var parameter0 = CoreLocation.PrivateCreateFromHandle(location);
			var callId = InteropTrace.Log.BeginCallback("LocationDataSource_locationChanged", wrapper?.Handle ?? IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, nameof(CoreLocation), location);
			if (wrapper != null && wrapper._weakLocationChangedCallback != null && wrapper._weakLocationChangedCallback.TryGetTarget(out ICoreCallback_LocationDataSource_LocationChanged cb))
			{
				cb.LocationChanged(parameter0);
			}
			else
			{
				// Disposes the location wrapper that no live listener took.
				parameter0?.Dispose();
			}

			GC.KeepAlive(wrapper);
			InteropTrace.Log.EndCallback(callId);
		}

		/// <summary>
		/// Native entry point for start requests; it carries no data besides the target handle and
		/// simply forwards to the registered start callback if that callback and the wrapper are
		/// alive.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLocationDataSource_LocationDataSourceStart(IntPtr targetHandle)
		{
			var handle = GCHandle.FromIntPtr(targetHandle).Target;
			var wrapper = handle as RuntimeCoreNet.GeneratedWrappers.CoreLocationDataSource;
			var callId = InteropTrace.Log.BeginCallback("LocationDataSource_startCallback", wrapper?.Handle ?? IntPtr.Zero);
			// If no start callback is alive the request is dropped here; nothing in this method
			// calls HandleStart on its own.
			if (wrapper != null && wrapper._weakLocationDataSourceStartCallback != null && wrapper._weakLocationDataSourceStartCallback.TryGetTarget(out ICoreCallback_LocationDataSource_StartCallback cb))
			{
				cb.StartCallback();
			}

			GC.KeepAlive(wrapper);
			InteropTrace.Log.EndCallback(callId);
		}

		[UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLocationDataSource_LocationDataSourceStop(IntPtr targetHandle)
		{
			var handle = GCHandle.FromIntPtr(targetHandle).Target;
			var wrapper = handle as RuntimeCoreNet.GeneratedWrappers.CoreLocationDataSource;
			var callId = InteropTrace.Log.BeginCallback("LocationDataSource_stopCallback", wrapper?.Handle ?? IntPtr.Zero);
			if (wrapper != null && wrapper._weakLocationDataSourceStopCallback != null && wrapper._weakLocationDataSourceStopCallback.TryGetTarget(out ICoreCallback_LocationDataSource_StopCallback cb))
			{
				cb.StopCallback();
			}

			GC.KeepAlive(wrapper);
			InteropTrace.Log.EndCallback(callId);
		}

		/// <summary>
		/// Native entry point for status changes; the status enum is passed by value, so there is
		/// nothing to dispose when the event is dropped.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLocationDataSource_StatusChanged(IntPtr targetHandle, CoreLocationDataSourceStatus status)
		{
			var handle = GCHandle.FromIntPtr(targetHandle).Target;
			var wrapper = handle as RuntimeCoreNet.GeneratedWrappers.CoreLocationDataSource;
			var parameter0 = status;
			var callId = InteropTrace.Log.BeginCallback("LocationDataSource_statusChanged", wrapper?.Handle ?? IntPtr.Zero);
			if (wrapper != null && wrapper._weakStatusChangedCallback != null && wrapper._weakStatusChangedCallback.TryGetTarget(out ICoreCallback_LocationDataSource_StatusChanged cb))
			{
				cb.StatusChanged(parameter0);
			}

			GC.KeepAlive(wrapper);
			InteropTrace.Log.EndCallback(callId);
		}

		/// <summary>
		/// Indicates that it's OK to mark the data source as started, and provides an object to capture user-defined failures.
		/// </summary>
		internal unsafe void HandleStart(CoreClientReference userDefinedError)
		{
			IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_handleStart", Handle);
			// userDefinedError is passed where the native function expects an IntPtr, relying on
			// the reference converting to its native handle.
			CoreRT_LocationDataSource_handleStart(this, userDefinedError, &errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
			GC.KeepAlive(this);
			// Keeps the client reference reachable until the native call returns, since only its
			// raw handle crossed into native code.
			GC.KeepAlive(userDefinedError);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
		}

		/// <summary>
		/// Call this method when the data source is done stopping.
		/// </summary>
		public unsafe void HandleStop()
		{
			// Reports that stopping has finished; see the start callback path for the matching
			// start notification.
			IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_handleStop", Handle);
			CoreRT_LocationDataSource_handleStop(this, &errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
			GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
		}

		/// <summary>
		/// Starts the location data source.
		/// </summary>
		[Obsolete("100.14.0 Replaced by ref@LocationDataSource.startAsync")]
		public unsafe void Start()
		{
			// Synchronous start that returns no task; StartAsync is the variant that returns a
			// CoreTask.
			IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_start", Handle);
			CoreRT_LocationDataSource_start(this, &errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
			GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
		}

		/// <summary>
		/// Starts the location data source.
		/// </summary>
		public unsafe CoreTask StartAsync()
		{
			EventHandler completedHandler = null;
			IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_startAsync", Handle);
			// A normal GCHandle keeps this wrapper alive while the asynchronous start is pending,
			// even if the caller drops every reference to it.
			GCHandle thisHandle = GCHandle.Alloc(this);
			IntPtr result = CoreRT_LocationDataSource_startAsync(this, &errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
			// Wraps the returned native task; if that yields null there is no completion event to
			// wait for, so the handle is freed at once.
			var wrapped = CoreTask.PrivateCreateFromHandle(result);
			if (wrapped != null) {
				// On completion, the handler unsubscribes itself and frees the handle; the
				// IsAllocated check avoids freeing it a second time.
				completedHandler = (o, e) => {
					wrapped.Completed -= completedHandler;
					if (thisHandle.IsAllocated) thisHandle.Free();
				};
				wrapped.Completed += completedHandler;
			}
			else if (thisHandle.IsAllocated) thisHandle.Free();
			// Unlike the synchronous methods, the error check also receives the GCHandle allocated
			// above.
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true, thisHandle);
			return wrapped;
		}

		/// <summary>
		/// Stops the location data source.
		/// </summary>
		[Obsolete("100.14.0 Replaced by ref@LocationDataSource.stopAsync")]
		public unsafe void Stop()
		{
			IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_stop", Handle);
			CoreRT_LocationDataSource_stop(this, &errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
			GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
		}

		/// <summary>
		/// Stops the location data source.
		/// </summary>
		public unsafe CoreTask StopAsync()
		{
			EventHandler completedHandler = null;
			IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_stopAsync", Handle);
			// Same lifetime scheme as StartAsync: a normal handle on this wrapper is held until
			// the returned task completes, or freed immediately if no task wrapper is produced.
			GCHandle thisHandle = GCHandle.Alloc(this);
			IntPtr result = CoreRT_LocationDataSource_stopAsync(this, &errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
			var wrapped = CoreTask.PrivateCreateFromHandle(result);
			if (wrapped != null) {
				completedHandler = (o, e) => {
					wrapped.Completed -= completedHandler;
					if (thisHandle.IsAllocated) thisHandle.Free();
				};
				wrapped.Completed += completedHandler;
			}
			else if (thisHandle.IsAllocated) thisHandle.Free();
			// The GCHandle is passed to the error check here as well, matching StartAsync.
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true, thisHandle);
			return wrapped;
		}

		/// <summary>
		/// Use this method to set the current heading for the data source (that is, for any listeners using this data source to inform its location).
		/// </summary>
		public unsafe void UpdateHeading(double heading)
		{
			IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_updateHeading", Handle);
			// Pushes a heading value into the native data source; the value is passed through
			// unchanged, with no range check here.
			CoreRT_LocationDataSource_updateHeading(this, heading, &errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
			GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
		}

		/// <summary>
		/// Updates the current location.
		/// </summary>
		public unsafe void UpdateLocation(CoreLocation location)
		{
			IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_updateLocation", Handle);
			CoreRT_LocationDataSource_updateLocation(this, location, &errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
			GC.KeepAlive(this);
			// Keeps the location wrapper reachable until the native call returns, since only its
			// handle was passed.
			GC.KeepAlive(location);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
		}
		#endregion Public API
	
        /// <summary>
        /// Registers or clears the ErrorChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetErrorChangedCallback(ICoreCallback_LocationDataSource_ErrorChanged? callback)
        {
            // Defaults for the clearing case: a null function pointer and zero target tell native
            // code to drop the error-changed callback.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            // A non-null callback registers the static entry point; null clears both the weak
            // reference and the native registration.
            if (callback != null)
            {
                nativeCallback = &OnPrivateLocationDataSource_ErrorChanged;
                // Only a weak reference is stored, so the caller must keep the callback object
                // alive for events to keep arriving.
                _weakErrorChangedCallback = new System.WeakReference<ICoreCallback_LocationDataSource_ErrorChanged>(callback);
                // Ensures the weak this handle exists before its IntPtr is read on the next line.
                InitWeakThisHandle();
                // Native code stores this IntPtr and passes it back as the first argument of each
                // event, where the entry point resolves it to the wrapper.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the weak reference also makes any event still in flight skip the
                // listener and dispose its argument.
                _weakErrorChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_setErrorChangedCallback", Handle);
            // Replaces whatever error-changed registration native code held before; calling this
            // again with a new callback swaps the listener.
            CoreRT_LocationDataSource_setErrorChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the HeadingChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetHeadingChangedCallback(ICoreCallback_LocationDataSource_HeadingChanged? callback)
        {
            // Same registration scheme as the error callback, for heading events whose payload is
            // a double.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, double, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLocationDataSource_HeadingChanged;
                _weakHeadingChangedCallback = new System.WeakReference<ICoreCallback_LocationDataSource_HeadingChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakHeadingChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_setHeadingChangedCallback", Handle);
            CoreRT_LocationDataSource_setHeadingChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LocationChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetLocationChangedCallback(ICoreCallback_LocationDataSource_LocationChanged? callback)
        {
            // Same registration scheme, for location events whose CoreLocation argument is
            // disposed when no live listener takes it.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLocationDataSource_LocationChanged;
                _weakLocationChangedCallback = new System.WeakReference<ICoreCallback_LocationDataSource_LocationChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLocationChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_setLocationChangedCallback", Handle);
            CoreRT_LocationDataSource_setLocationChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the StatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetStatusChangedCallback(ICoreCallback_LocationDataSource_StatusChanged? callback)
        {
            // Same registration scheme, for status events carrying the status enum by value.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLocationDataSourceStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLocationDataSource_StatusChanged;
                _weakStatusChangedCallback = new System.WeakReference<ICoreCallback_LocationDataSource_StatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_setStatusChangedCallback", Handle);
            CoreRT_LocationDataSource_setStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LocationDataSourceStart callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetLocationDataSourceStartCallback(ICoreCallback_LocationDataSource_StartCallback? callback)
        {
            // Same registration scheme, for the start request that carries no payload.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLocationDataSource_LocationDataSourceStart;
                _weakLocationDataSourceStartCallback = new System.WeakReference<ICoreCallback_LocationDataSource_StartCallback>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLocationDataSourceStartCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_setLocationDataSourceStartCallback", Handle);
            CoreRT_LocationDataSource_setLocationDataSourceStartCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LocationDataSourceStop callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetLocationDataSourceStopCallback(ICoreCallback_LocationDataSource_StopCallback? callback)
        {
            // Same registration scheme, for the stop notification that carries no payload.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLocationDataSource_LocationDataSourceStop;
                _weakLocationDataSourceStopCallback = new System.WeakReference<ICoreCallback_LocationDataSource_StopCallback>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLocationDataSourceStopCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDataSource_setLocationDataSourceStopCallback", Handle);
            // Registers or clears the stop callback in native code; DisposeCallbacks relies on
            // this null path to detach it.
            CoreRT_LocationDataSource_setLocationDataSourceStopCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
