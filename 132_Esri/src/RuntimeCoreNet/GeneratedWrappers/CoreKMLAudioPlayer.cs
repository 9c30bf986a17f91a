/*
 * Bridges a native KML audio player and managed listeners. The source constructor creates the
 * native player, the properties read and write its position, duration and source, and five setters
 * register listeners that native code invokes for destroy, current position, total duration, pause
 * and play. Registering gives native code a pointer to a static UnmanagedCallersOnly method plus a
 * GCHandle for this wrapper; on a call back, the static method recovers the wrapper from that
 * handle and forwards to the listener if both are still alive. Only weak references are kept to
 * the wrapper and to each listener, so registration keeps neither alive. DisposeCallbacks clears
 * all five registrations natively and then frees the strong handle created by InitWeakThisHandle.
 */
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

// This is a generated file. Do not modify directly.

//=============================================================================
internal sealed partial class CoreKMLAudioPlayer : CoreWrapperBase
{
	// GCHandle to keep alive and detect communication failure
	private System.Runtime.InteropServices.GCHandle _weakThisHandle;

	// GCHandle to keep alive and detect communication failure
	private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;

	// The disposer object for the GCHandle
	private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;

	// ICoreCallback_KMLAudioPlayer_DestroyCallback callback target
	private System.WeakReference<ICoreCallback_KMLAudioPlayer_DestroyCallback> _weakDestroyCallback;

	// ICoreCallback_KMLAudioPlayer_CurrentPositionCallback callback target
	private System.WeakReference<ICoreCallback_KMLAudioPlayer_CurrentPositionCallback> _weakGetCurrentPositionCallback;

	// ICoreCallback_KMLAudioPlayer_TotalDurationCallback callback target
	private System.WeakReference<ICoreCallback_KMLAudioPlayer_TotalDurationCallback> _weakGetTotalDurationCallback;

	// ICoreCallback_KMLAudioPlayer_PauseCallback callback target
	private System.WeakReference<ICoreCallback_KMLAudioPlayer_PauseCallback> _weakPauseCallback;

	// ICoreCallback_KMLAudioPlayer_PlayCallback callback target
	private System.WeakReference<ICoreCallback_KMLAudioPlayer_PlayCallback> _weakPlayCallback;

	// Prevents construction
	private CoreKMLAudioPlayer(System.IntPtr handle) : base(handle)
	{
	}

