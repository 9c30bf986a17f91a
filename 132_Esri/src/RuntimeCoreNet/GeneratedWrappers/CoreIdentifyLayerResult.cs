/*
 * Exposes the outcome of identifying one layer: its error, matched geo-elements, popups, sublayer
 * results, the layer content, and whether the transfer limit was exceeded. Each property reads its
 * value from the native object on every access; nothing is cached. Getters that return native
 * objects log the returned handle, wrap it with the target type's PrivateCreateFromHandle, keep
 * this wrapper alive across the call, and only then pass the error to Interop.CheckError.
 * Instances come only from the static factories, because the constructor is private.
 */
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
/// <summary>
/// Sealed, so the factory needs no type dispatch and builds this class directly.
/// </summary>
internal sealed class CoreIdentifyLayerResult : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_IdentifyLayerResult_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_IdentifyLayerResult_getError(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_IdentifyLayerResult_getGeoElements(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The native boolean arrives as a signed byte and is turned into a bool in
        /// PrivateGetIsTransferLimitExceeded.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_IdentifyLayerResult_getIsTransferLimitExceeded(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_IdentifyLayerResult_getLayerContent(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_IdentifyLayerResult_getPopups(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_IdentifyLayerResult_getSublayerResults(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Private, so a wrapper can be made only from an existing native handle through the
        /// factories below.
        /// </summary>
        private CoreIdentifyLayerResult(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Releases the native result object and logs it. Errors go into the caller-supplied
        /// pointer and are left unchecked here.
        /// </summary>
        protected unsafe override void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdentifyLayerResult_destroy", Handle);
            CoreRT_IdentifyLayerResult_destroy((System.IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Takes the place of a constructor when a native call hands back a result handle.
        /// </summary>
        internal static unsafe CoreIdentifyLayerResult PrivateCreateFromHandle(System.IntPtr handle)
        {
            // For a zero handle, toReturn keeps this default, which is null for a class, so a zero
            // handle produces null and no wrapper.
            CoreIdentifyLayerResult toReturn = default(CoreIdentifyLayerResult);
            bool flag0 = handle == System.IntPtr.Zero;
            if (!flag0)
            {
                toReturn = new CoreIdentifyLayerResult(handle);
            }
            return toReturn;
        }

        /// <summary>
        /// Builds the wrapper with no zero check. The caller must already know the handle is valid.
        /// </summary>
        internal static CoreIdentifyLayerResult PrivateCreateFromHandleInternal_CoreIdentifyLayerResult(System.IntPtr handle)
        {
            return new CoreIdentifyLayerResult(handle);
        }

        /// <summary>
        /// Each read makes a new native call and builds a new CoreError wrapper; it does not return
        /// an object cached from an earlier read.
        /// </summary>
        public unsafe CoreError Error 
        {
            get 
            {
                return PrivateGetError();
            }
        }

        public unsafe CoreArray GeoElements 
        {
            get 
            {
                return PrivateGetGeoElements();
            }
        }

        public unsafe bool IsTransferLimitExceeded 
        {
            get 
            {
                return PrivateGetIsTransferLimitExceeded();
            }
        }

        public unsafe CoreElement LayerContent 
        {
            get 
            {
                return PrivateGetLayerContent();
            }
        }

        /// <summary>
        /// Like GeoElements and SublayerResults, this is returned as a generic CoreArray; the
        /// element type is not stated here.
        /// </summary>
        public unsafe CoreArray Popups 
        {
            get 
            {
                return PrivateGetPopups();
            }
        }

        public unsafe CoreArray SublayerResults 
        {
            get 
            {
                return PrivateGetSublayerResults();
            }
        }

        private unsafe CoreError PrivateGetError()
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdentifyLayerResult_getError", Handle);
            System.IntPtr __result = CoreRT_IdentifyLayerResult_getError((System.IntPtr)this, &error);
            // Unlike value getters, handle getters log the returned handle as the call's result,
            // so the trace can pair it with later calls.
            InteropTrace.Log.EndNativeCall(callId, __result, error);
            // The returned handle is wrapped before the error check, so a handle that comes back
            // together with an error still ends up in a managed wrapper instead of staying a bare
            // pointer.
            CoreError toReturn = CoreError.PrivateCreateFromHandle(__result);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return toReturn;
        }

        private unsafe CoreArray PrivateGetGeoElements()
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdentifyLayerResult_getGeoElements", Handle);
            System.IntPtr __result = CoreRT_IdentifyLayerResult_getGeoElements((System.IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, __result, error);
            CoreArray toReturn = CoreArray.PrivateCreateFromHandle(__result);
            System.GC.KeepAlive(this);
            // Runs after GC.KeepAlive, so the wrapper stays alive through the native call even
            // when this check reports an error.
            Interop.CheckError(error);
            return toReturn;
        }

        private unsafe bool PrivateGetIsTransferLimitExceeded()
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdentifyLayerResult_getIsTransferLimitExceeded", Handle);
            // Any non-zero byte counts as true; for example, 1 or -1 gives true and only 0 gives
            // false.
            bool __result = CoreRT_IdentifyLayerResult_getIsTransferLimitExceeded((System.IntPtr)this, &error) != 0;
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return __result;
        }

        private unsafe CoreElement PrivateGetLayerContent()
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdentifyLayerResult_getLayerContent", Handle);
            System.IntPtr __result = CoreRT_IdentifyLayerResult_getLayerContent((System.IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, __result, error);
            // Layer content is wrapped through CoreElement's factory, so its concrete type is
            // chosen there.
            CoreElement toReturn = CoreElement.PrivateCreateFromHandle(__result);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return toReturn;
        }

        private unsafe CoreArray PrivateGetPopups()
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdentifyLayerResult_getPopups", Handle);
            System.IntPtr __result = CoreRT_IdentifyLayerResult_getPopups((System.IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, __result, error);
            CoreArray toReturn = CoreArray.PrivateCreateFromHandle(__result);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return toReturn;
        }

        private unsafe CoreArray PrivateGetSublayerResults()
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdentifyLayerResult_getSublayerResults", Handle);
            System.IntPtr __result = CoreRT_IdentifyLayerResult_getSublayerResults((System.IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, __result, error);
            CoreArray toReturn = CoreArray.PrivateCreateFromHandle(__result);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return toReturn;
        }
    }
}
