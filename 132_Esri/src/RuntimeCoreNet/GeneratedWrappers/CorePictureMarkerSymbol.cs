/*
 * Wraps a native picture-marker symbol in a managed class. Each constructor asks the native
 * library to create the object, stores the returned handle and registers the instance, and each
 * property or method forwards that handle to a matching native entry point. Every call follows one
 * sequence: start a trace entry, call native code with an out error handle, end the trace, keep
 * the managed objects alive, then pass the error handle to Interop.CheckError. Load notifications
 * come back through two static unmanaged-callable methods, which find the wrapper through a weak
 * GCHandle and forward to listeners that are themselves held only by weak references.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>
	/// A symbol for defining the appearance of a point graphic using a symbol with a image.
	/// 
	/// # Limitations
	/// The height of only bitmap (raster) images like PNG, JPEG, etc. which are resized is limited to a maximum of 256 pixels. Scalable Vector Graphics (SVG) are not limited in size.
	/// </summary>
	internal sealed partial class CorePictureMarkerSymbol : CoreMarkerSymbol, ICoreLoadable
	{
		/// <summary>
		/// Weak GCHandle to this wrapper. Its IntPtr form is the target handle given to native
		/// code, so callbacks can find the wrapper without keeping it alive. It is allocated lazily
		/// by InitWeakThisHandle.
		/// </summary>
		new private System.Runtime.InteropServices.GCHandle _weakThisHandle;
		/// <summary>
		/// Strong handle on the disposer object, which keeps the disposer from being collected
		/// while callbacks may be registered. DisposeCallbacks frees it.
		/// </summary>
		new private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
		/// <summary>
		/// Built around the weak handle. A non-null value marks that the handles already exist, so
		/// InitWeakThisHandle allocates them only once.
		/// </summary>
		new private GCHandleDisposer _weakThisHandleDisposer;
		/// <summary>
		/// Listener for the done-loading event, held weakly so that registering it does not keep it
		/// alive. It is null when no listener is set.
		/// </summary>
		private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
		/// <summary>
		/// Listener for load-status changes, held weakly like the done-loading listener. It is null
		/// when cleared.
		/// </summary>
		private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

		/// <summary>
		/// Native entry points. Each takes the object handle where it has one and writes an error
		/// handle through the last pointer, which callers treat as a failure when nonzero.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_cancelLoad", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern void CoreRT_PictureMarkerSymbol_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_create", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern IntPtr CoreRT_PictureMarkerSymbol_create(IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_createWithImage", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern IntPtr CoreRT_PictureMarkerSymbol_createWithImage(IntPtr image, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_getHeight", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern float CoreRT_PictureMarkerSymbol_getHeight(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_getImage", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern IntPtr CoreRT_PictureMarkerSymbol_getImage(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_getLoadError", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern IntPtr CoreRT_PictureMarkerSymbol_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_getLoadStatus", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern CoreLoadStatus CoreRT_PictureMarkerSymbol_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_getOpacity", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern float CoreRT_PictureMarkerSymbol_getOpacity(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_getURL", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern CoreInteropString CoreRT_PictureMarkerSymbol_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_getWidth", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern float CoreRT_PictureMarkerSymbol_getWidth(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_isEqual", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern SByte CoreRT_PictureMarkerSymbol_isEqual(IntPtr thisHandle, IntPtr pictureMarkerSymbol2, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_load", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern void CoreRT_PictureMarkerSymbol_load(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_retryLoad", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern void CoreRT_PictureMarkerSymbol_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_setDoneLoadingCallback", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern void CoreRT_PictureMarkerSymbol_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_setHeight", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern void CoreRT_PictureMarkerSymbol_setHeight(IntPtr thisHandle, float value, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_setLoadStatusChangedCallback", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern void CoreRT_PictureMarkerSymbol_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_setOpacity", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern void CoreRT_PictureMarkerSymbol_setOpacity(IntPtr thisHandle, float value, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_setWidth", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern void CoreRT_PictureMarkerSymbol_setWidth(IntPtr thisHandle, float value, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_toMultilayerSymbol", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
		static unsafe extern IntPtr CoreRT_PictureMarkerSymbol_toMultilayerSymbol(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// These two take managed strings marshalled as UTF-8. Callers first run them through
		/// Interop.PassStringToCore.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_createWithURL", ExactSpelling = true)]
		internal static unsafe extern IntPtr CoreRT_PictureMarkerSymbol_createWithURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __url_native, IntPtr* errorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureMarkerSymbol_setURL", ExactSpelling = true)]
		internal static unsafe extern void CoreRT_PictureMarkerSymbol_setURL(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* errorHandle);

		/// <summary>
		/// Only hands the handle to the base class. The public constructors pass IntPtr.Zero here
		/// and set the real handle after the native create call.
		/// </summary>
		private CorePictureMarkerSymbol(IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// Used when the instance id is already known, as in PrivateCreateFromHandle and
		/// PrivateCreateFromHandleInternal_CorePictureMarkerSymbol.
		/// </summary>
		private CorePictureMarkerSymbol(IntPtr handle, long instanceId) : base(handle, instanceId)
		{
		}


		/// <summary>
		/// Clearing both callbacks first sends native code a null function pointer and a zero
		/// target, so it holds no pointer to the weak handle once the disposer is released below.
		/// </summary>
		protected override void DisposeCallbacks()
		{
			// Clear out the Callbacks.
			SetDoneLoadingCallback(null);
			// Must run before the strong handle is freed, for the same reason as the done-loading
			// callback.
			SetLoadStatusChangedCallback(null);

			// Release the strong handle to the disposer so that it can be garbage collected.
			if (_strongDisposerHandle.IsAllocated)
				_strongDisposerHandle.Free();
		}

		/// <summary>
		/// Lazily creates the weak self-handle and its disposer. Both callback setters call this,
		/// so they share one handle and pass native code the same target pointer.
		/// </summary>
		private void InitWeakThisHandle()
		{
			// The disposer field doubles as the "already initialised" flag. A second registration
			// skips allocation and reuses the existing weak handle.
			if (_weakThisHandleDisposer == null)
			{
				// A weak handle's Target turns null once the wrapper is collected. The static
				// callbacks check for that.
				_weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
				_weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
				// Allocate strong handle to the disposer to keep it alive.
				_strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
			}
		}


		/// <summary>
		/// Turns a native handle into a wrapper. A zero handle gives null. Otherwise the instance
		/// id is read, and the wrapper in the reference table is reused if it is a
		/// CorePictureMarkerSymbol; if not, a new one is built. Example: the same handle and id
		/// seen twice return the same object when the table holds the first wrapper.
		/// </summary>
		internal static CorePictureMarkerSymbol PrivateCreateFromHandle(IntPtr handle)
		{
			CorePictureMarkerSymbol returnObj = null;
			if (handle != IntPtr.Zero)
      		    {
				var instanceId = GetCoreInstanceId(handle);
				// The "as" cast means a table entry of another type is ignored, and a fresh
				// wrapper is created instead.
				returnObj = (FromReferenceTable(handle, instanceId) as CorePictureMarkerSymbol) ?? new CorePictureMarkerSymbol(handle, instanceId);
			}
			return returnObj;
		}

		/// <summary>
		/// Always builds a new wrapper and never consults the reference table.
		/// </summary>
		internal static CorePictureMarkerSymbol PrivateCreateFromHandleInternal_CorePictureMarkerSymbol(IntPtr handle, long instanceId)
		{
			return new CorePictureMarkerSymbol(handle, instanceId);
		}


		/// <summary>
		/// Creates an empty PictureMarkerSymbol.
		/// </summary>
		public CorePictureMarkerSymbol() : this(IntPtr.Zero)
		{
			unsafe
			{

				IntPtr outErrorHandle;
				IntPtr _retVal;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_create", IntPtr.Zero);
				// The native create call fills outErrorHandle. Its result is stored below before
				// any error handling.
				_retVal = CoreRT_PictureMarkerSymbol_create(&outErrorHandle);
				InteropTrace.Log.EndNativeCall(callId, _retVal, outErrorHandle);
				// The handle is set before the error check so that Dispose, run on failure, works
				// on whatever handle was returned.
				SetHandle(_retVal);
				if (outErrorHandle != IntPtr.Zero)
					Dispose();
				// The error handle goes to CheckError after disposal. Registration comes only
				// after this check.
				Interop.CheckError(outErrorHandle, true);
				RegisterInstance(_retVal);

			}

		}


		/// <summary>
		/// Creates a picture marker symbol with the specified image.
		/// </summary>
		/// <param name="image">The image to be displayed by the symbol.</param>
		public CorePictureMarkerSymbol(CoreImage image) : this(IntPtr.Zero)
		{
			unsafe
			{

				IntPtr outErrorHandle;
				IntPtr _retVal;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_createWithImage", IntPtr.Zero);
				// The image is passed by its native handle via the explicit IntPtr conversion.
				_retVal = CoreRT_PictureMarkerSymbol_createWithImage((IntPtr)image, &outErrorHandle);
				InteropTrace.Log.EndNativeCall(callId, _retVal, outErrorHandle);
				// Keeps the managed image, and so its native object, from being finalized before
				// the native create call has finished using it.
				GC.KeepAlive(image);
				SetHandle(_retVal);
				if (outErrorHandle != IntPtr.Zero)
					Dispose();
				Interop.CheckError(outErrorHandle, true);
				RegisterInstance(_retVal);

			}

		}


		/// <summary>
		/// Creates a picture marker symbol with the specified URL to a picture.
		/// </summary>
		/// <param name="url">URL to a PNG or JPG file on the web or a path to the file on the device.</param>
		public unsafe CorePictureMarkerSymbol(string url) : this(IntPtr.Zero)
		{
			IntPtr outErrorHandle;
			IntPtr _retVal;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_createWithURL", IntPtr.Zero);
			// The url is prepared by PassStringToCore and then marshalled as UTF-8 by the extern
			// declaration.
			_retVal = CoreRT_PictureMarkerSymbol_createWithURL(Interop.PassStringToCore(url), &outErrorHandle);
			InteropTrace.Log.EndNativeCall(callId, _retVal, outErrorHandle);
			// Same order as the other constructors: store the handle, dispose on error, check the
			// error, then register.
			SetHandle(_retVal);
			if (outErrorHandle != IntPtr.Zero)
				Dispose();
			Interop.CheckError(outErrorHandle, true);
			RegisterInstance(_retVal);

		}



		/// <summary>
		/// Gets The URL to the image.
		/// 
		/// *Setting this member is deprecated at 200.5.*
		/// </summary>
		public string URL
		{
			get
			{
				unsafe
				{
					IntPtr outErrorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_getURL", Handle);
					// The native call returns a CoreInteropString, which ConvertString turns into
					// a managed string before the error is checked.
					var __retVal = Interop.ConvertString(CoreRT_PictureMarkerSymbol_getURL((IntPtr)this, &outErrorHandle));
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
					// Keeps this wrapper from being finalized while native code is still using its
					// handle. Every accessor and method repeats this after its call.
					GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle, true);

					return __retVal;
				}
			}
			// Marked obsolete with a warning rather than a compile error, since the second
			// argument is false. The setter still calls native code.
			[Obsolete("200.5.0 This API is no longer available and there is no replacement.", false)]
			set
			{
				unsafe
				{
					IntPtr outErrorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_setURL", Handle);
					// The new value takes the same PassStringToCore and UTF-8 path as the URL
					// constructor.
					CoreRT_PictureMarkerSymbol_setURL((IntPtr)this, Interop.PassStringToCore(value), &outErrorHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
					GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle, true);
				}
			}
		}

		/// <summary>
		/// Gets or sets The height of the image in device-independent pixels.
		/// </summary>
		public float Height
		{
			get
			{
				unsafe
				{
					IntPtr outErrorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_getHeight", Handle);
					var __retVal = CoreRT_PictureMarkerSymbol_getHeight((IntPtr)this, &outErrorHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
					GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle, true);

					return __retVal;
				}
			}
			set
			{
				unsafe
				{
					IntPtr outErrorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_setHeight", Handle);
					// The value is passed unchanged; no range check is done on the managed side.
					CoreRT_PictureMarkerSymbol_setHeight((IntPtr)this, value, &outErrorHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
					GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle, true);
				}
			}
		}

		/// <summary>
		/// The image displayed by the symbol.
		/// </summary>
		public CoreImage Image
		{
			get
			{
				unsafe
				{
					IntPtr outErrorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_getImage", Handle);
					var __retVal_native = CoreRT_PictureMarkerSymbol_getImage((IntPtr)this, &outErrorHandle);
					InteropTrace.Log.EndNativeCall(callId, __retVal_native, outErrorHandle);
					// PrivateCreateFromHandle returns null for a zero handle, so Image can be
					// null. A handle already known to the reference table yields the existing
					// CoreImage wrapper.
					var __retVal = CoreImage.PrivateCreateFromHandle(__retVal_native);

					GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle, true);
					return __retVal;
				}
			}
		}

		/// <summary>
		/// Gets the error that caused the symbol to fail to load, if any.
		/// </summary>
		public CoreError LoadError
		{
			get
			{
				unsafe
				{
					IntPtr outErrorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_getLoadError", Handle);
					var __retVal_native = CoreRT_PictureMarkerSymbol_getLoadError((IntPtr)this, &outErrorHandle);
					InteropTrace.Log.EndNativeCall(callId, __retVal_native, outErrorHandle);
					// Null when native code returns a zero handle, which is how the absence of a
					// load error shows up here.
					var __retVal = CoreError.PrivateCreateFromHandle(__retVal_native);

					GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle, true);
					return __retVal;
				}
			}
		}

		/// <summary>
		/// Gets the LoadStatus of the Loadable.
		/// </summary>
		public CoreLoadStatus LoadStatus
		{
			get
			{
				unsafe
				{
					IntPtr outErrorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_getLoadStatus", Handle);
					// The status enum comes back by value from native code and is returned as is.
					var __retVal = CoreRT_PictureMarkerSymbol_getLoadStatus((IntPtr)this, &outErrorHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
					GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle, true);

					return __retVal;
				}
			}
		}

		/// <summary>
		/// Gets or sets A value ranging from 0.0 to 1.0 which represents the opacity of the image.
		/// </summary>
		public float Opacity
		{
			get
			{
				unsafe
				{
					IntPtr outErrorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_getOpacity", Handle);
					var __retVal = CoreRT_PictureMarkerSymbol_getOpacity((IntPtr)this, &outErrorHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
					GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle, true);

					return __retVal;
				}
			}
			set
			{
				unsafe
				{
					IntPtr outErrorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_setOpacity", Handle);
					// The summary gives a 0.0 to 1.0 range, but the value is forwarded without any
					// managed check.
					CoreRT_PictureMarkerSymbol_setOpacity((IntPtr)this, value, &outErrorHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
					GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle, true);
				}
			}
		}

		/// <summary>
		/// Gets or sets The width of the image in device-independent pixels.
		/// </summary>
		public float Width
		{
			get
			{
				unsafe
				{
					IntPtr outErrorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_getWidth", Handle);
					var __retVal = CoreRT_PictureMarkerSymbol_getWidth((IntPtr)this, &outErrorHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
					GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle, true);

					return __retVal;
				}
			}
			set
			{
				unsafe
				{
					IntPtr outErrorHandle;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_setWidth", Handle);
					// As with Height, the width value goes to native code unchanged.
					CoreRT_PictureMarkerSymbol_setWidth((IntPtr)this, value, &outErrorHandle);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
					GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle, true);
				}
			}
		}


		/// <summary>
		/// Called by native code with the weak self-handle's IntPtr as targetHandle. Target is null
		/// if the wrapper has been collected, and then no listener is called.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
		private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
		{
			var target = GCHandle.FromIntPtr(targetHandle).Target as CorePictureMarkerSymbol;
			// The error wrapper is built before the listener lookup. It is null when loadError is
			// zero.
			CoreError __loadError = CoreError.PrivateCreateFromHandle(loadError);
			var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target != null ? target.Handle : IntPtr.Zero);
			if (loadError != IntPtr.Zero)
				InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
			// If a live listener exists, it receives the error wrapper. Otherwise the wrapper is
			// disposed here, so it is never left without an owner.
			if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out ICoreCallback_Loadable_DoneLoading callback))
				callback.DoneLoading(__loadError);
			else
				__loadError?.Dispose();
			// Keeps the target wrapper reachable until the listener call has returned.
			GC.KeepAlive(target);
			InteropTrace.Log.EndCallback(callId);
		}
		/// <summary>
		/// Status-change entry point. It resolves the target like the done-loading callback, but
		/// has no object to dispose, since the status is a plain enum.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
		private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
		{
			var target = GCHandle.FromIntPtr(targetHandle).Target as CorePictureMarkerSymbol;
			CoreLoadStatus __loadStatus = loadStatus;
			var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target != null ? target.Handle : IntPtr.Zero);
			// The event is dropped when the wrapper or the weakly held listener has been
			// collected, or when no listener is set.
			if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out ICoreCallback_Loadable_LoadStatusChanged callback))
				callback.LoadStatusChanged(__loadStatus);
			GC.KeepAlive(target);
			InteropTrace.Log.EndCallback(callId);
		}

		/// <summary>
		/// Cancels symbol loading.
		/// 
		/// *Added at 200.1*
		/// </summary>
		public void CancelLoad()
		{
			unsafe
			{
				IntPtr outErrorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_cancelLoad", Handle);
				// Forwards the cancel request with this handle; loading state afterwards is
				// reported by LoadStatus and the callbacks.
				CoreRT_PictureMarkerSymbol_cancelLoad((IntPtr)this, &outErrorHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true);
			}

		}


		/// <summary>
		/// Tests whether or not the given PictureMarkerSymbol is equal.
		/// </summary>
		/// <param name="pictureMarkerSymbol2">The other kind of symbol to test equality against.</param>
		/// <returns>true if the symbol equals another symbol, otherwise false.</returns>
		public unsafe bool IsEqual(CorePictureMarkerSymbol pictureMarkerSymbol2)
		{
			IntPtr outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_isEqual", Handle);
			// Native code returns an SByte; any nonzero value counts as true. A null argument
			// converts to a handle through the explicit IntPtr cast.
			var __retVal = CoreRT_PictureMarkerSymbol_isEqual((IntPtr)this, (IntPtr)pictureMarkerSymbol2, &outErrorHandle) != 0;
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);

			GC.KeepAlive(this);
			// Both symbols are kept alive so neither native handle is released during the
			// comparison.
			GC.KeepAlive(pictureMarkerSymbol2);
			Interop.CheckError(outErrorHandle, true);
			return __retVal;
		}


		/// <summary>
		/// Called to start loading this loadable.
		/// </summary>
		public unsafe void Load()
		{
			IntPtr outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_load", Handle);
			// Starts loading in native code. Results arrive through LoadStatus, LoadError and the
			// registered callbacks.
			CoreRT_PictureMarkerSymbol_load((IntPtr)this, &outErrorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle, true);
		}


		/// <summary>
		/// Called to retry loading.
		/// 
		/// *Added at 200.1*
		/// </summary>
		public unsafe void RetryLoad()
		{
			IntPtr outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_retryLoad", Handle);
			// Same call shape as Load, but it invokes the native retry entry point.
			CoreRT_PictureMarkerSymbol_retryLoad((IntPtr)this, &outErrorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle, true);
		}


		/// <summary>
		/// Represent a picture marker symbol as a multilayer symbol with the same symbol properties.
		/// </summary>
		public CoreMultilayerPointSymbol ToMultilayerSymbol()
		{
			unsafe
			{

				IntPtr outErrorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_toMultilayerSymbol", Handle);
				var __retVal_native = CoreRT_PictureMarkerSymbol_toMultilayerSymbol((IntPtr)this, &outErrorHandle);
				InteropTrace.Log.EndNativeCall(callId, __retVal_native, outErrorHandle);
				// Wraps the native result, giving null for a zero handle or the existing wrapper
				// if one is registered for it.
				var __retVal = CoreMultilayerPointSymbol.PrivateCreateFromHandle(__retVal_native);

				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true);
				return __retVal;

			}
		}


	
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // A null callback leaves both the function pointer and the target at zero, so native
            // code is told to stop calling back. A non-null callback is stored weakly, so the
            // caller must keep the listener alive or events are dropped.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Replaces any earlier listener. Only a weak reference is stored, so this wrapper
                // does not extend the listener's lifetime.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Ensures the weak self-handle exists before its IntPtr is taken on the next line.
                InitWeakThisHandle();
                // OnPrivateLoadable_DoneLoading turns this value back into the wrapper with
                // GCHandle.FromIntPtr.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_setDoneLoadingCallback", Handle);
            // The native object gets the static callback pointer and the target handle together;
            // on clear both are zero.
            CoreRT_PictureMarkerSymbol_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Mirrors SetDoneLoadingCallback for status changes. Null clears the registration with
            // a zero pointer and target, and a non-null listener is held only weakly.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                // Replaces any earlier status listener with a weak reference to the new one.
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                // The same weak self-handle as the done-loading callback is passed, since
                // InitWeakThisHandle allocates it only once.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbol_setLoadStatusChangedCallback", Handle);
            // Registers or clears the native status callback in a single call, using the pointer
            // and target prepared above.
            CoreRT_PictureMarkerSymbol_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
