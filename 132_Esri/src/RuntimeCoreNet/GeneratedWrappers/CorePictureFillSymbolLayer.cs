#pragma warning disable // Compiler warning suppression

using System;
using System.Buffers;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// PictureFillSymbolLayer
    /// </summary>
    /// <remarks>
    /// PictureFillSymbolLayer
    ///</remarks>
    /// <seealso cref="Esri.ArcGISRuntime.Symbology.FillSymbolLayer" />
    /// <seealso cref="Esri.ArcGISRuntime.Symbology.IPictureFillSymbolLayer" />
    internal sealed partial class CorePictureFillSymbolLayer : CoreFillSymbolLayer, ICoreLoadable
    {
        /// <summary>
        /// Weak GCHandle to this wrapper. Native code gets it as the callback target, so a
        /// registered callback does not by itself keep the wrapper alive.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle that keeps the disposer object reachable until DisposeCallbacks frees it.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
        private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// Listeners are held weakly. Whoever registers one must keep its own reference, or events
        /// stop arriving once it is collected.
        /// </summary>
        private System.WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        private System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

        /// <summary>
        /// Constructs a new CorePictureFillSymbolLayer from an image.
        /// </summary>
        /// <exception cref="System.Exception">A generic exception if an error occurs during the underlying operation.</exception>
        /// <seealso cref="Image" />
        public unsafe CorePictureFillSymbolLayer(CoreImage image) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            // No native object exists yet, so the trace scope is opened with a zero handle.
            System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbolLayer_createWithImage", IntPtr.Zero);
            IntPtr __return; __return = CoreRT_PictureFillSymbolLayer_createWithImage((IntPtr)(CoreWrapperBase)image, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __return, __outErrorHandle_native);
            // Keeps the image wrapper reachable until the native create call has returned, so its
            // handle cannot be released while native code still reads it.
            GC.KeepAlive(image);

            // The handle is set even when an error was reported, so that Dispose below can release
            // whatever native object was returned before CheckError throws.
            SetHandle(__return);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                // Disposing before CheckError means a failed construction leaves no live native
                // object behind the exception.
                Dispose();
            }
            // Throws when the native call reported an error. On success this is a no-op and the
            // wrapper stays usable.
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Constructs a new CorePictureFillSymbolLayer from a URI.
        /// </summary>
        /// <param name="uri">Absolute or relative path to an image file (for example, ./images/fill.png)</param>
        /// <exception cref="System.Exception">A generic exception if an error occurs during the underlying operation.</exception>
        public unsafe CorePictureFillSymbolLayer(string uri) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbolLayer_createWithURI", IntPtr.Zero);
            IntPtr __return; __return = CoreRT_PictureFillSymbolLayer_createWithURI(Interop.PassStringToCore(uri), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __return, __outErrorHandle_native);

            // Same order as the image constructor: set the handle, dispose on error, then throw.
            SetHandle(__return);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Protected constructor used by wrapper implementations.
        /// </summary>
        private CorePictureFillSymbolLayer(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Calls any DisposeCallbacks implemented by this wrapper.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // Both callbacks are cleared before the disposer's strong handle is released.
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            // InitWeakThisHandle may never have run. GCHandle.Free on an unallocated handle throws
            // InvalidOperationException.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Allocates the weak handle and its disposer only once. Later calls see a non-null
        /// disposer and reuse the same handle, so native code always receives one stable target
        /// value.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Maps a zero native handle to null, so optional native results become null references.
        /// </summary>
        internal static CorePictureFillSymbolLayer PrivateCreateFromHandle(IntPtr handle)
        {
            CorePictureFillSymbolLayer result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CorePictureFillSymbolLayer(handle);
            }

            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this always constructs a wrapper, even for a zero
        /// handle.
        /// </summary>
        internal static CorePictureFillSymbolLayer PrivateCreateFromHandleInternal_CorePictureFillSymbolLayer(IntPtr handle)
        {
            return new CorePictureFillSymbolLayer(handle);
        }

        #region Public API

        /// <summary>
        /// URI to an image file (for example, ./images/fill.png)
        /// </summary>
        /// <value>Type: <c>System.String</c></value>
        /// <exception cref="System.Exception">A generic exception if an error occurs during the underlying operation (CoreRT_PictureFillSymbolLayer_getURI).</exception>
        public unsafe string URI
        {
            get
            {
                IntPtr __outErrorHandle_native;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbolLayer_getURI", Handle);
                System.String __return_marshaled; __return_marshaled = Interop.ConvertString(CoreRT_PictureFillSymbolLayer_getURI((IntPtr)(CoreWrapperBase)this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                // Keeps this wrapper reachable until the native call has returned, so its handle
                // is not released mid-call. It runs before CheckError so it also covers the error
                // path.
                GC.KeepAlive(this);
                // Called after EndNativeCall so the trace records the error before it is thrown.
                Interop.CheckError(__outErrorHandle_native);

                return __return_marshaled;
            }
        }

        /// <summary>
        /// Image
        /// </summary>
        /// <remarks>
        /// Image returned by PictureFillSymbolLayer.getImage.
        ///</remarks>
        /// <value>Type: <c><a href="RuntimeCoreNet200_4_5_CoreImage.html">CoreImage</a></c></value>
        /// <exception cref="System.Exception">A generic exception if an error occurs during the underlying operation (CoreRT_PictureFillSymbolLayer_getImage).</exception>
        public unsafe CoreImage Image
        {
            get
            {
                IntPtr __outErrorHandle_native;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbolLayer_getImage", Handle);
                IntPtr __return_native = CoreRT_PictureFillSymbolLayer_getImage((IntPtr)(CoreWrapperBase)this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __return_native, __outErrorHandle_native);
                // The native result is wrapped before CheckError runs.
                CoreImage __return_marshaled; __return_marshaled = CoreImage.PrivateCreateFromHandle(__return_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);

                return __return_marshaled;
            }
        }

        /// <summary>
        /// Error encountered while the PictureFillSymbolLayer was attempting to load the Image.
        /// </summary>
        /// <remarks>
        /// Error encountered while the PictureFillSymbolLayer was attempting to load the Image.
        ///</remarks>
        /// <value>Type: <c><a href="RuntimeCoreNet200_4_5_CoreError.html">CoreError</a></c></value>
        /// <exception cref="System.Exception">A generic exception if an error occurs during the underlying operation (CoreRT_PictureFillSymbolLayer_getLoadError).</exception>
        public unsafe CoreError LoadError
        {
            get
            {
                IntPtr __outErrorHandle_native;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbolLayer_getLoadError", Handle);
                IntPtr __return_native = CoreRT_PictureFillSymbolLayer_getLoadError((IntPtr)(CoreWrapperBase)this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __return_native, __outErrorHandle_native);
                CoreError __return_marshaled; __return_marshaled = CoreError.PrivateCreateFromHandle(__return_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);

                return __return_marshaled;
            }
        }

        /// <summary>
        /// LoadStatus of the underlying Image. Assigned the value of the underlying Symbol
        /// LoadStatus conformed down to a fill symbol layer.
        /// </summary>
        /// <remarks>
        /// LoadStatus of the underlying Image. Assigned the value of the underlying Symbol
        /// LoadStatus conformed down to a fill symbol layer.
        ///</remarks>
        /// <value>Type: <c><a href="RuntimeCoreNet200_4_5_CoreLoadStatus.html">CoreLoadStatus</a></c></value>
        /// <exception cref="System.Exception">A generic exception if an error occurs during the underlying operation (CoreRT_PictureFillSymbolLayer_getLoadStatus).</exception>
        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbolLayer_getLoadStatus", Handle);
                // The status comes back as an enum value, so there is no handle to wrap or
                // dispose.
                CoreLoadStatus __return_marshaled = CoreRT_PictureFillSymbolLayer_getLoadStatus((IntPtr)(CoreWrapperBase)this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);

                return __return_marshaled;
            }
        }

        /// <summary>
        /// Tint color
        /// </summary>
        /// <remarks>
        /// Tint color
        ///</remarks>
        /// <value>Type: <c><a href="RuntimeCoreNet200_4_5_CoreColor.html">CoreColor</a></c></value>
        /// <exception cref="System.Exception">A generic exception if an error occurs during the underlying operation (CoreRT_PictureFillSymbolLayer_getTintColor).</exception>
        /// <exception cref="System.Exception">A generic exception if an error occurs during the underlying operation (CoreRT_PictureFillSymbolLayer_setTintColor).</exception>
        public unsafe CoreColor TintColor
        {
            get
            {
                IntPtr __outErrorHandle_native;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbolLayer_getTintColor", Handle);
                IntPtr __return_native = CoreRT_PictureFillSymbolLayer_getTintColor((IntPtr)(CoreWrapperBase)this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __return_native, __outErrorHandle_native);
                CoreColor __return_marshaled; __return_marshaled = CoreColor.PrivateCreateFromHandle(__return_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);

                return __return_marshaled;
            }

            set
            {
                IntPtr __outErrorHandle_native;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbolLayer_setTintColor", Handle);
                // The colour is passed as its native handle.
                CoreRT_PictureFillSymbolLayer_setTintColor((IntPtr)(CoreWrapperBase)this, (IntPtr)(CoreWrapperBase)value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                // Keeps the colour wrapper reachable until the setter's native call has returned.
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        #endregion // Public API

        #region Callback trampoline machinery

        #region Method calls from native code to managed code

        /// <summary>
        /// Static, cdecl entry point called by native code through a function pointer. Its
        /// signature must stay in step with the pointer type in the setDoneLoadingCallback import.
        /// An exception escaping an UnmanagedCallersOnly method cannot propagate to the native
        /// caller and terminates the process.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(System.IntPtr targetHandle, System.IntPtr loadError)
        {
            // Convert from native handles to managed objects.
            CorePictureFillSymbolLayer target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CorePictureFillSymbolLayer;
            // The error is wrapped before the target is checked, so it can be disposed when nobody
            // receives it.
            CoreError loadError_CoreError = CoreError.PrivateCreateFromHandle(loadError);

            // Forward the callback to the correct object if it still exists.
            System.Int64 callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target != null ? target.Handle : IntPtr.Zero);
            // Logs the raw native error handle under this callback's trace scope.
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            ICoreCallback_Loadable_DoneLoading cbTarget;
            // Delivery requires three things: the wrapper has not been collected, a listener was
            // registered, and that listener is still alive. Otherwise the event is dropped.
            if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out cbTarget))
            {
                // The listener receives the error wrapper and becomes responsible for it. This
                // branch does not dispose it.
                cbTarget.DoneLoading(loadError_CoreError);
            }
            else
            {
                // Since any managed reference to the event arg objects isn't being provided to a CB, we need to dispose
                loadError_CoreError?.Dispose();
            }
            // Keeps the target reachable until the callback has fully finished.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Counterpart to OnPrivateLoadable_DoneLoading for status changes. Its signature must stay
        /// in step with the pointer type in the setLoadStatusChangedCallback import.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(System.IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            // Convert from native handles to managed objects.
            CorePictureFillSymbolLayer target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CorePictureFillSymbolLayer;
            // The status is a plain enum, so unlike the done-loading path there is nothing to
            // dispose when no listener receives it.
            CoreLoadStatus loadStatus_CoreLoadStatus = loadStatus;

            // Forward the callback to the correct object if it still exists.
            System.Int64 callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target != null ? target.Handle : IntPtr.Zero);
            ICoreCallback_Loadable_LoadStatusChanged cbTarget;
            // Same delivery rule as done-loading: live target, registered listener, listener not
            // yet collected.
            if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out cbTarget))
            {
                // Any exception from the listener terminates the process, because it cannot cross
                // back into native code.
                cbTarget.LoadStatusChanged(loadStatus_CoreLoadStatus);
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        #endregion // Method calls from native code to managed code

        #region Method calls from managed code to native code

        #region CoreLoadable implementation

        /// <summary>
        /// Cancel Loadable
        /// </summary>
        /// <remarks>
        /// Toggles load status of the taskNative object to not loaded. Should be override by derived class
        /// if the object provides different ways of cancelation.
        ///</remarks>
        /// <exception cref="System.Exception">A generic exception if an error occurs during the underlying operation (CoreRT_PictureFillSymbolLayer_cancelLoad).</exception>
        public unsafe void CancelLoad()
        {
            IntPtr __outErrorHandle_native;
            System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbolLayer_cancelLoad", Handle);
            // Cancelling only asks native code to stop. Any resulting status change arrives
            // through the load-status callback.
            CoreRT_PictureFillSymbolLayer_cancelLoad((IntPtr)(CoreWrapperBase)this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Load Loadable
        /// </summary>
        /// <remarks>
        /// StartAsync the loading process of this Loadable. At the end the loadStatus of this
        /// loadable will notify the listener of the result. Upon success this object will be
        /// loaded
        ///</remarks>
        /// <exception cref="System.Exception">A generic exception if an error occurs during the underlying operation (CoreRT_PictureFillSymbolLayer_load).</exception>
        public unsafe void Load()
        {
            IntPtr __outErrorHandle_native;
            System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbolLayer_load", Handle);
            // Returns once loading has been started. The outcome arrives later through the
            // done-loading and load-status callbacks, and LoadError holds the failure if there was
            // one.
            CoreRT_PictureFillSymbolLayer_load((IntPtr)(CoreWrapperBase)this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Retry Load
        /// </summary>
        /// <remarks>
        /// StartAsync loading this loadable after this loadable already attempted to previously
        /// load but failed.
        ///</remarks>
        /// <exception cref="System.Exception">A generic exception if an error occurs during the underlying operation (CoreRT_PictureFillSymbolLayer_retryLoad).</exception>
        public unsafe void RetryLoad()
        {
            IntPtr __outErrorHandle_native;
            System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbolLayer_retryLoad", Handle);
            // Meant for a load that has already failed. The outcome is reported through the same
            // callbacks as Load.
            CoreRT_PictureFillSymbolLayer_retryLoad((IntPtr)(CoreWrapperBase)this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        #endregion // CoreLoadable implementation

        #region Imported Functions

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_PictureFillSymbolLayer_cancelLoad")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static extern void CoreRT_PictureFillSymbolLayer_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_PictureFillSymbolLayer_createWithImage")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static extern IntPtr CoreRT_PictureFillSymbolLayer_createWithImage(IntPtr image, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_PictureFillSymbolLayer_getImage")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static extern IntPtr CoreRT_PictureFillSymbolLayer_getImage(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_PictureFillSymbolLayer_getLoadError")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static extern IntPtr CoreRT_PictureFillSymbolLayer_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_PictureFillSymbolLayer_getLoadStatus")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static extern CoreLoadStatus CoreRT_PictureFillSymbolLayer_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_PictureFillSymbolLayer_getTintColor")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static extern IntPtr CoreRT_PictureFillSymbolLayer_getTintColor(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_PictureFillSymbolLayer_getURI")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static extern CoreInteropString CoreRT_PictureFillSymbolLayer_getURI(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_PictureFillSymbolLayer_load")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static extern void CoreRT_PictureFillSymbolLayer_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_PictureFillSymbolLayer_retryLoad")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static extern void CoreRT_PictureFillSymbolLayer_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The function pointer type here is (target handle, error handle) returning void, in
        /// cdecl. It must match OnPrivateLoadable_DoneLoading exactly.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_PictureFillSymbolLayer_setDoneLoadingCallback")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static extern void CoreRT_PictureFillSymbolLayer_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The function pointer type here is (target handle, status) returning void, in cdecl. It
        /// must match OnPrivateLoadable_LoadStatusChanged exactly.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_PictureFillSymbolLayer_setLoadStatusChangedCallback")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static extern void CoreRT_PictureFillSymbolLayer_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_PictureFillSymbolLayer_setTintColor")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static extern void CoreRT_PictureFillSymbolLayer_setTintColor(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Takes the native string produced by Interop.PassStringToCore in the URI constructor,
        /// together with the same out-error slot as the other imports.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_PictureFillSymbolLayer_createWithURI")]
        internal unsafe static extern System.IntPtr CoreRT_PictureFillSymbolLayer_createWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __uri_native, System.IntPtr* __outErrorHandle_native);

        #endregion // Imported Functions

        #endregion // Method calls from managed code to native code

        #endregion // Callback trampoline machinery
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> nativeCallback = null;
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

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbolLayer_setDoneLoadingCallback", Handle);
            CoreRT_PictureFillSymbolLayer_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, CoreLoadStatus, void> nativeCallback = null;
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

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbolLayer_setLoadStatusChangedCallback", Handle);
            CoreRT_PictureFillSymbolLayer_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}

}
