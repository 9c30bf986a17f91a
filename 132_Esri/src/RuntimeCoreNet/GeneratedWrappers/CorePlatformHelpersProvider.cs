/*
 * Creates and owns a native platform helpers object and lets managed code answer its requests for
 * the application locale, for date-time formatting and for number formatting. The native side
 * calls back through static Cdecl handlers, passing a weak GCHandle to this wrapper. Those
 * handlers wrap the native arguments, including a CoreElementReference for the result, and forward
 * them to a weakly held managed receiver. If there is no live receiver, the handler disposes the
 * wrappers it created instead. The constructor creates the native object and PrivateDestroyHandle
 * destroys it. DisposeCallbacks clears all three registrations before freeing the handle state,
 * and the setters can also be called directly to register or clear each callback.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Storage.Streams;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
	internal sealed partial class CorePlatformHelpersProvider
		: CoreWrapperBase
	{
		/// <summary>
		/// Native library that all LibraryImport declarations in this class bind to.
		/// </summary>
		private const string CoreLibrary = "RuntimeCoreNet200_8_2.dll";

		/// <summary>
		/// Weak handle to this wrapper, shared by all three callback registrations as the native
		/// target value.
		/// </summary>
		private GCHandle _weakThisHandle;
		/// <summary>
		/// Strong handle that keeps the disposer object reachable until DisposeCallbacks frees it.
		/// </summary>
		private GCHandle _strongDisposerHandle;
		/// <summary>
		/// Non-null once InitWeakThisHandle has run, which guards against allocating the handle
		/// pair twice.
		/// </summary>
		private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;

		/// <summary>
		/// Each receiver is held weakly, so registering it does not keep it alive; a collected
		/// receiver simply stops answering.
		/// </summary>
		private WeakReference<ICoreCallback_PlatformHelpersProvider_ApplicationLocale> _weakApplicationLocaleCallback;
		private WeakReference<ICoreCallback_PlatformHelpersProvider_ConvertDateTime> _weakConvertDateTimeCallback;
		private WeakReference<ICoreCallback_PlatformHelpersProvider_ConvertNumber> _weakConvertNumberCallback;

		#region PInvoke_External_Declares
		[LibraryImport(CoreLibrary)]
		private static unsafe partial nint CoreRT_PlatformHelpersProvider_create(
			nint* outErrorHandle);
		[LibraryImport(CoreLibrary)]
		private static unsafe partial void CoreRT_PlatformHelpersProvider_destroy(
			nint thisHandle,
			nint* outErrorHandle);
		[LibraryImport(CoreLibrary)]
		private static unsafe partial void CoreRT_PlatformHelpersProvider_setApplicationLocaleCallback(
			nint thisHandle,
			delegate* unmanaged[Cdecl]<nint, nint, void> callback,
			nint targetHandle,
			nint* outErrorHandle);
		/// <summary>
		/// The date-time callback receives the target, a native date-time handle, the requested
		/// format and a native result handle.
		/// </summary>
		[LibraryImport(CoreLibrary)]
		private static unsafe partial void CoreRT_PlatformHelpersProvider_setConvertDateTimeCallback(
			nint thisHandle,
			delegate* unmanaged[Cdecl]<nint, nint, CoreDateTimeFormat, nint, void> callback,
			nint targetHandle,
			nint* outErrorHandle);
		/// <summary>
		/// The number callback receives the target, the number, a precision, two sbyte flags and a
		/// native result handle.
		/// </summary>
		[LibraryImport(CoreLibrary)]
		private static unsafe partial void CoreRT_PlatformHelpersProvider_setConvertNumberCallback(
			nint thisHandle,
			delegate* unmanaged[Cdecl]<nint, double, int, sbyte, sbyte, nint, void> callback,
			nint targetHandle,
			nint* outErrorHandle);
		#endregion PInvoke_External_Declares

		/// <summary>
		/// Used by the public constructor with zero before SetHandle, and by the factory methods
		/// with existing handles.
		/// </summary>
		private CorePlatformHelpersProvider(nint handle) : base(handle)
		{
		}

		/// <summary>
		/// Destroys the native object for this wrapper. The error pointer is passed straight
		/// through so the caller can inspect any failure.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
		{
			long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_PlatformHelpersProvider_destroy), Handle);
			CoreRT_PlatformHelpersProvider_destroy((nint)this, errorInfoHandle);
			// Records the handle as destroyed in the interop trace.
			InteropTrace.Log.HandleDestroyed(callId, Handle);
		}

		/// <summary>
		/// Unregisters all three callbacks first, so native code cannot call into a handler with a
		/// target about to be released, then frees the strong disposer handle.
		/// </summary>
		protected override void DisposeCallbacks()
		{
			SetApplicationLocaleCallback(null);
			SetConvertDateTimeCallback(null);
			SetConvertNumberCallback(null);

			// The handle exists only if a callback was ever registered.
			if (_strongDisposerHandle.IsAllocated)
			{
				_strongDisposerHandle.Free();
			}
		}
		/// <summary>
		/// Lazily allocates the weak self-handle and its disposer once; later calls reuse the same
		/// handle.
		/// </summary>
		private void InitWeakThisHandle()
		{
			if (_weakThisHandleDisposer == null)
			{
				_weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
				_weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
				_strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
			}
		}

		/// <summary>
		/// Returns null when the handle is zero instead of wrapping a missing native object.
		/// </summary>
		internal static CorePlatformHelpersProvider PrivateCreateFromHandle(nint handle)
		{
			CorePlatformHelpersProvider result = null;
			if (handle != IntPtr.Zero)
			{
				result = new CorePlatformHelpersProvider(handle);
			}
			return result;
		}

		/// <summary>
		/// Always builds a wrapper, even for a zero handle.
		/// </summary>
		internal static CorePlatformHelpersProvider PrivateCreateFromHandleInternal_CorePlatformHelpersProvider(nint handle)
		{
			return new CorePlatformHelpersProvider(handle);
		}

		/// <summary>
		/// Creates the native object. On failure the stored handle is disposed before the error is
		/// passed to CheckError, so nothing is leaked if that call throws.
		/// </summary>
		public unsafe CorePlatformHelpersProvider()
		: this(IntPtr.Zero)
		{
			nint outErrorHandle;
			long callId = InteropTrace.Log.BeginNativeCall(
				nameof(CoreRT_PlatformHelpersProvider_create),
				IntPtr.Zero);
			nint result = CoreRT_PlatformHelpersProvider_create(&outErrorHandle);
			InteropTrace.Log.EndNativeCall(
				callId,
				result,
				outErrorHandle);
			SetHandle(result);
			if (outErrorHandle != IntPtr.Zero)
			{
				Dispose();
			}
			Interop.CheckError(outErrorHandle);
		}

		/// <summary>
		/// Static Cdecl handler whose address is given to native code; it is reached only through
		/// the function pointer.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivatePlatformHelpersProvider_ApplicationLocale(nint targetHandle, nint applicationLocale)
		{
			// Null if the wrapper behind the weak handle has been collected.
			CorePlatformHelpersProvider callableTarget = GCHandle.FromIntPtr(targetHandle).Target as CorePlatformHelpersProvider;
			// The native handle for the locale result is wrapped so the managed receiver can use
			// it.
			CoreElementReference callback_param_core = CoreElementReference.PrivateCreateFromHandle(applicationLocale);
			long callId = InteropTrace.Log.BeginCallback("PlatformHelpersProvider_applicationLocale", callableTarget != null ? callableTarget.Handle : IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, nameof(CoreElementReference), applicationLocale);
			ICoreCallback_PlatformHelpersProvider_ApplicationLocale csCallback = null;
			// Forwards only when the wrapper, the registration and the receiver are all still
			// alive.
			if (callableTarget != null && callableTarget._weakApplicationLocaleCallback != null && callableTarget._weakApplicationLocaleCallback.TryGetTarget(out csCallback))
			{
				csCallback.ApplicationLocale(callback_param_core);
			}
			else
			{
				// If no Managed callback is registered, we own the memory and must call Dispose
				callback_param_core?.Dispose();
			}
			// Keeps the wrapper reachable for the whole handler, since only a weak handle refers
			// to it.
			GC.KeepAlive(callableTarget);
			InteropTrace.Log.EndCallback(callId);
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivatePlatformHelpersProvider_ConvertDateTime(nint targetHandle, nint dateTime, CoreDateTimeFormat format, nint result)
		{
			CorePlatformHelpersProvider callableTarget = GCHandle.FromIntPtr(targetHandle).Target as CorePlatformHelpersProvider;
			// Both native handles are wrapped up front; the format is a plain enum and needs no
			// wrapping.
			CoreDateTime callback_param_core = CoreDateTime.PrivateCreateFromHandle(dateTime);
			CoreDateTimeFormat callback_param_core1 = format;
			CoreElementReference callback_param_core2 = CoreElementReference.PrivateCreateFromHandle(result);
			long callId = InteropTrace.Log.BeginCallback("PlatformHelpersProvider_convertDateTime", callableTarget != null ? callableTarget.Handle : IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, nameof(CoreDateTime), dateTime);
			InteropTrace.Log.HandleReceived(callId, nameof(CoreElementReference), result);
			ICoreCallback_PlatformHelpersProvider_ConvertDateTime csCallback = null;
			// On a miss, both wrappers created above are disposed in the else branch, since no
			// receiver took ownership of them.
			if (callableTarget != null && callableTarget._weakConvertDateTimeCallback != null && callableTarget._weakConvertDateTimeCallback.TryGetTarget(out csCallback))
			{
				csCallback.ConvertDateTime(callback_param_core, callback_param_core1, callback_param_core2);
			}
			else
			{
				// If no Managed callback is registered, we own the memory and must call Dispose
				callback_param_core?.Dispose();
				// The result reference is disposed too, so neither wrapper outlives the callback
				// when nobody receives it.
				callback_param_core2?.Dispose();
			}
			GC.KeepAlive(callableTarget);
			InteropTrace.Log.EndCallback(callId);
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivatePlatformHelpersProvider_ConvertNumber(nint targetHandle, double number, int precision, sbyte usedAsDecimalPlaces, sbyte useThousandsSeparator, nint result)
		{
			CorePlatformHelpersProvider callableTarget = GCHandle.FromIntPtr(targetHandle).Target as CorePlatformHelpersProvider;
			double callback_param_core = number;
			int callback_param_core1 = precision;
			// The native flags arrive as sbyte, and any nonzero value becomes true: 1 gives true
			// and 0 gives false.
			bool callback_param_core2 = usedAsDecimalPlaces != 0;
			bool callback_param_core3 = useThousandsSeparator != 0;
			// Only the result handle needs a wrapper; the number, precision and flags are plain
			// values.
			CoreElementReference callback_param_core4 = CoreElementReference.PrivateCreateFromHandle(result);
			long callId = InteropTrace.Log.BeginCallback("PlatformHelpersProvider_convertNumber", callableTarget != null ? callableTarget.Handle : IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, nameof(CoreElementReference), result);
			ICoreCallback_PlatformHelpersProvider_ConvertNumber csCallback = null;
			if (callableTarget != null && callableTarget._weakConvertNumberCallback != null && callableTarget._weakConvertNumberCallback.TryGetTarget(out csCallback))
			{
				// The receiver gets the converted bool flags rather than the raw sbyte values.
				csCallback.ConvertNumber(callback_param_core, callback_param_core1, callback_param_core2, callback_param_core3, callback_param_core4);
			}
			else
			{
				// If no Managed callback is registered, we own the memory and must call Dispose
				callback_param_core4?.Dispose();
			}
			GC.KeepAlive(callableTarget);
			InteropTrace.Log.EndCallback(callId);
		}
	
        /// <summary>
        /// Registers or clears the ApplicationLocale callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetApplicationLocaleCallback(ICoreCallback_PlatformHelpersProvider_ApplicationLocale? callback)
        {
            // Zero target and null pointer are the values used to unregister the native callback.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivatePlatformHelpersProvider_ApplicationLocale;
                // The receiver is held weakly; the caller must keep its own strong reference for
                // callbacks to be delivered.
                _weakApplicationLocaleCallback = new System.WeakReference<ICoreCallback_PlatformHelpersProvider_ApplicationLocale>(callback);
                // Ensures the shared weak self-handle exists before its IntPtr form is taken.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakApplicationLocaleCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PlatformHelpersProvider_setApplicationLocaleCallback", Handle);
            // The native call is made whether registering or clearing, replacing any earlier
            // pointer and target.
            CoreRT_PlatformHelpersProvider_setApplicationLocaleCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the ConvertDateTime callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetConvertDateTimeCallback(ICoreCallback_PlatformHelpersProvider_ConvertDateTime? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, CoreDateTimeFormat, nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivatePlatformHelpersProvider_ConvertDateTime;
                // Replaces any previous date-time receiver, since only one can be registered.
                _weakConvertDateTimeCallback = new System.WeakReference<ICoreCallback_PlatformHelpersProvider_ConvertDateTime>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakConvertDateTimeCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PlatformHelpersProvider_setConvertDateTimeCallback", Handle);
            // Registers the static handler together with the weak self-handle as its target, or
            // clears both when null was passed.
            CoreRT_PlatformHelpersProvider_setConvertDateTimeCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the ConvertNumber callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetConvertNumberCallback(ICoreCallback_PlatformHelpersProvider_ConvertNumber? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, double, int, sbyte, sbyte, nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivatePlatformHelpersProvider_ConvertNumber;
                // Replaces any previous number receiver, since only one can be registered.
                _weakConvertNumberCallback = new System.WeakReference<ICoreCallback_PlatformHelpersProvider_ConvertNumber>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakConvertNumberCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PlatformHelpersProvider_setConvertNumberCallback", Handle);
            // Registers the static handler together with the weak self-handle, or clears the
            // registration when null was passed.
            CoreRT_PlatformHelpersProvider_setConvertNumberCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
