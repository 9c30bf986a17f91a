/*
 * Wraps a native vector tiled layer object, built from an item, a URI string, a vector tile cache,
 * or a cache paired with an item resource cache. Each constructor first chains to the private
 * constructor with a zero handle. It then calls the native create function, stores the returned
 * handle, disposes itself if the error slot is nonzero, checks the error, and registers the
 * instance. Handles coming back from native code go through PrivateCreateFromHandle, which first
 * looks in a reference table keyed by handle and instance id, so a layer already known there can
 * come back as that wrapper. Getters and setters trace the call, keep the wrapper alive, and check
 * errors. Getters that return native objects wrap them through each type's own factory.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using CLHC = System.Runtime.CompilerServices.CallerArgumentExpressionAttribute;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Inherits its layer behaviour and handle storage from CoreLayer. It fulfils
    /// ICoreAPIKeyResource through the readable and writable APIKey property.
    /// </summary>
    internal sealed class CoreArcGISVectorTiledLayer : CoreLayer, ICoreAPIKeyResource
    {
        /// <summary>
        /// Marked obsolete, so any code that reaches it, including the parameterless constructor,
        /// gets a compiler warning.
        /// </summary>
        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [ObsoleteAttribute("200.5.0 This API is no longer available and there is no replacement.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISVectorTiledLayer_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISVectorTiledLayer_create(IntPtr* outErrorHandle);

        /// <summary>
        /// Takes the item's native handle; the constructor that uses it keeps the item alive across
        /// the call.
        /// </summary>
        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISVectorTiledLayer_createWithItem", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISVectorTiledLayer_createWithItem(IntPtr item, IntPtr* outErrorHandle);

        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISVectorTiledLayer_createWithVectorTileCache", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISVectorTiledLayer_createWithVectorTileCache(IntPtr vectorTileCache, IntPtr* outErrorHandle);

        /// <summary>
        /// Takes both cache handles in one call, so the native side builds the layer with both at
        /// once.
        /// </summary>
        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISVectorTiledLayer_createWithVectorTileCacheAndItemResourceCache", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISVectorTiledLayer_createWithVectorTileCacheAndItemResourceCache(IntPtr vectorTileCache, IntPtr itemResourceCache, IntPtr* outErrorHandle);

        /// <summary>
        /// Like the other string getters, returns a CoreInteropString that callers convert with
        /// Interop.ConvertString.
        /// </summary>
        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISVectorTiledLayer_getAPIKey", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISVectorTiledLayer_getAPIKey(IntPtr thisHandle, IntPtr* outErrorHandle);

        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISVectorTiledLayer_getItemResourceCache", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISVectorTiledLayer_getItemResourceCache(IntPtr thisHandle, IntPtr* outErrorHandle);

        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISVectorTiledLayer_getSourceInfo", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISVectorTiledLayer_getSourceInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISVectorTiledLayer_getStyle", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISVectorTiledLayer_getStyle(IntPtr thisHandle, IntPtr* outErrorHandle);

        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISVectorTiledLayer_getURI", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISVectorTiledLayer_getURI(IntPtr thisHandle, IntPtr* outErrorHandle);

        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISVectorTiledLayer_getVectorTileCache", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISVectorTiledLayer_getVectorTileCache(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The managed string is marshalled as a UTF-8 pointer through the LPUTF8Str attribute.
        /// This import and the two setters below are internal, not private.
        /// </summary>
        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISVectorTiledLayer_createWithURI", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_ArcGISVectorTiledLayer_createWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __uri_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// The new key travels as a UTF-8 string alongside the layer handle.
        /// </summary>
        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISVectorTiledLayer_setAPIKey", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_ArcGISVectorTiledLayer_setAPIKey(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Uses the same UTF-8 string marshalling as setAPIKey.
        /// </summary>
        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISVectorTiledLayer_setURI", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_ArcGISVectorTiledLayer_setURI(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Every public constructor chains here with IntPtr.Zero, then sets the real handle after
        /// the native create call.
        /// </summary>
        private CoreArcGISVectorTiledLayer(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Takes the instance id that PrivateCreateFromHandle reads from the native object, so the
        /// new wrapper is created with that id.
        /// </summary>
        private CoreArcGISVectorTiledLayer(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Creates a <c>CoreArcGISVectorTiledLayer</c> from a handle safely and returns null if handle is <c>IntPtr.Zero</c>.
        /// </summary>
        /// <param name="handle">Handle to use to create the wrapper.</param>
        /// <returns>New wrapper from the specified handle.</returns>
        internal static CoreArcGISVectorTiledLayer PrivateCreateFromHandle(IntPtr handle)
        {
            // Stays null for a zero handle.
            CoreArcGISVectorTiledLayer result = null;
            if (handle != IntPtr.Zero)
            {
                // Reads the native instance id so that the handle and id together can be looked up
                // in the reference table.
                long instanceId = GetCoreInstanceId(handle);
                // The cast with as turns a table entry of another type into null. In that case, as
                // with no entry at all, the ?? falls through and a fresh wrapper is made.
                result = FromReferenceTable(handle, instanceId) as CoreArcGISVectorTiledLayer 
                         ?? new CoreArcGISVectorTiledLayer(handle, instanceId);
            }

            return result;
        }

        /// <summary>
        /// Creates a <c>CoreArcGISVectorTiledLayer</c> from a handle without performing an additional check.
        /// </summary>
        /// <param name="handle">Handle to use to create the wrapper.</param>
        /// <returns>New wrapper from the specified handle.</returns>
        internal static CoreArcGISVectorTiledLayer PrivateCreateFromHandleInternal_CoreArcGISVectorTiledLayer(IntPtr handle, long instanceId)
        {
            // Builds a wrapper directly, with no zero check and no table lookup, so the caller
            // must already hold a valid handle and its instance id.
            return new CoreArcGISVectorTiledLayer(handle, instanceId);
        }

        /// <summary>
        /// Obsolete like the create import it calls. Otherwise it follows the same create,
        /// dispose-on-error, check and register steps as the other constructors.
        /// </summary>
        [System.ObsoleteAttribute("200.5.0 This API is no longer available and there is no replacement.")]
        public unsafe CoreArcGISVectorTiledLayer() : this(IntPtr.Zero)
        {
            // Both locals are written by the native call: one through the pointer, the other as
            // the return value.
            IntPtr __outErrorHandle_native, __returnValue_native;
            // IntPtr.Zero goes to the trace because this wrapper has no handle yet.
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISVectorTiledLayer_create), IntPtr.Zero);
            __returnValue_native = CoreRT_ArcGISVectorTiledLayer_create(&__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __returnValue_native, __outErrorHandle_native);

            // The handle is stored before the error test, so that Dispose can release whatever
            // handle the native call returned.
            SetHandle(__returnValue_native);
            // A nonzero error slot marks a failed creation; the half-built wrapper is disposed
            // before the error is checked.
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }

            // Runs after Dispose, so a failed wrapper is already torn down when the error is
            // handled.
            Interop.CheckError(__outErrorHandle_native, true);
            // Registration happens only after the error check has returned, and it uses the handle
            // the native call produced.
            RegisterInstance(__returnValue_native);
        }

        /// <summary>
        /// Builds the layer from a portal item wrapper.
        /// </summary>
        public unsafe CoreArcGISVectorTiledLayer(CoreItem item) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native, __returnValue_native;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISVectorTiledLayer_createWithItem), IntPtr.Zero);
            __returnValue_native = CoreRT_ArcGISVectorTiledLayer_createWithItem((item as IDisposeAccess).Get(), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __returnValue_native, __outErrorHandle_native);

            // Keeps the item reachable until after the native call that used its handle.
            GC.KeepAlive(item);
            SetHandle(__returnValue_native);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native, true);
            RegisterInstance(__returnValue_native);
        }

        /// <summary>
        /// Builds the layer from a URI string, which goes through Interop.PassStringToCore before
        /// UTF-8 marshalling.
        /// </summary>
        public unsafe CoreArcGISVectorTiledLayer(string uri) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native, __returnValue_native;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISVectorTiledLayer_createWithURI), IntPtr.Zero);
            // Unlike the other constructors, there is no wrapper argument to keep alive, only a
            // string.
            __returnValue_native = CoreRT_ArcGISVectorTiledLayer_createWithURI(Interop.PassStringToCore(uri), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __returnValue_native, __outErrorHandle_native);

            SetHandle(__returnValue_native);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native, true);
            RegisterInstance(__returnValue_native);
        }

        /// <summary>
        /// Builds the layer from a vector tile cache alone.
        /// </summary>
        public unsafe CoreArcGISVectorTiledLayer(CoreVectorTileCache vectorTileCache) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native, __returnValue_native;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISVectorTiledLayer_createWithVectorTileCache), IntPtr.Zero);
            __returnValue_native = CoreRT_ArcGISVectorTiledLayer_createWithVectorTileCache((vectorTileCache as IDisposeAccess).Get(), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __returnValue_native, __outErrorHandle_native);

            // Keeps the cache reachable until after the native call that used its handle.
            GC.KeepAlive(vectorTileCache);
            SetHandle(__returnValue_native);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native, true);
            RegisterInstance(__returnValue_native);
        }

        /// <summary>
        /// Builds the layer from a vector tile cache and an item resource cache.
        /// </summary>
        public unsafe CoreArcGISVectorTiledLayer(CoreVectorTileCache vectorTileCache, CoreItemResourceCache itemResourceCache) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native, __returnValue_native;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISVectorTiledLayer_createWithVectorTileCacheAndItemResourceCache), IntPtr.Zero);
            __returnValue_native = CoreRT_ArcGISVectorTiledLayer_createWithVectorTileCacheAndItemResourceCache((vectorTileCache as IDisposeAccess).Get(), (itemResourceCache as IDisposeAccess).Get(), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __returnValue_native, __outErrorHandle_native);

            // Both argument wrappers are kept alive, since both handles were passed to native
            // code.
            GC.KeepAlive(vectorTileCache);
            GC.KeepAlive(itemResourceCache);
            SetHandle(__returnValue_native);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native, true);
            RegisterInstance(__returnValue_native);
        }

        /// <summary>
        /// The getter and setter each make their own native call; the key is held only on the
        /// native side.
        /// </summary>
        public unsafe string APIKey
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISVectorTiledLayer_getAPIKey), Handle);
                string __returnValue_managed = Interop.ConvertString(CoreRT_ArcGISVectorTiledLayer_getAPIKey((this as IDisposeAccess).Get(), &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __returnValue_managed;
            }

            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISVectorTiledLayer_setAPIKey), Handle);
                // The value goes through Interop.PassStringToCore before being marshalled to UTF-8
                // for the native setter.
                CoreRT_ArcGISVectorTiledLayer_setAPIKey((this as IDisposeAccess).Get(), Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
            }
        }

        /// <summary>
        /// Reading the URI is supported, but the setter below is marked obsolete.
        /// </summary>
        public unsafe string URI
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISVectorTiledLayer_getURI), Handle);
                string __returnValue_managed = Interop.ConvertString(CoreRT_ArcGISVectorTiledLayer_getURI((this as IDisposeAccess).Get(), &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __returnValue_managed;
            }

            // Only the setter carries the obsolete mark, so assigning URI warns while reading it
            // does not.
            [System.ObsoleteAttribute("200.5.0 This API is no longer available and there is no replacement.")]
            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISVectorTiledLayer_setURI), Handle);
                CoreRT_ArcGISVectorTiledLayer_setURI((this as IDisposeAccess).Get(), Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
            }
        }

        public unsafe CoreItemResourceCache ItemResourceCache
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISVectorTiledLayer_getItemResourceCache), Handle);
                IntPtr __returnValue_native = CoreRT_ArcGISVectorTiledLayer_getItemResourceCache((this as IDisposeAccess).Get(), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __returnValue_native, __outErrorHandle_native);

                // The returned handle is wrapped by CoreItemResourceCache's own factory before the
                // error check.
                CoreItemResourceCache __returnValue_managed = CoreItemResourceCache.PrivateCreateFromHandle(__returnValue_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __returnValue_managed;
            }
        }

        public unsafe CoreVectorTileSourceInfo SourceInfo
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISVectorTiledLayer_getSourceInfo), Handle);
                IntPtr __returnValue_native = CoreRT_ArcGISVectorTiledLayer_getSourceInfo((this as IDisposeAccess).Get(), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __returnValue_native, __outErrorHandle_native);

                // Wrapped through CoreVectorTileSourceInfo's factory; the returned handle is also
                // passed to the trace.
                CoreVectorTileSourceInfo __returnValue_managed = CoreVectorTileSourceInfo.PrivateCreateFromHandle(__returnValue_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __returnValue_managed;
            }
        }

        public unsafe CoreVectorTileStyle Style
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISVectorTiledLayer_getStyle), Handle);
                IntPtr __returnValue_native = CoreRT_ArcGISVectorTiledLayer_getStyle((this as IDisposeAccess).Get(), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __returnValue_native, __outErrorHandle_native);

                // Each read makes a new native call and goes through the factory again.
                CoreVectorTileStyle __returnValue_managed = CoreVectorTileStyle.PrivateCreateFromHandle(__returnValue_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __returnValue_managed;
            }
        }

        public unsafe CoreVectorTileCache VectorTileCache
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISVectorTiledLayer_getVectorTileCache), Handle);
                IntPtr __returnValue_native = CoreRT_ArcGISVectorTiledLayer_getVectorTileCache((this as IDisposeAccess).Get(), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __returnValue_native, __outErrorHandle_native);

                // Each read makes a fresh native call, and the result goes through
                // CoreVectorTileCache's factory.
                CoreVectorTileCache __returnValue_managed = CoreVectorTileCache.PrivateCreateFromHandle(__returnValue_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __returnValue_managed;
            }
        }
    }
}
