/*
 * Wraps a native portal item behind a managed class. Each property getter, setter and method
 * forwards to one native entry point, passing the wrapper's handle and a pointer that receives an
 * error handle. Each call is bracketed by trace begin and end records and kept alive with
 * GC.KeepAlive until the native call returns; only then is the error handle given to
 * Interop.CheckError. Constructors create the native object, attach it with SetHandle and register
 * the instance, while PrivateCreateFromHandle reuses a wrapper already in the reference table.
 * Load notifications arrive through two static unmanaged entry points, which find the wrapper
 * through a weak GCHandle and forward to weakly held listeners.
 */
#nullable enable

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using RuntimeCoreNet;

namespace RuntimeCoreNet.GeneratedWrappers {
	internal sealed partial class CorePortalItem : CoreItem, ICoreJSONSerializable, ICoreLoadable {
		#region DLL Imports
		/// <summary>
		/// Each import takes its inputs first and ends with an IntPtr* through which the native
		/// side writes an error handle; the constructors treat a non-zero value there as a failed
		/// call.
		/// </summary>
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_cancelLoad", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial void CoreRT_PortalItem_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.ObsoleteAttribute("100.6.0 Use ref@PortalItem.PortalItem(Portal, PortalItemType) instead.")]
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_createWithPortal", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial IntPtr CoreRT_PortalItem_createWithPortal(IntPtr portal, IntPtr* outErrorHandle);

