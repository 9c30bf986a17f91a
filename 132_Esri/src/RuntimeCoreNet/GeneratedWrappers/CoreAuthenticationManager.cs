/*
 * Wraps a native authentication manager. Its credential store, referer strings and a static retry
 * count are forwarded as properties, and three native events (an issued authentication challenge,
 * an OAuth user login and an OAuth user logout) are routed to managed callback objects.
 * Registering a callback stores it in a weak reference, lazily allocates a weak GCHandle to the
 * manager, and gives native code that handle's pointer together with a static trampoline. When
 * native code fires, the trampoline recovers the manager from the handle, wraps the native
 * argument, and forwards it if the manager and callback are still alive; otherwise it disposes the
 * wrapper. DisposeCallbacks unregisters all three callbacks before freeing the handle that keeps
 * the GCHandle disposer reachable.
 */
using System;
using Microsoft.Win32.SafeHandles;
using System.Runtime.InteropServices;

#nullable disable
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreAuthenticationManager : CoreWrapperBase
    {
        /// <summary>
        /// Each native entry point fills the supplied pointer with error information; callers treat
        /// a non-zero value as an error and hand it to Interop.CheckError.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_AuthenticationManager_create(IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_AuthenticationManager_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_AuthenticationManager_getArcGISCredentialStore(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_AuthenticationManager_getReferer(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_AuthenticationManager_getRefererAppId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial byte CoreRT_AuthenticationManager_getRequestRetryCount(IntPtr* outErrorHandle);

        /// <summary>
        /// The callback setters take an unmanaged Cdecl function pointer with two native-int
        /// arguments, plus an opaque target handle; the trampolines below are declared with the
        /// matching signature and calling convention.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_AuthenticationManager_setArcGISAuthenticationChallengeIssuedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_AuthenticationManager_setArcGISCredentialStore(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_AuthenticationManager_setOAuthUserLoginCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_AuthenticationManager_setOAuthUserLogoutCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The referer setters use DllImport, so the runtime marshals the string to a
        /// null-terminated UTF-8 buffer for the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AuthenticationManager_setReferer", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_AuthenticationManager_setReferer(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AuthenticationManager_setRefererAppId", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_AuthenticationManager_setRefererAppId(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* errorHandle);

        /// <summary>
        /// Weak GCHandle to this manager. Its pointer value is the target handle that native code
        /// passes back to each trampoline, and because it is weak it does not keep the manager
        /// alive.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Strong GCHandle that keeps _weakThisHandleDisposer reachable until DisposeCallbacks
        /// frees it.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Holds the weak handle for later release; a null value tells InitWeakThisHandle that no
        /// handles have been allocated yet.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// The three callback fields hold weak references, so the manager never keeps a callback
        /// object alive; once one is collected, its trampoline drops the event.
        /// </summary>
        private WeakReference<ICoreCallback_AuthenticationManager_IssuedChallenge> _weakArcGISAuthenticationChallengeIssuedCallback;
        private WeakReference<ICoreCallback_AuthenticationManager_OAuthUserLogin> _weakOAuthUserLoginCallback;
        private WeakReference<ICoreCallback_AuthenticationManager_OAuthUserLogout> _weakOAuthUserLogoutCallback;

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, so the
        /// runtime environment's first-use hook always precedes native calls made through this
        /// type.
        /// </summary>
        static CoreAuthenticationManager()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        /// <summary>
        /// Only stores the handle; the internal constructor passes zero and installs the native
        /// handle afterwards.
        /// </summary>
        private CoreAuthenticationManager(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Logs the call, destroys the native manager and records the handle as destroyed; errors
        /// go to the caller-supplied pointer.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AuthenticationManager_destroy", this.Handle);
            CoreRT_AuthenticationManager_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// Each callback is cleared with null, which sends a null function pointer and a zero
        /// target to native code, and this happens before the strong disposer handle is freed.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetArcGISAuthenticationChallengeIssuedCallback(null);
            SetOAuthUserLoginCallback(null);
            SetOAuthUserLogoutCallback(null);
            // The IsAllocated check covers a manager that never registered a callback, where
            // InitWeakThisHandle never ran; freeing an unallocated GCHandle throws.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Allocates the handles at most once, so all three callbacks share one target handle. For
        /// example, registering a login callback and then a logout callback allocates on the first
        /// call and reuses _weakThisHandle on the second.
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
        /// Returns null for a zero handle; otherwise returns a new wrapper around the given handle.
        /// </summary>
        internal static CoreAuthenticationManager? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreAuthenticationManager? coreShape = null;
            if (handle != IntPtr.Zero)
            {
                coreShape = new CoreAuthenticationManager(handle);
            }
            return coreShape;
        }

        /// <summary>
        /// Wraps the handle without a zero check, so a zero handle still gives a non-null wrapper.
        /// </summary>
        internal static CoreAuthenticationManager PrivateCreateFromHandleInternal_CoreAuthenticationManager(IntPtr handle)
        {
            return new CoreAuthenticationManager(handle);
        }

        /// <summary>
        /// Chains with a zero handle, asks native code to create the manager, then installs the
        /// returned handle.
        /// </summary>
        internal CoreAuthenticationManager() : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            IntPtr methodReturnHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AuthenticationManager_create", IntPtr.Zero);
            unsafe
            {
                methodReturnHandle = CoreRT_AuthenticationManager_create(&errorInfoHandle);
            }
            InteropTrace.Log.EndNativeCall(callId, methodReturnHandle, errorInfoHandle);
            SetHandle(methodReturnHandle);
            // On a reported error, the new handle is released through Dispose before CheckError
            // receives the error, so a failed creation leaves no live wrapper.
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorInfoHandle, true, default(GCHandle));
        }

        public unsafe CoreArcGISCredentialStore? ArcGISCredentialStore
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AuthenticationManager_getArcGISCredentialStore", this.Handle);
                IntPtr methodReturnHandle = CoreRT_AuthenticationManager_getArcGISCredentialStore(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, methodReturnHandle, errorInfoHandle);
                // The returned handle is wrapped through
                // CoreArcGISCredentialStore.PrivateCreateFromHandle, hence the nullable result.
                CoreArcGISCredentialStore? __methodReturnValue = CoreArcGISCredentialStore.PrivateCreateFromHandle(methodReturnHandle);
                // Keeps the manager reachable until the native call returns, so its handle cannot
                // be finalized while native code is using it.
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
                return __methodReturnValue;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AuthenticationManager_setArcGISCredentialStore", this.Handle);
                CoreRT_AuthenticationManager_setArcGISCredentialStore(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                // The passed store wrapper is also kept alive through the call, because only its
                // raw handle reaches native code.
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
            }
        }

        internal unsafe string Referer
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AuthenticationManager_getReferer", this.Handle);
                // The native string is converted with Interop.ConvertString before the error
                // handle is checked.
                string __methodReturnValue = Interop.ConvertString(CoreRT_AuthenticationManager_getReferer(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
                return __methodReturnValue;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AuthenticationManager_setReferer", this.Handle);
                // The value passes through Interop.PassStringToCore and then through the UTF-8
                // marshalling declared on the import.
                CoreRT_AuthenticationManager_setReferer(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
            }
        }

        internal unsafe string RefererAppId
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AuthenticationManager_getRefererAppId", this.Handle);
                string __methodReturnValue = Interop.ConvertString(CoreRT_AuthenticationManager_getRefererAppId(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
                return __methodReturnValue;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AuthenticationManager_setRefererAppId", this.Handle);
                CoreRT_AuthenticationManager_setRefererAppId(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// Static, because the native getter takes no instance handle; the trace therefore records
        /// IntPtr.Zero and there is no wrapper to keep alive. The result is a byte, so it ranges
        /// from 0 to 255.
        /// </summary>
        internal static unsafe byte RequestRetryCount
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AuthenticationManager_getRequestRetryCount", IntPtr.Zero);
                byte __methodReturnValue = CoreRT_AuthenticationManager_getRequestRetryCount(&errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
                return __methodReturnValue;
            }
        }

        /// <summary>
        /// Invoked from native code with the Cdecl convention; targetHandle is the pointer value of
        /// _weakThisHandle that SetArcGISAuthenticationChallengeIssuedCallback registered.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateAuthenticationManager_ArcGISAuthenticationChallengeIssued(IntPtr targetHandle, IntPtr authenticationChallenge)
        {
            GCHandle thisHandle = GCHandle.FromIntPtr(targetHandle);
            // A weak handle's Target is null once the manager has been collected, so target may be
            // null here and every later use of it is null-checked.
            CoreAuthenticationManager? target = thisHandle.Target as CoreAuthenticationManager;
            // The challenge is wrapped before any check, so the wrapper exists either to be handed
            // to the callback or to be disposed below.
            CoreArcGISAuthenticationChallenge? authenticationChallengeWrapper = CoreArcGISAuthenticationChallenge.PrivateCreateFromHandle(authenticationChallenge);
            long callId = InteropTrace.Log.BeginCallback("AuthenticationManager_issuedChallenge", target?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreArcGISAuthenticationChallenge", authenticationChallenge);

            // Delivery requires the manager to be alive, a callback to be registered, and the weak
            // reference to still hold it. Once the callback receives the wrapper, disposing it is
            // left to the callback.
            if (target != null && target._weakArcGISAuthenticationChallengeIssuedCallback != null && target._weakArcGISAuthenticationChallengeIssuedCallback.TryGetTarget(out ICoreCallback_AuthenticationManager_IssuedChallenge? callback))
            {
                callback.IssuedChallenge(authenticationChallengeWrapper);
            }
            else
            {
                // Trampoline wrapped the object, so we're responsible to dispose it.
                authenticationChallengeWrapper?.Dispose();
            }
            // Keeps the manager alive until the callback has finished.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Follows the same pattern as the challenge trampoline, applied to the login prompt and
        /// _weakOAuthUserLoginCallback.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateAuthenticationManager_OAuthUserLogin(IntPtr targetHandle, IntPtr oAuthUserLoginPrompt)
        {
            GCHandle thisHandle = GCHandle.FromIntPtr(targetHandle);
            CoreAuthenticationManager? target = thisHandle.Target as CoreAuthenticationManager;
            CoreOAuthUserLoginPrompt? oAuthUserLoginPromptWrapper = CoreOAuthUserLoginPrompt.PrivateCreateFromHandle(oAuthUserLoginPrompt);
            long callId = InteropTrace.Log.BeginCallback("AuthenticationManager_OAuthUserLogin", target?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreOAuthUserLoginPrompt", oAuthUserLoginPrompt);

            if (target != null && target._weakOAuthUserLoginCallback != null && target._weakOAuthUserLoginCallback.TryGetTarget(out ICoreCallback_AuthenticationManager_OAuthUserLogin? callback))
            {
                callback.OAuthUserLogin(oAuthUserLoginPromptWrapper);
            }
            else
            {
                // Trampoline wrapped the object, so we're responsible to dispose it.
                oAuthUserLoginPromptWrapper?.Dispose();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Follows the same pattern again, applied to the logout prompt and
        /// _weakOAuthUserLogoutCallback.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateAuthenticationManager_OAuthUserLogout(IntPtr targetHandle, IntPtr oAuthUserLogoutPrompt)
        {
            GCHandle thisHandle = GCHandle.FromIntPtr(targetHandle);
            CoreAuthenticationManager? target = thisHandle.Target as CoreAuthenticationManager;
            CoreOAuthUserLogoutPrompt? oAuthUserLogoutPromptWrapper = CoreOAuthUserLogoutPrompt.PrivateCreateFromHandle(oAuthUserLogoutPrompt);
            long callId = InteropTrace.Log.BeginCallback("AuthenticationManager_OAuthUserLogout", target?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreOAuthUserLogoutPrompt", oAuthUserLogoutPrompt);

            if (target != null && target._weakOAuthUserLogoutCallback != null && target._weakOAuthUserLogoutCallback.TryGetTarget(out ICoreCallback_AuthenticationManager_OAuthUserLogout? callback))
            {
                callback.OAuthUserLogout(oAuthUserLogoutPromptWrapper);
            }
            else
            {
                // Trampoline wrapped the object, so we're responsible to dispose it.
                oAuthUserLogoutPromptWrapper?.Dispose();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
    
        /// <summary>
        /// Registers or clears the OAuthUserLogin callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetOAuthUserLoginCallback(ICoreCallback_AuthenticationManager_OAuthUserLogin? callback)
        {
            // These defaults describe unregistering: when callback is null, a null function
            // pointer and a zero target are sent.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            if (callback != null)
            {
                // Takes the address of the static trampoline; UnmanagedCallersOnly is what allows
                // the method to be used as an unmanaged function pointer.
                nativeCallback = &OnPrivateAuthenticationManager_OAuthUserLogin;
                _weakOAuthUserLoginCallback = new System.WeakReference<ICoreCallback_AuthenticationManager_OAuthUserLogin>(callback);
                // Allocates the shared weak handle on the first registration; its pointer value
                // then becomes the target that native code passes back.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakOAuthUserLoginCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AuthenticationManager_setOAuthUserLoginCallback", Handle);
            // The same native call both registers a callback and, when given null, unregisters it;
            // the manager is cast to IntPtr for the thisHandle parameter.
            CoreRT_AuthenticationManager_setOAuthUserLoginCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the OAuthUserLogout callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetOAuthUserLogoutCallback(ICoreCallback_AuthenticationManager_OAuthUserLogout? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            // Repeats the steps of SetOAuthUserLoginCallback for the logout trampoline and its
            // weak-reference field.
            if (callback != null)
            {
                nativeCallback = &OnPrivateAuthenticationManager_OAuthUserLogout;
                _weakOAuthUserLogoutCallback = new System.WeakReference<ICoreCallback_AuthenticationManager_OAuthUserLogout>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakOAuthUserLogoutCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AuthenticationManager_setOAuthUserLogoutCallback", Handle);
            CoreRT_AuthenticationManager_setOAuthUserLogoutCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the ArcGISAuthenticationChallengeIssued callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetArcGISAuthenticationChallengeIssuedCallback(ICoreCallback_AuthenticationManager_IssuedChallenge? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            // Repeats the same steps for the challenge trampoline; all three setters share the
            // single weak handle allocated by InitWeakThisHandle.
            if (callback != null)
            {
                nativeCallback = &OnPrivateAuthenticationManager_ArcGISAuthenticationChallengeIssued;
                _weakArcGISAuthenticationChallengeIssuedCallback = new System.WeakReference<ICoreCallback_AuthenticationManager_IssuedChallenge>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakArcGISAuthenticationChallengeIssuedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AuthenticationManager_setArcGISAuthenticationChallengeIssuedCallback", Handle);
            CoreRT_AuthenticationManager_setArcGISAuthenticationChallengeIssuedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
