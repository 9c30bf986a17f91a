/*
 * Wraps a native WFS service object for managed code. The public constructor creates it from a URL
 * string. The properties and the Load, RetryLoad and CancelLoad methods each forward one request
 * to a native entry point, and native load notifications come back through two static unmanaged
 * callback functions. Every forwarding member follows the same sequence: open a trace entry, call
 * native code with an out error handle, close the trace, keep the wrapper alive, then pass the
 * error handle to Interop.CheckError. Both callback registrations share one weak GCHandle to this
 * wrapper, created lazily by InitWeakThisHandle, and the managed callback objects are held only
 * through weak references.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;
using System.Net.Http;
using System.Net.Http.Json;
using System.Collections.Concurrent;
using System.Text.Json;

using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers {
internal sealed partial class CoreWFSService : CoreWrapperBase, ICoreLoadable
{
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // A zero target and a null function pointer are what native code receives when the
            // callback is being cleared rather than set.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            // The callback object is stored only weakly, so the caller must keep its own
            // reference; once it is collected, OnPrivateLoadable_DoneLoading finds no target and
            // just disposes the error wrapper.
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Makes sure the shared weak handle exists; the same handle serves as the target
                // for both callback kinds, so registering the second callback does not allocate
                // another one.
                InitWeakThisHandle();
                // Native code stores only this IntPtr and hands it back as targetHandle; because
                // the handle is weak, it does not keep the wrapper alive on its own.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSService_setDoneLoadingCallback", Handle);
            // `this` is passed where an IntPtr is expected, which relies on a conversion defined
            // for the wrapper type; a null function pointer clears the native registration.
            CoreRT_WFSService_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // KeepAlive after the native call stops the collector from finalizing this wrapper,
            // and with it the native object, while the call is still running.
            System.GC.KeepAlive(this);
            // The error is checked only after tracing and KeepAlive, so the trace entry is closed
            // even when the native call failed.
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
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
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSService_setLoadStatusChangedCallback", Handle);
            CoreRT_WFSService_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

	#region private members

	/// <summary>
	/// Weak GCHandle to this wrapper, given to native code as the callback target; it keeps its
	/// default value until InitWeakThisHandle first runs.
	/// </summary>
	GCHandle _weakThisHandle;
	/// <summary>
	/// Normal GCHandle that keeps _weakThisHandleDisposer reachable independently of this wrapper;
	/// DisposeCallbacks frees it.
	/// </summary>
	GCHandle _strongDisposerHandle;
	/// <summary>
	/// A non-null value marks that InitWeakThisHandle has already allocated both handles.
	/// </summary>
	GCHandleDisposer _weakThisHandleDisposer;
	/// <summary>
	/// Null means no DoneLoading callback is registered; the weak reference keeps this wrapper from
	/// holding the callback object alive.
	/// </summary>
	WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
	WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSService_cancelLoad", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_WFSService_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSService_destroy", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_WFSService_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSService_getCustomParameters", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe IntPtr CoreRT_WFSService_getCustomParameters(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSService_getLoadError", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe IntPtr CoreRT_WFSService_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSService_getLoadStatus", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe CoreLoadStatus CoreRT_WFSService_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSService_getServiceInfo", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe IntPtr CoreRT_WFSService_getServiceInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSService_getURL", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe CoreInteropString CoreRT_WFSService_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSService_load", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_WFSService_load(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSService_retryLoad", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_WFSService_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSService_setCustomParameters", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_WFSService_setCustomParameters(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSService_setDoneLoadingCallback", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_WFSService_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSService_setLoadStatusChangedCallback", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_WFSService_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

	/// <summary>
	/// Wraps an existing handle without calling native code; the public constructor passes
	/// IntPtr.Zero here and sets the real handle afterwards.
	/// </summary>
	private CoreWFSService(IntPtr handle) : base(handle)
	{
	}

	/// <summary>
	/// Destroys the native object using the error slot supplied by the caller, and records the
	/// handle in the trace as destroyed instead of closing a normal call entry.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSService_destroy", this.Handle);
		CoreRT_WFSService_destroy(this, errorInfoHandle);
		InteropTrace.Log.HandleDestroyed(callId, this.Handle);
	}

	/// <summary>
	/// Clears both native registrations first so native code stops holding the weak target, then
	/// frees the strong disposer handle; IsAllocated guards against freeing a handle that was never
	/// allocated or was already freed.
	/// </summary>
	protected override void DisposeCallbacks()
	{
		SetDoneLoadingCallback(null);
		SetLoadStatusChangedCallback(null);
		if (_strongDisposerHandle.IsAllocated) { _strongDisposerHandle.Free(); }
	}

	void InitWeakThisHandle()
	{
		// The guard tests the disposer rather than the handle because GCHandle is a struct and has
		// no null state.
		if (_weakThisHandleDisposer == null)
		{
			_weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
			_weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
			// The strong handle roots the disposer object itself, so the disposer outlives this
			// wrapper until DisposeCallbacks frees that handle.
			_strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
		}
	}

	#region PrivateCreateFromHandle Methods

	/// <summary>
	/// A zero handle maps to null, so a native result of nothing becomes null; any other handle
	/// gets a new wrapper, and two calls with the same handle give two distinct wrappers.
	/// </summary>
	internal new static CoreWFSService PrivateCreateFromHandle(IntPtr handle)
	{
		CoreWFSService ret = null;
		if (handle != IntPtr.Zero)
		{
			ret = new CoreWFSService(handle);
		}
		return ret;
	}

	/// <summary>
	/// Unlike PrivateCreateFromHandle, this wraps even a zero handle, so callers must check for
	/// zero first.
	/// </summary>
	internal static CoreWFSService PrivateCreateFromHandleInternal_CoreWFSService(IntPtr handle)
	{
		return new CoreWFSService(handle);
	}

	#endregion PrivateCreateFromHandle Methods

	#endregion private members

	#region Constructors

	/// <summary>
	/// Chains to the private constructor with a zero handle, then creates the native object from
	/// the URL, which the import marshals as a UTF-8 string.
	/// </summary>
	public unsafe CoreWFSService(string url): this(IntPtr.Zero)
	{
		IntPtr outErrorHandleMarshaled;
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSService_createWithURL", IntPtr.Zero);
		var __nativeHandle = CoreWFSService.CoreRT_WFSService_createWithURL(Interop.PassStringToCore(url), &outErrorHandleMarshaled);
		InteropTrace.Log.EndNativeCall(callId, __nativeHandle, outErrorHandleMarshaled);
		// The handle is set before the error check so that, on failure, Dispose can release
		// whatever native object came back.
		SetHandle(__nativeHandle);
		if (outErrorHandleMarshaled != IntPtr.Zero)
		{
			Dispose();
		}
		// This runs even after Dispose, so a creation error still reaches Interop.CheckError.
		Interop.CheckError(outErrorHandleMarshaled, true, new GCHandle());
	}

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSService_createWithURL", ExactSpelling = true)]
	internal static extern unsafe IntPtr CoreRT_WFSService_createWithURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __url_native, IntPtr* errorHandle);
	#endregion Constructors

	#region Public Properties
	// start portable method property URL
	public unsafe string URL
	{
		get
		{
			IntPtr outErrorHandleMarshaled;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSService_getURL", this.Handle);
			// Interop.ConvertString turns the returned native string into a managed string before
			// the error is checked.
			var ret = Interop.ConvertString(CoreRT_WFSService_getURL(this, &outErrorHandleMarshaled));
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandleMarshaled);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandleMarshaled, true, new GCHandle());
			return ret;
		}
	}

	// end portable method property URL

	// start portable method property CustomParameters
	public unsafe CoreDictionary CustomParameters
	{
		get
		{
			IntPtr outErrorHandleMarshaled;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSService_getCustomParameters", this.Handle);
			var ret = CoreWFSService.CoreRT_WFSService_getCustomParameters(this, &outErrorHandleMarshaled);
			// For calls that return a handle, the trace receives that handle; value and void calls
			// pass IntPtr.Zero instead.
			InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandleMarshaled);
			// The result wrapper is built before the error check runs.
			var retWrapper = CoreDictionary.PrivateCreateFromHandle(ret);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandleMarshaled, true, new GCHandle());
			return retWrapper;
		}
		set
		{
			IntPtr outErrorHandleMarshaled;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSService_setCustomParameters", this.Handle);
			// A null dictionary is sent to native code as a zero handle.
			CoreWFSService.CoreRT_WFSService_setCustomParameters(this, (value != null) ? value.Handle : IntPtr.Zero, &outErrorHandleMarshaled);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandleMarshaled);
			GC.KeepAlive(this);
			// Keeps the dictionary wrapper alive until native code has finished with its handle.
			GC.KeepAlive(value);
			Interop.CheckError(outErrorHandleMarshaled, true, new GCHandle());
		}
	}

	// end portable method property CustomParameters

	// start portable method property LoadError
	public unsafe CoreError LoadError
	{
		get
		{
			IntPtr outErrorHandleMarshaled;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSService_getLoadError", this.Handle);
			var ret = CoreWFSService.CoreRT_WFSService_getLoadError(this, &outErrorHandleMarshaled);
			InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandleMarshaled);
			var retWrapper = CoreError.PrivateCreateFromHandle(ret);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandleMarshaled, true, new GCHandle());
			return retWrapper;
		}
	}

	// end portable method property LoadError

	// start portable method property LoadStatus
	public unsafe CoreLoadStatus LoadStatus
	{
		get
		{
			IntPtr outErrorHandleMarshaled;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSService_getLoadStatus", this.Handle);
			// The status comes back as an enum value, so no wrapper is created and nothing needs
			// disposing.
			var ret = CoreWFSService.CoreRT_WFSService_getLoadStatus(this, &outErrorHandleMarshaled);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandleMarshaled);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandleMarshaled, true, new GCHandle());
			return ret;
		}
	}

	// end portable method property LoadStatus

	// start portable method property ServiceInfo
	public unsafe CoreWFSServiceInfo ServiceInfo
	{
		get
		{
			IntPtr outErrorHandleMarshaled;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSService_getServiceInfo", this.Handle);
			var ret = CoreWFSService.CoreRT_WFSService_getServiceInfo(this, &outErrorHandleMarshaled);
			InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandleMarshaled);
			// CoreWFSServiceInfo.PrivateCreateFromHandle returns null for a zero handle and
			// otherwise a new wrapper, so each read of this property gives a distinct object.
			var retWrapper = CoreWFSServiceInfo.PrivateCreateFromHandle(ret);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandleMarshaled, true, new GCHandle());
			return retWrapper;
		}
	}

	// end portable method property ServiceInfo
	#endregion Public Properties

	#region Callback Registrations
	[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
	{
		// Get the instance to invoke the callback on
		var self = GCHandle.FromIntPtr(targetHandle).Target as CoreWFSService;

		// Convert parameters
		var loadErrorWrapper = CoreError.PrivateCreateFromHandle(loadError);
		// Native code calls this static function with the weak handle it was given; Target is null
		// once this wrapper has been collected, so self may be null and the trace then logs a zero
		// handle.
		var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", self != null ? self.Handle : IntPtr.Zero);
		InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);

		// The error wrapper goes to the callback only if this wrapper, its stored weak reference
		// and the callback object are all still alive.
		if (self != null && self._weakDoneLoadingCallback != null && self._weakDoneLoadingCallback.TryGetTarget(out var cb))
		{
			cb.DoneLoading(loadErrorWrapper);
		}
		else
		{
			// When no callback is reachable, the error wrapper built above is disposed here rather
			// than simply dropped.
			if (loadErrorWrapper != null) loadErrorWrapper.Dispose();
		}
		GC.KeepAlive(self);
		InteropTrace.Log.EndCallback(callId);
	}

	/// <summary>
	/// The status arrives as a plain enum value, so unlike DoneLoading there is nothing to dispose
	/// when no callback is reachable.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
	private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
	{
		// Get the instance to invoke the callback on
		var self = GCHandle.FromIntPtr(targetHandle).Target as CoreWFSService;

		// Convert parameters
		var loadStatusWrapper = loadStatus;
		var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", self != null ? self.Handle : IntPtr.Zero);
		if (self != null && self._weakLoadStatusChangedCallback != null && self._weakLoadStatusChangedCallback.TryGetTarget(out var cb))
		{
			cb.LoadStatusChanged(loadStatusWrapper);
		}
		GC.KeepAlive(self);
		InteropTrace.Log.EndCallback(callId);
	}

	#endregion Callback Registrations

	#region Public Methods

	// start portable method cancelLoad
	public unsafe void CancelLoad()
	{
		IntPtr outErrorHandleMarshaled;
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSService_cancelLoad", this.Handle);
		// Forwards to native code and returns nothing; any change in load state is read back
		// through LoadStatus, LoadError or the registered callbacks.
		CoreWFSService.CoreRT_WFSService_cancelLoad(this, &outErrorHandleMarshaled);
		InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandleMarshaled);
		GC.KeepAlive(this);
		Interop.CheckError(outErrorHandleMarshaled, true, new GCHandle());
	}

	// end portable method cancelLoad

	// start portable method load
	public unsafe void Load()
	{
		IntPtr outErrorHandleMarshaled;
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSService_load", this.Handle);
		// Load, RetryLoad and CancelLoad share the same call sequence and differ only in the
		// native entry point.
		CoreWFSService.CoreRT_WFSService_load(this, &outErrorHandleMarshaled);
		InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandleMarshaled);
		GC.KeepAlive(this);
		Interop.CheckError(outErrorHandleMarshaled, true, new GCHandle());
	}

	// end portable method load

	// start portable method retryLoad
	public unsafe void RetryLoad()
	{
		IntPtr outErrorHandleMarshaled;
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSService_retryLoad", this.Handle);
		CoreWFSService.CoreRT_WFSService_retryLoad(this, &outErrorHandleMarshaled);
		InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandleMarshaled);
		GC.KeepAlive(this);
		Interop.CheckError(outErrorHandleMarshaled, true, new GCHandle());
	}

	// end portable method retryLoad

	#endregion Public Methods

}

}// RuntimeCoreNet.GeneratedWrappers