	/// <summary>
	/// Destroys the native player and records the handle as destroyed; the native error, if any, is
	/// left in errorInfoHandle for the caller.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
	{
		var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLAudioPlayer_destroy), Handle);
		CoreRT_KMLAudioPlayer_destroy(this, errorInfoHandle);
		InteropTrace.Log.HandleDestroyed(callId, Handle);
	}

	/// <summary>
	/// Clears each registration in turn, passing null so native code is told to drop its function
	/// pointer and target for that slot; the strong disposer handle is released last.
	/// </summary>
	protected override void DisposeCallbacks()
	{
		SetDestroyCallback(null);
		SetGetCurrentPositionCallback(null);
		SetGetTotalDurationCallback(null);
		SetPauseCallback(null);
		SetPlayCallback(null);
		// The guard matters because the handle is allocated only once a non-null callback has been
		// registered; calling Free on an unallocated GCHandle throws InvalidOperationException.
		if (_strongDisposerHandle.IsAllocated) {
			_strongDisposerHandle.Free();
		}
	}

	/// <summary>
	/// Runs its body once per wrapper, keyed on the disposer still being null, so all five setters
	/// share one weak handle and give native code the same target value.
	/// </summary>
	private void InitWeakThisHandle()
	{
		if (_weakThisHandleDisposer is null)
		{
			// A weak handle lets this wrapper be collected even while native code holds the target
			// value; after collection the callback methods find a null Target and do nothing.
			_weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, GCHandleType.Weak);
			_weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
			// A normal (strong) GCHandle to the disposer keeps that object from being collected
			// until DisposeCallbacks frees this handle.
			_strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
		}
	}

	// Internal create-from-handle method
	internal static CoreKMLAudioPlayer PrivateCreateFromHandle(System.IntPtr handle)
	{
		CoreKMLAudioPlayer result = null;
		// A zero handle yields null instead of a wrapper around zero.
		if (handle != System.IntPtr.Zero)
		{
			result = new CoreKMLAudioPlayer(handle);
		}
		return (result);
	}

	// NOTE: This is a non-nullable variant of the create-from-handle method.
	// It is required to call functions that return non-nullable handles
	// for native types that may be treated as nullable elsewhere.
	internal static CoreKMLAudioPlayer PrivateCreateFromHandleInternal_CoreKMLAudioPlayer(System.IntPtr handle)
	{
		// Wraps the handle even when zero; intended for native calls that guarantee a valid
		// handle.
		return (new CoreKMLAudioPlayer(handle));
	}

	// Constructor for native CoreRT_KMLAudioPlayer_createWithSource
	public unsafe CoreKMLAudioPlayer(string source) : this((System.IntPtr)0)
	{
		System.IntPtr __result;
		System.IntPtr externalException;
		// No handle exists yet, so the trace entry is opened against zero.
		var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLAudioPlayer_createWithSource), System.IntPtr.Zero);
		// The source is prepared by PassStringToCore and marshalled as a UTF-8 string by the
		// extern's MarshalAs attribute.
		__result = CoreRT_KMLAudioPlayer_createWithSource(
			RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(source), &externalException);
		InteropTrace.Log.EndNativeCall(callId, __result, externalException);
		// The handle is stored before the error is examined so that the Dispose call below acts on
		// whatever the native side returned.
		SetHandle(__result);
		// On a native error the wrapper is disposed first and only then is the error passed to
		// CheckError, so a failed construction does not leave this wrapper holding the returned
		// handle undisposed.
		if (externalException != System.IntPtr.Zero)
		{
			Dispose();
		}
		Interop.CheckError(externalException);
	}

	// The following functions are direct mappings to the corresponding functions in the native C API.
	// See the native C API headers for documentation of these functions.
	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLAudioPlayer_destroy", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_KMLAudioPlayer_destroy(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLAudioPlayer_getCurrentPosition", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe double CoreRT_KMLAudioPlayer_getCurrentPosition(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLAudioPlayer_getSource", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_KMLAudioPlayer_getSource(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLAudioPlayer_getTotalDuration", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe double CoreRT_KMLAudioPlayer_getTotalDuration(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLAudioPlayer_setCurrentPosition", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_KMLAudioPlayer_setCurrentPosition(nint thisHandle, double value, nint* outErrorHandle);

	/// <summary>
	/// Each set-callback entry point takes an unmanaged function pointer and a target value; the
	/// setters below pass a null pointer and a zero target to clear a registration.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLAudioPlayer_setDestroyCallback", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_KMLAudioPlayer_setDestroyCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, void> callback, nint targetHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLAudioPlayer_setGetCurrentPositionCallback", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_KMLAudioPlayer_setGetCurrentPositionCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, void> callback, nint targetHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLAudioPlayer_setGetTotalDurationCallback", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_KMLAudioPlayer_setGetTotalDurationCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, void> callback, nint targetHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLAudioPlayer_setPauseCallback", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_KMLAudioPlayer_setPauseCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, void> callback, nint targetHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLAudioPlayer_setPlayCallback", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_KMLAudioPlayer_setPlayCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, void> callback, nint targetHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLAudioPlayer_setTotalDuration", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_KMLAudioPlayer_setTotalDuration(nint thisHandle, double value, nint* outErrorHandle);

	/// <summary>
	/// Unlike the other entry points this one is declared with DllImport only, is internal, and
	/// marshals its string argument as UTF-8.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLAudioPlayer_createWithSource", ExactSpelling = true)]
	internal static extern unsafe System.IntPtr CoreRT_KMLAudioPlayer_createWithSource([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __source_native, nint* __outErrorHandle_native);

	// Wrapper methods for properties

	public unsafe double CurrentPosition
	{
		get
		{
			System.IntPtr externalException;
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLAudioPlayer_getCurrentPosition), Handle);
			// Position is a double read straight from native code; no conversion is applied on the
			// managed side.
			var __returnValue = CoreRT_KMLAudioPlayer_getCurrentPosition(Handle, &externalException);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, externalException);
			System.GC.KeepAlive(this);
			Interop.CheckError(externalException);
			return (__returnValue);
		}

		set
		{
			System.IntPtr externalException;
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLAudioPlayer_setCurrentPosition), Handle);
			// The value is passed as is; this wrapper applies no range check, so any limit on the
			// position is enforced natively if at all.
			CoreRT_KMLAudioPlayer_setCurrentPosition(Handle, value, &externalException);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, externalException);
			System.GC.KeepAlive(this);
			Interop.CheckError(externalException);
		}
	}

	public unsafe string Source
	{
		get
		{
			System.IntPtr externalException;
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLAudioPlayer_getSource), Handle);
			// The native string is converted to a managed string before the error slot is checked.
			var __returnValue = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_KMLAudioPlayer_getSource(Handle, &externalException));
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, externalException);
			System.GC.KeepAlive(this);
			Interop.CheckError(externalException);
			return (__returnValue);
		}
	}

	public unsafe double TotalDuration
	{
		get
		{
			System.IntPtr externalException;
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLAudioPlayer_getTotalDuration), Handle);
			// Same pattern as CurrentPosition: a plain double from native code, traced, kept
			// alive, then checked.
			var __returnValue = CoreRT_KMLAudioPlayer_getTotalDuration(Handle, &externalException);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, externalException);
			System.GC.KeepAlive(this);
			Interop.CheckError(externalException);
			return (__returnValue);
		}

		set
		{
			System.IntPtr externalException;
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLAudioPlayer_setTotalDuration), Handle);
			// Passed through unchanged, with no managed-side validation of the duration.
			CoreRT_KMLAudioPlayer_setTotalDuration(Handle, value, &externalException);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, externalException);
			System.GC.KeepAlive(this);
			Interop.CheckError(externalException);
		}
	}

	// Static method to be invoked by native code
	[System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
	private static void OnPrivateKMLAudioPlayer_Destroy(System.IntPtr targetHandle)
	{
		// Turns the target value that native code passes back into the weak GCHandle allocated by
		// InitWeakThisHandle.
		var hget = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle);
		// Target is null once the wrapper has been collected, and the as cast also yields null for
		// any other object.
		var instance = (hget.Target as CoreKMLAudioPlayer);
		var callId = InteropTrace.Log.BeginCallback(nameof(OnPrivateKMLAudioPlayer_Destroy), instance != null ? instance.Handle : System.IntPtr.Zero);
		ICoreCallback_KMLAudioPlayer_DestroyCallback callbackInstance;
		// The listener runs only when three things hold: the wrapper is alive, a destroy listener
		// is registered, and that listener has not been collected; otherwise the call back does
		// nothing.
		if (instance != null
			&& instance._weakDestroyCallback != null
			&& instance._weakDestroyCallback.TryGetTarget(out callbackInstance))
		{
			callbackInstance.DestroyCallback();
		}
		// Keeps the wrapper reachable until the listener has returned.
		System.GC.KeepAlive(instance);
		InteropTrace.Log.EndCallback(callId);
	}

	// Static method to be invoked by native code
	[System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
	private static void OnPrivateKMLAudioPlayer_GetCurrentPosition(System.IntPtr targetHandle)
	{
		var hget = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle);
		// Same weak lookup as the destroy call back; the native signature carries only the target
		// value, so the listener gets no arguments and hands nothing back to native code.
		var instance = (hget.Target as CoreKMLAudioPlayer);
		var callId = InteropTrace.Log.BeginCallback(nameof(OnPrivateKMLAudioPlayer_GetCurrentPosition), instance != null ? instance.Handle : System.IntPtr.Zero);
		ICoreCallback_KMLAudioPlayer_CurrentPositionCallback callbackInstance;
		if (instance != null
			&& instance._weakGetCurrentPositionCallback != null
			&& instance._weakGetCurrentPositionCallback.TryGetTarget(out callbackInstance))
		{
			callbackInstance.CurrentPositionCallback();
		}
		System.GC.KeepAlive(instance);
		InteropTrace.Log.EndCallback(callId);
	}

	// Static method to be invoked by native code
	[System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
	private static void OnPrivateKMLAudioPlayer_GetTotalDuration(System.IntPtr targetHandle)
	{
		var hget = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle);
		// Resolves the wrapper the same way and forwards to TotalDurationCallback only if the
		// wrapper and the listener are both still alive.
		var instance = (hget.Target as CoreKMLAudioPlayer);
		var callId = InteropTrace.Log.BeginCallback(nameof(OnPrivateKMLAudioPlayer_GetTotalDuration), instance != null ? instance.Handle : System.IntPtr.Zero);
		ICoreCallback_KMLAudioPlayer_TotalDurationCallback callbackInstance;
		if (instance != null
			&& instance._weakGetTotalDurationCallback != null
			&& instance._weakGetTotalDurationCallback.TryGetTarget(out callbackInstance))
		{
			callbackInstance.TotalDurationCallback();
		}
		System.GC.KeepAlive(instance);
		InteropTrace.Log.EndCallback(callId);
	}

	// Static method to be invoked by native code
	[System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
	private static void OnPrivateKMLAudioPlayer_Pause(System.IntPtr targetHandle)
	{
		var hget = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle);
		// Resolves the wrapper through the weak handle and forwards to PauseCallback when a live
		// listener is registered.
		var instance = (hget.Target as CoreKMLAudioPlayer);
		var callId = InteropTrace.Log.BeginCallback(nameof(OnPrivateKMLAudioPlayer_Pause), instance != null ? instance.Handle : System.IntPtr.Zero);
		ICoreCallback_KMLAudioPlayer_PauseCallback callbackInstance;
		if (instance != null
			&& instance._weakPauseCallback != null
			&& instance._weakPauseCallback.TryGetTarget(out callbackInstance))
		{
			callbackInstance.PauseCallback();
		}
		System.GC.KeepAlive(instance);
		InteropTrace.Log.EndCallback(callId);
	}

	// Static method to be invoked by native code
	[System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
	private static void OnPrivateKMLAudioPlayer_Play(System.IntPtr targetHandle)
	{
		var hget = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle);
		// Resolves the wrapper through the weak handle and forwards to PlayCallback when a live
		// listener is registered.
		var instance = (hget.Target as CoreKMLAudioPlayer);
		var callId = InteropTrace.Log.BeginCallback(nameof(OnPrivateKMLAudioPlayer_Play), instance != null ? instance.Handle : System.IntPtr.Zero);
		ICoreCallback_KMLAudioPlayer_PlayCallback callbackInstance;
		if (instance != null
			&& instance._weakPlayCallback != null
			&& instance._weakPlayCallback.TryGetTarget(out callbackInstance))
		{
			callbackInstance.PlayCallback();
		}
		System.GC.KeepAlive(instance);
		InteropTrace.Log.EndCallback(callId);
	}

        /// <summary>
        /// Registers or clears the Destroy callback; only a weak reference to it is kept.
        /// </summary>
        /// <remarks>Written from its callers, in the form of the other wrappers' callback setters.</remarks>
        internal unsafe void SetDestroyCallback(ICoreCallback_KMLAudioPlayer_DestroyCallback? callback)
        {
            System.IntPtr targetHandle = System.IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, void> nativeCallback = null;
            // A non-null listener selects the static destroy call back and the shared weak target;
            // null leaves both at their zero defaults, which clears the native registration.
            if (callback != null)
            {
                nativeCallback = &OnPrivateKMLAudioPlayer_Destroy;
                // A new weak reference replaces any earlier listener, so at most one destroy
                // listener is held at a time.
                _weakDestroyCallback = new System.WeakReference<ICoreCallback_KMLAudioPlayer_DestroyCallback>(callback);
                // Creates the shared weak handle on the first registration; later registrations
                // reuse it.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Dropping the reference means a call back already queued natively finds no
                // listener and does nothing.
                _weakDestroyCallback = null;
            }

            // The managed field is updated before the native call, so if the native call reports
            // an error the field already reflects the new listener.
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLAudioPlayer_setDestroyCallback", Handle);
            // Passes the wrapper converted to its native handle, the chosen function pointer or
            // null, and the target value or zero.
            CoreRT_KMLAudioPlayer_setDestroyCallback((System.IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // The error is checked only after tracing and KeepAlive have run.
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the GetCurrentPosition callback; only a weak reference to it is kept.
        /// </summary>
        /// <remarks>Written from its callers, in the form of the other wrappers' callback setters.</remarks>
        internal unsafe void SetGetCurrentPositionCallback(ICoreCallback_KMLAudioPlayer_CurrentPositionCallback? callback)
        {
            System.IntPtr targetHandle = System.IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, void> nativeCallback = null;
            // Follows the same order as SetDestroyCallback: record the weak listener, make sure
            // the shared weak handle exists, then hand the pointer and target to native code.
            if (callback != null)
            {
                nativeCallback = &OnPrivateKMLAudioPlayer_GetCurrentPosition;
                _weakGetCurrentPositionCallback = new System.WeakReference<ICoreCallback_KMLAudioPlayer_CurrentPositionCallback>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakGetCurrentPositionCallback = null;
            }

            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLAudioPlayer_setGetCurrentPositionCallback", Handle);
            // A null pointer and zero target here clear the current-position registration
            // natively.
            CoreRT_KMLAudioPlayer_setGetCurrentPositionCallback((System.IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the GetTotalDuration callback; only a weak reference to it is kept.
        /// </summary>
        /// <remarks>Written from its callers, in the form of the other wrappers' callback setters.</remarks>
        internal unsafe void SetGetTotalDurationCallback(ICoreCallback_KMLAudioPlayer_TotalDurationCallback? callback)
        {
            System.IntPtr targetHandle = System.IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, void> nativeCallback = null;
            // Same registration steps as SetDestroyCallback, for the total-duration slot.
            if (callback != null)
            {
                nativeCallback = &OnPrivateKMLAudioPlayer_GetTotalDuration;
                _weakGetTotalDurationCallback = new System.WeakReference<ICoreCallback_KMLAudioPlayer_TotalDurationCallback>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakGetTotalDurationCallback = null;
            }

            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLAudioPlayer_setGetTotalDurationCallback", Handle);
            // A null pointer and zero target here clear the total-duration registration natively.
            CoreRT_KMLAudioPlayer_setGetTotalDurationCallback((System.IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the Pause callback; only a weak reference to it is kept.
        /// </summary>
        /// <remarks>Written from its callers, in the form of the other wrappers' callback setters.</remarks>
        internal unsafe void SetPauseCallback(ICoreCallback_KMLAudioPlayer_PauseCallback? callback)
        {
            System.IntPtr targetHandle = System.IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, void> nativeCallback = null;
            // Same registration steps as SetDestroyCallback, for the pause slot.
            if (callback != null)
            {
                nativeCallback = &OnPrivateKMLAudioPlayer_Pause;
                _weakPauseCallback = new System.WeakReference<ICoreCallback_KMLAudioPlayer_PauseCallback>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakPauseCallback = null;
            }

            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLAudioPlayer_setPauseCallback", Handle);
            // A null pointer and zero target here clear the pause registration natively.
            CoreRT_KMLAudioPlayer_setPauseCallback((System.IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the Play callback; only a weak reference to it is kept.
        /// </summary>
        /// <remarks>Written from its callers, in the form of the other wrappers' callback setters.</remarks>
        internal unsafe void SetPlayCallback(ICoreCallback_KMLAudioPlayer_PlayCallback? callback)
        {
            System.IntPtr targetHandle = System.IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, void> nativeCallback = null;
            // Same registration steps as SetDestroyCallback, for the play slot.
            if (callback != null)
            {
                nativeCallback = &OnPrivateKMLAudioPlayer_Play;
                _weakPlayCallback = new System.WeakReference<ICoreCallback_KMLAudioPlayer_PlayCallback>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakPlayCallback = null;
            }

            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLAudioPlayer_setPlayCallback", Handle);
            // A null pointer and zero target here clear the play registration natively.
            CoreRT_KMLAudioPlayer_setPlayCallback((System.IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
    }
