/*
 * Wraps a native tiled layer whose tiles are addressed by a template URI, optionally with
 * sub-domains, tile info and a full extent, on top of CoreServiceImageTiledLayer. Each public
 * constructor first chains to the protected handle constructor with a zero handle. It then calls
 * one native create export, stores the returned handle, disposes the wrapper if an error was
 * reported, checks the error and finally registers the instance. The properties and SetSubDomains
 * forward to native getters and setters with the same trace, keep-alive and error-check sequence.
 * String arguments cross through DllImport declarations marshalled as UTF-8; the remaining exports
 * use source-generated LibraryImport.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// <para>A tiled layer whose tiles are requested from a template URI.</para>
    /// </summary>
    internal partial class CoreWebTiledLayer : CoreServiceImageTiledLayer
    {
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        [LibraryImport(Interop.Dll)]
        private static unsafe partial IntPtr CoreRT_WebTiledLayer_create(System.IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial IntPtr CoreRT_WebTiledLayer_getSubDomains(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial CoreInteropString CoreRT_WebTiledLayer_getTemplateURI(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_WebTiledLayer_setSubDomains(System.IntPtr thisHandle, System.IntPtr subDomains, System.IntPtr* outErrorHandle);

        /// <summary>
        /// MarshalAs(LPUTF8Str) converts the template URI to a null-terminated UTF-8 buffer that
        /// lives only for the call; the same holds for the other string imports below.
        /// </summary>
        [DllImport(Interop.Dll, EntryPoint = "CoreRT_WebTiledLayer_createWithSubDomains", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr CoreRT_WebTiledLayer_createWithSubDomains([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __templateUri_native, System.IntPtr __subDomains_native, System.IntPtr* __outErrorHandle_native);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_WebTiledLayer_createWithTileInfo", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr CoreRT_WebTiledLayer_createWithTileInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __templateUri_native, System.IntPtr __tileInfo_native, System.IntPtr __fullExtent_native, System.IntPtr* __outErrorHandle_native);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_WebTiledLayer_createWithTileInfoAndSubDomains", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr CoreRT_WebTiledLayer_createWithTileInfoAndSubDomains([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __templateUri_native, System.IntPtr __subDomains_native, System.IntPtr __tileInfo_native, System.IntPtr __fullExtent_native, System.IntPtr* __outErrorHandle_native);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_WebTiledLayer_createWithURI", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr CoreRT_WebTiledLayer_createWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __templateUri_native, System.IntPtr* __outErrorHandle_native);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_WebTiledLayer_setTemplateURI", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_WebTiledLayer_setTemplateURI(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, System.IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Wraps an existing handle. The public constructors also call it with a zero handle to get
        /// an empty wrapper before the native layer exists.
        /// </summary>
        protected CoreWebTiledLayer(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Forwards instanceId to the base class; PrivateCreateFromHandleInternal_CoreWebTiledLayer
        /// builds wrappers through it.
        /// </summary>
        protected CoreWebTiledLayer(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        internal new static CoreWebTiledLayer PrivateCreateFromHandle(IntPtr handle)
        {
            // CoreLayer resolves the handle to its wrapper, and the as cast returns null when that
            // wrapper is not a CoreWebTiledLayer.
            return CoreLayer.PrivateCreateFromHandle(handle) as CoreWebTiledLayer;
        }

        internal static CoreWebTiledLayer PrivateCreateFromHandleInternal_CoreWebTiledLayer(IntPtr handle, long instanceId)
        {
            // Always builds a new wrapper of exactly this type for the given handle and instance
            // id, bypassing CoreLayer's lookup.
            return new CoreWebTiledLayer(handle, instanceId);
        }

        /// <summary>
        /// <para>Constructor instantiating an empty CoreWebTiledLayer without subdomains</para>
        /// </summary>
        #pragma warning disable 0809
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        public unsafe CoreWebTiledLayer() : this(new IntPtr(0))
        {
            // The handle is stored with SetHandle even on failure, so that Dispose, called on
            // error, acts on this wrapper's handle before Interop.CheckError. RegisterInstance
            // comes after the check, so it runs only when execution continues past it.
            IntPtr __errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_WebTiledLayer_create), IntPtr.Zero);
            IntPtr handle = CoreRT_WebTiledLayer_create(&__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, __errorInfoHandle);
            SetHandle(handle);
            if (__errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorInfoHandle);
            RegisterInstance(handle);
        }
        #pragma warning restore 0809

        /// <summary>
        /// <para>Constructor instantiating CoreWebTiledLayer without TileInfo and LOD values of the TiledLayer resource service.</para>
        /// </summary>
        /// <param name="templateUri">Template URI</param>
        /// <param name="subDomains">Sub-domains</param>
        public unsafe CoreWebTiledLayer(string templateUri, CoreVector subDomains) : this(new IntPtr(0))
        {
            IntPtr __errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_WebTiledLayer_createWithSubDomains), IntPtr.Zero);
            // subDomains crosses as a raw handle, so it is kept alive after the call until native
            // code has returned.
            IntPtr handle = CoreRT_WebTiledLayer_createWithSubDomains(Interop.PassStringToCore(templateUri), subDomains, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, __errorInfoHandle);
            GC.KeepAlive(subDomains);
            SetHandle(handle);
            if (__errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorInfoHandle);
            RegisterInstance(handle);
        }

        /// <summary>
        /// <para>Constructor instantiating an CoreWebTiledLayer with TileInfo and LOD values of the Service.</para>
        /// </summary>
        /// <param name="templateUri">Template URI</param>
        /// <param name="tileInfo">Tile info</param>
        /// <param name="fullExtent">Full extent</param>
        public unsafe CoreWebTiledLayer(string templateUri, CoreTileInfo tileInfo, CoreEnvelope fullExtent) : this(new IntPtr(0))
        {
            IntPtr __errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_WebTiledLayer_createWithTileInfo), IntPtr.Zero);
            // tileInfo and fullExtent both cross as raw handles and are kept alive after the call
            // for the same reason.
            IntPtr handle = CoreRT_WebTiledLayer_createWithTileInfo(Interop.PassStringToCore(templateUri), tileInfo, fullExtent, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, __errorInfoHandle);
            GC.KeepAlive(tileInfo);
            GC.KeepAlive(fullExtent);
            SetHandle(handle);
            if (__errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorInfoHandle);
            RegisterInstance(handle);
        }

        /// <summary>
        /// <para>Constructor instantiating WebTiledLayer with subdomains, TileInfo and LOD values of the Service.</para>
        /// </summary>
        /// <param name="templateUri">Template URI</param>
        /// <param name="subDomains">Sub-domains</param>
        /// <param name="tileInfo">Tile info</param>
        /// <param name="fullExtent">Full extent</param>
        public unsafe CoreWebTiledLayer(string templateUri, CoreVector subDomains, CoreTileInfo tileInfo, CoreEnvelope fullExtent) : this(new IntPtr(0))
        {
            IntPtr __errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_WebTiledLayer_createWithTileInfoAndSubDomains), IntPtr.Zero);
            // Takes the arguments of the two previous constructors in one export, and all three
            // wrapper arguments are kept alive after it.
            IntPtr handle = CoreRT_WebTiledLayer_createWithTileInfoAndSubDomains(Interop.PassStringToCore(templateUri), subDomains, tileInfo, fullExtent, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, __errorInfoHandle);
            GC.KeepAlive(subDomains);
            GC.KeepAlive(tileInfo);
            GC.KeepAlive(fullExtent);
            SetHandle(handle);
            if (__errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorInfoHandle);
            RegisterInstance(handle);
        }

        /// <summary>
        /// <para>Constructor instantiating an WebTiledLayer with only at required arguments. Remaining arguments used to return error information, if applicable.</para>
        /// </summary>
        /// <param name="templateUri">Template URI</param>
        public unsafe CoreWebTiledLayer(string templateUri) : this(new IntPtr(0))
        {
            IntPtr __errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_WebTiledLayer_createWithURI), IntPtr.Zero);
            // Only the template URI is sent; unlike the other constructors, no wrapper arguments
            // need GC.KeepAlive.
            IntPtr handle = CoreRT_WebTiledLayer_createWithURI(Interop.PassStringToCore(templateUri), &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, __errorInfoHandle);
            SetHandle(handle);
            if (__errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorInfoHandle);
            RegisterInstance(handle);
        }

        /// <summary>
        /// <para>The sub domains of the layer.</para>
        /// </summary>
        public unsafe CoreArray SubDomains
        {
            get
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_WebTiledLayer_getSubDomains), Handle);
                // The returned handle is traced and then wrapped in a CoreArray before the error
                // check runs.
                IntPtr resultHandle = CoreRT_WebTiledLayer_getSubDomains(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, __errorInfoHandle);
                CoreArray result = CoreArray.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return result;
            }
        }

        /// <summary>
        /// <para>Template URI of the layer.</para>
        /// </summary>
        public unsafe string TemplateURI
        {
            get
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_WebTiledLayer_getTemplateURI), Handle);
                // The interop string is converted to a managed string before the trace closes and
                // before the error check.
                string result = Interop.ConvertString(CoreRT_WebTiledLayer_getTemplateURI(this, &__errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return result;
            }

            [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
            set
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_WebTiledLayer_setTemplateURI), Handle);
                // The new value goes through PassStringToCore and the UTF-8 DllImport declaration,
                // the same path the constructors use for the template URI.
                CoreRT_WebTiledLayer_setTemplateURI(this, Interop.PassStringToCore(value), &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
            }
        }

        /// <summary>
        /// <para>Sets the array of available sub domains.</para>
        /// </summary>
        /// <param name="subDomains">Available sub domains.</param>
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        public unsafe void SetSubDomains(CoreVector subDomains)
        {
            IntPtr __errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_WebTiledLayer_setSubDomains), Handle);
            // subDomains crosses as a raw handle, so it is kept alive alongside the wrapper until
            // the native call has returned.
            CoreRT_WebTiledLayer_setSubDomains(this, subDomains, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(subDomains);
            Interop.CheckError(__errorInfoHandle);
        }
    }
}
