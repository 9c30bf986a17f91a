/*
 * Wraps one native tiled map layer object in a managed class that holds its handle, and exposes
 * its URI, API key, tile cache, refresh interval, map service info and tiled sublayers. Each
 * public constructor, and FromJSON, calls a native create function and turns the result into a
 * wrapper; PrivateCreateFromHandle reuses a wrapper already in the reference table for the same
 * native object. Each property accessor traces its native call, keeps the wrappers it passed alive
 * until the call returns, and checks the native error handle as its last step before returning.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreArcGISTiledLayer : CoreImageTiledLayer, ICoreAPIKeyResource, ICoreRefreshable
    {
        // Required to ensure that runtime pipeline is initialized before the first entry points are used.
        static CoreArcGISTiledLayer() => Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
            
        /// <summary>
        /// Passes the handle to the base class; the public constructors chain here with IntPtr.Zero
        /// and store the real handle later with SetHandle.
        /// </summary>
        private CoreArcGISTiledLayer(IntPtr handle) : base(handle)
        {}

        /// <summary>
        /// Used when the instance id is already known, by PrivateCreateFromHandle and the internal
        /// factory below.
        /// </summary>
        private CoreArcGISTiledLayer(IntPtr handle, long instanceId) : base(handle, instanceId)
        {}

        /// <summary>
        /// Maps a core handle onto a wrapper. A zero handle gives null; otherwise the instance id
        /// from the handle is looked up in the reference table so the same native layer maps back
        /// to its registered wrapper.
        /// </summary>
        internal static new CoreArcGISTiledLayer PrivateCreateFromHandle(IntPtr handle)
        {
            CoreArcGISTiledLayer result = null;
            if (handle != IntPtr.Zero)
            {
                
                long instanceId = CoreLayer.GetCoreInstanceId(handle);
                
                // The as-cast gives null when the table has no entry or holds a wrapper of another
                // type; in both cases a new wrapper is built below.
                result = CoreLayer.FromReferenceTable(handle,instanceId) as CoreArcGISTiledLayer;

                if (result == null)
                {
                    // new references come as owned; no need to AddRef for owned.
                    result = new CoreArcGISTiledLayer(handle, instanceId);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds a wrapper without consulting the reference table, so a new object is returned
        /// even if one is registered for the handle.
        /// </summary>
        internal static new CoreArcGISTiledLayer PrivateCreateFromHandleInternal_CoreArcGISTiledLayer(IntPtr handle, long instanceId)
        {
            return new CoreArcGISTiledLayer(handle, instanceId);
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        private static unsafe partial IntPtr CoreRT_ArcGISTiledLayer_create(IntPtr* outErrorHandle);

        /// <exclude/>
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        public unsafe CoreArcGISTiledLayer() : this(IntPtr.Zero)
        {
            IntPtr handle;
            IntPtr __outErrorHandle_native;

            // IntPtr.Zero is traced as the object handle because no native layer exists yet; the
            // call id pairs the begin and end records.
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledLayer_create), IntPtr.Zero);
            handle = CoreRT_ArcGISTiledLayer_create(&__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, handle, __outErrorHandle_native);
    
            // The handle is stored before the error check so Dispose below can release any handle
            // the core returned along with an error.
            SetHandle(handle);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            // Dispose has already run by this point on failure, so raising the error does not
            // leave the wrapper holding a handle.
            Interop.CheckError(__outErrorHandle_native);

            // Reached only after CheckError returns, so failed constructions never enter the
            // reference table.
            RegisterInstance(handle);
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISTiledLayer_createWithItem(IntPtr item, IntPtr* outErrorHandle);

        /// <summary>
        /// The item wrapper is passed to the core as its handle through the explicit IntPtr
        /// conversion.
        /// </summary>
        public unsafe CoreArcGISTiledLayer(CoreItem item) : this(IntPtr.Zero)
        {
            IntPtr handle;
            IntPtr __outErrorHandle_native;

            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledLayer_createWithItem), IntPtr.Zero);
            handle = CoreRT_ArcGISTiledLayer_createWithItem((IntPtr)item, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, handle, __outErrorHandle_native);

            // Keeps the item wrapper reachable until the native call has returned, so its handle
            // cannot be released while the core is still reading it.
            GC.KeepAlive(item);
    
            SetHandle(handle);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);

            RegisterInstance(handle);
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISTiledLayer_createWithTileCache(IntPtr tileCache, IntPtr* outErrorHandle);

        /// <summary>
        /// Same create, dispose-on-error, check and register sequence as the item constructor, with
        /// a tile cache handle as input.
        /// </summary>
        public unsafe CoreArcGISTiledLayer(CoreTileCache tileCache) : this(IntPtr.Zero)
        {
            IntPtr handle;
            IntPtr __outErrorHandle_native;

            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledLayer_createWithTileCache), IntPtr.Zero);
            handle = CoreRT_ArcGISTiledLayer_createWithTileCache((IntPtr)tileCache, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, handle, __outErrorHandle_native);

            // Keeps the tile cache wrapper alive until after the native call that received its
            // handle.
            GC.KeepAlive(tileCache);
    
            SetHandle(handle);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);

            RegisterInstance(handle);
        }

        /// <summary>
        /// Declared with DllImport so the managed string is marshaled as a null-terminated UTF-8
        /// buffer for the length of the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISTiledLayer_createWithURI", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_ArcGISTiledLayer_createWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __uri_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// The URI goes through Interop.PassStringToCore and then the UTF-8 marshaling; no
        /// KeepAlive is needed since no wrapper handle is passed in.
        /// </summary>
        public unsafe CoreArcGISTiledLayer(string uri) : this(IntPtr.Zero)
        {
            IntPtr handle;
            IntPtr __outErrorHandle_native;

            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledLayer_createWithURI), IntPtr.Zero);
            handle = CoreRT_ArcGISTiledLayer_createWithURI(Interop.PassStringToCore(uri), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, handle, __outErrorHandle_native);

            SetHandle(handle);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);

            RegisterInstance(handle);
        }

        /// <summary>
        /// Uses the same UTF-8 string marshaling as the URI entry points.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISTiledLayer_setAPIKey", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_ArcGISTiledLayer_setAPIKey(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISTiledLayer_getAPIKey(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The getter converts the native string with Interop.ConvertString; the setter passes the
        /// new key through Interop.PassStringToCore to the UTF-8 entry point.
        /// </summary>
        public unsafe string APIKey
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledLayer_getAPIKey), Handle);
                var result = Interop.ConvertString(CoreRT_ArcGISTiledLayer_getAPIKey((IntPtr)this, &__outErrorHandle_native));
                // IntPtr.Zero is traced as the result because the call returns a string, not an
                // object handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                // Keeps this wrapper alive past the native call that used its handle through
                // (IntPtr)this.
                GC.KeepAlive(this);
                
                // The string is already converted when the error is checked, so the value is
                // discarded if CheckError raises the error.
                Interop.CheckError(__outErrorHandle_native);
                return result;
            }
            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledLayer_setAPIKey), Handle);
                CoreRT_ArcGISTiledLayer_setAPIKey((IntPtr)this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle_native);
            }
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISTiledLayer_setURI", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_ArcGISTiledLayer_setURI(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISTiledLayer_getURI(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The getter returns the native URI as a managed string; the setter sends a new one
        /// through the UTF-8 entry point above.
        /// </summary>
        public unsafe string URI
            // Setters can be marked as obsolete
            {
                get
                {
                    IntPtr __outErrorHandle_native;
                    long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledLayer_getURI), Handle);
                    var result = Interop.ConvertString(CoreRT_ArcGISTiledLayer_getURI((IntPtr)this, &__outErrorHandle_native));
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
    
                    GC.KeepAlive(this);
                     
                    Interop.CheckError(__outErrorHandle_native);
                    return result;
                }
                [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
                set
                {
                    IntPtr __outErrorHandle_native;
                    long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledLayer_setURI), Handle);
                    CoreRT_ArcGISTiledLayer_setURI((IntPtr)this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                    GC.KeepAlive(this);
                    
                    Interop.CheckError(__outErrorHandle_native);
                }
            }
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISTiledLayer_getMapServiceInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Read-only; returns the layer's map service info as a wrapper, reusing one registered for
        /// the same native object, or null if the core returns a zero handle.
        /// </summary>
        public unsafe CoreArcGISMapServiceInfo MapServiceInfo
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledLayer_getMapServiceInfo), Handle);
                IntPtr result = CoreRT_ArcGISTiledLayer_getMapServiceInfo((IntPtr)this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, result, __outErrorHandle_native);

                // The handle is wrapped before the error check, so a handle returned alongside an
                // error is still owned by a wrapper.
                CoreArcGISMapServiceInfo reference = CoreArcGISMapServiceInfo.PrivateCreateFromHandle(result);

                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle_native);
                return reference;
                
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISTiledLayer_setRefreshInterval(IntPtr thisHandle, long value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_ArcGISTiledLayer_getRefreshInterval(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Passes the 64-bit value to and from the core unchanged; no conversion or range check is
        /// made on this side.
        /// </summary>
        public unsafe long RefreshInterval
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledLayer_getRefreshInterval), Handle);
                var result = CoreRT_ArcGISTiledLayer_getRefreshInterval((IntPtr)this, &__outErrorHandle_native);
                // IntPtr.Zero is traced as the result because the return value is a number, not a
                // handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle_native);
                return result;
            }
            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledLayer_setRefreshInterval), Handle);
                CoreRT_ArcGISTiledLayer_setRefreshInterval((IntPtr)this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle_native);
            }
        }
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISTiledLayer_setTileCache(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISTiledLayer_getTileCache(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The getter wraps the returned handle with CoreTileCache.PrivateCreateFromHandle; the
        /// setter hands the new cache's handle to the core.
        /// </summary>
        public unsafe CoreTileCache TileCache
            // Setters can be marked as obsolete
            {
                get
                {
                    IntPtr __outErrorHandle_native;
                    long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledLayer_getTileCache), Handle);
                    IntPtr result = CoreRT_ArcGISTiledLayer_getTileCache((IntPtr)this, &__outErrorHandle_native);
                    InteropTrace.Log.EndNativeCall(callId, result, __outErrorHandle_native);

                    CoreTileCache reference = CoreTileCache.PrivateCreateFromHandle(result);

                    GC.KeepAlive(this);
                     
                    Interop.CheckError(__outErrorHandle_native);
                    return reference;
                }
                [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
                set
                {
                    IntPtr __outErrorHandle_native;
                    long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledLayer_setTileCache), Handle);
                    CoreRT_ArcGISTiledLayer_setTileCache((IntPtr)this, (IntPtr)value, &__outErrorHandle_native);
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                    GC.KeepAlive(this);
                    // The new tile cache is kept alive as well, since only its raw handle went
                    // into the native setter.
                    GC.KeepAlive(value);
                    
                    Interop.CheckError(__outErrorHandle_native);
                }
            }
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISTiledLayer_getTiledSublayers(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the sublayer collection as a CoreArrayObservable wrapper built from the handle
        /// the core returns.
        /// </summary>
        public unsafe CoreArrayObservable TiledSublayers
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledLayer_getTiledSublayers), Handle);
                IntPtr result = CoreRT_ArcGISTiledLayer_getTiledSublayers((IntPtr)this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, result, __outErrorHandle_native);

                CoreArrayObservable reference = CoreArrayObservable.PrivateCreateFromHandle(result);

                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle_native);
                return reference;
                
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISTiledLayer_fromJSON", ExactSpelling = true)]
        // .NET's PInvoke system will unconditionally use best-fit-mapping to convert strings if it's enabled globally,
        // so always marshal it manually
        internal static extern unsafe IntPtr CoreRT_ArcGISTiledLayer_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __json_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Creates a layer from JSON text without a constructor. Unlike the constructors, the
        /// result goes through PrivateCreateFromHandle, so a zero handle gives null and a handle
        /// already in the reference table returns its registered wrapper.
        /// </summary>
        internal static unsafe CoreArcGISTiledLayer FromJSON(string json)
        {
            IntPtr __outErrorHandle_native;

            // Traced with IntPtr.Zero as the object handle because the call is static and no layer
            // exists yet.
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledLayer_fromJSON), IntPtr.Zero);
            IntPtr result = CoreRT_ArcGISTiledLayer_fromJSON(Interop.PassStringToCore(json), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, result, __outErrorHandle_native);

            CoreArcGISTiledLayer reference = PrivateCreateFromHandle(result);

            // No KeepAlive is needed here because no wrapper handle was passed into the native
            // call.
            Interop.CheckError(__outErrorHandle_native);
            return reference;
        }
    }
}
