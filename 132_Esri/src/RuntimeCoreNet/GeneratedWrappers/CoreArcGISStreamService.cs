using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreArcGISStreamService : CoreDynamicEntityDataSource
    /// TRD Raw Doc Comment Start
    /// \brief Manages a connection to an ArcGIS Stream Service on ArcGIS Enterprise.
    /// \details This data source is used to talk to and request data from an ArcGIS Stream Service that is configured
    /// to utilize the WebSocket protocol. Streams of features are published from this data source that represent
    /// features that fit deliver criteria specified by a ArcGISStreamServiceFilter that is defined for this data
    /// source.
    /// TRD Raw Doc Comment End
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamService_createWithPortalItem", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISStreamService_createWithPortalItem(IntPtr item, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamService_getFilter", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISStreamService_getFilter(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamService_getPortalItem", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISStreamService_getPortalItem(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamService_getServiceInfo", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISStreamService_getServiceInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamService_getURL", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISStreamService_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamService_getWebSocketSubscribeURL", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISStreamService_getWebSocketSubscribeURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamService_pushData", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ArcGISStreamService_pushData(IntPtr thisHandle, byte* data, long dataSize, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamService_setFilter", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ArcGISStreamService_setFilter(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamService_createWithURL", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_ArcGISStreamService_createWithURL_pinvoke([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __url_native, IntPtr* __outErrorHandle_native);


        /// <summary>
        /// The public constructors chain here with a zero handle. The real handle is set once the
        /// native create call has returned.
        /// </summary>
        private CoreArcGISStreamService(IntPtr handle) : base(handle)
        {
        }

        private CoreArcGISStreamService(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Returns null for a zero handle. Otherwise the instance ID read from the native object is
        /// used to look up an existing wrapper in the reference table, so repeated lookups of one
        /// native object give the same managed instance. A new wrapper is built only when none is
        /// registered or the registered one is of another type.
        /// </summary>
        internal static new CoreArcGISStreamService PrivateCreateFromHandle(IntPtr handle)
        {
            CoreArcGISStreamService result = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                result = CoreDynamicEntityDataSource.FromReferenceTable(handle, instanceId) as CoreArcGISStreamService ?? new CoreArcGISStreamService(handle, instanceId);
            }

            return result;
        }
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this always builds a fresh wrapper and skips the
        /// reference table. The caller supplies the instance ID.
        /// </summary>
        internal new static CoreArcGISStreamService PrivateCreateFromHandleInternal_CoreArcGISStreamService(IntPtr handle, long instanceId)
        {
            return new CoreArcGISStreamService(handle, instanceId);
        }
        /// TRD Raw Doc Comment Start
        /// \brief Creates an ArcGIS Stream Service using a portal item.
        /// TRD Raw Doc Comment End
        public unsafe CoreArcGISStreamService(CorePortalItem item) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native = default;
            IntPtr __result;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamService_createWithPortalItem", IntPtr.Zero);

            __result = CoreRT_ArcGISStreamService_createWithPortalItem(((CoreWrapperBase)item)

                , &__outErrorHandle_native);

            InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);

            // The item's handle went to native code as a raw pointer, so the item must stay
            // reachable until the call returns. Otherwise a collection during the call could
            // release it.
            GC.KeepAlive(item);
            // The handle is set even when creation reported an error, so that Dispose below can
            // release whatever the native side returned.
            SetHandle(__result);
            // On failure the half-built object is disposed before the error is raised, since the
            // caller never gets a reference through which to dispose it.
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                 Dispose();
            }
            Interop.CheckError(__outErrorHandle_native, true, default);
            // Registration comes after the error check, so the instance is added to the reference
            // table only once creation has been checked.
            RegisterInstance(__result);
        }

        /// TRD Raw Doc Comment Start
        /// \brief Creates an ArcGIS Stream Service using a URL.
        /// TRD Raw Doc Comment End
        public unsafe CoreArcGISStreamService(System.String url) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native = default;
            IntPtr __result;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamService_createWithURL", IntPtr.Zero);

            __result = CoreRT_ArcGISStreamService_createWithURL_pinvoke(Interop.PassStringToCore(url)

                , &__outErrorHandle_native);

            InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
            // Same order as the portal item constructor: set the handle, dispose on error, check,
            // then register.
            SetHandle(__result);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                 Dispose();
            }
            Interop.CheckError(__outErrorHandle_native, true, default);
            RegisterInstance(__result);
        }

        /// TRD Raw Doc Comment Start
        /// \brief Gets the URL to the Stream Service.
        /// TRD Raw Doc Comment End
        public unsafe System.String URL
        {
            get
            {
                IntPtr __outErrorHandle_native = default;
                CoreInteropString __result;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamService_getURL", Handle);

                __result = CoreRT_ArcGISStreamService_getURL(((CoreWrapperBase)this)

                    , &__outErrorHandle_native);

                // The native string is converted before the error check, so it is read on every
                // call. It is returned only after CheckError has run.
                var __resultCSharp = Interop.ConvertString(__result);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                // Keeps this wrapper, and with it the native handle, alive until the native call
                // has finished.
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true, default);
                return __resultCSharp;
            }
        }
        /// TRD Raw Doc Comment Start
        /// \brief The filter applied to the features of the Stream Service.
        /// TRD Raw Doc Comment End
        public unsafe CoreArcGISStreamServiceFilter Filter
        {
            get
            {
                IntPtr __outErrorHandle_native = default;
                IntPtr __result;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamService_getFilter", Handle);

                __result = CoreRT_ArcGISStreamService_getFilter(((CoreWrapperBase)this)

                    , &__outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
                // Each read builds a new filter wrapper, because the filter class keeps no
                // reference table. Two reads are therefore never reference-equal, even when they
                // wrap the same native filter.
                var __resultCSharp = CoreArcGISStreamServiceFilter.PrivateCreateFromHandle(__result);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true, default);
                return __resultCSharp;
            }
            set
            {
                IntPtr __outErrorHandle_native = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamService_setFilter", Handle);

                CoreRT_ArcGISStreamService_setFilter(((CoreWrapperBase)this)
                    , ((CoreWrapperBase)value)

                    , &__outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                // The filter's handle was passed as a raw pointer, so the filter is kept reachable
                // until setFilter returns.
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native, true, default);
            }
        }

        /// TRD Raw Doc Comment Start
        /// \brief The portal item that created this Stream Service.
        /// TRD Raw Doc Comment End
        public unsafe CorePortalItem PortalItem
        {
            get
            {
                IntPtr __outErrorHandle_native = default;
                IntPtr __result;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamService_getPortalItem", Handle);

                __result = CoreRT_ArcGISStreamService_getPortalItem(((CoreWrapperBase)this)

                    , &__outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
                var __resultCSharp = CorePortalItem.PrivateCreateFromHandle(__result);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true, default);
                return __resultCSharp;
            }
        }

        /// TRD Raw Doc Comment Start
        /// \brief The service information about the Stream Service.
        /// TRD Raw Doc Comment End
        public unsafe CoreArcGISStreamServiceInfo ServiceInfo
        {
            get
            {
                IntPtr __outErrorHandle_native = default;
                IntPtr __result;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamService_getServiceInfo", Handle);

                __result = CoreRT_ArcGISStreamService_getServiceInfo(((CoreWrapperBase)this)

                    , &__outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
                var __resultCSharp = CoreArcGISStreamServiceInfo.PrivateCreateFromHandle(__result);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true, default);
                return __resultCSharp;
            }
        }

        /// TRD Raw Doc Comment Start
        /// \brief The WebSocket subscribe URL.
        /// TRD Raw Doc Comment End
        internal unsafe System.String WebSocketSubscribeURL
        {
            get
            {
                IntPtr __outErrorHandle_native = default;
                CoreInteropString __result;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamService_getWebSocketSubscribeURL", Handle);

                __result = CoreRT_ArcGISStreamService_getWebSocketSubscribeURL(((CoreWrapperBase)this)

                    , &__outErrorHandle_native);

                var __resultCSharp = Interop.ConvertString(__result);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true, default);
                return __resultCSharp;
            }
        }

        /// TRD Raw Doc Comment Start
        /// \brief Causes the internal data pipeline to push data in a form a received stream fetch result.
        ///
        /// This is only for internal use and is not public API.
        /// TRD Raw Doc Comment End
        internal unsafe void PushData(ReadOnlySpan<byte> data)
        {
            IntPtr __outErrorHandle_native = default;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamService_pushData", Handle);

            var dataSizeInt = data.Length;
            fixed (byte* dataCast = &System.Runtime.InteropServices.MemoryMarshal.GetReference(data))
            {
                CoreRT_ArcGISStreamService_pushData(((CoreWrapperBase)this)
                    , dataCast
                    , dataSizeInt

                    , &__outErrorHandle_native);

                // Tracing ends inside the fixed block while the buffer is still pinned. The error
                // check runs only after the pin is released.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            }

            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true, default);
        }
    }
}
