/*
 * Wraps a native service-geodatabase object in a managed class and forwards each constructor,
 * property and method to a native entry point. Every forwarded call follows the same steps: log
 * the start with InteropTrace, pass the wrapper as the native handle, log the end, keep the
 * wrapper alive with GC.KeepAlive, and check the error handle the native side wrote. A static
 * reference table maps native instance ids to live wrappers, so a handle for an already-wrapped
 * object resolves to the existing wrapper. A weakly held instance owner links each wrapper to a
 * higher-level object. Async operations pin the wrapper with a GCHandle until their CoreTask
 * completes. Load notifications reach weakly held callback interfaces through a weak GCHandle to
 * the wrapper.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
	internal sealed partial class CoreServiceGeodatabase : CoreWrapperBase, ICoreInstanceId, ICoreLoadable
	{
		/// <summary>
		/// Weak link to the higher-level owner object, so the owner can be collected. It is set by
		/// SetInstanceOwner or lazily by CreateInstanceOwner, read by FromInstanceId, and cleared
		/// under the lock in PrivateDestroyHandle.
		/// </summary>
		private WeakReference _instanceOwner;
		/// <summary>
		/// Weak GCHandle to this wrapper. Its IntPtr is given to native code as the callback
		/// target, and the static callbacks turn it back into the wrapper with GCHandle.FromIntPtr.
		/// Because it is weak, registering a callback does not keep the wrapper alive, and Target
		/// becomes null once the wrapper is collected.
		/// </summary>
		private GCHandle _weakThisHandle;
		/// <summary>
		/// Strong handle that keeps _weakThisHandleDisposer reachable while callbacks may still
		/// fire. It is released in DisposeCallbacks.
		/// </summary>
		private GCHandle _strongDisposerHandle;
		/// <summary>
		/// Disposer object for _weakThisHandle. InitWeakThisHandle treats a null value as "not yet
		/// allocated", so both callback setters share one weak handle.
		/// </summary>
		private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;
		/// <summary>
		/// Only a weak reference to the DoneLoading callback is kept. If the callback object is
		/// collected, notifications are dropped and the load error wrapper is disposed instead.
		/// </summary>
		private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
		/// <summary>
		/// Weak reference to the LoadStatusChanged callback. Once the callback object is collected,
		/// status changes are silently ignored.
		/// </summary>
		private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;
		/// <summary>
		/// Each native entry point reports failure by writing an error handle to the last pointer
		/// argument instead of throwing. Every wrapper below passes the address of a local and
		/// hands it to Interop.CheckError after the call.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_applyEditsAsync", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceGeodatabase_applyEditsAsync(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_cancelLoad", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe void CoreRT_ServiceGeodatabase_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_closeAsync", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceGeodatabase_closeAsync(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_createVersionAsync", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceGeodatabase_createVersionAsync(IntPtr thisHandle, IntPtr newVersion, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_createWithPortalItem", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceGeodatabase_createWithPortalItem(IntPtr portalItem, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_createWithPortalItemAndSessionType", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceGeodatabase_createWithPortalItemAndSessionType(IntPtr portalItem, CoreFeatureServiceSessionType sessionType, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_destroy", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe void CoreRT_ServiceGeodatabase_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_fetchVersionsAsync", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceGeodatabase_fetchVersionsAsync(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_getConnectedTables", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceGeodatabase_getConnectedTables(IntPtr thisHandle, IntPtr* outErrorHandle);
		/// <summary>
		/// String results come back as CoreInteropString, and the property getters turn them into
		/// managed strings with Interop.ConvertString.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_getDefaultVersionName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_ServiceGeodatabase_getDefaultVersionName(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_getInstanceId", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe Int64 CoreRT_ServiceGeodatabase_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_getLoadError", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceGeodatabase_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_getLoadStatus", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe CoreLoadStatus CoreRT_ServiceGeodatabase_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_getPortalItem", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceGeodatabase_getPortalItem(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_getServiceInfo", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceGeodatabase_getServiceInfo(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_getSessionType", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe CoreFeatureServiceSessionType CoreRT_ServiceGeodatabase_getSessionType(IntPtr thisHandle, IntPtr* outErrorHandle);
		/// <summary>
		/// Booleans cross the boundary as a signed byte. Callers treat any non-zero value as true.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_getSupportsBranchVersioning", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe SByte CoreRT_ServiceGeodatabase_getSupportsBranchVersioning(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_getTable", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceGeodatabase_getTable(IntPtr thisHandle, Int64 layerId, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_getURL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_ServiceGeodatabase_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_getVersionName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_ServiceGeodatabase_getVersionName(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_hasLocalEdits", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe SByte CoreRT_ServiceGeodatabase_hasLocalEdits(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_load", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe void CoreRT_ServiceGeodatabase_load(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_retryLoad", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe void CoreRT_ServiceGeodatabase_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
		/// <summary>
		/// The callback is passed as an unmanaged Cdecl function pointer together with a target
		/// handle that native code hands back on each call. A null pointer and a zero target clear
		/// the registration.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_setDoneLoadingCallback", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static unsafe extern void CoreRT_ServiceGeodatabase_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_setLoadStatusChangedCallback", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static unsafe extern void CoreRT_ServiceGeodatabase_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_setSessionType", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe void CoreRT_ServiceGeodatabase_setSessionType(IntPtr thisHandle, CoreFeatureServiceSessionType value, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceGeodatabase_undoLocalEditsAsync", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceGeodatabase_undoLocalEditsAsync(IntPtr thisHandle, IntPtr* outErrorHandle);
		/// <summary>
		/// These declarations have no EntryPoint, so the method name itself is the exported symbol.
		/// String arguments are marshalled as UTF-8, and callers first pass them through
		/// Interop.PassStringToCore.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe nint CoreRT_ServiceGeodatabase_createWithPortalItemAndVersion(nint portalItem, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string versionName, nint* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe nint CoreRT_ServiceGeodatabase_createWithPortalItemAndVersionAndSessionType(nint portalItem, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string versionName, CoreFeatureServiceSessionType sessionType, nint* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe nint CoreRT_ServiceGeodatabase_createWithURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, nint* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe nint CoreRT_ServiceGeodatabase_createWithURLAndSessionType([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, CoreFeatureServiceSessionType sessionType, nint* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe nint CoreRT_ServiceGeodatabase_createWithURLAndVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string versionName, nint* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe nint CoreRT_ServiceGeodatabase_createWithURLVersionAndSessionType([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string versionName, CoreFeatureServiceSessionType sessionType, nint* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern unsafe nint CoreRT_ServiceGeodatabase_switchVersionAsync(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string versionName, nint* outErrorHandle);







		/// <summary>
		/// Public constructors chain here with IntPtr.Zero. RegisterInstance ignores a zero handle,
		/// so registration waits until the constructor body has set the real handle.
		/// </summary>
		private CoreServiceGeodatabase(IntPtr handle) : base(handle)
		{
			RegisterInstance(handle);
		}
		/// <summary>
		/// Used when the instance id is already known. The wrapper is added to the reference table
		/// without asking native code for the id again.
		/// </summary>
		private CoreServiceGeodatabase(IntPtr handle, Int64 instanceId) : base(handle)
		{
			this.InstanceId = instanceId;
			_referenceTable.RegisterInstance(this);
		}
		/// <summary>
		/// Binds an owner once. It throws if the argument is null or if a live owner is already
		/// set. A weak reference whose owner has been collected counts as unowned and is replaced.
		/// </summary>
		internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
		{
			if (reference == null)
			{
				throw new ArgumentNullException("reference");
			}
			// Locks on the wrapper, the same lock that CreateNewInstanceOwner and
			// PrivateDestroyHandle use for _instanceOwner.
			lock (this) // Guard against other threads.
			{
				if (_instanceOwner?.Target != null)
				{
					throw new InvalidOperationException("Object instance is already owned.");
				}
				_instanceOwner = new WeakReference(reference);
			}
		}
		/// <summary>
		/// Fast path without the lock returns a live owner of type T. If there is none, or the live
		/// owner is of another type, creation falls through to CreateNewInstanceOwner, which then
		/// replaces the existing owner.
		/// </summary>
		internal T CreateInstanceOwner<T>(Func<CoreServiceGeodatabase, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
		{
			return (_instanceOwner?.Target as T) ?? CreateNewInstanceOwner(createMethod);
		}
		private T CreateNewInstanceOwner<T>(Func<CoreServiceGeodatabase, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
		{
			lock (this) // Guard against other threads.
			{
				// If instance owner has been set since we took the lock, return the already-set value.
				if (_instanceOwner?.Target is T instanceOwner)
				{
					return instanceOwner;
				}
				// createMethod runs while this lock is held and receives this wrapper.
				var owner = createMethod(this);
				if (owner == null)
				{
					// A factory that returns null is rejected, and _instanceOwner keeps its
					// previous value.
					throw new ArgumentException(nameof(createMethod));
				}
				_instanceOwner = new WeakReference(owner);
				return owner;
			}
		}
		/// <summary>
		/// Resolves a handle whose id already has a registered wrapper. The incoming handle is a
		/// second native reference to the same object, so it is destroyed and the existing wrapper
		/// is returned. Returns null when the id is unknown, and the handle is left untouched in
		/// that case.
		/// </summary>
		private static CoreServiceGeodatabase FromReferenceTable(IntPtr handle, Int64 instanceId)
		{
			CoreServiceGeodatabase instance;
			if ((instance = _referenceTable.GetInstance(instanceId)) != null)
			{
				unsafe
				{
					IntPtr __result2;
					// Destruction is logged with HandleDestroyed rather than EndNativeCall,
					// matching PrivateDestroyHandle.
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_destroy", handle);
					CoreRT_ServiceGeodatabase_destroy(handle, &__result2);
					InteropTrace.Log.HandleDestroyed(callId, handle);
					Interop.CheckError(__result2, true, default(GCHandle));
				}
				return instance;
			}
			return null;
		}
		/// <summary>
		/// Looks up an owner by native id. The result is null when no wrapper is registered, no
		/// owner is set, the owner was collected, or the owner is not a T.
		/// </summary>
		internal static T FromInstanceId<T>(Int64 instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
		{
			return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
		}
		/// <summary>
		/// Queries the native id and adds the wrapper to the reference table. A zero handle leaves
		/// InstanceId at 0 and registers nothing.
		/// </summary>
		private void RegisterInstance(IntPtr handle)
		{
			if (handle != IntPtr.Zero)
			{
				InstanceId = GetCoreInstanceId(handle);
				_referenceTable.RegisterInstance(this);
			}
		}
		/// <summary>
		/// Static so it can run before any wrapper exists, as PrivateCreateFromHandle needs. The
		/// call is logged with a zero result handle because the return value is a plain number.
		/// </summary>
		private static Int64 GetCoreInstanceId(IntPtr handle)
		{
			unsafe
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_getInstanceId", handle);
				var __returnValue = CoreRT_ServiceGeodatabase_getInstanceId(handle, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				Interop.CheckError(errorHandle, true, default(GCHandle));
				return __returnValue;
			}
		}
		/// <summary>
		/// Tears down a live handle in a fixed order. It clears the owner so lookups stop returning
		/// it, unregisters the id so the table no longer hands out this wrapper, destroys the
		/// native object, and then zeroes the handle.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
		{
			if (Handle != IntPtr.Zero)
			{
				lock (this) // Guard against other threads.
				{
					// Clear the instance owner prior to destroying the handle.
					_instanceOwner = null;
				}
				// Unregistered before native destruction, so PrivateCreateFromHandle cannot pick
				// up this wrapper for a handle that is being destroyed.
				_referenceTable.UnregisterInstance(InstanceId);
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_destroy", Handle);
				CoreRT_ServiceGeodatabase_destroy(this, errorInfoHandle);
				InteropTrace.Log.HandleDestroyed(callId, Handle);
				// Zeroing the handle makes a repeated call take the else branch instead of
				// destroying twice.
				SetHandle(IntPtr.Zero);
			}
			else
			{
				*errorInfoHandle = IntPtr.Zero;
			}
		}
		/// <summary>
		/// Passing null to each setter clears the native registration and drops the weak callback
		/// reference. The strong handle to the disposer is then freed, but only if it was ever
		/// allocated.
		/// </summary>
		protected override void DisposeCallbacks()
		{
			SetDoneLoadingCallback(null);
			SetLoadStatusChangedCallback(null);
			if (_strongDisposerHandle.IsAllocated)
			{
				_strongDisposerHandle.Free();
			}
		}
		/// <summary>
		/// Allocates the weak self-handle, its disposer, and a strong handle to that disposer at
		/// most once per wrapper. Both callback setters share the result.
		/// </summary>
		private void InitWeakThisHandle()
		{
			if (_weakThisHandleDisposer == null)
			{
				_weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
				_weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
				_strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
			}
		}
		#region PrivateCreateFromHandle
		/// <summary>
		/// Maps a native handle to a wrapper. A zero handle gives null. Otherwise the id is read,
		/// and an already registered wrapper is returned (the duplicate handle is destroyed). If no
		/// wrapper is registered, a new wrapper is built and registered under that id.
		/// </summary>
		internal static CoreServiceGeodatabase PrivateCreateFromHandle(IntPtr handle)
		{
			CoreServiceGeodatabase ret = null;
			if (handle != IntPtr.Zero)
			{
				var instanceId = GetCoreInstanceId(handle);
				ret = FromReferenceTable(handle, instanceId) ?? new CoreServiceGeodatabase(handle, instanceId);
			}
			return ret;
		}
		#endregion
		#region PrivateCreateFromHandleInternal
		/// <summary>
		/// Skips the reference-table lookup and always builds a new wrapper. The caller supplies
		/// the id, and the new wrapper is registered under it.
		/// </summary>
		internal static CoreServiceGeodatabase PrivateCreateFromHandleInternal_CoreServiceGeodatabase(IntPtr handle, long instanceId)
		{
			return new CoreServiceGeodatabase(handle, instanceId);
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Creates a native object from a portal item. Only the item's handle is passed, so
		/// GC.KeepAlive keeps the item alive until the native call has returned.
		/// </summary>
		public CoreServiceGeodatabase(CorePortalItem portalItem) : this(IntPtr.Zero)
		{
			IntPtr sig_handle;
			unsafe
			{
				IntPtr sig_out2;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_createWithPortalItem", IntPtr.Zero);
				sig_handle = CoreRT_ServiceGeodatabase_createWithPortalItem(portalItem, &sig_out2);
				InteropTrace.Log.EndNativeCall(callId, sig_handle, sig_out2);
				GC.KeepAlive(portalItem);
				SetHandle(sig_handle);
				// On a reported error the wrapper is disposed before the error is checked, so the
				// handle just set does not remain attached to a failed wrapper.
				if (sig_out2 != IntPtr.Zero) { Dispose(); }
				Interop.CheckError(sig_out2, true, default(GCHandle));
			}
			// Registration happens only after SetHandle, because the private constructor skipped
			// it for the zero handle.
			RegisterInstance(sig_handle);
		}
		/// <summary>
		/// Same sequence as the portal-item constructor, with the session type passed by value.
		/// </summary>
		public CoreServiceGeodatabase(CorePortalItem portalItem, CoreFeatureServiceSessionType sessionType) : this(IntPtr.Zero)
		{
			IntPtr sig_handle;
			unsafe
			{
				IntPtr sig_out5;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_createWithPortalItemAndSessionType", IntPtr.Zero);
				sig_handle = CoreRT_ServiceGeodatabase_createWithPortalItemAndSessionType(portalItem, sessionType, &sig_out5);
				InteropTrace.Log.EndNativeCall(callId, sig_handle, sig_out5);
				GC.KeepAlive(portalItem);
				SetHandle(sig_handle);
				if (sig_out5 != IntPtr.Zero) { Dispose(); }
				Interop.CheckError(sig_out5, true, default(GCHandle));
			}
			RegisterInstance(sig_handle);
		}
		/// <summary>
		/// The version name goes through Interop.PassStringToCore and is then marshalled as UTF-8.
		/// </summary>
		public CoreServiceGeodatabase(CorePortalItem portalItem, String versionName) : this(IntPtr.Zero)
		{
			IntPtr sig_handle;
			unsafe
			{
				IntPtr sig_out8;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_createWithPortalItemAndVersion", IntPtr.Zero);
				sig_handle = CoreRT_ServiceGeodatabase_createWithPortalItemAndVersion(portalItem, Interop.PassStringToCore(versionName), &sig_out8);
				InteropTrace.Log.EndNativeCall(callId, sig_handle, sig_out8);
				GC.KeepAlive(portalItem);
				SetHandle(sig_handle);
				if (sig_out8 != IntPtr.Zero) { Dispose(); }
				Interop.CheckError(sig_out8, true, default(GCHandle));
			}
			RegisterInstance(sig_handle);
		}
		/// <summary>
		/// Portal item, version name and session type are combined in one native create call. The
		/// steps are the same as in the other portal-item constructors.
		/// </summary>
		public CoreServiceGeodatabase(CorePortalItem portalItem, String versionName, CoreFeatureServiceSessionType sessionType) : this(IntPtr.Zero)
		{
			IntPtr sig_handle;
			unsafe
			{
				IntPtr sig_out11;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_createWithPortalItemAndVersionAndSessionType", IntPtr.Zero);
				sig_handle = CoreRT_ServiceGeodatabase_createWithPortalItemAndVersionAndSessionType(portalItem, Interop.PassStringToCore(versionName), sessionType, &sig_out11);
				InteropTrace.Log.EndNativeCall(callId, sig_handle, sig_out11);
				GC.KeepAlive(portalItem);
				SetHandle(sig_handle);
				if (sig_out11 != IntPtr.Zero) { Dispose(); }
				Interop.CheckError(sig_out11, true, default(GCHandle));
			}
			RegisterInstance(sig_handle);
		}
		/// <summary>
		/// Builds from a service URL. No managed object is passed, so no GC.KeepAlive is needed.
		/// </summary>
		public CoreServiceGeodatabase(String url) : this(IntPtr.Zero)
		{
			IntPtr sig_handle;
			unsafe
			{
				IntPtr sig_out14;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_createWithURL", IntPtr.Zero);
				sig_handle = CoreRT_ServiceGeodatabase_createWithURL(Interop.PassStringToCore(url), &sig_out14);
				InteropTrace.Log.EndNativeCall(callId, sig_handle, sig_out14);
				SetHandle(sig_handle);
				if (sig_out14 != IntPtr.Zero) { Dispose(); }
				Interop.CheckError(sig_out14, true, default(GCHandle));
			}
			RegisterInstance(sig_handle);
		}
		/// <summary>
		/// URL plus session type. Error handling and registration match the other constructors.
		/// </summary>
		public CoreServiceGeodatabase(String url, CoreFeatureServiceSessionType sessionType) : this(IntPtr.Zero)
		{
			IntPtr sig_handle;
			unsafe
			{
				IntPtr sig_out17;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_createWithURLAndSessionType", IntPtr.Zero);
				sig_handle = CoreRT_ServiceGeodatabase_createWithURLAndSessionType(Interop.PassStringToCore(url), sessionType, &sig_out17);
				InteropTrace.Log.EndNativeCall(callId, sig_handle, sig_out17);
				SetHandle(sig_handle);
				if (sig_out17 != IntPtr.Zero) { Dispose(); }
				Interop.CheckError(sig_out17, true, default(GCHandle));
			}
			RegisterInstance(sig_handle);
		}
		/// <summary>
		/// URL and version name are each converted with Interop.PassStringToCore and sent as UTF-8.
		/// </summary>
		public CoreServiceGeodatabase(String url, String versionName) : this(IntPtr.Zero)
		{
			IntPtr sig_handle;
			unsafe
			{
				IntPtr sig_out20;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_createWithURLAndVersion", IntPtr.Zero);
				sig_handle = CoreRT_ServiceGeodatabase_createWithURLAndVersion(Interop.PassStringToCore(url), Interop.PassStringToCore(versionName), &sig_out20);
				InteropTrace.Log.EndNativeCall(callId, sig_handle, sig_out20);
				SetHandle(sig_handle);
				if (sig_out20 != IntPtr.Zero) { Dispose(); }
				Interop.CheckError(sig_out20, true, default(GCHandle));
			}
			RegisterInstance(sig_handle);
		}
		/// <summary>
		/// URL, version name and session type in one call. On error the wrapper is disposed before
		/// CheckError runs.
		/// </summary>
		public CoreServiceGeodatabase(String url, String versionName, CoreFeatureServiceSessionType sessionType) : this(IntPtr.Zero)
		{
			IntPtr sig_handle;
			unsafe
			{
				IntPtr sig_out23;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_createWithURLVersionAndSessionType", IntPtr.Zero);
				sig_handle = CoreRT_ServiceGeodatabase_createWithURLVersionAndSessionType(Interop.PassStringToCore(url), Interop.PassStringToCore(versionName), sessionType, &sig_out23);
				InteropTrace.Log.EndNativeCall(callId, sig_handle, sig_out23);
				SetHandle(sig_handle);
				if (sig_out23 != IntPtr.Zero) { Dispose(); }
				Interop.CheckError(sig_out23, true, default(GCHandle));
			}
			RegisterInstance(sig_handle);
		}
		#endregion
		#region Properties
		/// <summary>
		/// The string is converted before the end-of-call log. GC.KeepAlive stops the wrapper from
		/// being finalized, and its handle destroyed, while native code is still using it.
		/// </summary>
		public String URL
		{
			get
			{
				unsafe
				{
					IntPtr errorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_getURL", Handle);
					var __returnValue = Interop.ConvertString(CoreRT_ServiceGeodatabase_getURL(this, &errorHandle));
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
					GC.KeepAlive(this);
					Interop.CheckError(errorHandle, true, default(GCHandle));
					return __returnValue;
				}
			}
		}
		/// <summary>
		/// The returned handle is wrapped with CoreArrayObservable.PrivateCreateFromHandle before
		/// the error check.
		/// </summary>
		public CoreArrayObservable ConnectedTables
		{
			get
			{
				unsafe
				{
					IntPtr errorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_getConnectedTables", Handle);
					var __returnValue = CoreRT_ServiceGeodatabase_getConnectedTables(this, &errorHandle);
					InteropTrace.Log.EndNativeCall(callId, __returnValue, errorHandle);
					var __value = CoreArrayObservable.PrivateCreateFromHandle(__returnValue);
					GC.KeepAlive(this);
					Interop.CheckError(errorHandle, true, default(GCHandle));
					return __value;
				}
			}
		}
		public String DefaultVersionName
		{
			get
			{
				unsafe
				{
					IntPtr errorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_getDefaultVersionName", Handle);
					var __returnValue = Interop.ConvertString(CoreRT_ServiceGeodatabase_getDefaultVersionName(this, &errorHandle));
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
					GC.KeepAlive(this);
					Interop.CheckError(errorHandle, true, default(GCHandle));
					return __returnValue;
				}
			}
		}
		/// <summary>
		/// Set once, either when the wrapper is registered or by the id-taking constructor. It
		/// stays 0 if registration was skipped for a zero handle, and it is the key
		/// PrivateDestroyHandle uses to unregister.
		/// </summary>
		public Int64 InstanceId { get; private set; }
		/// <summary>
		/// The native error handle is wrapped with CoreError.PrivateCreateFromHandle before the
		/// error from this call itself is checked.
		/// </summary>
		public CoreError LoadError
		{
			get
			{
				unsafe
				{
					IntPtr errorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_getLoadError", Handle);
					var __returnValue = CoreRT_ServiceGeodatabase_getLoadError(this, &errorHandle);
					InteropTrace.Log.EndNativeCall(callId, __returnValue, errorHandle);
					var __value = CoreError.PrivateCreateFromHandle(__returnValue);
					GC.KeepAlive(this);
					Interop.CheckError(errorHandle, true, default(GCHandle));
					return __value;
				}
			}
		}
		/// <summary>
		/// The enum comes back by value, so there is nothing to wrap and the end log records a zero
		/// handle.
		/// </summary>
		public CoreLoadStatus LoadStatus
		{
			get
			{
				unsafe
				{
					IntPtr errorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_getLoadStatus", Handle);
					var __returnValue = CoreRT_ServiceGeodatabase_getLoadStatus(this, &errorHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
					GC.KeepAlive(this);
					Interop.CheckError(errorHandle, true, default(GCHandle));
					return __returnValue;
				}
			}
		}
		/// <summary>
		/// The native portal item handle is mapped through CorePortalItem.PrivateCreateFromHandle,
		/// so its table lookup decides whether an existing wrapper is reused.
		/// </summary>
		public CorePortalItem PortalItem
		{
			get
			{
				unsafe
				{
					IntPtr errorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_getPortalItem", Handle);
					var __returnValue = CoreRT_ServiceGeodatabase_getPortalItem(this, &errorHandle);
					InteropTrace.Log.EndNativeCall(callId, __returnValue, errorHandle);
					var __value = CorePortalItem.PrivateCreateFromHandle(__returnValue);
					GC.KeepAlive(this);
					Interop.CheckError(errorHandle, true, default(GCHandle));
					return __value;
				}
			}
		}
		/// <summary>
		/// The service info handle is wrapped before CheckError runs.
		/// </summary>
		public CoreArcGISFeatureServiceInfo ServiceInfo
		{
			get
			{
				unsafe
				{
					IntPtr errorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_getServiceInfo", Handle);
					var __returnValue = CoreRT_ServiceGeodatabase_getServiceInfo(this, &errorHandle);
					InteropTrace.Log.EndNativeCall(callId, __returnValue, errorHandle);
					var __value = CoreArcGISFeatureServiceInfo.PrivateCreateFromHandle(__returnValue);
					GC.KeepAlive(this);
					Interop.CheckError(errorHandle, true, default(GCHandle));
					return __value;
				}
			}
		}
		/// <summary>
		/// Get and set both go straight to native code, and no value is cached in managed memory.
		/// </summary>
		public CoreFeatureServiceSessionType SessionType
		{
			get
			{
				unsafe
				{
					IntPtr errorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_getSessionType", Handle);
					var __returnValue = CoreRT_ServiceGeodatabase_getSessionType(this, &errorHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
					GC.KeepAlive(this);
					Interop.CheckError(errorHandle, true, default(GCHandle));
					return __returnValue;
				}
			}
			set
			{
				unsafe
				{
					IntPtr errorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_setSessionType", Handle);
					CoreRT_ServiceGeodatabase_setSessionType(this, value, &errorHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
					GC.KeepAlive(this);
					Interop.CheckError(errorHandle, true, default(GCHandle));
				}
			}
		}
		/// <summary>
		/// Any non-zero byte means true. For example, 1 and -1 both give true, and only 0 gives
		/// false.
		/// </summary>
		public Boolean SupportsBranchVersioning
		{
			get
			{
				unsafe
				{
					IntPtr errorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_getSupportsBranchVersioning", Handle);
					var __returnValue = CoreRT_ServiceGeodatabase_getSupportsBranchVersioning(this, &errorHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
					Boolean __value;
					__value = __returnValue != 0;
					GC.KeepAlive(this);
					Interop.CheckError(errorHandle, true, default(GCHandle));
					return __value;
				}
			}
		}
		/// <summary>
		/// Reads the version currently in use from native code, converted the same way as URL.
		/// </summary>
		public String VersionName
		{
			get
			{
				unsafe
				{
					IntPtr errorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_getVersionName", Handle);
					var __returnValue = Interop.ConvertString(CoreRT_ServiceGeodatabase_getVersionName(this, &errorHandle));
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
					GC.KeepAlive(this);
					Interop.CheckError(errorHandle, true, default(GCHandle));
					return __returnValue;
				}
			}
		}
		#endregion
		#region Event Handlers
		/// <summary>
		/// Static entry point that native code calls for load completion. The target is found
		/// through the weak self-handle and is null if the wrapper has been collected. The error
		/// wrapper is built first so it can be either handed to the callback or disposed.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
		private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
		{
			var target = GCHandle.FromIntPtr(targetHandle).Target as CoreServiceGeodatabase;
			CoreError _loadError = CoreError.PrivateCreateFromHandle(loadError);
			var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target != null ? target.Handle : IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
			if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out var __callback0))
			{
				__callback0.DoneLoading(_loadError);
			}
			else
			{
				// No live callback takes ownership of the error wrapper, so it is disposed here.
				_loadError?.Dispose();
			}
			GC.KeepAlive(target);
			InteropTrace.Log.EndCallback(callId);
		}
		/// <summary>
		/// Status-change entry point. The status is a plain enum, so nothing needs disposing when
		/// no callback is alive.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
		private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
		{
			var target = GCHandle.FromIntPtr(targetHandle).Target as CoreServiceGeodatabase;
			CoreLoadStatus _loadStatus = loadStatus;
			var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target != null ? target.Handle : IntPtr.Zero);
			if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out var __callback0))
			{
				__callback0.LoadStatusChanged(_loadStatus);
			}
			GC.KeepAlive(target);
			InteropTrace.Log.EndCallback(callId);
		}
		#endregion
		#region Methods
		/// <summary>
		/// Pins the wrapper with a strong GCHandle before starting the native operation. The pin
		/// keeps the wrapper alive while the returned task runs, and the completion handler
		/// releases it.
		/// </summary>
		public CoreTask ApplyEditsAsync()
		{
			unsafe
			{
				EventHandler completedHandler;
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_applyEditsAsync", Handle);
				GCHandle thisHandle = GCHandle.Alloc(this);
				var returnValue = CoreRT_ServiceGeodatabase_applyEditsAsync(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var result = CoreTask.PrivateCreateFromHandle(returnValue);
				if (result != null)
				{
					// Assigned null first because the lambda refers to completedHandler to
					// unsubscribe itself. A captured local must be definitely assigned before the
					// lambda is created.
					completedHandler = null;
					completedHandler = (object o, EventArgs e) =>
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
				// Unlike the synchronous calls, the pin handle is passed to CheckError instead of
				// a default handle.
				Interop.CheckError(errorHandle, true, thisHandle);
				return result;
			}
		}
		/// <summary>
		/// Synchronous call with no result. The wrapper is kept alive until the native call has
		/// returned.
		/// </summary>
		public void CancelLoad()
		{
			unsafe
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_cancelLoad", Handle);
				CoreRT_ServiceGeodatabase_cancelLoad(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
			}
		}
		/// <summary>
		/// Same pin-until-completed pattern as ApplyEditsAsync.
		/// </summary>
		public CoreTask CloseAsync()
		{
			unsafe
			{
				EventHandler completedHandler;
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_closeAsync", Handle);
				GCHandle thisHandle = GCHandle.Alloc(this);
				var returnValue = CoreRT_ServiceGeodatabase_closeAsync(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var result = CoreTask.PrivateCreateFromHandle(returnValue);
				if (result != null)
				{
					completedHandler = null;
					completedHandler = (object o, EventArgs e) =>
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
		}
		/// <summary>
		/// newVersion is passed by handle, so it is kept alive until the task wrapper exists. The
		/// wrapper itself is pinned until the task completes.
		/// </summary>
		public CoreTask CreateVersionAsync(CoreServiceVersionParameters newVersion)
		{
			unsafe
			{
				EventHandler completedHandler;
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_createVersionAsync", Handle);
				GCHandle thisHandle = GCHandle.Alloc(this);
				var returnValue = CoreRT_ServiceGeodatabase_createVersionAsync(this, newVersion, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var result = CoreTask.PrivateCreateFromHandle(returnValue);
				GC.KeepAlive(newVersion);
				if (result != null)
				{
					completedHandler = null;
					completedHandler = (object o, EventArgs e) =>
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
		}
		/// <summary>
		/// Pins the wrapper for the task's lifetime in the same way as the other async operations.
		/// </summary>
		public CoreTask FetchVersionsAsync()
		{
			unsafe
			{
				EventHandler completedHandler;
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_fetchVersionsAsync", Handle);
				GCHandle thisHandle = GCHandle.Alloc(this);
				var returnValue = CoreRT_ServiceGeodatabase_fetchVersionsAsync(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var result = CoreTask.PrivateCreateFromHandle(returnValue);
				if (result != null)
				{
					completedHandler = null;
					completedHandler = (object o, EventArgs e) =>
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
		}
		/// <summary>
		/// layerId is passed unchanged as a 64-bit id. The returned handle goes through
		/// CoreServiceFeatureTable.PrivateCreateFromHandle.
		/// </summary>
		public CoreServiceFeatureTable GetTable(Int64 layerId)
		{
			unsafe
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_getTable", Handle);
				var returnValue = CoreRT_ServiceGeodatabase_getTable(this, layerId, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var result = CoreServiceFeatureTable.PrivateCreateFromHandle(returnValue);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
				return result;
			}
		}
		/// <summary>
		/// Converts the native byte to bool, where non-zero means true.
		/// </summary>
		public Boolean HasLocalEdits()
		{
			unsafe
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_hasLocalEdits", Handle);
				var returnValue = CoreRT_ServiceGeodatabase_hasLocalEdits(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				Boolean sig_return;
				sig_return = returnValue != 0;
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
				return sig_return;
			}
		}
		/// <summary>
		/// Starts or continues loading. Results are read later through LoadStatus and LoadError, or
		/// through the registered load callbacks.
		/// </summary>
		public void Load()
		{
			unsafe
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_load", Handle);
				CoreRT_ServiceGeodatabase_load(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
			}
		}
		/// <summary>
		/// Same call shape as Load, but goes to the native retry entry point.
		/// </summary>
		public void RetryLoad()
		{
			unsafe
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_retryLoad", Handle);
				CoreRT_ServiceGeodatabase_retryLoad(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
			}
		}
		/// <summary>
		/// The version name is marshalled as UTF-8, and the wrapper stays pinned until the task
		/// completes.
		/// </summary>
		public CoreTask SwitchVersionAsync(String versionName)
		{
			unsafe
			{
				EventHandler completedHandler;
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_switchVersionAsync", Handle);
				GCHandle thisHandle = GCHandle.Alloc(this);
				var returnValue = CoreRT_ServiceGeodatabase_switchVersionAsync(this, Interop.PassStringToCore(versionName), &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var result = CoreTask.PrivateCreateFromHandle(returnValue);
				if (result != null)
				{
					completedHandler = null;
					completedHandler = (object o, EventArgs e) =>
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
		}
		/// <summary>
		/// Same pin-until-completed handling as ApplyEditsAsync.
		/// </summary>
		public CoreTask UndoLocalEditsAsync()
		{
			unsafe
			{
				EventHandler completedHandler;
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_undoLocalEditsAsync", Handle);
				GCHandle thisHandle = GCHandle.Alloc(this);
				var returnValue = CoreRT_ServiceGeodatabase_undoLocalEditsAsync(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var result = CoreTask.PrivateCreateFromHandle(returnValue);
				if (result != null)
				{
					completedHandler = null;
					completedHandler = (object o, EventArgs e) =>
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
		}
		#endregion
		/// <summary>
		/// Shared by every wrapper of this type. It maps native instance ids to wrappers so that
		/// one native object resolves to one managed wrapper.
		/// </summary>
		private static ReferenceLookupTable<CoreServiceGeodatabase> _referenceTable = new ReferenceLookupTable<CoreServiceGeodatabase>();
	
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // A zero target with a null function pointer tells native code to drop the
            // registration.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Replaces any earlier callback. Only a weak reference is kept, so the caller must
                // hold the callback object itself.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                // Native code receives the weak self-handle as the target, which
                // OnPrivateLoadable_DoneLoading resolves back to this wrapper.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_setDoneLoadingCallback", Handle);
            // The native call is made whether registering or clearing, and the wrapper is passed
            // as the handle.
            CoreRT_ServiceGeodatabase_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // Uses the single-argument CheckError, without the extra flag and handle the other
            // calls pass.
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Mirrors SetDoneLoadingCallback, with a function pointer that takes the load status
            // enum.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                // A weak reference only. A collected callback makes
                // OnPrivateLoadable_LoadStatusChanged skip the notification.
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                // Reuses the same weak self-handle as the DoneLoading callback. InitWeakThisHandle
                // allocates it only once.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceGeodatabase_setLoadStatusChangedCallback", Handle);
            // Registers or clears the native callback in one call.
            CoreRT_ServiceGeodatabase_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // The error is checked last, after the wrapper has been kept alive past the native
            // call.
            Interop.CheckError(errorHandle);
        }
}
}