		/// <summary>
		/// Unlike createWithPortal, this entry point also takes the item type, which crosses the
		/// boundary as the plain enum value.
		/// </summary>
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_createWithPortalAndType", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial IntPtr CoreRT_PortalItem_createWithPortalAndType(IntPtr portal, CorePortalItemType type, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getAccess", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial CorePortalAccess CoreRT_PortalItem_getAccess(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.ObsoleteAttribute("100.4.0 Use ref@Item.termsOfUse instead")]
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getAccessAndUseConstraintsHTML", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial CoreInteropString CoreRT_PortalItem_getAccessAndUseConstraintsHTML(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// Returns the rating as a float; AverageRating passes it through with no rounding or range
		/// check on the managed side.
		/// </summary>
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getAverageRating", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial float CoreRT_PortalItem_getAverageRating(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getCommentCount", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial int CoreRT_PortalItem_getCommentCount(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// The flag comes back as a signed byte rather than a bool; CommentsEnabled turns it into a
		/// bool by comparing it with zero.
		/// </summary>
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getCommentsEnabled", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial sbyte CoreRT_PortalItem_getCommentsEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getCulture", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial CoreInteropString CoreRT_PortalItem_getCulture(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getFolderId", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial CoreInteropString CoreRT_PortalItem_getFolderId(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.ObsoleteAttribute("100.5.0 Use ref@Item.itemId instead.")]
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getGUID", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial CoreInteropString CoreRT_PortalItem_getGUID(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// Returns a raw handle rather than a managed object; LoadError wraps it through
		/// CoreError.PrivateCreateFromHandle.
		/// </summary>
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getLoadError", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial IntPtr CoreRT_PortalItem_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getLoadStatus", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial CoreLoadStatus CoreRT_PortalItem_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getOwner", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial CoreInteropString CoreRT_PortalItem_getOwner(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// Also returns a raw handle, which Portal wraps through
		/// CorePortal.PrivateCreateFromHandle.
		/// </summary>
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getPortal", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial IntPtr CoreRT_PortalItem_getPortal(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getRatingCount", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial int CoreRT_PortalItem_getRatingCount(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getServiceURL", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial CoreInteropString CoreRT_PortalItem_getServiceURL(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// Size crosses as a 64-bit long, so a value beyond the int range reaches the Size property
		/// without truncation.
		/// </summary>
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getSize", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial long CoreRT_PortalItem_getSize(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getType", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial CorePortalItemType CoreRT_PortalItem_getType(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getTypeName", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial CoreInteropString CoreRT_PortalItem_getTypeName(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getURL", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial CoreInteropString CoreRT_PortalItem_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getUnknownJSON", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial IntPtr CoreRT_PortalItem_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getUnsupportedJSON", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial IntPtr CoreRT_PortalItem_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_getViewCount", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial int CoreRT_PortalItem_getViewCount(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// Load, cancelLoad and retryLoad return nothing; callers read the outcome later through
		/// LoadStatus, LoadError or the registered callbacks.
		/// </summary>
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_load", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial void CoreRT_PortalItem_load(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// The static conversion helpers take no instance handle; only the enum value and the error
		/// pointer cross the boundary.
		/// </summary>
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_portalAccessToString", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial CoreInteropString CoreRT_PortalItem_portalAccessToString(CorePortalAccess access, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_portalItemTypeToString", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial CoreInteropString CoreRT_PortalItem_portalItemTypeToString(CorePortalItemType type, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_retryLoad", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial void CoreRT_PortalItem_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_setAccess", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial void CoreRT_PortalItem_setAccess(IntPtr thisHandle, CorePortalAccess value, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_setAverageRating", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial void CoreRT_PortalItem_setAverageRating(IntPtr thisHandle, float value, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_setCommentCount", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial void CoreRT_PortalItem_setCommentCount(IntPtr thisHandle, int value, IntPtr* outErrorHandle);

		/// <summary>
		/// The callback is a C-calling-convention function pointer that receives the target handle
		/// and a load-error handle. SetDoneLoadingCallback passes a null pointer and a zero target
		/// when it is given null.
		/// </summary>
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_setDoneLoadingCallback", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial void CoreRT_PortalItem_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// Same shape as the DoneLoading registration, but the callback receives a CoreLoadStatus
		/// value instead of a handle.
		/// </summary>
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_setLoadStatusChangedCallback", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial void CoreRT_PortalItem_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_setRatingCount", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial void CoreRT_PortalItem_setRatingCount(IntPtr thisHandle, int value, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_setType", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial void CoreRT_PortalItem_setType(IntPtr thisHandle, CorePortalItemType value, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_toJSON", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf16)]
		private static unsafe partial CoreInteropString CoreRT_PortalItem_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// From here on the imports take managed string parameters and marshal them as UTF-8. Every
		/// caller first passes its string through Interop.PassStringToCore.
		/// </summary>
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_createWithJSON", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
		private static unsafe partial IntPtr CoreRT_PortalItem_createWithJSON(string json, IntPtr portal, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_createWithPortalAndItemId", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
		private static unsafe partial IntPtr CoreRT_PortalItem_createWithPortalAndItemId(IntPtr portal, string itemId, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_createWithURL", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
		private static unsafe partial IntPtr CoreRT_PortalItem_createWithURL(string url, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_fromJSON", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
		private static unsafe partial IntPtr CoreRT_PortalItem_fromJSON(string json, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_portalAccessFromString", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
		private static unsafe partial CorePortalAccess CoreRT_PortalItem_portalAccessFromString(string access, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_portalItemTypeFromString", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
		private static unsafe partial CorePortalItemType CoreRT_PortalItem_portalItemTypeFromString(string type, IntPtr* outErrorHandle);

		/// <summary>
		/// The setter imports return nothing; their only result is the error handle.
		/// </summary>
		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_setAccessAndUseConstraintsHTML", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
		private static unsafe partial void CoreRT_PortalItem_setAccessAndUseConstraintsHTML(IntPtr thisHandle, string value, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_setFolderId", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
		private static unsafe partial void CoreRT_PortalItem_setFolderId(IntPtr thisHandle, string value, IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_PortalItem_setOwner", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
		private static unsafe partial void CoreRT_PortalItem_setOwner(IntPtr thisHandle, string value, IntPtr* outErrorHandle);
		#endregion
		
		/// <summary>
		/// Weak GCHandle to this wrapper. Its IntPtr form is the target handle given to native
		/// code, so callbacks can find the wrapper without keeping it from being collected.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle _weakThisHandle;
		/// <summary>
		/// Normal (strong) handle on the disposer below, which keeps that object reachable
		/// independently of this wrapper; DisposeCallbacks frees it.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
		/// <summary>
		/// Is given the weak handle when it is created. Its being non-null is what tells
		/// InitWeakThisHandle that the handles already exist.
		/// </summary>
		private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;
		/// <summary>
		/// Load-completion listener, held weakly. Once the caller drops its last reference and the
		/// listener is collected, notifications are silently skipped.
		/// </summary>
		private WeakReference<ICoreCallback_Loadable_DoneLoading>? _weakDoneLoadingCallback;
		/// <summary>
		/// Load-status listener, held weakly like the DoneLoading one, with the same effect when it
		/// is collected.
		/// </summary>
		private WeakReference<ICoreCallback_Loadable_LoadStatusChanged>? _weakLoadStatusChangedCallback;
		
		/// <summary>
		/// Wraps a given handle. The public constructors call this with IntPtr.Zero and attach the
		/// real handle with SetHandle once the native create returns.
		/// </summary>
		private CorePortalItem(IntPtr handle) : base(handle) {
		}
		
		/// <summary>
		/// Used when the instance id is already known, as in PrivateCreateFromHandle, so the id is
		/// passed straight to the base type.
		/// </summary>
		private CorePortalItem(IntPtr handle, long instanceId) : base(handle, instanceId) {
		}
		
		static CorePortalItem() {
			// Runs the runtime environment's first-use hook before any member of this type is used
			// for the first time.
			Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
		}
		
		/// <summary>
		/// Unregisters both listeners on the native side first, then releases the strong handle on
		/// the disposer. Native code is therefore told to stop calling back before that disposer
		/// stops being held.
		/// </summary>
		protected override void DisposeCallbacks() {
			SetDoneLoadingCallback((ICoreCallback_Loadable_DoneLoading?)null);
			SetLoadStatusChangedCallback((ICoreCallback_Loadable_LoadStatusChanged?)null);
			// The IsAllocated test covers two cases: a wrapper that never registered a callback,
			// so InitWeakThisHandle never ran, and a repeat call after Free has already cleared
			// the field.
			if (_strongDisposerHandle.IsAllocated) {
				_strongDisposerHandle.Free();
			}
		}
		
		/// <summary>
		/// Allocates the handles lazily and only once, on the first callback registration. Both
		/// callbacks then share the same weak handle, so native code gets the same target value for
		/// each.
		/// </summary>
		private void InitWeakThisHandle() {
			if (_weakThisHandleDisposer == null) {
				// A weak handle does not keep the wrapper alive. Its Target becomes null once the
				// wrapper is collected, which the static callback entry points check for.
				_weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
				_weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
				// The disposer is rooted by a strong handle, so it stays alive apart from this
				// wrapper until DisposeCallbacks frees the handle.
				_strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
			}
		}
		
		
		/// <summary>
		/// Maps a native handle to a wrapper. A zero handle gives null. Otherwise the reference
		/// table is asked for the object registered under the handle and its instance id. Only a
		/// CorePortalItem from the table is reused; anything else, including nothing, leads to a
		/// new wrapper for the same handle and id. Example: the zero handle FromJSON may receive
		/// returns null without touching the table.
		/// </summary>
		internal static CorePortalItem? PrivateCreateFromHandle(IntPtr handle) {
			CorePortalItem? value = null;
			if (handle != IntPtr.Zero) {
				long instanceId = CoreItem.GetCoreInstanceId(handle);
				value = CoreItem.FromReferenceTable(handle, instanceId) as CorePortalItem ?? new CorePortalItem(handle, instanceId);
			}
			return value;
		}
		
		/// <summary>
		/// Always builds a new wrapper and skips the table lookup that PrivateCreateFromHandle
		/// performs.
		/// </summary>
		internal static CorePortalItem PrivateCreateFromHandleInternal_CorePortalItem(IntPtr handle, long instanceId) {
			return new CorePortalItem(handle, instanceId);
		}
		
		
		/// <summary>
		/// Builds the native item from JSON text within the given portal. Every public constructor
		/// uses the same sequence: start from a handle-less wrapper, create natively, attach the
		/// result with SetHandle, dispose if an error handle came back, pass the error to
		/// Interop.CheckError, and register the instance only after that returns.
		/// </summary>
		public CorePortalItem(string json, CorePortal portal) : this(IntPtr.Zero) {
			unsafe {
				var otherHandle = new IntPtr();
				IntPtr __traceOut_native;
				// IntPtr.Zero is logged as the instance handle because the native object does not
				// exist yet.
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_createWithJSON", IntPtr.Zero);
				__traceOut_native = CoreRT_PortalItem_createWithJSON(Interop.PassStringToCore(json), (IntPtr)portal, &otherHandle);
				InteropTrace.Log.EndNativeCall(callId, __traceOut_native, otherHandle);
				// Only the portal's raw handle was passed, so this keeps the portal wrapper
				// reachable until the native create has returned.
				GC.KeepAlive(portal);
				// The returned handle is attached before the error test, so the Dispose below acts
				// on whatever the native call produced.
				SetHandle(__traceOut_native);
				// A non-zero error handle marks a failed create. The wrapper is disposed before
				// the error is handed to CheckError.
				if (otherHandle != IntPtr.Zero) {
					Dispose();
				}
				Interop.CheckError(otherHandle, true);
				// Runs only after CheckError has returned, so registration always follows the
				// error handling.
				RegisterInstance(__traceOut_native);
			}
		}
		
		/// <summary>
		/// Creates an item in the portal without a type, using the same create, attach, check and
		/// register sequence as the JSON constructor.
		/// </summary>
		[System.ObsoleteAttribute("100.6.0 Use ref@PortalItem.PortalItem(Portal, PortalItemType) instead.")]
		public CorePortalItem(CorePortal portal) : this(IntPtr.Zero) {
			unsafe {
				var otherHandle = new IntPtr();
				IntPtr __traceOut_native;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_createWithPortal", IntPtr.Zero);
				__traceOut_native = CoreRT_PortalItem_createWithPortal((IntPtr)portal, &otherHandle);
				InteropTrace.Log.EndNativeCall(callId, __traceOut_native, otherHandle);
				GC.KeepAlive(portal);
				SetHandle(__traceOut_native);
				if (otherHandle != IntPtr.Zero) {
					Dispose();
				}
				Interop.CheckError(otherHandle, true);
				RegisterInstance(__traceOut_native);
			}
		}
		
		/// <summary>
		/// Refers to an item by its id within the portal. The id string is marshalled as UTF-8
		/// through PassStringToCore.
		/// </summary>
		public CorePortalItem(CorePortal portal, string itemId) : this(IntPtr.Zero) {
			unsafe {
				var otherHandle = new IntPtr();
				IntPtr __traceOut_native;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_createWithPortalAndItemId", IntPtr.Zero);
				__traceOut_native = CoreRT_PortalItem_createWithPortalAndItemId((IntPtr)portal, Interop.PassStringToCore(itemId), &otherHandle);
				InteropTrace.Log.EndNativeCall(callId, __traceOut_native, otherHandle);
				GC.KeepAlive(portal);
				SetHandle(__traceOut_native);
				if (otherHandle != IntPtr.Zero) {
					Dispose();
				}
				Interop.CheckError(otherHandle, true);
				RegisterInstance(__traceOut_native);
			}
		}
		
		/// <summary>
		/// Creates a new item of the given type in the portal; the type enum is passed unchanged.
		/// </summary>
		public CorePortalItem(CorePortal portal, CorePortalItemType type) : this(IntPtr.Zero) {
			unsafe {
				var otherHandle = new IntPtr();
				IntPtr __traceOut_native;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_createWithPortalAndType", IntPtr.Zero);
				__traceOut_native = CoreRT_PortalItem_createWithPortalAndType((IntPtr)portal, type, &otherHandle);
				InteropTrace.Log.EndNativeCall(callId, __traceOut_native, otherHandle);
				GC.KeepAlive(portal);
				SetHandle(__traceOut_native);
				if (otherHandle != IntPtr.Zero) {
					Dispose();
				}
				Interop.CheckError(otherHandle, true);
				RegisterInstance(__traceOut_native);
			}
		}
		
		/// <summary>
		/// Builds the item from a URL alone. There is no portal argument, so no GC.KeepAlive is
		/// needed for one.
		/// </summary>
		public CorePortalItem(string url) : this(IntPtr.Zero) {
			unsafe {
				var otherHandle = new IntPtr();
				IntPtr __traceOut_native;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_createWithURL", IntPtr.Zero);
				__traceOut_native = CoreRT_PortalItem_createWithURL(Interop.PassStringToCore(url), &otherHandle);
				InteropTrace.Log.EndNativeCall(callId, __traceOut_native, otherHandle);
				SetHandle(__traceOut_native);
				if (otherHandle != IntPtr.Zero) {
					Dispose();
				}
				Interop.CheckError(otherHandle, true);
				RegisterInstance(__traceOut_native);
			}
		}
		
		
		[System.ObsoleteAttribute("100.5.0 Use ref@Item.itemId instead.")]
		public string GUID {
			// Every accessor follows one order: trace begin with this handle, the native call,
			// trace end, GC.KeepAlive(this) so the handle stays valid through the call, then the
			// error check before the value is returned.
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getGUID", Handle);
					// Interop.ConvertString turns the returned CoreInteropString into a managed
					// string before the error is checked.
					string __retVal = Interop.ConvertString(CoreRT_PortalItem_getGUID(this, &otherHandle));
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
		}
		
		/// <summary>
		/// Item URL string, read-only here; ServiceURL below is a separate native value.
		/// </summary>
		public string URL {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getURL", Handle);
					string __retVal = Interop.ConvertString(CoreRT_PortalItem_getURL(this, &otherHandle));
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
		}
		
		/// <summary>
		/// Read and write. The setter sends the enum value unchanged, and its only result is the
		/// error check.
		/// </summary>
		public CorePortalAccess Access {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getAccess", Handle);
					CorePortalAccess __retVal = CoreRT_PortalItem_getAccess(this, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
			set {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_setAccess", Handle);
					CoreRT_PortalItem_setAccess(this, value, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
				}
			}
		}
		
		/// <summary>
		/// Both accessors carry HTML text. The setter sends it as UTF-8 through
		/// Interop.PassStringToCore.
		/// </summary>
		[System.ObsoleteAttribute("100.4.0 Use ref@Item.termsOfUse instead")]
		public string AccessAndUseConstraintsHTML {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getAccessAndUseConstraintsHTML", Handle);
					string __retVal = Interop.ConvertString(CoreRT_PortalItem_getAccessAndUseConstraintsHTML(this, &otherHandle));
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
			set {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_setAccessAndUseConstraintsHTML", Handle);
					CoreRT_PortalItem_setAccessAndUseConstraintsHTML(this, Interop.PassStringToCore(value), &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
				}
			}
		}
		
		/// <summary>
		/// Stored natively as a float. The setter writes the value as given, with no range check on
		/// the managed side.
		/// </summary>
		public float AverageRating {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getAverageRating", Handle);
					float __retVal = CoreRT_PortalItem_getAverageRating(this, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
			set {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_setAverageRating", Handle);
					CoreRT_PortalItem_setAverageRating(this, value, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
				}
			}
		}
		
		/// <summary>
		/// Stored natively as an int. The setter passes any value, negative included, without
		/// managed-side validation.
		/// </summary>
		public int CommentCount {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getCommentCount", Handle);
					int __retVal = CoreRT_PortalItem_getCommentCount(this, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
			set {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_setCommentCount", Handle);
					CoreRT_PortalItem_setCommentCount(this, value, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
				}
			}
		}
		
		/// <summary>
		/// Read-only; there is no setter import for this flag.
		/// </summary>
		public bool CommentsEnabled {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getCommentsEnabled", Handle);
					// The native flag is a signed byte, and any non-zero value reads as true.
					// Example: 1 gives true, 0 gives false, and -1 also gives true.
					bool __retVal = CoreRT_PortalItem_getCommentsEnabled(this, &otherHandle) != 0;
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
		}
		
		public string Culture {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getCulture", Handle);
					string __retVal = Interop.ConvertString(CoreRT_PortalItem_getCulture(this, &otherHandle));
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
		}
		
		/// <summary>
		/// The setter passes the string through PassStringToCore; how an empty string is treated is
		/// left to the native side.
		/// </summary>
		public string FolderId {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getFolderId", Handle);
					string __retVal = Interop.ConvertString(CoreRT_PortalItem_getFolderId(this, &otherHandle));
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
			set {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_setFolderId", Handle);
					CoreRT_PortalItem_setFolderId(this, Interop.PassStringToCore(value), &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
				}
			}
		}
		
		/// <summary>
		/// Builds the nullable result from the raw handle through
		/// CoreError.PrivateCreateFromHandle. The raw handle, not zero, is given to the trace end
		/// so the record includes it.
		/// </summary>
		public CoreError? LoadError {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getLoadError", Handle);
					var __retVal_native = CoreRT_PortalItem_getLoadError(this, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, __retVal_native, otherHandle);
					// Wrapped before the error check, so the wrapper is created even when
					// CheckError then receives an error handle.
					var __retVal = CoreError.PrivateCreateFromHandle(__retVal_native);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
		}
		
		/// <summary>
		/// Reads the status on demand; the LoadStatusChanged callback receives the same enum type
		/// as notifications.
		/// </summary>
		public CoreLoadStatus LoadStatus {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getLoadStatus", Handle);
					CoreLoadStatus __retVal = CoreRT_PortalItem_getLoadStatus(this, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
		}
		
		/// <summary>
		/// Read and write. The setter sends the owner string as UTF-8 through PassStringToCore.
		/// </summary>
		public string Owner {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getOwner", Handle);
					string __retVal = Interop.ConvertString(CoreRT_PortalItem_getOwner(this, &otherHandle));
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
			set {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_setOwner", Handle);
					CoreRT_PortalItem_setOwner(this, Interop.PassStringToCore(value), &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
				}
			}
		}
		
		/// <summary>
		/// The nullable result comes from CorePortal.PrivateCreateFromHandle over the raw handle,
		/// which the trace end also records.
		/// </summary>
		public CorePortal? Portal {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getPortal", Handle);
					var __retVal_native = CoreRT_PortalItem_getPortal(this, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, __retVal_native, otherHandle);
					var __retVal = CorePortal.PrivateCreateFromHandle(__retVal_native);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
		}
		
		public int RatingCount {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getRatingCount", Handle);
					int __retVal = CoreRT_PortalItem_getRatingCount(this, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
			set {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_setRatingCount", Handle);
					CoreRT_PortalItem_setRatingCount(this, value, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
				}
			}
		}
		
		/// <summary>
		/// Distinct from URL: each is read through its own native getter.
		/// </summary>
		public string ServiceURL {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getServiceURL", Handle);
					string __retVal = Interop.ConvertString(CoreRT_PortalItem_getServiceURL(this, &otherHandle));
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
		}
		
		public long Size {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getSize", Handle);
					long __retVal = CoreRT_PortalItem_getSize(this, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
		}
		
		/// <summary>
		/// The getter gives the enum; TypeName below gives a string from its own native call.
		/// </summary>
		public CorePortalItemType Type {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getType", Handle);
					CorePortalItemType __retVal = CoreRT_PortalItem_getType(this, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
			// Only the setter carries the Obsolete attribute; reading Type is unaffected.
			[System.ObsoleteAttribute("100.6.0 Use the ref@PortalItem.PortalItem(Portal, PortalItemType) constructor to set the type of a new portal item.")]
			set {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_setType", Handle);
					CoreRT_PortalItem_setType(this, value, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
				}
			}
		}
		
		public string TypeName {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getTypeName", Handle);
					string __retVal = Interop.ConvertString(CoreRT_PortalItem_getTypeName(this, &otherHandle));
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
		}
		
		/// <summary>
		/// Wraps the returned handle with CoreDictionary.PrivateCreateFromHandle, so the result is
		/// nullable. The wrapper is built before the error check.
		/// </summary>
		[System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
		public CoreDictionary? UnknownJSON {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getUnknownJSON", Handle);
					var __retVal_native = CoreRT_PortalItem_getUnknownJSON(this, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, __retVal_native, otherHandle);
					var __retVal = CoreDictionary.PrivateCreateFromHandle(__retVal_native);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
		}
		
		/// <summary>
		/// Same pattern as UnknownJSON, backed by a separate native getter.
		/// </summary>
		[System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
		public CoreDictionary? UnsupportedJSON {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getUnsupportedJSON", Handle);
					var __retVal_native = CoreRT_PortalItem_getUnsupportedJSON(this, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, __retVal_native, otherHandle);
					var __retVal = CoreDictionary.PrivateCreateFromHandle(__retVal_native);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
		}
		
		/// <summary>
		/// Read-only count; unlike CommentCount and RatingCount it has no setter.
		/// </summary>
		public int ViewCount {
			get {
				unsafe {
					var otherHandle = new IntPtr();
					long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_getViewCount", Handle);
					int __retVal = CoreRT_PortalItem_getViewCount(this, &otherHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, otherHandle);
					GC.KeepAlive(this);
					Interop.CheckError(otherHandle, true);
					return __retVal;
				}
			}
		}
		
		/// <summary>
		/// Native entry point for load completion. targetHandle is the weak GCHandle from
		/// InitWeakThisHandle; if the wrapper was collected, Target is null and nothing is
		/// delivered. The error handle is wrapped first so that it is either handed to the listener
		/// or disposed here.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static unsafe void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError) {
			var __traceTarget = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CorePortalItem;
			// Wrapped before any test, so both branches below have a wrapper to pass on or
			// release.
			var __loadError = CoreError.PrivateCreateFromHandle(loadError);
			long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", __traceTarget != null ? __traceTarget!.Handle : IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
			// Delivery needs three things: the wrapper still alive, a registered weak listener,
			// and that listener not yet collected.
			if (__traceTarget != null && __traceTarget!._weakDoneLoadingCallback != null
				&& __traceTarget!._weakDoneLoadingCallback!.TryGetTarget(out var callback) == true
				&& callback != null) {
				callback.DoneLoading(__loadError);
			}
			else {
				// With no live listener, nothing else holds the error wrapper, so it is disposed
				// here; the null-conditional covers a null wrapper.
				__loadError?.Dispose();
			}
			// Keeps the wrapper reachable until the callback body has finished reading its fields.
			GC.KeepAlive(__traceTarget);
			InteropTrace.Log.EndCallback(callId);
		}
		
		/// <summary>
		/// Same lookup as the DoneLoading entry point, but it carries a plain status value, so
		/// nothing needs disposing when no listener is found.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static unsafe void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus) {
			var __traceTarget = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CorePortalItem;
			var __loadStatus = loadStatus;
			long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", __traceTarget != null ? __traceTarget!.Handle : IntPtr.Zero);
			if (__traceTarget != null && __traceTarget!._weakLoadStatusChangedCallback != null
				&& __traceTarget!._weakLoadStatusChangedCallback!.TryGetTarget(out var callback) == true
				&& callback != null) {
				callback.LoadStatusChanged(__loadStatus);
			}
			GC.KeepAlive(__traceTarget);
			InteropTrace.Log.EndCallback(callId);
		}
		
		/// <summary>
		/// Instance methods follow the accessor order: trace, native call with this handle,
		/// KeepAlive, then the error check.
		/// </summary>
		public void CancelLoad()
		{
			unsafe
			{
				var __otherHandle = new IntPtr();
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_cancelLoad", Handle);
				CoreRT_PortalItem_cancelLoad(this, &__otherHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __otherHandle);
				GC.KeepAlive(this);
				Interop.CheckError(__otherHandle, true);
			}
		}
		
		
		/// <summary>
		/// Static, so there is no instance to keep alive. The returned handle goes through
		/// PrivateCreateFromHandle before the error check, giving null for a zero handle or reusing
		/// a CorePortalItem from the reference table.
		/// </summary>
		public static CorePortalItem? FromJSON(string json)
		{
			unsafe
			{
				var __otherHandle = new IntPtr();
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_fromJSON", IntPtr.Zero);
				var __retVal_native = CoreRT_PortalItem_fromJSON(Interop.PassStringToCore(json), &__otherHandle);
				InteropTrace.Log.EndNativeCall(callId, __retVal_native, __otherHandle);
				var __retVal = PrivateCreateFromHandle(__retVal_native);
				Interop.CheckError(__otherHandle, true);
				return __retVal;
			}
		}
		
		
		/// <summary>
		/// Calls the native load with this handle and returns nothing; results are read later
		/// through LoadStatus, LoadError or the registered callbacks.
		/// </summary>
		public void Load()
		{
			unsafe
			{
				var __otherHandle = new IntPtr();
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_load", Handle);
				CoreRT_PortalItem_load(this, &__otherHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __otherHandle);
				GC.KeepAlive(this);
				Interop.CheckError(__otherHandle, true);
			}
		}
		
		
		/// <summary>
		/// Static string-to-enum lookup done by native code. IntPtr.Zero is traced as the handle
		/// because no instance is involved.
		/// </summary>
		internal static CorePortalAccess PortalAccessFromString(string access)
		{
			unsafe
			{
				var __otherHandle = new IntPtr();
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_portalAccessFromString", IntPtr.Zero);
				var __retVal = CoreRT_PortalItem_portalAccessFromString(Interop.PassStringToCore(access), &__otherHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __otherHandle);
				Interop.CheckError(__otherHandle, true);
				return __retVal;
			}
		}
		
		
		/// <summary>
		/// Inverse of PortalAccessFromString; the CoreInteropString result is converted with
		/// Interop.ConvertString before the error check.
		/// </summary>
		internal static string PortalAccessToString(CorePortalAccess access)
		{
			unsafe
			{
				var __otherHandle = new IntPtr();
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_portalAccessToString", IntPtr.Zero);
				string __retVal = Interop.ConvertString(CoreRT_PortalItem_portalAccessToString(access, &__otherHandle));
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __otherHandle);
				Interop.CheckError(__otherHandle, true);
				return __retVal;
			}
		}
		
		
		/// <summary>
		/// Static string-to-enum lookup for item types, traced with a zero handle like the access
		/// helpers.
		/// </summary>
		internal static CorePortalItemType PortalItemTypeFromString(string type)
		{
			unsafe
			{
				var __otherHandle = new IntPtr();
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_portalItemTypeFromString", IntPtr.Zero);
				var __retVal = CoreRT_PortalItem_portalItemTypeFromString(Interop.PassStringToCore(type), &__otherHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __otherHandle);
				Interop.CheckError(__otherHandle, true);
				return __retVal;
			}
		}
		
		
		/// <summary>
		/// Inverse of PortalItemTypeFromString, returning the native string form of the enum value.
		/// </summary>
		internal static string PortalItemTypeToString(CorePortalItemType type)
		{
			unsafe
			{
				var __otherHandle = new IntPtr();
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_portalItemTypeToString", IntPtr.Zero);
				string __retVal = Interop.ConvertString(CoreRT_PortalItem_portalItemTypeToString(type, &__otherHandle));
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __otherHandle);
				Interop.CheckError(__otherHandle, true);
				return __retVal;
			}
		}
		
		/// <summary>
		/// Same order as Load; a separate native entry point is used for the retry.
		/// </summary>
		public void RetryLoad()
		{
			unsafe
			{
				var __otherHandle = new IntPtr();
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_retryLoad", Handle);
				CoreRT_PortalItem_retryLoad(this, &__otherHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __otherHandle);
				GC.KeepAlive(this);
				Interop.CheckError(__otherHandle, true);
			}
		}
		
		/// <summary>
		/// Serializes the item natively and converts the result to a managed string; FromJSON and
		/// the JSON constructor take text in the other direction.
		/// </summary>
		public string ToJSON()
		{
			unsafe
			{
				var __otherHandle = new IntPtr();
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_toJSON", Handle);
				string __retVal = Interop.ConvertString(CoreRT_PortalItem_toJSON(this, &__otherHandle));
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __otherHandle);
				GC.KeepAlive(this);
				Interop.CheckError(__otherHandle, true);
				return __retVal;
			}
		}
		
	
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // When clearing, a zero target and a null function pointer are what reach the native
            // side, so it receives no handle to this wrapper.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Address of the static UnmanagedCallersOnly method; native code calls it with the
                // target handle set below.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Only a weak reference is stored. The caller must keep the listener alive for it
                // to go on receiving notifications.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Makes sure the weak handle exists before its IntPtr form is taken.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the field means a notification that still arrives finds no listener,
                // and its error wrapper is disposed.
                _weakDoneLoadingCallback = null;
            }

            // Left unset here and filled in by the native call through its address.
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_setDoneLoadingCallback", Handle);
            // The wrapper is passed through an explicit IntPtr cast as the native instance handle.
            CoreRT_PortalItem_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // Uses the one-argument CheckError overload, unlike the accessors and the
            // constructors.
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Mirrors SetDoneLoadingCallback, with a function pointer that takes a CoreLoadStatus
            // value.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                // Shares the weak handle with the DoneLoading registration; only the first
                // registration allocates it.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // With the field cleared, the status entry point finds no listener and returns
                // after tracing.
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalItem_setLoadStatusChangedCallback", Handle);
            CoreRT_PortalItem_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // Error check after KeepAlive and the trace end, as in SetDoneLoadingCallback.
            Interop.CheckError(errorHandle);
        }
}
}
