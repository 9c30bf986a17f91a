/*
 * Wraps a native ArcGIS feature handle so managed code can query edit permissions, load state and
 * subtype, manage attachments, and relate or unrelate other features. Each member follows the same
 * pattern: open a trace entry, call the native export with the wrapper's handle and an error slot,
 * close the trace, keep the involved wrappers alive past the call, then pass the error slot to
 * Interop.CheckError. Attachment methods return a CoreTask and hold the wrapper with a GCHandle
 * until that task raises Completed. Load notifications come back through two static unmanaged
 * entry points, which find the wrapper from a GCHandle and forward to weakly held callback objects
 * registered by the Set...Callback methods.
 */
using System;
using System.Buffers;
using System.Dynamic;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
	internal sealed partial class CoreArcGISFeature : CoreFeature
		, ICoreLoadable	{

		/// <summary>
		/// Private, so instances come only from the factory methods below, which hand an existing
		/// native handle to the base class.
		/// </summary>
		private CoreArcGISFeature(IntPtr handle) : base(handle)
		{
		}

		protected override void DisposeCallbacks()
		{
			// Both load callbacks are unregistered natively before base cleanup runs, so native
			// code no longer holds a function pointer or target handle for this wrapper.
			SetDoneLoadingCallback(null);
			SetLoadStatusChangedCallback(null);
			base.DisposeCallbacks();
		}
		internal static CoreArcGISFeature PrivateCreateFromHandle(IntPtr handle) {
			CoreArcGISFeature cSharp = null;
			// A zero handle yields null instead of a wrapper around nothing.
			if (handle != IntPtr.Zero)
			{
				cSharp = new CoreArcGISFeature(handle);
			}
			return cSharp;
		}
		internal static CoreArcGISFeature PrivateCreateFromHandleInternal_CoreArcGISFeature(IntPtr handle) {
			// Unlike PrivateCreateFromHandle, no zero check is made, so a zero handle produces a
			// wrapper that holds IntPtr.Zero.
			return new CoreArcGISFeature(handle);
		}

        public unsafe bool CanEditAttachments {
			get {
				IntPtr errorHandle;
				// The call id pairs this begin entry with the EndNativeCall below; IntPtr.Zero is
				// logged as the result because the native value is a flag, not a handle.
				long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISFeature_getCanEditAttachments), Handle);
				// The export returns sbyte; any nonzero value, for example 1 or -1, maps to true,
				// and only 0 maps to false.
				bool __returnValue = CoreRT_ArcGISFeature_getCanEditAttachments(this, &errorHandle) != 0;
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				// Keeps the wrapper reachable until after the native call, so it cannot be
				// finalized while native code is still using its handle.
				GC.KeepAlive(this);
				// The error slot is checked only after tracing has finished and the result has
				// been read.
				Interop.CheckError(errorHandle);
				return __returnValue;
			}
        }	
		/// <summary>
		/// Each native export takes the feature's handle first and an out slot for an error handle
		/// last; callers pass the address of a local for that slot.
		/// </summary>
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial void CoreRT_ArcGISFeature_cancelLoad(IntPtr thisHandle, IntPtr* errorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial IntPtr CoreRT_ArcGISFeature_deleteAttachment(IntPtr thisHandle, IntPtr attachment, IntPtr* errorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial IntPtr CoreRT_ArcGISFeature_deleteAttachments(IntPtr thisHandle, IntPtr attachments, IntPtr* errorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial IntPtr CoreRT_ArcGISFeature_fetchAttachments(IntPtr thisHandle, IntPtr* errorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial sbyte CoreRT_ArcGISFeature_getCanEditAttachments(IntPtr thisHandle, IntPtr* errorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial sbyte CoreRT_ArcGISFeature_getCanUpdateGeometry(IntPtr thisHandle, IntPtr* errorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial IntPtr CoreRT_ArcGISFeature_getFeatureSubtype(IntPtr thisHandle, IntPtr* errorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial IntPtr CoreRT_ArcGISFeature_getLoadError(IntPtr thisHandle, IntPtr* errorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial CoreLoadStatus CoreRT_ArcGISFeature_getLoadStatus(IntPtr thisHandle, IntPtr* errorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial void CoreRT_ArcGISFeature_load(IntPtr thisHandle, IntPtr* errorHandle);

		/// <summary>
		/// This export backs RefreshObjectId below; the attribute makes any use warn at compile
		/// time.
		/// </summary>
		[Obsolete("100.4.0 Use ref@Feature.refresh instead.")]
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial sbyte CoreRT_ArcGISFeature_refreshObjectId(IntPtr thisHandle, IntPtr* errorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial void CoreRT_ArcGISFeature_relateFeature(IntPtr thisHandle, IntPtr feature, IntPtr* errorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial void CoreRT_ArcGISFeature_relateFeatureWithRelationshipInfo(IntPtr thisHandle, IntPtr feature, IntPtr relationshipInfo, IntPtr* errorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial void CoreRT_ArcGISFeature_retryLoad(IntPtr thisHandle, IntPtr* errorHandle);

		/// <summary>
		/// The callback parameter is a Cdecl function pointer; the OnPrivate entry points expect to
		/// get targetHandle back as their first argument and turn it into the wrapper.
		/// </summary>
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial void CoreRT_ArcGISFeature_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* errorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial void CoreRT_ArcGISFeature_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* errorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe partial void CoreRT_ArcGISFeature_unrelateFeature(IntPtr thisHandle, IntPtr feature, IntPtr* errorHandle);

		/// <summary>
		/// Declared with DllImport so the runtime marshals name and contentType as null-terminated
		/// UTF-8; the data pointer and dataSize describe the raw bytes, which the caller keeps
		/// pinned for the call.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ArcGISFeature_addAttachment", ExactSpelling=true)]
		internal static extern unsafe nint CoreRT_ArcGISFeature_addAttachment(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __name_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __contentType_native, byte* __data_native, long __dataSize_native, nint* errorHandle);

		/// <summary>
		/// Same shape as addAttachment, with the handle of the attachment being replaced passed
		/// before the strings.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ArcGISFeature_updateAttachment", ExactSpelling=true)]
		internal static extern unsafe nint CoreRT_ArcGISFeature_updateAttachment(nint __thisHandle_native, nint __attachmentInfo_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __name_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __contentType_native, byte* __data_native, long __dataSize_native, nint* errorHandle);

        /// <summary>
        /// Same sbyte-to-bool conversion and call sequence as CanEditAttachments, using the
        /// getCanUpdateGeometry export.
        /// </summary>
        public unsafe bool CanUpdateGeometry {
			get {
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISFeature_getCanUpdateGeometry), Handle);
				bool __returnValue = CoreRT_ArcGISFeature_getCanUpdateGeometry(this, &errorHandle) != 0;
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __returnValue;
			}
        }		/// <summary>
		/// Gets the error if the feature failed to load.
		/// </summary>
        public unsafe @CoreError LoadError {
			get {
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISFeature_getLoadError), Handle);
				IntPtr __returnHandle = CoreRT_ArcGISFeature_getLoadError(this, &errorHandle);
				// Here the returned handle goes to EndNativeCall, since the result is a native
				// object rather than a flag.
				InteropTrace.Log.EndNativeCall(callId, __returnHandle, errorHandle);
				CoreError __returnValue = CoreError.PrivateCreateFromHandle(__returnHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __returnValue;
			}
        }		/// <summary>
		/// Gets the loading status of the feature.
		/// </summary>
        public unsafe @CoreLoadStatus LoadStatus {
			get {
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISFeature_getLoadStatus), Handle);
				// The import declares CoreLoadStatus as its return type, so the native value is
				// returned directly with no conversion.
				CoreLoadStatus __returnValue = CoreRT_ArcGISFeature_getLoadStatus(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __returnValue;
			}
        }	
		/// <summary>
		/// Native code calls this static entry point when loading finishes; UnmanagedCallersOnly
		/// with Cdecl lets SetDoneLoadingCallback take its address as a function pointer.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
		{
			// The as cast yields null if the handle's target is gone or is not a
			// CoreArcGISFeature, and each later use checks for that.
			CoreArcGISFeature cSharpTarget = GCHandle.FromIntPtr(targetHandle).Target as CoreArcGISFeature;
			// The error is wrapped even when no callback will receive it, so that the else branch
			// can dispose it.
			CoreError __loadError = CoreError.PrivateCreateFromHandle(loadError);
			long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", cSharpTarget?.Handle ?? IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, nameof(CoreError), loadError);
			// Forwarding needs the wrapper, a registered weak reference and a callback object that
			// has not been collected; if any is missing, the wrapped error is disposed here
			// because no receiver took ownership of it.
			if (cSharpTarget != null && cSharpTarget._weakDoneLoadingCallback != null && cSharpTarget._weakDoneLoadingCallback.TryGetTarget(out var boundCallback))
				boundCallback.DoneLoading(__loadError);
			else
				__loadError?.Dispose();
			// Keeps the wrapper alive until the forwarded callback has returned.
			GC.KeepAlive(cSharpTarget);
			InteropTrace.Log.EndCallback(callId);
		}

		[UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
		{
			CoreArcGISFeature cSharpTarget = GCHandle.FromIntPtr(targetHandle).Target as CoreArcGISFeature;
			CoreLoadStatus __loadStatus = loadStatus;
			long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", cSharpTarget?.Handle ?? IntPtr.Zero);
			// Same lookup as OnPrivateLoadable_DoneLoading, but the status is a plain enum value,
			// so nothing needs disposing when no callback receives it.
			if (cSharpTarget != null && cSharpTarget._weakLoadStatusChangedCallback != null && cSharpTarget._weakLoadStatusChangedCallback.TryGetTarget(out var boundCallback))
				boundCallback.LoadStatusChanged(__loadStatus);
			GC.KeepAlive(cSharpTarget);
			InteropTrace.Log.EndCallback(callId);
		}

		/// <summary>
		/// Only weak references are stored, so registering a callback does not keep the callback
		/// object alive; once the caller drops its own reference, notifications stop silently. Null
		/// means nothing is registered.
		/// </summary>
		private System.WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
		private System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

		public unsafe CoreTask AddAttachmentAsync(string name, string contentType, ReadOnlySpan<byte> data) {
			CoreTask __returnValue;
			// Pins the span's memory for the native call; for an empty span the pointer may be
			// null, and the size passed is 0.
			fixed (byte* __data_native = &MemoryMarshal.GetReference(data))
			{
				nint __dataSize_native = data.Length;
				nint errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeature_addAttachment", Handle);
				// A strong GCHandle keeps this wrapper reachable while the returned native task
				// runs, even if the caller drops every reference to the feature.
				global::System.Runtime.InteropServices.GCHandle thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
				nint __returnHandle_native = CoreRT_ArcGISFeature_addAttachment(this, Interop.PassStringToCore(name), Interop.PassStringToCore(contentType), __data_native, __dataSize_native, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, __returnHandle_native, errorHandle);
				// A zero task handle gives null; then no completion will fire, so the handle is
				// freed at once in the else branch.
				__returnValue = CoreTask.PrivateCreateFromHandle(__returnHandle_native);
				if (__returnValue != null)
				{
					EventHandler completedHandler = null;
					// The handler unsubscribes itself before freeing, so it runs once; the
					// IsAllocated check guards against freeing the same handle twice.
					completedHandler = (o, e) =>
					{
						__returnValue.Completed -= completedHandler;
						if (thisHandle.IsAllocated)
							thisHandle.Free();
					};
					__returnValue.Completed += completedHandler;
				}
				else
				{
					if (thisHandle.IsAllocated)
						thisHandle.Free();
				}
				// CheckError also receives thisHandle, and runs inside the fixed block after the
				// task wrapper exists and its completion handler is attached.
				Interop.CheckError(errorHandle, true, thisHandle);
			}
			return __returnValue;
		}

		public unsafe void CancelLoad()
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeature_cancelLoad", Handle);
			// Only the feature handle is passed and nothing is returned, so only the error slot is
			// checked afterwards.
			CoreRT_ArcGISFeature_cancelLoad(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
		}	

		/// <summary>
		/// Uses the same task-lifetime handle scheme as AddAttachmentAsync, without a data buffer.
		/// </summary>
		public unsafe CoreTask DeleteAttachmentAsync(CoreAttachment attachment) {
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeature_deleteAttachment", Handle);
			global::System.Runtime.InteropServices.GCHandle thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
			nint __returnHandle_native = CoreRT_ArcGISFeature_deleteAttachment(this, attachment, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, __returnHandle_native, errorHandle);
			CoreTask __returnValue = CoreTask.PrivateCreateFromHandle(__returnHandle_native);
			// The attachment wrapper stays reachable until the native call has taken its handle
			// and the result has been wrapped.
			GC.KeepAlive(attachment);
			if (__returnValue != null)
			{
				EventHandler completedHandler = null;
				completedHandler = (o, e) =>
				{
					__returnValue.Completed -= completedHandler;
					if (thisHandle.IsAllocated)
						thisHandle.Free();
				};
				__returnValue.Completed += completedHandler;
			}
			else
			{
				if (thisHandle.IsAllocated)
					thisHandle.Free();
			}
			Interop.CheckError(errorHandle, true, thisHandle);
			return __returnValue;
		}	

		/// <summary>
		/// Takes a CoreVector of attachments, which is kept alive the same way as the single
		/// attachment in DeleteAttachmentAsync.
		/// </summary>
		public unsafe CoreTask DeleteAttachmentsAsync(CoreVector attachments) {
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeature_deleteAttachments", Handle);
			global::System.Runtime.InteropServices.GCHandle thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
			nint __returnHandle_native = CoreRT_ArcGISFeature_deleteAttachments(this, attachments, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, __returnHandle_native, errorHandle);
			CoreTask __returnValue = CoreTask.PrivateCreateFromHandle(__returnHandle_native);
			GC.KeepAlive(attachments);
			if (__returnValue != null)
			{
				EventHandler completedHandler = null;
				completedHandler = (o, e) =>
				{
					__returnValue.Completed -= completedHandler;
					if (thisHandle.IsAllocated)
						thisHandle.Free();
				};
				__returnValue.Completed += completedHandler;
			}
			else
			{
				if (thisHandle.IsAllocated)
					thisHandle.Free();
			}
			Interop.CheckError(errorHandle, true, thisHandle);
			return __returnValue;
		}	

		/// <summary>
		/// Passes no arguments besides the feature, so only this wrapper is held for the task's
		/// lifetime.
		/// </summary>
		public unsafe CoreTask FetchAttachmentsAsync() {
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeature_fetchAttachments", Handle);
			global::System.Runtime.InteropServices.GCHandle thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
			nint __returnHandle_native = CoreRT_ArcGISFeature_fetchAttachments(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, __returnHandle_native, errorHandle);
			CoreTask __returnValue = CoreTask.PrivateCreateFromHandle(__returnHandle_native);
			if (__returnValue != null)
			{
				EventHandler completedHandler = null;
				completedHandler = (o, e) =>
				{
					__returnValue.Completed -= completedHandler;
					if (thisHandle.IsAllocated)
						thisHandle.Free();
				};
				__returnValue.Completed += completedHandler;
			}
			else
			{
				if (thisHandle.IsAllocated)
					thisHandle.Free();
			}
			Interop.CheckError(errorHandle, true, thisHandle);
			return __returnValue;
		}	

		public unsafe @CoreFeatureSubtype GetFeatureSubtype() {
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISFeature_getFeatureSubtype), Handle);
			// The subtype comes back as a native handle and is wrapped before the error check.
			IntPtr __returnHandle = CoreRT_ArcGISFeature_getFeatureSubtype(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, __returnHandle, errorHandle);
			CoreFeatureSubtype __returnValue = CoreFeatureSubtype.PrivateCreateFromHandle(__returnHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
			return __returnValue;
		}	
		/// <summary>
		/// Start an asynchronous load of the feature.
		/// </summary>
		public unsafe void Load()
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeature_load", Handle);
			// No result is returned; the outcome is observed through LoadStatus, LoadError or the
			// callbacks set below.
			CoreRT_ArcGISFeature_load(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
		}	
		[Obsolete("100.4.0 Use ref@Feature.refresh instead.")]
		public unsafe bool RefreshObjectId()
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeature_refreshObjectId", Handle);
			// Same sbyte-to-bool mapping as the boolean properties: nonzero means true.
			bool __returnValue = CoreRT_ArcGISFeature_refreshObjectId(this, &errorHandle) != 0;
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
			return __returnValue;
		}	

		public unsafe void RelateFeature(CoreArcGISFeature feature) {
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISFeature_relateFeature), Handle);
			CoreRT_ArcGISFeature_relateFeature(this, feature, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			// Both wrappers stay alive until the native call completes, since only their handles
			// cross the boundary.
			GC.KeepAlive(feature);
			Interop.CheckError(errorHandle);
		}

		/// <summary>
		/// Overload that also passes relationship info; all three wrappers are kept alive through
		/// the call.
		/// </summary>
		public unsafe void RelateFeature(CoreArcGISFeature feature, CoreRelationshipInfo relationshipInfo) {
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISFeature_relateFeatureWithRelationshipInfo), Handle);
			CoreRT_ArcGISFeature_relateFeatureWithRelationshipInfo(this, feature, relationshipInfo, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			GC.KeepAlive(feature);
			GC.KeepAlive(relationshipInfo);
			Interop.CheckError(errorHandle);
		}	
		/// <summary>
		/// Trigger a new load of the feature.
		/// </summary>
		public unsafe void RetryLoad()
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeature_retryLoad", Handle);
			// Same call sequence as Load, using the retryLoad export.
			CoreRT_ArcGISFeature_retryLoad(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
		}	

		public unsafe void UnrelateFeature(CoreArcGISFeature feature) {
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISFeature_unrelateFeature), Handle);
			// Mirror of the single-argument RelateFeature, using the unrelate export; both
			// wrappers are kept alive the same way.
			CoreRT_ArcGISFeature_unrelateFeature(this, feature, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			GC.KeepAlive(feature);
			Interop.CheckError(errorHandle);
		}	

		/// <summary>
		/// Combines the pinned buffer of AddAttachmentAsync with an extra attachment handle;
		/// attachmentInfo is kept alive until after the result is wrapped.
		/// </summary>
		public unsafe CoreTask UpdateAttachmentAsync(CoreAttachment attachmentInfo, string name, string contentType, ReadOnlySpan<byte> data) {
			CoreTask __returnValue;
			fixed (byte* __data_native = &MemoryMarshal.GetReference(data))
			{
				nint __dataSize_native = data.Length;
				nint errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeature_updateAttachment", Handle);
				global::System.Runtime.InteropServices.GCHandle thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
				nint __returnHandle_native = CoreRT_ArcGISFeature_updateAttachment(this, attachmentInfo, Interop.PassStringToCore(name), Interop.PassStringToCore(contentType), __data_native, __dataSize_native, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, __returnHandle_native, errorHandle);
				__returnValue = CoreTask.PrivateCreateFromHandle(__returnHandle_native);
				GC.KeepAlive(attachmentInfo);
				if (__returnValue != null)
				{
					EventHandler completedHandler = null;
					completedHandler = (o, e) =>
					{
						__returnValue.Completed -= completedHandler;
						if (thisHandle.IsAllocated)
							thisHandle.Free();
					};
					__returnValue.Completed += completedHandler;
				}
				else
				{
					if (thisHandle.IsAllocated)
						thisHandle.Free();
				}
				Interop.CheckError(errorHandle, true, thisHandle);
			}
			return __returnValue;
		}
	
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // With a null callback, targetHandle stays zero and the function pointer stays null,
            // and passing both clears the native registration.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // The weak field is set before the native registration, so a notification arriving
                // during or right after registration can already find the callback.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                // The target handle given to native code comes from _weakThisHandle, prepared by
                // InitWeakThisHandle; the entry point turns it back into this wrapper.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeature_setDoneLoadingCallback", Handle);
            CoreRT_ArcGISFeature_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // Kept alive until after the native call, as in the other members.
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Same register-or-clear logic as SetDoneLoadingCallback, using the status-changed
            // entry point and its own weak field.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeature_setLoadStatusChangedCallback", Handle);
            CoreRT_ArcGISFeature_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
