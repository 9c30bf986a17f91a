using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary> Managed wrapper for native C# interface type "CoreSurface". </summary>
    internal sealed partial class CoreSurface : CoreWrapperBase, ICoreLoadable
    {
        private GCHandle _weakThisHandle;
        private GCHandle _strongDisposerHandle;
        private GCHandleDisposer _weakThisHandleDisposer;

        private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

        /// <summary> Constructor. </summary>
        private CoreSurface(IntPtr handle) : base(handle)
        {
        }

        /// <summary> Destroy a native C# object. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_destroy")]
        private static unsafe partial void CoreRT_Surface_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary> Call the native destructor. </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The error pointer belongs to the caller. This method only forwards it and does not
            // inspect it.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_destroy", Handle);

            CoreRT_Surface_destroy(this, errorInfoHandle);

            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary> Dispose any interop callback handles, e.g. SetHandlerCallback. </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);

            // This may run when InitWeakThisHandle never did, or a second time. The IsAllocated
            // check keeps Free from throwing in either case.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Allocates at most once per instance, with the disposer field as the guard. The handle to
        /// this wrapper is weak, so whoever holds it does not keep the wrapper alive. The disposer
        /// is held by a strong handle so it stays reachable on its own until DisposeCallbacks frees
        /// that handle.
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

        /// <summary> Create a new instance of this wrapper class from an existing native handle of a CoreSurface object. </summary>
        internal static CoreSurface PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle maps to null, so a missing native object reaches callers as null
            // rather than as a wrapper on a zero handle.
            CoreSurface instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreSurface(handle);
            }
            return instance;
        }

        /// <summary> Create a new instance of this wrapper class from an existing native handle of a CoreSurface object, for internal use. </summary>
        internal static CoreSurface PrivateCreateFromHandleInternal_CoreSurface(IntPtr handle)
        {
            // There is no zero check here. Callers must pass a non-zero handle, unlike with
            // PrivateCreateFromHandle.
            return new CoreSurface(handle);
        }

        /// <summary> Create a new instance of this wrapper class. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_create")]
        private static unsafe partial IntPtr CoreRT_Surface_create(IntPtr* outErrorHandle);

        /// <summary> Constructor. </summary>
        public unsafe CoreSurface() : this(IntPtr.Zero)
        {
            // The chained constructor builds the wrapper with no native object. The handle is
            // attached only after the native create call returns.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_create", IntPtr.Zero);

            IntPtr errorInfoHandle;
            var handle = CoreRT_Surface_create(&errorInfoHandle);

            InteropTrace.Log.EndNativeCall(callId, handle, errorInfoHandle);

            // The handle is attached before the error check so that Dispose below can destroy any
            // native object the failed create still returned.
            SetHandle(handle);

            if(errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }

            // The error is reported only after the partly built object has been disposed.
            Interop.CheckError(errorInfoHandle, true, new GCHandle());
        }

        /// <summary> Get property "BackgroundGrid" from the native object. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_getBackgroundGrid")]
        private static unsafe partial IntPtr CoreRT_Surface_getBackgroundGrid(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary> Set property "BackgroundGrid" to a new value. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_setBackgroundGrid")]
        private static unsafe partial void CoreRT_Surface_setBackgroundGrid(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary> Get or Set property "BackgroundGrid". </summary>
        public unsafe CoreBackgroundGrid BackgroundGrid  
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_getBackgroundGrid", Handle);

                IntPtr errorInfoHandle;
                var __output_native = CoreRT_Surface_getBackgroundGrid(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, __output_native, errorInfoHandle);

                // A zero native result becomes null rather than a wrapper on a zero handle.
                var __output = CoreBackgroundGrid.PrivateCreateFromHandle(__output_native);

                // The wrapper is passed where the native call takes its handle. KeepAlive keeps
                // the wrapper reachable until the call has returned, so it cannot be collected
                // while native code still uses that handle. Every KeepAlive(this) in these
                // wrappers serves this purpose.
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());

                return __output;
            }
            set
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_setBackgroundGrid", Handle);

                IntPtr errorInfoHandle;
                CoreRT_Surface_setBackgroundGrid(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                GC.KeepAlive(this);
                // The argument wrapper is kept reachable for the same reason, since only its
                // handle reached native code.
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());
            }
        }

        /// <summary> Get property "Color" from the native object. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_getColor")]
        private static unsafe partial IntPtr CoreRT_Surface_getColor(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary> Set property "Color" to a new value. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_setColor")]
        private static unsafe partial void CoreRT_Surface_setColor(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary> Get or Set property "Color". </summary>
        public unsafe CoreColor Color  
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_getColor", Handle);

                IntPtr errorInfoHandle;
                var __output_native = CoreRT_Surface_getColor(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, __output_native, errorInfoHandle);

                var __output = CoreColor.PrivateCreateFromHandle(__output_native);

                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());

                return __output;
            }
            set
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_setColor", Handle);

                IntPtr errorInfoHandle;
                CoreRT_Surface_setColor(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());
            }
        }

        /// <summary> Get property "ElevationExaggeration" from the native object. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_getElevationExaggeration")]
        private static unsafe partial float CoreRT_Surface_getElevationExaggeration(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary> Set property "ElevationExaggeration" to a new value. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_setElevationExaggeration")]
        private static unsafe partial void CoreRT_Surface_setElevationExaggeration(IntPtr thisHandle, float value, IntPtr* outErrorHandle);

        /// <summary> Get or Set property "ElevationExaggeration". </summary>
        public unsafe float ElevationExaggeration  
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_getElevationExaggeration", Handle);

                IntPtr errorInfoHandle;
                var __output_native = CoreRT_Surface_getElevationExaggeration(this, &errorInfoHandle);

                // The result is a float, not a handle, so the trace gets IntPtr.Zero in its place.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());

                return __output_native;
            }
            set
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_setElevationExaggeration", Handle);

                IntPtr errorInfoHandle;
                CoreRT_Surface_setElevationExaggeration(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());
            }
        }

        /// <summary> Get property "ElevationSources" from the native object. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_getElevationSources")]
        private static unsafe partial IntPtr CoreRT_Surface_getElevationSources(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary> Set property "ElevationSources" to a new value. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_setElevationSources")]
        private static unsafe partial void CoreRT_Surface_setElevationSources(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary> Get or Set property "ElevationSources". </summary>
        public unsafe CoreVector ElevationSources  
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_getElevationSources", Handle);

                IntPtr errorInfoHandle;
                var __output_native = CoreRT_Surface_getElevationSources(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, __output_native, errorInfoHandle);

                var __output = CoreVector.PrivateCreateFromHandle(__output_native);

                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());

                return __output;
            }
            set
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_setElevationSources", Handle);

                IntPtr errorInfoHandle;
                CoreRT_Surface_setElevationSources(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());
            }
        }

        /// <summary> Get property "IsEnabled" from the native object. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_getIsEnabled")]
        private static unsafe partial sbyte CoreRT_Surface_getIsEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary> Set property "IsEnabled" to a new value. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_setIsEnabled")]
        private static unsafe partial void CoreRT_Surface_setIsEnabled(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        /// <summary> Get or Set property "IsEnabled". </summary>
        public unsafe bool IsEnabled  
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_getIsEnabled", Handle);

                IntPtr errorInfoHandle;
                var __output_native = CoreRT_Surface_getIsEnabled(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                // The native flag is one signed byte. Any non-zero value, not just 1, reads as
                // true.
                var __output = __output_native != 0;
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());

                return __output;
            }
            set
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_setIsEnabled", Handle);

                IntPtr errorInfoHandle;
                // Sent as exactly 1 for true and 0 for false.
                CoreRT_Surface_setIsEnabled(this, (sbyte)(value ? 1 : 0), &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());
            }
        }

        /// <summary> Get property "LoadError" from the native object. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_getLoadError")]
        private static unsafe partial IntPtr CoreRT_Surface_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary> Get property "LoadError". </summary>
        public unsafe CoreError LoadError  
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_getLoadError", Handle);

                IntPtr errorInfoHandle;
                var __output_native = CoreRT_Surface_getLoadError(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, __output_native, errorInfoHandle);

                var __output = CoreError.PrivateCreateFromHandle(__output_native);

                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());

                return __output;
            }
        }

        /// <summary> Get property "LoadStatus" from the native object. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_getLoadStatus")]
        private static unsafe partial CoreLoadStatus CoreRT_Surface_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary> Get property "LoadStatus". </summary>
        public unsafe CoreLoadStatus LoadStatus  
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_getLoadStatus", Handle);

                IntPtr errorInfoHandle;
                var __output = CoreRT_Surface_getLoadStatus(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());

                return __output;
            }
        }

        /// <summary> Get property "Name" from the native object. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_getName")]
        private static unsafe partial CoreInteropString CoreRT_Surface_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary> Set property "Name" to a new value. </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_setName", ExactSpelling = true)]
        internal static extern unsafe void SetNameNative(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, IntPtr* outErrorHandle);

        /// <summary> Get or Set property "Name". </summary>
        public unsafe string Name  
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_getName", Handle);

                IntPtr errorInfoHandle;
                var __output_native = CoreRT_Surface_getName(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                var __output = Interop.ConvertString(__output_native);

                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());

                return __output;
            }
            set
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_setName", Handle);

                IntPtr errorInfoHandle;
                // This entry point takes a raw byte pointer, so the string goes through
                // PassStringToCore before the call.
                SetNameNative(this, Interop.PassStringToCore(value), &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());
            }
        }

        /// <summary> Get property "NavigationConstraint" from the native object. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_getNavigationConstraint")]
        private static unsafe partial CoreNavigationConstraint CoreRT_Surface_getNavigationConstraint(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary> Set property "NavigationConstraint" to a new value. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_setNavigationConstraint")]
        private static unsafe partial void CoreRT_Surface_setNavigationConstraint(IntPtr thisHandle, CoreNavigationConstraint value, IntPtr* outErrorHandle);

        /// <summary> Get or Set property "NavigationConstraint". </summary>
        public unsafe CoreNavigationConstraint NavigationConstraint  
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_getNavigationConstraint", Handle);

                IntPtr errorInfoHandle;
                var __output = CoreRT_Surface_getNavigationConstraint(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());

                return __output;
            }
            set
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_setNavigationConstraint", Handle);

                IntPtr errorInfoHandle;
                CoreRT_Surface_setNavigationConstraint(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());
            }
        }

        /// <summary> Get property "Opacity" from the native object. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_getOpacity")]
        private static unsafe partial float CoreRT_Surface_getOpacity(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary> Set property "Opacity" to a new value. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_setOpacity")]
        private static unsafe partial void CoreRT_Surface_setOpacity(IntPtr thisHandle, float value, IntPtr* outErrorHandle);

        /// <summary> Get or Set property "Opacity". </summary>
        public unsafe float Opacity  
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_getOpacity", Handle);

                IntPtr errorInfoHandle;
                var __output_native = CoreRT_Surface_getOpacity(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());

                return __output_native;
            }
            set
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_setOpacity", Handle);

                IntPtr errorInfoHandle;
                CoreRT_Surface_setOpacity(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, new GCHandle());
            }
        }

        /// <summary> Call to C++ function CoreRT_Surface_setDoneLoadingCallback. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_setDoneLoadingCallback")]
        private static unsafe partial void CoreRT_Surface_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary> 
        /// Static callback function from unmanaged back to managed code, relaying to instance method. 
        /// </summary>
        /// <remarks>
        /// Before assigning this method as a function pointer, make sure that the calling convention matches the 
        /// definition on the C++ side - e.g. __cdecl, __stdcall, or default which is compiler-specific! 
        ///
        /// This method is marked private so that it can be passed as function pointer, while not being visible
        /// from the outside API.
        /// </remarks>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            // Target is null once the object a weak handle referred to has been collected, and the
            // as cast also gives null for any other type. Every use below checks __target for
            // null.
            var __target = GCHandle.FromIntPtr(targetHandle).Target as CoreSurface;
            // The error is wrapped before the listener is looked up so it can be disposed when
            // nobody receives it. A zero loadError gives null, hence the null-conditional dispose
            // below.
            var __arg0 = CoreError.PrivateCreateFromHandle(loadError);

            var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", __target != null ? __target.Handle : IntPtr.Zero);

            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);

            // The surface and its listener are both held weakly. If either has been collected, or
            // no listener is set, the notification is dropped.
            if (__target != null && __target._weakDoneLoadingCallback != null && __target._weakDoneLoadingCallback.TryGetTarget(out var strongDelegate))
            {
                // The listener receives the error wrapper and owns it from here. An exception
                // thrown by the listener would leave a method marked UnmanagedCallersOnly, which
                // ends the process.
                strongDelegate.DoneLoading(__arg0);
            }
            else
            {
                // The undelivered error wrapper is disposed here so its native handle is released.
                __arg0?.Dispose();
            }

            // Keeps the surface wrapper reachable until the listener has returned, so it cannot be
            // collected while the callback is still running.
            GC.KeepAlive(__target);

            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary> Call to C++ function CoreRT_Surface_setLoadStatusChangedCallback. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_setLoadStatusChangedCallback")]
        private static unsafe partial void CoreRT_Surface_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary> 
        /// Static callback function from unmanaged back to managed code, relaying to instance method. 
        /// </summary>
        /// <remarks>
        /// Before assigning this method as a function pointer, make sure that the calling convention matches the 
        /// definition on the C++ side - e.g. __cdecl, __stdcall, or default which is compiler-specific! 
        ///
        /// This method is marked private so that it can be passed as function pointer, while not being visible
        /// from the outside API.
        /// </remarks>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            var __target = GCHandle.FromIntPtr(targetHandle).Target as CoreSurface;
            var __arg0 = loadStatus;

            var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", __target != null ? __target.Handle : IntPtr.Zero);


            // Same weak lookup as for DoneLoading. The status is a plain enum value, so nothing
            // needs disposing when it is dropped.
            if (__target != null && __target._weakLoadStatusChangedCallback != null && __target._weakLoadStatusChangedCallback.TryGetTarget(out var strongDelegate))
            {
                strongDelegate.LoadStatusChanged(__arg0);
            }

            GC.KeepAlive(__target);

            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary> Call to C++ function CoreRT_Surface_cancelLoad. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_cancelLoad")]
        private static unsafe partial void CoreRT_Surface_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary> Managed wrapper for interface function "Loadable_cancelLoad". </summary>
        public unsafe void CancelLoad()
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_cancelLoad", Handle);

            IntPtr errorInfoHandle;
            CoreRT_Surface_cancelLoad(this, &errorInfoHandle);

            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true, new GCHandle());
        }

        /// <summary> Call to C++ function CoreRT_Surface_getElevationAsync. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_getElevationAsync")]
        private static unsafe partial IntPtr CoreRT_Surface_getElevationAsync(IntPtr thisHandle, IntPtr point, IntPtr* outErrorHandle);
        /// <summary> Managed wrapper for interface function "Surface_getElevationAsync". </summary>
        public unsafe CoreTask GetElevationAsync(CorePoint point)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_getElevationAsync", Handle);

            // A strong handle on this surface keeps the wrapper from being collected while the
            // returned task is still running, even if the caller drops every other reference to
            // the surface. It is freed when the task completes, or straight away if no task comes
            // back.
            var taskObserverHandle = GCHandle.Alloc(this);
            IntPtr errorInfoHandle;
            var __output_native = CoreRT_Surface_getElevationAsync(this, point, &errorInfoHandle);

            InteropTrace.Log.EndNativeCall(callId, __output_native, errorInfoHandle);

            var __output = CoreTask.PrivateCreateFromHandle(__output_native);

            // The point wrapper stays reachable until the native call that received its handle has
            // returned.
            GC.KeepAlive(point);

            // Once a task exists, its Completed event is the only path that frees the observer
            // handle.
            if (__output != null)
            {
                EventHandler completedHandler = null;
                // The handler removes itself, so it is declared as null first and then assigned,
                // which lets the lambda refer to its own delegate. One completion frees the handle
                // once and leaves no subscription on the task.
                completedHandler = (object o, EventArgs e) =>
                {
                    __output.Completed -= completedHandler;

                    // Guards against a second free, because GCHandle.Free throws on a handle that
                    // is no longer allocated.
                    if (taskObserverHandle.IsAllocated)
                    {
                        taskObserverHandle.Free();
                    }
                };
                __output.Completed += completedHandler;
            }
            else if (taskObserverHandle.IsAllocated)
            {
                // If the resulting CoreTask is null, free the observer handle right away.
                taskObserverHandle.Free();
            }

            Interop.CheckError(errorInfoHandle, true, taskObserverHandle);

            return __output;
        }

        /// <summary> Call to C++ function CoreRT_Surface_load. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_load")]
        private static unsafe partial void CoreRT_Surface_load(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary> Managed wrapper for interface function "Loadable_load". </summary>
        public unsafe void Load()
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_load", Handle);

            IntPtr errorInfoHandle;
            CoreRT_Surface_load(this, &errorInfoHandle);

            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true, new GCHandle());
        }

        /// <summary> Call to C++ function CoreRT_Surface_retryLoad. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Surface_retryLoad")]
        private static unsafe partial void CoreRT_Surface_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary> Managed wrapper for interface function "Loadable_retryLoad". </summary>
        public unsafe void RetryLoad()
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_retryLoad", Handle);

            IntPtr errorInfoHandle;
            CoreRT_Surface_retryLoad(this, &errorInfoHandle);

            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true, new GCHandle());
        }
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_setDoneLoadingCallback", Handle);
            CoreRT_Surface_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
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
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Surface_setLoadStatusChangedCallback", Handle);
            CoreRT_Surface_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
