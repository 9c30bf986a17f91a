/*
 * Wraps a native credential store behind a managed class: it creates and destroys the native
 * object, adds, looks up and removes credentials, and forwards four native change notifications to
 * managed listeners. Each public call has the same shape. It traces the native call, passes an out
 * error handle, and converts any returned handle into a wrapper. It then keeps the wrapper
 * reachable until the native call is done, and finally hands the error handle to
 * Interop.CheckError. For notifications, a Set*Callback method registers a static dispatcher
 * together with a weak GCHandle to this wrapper, and holds the listener itself only through a
 * WeakReference. The dispatchers resolve the wrapper from that handle. DisposeCallbacks
 * unregisters all four dispatchers before the strong handle is freed.
 */
#nullable enable
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreArcGISCredentialStore : CoreWrapperBase
    {
        /// <summary>
        /// These source-generated imports take the native object as a plain nint and report failure
        /// through the final out error handle, which callers must check after each call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void
        CoreRT_ArcGISCredentialStore_add(nint thisHandle, nint arcGisCredential, nint* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint
        CoreRT_ArcGISCredentialStore_create(nint* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void
        CoreRT_ArcGISCredentialStore_destroy(nint thisHandle, nint* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint
        CoreRT_ArcGISCredentialStore_getCredentials(nint thisHandle, nint* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte
        CoreRT_ArcGISCredentialStore_remove(nint thisHandle, nint arcGisCredential, nint* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void
        CoreRT_ArcGISCredentialStore_removeAll(nint thisHandle, nint* outErrorHandle);


        /// <summary>
        /// The callback setters take an unmanaged Cdecl function pointer plus an opaque target
        /// handle, which the native side passes back as the dispatcher's first argument.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void
        CoreRT_ArcGISCredentialStore_setAllCredentialsRemovedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, void> callback, nint targetHandle, nint* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void
        CoreRT_ArcGISCredentialStore_setCredentialAddedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, CoreInteropString, void> callback, nint targetHandle, nint* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void
        CoreRT_ArcGISCredentialStore_setCredentialRemovedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, CoreInteropString, void> callback, nint targetHandle, nint* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void
        CoreRT_ArcGISCredentialStore_setCredentialUpdatedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, CoreInteropString, void> callback, nint targetHandle, nint* outErrorHandle);



        /// <summary>
        /// A weak GCHandle to this wrapper, created at most once by InitWeakThisHandle; its IntPtr
        /// form is the target handle given to native code, so a registration does not keep the
        /// wrapper alive.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// A normal (strong) GCHandle on _weakThisHandleDisposer that keeps that disposer object
        /// reachable until DisposeCallbacks frees it.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Non-null once InitWeakThisHandle has run, which is how that method knows not to allocate
        /// a second pair of handles.
        /// </summary>
        private GCHandleDisposer? _weakThisHandleDisposer;
        /// <summary>
        /// Listeners are held weakly, so a registration never keeps a listener alive; once the
        /// listener is collected, its dispatcher simply does nothing.
        /// </summary>
        private WeakReference<ICoreCallback_ArcGISCredentialStore_AllCredentialsRemoved>? _weakAllCredentialsRemovedCallback;
        private WeakReference<ICoreCallback_ArcGISCredentialStore_CredentialAdded>? _weakCredentialAddedCallback;
        private WeakReference<ICoreCallback_ArcGISCredentialStore_CredentialRemoved>? _weakCredentialRemovedCallback;
        private WeakReference<ICoreCallback_ArcGISCredentialStore_CredentialUpdated>? _weakCredentialUpdatedCallback;

        /// <summary>
        /// The base class receives the handle unchanged, including zero, which the public
        /// constructor relies on before it calls create.
        /// </summary>
        private CoreArcGISCredentialStore(nint handle)
        : base(handle)
        {
        }

        /// <summary>
        /// Called with the error slot from the base class; the trace entry is opened before destroy
        /// and the destruction is logged against the same call id afterwards.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredentialStore_destroy", Handle);
            CoreRT_ArcGISCredentialStore_destroy((nint)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// The four callbacks are cleared first, so the native side holds no dispatcher and target
        /// pairs before the strong disposer handle is released. Passing null to each setter also
        /// drops its weak listener reference.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetAllCredentialsRemovedCallback(null);
            SetCredentialAddedCallback(null);
            SetCredentialRemovedCallback(null);
            SetCredentialUpdatedCallback(null);

            // The check is needed because the strong handle is only allocated if a callback was
            // ever registered, and Free on an unallocated GCHandle is not valid.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Allocates the weak self-handle lazily on first callback registration, so wrappers that
        /// never register a listener allocate no GCHandles.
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
        /// Maps a zero native handle to null; any other value is wrapped in a new managed object.
        /// Both dispatchers and getters rely on this, so that "no credential" becomes null.
        /// </summary>
        internal static CoreArcGISCredentialStore? PrivateCreateFromHandle(nint handle)
        {
            CoreArcGISCredentialStore? result = null;

            if (handle != IntPtr.Zero)
            {
                result = new CoreArcGISCredentialStore(handle);
            }

            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle without checking it, so a zero
        /// handle produces a wrapper around zero rather than null.
        /// </summary>
        internal static CoreArcGISCredentialStore PrivateCreateFromHandleInternal_CoreArcGISCredentialStore(nint handle)
        {
            var result = new CoreArcGISCredentialStore(handle);
            return result;
        }
        /// <summary>
        /// Chains to the private constructor with zero, then replaces that placeholder with the
        /// handle returned by create.
        /// </summary>
        public unsafe CoreArcGISCredentialStore()
            : this(IntPtr.Zero)
        {
            nint outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredentialStore_create", IntPtr.Zero);
            var ret = CoreRT_ArcGISCredentialStore_create(&outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle_native);

            // The returned handle is stored before the error test, so that Dispose below has the
            // handle to release if create reported an error.
            SetHandle(ret);

            // Disposal runs before the error check, so the object does not keep a handle from a
            // failed create whatever CheckError does next.
            if (outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(outErrorHandle_native, true);
        }

        // -- ICoreCallback_ArcGISCredentialStore_AllCredentialsRemoved callback dispatcher

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateArcGISCredentialStore_AllCredentialsRemoved(nint targetHandle)
        {
            // targetHandle is the IntPtr of the weak self-handle given at registration. If the
            // wrapper has been collected, Target is null and the cast yields null.
            var targetGcHandle = GCHandle.FromIntPtr(targetHandle);
            CoreArcGISCredentialStore? callbackTarget = targetGcHandle.Target as CoreArcGISCredentialStore;
            var callId = InteropTrace.Log.BeginCallback("ArcGISCredentialStore_allCredentialsRemoved", callbackTarget?.Handle ?? IntPtr.Zero);
            // All three conditions must hold before the listener runs: the wrapper is still alive,
            // a listener was registered, and that listener has not been collected.
            if (callbackTarget != null &&
                callbackTarget._weakAllCredentialsRemovedCallback != null &&
                callbackTarget._weakAllCredentialsRemovedCallback.TryGetTarget(out var callback))
            {
                callback.AllCredentialsRemoved();
            }

            // Keeps the resolved wrapper reachable until the listener call and the trace entry
            // have finished.
            GC.KeepAlive(callbackTarget);
            InteropTrace.Log.EndCallback(callId);
        }

        // -- ICoreCallback_ArcGISCredentialStore_CredentialAdded callback dispatcher

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateArcGISCredentialStore_CredentialAdded(nint targetHandle, nint arcGisCredential, CoreInteropString url)
        {
            var targetGcHandle = GCHandle.FromIntPtr(targetHandle);
            CoreArcGISCredentialStore? callbackTarget = targetGcHandle.Target as CoreArcGISCredentialStore;
            // The credential is wrapped before the listener check because it must be released in
            // the else branch if nobody takes it; a zero handle becomes null.
            var arcGisCredential_converted = CoreArcGISCredential.PrivateCreateFromHandle(arcGisCredential);
            var url_converted = Interop.ConvertString(url);
            var callId = InteropTrace.Log.BeginCallback("ArcGISCredentialStore_credentialAdded", callbackTarget?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreArcGISCredential", arcGisCredential);
            if (callbackTarget != null &&
                callbackTarget._weakCredentialAddedCallback != null &&
                callbackTarget._weakCredentialAddedCallback.TryGetTarget(out var callback))
            {
                // On this path the listener receives the wrapped credential and no disposal
                // happens here, so the listener is left holding that object.
                callback.CredentialAdded(arcGisCredential_converted, url_converted);
            }
            else
            {
                // With no live listener the wrapper is disposed at once so that its native handle
                // is not left unreleased; the null-conditional covers a zero credential handle.
                arcGisCredential_converted?.Dispose();
            }

            GC.KeepAlive(callbackTarget);
            InteropTrace.Log.EndCallback(callId);
        }

        // -- ICoreCallback_ArcGISCredentialStore_CredentialRemoved callback dispatcher

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateArcGISCredentialStore_CredentialRemoved(nint targetHandle, nint arcGisCredential, CoreInteropString url)
        {
            var targetGcHandle = GCHandle.FromIntPtr(targetHandle);
            CoreArcGISCredentialStore? callbackTarget = targetGcHandle.Target as CoreArcGISCredentialStore;
            // Same ownership rule as the added dispatcher: the credential is wrapped first, then
            // passed on or disposed, never both.
            var arcGisCredential_converted = CoreArcGISCredential.PrivateCreateFromHandle(arcGisCredential);
            var url_converted = Interop.ConvertString(url);
            var callId = InteropTrace.Log.BeginCallback("ArcGISCredentialStore_credentialRemoved", callbackTarget?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreArcGISCredential", arcGisCredential);
            if (callbackTarget != null &&
                callbackTarget._weakCredentialRemovedCallback != null &&
                callbackTarget._weakCredentialRemovedCallback.TryGetTarget(out var callback))
            {
                callback.CredentialRemoved(arcGisCredential_converted, url_converted);
            }
            else
            {
                // This branch is reached when the wrapper is gone, no listener is set, or the weak
                // listener has been collected.
                arcGisCredential_converted?.Dispose();
            }

            GC.KeepAlive(callbackTarget);
            InteropTrace.Log.EndCallback(callId);
        }

        // -- ICoreCallback_ArcGISCredentialStore_CredentialUpdated callback dispatcher

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateArcGISCredentialStore_CredentialUpdated(nint targetHandle, nint arcGisCredential, CoreInteropString url)
        {
            var targetGcHandle = GCHandle.FromIntPtr(targetHandle);
            CoreArcGISCredentialStore? callbackTarget = targetGcHandle.Target as CoreArcGISCredentialStore;
            // The update dispatcher mirrors the added and removed dispatchers; only the listener
            // method and the trace name differ.
            var arcGisCredential_converted = CoreArcGISCredential.PrivateCreateFromHandle(arcGisCredential);
            var url_converted = Interop.ConvertString(url);
            var callId = InteropTrace.Log.BeginCallback("ArcGISCredentialStore_credentialUpdated", callbackTarget?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreArcGISCredential", arcGisCredential);
            if (callbackTarget != null &&
                callbackTarget._weakCredentialUpdatedCallback != null &&
                callbackTarget._weakCredentialUpdatedCallback.TryGetTarget(out var callback))
            {
                callback.CredentialUpdated(arcGisCredential_converted, url_converted);
            }
            else
            {
                // Disposes the unclaimed credential wrapper, exactly as in the other two
                // credential dispatchers.
                arcGisCredential_converted?.Dispose();
            }

            GC.KeepAlive(callbackTarget);
            InteropTrace.Log.EndCallback(callId);
        }
        /// <summary>
        /// These string-taking imports use classic DllImport with UTF-8 marshalling, so the runtime
        /// passes the managed string as a null-terminated UTF-8 buffer for the duration of the
        /// call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISCredentialStore_addForURL", ExactSpelling = true)]
        internal static extern unsafe void
        CoreRT_ArcGISCredentialStore_addForURL(nint thisHandle, nint arcGisCredential, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISCredentialStore_getCredential", ExactSpelling = true)]
        internal static extern unsafe nint
        CoreRT_ArcGISCredentialStore_getCredential(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISCredentialStore_getIAPCredentialForHostBehindProxy", ExactSpelling = true)]
        internal static extern unsafe nint
        CoreRT_ArcGISCredentialStore_getIAPCredentialForHostBehindProxy(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string host, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISCredentialStore_removeCredentials", ExactSpelling = true)]
        internal static extern unsafe nint
        CoreRT_ArcGISCredentialStore_removeCredentials(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, nint* outErrorHandle);


        /// <summary>
        /// Adds a credential without a URL; both the store and the credential are passed to native
        /// code as handles.
        /// </summary>
        public unsafe void Add(CoreArcGISCredential arcGisCredential)
        {
            nint outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredentialStore_add", Handle);
            CoreRT_ArcGISCredentialStore_add(this, arcGisCredential, &outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);

            // Both objects are kept alive past the native call, so neither can be collected while
            // native code still uses its handle.
            GC.KeepAlive(this);
            GC.KeepAlive(arcGisCredential);
            Interop.CheckError(outErrorHandle_native, true);
        }


        /// <summary>
        /// Same as Add(credential), but the URL is passed through Interop.PassStringToCore and then
        /// marshalled as UTF-8.
        /// </summary>
        public unsafe void Add(CoreArcGISCredential arcGisCredential, string url)
        {
            nint outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredentialStore_addForURL", Handle);
            CoreRT_ArcGISCredentialStore_addForURL(this, arcGisCredential, Interop.PassStringToCore(url), &outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);

            GC.KeepAlive(this);
            GC.KeepAlive(arcGisCredential);
            Interop.CheckError(outErrorHandle_native, true);
        }


        /// <summary>
        /// A zero handle from native code becomes null through PrivateCreateFromHandle, so callers
        /// must allow for a missing credential.
        /// </summary>
        public unsafe CoreArcGISCredential? GetCredential(string url)
        {
            nint outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredentialStore_getCredential", Handle);
            var ret = CoreRT_ArcGISCredentialStore_getCredential(this, Interop.PassStringToCore(url), &outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle_native);

            // The result is wrapped before the error check, so a non-zero handle is already held
            // by a managed object whatever CheckError then does.
            var ret_converted = CoreArcGISCredential.PrivateCreateFromHandle(ret);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle_native, true);

            return ret_converted;
        }


        /// <summary>
        /// Returns the native array wrapped in a CoreArray, or null if native code returns a zero
        /// handle.
        /// </summary>
        public unsafe CoreArray? GetCredentials()
        {
            nint outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredentialStore_getCredentials", Handle);
            var ret = CoreRT_ArcGISCredentialStore_getCredentials(this, &outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle_native);

            var ret_converted = CoreArray.PrivateCreateFromHandle(ret);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle_native, true);

            return ret_converted;
        }


        /// <summary>
        /// Follows the same lookup pattern as GetCredential, but it is keyed by host and is
        /// internal rather than public.
        /// </summary>
        internal unsafe CoreArcGISCredential? GetIAPCredentialForHostBehindProxy(string host)
        {
            nint outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredentialStore_getIAPCredentialForHostBehindProxy", Handle);
            var ret = CoreRT_ArcGISCredentialStore_getIAPCredentialForHostBehindProxy(this, Interop.PassStringToCore(host), &outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle_native);

            var ret_converted = CoreArcGISCredential.PrivateCreateFromHandle(ret);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle_native, true);

            return ret_converted;
        }


        /// <summary>
        /// The native result is an sbyte flag: any non-zero value, for example 1 or -1, becomes
        /// true, and 0 becomes false.
        /// </summary>
        public unsafe bool Remove(CoreArcGISCredential arcGisCredential)
        {
            nint outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredentialStore_remove", Handle);
            var ret = CoreRT_ArcGISCredentialStore_remove(this, arcGisCredential, &outErrorHandle_native);
            // The flag is converted before the error check, so the returned bool reflects the
            // native value even when an error handle is set.
            var ret_converted = ret != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);

            GC.KeepAlive(this);
            GC.KeepAlive(arcGisCredential);
            Interop.CheckError(outErrorHandle_native, true);

            return ret_converted;
        }


        /// <summary>
        /// This call returns nothing; its only managed-side effects are the trace entries and the
        /// error check.
        /// </summary>
        public unsafe void RemoveAll()
        {
            nint outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredentialStore_removeAll", Handle);
            CoreRT_ArcGISCredentialStore_removeAll(this, &outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);

            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle_native, true);
        }


        /// <summary>
        /// The URL is marshalled as UTF-8. The returned array handle is wrapped before the error
        /// check and becomes null when it is zero.
        /// </summary>
        public unsafe CoreArray? RemoveCredentials(string url)
        {
            nint outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredentialStore_removeCredentials", Handle);
            var ret = CoreRT_ArcGISCredentialStore_removeCredentials(this, Interop.PassStringToCore(url), &outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, ret, outErrorHandle_native);

            var ret_converted = CoreArray.PrivateCreateFromHandle(ret);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle_native, true);

            return ret_converted;
        }
    
        /// <summary>
        /// Registers or clears the AllCredentialsRemoved callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetAllCredentialsRemovedCallback(ICoreCallback_ArcGISCredentialStore_AllCredentialsRemoved? callback)
        {
            // Both stay zero and null when clearing, so native code receives a null function
            // pointer and a zero target handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateArcGISCredentialStore_AllCredentialsRemoved;
                // The weak reference is set before native registration, so the dispatcher can find
                // the listener as soon as native code may call it.
                _weakAllCredentialsRemovedCallback = new System.WeakReference<ICoreCallback_ArcGISCredentialStore_AllCredentialsRemoved>(callback);
                // Ensures the weak self-handle exists before its IntPtr is taken on the next line.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakAllCredentialsRemovedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredentialStore_setAllCredentialsRemovedCallback", Handle);
            // Registration happens in both branches; clearing is simply the same native call with
            // null and zero arguments.
            CoreRT_ArcGISCredentialStore_setAllCredentialsRemovedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // This setter passes only the error handle to CheckError, without the extra true
            // argument used by the other calls in this class.
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the CredentialAdded callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetCredentialAddedCallback(ICoreCallback_ArcGISCredentialStore_CredentialAdded? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, CoreInteropString, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateArcGISCredentialStore_CredentialAdded;
                // Replacing an earlier listener just overwrites this field; the old listener is no
                // longer referenced here.
                _weakCredentialAddedCallback = new System.WeakReference<ICoreCallback_ArcGISCredentialStore_CredentialAdded>(callback);
                InitWeakThisHandle();
                // Every callback kind shares the same weak self-handle, so all four registrations
                // pass the same target value.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakCredentialAddedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredentialStore_setCredentialAddedCallback", Handle);
            // Native code receives the address of the static UnmanagedCallersOnly dispatcher,
            // which is why no delegate instance needs to be kept alive.
            CoreRT_ArcGISCredentialStore_setCredentialAddedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the CredentialRemoved callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetCredentialRemovedCallback(ICoreCallback_ArcGISCredentialStore_CredentialRemoved? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, CoreInteropString, void> nativeCallback = null;
            if (callback != null)
            {
                // The function pointer refers to the removed dispatcher, whose signature matches
                // the native (target, credential, url) callback shape.
                nativeCallback = &OnPrivateArcGISCredentialStore_CredentialRemoved;
                _weakCredentialRemovedCallback = new System.WeakReference<ICoreCallback_ArcGISCredentialStore_CredentialRemoved>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing leaves the weak self-handle allocated; it is only released through the
                // strong disposer handle in DisposeCallbacks.
                _weakCredentialRemovedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredentialStore_setCredentialRemovedCallback", Handle);
            // The wrapper itself is passed where the native handle is expected, and it is kept
            // alive by the KeepAlive call that follows.
            CoreRT_ArcGISCredentialStore_setCredentialRemovedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the CredentialUpdated callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetCredentialUpdatedCallback(ICoreCallback_ArcGISCredentialStore_CredentialUpdated? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, CoreInteropString, void> nativeCallback = null;
            if (callback != null)
            {
                // The function pointer refers to the updated dispatcher, which wraps the
                // credential and converts the URL before looking up the listener.
                nativeCallback = &OnPrivateArcGISCredentialStore_CredentialUpdated;
                _weakCredentialUpdatedCallback = new System.WeakReference<ICoreCallback_ArcGISCredentialStore_CredentialUpdated>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // After this the dispatcher's TryGetTarget check fails for any late notification,
                // so an incoming credential wrapper is disposed.
                _weakCredentialUpdatedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredentialStore_setCredentialUpdatedCallback", Handle);
            // The same native pattern as the other three setters, applied to the
            // credential-updated registration.
            CoreRT_ArcGISCredentialStore_setCredentialUpdatedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
