/*
 * Wraps a native WMTS layer object from the core library so managed code can create and query it.
 * Each public constructor calls one native create function, stores the returned handle, disposes
 * the object if the native error handle is set, passes that handle to Interop.CheckError, and only
 * then registers the instance. Properties forward to native getters and setters: string results go
 * through Interop.ConvertString, and object results are wrapped with the target type's
 * PrivateCreateFromHandle. Every native call is bracketed by InteropTrace begin and end logging,
 * and GC.KeepAlive keeps the managed wrappers that were passed in reachable until the native call
 * has returned.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed wrapper over a native layer handle. The handle and the instance id that the
    /// constructors pass up are held by the CoreImageTiledLayer base, which also supplies
    /// SetHandle, Dispose, RegisterInstance and the reference-table lookup.
    /// </summary>
    internal sealed class CoreWMTSLayer : CoreImageTiledLayer
    {
        /// <summary>
        /// Private imports take raw IntPtr handles, so callers must convert wrappers and keep them
        /// alive themselves. Each import ends with an IntPtr* that the native side writes as an
        /// error handle, and only a non-zero value is treated as a failure by the code below.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        private static extern unsafe IntPtr CoreRT_WMTSLayer_create(IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_WMTSLayer_createWithPortalItem(IntPtr portalItem, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_WMTSLayer_createWithWMTSLayerInfo(IntPtr layerInfo, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_WMTSLayer_createWithWMTSLayerInfoAndImageFormat(IntPtr layerInfo, CoreTileImageFormat preferredImageFormat, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_WMTSLayer_createWithWMTSLayerInfoAndTileMatrixSet(IntPtr layerInfo, IntPtr tileMatrixSet, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_WMTSLayer_createWithWMTSLayerInfoTileMatrixSetAndImageFormat(IntPtr layerInfo, IntPtr tileMatrixSet, CoreTileImageFormat preferredImageFormat, IntPtr* outErrorHandle);
        /// <summary>
        /// Returns a raw dictionary handle; the CustomParameters getter wraps it, so a zero handle
        /// becomes a null CoreDictionary.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_WMTSLayer_getCustomParameters(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// String getters return a CoreInteropString rather than a managed string, and each caller
        /// converts it with Interop.ConvertString before returning.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_WMTSLayer_getLayerId(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_WMTSLayer_getLayerInfo(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Returns the enum by value, so no conversion or wrapping is needed after the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreTileImageFormat CoreRT_WMTSLayer_getPreferredImageFormat(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_WMTSLayer_getTileMatrixSet(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_WMTSLayer_getTileMatrixSetId(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_WMTSLayer_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The setter takes the dictionary as a raw handle, so the managed dictionary wrapper must
        /// be kept alive by the caller across the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_WMTSLayer_setCustomParameters(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_WMTSLayer_setPreferredImageFormat(IntPtr thisHandle, CoreTileImageFormat value, IntPtr* outErrorHandle);
        /// <summary>
        /// These internal imports marshal every string parameter as a null-terminated UTF-8 buffer
        /// (LPUTF8Str) that the runtime builds for the duration of the call. The managed string is
        /// first passed through Interop.PassStringToCore.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_WMTSLayer_createWithURLAndLayerId([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __url_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __layerId_native, IntPtr* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_WMTSLayer_createWithURLLayerIdAndImageFormat([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __url_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __layerId_native, CoreTileImageFormat __preferredImageFormat_native, IntPtr* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_WMTSLayer_createWithURLLayerIdAndMatrixSetId([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __url_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __layerId_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __matrixSetId_native, IntPtr* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_WMTSLayer_createWithURLLayerIdMatrixSetIdAndImageFormat([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __url_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __layerId_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __matrixSetId_native, CoreTileImageFormat __preferredImageFormat_native, IntPtr* __outErrorHandle_native);
        /// <summary>
        /// The string setters share the same UTF-8 marshalling; the handle parameter receives the
        /// wrapper converted to IntPtr at the call site.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_WMTSLayer_setLayerId(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_WMTSLayer_setTileMatrixSetId(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_WMTSLayer_setURL(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
        /// <summary>
        /// Used by every public constructor through this(IntPtr.Zero), so the base starts with a
        /// zero handle. The real handle is supplied later through SetHandle, once the native create
        /// call has returned.
        /// </summary>
        private CoreWMTSLayer(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Wraps a handle that already exists in the core together with the instance id read from
        /// it; used when native code hands back an existing layer.
        /// </summary>
        private CoreWMTSLayer(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Maps a native handle to a wrapper, returning null for a zero handle. Otherwise it reads
        /// the instance id and reuses the wrapper found in the reference table. If no entry exists,
        /// or the entry is not a CoreWMTSLayer (the as cast yields null), a new wrapper is built.
        /// For example, two lookups of the same registered handle return the same managed object.
        /// </summary>
        internal static CoreWMTSLayer? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreWMTSLayer? returnValue = null;
            if (handle != IntPtr.Zero)
            {
                long refId = GetCoreInstanceId(handle);
                returnValue = FromReferenceTable(handle, refId) as CoreWMTSLayer ?? new CoreWMTSLayer(handle, refId);
            }
            return returnValue;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this always builds a new wrapper from the given id and
        /// never consults the reference table.
        /// </summary>
        internal static CoreWMTSLayer PrivateCreateFromHandleInternal_CoreWMTSLayer(IntPtr handle, long instanceId)
        {
            return new CoreWMTSLayer(handle, instanceId);
        }

        /// <summary>
        /// Obsolete parameterless create; it follows the same create, error and registration
        /// sequence as the other constructors.
        /// </summary>
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        public unsafe CoreWMTSLayer() : this(IntPtr.Zero)
        {
            // Left unassigned on purpose; the native call writes it through the pointer before it
            // is read.
            IntPtr __outErrorHandle_native;
            // The trace call gets IntPtr.Zero as the object handle because no native object exists
            // yet. The returned callId pairs this entry with the EndNativeCall below.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_create", IntPtr.Zero);
            IntPtr returnValue = CoreRT_WMTSLayer_create(&__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
            // The handle is stored before the error check, so the Dispose below acts on whatever
            // handle the native call returned, even when it failed.
            SetHandle(returnValue);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                // If constructor throws an exception, the object is unusable (not partially constructed), and so should immediately Dispose.
                Dispose();
            }

            // Runs after the possible Dispose. If CheckError throws for a non-zero error handle,
            // RegisterInstance is never reached and a failed object is not registered.
            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(returnValue);
        }

        /// <summary>
        /// Creates the layer from a portal item, whose wrapper is passed as a raw handle through
        /// the explicit IntPtr cast.
        /// </summary>
        public unsafe CoreWMTSLayer(CorePortalItem portalItem) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_createWithPortalItem", IntPtr.Zero);
            IntPtr returnValue = CoreRT_WMTSLayer_createWithPortalItem((IntPtr)portalItem, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
            // The cast passes only the raw handle. Without this KeepAlive, portalItem could become
            // unreachable and be collected while native code is still using that handle.
            GC.KeepAlive(portalItem);
            SetHandle(returnValue);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                // If constructor throws an exception, the object is unusable (not partially constructed), and so should immediately Dispose.
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(returnValue);
        }

        /// <summary>
        /// Creates the layer from a URL and a layer id. Both strings reach native code as UTF-8,
        /// and unlike the object-based constructors no KeepAlive is needed for them.
        /// </summary>
        public unsafe CoreWMTSLayer(string url, string layerId) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_createWithURLAndLayerId", IntPtr.Zero);
            // Each string passes through Interop.PassStringToCore before the UTF-8 marshalling
            // declared on the import.
            IntPtr returnValue = CoreRT_WMTSLayer_createWithURLAndLayerId(Interop.PassStringToCore(url), Interop.PassStringToCore(layerId), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
            SetHandle(returnValue);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                // If constructor throws an exception, the object is unusable (not partially constructed), and so should immediately Dispose.
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(returnValue);
        }

        /// <summary>
        /// Same as the URL and layer id constructor, plus a preferred tile image format that is
        /// passed to native code as an enum value.
        /// </summary>
        public unsafe CoreWMTSLayer(string url, string layerId, CoreTileImageFormat preferredImageFormat) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_createWithURLLayerIdAndImageFormat", IntPtr.Zero);
            IntPtr returnValue = CoreRT_WMTSLayer_createWithURLLayerIdAndImageFormat(Interop.PassStringToCore(url), Interop.PassStringToCore(layerId), preferredImageFormat, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
            SetHandle(returnValue);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                // If constructor throws an exception, the object is unusable (not partially constructed), and so should immediately Dispose.
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(returnValue);
        }

        /// <summary>
        /// Adds a tile matrix set id as a third UTF-8 string, choosing the matrix set by id instead
        /// of by object.
        /// </summary>
        public unsafe CoreWMTSLayer(string url, string layerId, string matrixSetId) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_createWithURLLayerIdAndMatrixSetId", IntPtr.Zero);
            IntPtr returnValue = CoreRT_WMTSLayer_createWithURLLayerIdAndMatrixSetId(Interop.PassStringToCore(url), Interop.PassStringToCore(layerId), Interop.PassStringToCore(matrixSetId), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
            SetHandle(returnValue);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                // If constructor throws an exception, the object is unusable (not partially constructed), and so should immediately Dispose.
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(returnValue);
        }

        /// <summary>
        /// Combines the matrix set id and the preferred image format; the argument order must match
        /// the import's parameter order.
        /// </summary>
        public unsafe CoreWMTSLayer(string url, string layerId, string matrixSetId, CoreTileImageFormat preferredImageFormat) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_createWithURLLayerIdMatrixSetIdAndImageFormat", IntPtr.Zero);
            IntPtr returnValue = CoreRT_WMTSLayer_createWithURLLayerIdMatrixSetIdAndImageFormat(Interop.PassStringToCore(url), Interop.PassStringToCore(layerId), Interop.PassStringToCore(matrixSetId), preferredImageFormat, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
            SetHandle(returnValue);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                // If constructor throws an exception, the object is unusable (not partially constructed), and so should immediately Dispose.
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(returnValue);
        }

        /// <summary>
        /// Creates the layer from a layer info object, which is passed as a raw handle through the
        /// explicit IntPtr cast.
        /// </summary>
        public unsafe CoreWMTSLayer(CoreWMTSLayerInfo layerInfo) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_createWithWMTSLayerInfo", IntPtr.Zero);
            IntPtr returnValue = CoreRT_WMTSLayer_createWithWMTSLayerInfo((IntPtr)layerInfo, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
            // Keeps layerInfo reachable until the native call has returned, because only its
            // handle was passed.
            GC.KeepAlive(layerInfo);
            SetHandle(returnValue);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                // If constructor throws an exception, the object is unusable (not partially constructed), and so should immediately Dispose.
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(returnValue);
        }

        /// <summary>
        /// Layer info plus a preferred image format. The layer info must stay alive across the
        /// call, as in the previous constructor.
        /// </summary>
        public unsafe CoreWMTSLayer(CoreWMTSLayerInfo layerInfo, CoreTileImageFormat preferredImageFormat) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_createWithWMTSLayerInfoAndImageFormat", IntPtr.Zero);
            IntPtr returnValue = CoreRT_WMTSLayer_createWithWMTSLayerInfoAndImageFormat((IntPtr)layerInfo, preferredImageFormat, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
            GC.KeepAlive(layerInfo);
            SetHandle(returnValue);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                // If constructor throws an exception, the object is unusable (not partially constructed), and so should immediately Dispose.
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(returnValue);
        }

        /// <summary>
        /// Takes two wrapper objects, both passed as raw handles, so each needs its own KeepAlive
        /// after the call.
        /// </summary>
        public unsafe CoreWMTSLayer(CoreWMTSLayerInfo layerInfo, CoreWMTSTileMatrixSet tileMatrixSet) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_createWithWMTSLayerInfoAndTileMatrixSet", IntPtr.Zero);
            IntPtr returnValue = CoreRT_WMTSLayer_createWithWMTSLayerInfoAndTileMatrixSet((IntPtr)layerInfo, (IntPtr)tileMatrixSet, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
            GC.KeepAlive(layerInfo);
            // Both KeepAlive calls come after the native call has returned; moving either one
            // before the call would let that wrapper be collected mid-call.
            GC.KeepAlive(tileMatrixSet);
            SetHandle(returnValue);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                // If constructor throws an exception, the object is unusable (not partially constructed), and so should immediately Dispose.
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(returnValue);
        }

        /// <summary>
        /// Most specific overload: layer info, tile matrix set object and preferred image format in
        /// one native create.
        /// </summary>
        public unsafe CoreWMTSLayer(CoreWMTSLayerInfo layerInfo, CoreWMTSTileMatrixSet tileMatrixSet, CoreTileImageFormat preferredImageFormat) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_createWithWMTSLayerInfoTileMatrixSetAndImageFormat", IntPtr.Zero);
            IntPtr returnValue = CoreRT_WMTSLayer_createWithWMTSLayerInfoTileMatrixSetAndImageFormat((IntPtr)layerInfo, (IntPtr)tileMatrixSet, preferredImageFormat, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
            GC.KeepAlive(layerInfo);
            GC.KeepAlive(tileMatrixSet);
            SetHandle(returnValue);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                // If constructor throws an exception, the object is unusable (not partially constructed), and so should immediately Dispose.
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(returnValue);
        }

        /// <summary>
        /// URL of the layer. The getter converts the native interop string; the setter is obsolete.
        /// </summary>
        public unsafe string URL
        {
            get
            {
                IntPtr __outErrorHandle_native;
                // Getters and setters log the existing Handle, because the object already exists
                // at this point.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_getURL", Handle);
                // this is converted implicitly to IntPtr for the call, and the returned
                // CoreInteropString is converted to a managed string before the error check.
                string returnValue = Interop.ConvertString(CoreRT_WMTSLayer_getURL(this, &__outErrorHandle_native));
                // IntPtr.Zero is logged as the result because the result here is a string, not a
                // native handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                // Keeps this wrapper alive until after the native call, since only its converted
                // handle reached native code.
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return returnValue;
            }

            [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
            set
            {
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_setURL", Handle);
                // The new value is passed as a UTF-8 string; any native failure is reported
                // through the error handle and surfaced by CheckError.
                CoreRT_WMTSLayer_setURL(this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Custom parameters held by the layer. The type is nullable because a zero handle from
        /// native code maps to a null dictionary.
        /// </summary>
        public unsafe CoreDictionary? CustomParameters
        {
            get
            {
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_getCustomParameters", Handle);
                IntPtr returnValue = CoreRT_WMTSLayer_getCustomParameters(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
                // The result is wrapped before CheckError runs. An existing wrapper for the same
                // dictionary instance is reused from the reference table.
                var ptr__returnValue = CoreDictionary.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return ptr__returnValue;
            }

            set
            {
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_setCustomParameters", Handle);
                // The dictionary wrapper is cast to its raw handle, and both the layer and the
                // dictionary are kept alive until the call returns.
                CoreRT_WMTSLayer_setCustomParameters(this, (IntPtr)value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Layer id; the getter converts the interop string, and the setter is obsolete and passes
        /// a UTF-8 string.
        /// </summary>
        public unsafe string LayerId
        {
            get
            {
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_getLayerId", Handle);
                string returnValue = Interop.ConvertString(CoreRT_WMTSLayer_getLayerId(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return returnValue;
            }

            [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
            set
            {
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_setLayerId", Handle);
                // Same pattern as the URL setter: UTF-8 string in, error handle out, then
                // KeepAlive and CheckError.
                CoreRT_WMTSLayer_setLayerId(this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Read-only; there is no setter and no matching native set import in this class.
        /// </summary>
        public unsafe CoreWMTSLayerInfo LayerInfo
        {
            get
            {
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_getLayerInfo", Handle);
                IntPtr returnValue = CoreRT_WMTSLayer_getLayerInfo(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
                // Wrapped through CoreWMTSLayerInfo.PrivateCreateFromHandle, so a previously
                // registered info object is returned as the same managed wrapper.
                var ptr__returnValue = CoreWMTSLayerInfo.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return ptr__returnValue;
            }
        }

        /// <summary>
        /// Preferred tile image format. Getter and setter pass the enum by value with no
        /// conversion; the setter is obsolete.
        /// </summary>
        public unsafe CoreTileImageFormat PreferredImageFormat
        {
            get
            {
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_getPreferredImageFormat", Handle);
                // IntPtr.Zero is logged as the result below because the result is an enum, not a
                // native handle.
                CoreTileImageFormat returnValue = CoreRT_WMTSLayer_getPreferredImageFormat(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return returnValue;
            }

            [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
            set
            {
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_setPreferredImageFormat", Handle);
                CoreRT_WMTSLayer_setPreferredImageFormat(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Read-only tile matrix set object, wrapped the same way as LayerInfo.
        /// </summary>
        public unsafe CoreWMTSTileMatrixSet TileMatrixSet
        {
            get
            {
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_getTileMatrixSet", Handle);
                IntPtr returnValue = CoreRT_WMTSLayer_getTileMatrixSet(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
                // The handle is wrapped before the error check, and the wrapper is reused if the
                // reference table already holds one for this instance id.
                var ptr__returnValue = CoreWMTSTileMatrixSet.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return ptr__returnValue;
            }
        }

        /// <summary>
        /// Id of the tile matrix set as a string, as opposed to the TileMatrixSet object above; the
        /// setter is obsolete.
        /// </summary>
        public unsafe string TileMatrixSetId
        {
            get
            {
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_getTileMatrixSetId", Handle);
                string returnValue = Interop.ConvertString(CoreRT_WMTSLayer_getTileMatrixSetId(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return returnValue;
            }

            [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
            set
            {
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSLayer_setTileMatrixSetId", Handle);
                // Passes the new id as a UTF-8 string; the error is checked only after this
                // wrapper has been kept alive past the call.
                CoreRT_WMTSLayer_setTileMatrixSetId(this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }
    }
}
