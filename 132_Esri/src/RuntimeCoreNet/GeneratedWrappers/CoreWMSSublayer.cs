/*
 * Wraps one native WMS sublayer handle and exposes its visibility, legend, style, name, child
 * contents and layer info through native calls. Every native call follows the same order: it
 * starts a trace, makes the call with an error out-parameter, ends the trace, keeps the wrapper
 * alive, and then raises any native error through Interop.CheckError. A static lookup table keyed
 * by the native instance id maps each native object to a single wrapper, so handles that arrive
 * later for the same object reuse that wrapper. The higher-level owner object and the change
 * callback are both held weakly. Native code reaches the callback through a weak GCHandle to this
 * wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable enable
#pragma warning disable 0169, 0219, 1591

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreWMSSublayer : CoreWrapperBase, ICoreInstanceId, ICoreLayerContent
    {
        /// <summary>
        /// The owner is held weakly so this wrapper never keeps it alive; once it is collected,
        /// CreateInstanceOwner builds a replacement.
        /// </summary>
        private System.WeakReference? _instanceOwner;
        /// <summary>
        /// A weak handle to this wrapper, passed to native code as the callback target; native code
        /// can call back through it without rooting the wrapper.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _weakThisHandle;
        /// <summary>
        /// Strongly roots the disposer object until DisposeCallbacks frees this handle.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
        /// <summary>
        /// A non-null value marks the weak handle as already allocated, so InitWeakThisHandle runs
        /// its allocation only once.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer? _weakThisHandleDisposer;
        /// <summary>
        /// Held weakly, so a registered callback that is collected is skipped on later
        /// notifications instead of being kept alive.
        /// </summary>
        private System.WeakReference<RuntimeCoreNet.GeneratedWrappers.ICoreCallback_LayerContent_SubLayerContentChanged>? _weakSubLayerContentChangedCallback;

        /// <summary>
        /// Every import takes an out error handle; callers check it after the call rather than
        /// relying on the return value.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial void CoreRT_WMSSublayer_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial System.IntPtr CoreRT_WMSSublayer_fetchLegendInfos(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial sbyte CoreRT_WMSSublayer_getCanChangeVisibility(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial CoreInteropString CoreRT_WMSSublayer_getCurrentStyle(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial long CoreRT_WMSSublayer_getInstanceId(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial sbyte CoreRT_WMSSublayer_getIsVisible(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial CoreInteropString CoreRT_WMSSublayer_getName(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial sbyte CoreRT_WMSSublayer_getShowInLegend(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial System.IntPtr CoreRT_WMSSublayer_getSubLayerContents(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial System.IntPtr CoreRT_WMSSublayer_getSublayerInfo(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial sbyte CoreRT_WMSSublayer_isEqual(System.IntPtr thisHandle, System.IntPtr handle2, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial sbyte CoreRT_WMSSublayer_isVisibleAtScale(System.IntPtr thisHandle, double scale, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial void CoreRT_WMSSublayer_setIsVisible(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial void CoreRT_WMSSublayer_setShowInLegend(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Passing a null function pointer with a zero target clears the native registration.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial void CoreRT_WMSSublayer_setSubLayerContentChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);
        /// <summary>
        /// The managed string is marshalled to native code as UTF-8.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial void CoreRT_WMSSublayer_setCurrentStyle(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);


        /// <summary>
        /// For a zero handle no id is queried and nothing is registered, so InstanceId stays 0.
        /// </summary>
        private CoreWMSSublayer(System.IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Takes an id that the caller has already fetched, which saves a second native call, and
        /// registers the wrapper under that id.
        /// </summary>
        private CoreWMSSublayer(System.IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Attaches an owner only once; an owner that is still alive blocks a second attach, while
        /// one that has been collected can be replaced.
        /// </summary>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }

            // Uses the same lock as CreateNewInstanceOwner and PrivateDestroyHandle, so checks and
            // writes of the owner cannot interleave.
            lock (this)
            {
                if (_instanceOwner?.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }

                _instanceOwner = new System.WeakReference(reference);
            }
        }

        internal T CreateInstanceOwner<T>(Func<CoreWMSSublayer, T> createMethod)
          where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            // This fast path takes no lock; a live owner that is not a T also falls through, and
            // the slow path then creates a new T that replaces it.
            return _instanceOwner?.Target as T ?? CreateNewInstanceOwner<T>(createMethod);
        }

        private T CreateNewInstanceOwner<T>(Func<CoreWMSSublayer, T> createMethod)
          where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            lock (this)
            {
                // check again to make sure another thread didn't beat us
                if (_instanceOwner?.Target is T instanceOwner)
                {
                    return instanceOwner;
                }

                var result = createMethod(this);
                // A factory that returns null raises an exception, and nothing is stored.
                if (result == null) { throw new ArgumentException(nameof(createMethod)); }
                _instanceOwner = new System.WeakReference(result);
                return result;
            }
        }

        /// <summary>
        /// Finding an existing wrapper means the incoming handle is a second reference to a native
        /// object that is already wrapped. That extra handle is destroyed and the existing wrapper
        /// is returned. A null result tells the caller to take ownership of the handle.
        /// </summary>
        private static unsafe CoreWMSSublayer? FromReferenceTable(System.IntPtr handle, long instanceId)
        {
            var result = _referenceTable.GetInstance(instanceId);
            if (result != null)
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_destroy", handle);
                CoreRT_WMSSublayer_destroy(handle, &errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorInfoHandle, true, default);
                return result;
            }

            return null;
        }

        /// <summary>
        /// Yields null if no wrapper is registered under the id, its owner has been collected, or
        /// the owner is not a T.
        /// </summary>
        internal static T? FromInstanceId<T>(long instanceId)
          where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            var result = _referenceTable.GetInstance(instanceId);
            return result?._instanceOwner?.Target as T;
        }

        private void RegisterInstance(System.IntPtr handle)
        {
            if (handle != System.IntPtr.Zero)
            {
                // The id is read from native code before registration because the table is keyed
                // by it.
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Asks native code for the id that identifies the underlying object; handles to the same
        /// object give the same id, which is what makes the table lookups work.
        /// </summary>
        private static unsafe long GetCoreInstanceId(System.IntPtr handle)
        {
            System.IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_getInstanceId", handle);
            var value = CoreRT_WMSSublayer_getInstanceId(handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, true, default);
            return value;
        }

        /// <summary>
        /// Clears the owner and removes the id from the table before destroying, so lookups stop
        /// returning this wrapper. The handle is then set to zero, so a second call takes the else
        /// branch and reports no error.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            if (Handle != System.IntPtr.Zero)
            {
                lock (this)
                {
                    _instanceOwner = null;
                }
                _referenceTable.UnregisterInstance(InstanceId);
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_destroy", Handle);
                CoreRT_WMSSublayer_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                SetHandle(System.IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// Clears the native callback registration first, so native code holds no target handle,
        /// and then releases the strong root on the disposer.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetSubLayerContentChangedCallback(null);
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Runs its allocation only on the first callback registration; later registrations reuse
        /// the same weak handle as the native target.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                // assigned after _weakThisHandle to ensure everything is ready to go when the finalizer runs
                _strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Yields null for a zero handle. Example: two handles whose native id is 42 arrive in
        /// turn. The first creates a wrapper registered under 42. The second finds that wrapper,
        /// has its own handle destroyed, and gets the first wrapper back.
        /// </summary>
        internal static CoreWMSSublayer? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreWMSSublayer? result = null;
            if (handle != System.IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                result = FromReferenceTable(handle, instanceId) ?? new CoreWMSSublayer(handle, instanceId);
            }

            return result;
        }

        /// <summary>
        /// Skips the lookup table check, so the caller must ensure no wrapper already exists for
        /// this id.
        /// </summary>
        internal static CoreWMSSublayer PrivateCreateFromHandleInternal_CoreWMSSublayer(System.IntPtr handle, long instanceId)
        {
            return new CoreWMSSublayer(handle, instanceId);
        }

        public unsafe bool CanChangeVisibility
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_getCanChangeVisibility", Handle);
                // Native booleans come back as sbyte; any nonzero value reads as true.
                bool result = CoreRT_WMSSublayer_getCanChangeVisibility(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                // Keeps the wrapper from being finalized, and its handle destroyed, while the
                // native call that uses it is still running.
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default);
                return result;
            }
        }

        public unsafe string CurrentStyle
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_getCurrentStyle", Handle);
                // The native string is converted to a managed string before the error is checked.
                var result = Interop.ConvertString(CoreRT_WMSSublayer_getCurrentStyle(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default);
                return result;
            }

            set
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_setCurrentStyle", Handle);
                // The value goes through PassStringToCore before the UTF-8 marshalling declared on
                // the import.
                CoreRT_WMSSublayer_setCurrentStyle(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default);
            }
        }

        /// <summary>
        /// Set once at construction and used as the key in the shared lookup table.
        /// </summary>
        public long InstanceId { get; private set; }

        public unsafe bool IsVisible
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_getIsVisible", Handle);
                bool result = CoreRT_WMSSublayer_getIsVisible(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default);
                return result;
            }

            set
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_setIsVisible", Handle);
                // true is passed as 1 and false as 0.
                CoreRT_WMSSublayer_setIsVisible(this, value ? (sbyte)1 : (sbyte)0, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default);
            }
        }

        public unsafe string Name
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_getName", Handle);
                var result = Interop.ConvertString(CoreRT_WMSSublayer_getName(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default);
                return result;
            }
        }

        public unsafe bool ShowInLegend
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_getShowInLegend", Handle);
                bool result = CoreRT_WMSSublayer_getShowInLegend(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default);
                return result;
            }

            set
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_setShowInLegend", Handle);
                CoreRT_WMSSublayer_setShowInLegend(this, value ? (sbyte)1 : (sbyte)0, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default);
            }
        }

        public unsafe CoreArrayObservable SubLayerContents
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_getSubLayerContents", Handle);
                // The raw result is logged by the trace before it is wrapped.
                var nativeResult = CoreRT_WMSSublayer_getSubLayerContents(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeResult, errorInfoHandle);
                // The wrapper is built from the handle before the native error is checked.
                var result = CoreArrayObservable.PrivateCreateFromHandle(nativeResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default);
                return result;
            }
        }

        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreWMSLayerInfo SublayerInfo
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_getSublayerInfo", Handle);
                var nativeResult = CoreRT_WMSSublayer_getSublayerInfo(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeResult, errorInfoHandle);
                // Wraps the returned handle the same way as SubLayerContents, through the info
                // type's own handle lookup.
                var result = CoreWMSLayerInfo.PrivateCreateFromHandle(nativeResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default);
                return result;
            }
        }

        /// <summary>
        /// Native entry point for change notifications; it receives the weak handle given at
        /// registration. If the wrapper or the callback has been collected, nothing is invoked, but
        /// the trace is still logged, with a zero handle when the wrapper is gone.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
        private static void OnPrivateLayerContent_SubLayerContentChanged(IntPtr targetHandle)
        {
            var targetObj = GCHandle.FromIntPtr(targetHandle).Target as CoreWMSSublayer;
            var callId = InteropTrace.Log.BeginCallback("LayerContent_subLayerContentChanged", targetObj != null ? targetObj.Handle : IntPtr.Zero);
            if (targetObj is not null
                && targetObj._weakSubLayerContentChangedCallback is not null
                && targetObj._weakSubLayerContentChangedCallback.TryGetTarget(out var callback))
            {
                callback.SubLayerContentChanged();
            }
            System.GC.KeepAlive(targetObj);
            InteropTrace.Log.EndCallback(callId);
        }

        public unsafe CoreTask FetchLegendInfosAsync()
        {
            System.IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_fetchLegendInfos", Handle);
            // A strong handle keeps this wrapper alive while the native fetch is running.
            var thisHandle = GCHandle.Alloc(this);
            var nativeResult = CoreRT_WMSSublayer_fetchLegendInfos(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, nativeResult, errorInfoHandle);
            var result = CoreTask.PrivateCreateFromHandle(nativeResult);
            // dispose the GC handle when the task is done
            if (result != null)
            {
                // The handler removes itself and frees the handle when the task completes, so the
                // wrapper is rooted only for the task's lifetime.
                EventHandler? completedHandler = null;
                completedHandler = (o, e) =>
                {
                    result.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) { thisHandle.Free(); }
                };
                result.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                // With no task to wait on, the handle is freed at once.
                thisHandle.Free();
            }

            Interop.CheckError(errorInfoHandle, true, thisHandle);
            return result;
        }

        /// <summary>
        /// Compares the two native objects, so two separate wrappers can still compare equal; both
        /// are kept alive through the call.
        /// </summary>
        public unsafe bool IsEqual(RuntimeCoreNet.GeneratedWrappers.CoreWMSSublayer handle2)
        {
            System.IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_isEqual", Handle);
            bool result = CoreRT_WMSSublayer_isEqual(this, handle2, &errorInfoHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(handle2);
            Interop.CheckError(errorInfoHandle, true, default);
            return result;
        }

        public unsafe bool IsVisibleAtScale(double scale)
        {
            System.IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_isVisibleAtScale", Handle);
            // The scale goes to native code unchanged, and the native result decides visibility at
            // that scale.
            bool result = CoreRT_WMSSublayer_isVisibleAtScale(this, scale, &errorInfoHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true, default);
            return result;
        }

        /// <summary>
        /// Shared by all instances; maps native instance ids to their single live wrapper.
        /// </summary>
        private static Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreWMSSublayer> _referenceTable = new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreWMSSublayer>();
    
        /// <summary>
        /// Registers or clears the SubLayerContentChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetSubLayerContentChangedCallback(ICoreCallback_LayerContent_SubLayerContentChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Native code calls the static entry point, which finds this wrapper through the
                // weak handle set up below.
                nativeCallback = &OnPrivateLayerContent_SubLayerContentChanged;
                // The weak reference is stored before the native registration, so a notification
                // that arrives at once can find the callback.
                _weakSubLayerContentChangedCallback = new System.WeakReference<ICoreCallback_LayerContent_SubLayerContentChanged>(callback);
                InitWeakThisHandle();
                // The target handle stays the same across registrations because InitWeakThisHandle
                // allocates only once.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // With the reference cleared, a notification already in flight finds no callback
                // and does nothing.
                _weakSubLayerContentChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSSublayer_setSubLayerContentChangedCallback", Handle);
            CoreRT_WMSSublayer_setSubLayerContentChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // Here the error is checked with the single-argument overload, unlike the other native
            // calls in this wrapper.
            Interop.CheckError(errorHandle);
        }
}
}
