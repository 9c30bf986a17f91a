/*
 * Wraps a native Bing Maps tiled layer in a managed class. Each constructor and property runs the
 * same native call sequence: open a trace entry, call the exported function with the address of a
 * local error slot, close the trace, keep managed arguments alive, and finally pass the error slot
 * to Interop.CheckError. Handles returned by native code are mapped to wrappers through
 * PrivateCreateFromHandle, which reuses a wrapper found in the reference table for the handle and
 * its instance id. A portal-created notification arrives in
 * OnPrivateBingMapsLayer_KeyPortalCreated, which finds the layer through a GCHandle and forwards
 * it to a weakly held listener.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    using RuntimeCoreNet;

    /// <summary>
    /// A basemap layer containing tiled images from Bing Maps.
    /// </summary>
    [global::System.ObsoleteAttribute("200.8.0 Bing Maps for Enterprise is deprecated and will be retired.")]
    internal sealed unsafe partial class CoreBingMapsLayer : CoreServiceImageTiledLayer
    {
        /// <summary>
        /// Holds the portal-created listener only weakly, so registering a listener does not keep
        /// it alive. Null means no listener is registered, and the native callback then disposes
        /// the portal wrapper it builds.
        /// </summary>
        private global::System.WeakReference<ICoreCallback_BingMapsLayer_PortalCreated> _weakKeyPortalCreatedCallback;

        /// <summary>
        /// This native constructor takes neither key nor portal, and only the obsolete
        /// parameterless constructor calls it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BingMapsLayer_create", ExactSpelling=true)]
        [global::System.ObsoleteAttribute("200.5.0 This API is no longer available and there is no replacement.")]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern nint CoreRT_BingMapsLayer_create(nint* outErrorHandle);

        /// <summary>
        /// The portal arrives as a raw native handle, so the calling constructor keeps the managed
        /// portal reachable until this call returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BingMapsLayer_createWithPortal", ExactSpelling=true)]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern nint CoreRT_BingMapsLayer_createWithPortal(nint portal, CoreBingMapsLayerStyle style, nint* outErrorHandle);

        /// <summary>
        /// Returns a CoreInteropString, which the Culture getter converts with
        /// Interop.ConvertString before it closes the trace entry.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BingMapsLayer_getCulture", ExactSpelling=true)]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern CoreInteropString CoreRT_BingMapsLayer_getCulture(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BingMapsLayer_getKey", ExactSpelling=true)]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern CoreInteropString CoreRT_BingMapsLayer_getKey(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BingMapsLayer_getPortal", ExactSpelling=true)]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern nint CoreRT_BingMapsLayer_getPortal(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BingMapsLayer_getStyle", ExactSpelling=true)]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern CoreBingMapsLayerStyle CoreRT_BingMapsLayer_getStyle(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// To clear the registration on the native side, SetKeyPortalCreatedCallback passes a null
        /// function pointer together with a zero target handle.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BingMapsLayer_setKeyPortalCreatedCallback", ExactSpelling=true)]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern void CoreRT_BingMapsLayer_setKeyPortalCreatedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, nint targetHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BingMapsLayer_setStyle", ExactSpelling=true)]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern void CoreRT_BingMapsLayer_setStyle(nint thisHandle, CoreBingMapsLayerStyle value, nint* outErrorHandle);

        /// <summary>
        /// These three imports take a managed string that MarshalAs converts to UTF-8, unlike the
        /// other imports, which pass only handles, enums and pointers.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BingMapsLayer_createWithBingMapsKey", ExactSpelling=true)]
        internal static extern nint CoreRT_BingMapsLayer_createWithBingMapsKey([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __bingMapsKey_native, CoreBingMapsLayerStyle __style_native, nint* __outErrorHandle_native);

        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BingMapsLayer_setCulture", ExactSpelling=true)]
        internal static extern void CoreRT_BingMapsLayer_setCulture(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, nint* __outErrorHandle_native);

        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BingMapsLayer_setKey", ExactSpelling=true)]
        internal static extern void CoreRT_BingMapsLayer_setKey(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, nint* __outErrorHandle_native);

        /// <summary>
        /// Stores a handle without calling native code. The public constructors pass zero here,
        /// then store the real handle after the native create call returns.
        /// </summary>
        private CoreBingMapsLayer(nint handle)
            : base(handle)
        {
        }

        private CoreBingMapsLayer(nint handle, [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "False positive. This stub constructor has been added to avoid ambiguous constructor calls in PrivateCreateFromHandle.")] long instanceId)
            : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Clears the native registration before the base class disposes its own callbacks, so
        /// native code is handed a null function pointer before the rest of the callback state is
        /// torn down.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetKeyPortalCreatedCallback(null);
            base.DisposeCallbacks();
        }

        /// <summary>
        /// Returns null for a zero handle. Otherwise it reads the native instance id and reuses the
        /// wrapper the reference table holds for that handle and id. It builds a new wrapper only
        /// when none is found or the found object is not a CoreBingMapsLayer.
        /// </summary>
        internal static new CoreBingMapsLayer PrivateCreateFromHandle(nint handle)
        {
            CoreBingMapsLayer value = null;
            if (handle != nint.Zero)
            {
                var instanceId = CoreLayer.GetCoreInstanceId(handle);
                value = CoreLayer.FromReferenceTable(handle, instanceId) as CoreBingMapsLayer ?? new CoreBingMapsLayer(handle, instanceId);
            }
            return value;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this never consults the reference table and always
        /// returns a new wrapper for the given handle and instance id.
        /// </summary>
        internal static CoreBingMapsLayer PrivateCreateFromHandleInternal_CoreBingMapsLayer(nint handle, global::System.Int64 instanceId) => new CoreBingMapsLayer(handle, instanceId);

        /// <summary>
        /// A basemap layer containing tiled images from Bing Maps.
        /// </summary>
        [global::System.ObsoleteAttribute("200.5.0 This API is no longer available and there is no replacement.")]
        public CoreBingMapsLayer() : this(nint.Zero)
        {
            // The native function reports failure through this local, whose address is passed as
            // the out error parameter.
            nint __outErrorHandle_nativeValue;
            var __outErrorHandle_native = &__outErrorHandle_nativeValue;
            // The trace entry is opened with a zero handle because no native object exists yet;
            // the created handle is recorded when the entry is closed.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BingMapsLayer_create", nint.Zero);
            var __result_native = CoreRT_BingMapsLayer_create(__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_nativeValue);
            // The handle is stored even when the native call reported an error, so that Dispose
            // below acts on the returned handle before CheckError sees the error.
            SetHandle(__result_native);
            if (__outErrorHandle_nativeValue != nint.Zero)
                Dispose();
            // CheckError is called last, after tracing and disposal, so those steps run whatever
            // it does with the error.
            Interop.CheckError(__outErrorHandle_nativeValue);
            RegisterInstance(__result_native);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreBingMapsLayer" /> class with the specified <paramref name="bingMapsKey"/> and <paramref name="style"/>.
        /// </summary>
        public CoreBingMapsLayer(string @bingMapsKey, global::RuntimeCoreNet.GeneratedWrappers.CoreBingMapsLayerStyle @style) : this(nint.Zero)
        {
            nint __outErrorHandle_nativeValue;
            var __outErrorHandle_native = &__outErrorHandle_nativeValue;
            // Interop.PassStringToCore prepares the key before the call; the import then marshals
            // the result as UTF-8.
            var __bingMapsKey_native = Interop.PassStringToCore(@bingMapsKey);
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BingMapsLayer_createWithBingMapsKey", nint.Zero);
            var __result_native = CoreRT_BingMapsLayer_createWithBingMapsKey(__bingMapsKey_native, @style, __outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_nativeValue);
            SetHandle(__result_native);
            if (__outErrorHandle_nativeValue != nint.Zero)
                Dispose();
            Interop.CheckError(__outErrorHandle_nativeValue);
            RegisterInstance(__result_native);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreBingMapsLayer" /> class associated with the specified <paramref name="portal"/> and <paramref name="style"/>.
        /// </summary>
        public CoreBingMapsLayer(global::RuntimeCoreNet.GeneratedWrappers.CorePortal @portal, global::RuntimeCoreNet.GeneratedWrappers.CoreBingMapsLayerStyle @style) : this(nint.Zero)
        {
            nint __outErrorHandle_nativeValue;
            var __outErrorHandle_native = &__outErrorHandle_nativeValue;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BingMapsLayer_createWithPortal", nint.Zero);
            // The managed portal is passed where a native handle is expected, which depends on
            // CorePortal converting implicitly to its handle.
            var __result_native = CoreRT_BingMapsLayer_createWithPortal(@portal, @style, __outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_nativeValue);
            // Keeps the managed portal reachable until the native call has finished with its
            // handle. Without this, the portal's last managed use would be the handle conversion,
            // and it could be collected during the call.
            global::System.GC.KeepAlive(@portal);
            SetHandle(__result_native);
            if (__outErrorHandle_nativeValue != nint.Zero)
                Dispose();
            Interop.CheckError(__outErrorHandle_nativeValue);
            RegisterInstance(__result_native);
        }

        /// <summary>
        /// The culture of Bing maps layer.
        /// </summary>
        public string Culture
        {
            get
            {
                nint __outErrorHandle_nativeValue;
                var __outErrorHandle_native = &__outErrorHandle_nativeValue;
                // The trace receives Handle, while the native function receives this and relies on
                // the wrapper's implicit conversion to the same handle.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BingMapsLayer_getCulture", Handle);
                var __retVal = CoreRT_BingMapsLayer_getCulture(this, __outErrorHandle_native);
                // The native string is converted before EndNativeCall and CheckError, so the
                // managed string exists even when an error is then reported.
                var __result_native = Interop.ConvertString(__retVal);
                InteropTrace.Log.EndNativeCall(callId, nint.Zero, __outErrorHandle_nativeValue);
                // Keeps the layer reachable until after the native call and the string conversion,
                // so garbage collection cannot reclaim it while native code still uses its handle.
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_nativeValue);
                return __result_native;
            }
            set
            {
                nint __outErrorHandle_nativeValue;
                var __outErrorHandle_native = &__outErrorHandle_nativeValue;
                // Mirrors the getter: the value is prepared with PassStringToCore and marshalled
                // as UTF-8. No value comes back, so the trace entry is closed with a zero result.
                var __value_native = Interop.PassStringToCore(value);
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BingMapsLayer_setCulture", Handle);
                CoreRT_BingMapsLayer_setCulture(this, __value_native, __outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, nint.Zero, __outErrorHandle_nativeValue);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_nativeValue);
            }
        }

        /// <summary>
        /// The API key that was provided in order to authenticate access to the Bing basemap. An empty string value indicates the <see cref="Portal"/> property is used for authentication.
        /// </summary>
        public string Key
        {
            get
            {
                nint __outErrorHandle_nativeValue;
                var __outErrorHandle_native = &__outErrorHandle_nativeValue;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BingMapsLayer_getKey", Handle);
                // Same sequence as the Culture getter, using the key getter export.
                var __retVal = CoreRT_BingMapsLayer_getKey(this, __outErrorHandle_native);
                var __result_native = Interop.ConvertString(__retVal);
                InteropTrace.Log.EndNativeCall(callId, nint.Zero, __outErrorHandle_nativeValue);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_nativeValue);
                return __result_native;
            }
            set
            {
                nint __outErrorHandle_nativeValue;
                var __outErrorHandle_native = &__outErrorHandle_nativeValue;
                var __value_native = Interop.PassStringToCore(value);
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BingMapsLayer_setKey", Handle);
                // Same sequence as the Culture setter, using the setKey export.
                CoreRT_BingMapsLayer_setKey(this, __value_native, __outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, nint.Zero, __outErrorHandle_nativeValue);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_nativeValue);
            }
        }

        /// <summary>
        /// The Portal associated with the Bing basemap. A value of <c>null</c> indicates the default Bing layers provided without authentication will be used.
        /// </summary>
        public global::RuntimeCoreNet.GeneratedWrappers.CorePortal Portal
        {
            get
            {
                nint __outErrorHandle_nativeValue;
                var __outErrorHandle_native = &__outErrorHandle_nativeValue;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BingMapsLayer_getPortal", Handle);
                var __retVal = CoreRT_BingMapsLayer_getPortal(this, __outErrorHandle_native);
                // Unlike the string getters, the returned handle is given to the trace, so the log
                // records which portal object came back.
                InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_nativeValue);
                // The returned handle is wrapped before KeepAlive and CheckError, so the wrapper
                // is built even when an error was reported.
                var __result_native = CorePortal.PrivateCreateFromHandle(__retVal);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_nativeValue);
                return __result_native;
            }
        }

        /// <summary>
        /// The style of the basemap tiles.
        /// </summary>
        public global::RuntimeCoreNet.GeneratedWrappers.CoreBingMapsLayerStyle Style
        {
            get
            {
                nint __outErrorHandle_nativeValue;
                var __outErrorHandle_native = &__outErrorHandle_nativeValue;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BingMapsLayer_getStyle", Handle);
                // The style is returned as an enum value straight from native code, with no
                // wrapper or conversion step.
                var __result_native = CoreRT_BingMapsLayer_getStyle(this, __outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, nint.Zero, __outErrorHandle_nativeValue);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_nativeValue);
                return __result_native;
            }
            // Only the setter is marked obsolete; reading Style carries no such attribute.
            [global::System.ObsoleteAttribute("200.5.0 This API is no longer available and there is no replacement.")]
            set
            {
                nint __outErrorHandle_nativeValue;
                var __outErrorHandle_native = &__outErrorHandle_nativeValue;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BingMapsLayer_setStyle", Handle);
                CoreRT_BingMapsLayer_setStyle(this, value, __outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, nint.Zero, __outErrorHandle_nativeValue);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_nativeValue);
            }
        }

        /// <summary>
        /// Native entry point for the portal-created notification. UnmanagedCallersOnly with Cdecl
        /// matches the function pointer type in the registration import, and managed code cannot
        /// call this method directly.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) } )]
        private static void OnPrivateBingMapsLayer_KeyPortalCreated(nint targetHandle, nint portal)
        {
            // Recovers the layer from the GCHandle pointer passed at registration. The cast yields
            // null when the handle's target is not a CoreBingMapsLayer, and the listener is then
            // skipped.
            var target = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreBingMapsLayer;
            // The portal is wrapped before the target checks, so the same wrapper is either handed
            // to the listener or disposed in the else branch.
            var __result_portal = CorePortal.PrivateCreateFromHandle(portal);
            var callId = InteropTrace.Log.BeginCallback("BingMapsLayer_portalCreated", target != null ? target.Handle : nint.Zero);
            InteropTrace.Log.HandleReceived(callId, "CorePortal", portal);
            // The listener is called only when the layer was found, a listener is registered and
            // the weak reference still yields it. If any check fails, control falls to the else
            // branch.
            if (target != null && target._weakKeyPortalCreatedCallback != null && target._weakKeyPortalCreatedCallback.TryGetTarget(out var __callback))
            {
                try
                {
                    // The listener receives the portal wrapper and is not disposed of here, so the
                    // listener decides what happens to it.
                    __callback.PortalCreated(__result_portal);
                }
                catch (global::System.Exception)
                {
                    // Exceptions must not cross back into native code.
                }
            }
            else
            {
                // With no listener to take the portal, the wrapper built above is disposed here
                // rather than left undisposed.
                __result_portal?.Dispose();
            }
            // Keeps the layer reachable until the listener has returned and the trace entry is
            // closed.
            global::System.GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
    
        /// <summary>
        /// Registers or clears the KeyPortalCreated callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetKeyPortalCreatedCallback(ICoreCallback_BingMapsLayer_PortalCreated? callback)
        {
            // Zero and null are the values sent to native code when clearing; registering replaces
            // both.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            // Registering overwrites the field, so a new listener replaces any previous one; only
            // one is held at a time.
            if (callback != null)
            {
                nativeCallback = &OnPrivateBingMapsLayer_KeyPortalCreated;
                _weakKeyPortalCreatedCallback = new System.WeakReference<ICoreCallback_BingMapsLayer_PortalCreated>(callback);
                // Ensures _weakThisHandle is set up before its IntPtr form is taken. Native code
                // later passes that pointer back as targetHandle to the static callback.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakKeyPortalCreatedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_BingMapsLayer_setKeyPortalCreatedCallback", Handle);
            // this is cast to IntPtr to obtain the layer's native handle, the same conversion the
            // properties use implicitly.
            CoreRT_BingMapsLayer_setKeyPortalCreatedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
