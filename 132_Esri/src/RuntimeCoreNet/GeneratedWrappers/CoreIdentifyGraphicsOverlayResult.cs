using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The result from the `GraphicsOverlay.identifyAsync()` operation.
    /// 
    /// See also: `ArcGISMapView.identifyGraphicsOverlaysAsync()` and `GeoView.identifyGraphicsOverlaysAsync()` which return `IdentifyGraphicsOverlayResult` results.
    /// 
    /// Since: 200.2.0
    /// </summary>
    internal sealed class CoreIdentifyGraphicsOverlayResult : CoreWrapperBase
    {
        /// <summary>
        /// Every native entry point takes the owned handle and an out slot where the native side
        /// reports failure; the slot is read only after the call returns.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_IdentifyGraphicsOverlayResult_destroy")]
        private static extern unsafe void CoreRT_IdentifyGraphicsOverlayResult_destroy(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_IdentifyGraphicsOverlayResult_getError")]
        private static extern unsafe IntPtr CoreRT_IdentifyGraphicsOverlayResult_getError(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_IdentifyGraphicsOverlayResult_getGeoElements")]
        private static extern unsafe IntPtr CoreRT_IdentifyGraphicsOverlayResult_getGeoElements(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_IdentifyGraphicsOverlayResult_getGraphics")]
        private static extern unsafe IntPtr CoreRT_IdentifyGraphicsOverlayResult_getGraphics(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_IdentifyGraphicsOverlayResult_getGraphicsOverlay")]
        private static extern unsafe IntPtr CoreRT_IdentifyGraphicsOverlayResult_getGraphicsOverlay(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_IdentifyGraphicsOverlayResult_getPopups")]
        private static extern unsafe IntPtr CoreRT_IdentifyGraphicsOverlayResult_getPopups(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Construction is private, so instances come only from the two factory methods, which wrap
        /// a handle the native side returned.
        /// </summary>
        private CoreIdentifyGraphicsOverlayResult(IntPtr handle) : base(handle)
        {
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdentifyGraphicsOverlayResult_destroy", Handle);
            // Any failure from destroy lands in errorInfoHandle for the caller to inspect; this
            // method does not check it.
            CoreRT_IdentifyGraphicsOverlayResult_destroy(this, errorInfoHandle);
            // The same timestamp pairs this trace entry with its BeginNativeCall; Handle is only
            // logged here, not passed back to native code.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Left empty because this type registers no native callbacks to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle, meaning the native side returned no object, yields null instead of a
        /// wrapper.
        /// </summary>
        internal static CoreIdentifyGraphicsOverlayResult? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreIdentifyGraphicsOverlayResult? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreIdentifyGraphicsOverlayResult(handle);
            }
            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this always builds a wrapper, even for a zero handle, so
        /// callers must already know the handle is non-zero.
        /// </summary>
        internal static CoreIdentifyGraphicsOverlayResult PrivateCreateFromHandleInternal_CoreIdentifyGraphicsOverlayResult(IntPtr handle)
        {
            return new CoreIdentifyGraphicsOverlayResult(handle);
        }

        public unsafe CoreError? Error
        {
            get
            {
                // Every read makes a fresh native call; the other getters follow the same steps in
                // the same order.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdentifyGraphicsOverlayResult_getError", Handle);
                IntPtr errorHandle;
                var __result = CoreRT_IdentifyGraphicsOverlayResult_getError(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);

                var propertyResult = CoreError.PrivateCreateFromHandle(__result);
                // Keeps this wrapper reachable until the native call and wrapping are done, so it
                // cannot be collected and its handle destroyed while native code still uses it.
                GC.KeepAlive(this);


                // Checked last, so a failed call is still traced and any returned handle is
                // already wrapped when this throws.
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return propertyResult;
            }
        }

        /// <summary>
        /// The collection of geo-elements that intersect with the tapped location and hit radius. Each `Graphic`/`GeoElement` is separated into a `IdentifyLayerResult`.
        /// 
        /// Last modified in: ArcGIS Maps SDK for .NET 200.2.0
        /// 
        /// Since: 200.2.0
        /// </summary>
        public unsafe CoreArray? GeoElements
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdentifyGraphicsOverlayResult_getGeoElements", Handle);
                IntPtr errorHandle;
                var __result = CoreRT_IdentifyGraphicsOverlayResult_getGeoElements(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);

                var propertyResult = CoreArray.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);


                Interop.CheckError(errorHandle, true, default(GCHandle));
                return propertyResult;
            }
        }

        /// <summary>
        /// The collection of graphics that intersect with the tapped location (and hit radius if specified).
        /// 
        /// Last modified in: ArcGIS Maps SDK for .NET 200.2.0
        /// 
        /// Since: 200.2.0
        /// </summary>
        public unsafe CoreArray? Graphics
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdentifyGraphicsOverlayResult_getGraphics", Handle);
                IntPtr errorHandle;
                var __result = CoreRT_IdentifyGraphicsOverlayResult_getGraphics(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);

                var propertyResult = CoreArray.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);


                Interop.CheckError(errorHandle, true, default(GCHandle));
                return propertyResult;
            }
        }

        /// <summary>
        /// Returns the `GraphicsOverlay` that contains the `Graphic`/`GeoElement` elements (`Graphics`/`GeoElements`) below the tapped location (and hit radius if specified).
        /// 
        /// Last modified in: ArcGIS Maps SDK for .NET 200.2.0
        /// 
        /// Since: 200.2.0
        /// </summary>
        public unsafe CoreGraphicsOverlay? GraphicsOverlay
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdentifyGraphicsOverlayResult_getGraphicsOverlay", Handle);
                IntPtr errorHandle;
                var __result = CoreRT_IdentifyGraphicsOverlayResult_getGraphicsOverlay(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);

                var propertyResult = CoreGraphicsOverlay.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);


                Interop.CheckError(errorHandle, true, default(GCHandle));
                return propertyResult;
            }
        }

        /// <summary>
        /// Popups available from the query.
        /// 
        /// The array of `Popup` objects per `GeoElement` based on FeatureLayer.PopupDefinition settings. If a popup definition was not defined for the FeatureLayer, then a simple Popup object will be returned for the GeoElement.
        /// 
        /// Since: 200.0.0
        /// </summary>
        public unsafe CoreArray? Popups
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdentifyGraphicsOverlayResult_getPopups", Handle);
                IntPtr errorHandle;
                var __result = CoreRT_IdentifyGraphicsOverlayResult_getPopups(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);

                var propertyResult = CoreArray.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);


                Interop.CheckError(errorHandle, true, default(GCHandle));
                return propertyResult;
            }
        }
    }
}
