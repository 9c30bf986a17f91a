/*
 * Wraps one native feature collection object behind a managed class. Each member pairs a native
 * entry point with a wrapper method that traces the call, passes the wrapper's handle, reads back
 * an error out-handle and hands it to Interop.CheckError. The constructors create the native
 * object, the properties read and write its item, tables, load state and leftover JSON, and Load,
 * RetryLoad and CancelLoad drive its loading. Load notifications come back through two static
 * unmanaged callbacks. These find the wrapper through a weak GCHandle that InitWeakThisHandle
 * allocates, and the listener through a weak reference stored by the matching Set...Callback
 * method.
 */
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreFeatureCollection 
        : CoreWrapperBase
        , ICoreJSONSerializable
        , ICoreLoadable
    {
        /// <summary>
        /// Weak GCHandle to this wrapper. Its IntPtr is the targetHandle passed to native code with
        /// each callback, and the static callbacks turn it back into the wrapper. Because it is
        /// weak, the native registration does not keep the wrapper alive.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _weakThisHandle;
        /// <summary>
        /// Ordinary (strong) GCHandle that keeps _weakThisHandleDisposer reachable. It is allocated
        /// with the weak handle and freed in DisposeCallbacks.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
        /// <summary>
        /// Disposer built around _weakThisHandle. While it is null, InitWeakThisHandle has not yet
        /// run, so it also serves as that method's run-once guard.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;

        /// <summary>
        /// Weak reference to the DoneLoading listener, or null when none is set. The caller must
        /// keep the listener alive itself; once it is collected, TryGetTarget fails and
        /// notifications are dropped.
        /// </summary>
        private System.WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;

        /// <summary>
        /// Weak reference to the LoadStatusChanged listener, with the same lifetime rule as
        /// _weakDoneLoadingCallback.
        /// </summary>
        private System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

        /// <summary>
        /// Every native entry point below takes the object handle first (where it has one) and a
        /// pointer to an error handle last. The wrappers treat a non-zero error handle as a failed
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_cancelLoad", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_FeatureCollection_cancelLoad(nint thisHandle, nint* outErrorHandle);


        /// <summary>
        /// Creates an empty native feature collection and returns its handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_create", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_FeatureCollection_create(nint* outErrorHandle);

        /// <summary>
        /// Creates a native feature collection bound to the given item handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_createWithItem", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_FeatureCollection_createWithItem(nint item, nint* outErrorHandle);

        /// <summary>
        /// Creates a native feature collection from a vector handle of tables.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_createWithTables", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_FeatureCollection_createWithTables(nint featureCollectionTables, nint* outErrorHandle);


        /// <summary>
        /// Releases the native object; it is called only from PrivateDestroyHandle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_destroy", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_FeatureCollection_destroy(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Returns the item handle, which can be zero; the Item getter maps zero to null.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_getItem", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_FeatureCollection_getItem(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Returns the load error handle, which can be zero; the LoadError getter maps zero to
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_getLoadError", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_FeatureCollection_getLoadError(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Returns the load status by value, so no wrapper or disposal is involved.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_getLoadStatus", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreLoadStatus CoreRT_FeatureCollection_getLoadStatus(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Returns a handle to the vector of tables.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_getTables", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_FeatureCollection_getTables(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Returns a dictionary handle; reached only through the obsolete UnknownJSON property.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_getUnknownJSON", ExactSpelling = true)]
        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_FeatureCollection_getUnknownJSON(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Returns a dictionary handle; reached only through the obsolete UnsupportedJSON property.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_getUnsupportedJSON", ExactSpelling = true)]
        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_FeatureCollection_getUnsupportedJSON(nint thisHandle, nint* outErrorHandle);


        /// <summary>
        /// Starts loading. Progress is reported through the two registered callbacks.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_load", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_FeatureCollection_load(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Starts loading again.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_retryLoad", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_FeatureCollection_retryLoad(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// The callback receives the targetHandle given here plus an error handle. Passing a null
        /// function pointer with a zero target clears the registration.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_setDoneLoadingCallback", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_FeatureCollection_setDoneLoadingCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, nint targetHandle, nint* outErrorHandle);
        /// <summary>
        /// Replaces the item of the native object with the given item handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_setItem", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_FeatureCollection_setItem(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// The callback receives the targetHandle plus the new status by value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_setLoadStatusChangedCallback", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_FeatureCollection_setLoadStatusChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> callback, nint targetHandle, nint* outErrorHandle);

        /// <summary>
        /// Returns a CoreInteropString that ToJSON turns into a managed string through
        /// Interop.ConvertString.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_toJSON", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_FeatureCollection_toJSON(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The only import marked internal and the only one without LibraryImport. Its json
        /// argument is marshalled as a UTF-8 C string.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollection_fromJSON", ExactSpelling = true)]
        internal static extern unsafe nint CoreRT_FeatureCollection_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __json_native, nint* __outErrorHandle_native);

        /// <summary>
        /// Wraps an existing handle without creating anything. The public constructors chain here
        /// with IntPtr.Zero and set the real handle after the native create call.
        /// </summary>
        private CoreFeatureCollection(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Called by the base class to release the native object. Both the trace call and the log
        /// entry use this.Handle, so they record the handle being destroyed.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_destroy", this.Handle);
            CoreRT_FeatureCollection_destroy(this, errorInfoHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// Clears both callbacks first, so native code is no longer given the weak target handle,
        /// and only then releases the strong handle that kept the disposer alive.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            this.SetDoneLoadingCallback(null);
            this.SetLoadStatusChangedCallback(null);
            // The strong handle exists only if a callback was ever registered. GCHandle.Free
            // throws on an unallocated handle, and Free zeroes the field, so this check also makes
            // a second call harmless.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Lazily allocates the weak self-handle, once per wrapper. Both Set...Callback methods
        /// share it, so native code gets the same target value for either notification.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                // A weak handle's Target becomes null once the wrapper is collected; the static
                // callbacks check for that.
                _weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Instantiate or lookup an existing instance of type <see cref="CoreFeatureCollection"/> wrapping the native handle.
        /// </summary>
        /// <param name="handle">Native handle</param>
        /// <returns>Instance of <see cref="CoreFeatureCollection"/></returns>
        internal static CoreFeatureCollection PrivateCreateFromHandle(nint handle)
        {
            // Maps a zero handle to null. Every non-zero handle produces a new wrapper, because
            // nothing is looked up here, so two calls with the same handle return two distinct
            // objects.
            CoreFeatureCollection result = default;
            if (handle != System.IntPtr.Zero)
            {
                result = new CoreFeatureCollection(handle);
            }
            return result;
        }
        /// <summary>
        /// Like PrivateCreateFromHandle but without the zero check, so a zero handle still yields a
        /// wrapper.
        /// </summary>
        internal static CoreFeatureCollection PrivateCreateFromHandleInternal_CoreFeatureCollection(nint handle)
        {
            CoreFeatureCollection result = default;
            result = new CoreFeatureCollection(handle);
            return result;
        }

/// <summary>
/// Default constructor for <see cref="CoreFeatureCollection"/>
/// </summary>
        public unsafe CoreFeatureCollection() : this(System.IntPtr.Zero)
        {

nint __result_native;
nint __outErrorHandle_native;

// The trace begins with IntPtr.Zero because no handle exists yet. EndNativeCall later records the
// created handle and the error handle.
long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_create", System.IntPtr.Zero);
            __result_native = CoreRT_FeatureCollection_create(&__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            // The handle is stored before the error check, so that Dispose below acts on whatever
            // native create returned.
            SetHandle(__result_native);
            // On failure the wrapper is disposed before CheckError runs. The half-built object
            // therefore does not stay live around the returned handle.
            if (__outErrorHandle_native != System.IntPtr.Zero)
            {
                this.Dispose();
            }

// Error checking comes last, after the handle is set and any disposal has happened.
Interop.CheckError(__outErrorHandle_native, true, default);}

        /// <summary>
        /// Initializes a new instance of <see cref="CoreFeatureCollection"/>.
        /// </summary>
        /// <param name="item">The feature collection's <see cref="Item"/> item.</param>
        public unsafe CoreFeatureCollection(RuntimeCoreNet.GeneratedWrappers.CoreItem item) : this(System.IntPtr.Zero)
        {

nint __result_native;
nint __outErrorHandle_native;

long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_createWithItem", System.IntPtr.Zero);
            __result_native = CoreRT_FeatureCollection_createWithItem(item, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            // Keeps the item wrapper reachable until the native create call has returned, so it
            // cannot be collected while native code uses its handle.
            System.GC.KeepAlive(item);
            SetHandle(__result_native);
            if (__outErrorHandle_native != System.IntPtr.Zero)
            {
                this.Dispose();
            }

Interop.CheckError(__outErrorHandle_native, true, default);}

        /// <summary>
        /// Initializes a new instance of <see cref="CoreFeatureCollection"/>.
        /// </summary>
        /// <param name="featureCollectionTables">A <see cref="RuntimeCoreNet.GeneratedWrappers.CoreVector"/> of <see cref="FeatureCollectionTable"/> objects</param>
        public unsafe CoreFeatureCollection(RuntimeCoreNet.GeneratedWrappers.CoreVector featureCollectionTables) : this(System.IntPtr.Zero)
        {

nint __result_native;
nint __outErrorHandle_native;

long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_createWithTables", System.IntPtr.Zero);
            __result_native = CoreRT_FeatureCollection_createWithTables(featureCollectionTables, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            // Keeps the vector wrapper reachable for the length of the native call.
            System.GC.KeepAlive(featureCollectionTables);
            SetHandle(__result_native);
            if (__outErrorHandle_native != System.IntPtr.Zero)
            {
                this.Dispose();
            }

Interop.CheckError(__outErrorHandle_native, true, default);}

/// <summary>
/// The getter wraps the returned handle, and a zero handle gives null. The setter passes value's
/// handle to native code.
/// </summary>
public unsafe RuntimeCoreNet.GeneratedWrappers.CoreItem Item
{
    get
    {

nint __result_native;
nint __outErrorHandle_native;

long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_getItem", this.Handle);
            __result_native = CoreRT_FeatureCollection_getItem(this, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            // The wrapper is built before CheckError runs. If CheckError throws, the wrapper
            // already exists but is never returned.
            var __result = CoreItem.PrivateCreateFromHandle(__result_native);
            // Keeps this wrapper alive until the native call has finished with its handle; every
            // accessor below repeats this step.
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true, default);
        
        return __result;
    }
    set
    {
        nint __outErrorHandle_native;
long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_setItem", this.Handle);
            // value is converted to its native handle at the call site.
            CoreRT_FeatureCollection_setItem(this, value, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // value must stay reachable until setItem returns, for the same reason as this.
            System.GC.KeepAlive(value);
            Interop.CheckError(__outErrorHandle_native, true, default);
        
    }
}
/// <summary>
/// Returns null when native code reports no load error, since a zero handle maps to null.
/// </summary>
public unsafe RuntimeCoreNet.GeneratedWrappers.CoreError LoadError
{
    get
    {

nint __result_native;
nint __outErrorHandle_native;

long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_getLoadError", this.Handle);
            __result_native = CoreRT_FeatureCollection_getLoadError(this, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            var __result = CoreError.PrivateCreateFromHandle(__result_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true, default);
        
        return __result;
    }
}
/// <summary>
/// The status comes back as a plain enum. EndNativeCall is given IntPtr.Zero as its result because
/// there is no handle to record.
/// </summary>
public unsafe RuntimeCoreNet.GeneratedWrappers.CoreLoadStatus LoadStatus
{
    get
    {

nint __outErrorHandle_native;
long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_getLoadStatus", this.Handle);
            var __result = CoreRT_FeatureCollection_getLoadStatus(this, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true, default);
        
        return __result;
    }
}
/// <summary>
/// Each read creates a fresh CoreVector wrapper around the returned handle.
/// </summary>
public unsafe RuntimeCoreNet.GeneratedWrappers.CoreVector Tables
{
    get
    {

nint __result_native;
nint __outErrorHandle_native;

long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_getTables", this.Handle);
            __result_native = CoreRT_FeatureCollection_getTables(this, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            var __result = CoreVector.PrivateCreateFromHandle(__result_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true, default);
        
        return __result;
    }
}
/// <summary>
/// Kept for compatibility; the obsolete message points callers to ToJSON for the full JSON.
/// </summary>
[System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
public unsafe RuntimeCoreNet.GeneratedWrappers.CoreDictionary UnknownJSON
{
    get
    {

nint __result_native;
nint __outErrorHandle_native;

long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_getUnknownJSON", this.Handle);
            __result_native = CoreRT_FeatureCollection_getUnknownJSON(this, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            var __result = CoreDictionary.PrivateCreateFromHandle(__result_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true, default);
        
        return __result;
    }
}
/// <summary>
/// Same shape as UnknownJSON, reading the unsupported part instead.
/// </summary>
[System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
public unsafe RuntimeCoreNet.GeneratedWrappers.CoreDictionary UnsupportedJSON
{
    get
    {

nint __result_native;
nint __outErrorHandle_native;

long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_getUnsupportedJSON", this.Handle);
            __result_native = CoreRT_FeatureCollection_getUnsupportedJSON(this, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            var __result = CoreDictionary.PrivateCreateFromHandle(__result_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true, default);
        
        return __result;
    }
}

        /// <summary>
        /// Entered from native code with the C calling convention. targetHandle is the IntPtr of
        /// _weakThisHandle given at registration.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(nint targetHandle, nint loadError)
        {

// FromIntPtr rebuilds the weak handle. If the wrapper has been collected, target is null.
var target_ref = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle);
            var target = target_ref.Target as CoreFeatureCollection;
            // The error wrapper is created before it is known whether anyone will take it, so it
            // must be disposed on the path where no listener exists.
            var _loadError = CoreError.PrivateCreateFromHandle(loadError);

long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginCallback("Loadable_doneLoading", target != null ? target.Handle : System.IntPtr.Zero);RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);

            // Delivery needs three things: a live wrapper, a registered listener, and a listener
            // that has not been collected. Any miss falls through to disposal.
            if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out ICoreCallback_Loadable_DoneLoading callback))
            {
                // The listener now receives the error wrapper, and this method does not dispose
                // it.
                callback.DoneLoading(_loadError);
            }
            else
            {
                // No listener took the error, so its wrapper is released here. The ?. covers a
                // zero loadError, which PrivateCreateFromHandle turns into null.
                _loadError?.Dispose();
            }
    // Keeps target reachable until the listener has returned.
    System.GC.KeepAlive(target);RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndCallback(callId);
}

        /// <summary>
        /// Same lookup as the DoneLoading callback. The status arrives by value, so there is
        /// nothing to dispose when no listener exists.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(nint targetHandle, CoreLoadStatus loadStatus)
        {

var target_ref = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle);
            var target = target_ref.Target as CoreFeatureCollection;
            var _loadStatus = loadStatus;

long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target != null ? target.Handle : System.IntPtr.Zero);
            if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out ICoreCallback_Loadable_LoadStatusChanged callback))
            {
                callback.LoadStatusChanged(_loadStatus);
            }
    System.GC.KeepAlive(target);RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndCallback(callId);
}

public unsafe void CancelLoad()
{nint __outErrorHandle_native;
// Asks native code to stop an ongoing load; errors surface through CheckError.
long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_cancelLoad", this.Handle);
            CoreRT_FeatureCollection_cancelLoad(this, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true, default);
        
}

/// <summary>
/// Static, so there is no wrapper to keep alive. The JSON text goes through
/// Interop.PassStringToCore before native parsing, and a zero result handle gives null.
/// </summary>
public static unsafe RuntimeCoreNet.GeneratedWrappers.CoreFeatureCollection FromJSON(string json)
{

nint __result_native;
nint __outErrorHandle_native;

long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_fromJSON", System.IntPtr.Zero);
            __result_native = CoreRT_FeatureCollection_fromJSON(Interop.PassStringToCore(json), &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            // Built before CheckError, so a parse error is raised after the wrapper exists, and
            // that wrapper is then discarded.
            var __result = PrivateCreateFromHandle(__result_native);
            Interop.CheckError(__outErrorHandle_native, true, default);
        
        return __result;
    }

        /// <summary>
        /// Immediately starts loading.
        /// </summary>
public unsafe void Load()
{nint __outErrorHandle_native;
// Same trace, call, keep-alive and check sequence as CancelLoad.
long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_load", this.Handle);
            CoreRT_FeatureCollection_load(this, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true, default);
        
}

        /// <summary>
        /// Retry loading. This method can only be called when in <see cref="Esri.ArcGISRuntime.Loadable.LoadStatus.FailedToLoad"/>.
        /// </summary>
public unsafe void RetryLoad()
{nint __outErrorHandle_native;
// Same call sequence as Load, against the retry entry point.
long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_retryLoad", this.Handle);
            CoreRT_FeatureCollection_retryLoad(this, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true, default);
        
}

public unsafe string ToJSON()
{

nint __outErrorHandle_native;
long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_toJSON", this.Handle);
            // The native string is converted to a managed string immediately, before the trace
            // ends and before errors are checked.
            var __result = Interop.ConvertString(CoreRT_FeatureCollection_toJSON(this, &__outErrorHandle_native));
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true, default);
        
        return __result;
    }

        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // Clearing sends a null function pointer and a zero target. Registering sends the
            // static trampoline plus the weak self-handle, so native code never holds a strong
            // reference to the wrapper.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // A later call replaces this reference, so only the most recent listener is
                // notified.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Must run before ToIntPtr, because _weakThisHandle is unallocated until then.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_setDoneLoadingCallback", Handle);
            CoreRT_FeatureCollection_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // Unlike the other members, this uses the one-argument CheckError overload.
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Mirrors SetDoneLoadingCallback for status changes and shares the same weak
            // self-handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                // Replaces any earlier listener; only the latest one is notified.
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollection_setLoadStatusChangedCallback", Handle);
            CoreRT_FeatureCollection_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
