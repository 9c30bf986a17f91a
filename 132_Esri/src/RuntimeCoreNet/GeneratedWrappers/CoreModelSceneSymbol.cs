/*
 * Wraps a native model scene symbol so managed code can create it from a URI, read its URI, load
 * status and load error, change its size units, and drive loading with Load, RetryLoad and
 * CancelLoad. Each member follows the same pattern: begin a trace entry, call the native entry
 * point with a pointer to an error slot, end the trace, keep the wrapper reachable, then pass the
 * slot to Interop.CheckError. Load notifications flow the other way. The setters register a static
 * unmanaged function and a weak handle to this wrapper, and the static callbacks resolve that
 * handle and forward to weakly held listeners.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Represents a scene symbol that uses a 3D model created from a local file or a library of common symbol styles.
    /// </summary>
    /// <since>100.9</since>
    internal sealed partial class CoreModelSceneSymbol : CoreMarkerSceneSymbol, ICoreLoadable
    {
        #region Implementation details

#pragma warning disable 618
        /// <summary>
        /// The weak handle is the token passed to native code as targetHandle. Because it is weak,
        /// the static callbacks can find this wrapper without the handle keeping it alive. Its
        /// Target reads null once the wrapper has been collected.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Holds _weakThisHandleDisposer strongly and stays default until InitWeakThisHandle runs.
        /// DisposeCallbacks frees it only when IsAllocated, so disposing a wrapper that never
        /// registered a callback does nothing here.
        /// </summary>
        private GCHandle _strongDisposerHandle = default(GCHandle);
        /// <summary>
        /// Also acts as the run-once flag for InitWeakThisHandle: while it is null, no weak handle
        /// has been allocated.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer = null;
#pragma warning restore 618

        // Only a weak reference is held in order to avoid a strong reference loop
        private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback = null;
        /// <summary>
        /// Null means there is no LoadStatusChanged listener. The callback treats a non-null
        /// reference whose target has been collected the same way.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback = null;

        /// <summary>
        /// Each instance entry point takes the wrapper's handle first and writes any failure into
        /// outErrorHandle, which the callers then hand to Interop.CheckError.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_ModelSceneSymbol_cancelLoad")]
        private static extern unsafe void CoreRT_ModelSceneSymbol_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_ModelSceneSymbol_getLoadError")]
        private static extern unsafe IntPtr CoreRT_ModelSceneSymbol_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_ModelSceneSymbol_getLoadStatus")]
        private static extern unsafe CoreLoadStatus CoreRT_ModelSceneSymbol_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_ModelSceneSymbol_getSymbolSizeUnits")]
        private static extern unsafe CoreSymbolSizeUnits CoreRT_ModelSceneSymbol_getSymbolSizeUnits(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_ModelSceneSymbol_getURI")]
        private static extern unsafe CoreInteropString CoreRT_ModelSceneSymbol_getURI(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_ModelSceneSymbol_load")]
        private static extern unsafe void CoreRT_ModelSceneSymbol_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_ModelSceneSymbol_retryLoad")]
        private static extern unsafe void CoreRT_ModelSceneSymbol_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The callback setters take an unmanaged cdecl function pointer and an opaque
        /// targetHandle, which comes back as the first callback argument. The managed setters pass
        /// null and zero to clear a registration.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_ModelSceneSymbol_setDoneLoadingCallback")]
        private static extern unsafe void CoreRT_ModelSceneSymbol_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_ModelSceneSymbol_setLoadStatusChangedCallback")]
        private static extern unsafe void CoreRT_ModelSceneSymbol_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_ModelSceneSymbol_setSymbolSizeUnits")]
        private static extern unsafe void CoreRT_ModelSceneSymbol_setSymbolSizeUnits(IntPtr thisHandle, CoreSymbolSizeUnits value, IntPtr* outErrorHandle);

        /// <summary>
        /// The create functions take no instance handle, marshal the URI as a UTF-8 string and
        /// return the new native handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_ModelSceneSymbol_createWithURI")]
        internal static extern unsafe IntPtr CoreRT_ModelSceneSymbol_createWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint="CoreRT_ModelSceneSymbol_createWithURIScale")]
        internal static extern unsafe IntPtr CoreRT_ModelSceneSymbol_createWithURIScale([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, float scale, IntPtr* outErrorHandle);

        /// <summary>
        /// The public constructors chain here with IntPtr.Zero, so the base wrapper exists before
        /// the native object is created.
        /// </summary>
        private CoreModelSceneSymbol(IntPtr handle) : base(handle) { }

        /// <summary>
        /// Carries the instance id read from native code; both factory methods use this
        /// constructor.
        /// </summary>
        private CoreModelSceneSymbol(IntPtr handle, Int64 instanceId) : base(handle, instanceId) { }

        /// <summary>
        /// Clean-up unmanaged callback resources -- called by CoreWrapperBase.Dispose(bool)
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // Both callbacks are cleared first, so native code no longer holds this wrapper's weak
            // handle as a target before the strong disposer handle is released below.
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);

            if (_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }

        private void InitWeakThisHandle()
        {
            // Both callback setters call this method. The check makes them share one weak handle,
            // so a second call after registration does nothing.
            if (_weakThisHandleDisposer == null)
            {
#pragma warning disable 618
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                // It's okay to allocate a strong handle to the _weakThisHandleDisposer.  It contains no native resources.
                // Allocating a strong handle prevents the GC from finalizing _weakThisHandleDisposer after this,
                // effectively keeping 'this' alive - even if all its references are Weak GCHandles.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
#pragma warning restore 618
            }
        }

        #endregion



        /// <summary>
        /// Create C# wrapper for native object with given handle
        /// </summary>
        internal static CoreModelSceneSymbol PrivateCreateFromHandle(IntPtr handle)
        {
            CoreModelSceneSymbol returnVal = null;
            // A zero handle yields null rather than a wrapper.
            if (handle != IntPtr.Zero)
            {
                Int64 instanceId = GetCoreInstanceId(handle);

                // Looks for a wrapper already registered for this handle and instance id, so
                // repeated calls for one native object can return the same managed object. A new
                // wrapper is built only when the lookup finds nothing of this type.
                returnVal = (FromReferenceTable(handle, instanceId) as CoreModelSceneSymbol) ??
                            new CoreModelSceneSymbol(handle, instanceId);

            }
            return returnVal;
        }

        /// <summary>
        /// Factory method for instantinating from native code
        /// </summary>
        internal static CoreModelSceneSymbol PrivateCreateFromHandleInternal_CoreModelSceneSymbol(IntPtr handle, Int64 instanceId)
        {
            // Skips the reference-table lookup, so every call creates a new wrapper.
            return new CoreModelSceneSymbol(handle, instanceId);
        }

        /// <summary>
        /// Initializes a new instance of the ModelSceneSymbol class with a specified URI to the model file.
        /// </summary>
        public unsafe CoreModelSceneSymbol(string uri) :
            this(IntPtr.Zero)
        {
            IntPtr upcallErrorHandle;
            // The trace begins with IntPtr.Zero because no native handle exists yet.
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_ModelSceneSymbol_createWithURI", IntPtr.Zero);
            var nativeReturnValue = CoreRT_ModelSceneSymbol_createWithURI(Interop.PassStringToCore(uri), &upcallErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, nativeReturnValue, upcallErrorHandle);
            // The handle is stored even if creation reported an error, so the Dispose below acts
            // on whatever native code returned.
            SetHandle(nativeReturnValue);

            // The wrapper is disposed before CheckError, so if CheckError throws, no live
            // half-built wrapper is left behind.
            if (upcallErrorHandle != IntPtr.Zero)
                this.Dispose();

            Interop.CheckError(upcallErrorHandle);

            // Registration with the returned handle is reached only if CheckError returns.
            RegisterInstance(nativeReturnValue);
        }

        /// <summary>
        /// Initializes a new instance of the ModelSceneSymbol class with a specified URI to the model file, and scale for the symbol size.
        /// </summary>
        public unsafe CoreModelSceneSymbol(string uri, float scale) :
            this(IntPtr.Zero)
        {
            IntPtr upcallErrorHandle;
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_ModelSceneSymbol_createWithURIScale", IntPtr.Zero);
            // Follows the same sequence as the URI-only constructor, with scale passed through
            // unchanged as a float.
            var nativeReturnValue = CoreRT_ModelSceneSymbol_createWithURIScale(Interop.PassStringToCore(uri), scale, &upcallErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, nativeReturnValue, upcallErrorHandle);
            SetHandle(nativeReturnValue);

            if (upcallErrorHandle != IntPtr.Zero)
                this.Dispose();

            Interop.CheckError(upcallErrorHandle);

            RegisterInstance(nativeReturnValue);
        }

        public unsafe string URI
        {
            get
            {
                IntPtr upcallErrorHandle;
                Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_ModelSceneSymbol_getURI", Handle);

                var nativeReturnValue = CoreRT_ModelSceneSymbol_getURI(this, &upcallErrorHandle);

                // The native string is converted before EndNativeCall. EndNativeCall gets
                // IntPtr.Zero because the result is a string value, not an object handle.
                var returnVal = Interop.ConvertString(nativeReturnValue);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, upcallErrorHandle);

                // Keeps the wrapper reachable up to this point, so the GC cannot collect it while
                // native code is still using its handle.
                System.GC.KeepAlive(this);

                Interop.CheckError(upcallErrorHandle);
                return returnVal;

            }
        }


        /// <summary>
        /// The error that occurred while loading. Only valid when LoadStatus is Failed.
        /// </summary>
        public unsafe CoreError LoadError
        {
            get
            {
                IntPtr upcallErrorHandle;
                Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_ModelSceneSymbol_getLoadError", Handle);

                var nativeReturnValue = CoreRT_ModelSceneSymbol_getLoadError(this, &upcallErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeReturnValue, upcallErrorHandle);
                // CoreError.PrivateCreateFromHandle turns the returned native handle into the
                // managed error object; this happens after tracing ends.
                var returnVal = CoreError.PrivateCreateFromHandle(nativeReturnValue);
                System.GC.KeepAlive(this);

                Interop.CheckError(upcallErrorHandle);
                return returnVal;

            }
        }


        /// <summary>
        /// The current load status.
        /// </summary>
        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr upcallErrorHandle;
                Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_ModelSceneSymbol_getLoadStatus", Handle);

                var nativeReturnValue = CoreRT_ModelSceneSymbol_getLoadStatus(this, &upcallErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, upcallErrorHandle);

                System.GC.KeepAlive(this);

                Interop.CheckError(upcallErrorHandle);
                // The enum comes back by value from native code and needs no conversion.
                return nativeReturnValue;

            }
        }


        /// <summary>
        /// Neither accessor returns a handle, so both pass IntPtr.Zero to EndNativeCall. The setter
        /// sends the enum value to native code unchanged.
        /// </summary>
        public unsafe CoreSymbolSizeUnits SymbolSizeUnits
        {
            get
            {
                IntPtr upcallErrorHandle;
                Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_ModelSceneSymbol_getSymbolSizeUnits", Handle);

                var nativeReturnValue = CoreRT_ModelSceneSymbol_getSymbolSizeUnits(this, &upcallErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, upcallErrorHandle);

                System.GC.KeepAlive(this);

                Interop.CheckError(upcallErrorHandle);
                return nativeReturnValue;

            }

            set
            {
                IntPtr upcallErrorHandle;
                Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_ModelSceneSymbol_setSymbolSizeUnits", Handle);

                CoreRT_ModelSceneSymbol_setSymbolSizeUnits(this, value, &upcallErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, upcallErrorHandle);

                System.GC.KeepAlive(this);

                Interop.CheckError(upcallErrorHandle);


            }
        }


        /// <summary>
        /// Native code reaches this static function through the pointer registered in
        /// SetDoneLoadingCallback. UnmanagedCallersOnly means managed code cannot call it directly,
        /// and its cdecl convention must match the registered pointer type.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            // targetHandle is the weak handle from InitWeakThisHandle. target is null once the
            // wrapper has been collected, and every later step handles that case.
            CoreModelSceneSymbol target = GCHandle.FromIntPtr(targetHandle).Target as CoreModelSceneSymbol;

            // The error is wrapped before any check, so it can either go to a listener or be
            // disposed below.
            var csError = CoreError.PrivateCreateFromHandle(loadError);

            Int64 callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target != null ? target.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            ICoreCallback_Loadable_DoneLoading callbackHandler;
            // Forwards only when the wrapper is alive, a listener was set, and the weak reference
            // still yields that listener.
            if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out callbackHandler))
            {
                // The listener receives the error object, and this path does not dispose it.
                callbackHandler.DoneLoading(csError);
            }
            else
            {
                // With no one to receive it, the error wrapper is disposed here; the ?. also
                // covers a null csError.
                csError?.Dispose();
            }
            // Keeps target reachable until the listener call has returned.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Resolves the target the same way as the DoneLoading callback. The status arrives as an
        /// enum by value, so nothing needs disposing when no listener is found.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            CoreModelSceneSymbol target = GCHandle.FromIntPtr(targetHandle).Target as CoreModelSceneSymbol;

            var csLoadStatus = loadStatus;

            Int64 callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target != null ? target.Handle : IntPtr.Zero);
            ICoreCallback_Loadable_LoadStatusChanged callbackHandler;
            if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out callbackHandler))
            {
                callbackHandler.LoadStatusChanged(csLoadStatus);
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// CancelLoad, Load and RetryLoad differ only in their native entry point, and none of them
        /// returns a value.
        /// </summary>
        public unsafe void CancelLoad()
        {
            IntPtr upcallErrorHandle;
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_ModelSceneSymbol_cancelLoad", Handle);
            CoreRT_ModelSceneSymbol_cancelLoad(this, &upcallErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, upcallErrorHandle);

            System.GC.KeepAlive(this);

            Interop.CheckError(upcallErrorHandle);


        }

        /// <summary>
        /// Follows the same order as CancelLoad: trace, native call, KeepAlive, then CheckError.
        /// </summary>
        public unsafe void Load()
        {
            IntPtr upcallErrorHandle;
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_ModelSceneSymbol_load", Handle);
            CoreRT_ModelSceneSymbol_load(this, &upcallErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, upcallErrorHandle);

            System.GC.KeepAlive(this);

            Interop.CheckError(upcallErrorHandle);


        }

        public unsafe void RetryLoad()
        {
            IntPtr upcallErrorHandle;
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_ModelSceneSymbol_retryLoad", Handle);
            CoreRT_ModelSceneSymbol_retryLoad(this, &upcallErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, upcallErrorHandle);

            System.GC.KeepAlive(this);

            Interop.CheckError(upcallErrorHandle);


        }


    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // With a null callback, targetHandle stays zero and nativeCallback stays null, and
            // those are the values sent to native code to clear the registration.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Only a weak reference is stored, so the caller must keep the listener alive. A
                // listener collected later is skipped by OnPrivateLoadable_DoneLoading.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // The weak self handle must exist before the next line converts it to an IntPtr.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // The reference is dropped before the native call, so a callback arriving in
                // between finds no listener.
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ModelSceneSymbol_setDoneLoadingCallback", Handle);
            // The explicit cast turns the wrapper into its IntPtr handle; the other calls rely on
            // the same conversion implicitly.
            CoreRT_ModelSceneSymbol_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Mirrors SetDoneLoadingCallback for the LoadStatusChanged listener and shares the
            // same weak self handle.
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
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ModelSceneSymbol_setLoadStatusChangedCallback", Handle);
            CoreRT_ModelSceneSymbol_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
