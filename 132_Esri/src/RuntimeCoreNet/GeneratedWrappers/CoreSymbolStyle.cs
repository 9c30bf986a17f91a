/*
 * Wraps a native symbol style object held by handle and exposes its constructors, read-only
 * properties, load control and asynchronous queries. Each member brackets one native call with
 * trace begin and end entries, keeps the managed objects it passed alive until the call returns,
 * and then hands any error the native side reported to Interop.CheckError. Instances come from the
 * three constructors or from PrivateCreateFromHandle, which asks the native side for the object
 * type and builds either the dictionary subclass or this class. Load notifications come back
 * through two static unmanaged callbacks, which find the wrapper through one shared weak GCHandle
 * and forward to listeners held only by weak references. The async methods pin the wrapper with a
 * strong GCHandle until the returned task raises Completed, and DisposeCallbacks clears both
 * registrations before it releases the disposer handle.
 */
#nullable enable

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using System;
using System.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal partial class CoreSymbolStyle : CoreWrapperBase, ICoreLoadable
    {
        /// <summary>
        /// The runtime runs a static constructor once, before the first instance is created or any
        /// static member is used, so the environment hook always runs before any native entry point
        /// of this type is reached.
        /// </summary>
        static CoreSymbolStyle()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        /// <summary>
        /// Weak handle to this wrapper, allocated at most once by InitWeakThisHandle and shared by
        /// both callback registrations; its IntPtr form is the target native code passes back, and
        /// being weak it does not stop the wrapper from being collected.
        /// </summary>
        protected System.Runtime.InteropServices.GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle whose only job is to keep the disposer object reachable while callbacks
        /// may be registered; DisposeCallbacks releases it.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
        /// <summary>
        /// Disposer built around _weakThisHandle; InitWeakThisHandle treats a null value here as
        /// "no weak handle yet", so it also acts as the allocated-once flag.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// Weak reference to the DoneLoading listener: the wrapper never keeps the listener alive,
        /// so once the listener is collected its notifications are dropped.
        /// </summary>
        private System.WeakReference<ICoreCallback_Loadable_DoneLoading>? _weakDoneLoadingCallback;
        private System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>? _weakLoadStatusChangedCallback;

        /// <summary>
        /// Only stores the handle through the base class; the public constructors pass IntPtr.Zero
        /// here and set the real handle after the native create call returns.
        /// </summary>
        protected CoreSymbolStyle(System.IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Ends the native object's life; the error pointer comes from the caller and is written by
        /// the native call, and this method leaves checking it to the caller.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_destroy", Handle);
            CoreRT_SymbolStyle_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Passing null to both setters sends a null function pointer and a zero target to native
        /// code and drops the weak listener references, so both registrations are gone before the
        /// disposer handle is released.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            // The disposer handle exists only if a callback was ever registered, and GCHandle.Free
            // throws on a handle that is not allocated, hence the check.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Idempotent: the first registration of either callback allocates the weak handle, its
        /// disposer and the strong handle to that disposer, and later registrations reuse them, so
        /// both native callbacks receive the same target.
        /// </summary>
        protected void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                // A Weak handle's Target becomes null once the wrapper is collected, which is why
                // both callbacks test the resolved instance for null.
                _weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                // GCHandle.Alloc without a type argument makes a Normal, strong handle, so the
                // disposer stays reachable even though no field of a live object may reference it.
                _strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Factory that picks the concrete wrapper class from the native object type. A zero
        /// pointer gives null without any native call; for example, a handle whose native type is
        /// DictionarySymbolStyle yields a CoreDictionarySymbolStyle even though callers ask for the
        /// base type.
        /// </summary>
        internal static unsafe CoreSymbolStyle? PrivateCreateFromHandle(System.IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            System.IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_getObjectType", ptr);
            // No wrapper exists yet, so the raw pointer is passed straight to the native type
            // query.
            var valRetObjectType = CoreRT_SymbolStyle_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // The error from the type query is checked before its result is used to choose a
            // wrapper class.
            Interop.CheckError(errorHandle, true);

            switch (valRetObjectType)
            {
                case CoreSymbolStyleType.DictionarySymbolStyle:
                    return CoreDictionarySymbolStyle.PrivateCreateFromHandleInternal_CoreDictionarySymbolStyle(ptr);
                case CoreSymbolStyleType.SymbolStyle:
                    return PrivateCreateFromHandleInternal_CoreSymbolStyle(ptr);
                // Any type value other than the two known ones ends in NotSupportedException
                // carrying that value, and the pointer is left unwrapped.
                default:
                    throw new System.NotSupportedException("Unable to create instance of CoreSymbolStyle for ObjectType " + valRetObjectType);
            }
        }

        /// <summary>
        /// Builds exactly this class with no type query; the factory uses it for the SymbolStyle
        /// case.
        /// </summary>
        internal static CoreSymbolStyle PrivateCreateFromHandleInternal_CoreSymbolStyle(System.IntPtr handle)
        {
            return new CoreSymbolStyle(handle);
        }

        /// <summary>
        /// Creates the native style from a portal item: the wrapper starts with a zero handle, the
        /// native create call fills in the real one, and construction continues from there.
        /// </summary>
        public unsafe CoreSymbolStyle(CorePortalItem portalItem)
            : this(System.IntPtr.Zero)
        {
            System.IntPtr _cppIntegrationWrapper_err;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_createWithPortalItem", System.IntPtr.Zero);
            var _cppIntegrationWrapper_r = CoreRT_SymbolStyle_createWithPortalItem(portalItem, &_cppIntegrationWrapper_err);
            InteropTrace.Log.EndNativeCall(callId, _cppIntegrationWrapper_r, _cppIntegrationWrapper_err);
            // Only the portal item's handle reaches native code, so the item wrapper is kept
            // reachable until the create call has returned.
            System.GC.KeepAlive(portalItem);
            // The returned handle is stored even when an error came back, and in that case the
            // wrapper is disposed before the error is checked, so a failed construction does not
            // leave a live wrapper behind.
            SetHandle(_cppIntegrationWrapper_r);
            if (_cppIntegrationWrapper_err != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(_cppIntegrationWrapper_err, true);
        }

        /// <summary>
        /// Creates the native style from a location string; Interop.PassStringToCore prepares the
        /// string and the extern's LPUTF8Str attribute marshals it to native code as UTF-8.
        /// </summary>
        public unsafe CoreSymbolStyle(string styleLocation)
            : this(System.IntPtr.Zero)
        {
            System.IntPtr _cppIntegrationWrapper_err;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_createWithStyleLocation", System.IntPtr.Zero);
            var _cppIntegrationWrapper_r = CreateWithStyleLocationNative(Interop.PassStringToCore(styleLocation), &_cppIntegrationWrapper_err);
            InteropTrace.Log.EndNativeCall(callId, _cppIntegrationWrapper_r, _cppIntegrationWrapper_err);
            
            SetHandle(_cppIntegrationWrapper_r);
            if (_cppIntegrationWrapper_err != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(_cppIntegrationWrapper_err, true);
        }

        /// <summary>
        /// Creates the native style from a style name and a portal, following the same order as the
        /// other constructors: create, store handle, dispose on error, then check the error.
        /// </summary>
        public unsafe CoreSymbolStyle(string styleName, CorePortal portal)
            : this(System.IntPtr.Zero)
        {
            System.IntPtr _cppIntegrationWrapper_err;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_createWithStyleNameAndPortal", System.IntPtr.Zero);
            var _cppIntegrationWrapper_r = CreateWithStyleNameAndPortalNative(Interop.PassStringToCore(styleName), portal, &_cppIntegrationWrapper_err);
            InteropTrace.Log.EndNativeCall(callId, _cppIntegrationWrapper_r, _cppIntegrationWrapper_err);
            // Only the portal's handle is passed, so its wrapper is kept reachable until the
            // native create call returns.
            System.GC.KeepAlive(portal);
            SetHandle(_cppIntegrationWrapper_r);
            if (_cppIntegrationWrapper_err != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(_cppIntegrationWrapper_err, true);
        }

        /// <summary>
        /// Reads the URL as a native interop string and converts it with Interop.ConvertString
        /// before the keep-alive, so the wrapper and its native object outlive the conversion.
        /// </summary>
        public unsafe string URL
        {
            get
            {
                System.IntPtr _cppIntegrationWrapper_err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_getURL", Handle);
                var __retVal = Interop.ConvertString(CoreRT_SymbolStyle_getURL(this, &_cppIntegrationWrapper_err));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _cppIntegrationWrapper_err);
                System.GC.KeepAlive(this);
                Interop.CheckError(_cppIntegrationWrapper_err, true);
                return __retVal;
            }
        }

        /// <summary>
        /// Wraps the native load error handle through CoreError.PrivateCreateFromHandle; the
        /// wrapper is built before the call's own error is checked.
        /// </summary>
        public unsafe CoreError LoadError
        {
            get
            {
                System.IntPtr _cppIntegrationWrapper_err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_getLoadError", Handle);
                var valRetLoadError = CoreRT_SymbolStyle_getLoadError(this, &_cppIntegrationWrapper_err);
                InteropTrace.Log.EndNativeCall(callId, valRetLoadError, _cppIntegrationWrapper_err);
                var __retVal = CoreError.PrivateCreateFromHandle(valRetLoadError);
                System.GC.KeepAlive(this);
                Interop.CheckError(_cppIntegrationWrapper_err, true);
                return __retVal;
            }
        }

        /// <summary>
        /// Returns the native load status enum value directly, with nothing to convert or release.
        /// </summary>
        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                System.IntPtr _cppIntegrationWrapper_err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_getLoadStatus", Handle);
                var __retVal = CoreRT_SymbolStyle_getLoadStatus(this, &_cppIntegrationWrapper_err);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _cppIntegrationWrapper_err);
                System.GC.KeepAlive(this);
                Interop.CheckError(_cppIntegrationWrapper_err, true);
                return __retVal;
            }
        }

        /// <summary>
        /// Same native type query the factory uses, but made on this live wrapper's handle.
        /// </summary>
        internal unsafe CoreSymbolStyleType ObjectType
        {
            get
            {
                System.IntPtr _cppIntegrationWrapper_err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_getObjectType", Handle);
                var __retVal = CoreRT_SymbolStyle_getObjectType(this, &_cppIntegrationWrapper_err);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _cppIntegrationWrapper_err);
                System.GC.KeepAlive(this);
                Interop.CheckError(_cppIntegrationWrapper_err, true);
                return __retVal;
            }
        }

        /// <summary>
        /// Wraps the returned native portal handle through CorePortal.PrivateCreateFromHandle
        /// before the error check.
        /// </summary>
        public unsafe CorePortal Portal
        {
            get
            {
                System.IntPtr _cppIntegrationWrapper_err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_getPortal", Handle);
                var valRetPortal = CoreRT_SymbolStyle_getPortal(this, &_cppIntegrationWrapper_err);
                InteropTrace.Log.EndNativeCall(callId, valRetPortal, _cppIntegrationWrapper_err);
                var __retVal = CorePortal.PrivateCreateFromHandle(valRetPortal);
                System.GC.KeepAlive(this);
                Interop.CheckError(_cppIntegrationWrapper_err, true);
                return __retVal;
            }
        }

        /// <summary>
        /// Wraps the returned native portal item handle through
        /// CorePortalItem.PrivateCreateFromHandle before the error check.
        /// </summary>
        public unsafe CorePortalItem PortalItem
        {
            get
            {
                System.IntPtr _cppIntegrationWrapper_err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_getPortalItem", Handle);
                var valRetPortalItem = CoreRT_SymbolStyle_getPortalItem(this, &_cppIntegrationWrapper_err);
                InteropTrace.Log.EndNativeCall(callId, valRetPortalItem, _cppIntegrationWrapper_err);
                var __retVal = CorePortalItem.PrivateCreateFromHandle(valRetPortalItem);
                System.GC.KeepAlive(this);
                Interop.CheckError(_cppIntegrationWrapper_err, true);
                return __retVal;
            }
        }

        /// <summary>
        /// Reads the style location string, converted from the native interop string before the
        /// keep-alive.
        /// </summary>
        public unsafe string StyleLocation
        {
            get
            {
                System.IntPtr _cppIntegrationWrapper_err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_getStyleLocation", Handle);
                var __retVal = Interop.ConvertString(CoreRT_SymbolStyle_getStyleLocation(this, &_cppIntegrationWrapper_err));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _cppIntegrationWrapper_err);
                System.GC.KeepAlive(this);
                Interop.CheckError(_cppIntegrationWrapper_err, true);
                return __retVal;
            }
        }

        /// <summary>
        /// Reads the style name string, following the same convert-then-keep-alive order as URL and
        /// StyleLocation.
        /// </summary>
        public unsafe string StyleName
        {
            get
            {
                System.IntPtr _cppIntegrationWrapper_err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_getStyleName", Handle);
                var __retVal = Interop.ConvertString(CoreRT_SymbolStyle_getStyleName(this, &_cppIntegrationWrapper_err));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _cppIntegrationWrapper_err);
                System.GC.KeepAlive(this);
                Interop.CheckError(_cppIntegrationWrapper_err, true);
                return __retVal;
            }
        }

        /// <summary>
        /// Entry point native code calls when loading finishes; UnmanagedCallersOnly with Cdecl
        /// lets SetDoneLoadingCallback pass its address as a function pointer. It resolves the
        /// wrapper from the weak handle and wraps the error. If the wrapper and listener are both
        /// still alive, the listener receives the error; otherwise the error wrapper made here is
        /// disposed so it is not left undisposed.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(System.IntPtr targetHandle, System.IntPtr loadError)
        {
            // The target is the weak handle from InitWeakThisHandle, so this is null once the
            // wrapper has been collected.
            var targetInst = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreSymbolStyle;
            var error = CoreError.PrivateCreateFromHandle(loadError);
            var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", targetInst != null ? targetInst.Handle : System.IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            
            // All three must hold: the wrapper is still alive, a listener was registered and not
            // cleared, and that listener has not been collected.
            if (targetInst != null && targetInst._weakDoneLoadingCallback != null && targetInst._weakDoneLoadingCallback.TryGetTarget(out var callback))
            {
                callback.DoneLoading(error);
            }
            else
            {
                error?.Dispose();
            }
            // Keeps the wrapper reachable until the listener call has returned.
            System.GC.KeepAlive(targetInst);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Same lookup as the DoneLoading callback, but the status is a plain enum value, so a
        /// missing wrapper or listener leaves nothing to dispose.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(System.IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            var targetInst = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreSymbolStyle;
            var status = loadStatus;
            var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", targetInst != null ? targetInst.Handle : System.IntPtr.Zero);
            
            
            if (targetInst != null && targetInst._weakLoadStatusChangedCallback != null && targetInst._weakLoadStatusChangedCallback.TryGetTarget(out var callback))
            {
                callback.LoadStatusChanged(status);
            }
            System.GC.KeepAlive(targetInst);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Every native entry point below takes a pointer through which it writes an error handle;
        /// callers test that value against IntPtr.Zero, and where a wrapper is passed for an IntPtr
        /// parameter, the wrapper's conversion to its handle is used.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_cancelLoad", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SymbolStyle_cancelLoad(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_createWithPortalItem", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_SymbolStyle_createWithPortalItem(System.IntPtr portalItem, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SymbolStyle_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_getDefaultSearchParametersAsync", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_SymbolStyle_getDefaultSearchParametersAsync(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_getLoadError", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_SymbolStyle_getLoadError(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_getLoadStatus", ExactSpelling = true)]
        private static extern unsafe CoreLoadStatus CoreRT_SymbolStyle_getLoadStatus(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_getObjectType", ExactSpelling = true)]
        private static extern unsafe CoreSymbolStyleType CoreRT_SymbolStyle_getObjectType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_getPortal", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_SymbolStyle_getPortal(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_getPortalItem", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_SymbolStyle_getPortalItem(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_getStyleLocation", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_SymbolStyle_getStyleLocation(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_getStyleName", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_SymbolStyle_getStyleName(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_getSymbolAsync", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_SymbolStyle_getSymbolAsync(System.IntPtr thisHandle, System.IntPtr keys, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_getURL", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_SymbolStyle_getURL(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_load", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SymbolStyle_load(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_retryLoad", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SymbolStyle_retryLoad(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_searchSymbolsAsync", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_SymbolStyle_searchSymbolsAsync(System.IntPtr thisHandle, System.IntPtr searchParameters, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Native code stores the function pointer and target handle and later passes that target
        /// back as the first argument of the callback; a null pointer with a zero target clears the
        /// registration.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_setDoneLoadingCallback", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SymbolStyle_setDoneLoadingCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_setLoadStatusChangedCallback", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SymbolStyle_setLoadStatusChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, CoreLoadStatus, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// These three take managed strings and marshal them as UTF-8 through the LPUTF8Str
        /// attribute, unlike the handle-only entry points above.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_createSymbolStyleFromURL", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr CreateSymbolStyleFromURLNative([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __webStyleUrl_native, System.IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_createWithStyleLocation", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr CreateWithStyleLocationNative([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __styleLocation_native, System.IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SymbolStyle_createWithStyleNameAndPortal", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr CreateWithStyleNameAndPortalNative([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __styleName_native, System.IntPtr __portal_native, System.IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Cancel, Load and RetryLoad return nothing; the class exposes load results only through
        /// LoadStatus, LoadError and the two load callbacks.
        /// </summary>
        public unsafe void CancelLoad()
        {
            System.IntPtr _cppIntegrationWrapper_err;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_cancelLoad", Handle);
            CoreRT_SymbolStyle_cancelLoad(this, &_cppIntegrationWrapper_err);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _cppIntegrationWrapper_err);
            System.GC.KeepAlive(this);
            Interop.CheckError(_cppIntegrationWrapper_err, true);
        }

        /// <summary>
        /// Static factory that goes through PrivateCreateFromHandle, so it returns null for a zero
        /// handle and may return the dictionary subclass; the wrapper is built before the error is
        /// checked.
        /// </summary>
        public static unsafe CoreSymbolStyle? CreateSymbolStyleFromURL(string webStyleUrl)
        {
            System.IntPtr _cppIntegrationWrapper_err;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_createSymbolStyleFromURL", System.IntPtr.Zero);
            var valRet = CreateSymbolStyleFromURLNative(Interop.PassStringToCore(webStyleUrl), &_cppIntegrationWrapper_err);
            InteropTrace.Log.EndNativeCall(callId, valRet, _cppIntegrationWrapper_err);
            var __retVal = CoreSymbolStyle.PrivateCreateFromHandle(valRet);
            
            Interop.CheckError(_cppIntegrationWrapper_err, true);
            return __retVal;
        }

        /// <summary>
        /// Starts a native task and returns its wrapper. A strong GCHandle on this wrapper, taken
        /// before the native call, keeps it from being collected while the task is pending. A
        /// handler on the task's Completed event removes itself and frees that handle; if the
        /// native side returns no task, the handle is freed at once.
        /// </summary>
        public unsafe CoreTask GetDefaultSearchParametersAsync()
        {
            System.IntPtr _cppIntegrationWrapper_err;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_getDefaultSearchParametersAsync", Handle);
            var thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
            var _cppIntegrationWrapper_r = CoreRT_SymbolStyle_getDefaultSearchParametersAsync(this, &_cppIntegrationWrapper_err);
            InteropTrace.Log.EndNativeCall(callId, _cppIntegrationWrapper_r, _cppIntegrationWrapper_err);
            var _cppIntegrationWrapper_result = CoreTask.PrivateCreateFromHandle(_cppIntegrationWrapper_r);
            if (_cppIntegrationWrapper_result != null) {
                // The handler variable is declared as null first so the lambda can refer to itself
                // when unsubscribing.
                System.EventHandler? completedHandler = null;
                completedHandler = (o, e) => {
                    _cppIntegrationWrapper_result.Completed -= completedHandler;
                    // GCHandle.Free throws on a handle that is not allocated, so this check stops
                    // a second release from throwing.
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                _cppIntegrationWrapper_result.Completed += completedHandler;
            }
            else {
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(_cppIntegrationWrapper_err, true, thisHandle);
            return _cppIntegrationWrapper_result;
        }

        /// <summary>
        /// Same pinning and Completed cleanup as GetDefaultSearchParametersAsync; the keys vector
        /// is also passed by handle, so it is kept reachable until the native call returns.
        /// </summary>
        public unsafe CoreTask GetSymbolAsync(CoreVector keys)
        {
            System.IntPtr _cppIntegrationWrapper_err;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_getSymbolAsync", Handle);
            var thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
            var _cppIntegrationWrapper_r = CoreRT_SymbolStyle_getSymbolAsync(this, keys, &_cppIntegrationWrapper_err);
            InteropTrace.Log.EndNativeCall(callId, _cppIntegrationWrapper_r, _cppIntegrationWrapper_err);
            var _cppIntegrationWrapper_result = CoreTask.PrivateCreateFromHandle(_cppIntegrationWrapper_r);
            System.GC.KeepAlive(keys);
            if (_cppIntegrationWrapper_result != null) {
                System.EventHandler? completedHandler = null;
                completedHandler = (o, e) => {
                    _cppIntegrationWrapper_result.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                _cppIntegrationWrapper_result.Completed += completedHandler;
            }
            else {
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(_cppIntegrationWrapper_err, true, thisHandle);
            return _cppIntegrationWrapper_result;
        }

        public unsafe void Load()
        {
            System.IntPtr _cppIntegrationWrapper_err;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_load", Handle);
            CoreRT_SymbolStyle_load(this, &_cppIntegrationWrapper_err);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _cppIntegrationWrapper_err);
            System.GC.KeepAlive(this);
            Interop.CheckError(_cppIntegrationWrapper_err, true);
        }

        public unsafe void RetryLoad()
        {
            System.IntPtr _cppIntegrationWrapper_err;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_retryLoad", Handle);
            CoreRT_SymbolStyle_retryLoad(this, &_cppIntegrationWrapper_err);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _cppIntegrationWrapper_err);
            System.GC.KeepAlive(this);
            Interop.CheckError(_cppIntegrationWrapper_err, true);
        }

        /// <summary>
        /// Same pattern again for a symbol search; the search parameters wrapper is kept reachable
        /// until the native call has taken its handle.
        /// </summary>
        public unsafe CoreTask SearchSymbolsAsync(CoreSymbolStyleSearchParameters searchParameters)
        {
            System.IntPtr _cppIntegrationWrapper_err;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_searchSymbolsAsync", Handle);
            var thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
            var _cppIntegrationWrapper_r = CoreRT_SymbolStyle_searchSymbolsAsync(this, searchParameters, &_cppIntegrationWrapper_err);
            InteropTrace.Log.EndNativeCall(callId, _cppIntegrationWrapper_r, _cppIntegrationWrapper_err);
            var _cppIntegrationWrapper_result = CoreTask.PrivateCreateFromHandle(_cppIntegrationWrapper_r);
            System.GC.KeepAlive(searchParameters);
            if (_cppIntegrationWrapper_result != null) {
                System.EventHandler? completedHandler = null;
                completedHandler = (o, e) => {
                    _cppIntegrationWrapper_result.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                _cppIntegrationWrapper_result.Completed += completedHandler;
            }
            else {
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(_cppIntegrationWrapper_err, true, thisHandle);
            return _cppIntegrationWrapper_result;
        }
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // When the callback is cleared, native code receives this zero target together with a
            // null function pointer.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Address of the static UnmanagedCallersOnly method, which is valid as an
                // unmanaged Cdecl function pointer.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Replaces any earlier listener; only the newest one is notified.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                // GCHandle.ToIntPtr here is undone by GCHandle.FromIntPtr in the callback, which
                // is how native code finds this wrapper again.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_setDoneLoadingCallback", Handle);
            CoreRT_SymbolStyle_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Mirrors SetDoneLoadingCallback: null clears the registration, and any other listener
            // is kept weakly and reached through the shared weak handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                // Reuses the weak handle if the DoneLoading registration already allocated it.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyle_setLoadStatusChangedCallback", Handle);
            CoreRT_SymbolStyle_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // Called with only the error handle, unlike the other members, which also pass true.
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
