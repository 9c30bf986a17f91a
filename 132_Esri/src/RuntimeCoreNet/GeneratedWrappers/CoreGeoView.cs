/*
 * Exposes a native geo view object to managed code. Most members forward to one exported function
 * of the native runtime library, passing the view's handle and the address of an error slot,
 * tracing the call, keeping the wrappers involved reachable with GC.KeepAlive, and passing the
 * error slot to Interop.CheckError. Native handles that come back are wrapped in managed objects,
 * and PrivateCreateFromHandle chooses the map, scene or local scene subclass by asking the native
 * side for the object type. Asynchronous operations return a CoreTask and hold a strong GCHandle
 * on the view until that task raises Completed. Native events enter through eight static unmanaged
 * entry points that reach the view through a weak GCHandle and forward to weakly held listener
 * interfaces; the Set...Callback methods register these and DisposeCallbacks clears them all.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal abstract partial class CoreGeoView : CoreWrapperBase
    {
        /// <summary>
        /// Weak GCHandle to this view. Its IntPtr form is the target token handed to native code
        /// with every registered callback. Because the handle is weak, registrations do not keep
        /// the view alive; if the view is collected, the trampolines see a null Target and do
        /// nothing. InitWeakThisHandle allocates it on first registration, and until then it is the
        /// default, unallocated value. It is protected, so derived classes can read it too.
        /// </summary>
        protected GCHandle _weakThisHandle;
        /// <summary>
        /// Strong GCHandle on _weakThisHandleDisposer that keeps the disposer alive independently
        /// of the view. DisposeCallbacks frees it only after every native registration has been
        /// cleared.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Holds the weak handle to this view. InitWeakThisHandle treats a non-null value as the
        /// sign that the handle already exists, so the handle is allocated once and shared by all
        /// callbacks.
        /// </summary>
        private GCHandleDisposer? _weakThisHandleDisposer;
        /// <summary>
        /// There is one weak listener reference per native event. The matching Set...Callback
        /// method sets it and the matching OnPrivateGeoView_ trampoline reads it. Null means no
        /// listener is registered. A reference whose target has been collected makes the trampoline
        /// skip the call, so whoever registers a listener must keep it reachable on their own side.
        /// </summary>
        private WeakReference<ICoreCallback_GeoView_AttributionChanged>? _weakAttributionChangedCallback;
        private WeakReference<ICoreCallback_GeoView_DrawRequested>? _weakDrawRequestedCallback;
        private WeakReference<ICoreCallback_GeoView_DrawStatusChanged>? _weakDrawStatusChangedCallback;
        private WeakReference<ICoreCallback_GeoView_LayerViewStateChanged>? _weakLayerViewStateChangedCallback;
        private WeakReference<ICoreCallback_GeoView_NavigationChanged>? _weakNavigationChangedCallback;
        private WeakReference<ICoreCallback_GeoView_SpatialReferenceChanged>? _weakSpatialReferenceChangedCallback;
        private WeakReference<ICoreCallback_GeoView_TimeExtentChanged>? _weakTimeExtentChangedCallback;
        private WeakReference<ICoreCallback_GeoView_ViewpointChanged>? _weakViewpointChangedCallback;
        /// <summary>
        /// Imports from the native runtime library. Each takes the view's handle first and ends
        /// with a pointer to an IntPtr slot for an error handle, which the caller reads after the
        /// call. Booleans cross as sbyte, object arguments as raw handles, and the *Async functions
        /// return the handle of a task. ExactSpelling makes the runtime look up exactly these names
        /// with no suffix variants.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_draw(IntPtr thisHandle, IntPtr device, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_exportImageAsync(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_geometryEditorInteractionCancel(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_geometryEditorInteractionDragEnd(IntPtr thisHandle, CoreCoordinate2D screenPoint, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_geometryEditorInteractionDragMove(IntPtr thisHandle, CoreCoordinate2D screenPoint, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe sbyte CoreRT_GeoView_geometryEditorInteractionDragStart(IntPtr thisHandle, CoreCoordinate2D screenPoint, CoreInteractionDeviceType interactionDevice, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe sbyte CoreRT_GeoView_geometryEditorInteractionLongPress(IntPtr thisHandle, CoreCoordinate2D screenPoint, CoreInteractionDeviceType interactionDevice, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_geometryEditorInteractionMouseExit(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_geometryEditorInteractionMouseMove(IntPtr thisHandle, CoreCoordinate2D screenPoint, CoreInteractionDeviceType interactionDevice, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe sbyte CoreRT_GeoView_geometryEditorInteractionTap(IntPtr thisHandle, CoreCoordinate2D screenPoint, CoreInteractionDeviceType interactionDevice, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe CoreInteropString CoreRT_GeoView_getAttributionText(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_getCurrentViewpoint(IntPtr thisHandle, CoreViewpointType viewpointType, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe CoreDrawStatus CoreRT_GeoView_getDrawStatus(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_getGraphicsOverlays(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_getGrid(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe int CoreRT_GeoView_getHeight(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_getImageOverlays(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe sbyte CoreRT_GeoView_getIsAttributionTextVisible(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe sbyte CoreRT_GeoView_getIsInteracting(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe sbyte CoreRT_GeoView_getIsNavigating(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe sbyte CoreRT_GeoView_getIsWrapAroundEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_getLabeling(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_getLayerViewState(IntPtr thisHandle, IntPtr layer, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe CoreGeoViewType CoreRT_GeoView_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_getSelectionProperties(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_getSketchOverlay(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_getSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_getTimeExtent(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe int CoreRT_GeoView_getWidth(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_hasValidSize(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_identifyGraphicsOverlay(IntPtr thisHandle, IntPtr graphicsOverlay, CoreCoordinate2D screenPoint, double tolerance, sbyte returnPopupsOnly, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_identifyGraphicsOverlayWithMaxResults(IntPtr thisHandle, IntPtr graphicsOverlay, CoreCoordinate2D screenPoint, double tolerance, sbyte returnPopupsOnly, int maximumResults, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_identifyGraphicsOverlays(IntPtr thisHandle, CoreCoordinate2D screenPoint, double tolerance, sbyte returnPopupsOnly, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_identifyGraphicsOverlaysWithMaxResults(IntPtr thisHandle, CoreCoordinate2D screenPoint, double tolerance, sbyte returnPopupsOnly, int maximumResultsPerOverlay, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_identifyLayer(IntPtr thisHandle, IntPtr layer, CoreCoordinate2D screenPoint, double tolerance, sbyte returnPopupsOnly, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_identifyLayerWithMaxResults(IntPtr thisHandle, IntPtr layer, CoreCoordinate2D screenPoint, double tolerance, sbyte returnPopupsOnly, int maximumResults, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_identifyLayers(IntPtr thisHandle, CoreCoordinate2D screenPoint, double tolerance, sbyte returnPopupsOnly, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_identifyLayersWithMaxResults(IntPtr thisHandle, CoreCoordinate2D screenPoint, double tolerance, sbyte returnPopupsOnly, int maximumResultsPerLayer, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_interactionZoomInAnimated(IntPtr thisHandle, CoreCoordinate2D screenPoint, double zoomFactor, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_interactionZoomOutAnimated(IntPtr thisHandle, CoreCoordinate2D screenPoint, double zoomFactor, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe sbyte CoreRT_GeoView_isPaused(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_pause(IntPtr thisHandle, IntPtr device, CoreGraphicsHardwareResources resources, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_pulse(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_resize(IntPtr thisHandle, int width, int height, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_resume(IntPtr thisHandle, IntPtr device, IntPtr* outErrorHandle);
        /// <summary>
        /// The callback setters take a Cdecl function pointer and an opaque target handle that the
        /// native side hands back on each event. In this one, &lt;IntPtr, void&gt; means the event
        /// carries nothing but that target.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setAttributionChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_setBookmarkAsync(IntPtr thisHandle, IntPtr bookmark, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setDrawRequestedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The status arrives by value as a second argument, so the pointer type must match
        /// OnPrivateGeoView_DrawStatusChanged exactly.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setDrawStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreDrawStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setGraphicsOverlays(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setGrid(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setImageOverlays(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setIsAttributionTextVisible(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setIsInteracting(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setLabeling(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        /// <summary>
        /// Besides the target, the event carries two raw handles: the layer and its new view state.
        /// OnPrivateGeoView_LayerViewStateChanged wraps both.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setLayerViewStateChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The navigation flag crosses as sbyte and is turned into a bool on the managed side.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setNavigationChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, sbyte, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setPulseRate(IntPtr thisHandle, uint pulsesPerSecond, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setScreenScale(IntPtr thisHandle, float screenScale, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setSelectionProperties(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setSketchOverlay(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setSpatialReferenceChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setTimeExtent(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setTimeExtentChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setViewpoint(IntPtr thisHandle, IntPtr viewpoint, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_setViewpointAsync(IntPtr thisHandle, IntPtr viewpoint, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe void CoreRT_GeoView_setViewpointChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        static extern unsafe IntPtr CoreRT_GeoView_setViewpointWithDurationAsync(IntPtr thisHandle, IntPtr viewpoint, float durationSeconds, IntPtr* outErrorHandle);
        
        /// <summary>
        /// Only derived classes can call this. The handle goes to the base class and no callback
        /// handle is allocated here; InitWeakThisHandle does that lazily on the first callback
        /// registration.
        /// </summary>
        protected CoreGeoView(IntPtr handle) : base(handle)
        {
            ;
        }

        /// <summary>
        /// Destroys the native object. Unlike the other members, this method does not own an error
        /// slot: the caller supplies errorInfoHandle and nothing here checks it. The trace records
        /// the handle as destroyed instead of closing the call with EndNativeCall.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_destroy", Handle);
            CoreRT_GeoView_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Passing null to each of the eight setters sends a null function pointer and a zero
        /// target, so the native side drops every registration. Only afterwards is the strong
        /// handle on the disposer freed. That way no native registration still carries the weak
        /// token by the time the disposer that holds it can be collected.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // Clear all built-in callbacks.
            SetAttributionChangedCallback(null);
            SetDrawRequestedCallback(null);
            SetDrawStatusChangedCallback(null);
            SetLayerViewStateChangedCallback(null);
            SetNavigationChangedCallback(null);
            SetSpatialReferenceChangedCallback(null);
            SetTimeExtentChangedCallback(null);
            SetViewpointChangedCallback(null);

            // The handle is unallocated if no callback was ever registered. Free also clears the
            // field, so a second DisposeCallbacks call skips this step.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }
        
        /// <summary>
        /// Runs before a callback is registered. The first call creates the weak handle, its
        /// GCHandleDisposer and the strong handle on that disposer. Later calls find the disposer
        /// set and return at once, so every registered callback hands the native side the same
        /// target token.
        /// </summary>
        protected void InitWeakThisHandle()
        {
            // Create the weak handle and the handle holder if not done already
            if (_weakThisHandleDisposer == null)
            {
                // Weak means native code holding this token cannot keep the view alive; the
                // trampolines must tolerate a null Target.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                // The field keeps the disposer alive only while the view itself is reachable. This
                // strong handle keeps it alive even after the view has been collected, until
                // DisposeCallbacks frees it.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }
        
        /// <summary>
        /// Creates the correct wrapper subtype for a raw native geo view handle. A zero handle
        /// returns null without any native call. Otherwise the type is read directly from the raw
        /// pointer; no wrapper exists yet, so there is nothing to keep alive. For example, a handle
        /// that reports MapView is passed to
        /// CoreMapView.PrivateCreateFromHandleInternal_CoreMapView.
        /// </summary>
        internal static unsafe CoreGeoView? PrivateCreateFromHandle(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getObjectType", ptr);
            CoreGeoViewType __retVal = CoreRT_GeoView_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // The error slot is handed to Interop.CheckError before the type value is used by the
            // switch.
            Interop.CheckError(errorHandle);

            switch (__retVal)
            {
                case CoreGeoViewType.LocalSceneView:
                return CoreLocalSceneView.PrivateCreateFromHandleInternal_CoreLocalSceneView(ptr);
                case CoreGeoViewType.MapView:
                return CoreMapView.PrivateCreateFromHandleInternal_CoreMapView(ptr);
                case CoreGeoViewType.SceneView:
                return CoreSceneView.PrivateCreateFromHandleInternal_CoreSceneView(ptr);
                // Any type value other than the three handled ones raises NotSupportedException,
                // with the enum's name or number in the message. No wrapper is created for the
                // handle in that case.
                default:
                throw new NotSupportedException("Unable to create instance of CoreGeoView for ObjectType " + __retVal);
            }
        }

        /// <summary>
        /// Read-only. The native interop string is converted into a managed string in the same
        /// expression as the native call, and the error slot is checked only after that conversion.
        /// </summary>
        public unsafe string AttributionText
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getAttributionText", Handle);
                string __retVal = Interop.ConvertString(CoreRT_GeoView_getAttributionText(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // The native call saw this view only as a converted handle. Without this
                // KeepAlive, the view could become unreachable and be finalized while native code
                // is still using its handle. Every member here that passes this to native code
                // follows the call with the same step.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// The status enum comes back by value, so no wrapper is created. The DrawStatusChanged
        /// callback delivers the same enum type.
        /// </summary>
        public unsafe CoreDrawStatus DrawStatus
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getDrawStatus", Handle);
                CoreDrawStatus __retVal = CoreRT_GeoView_getDrawStatus(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// The getter wraps the returned handle in a CoreVector and traces the raw handle along
        /// with the call. The null-forgiving operator only silences the compiler; nothing here
        /// tests the wrapper for null.
        /// </summary>
        public unsafe CoreVector GraphicsOverlays
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getGraphicsOverlays", Handle);
                IntPtr __retValHandle = CoreRT_GeoView_getGraphicsOverlays(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
                CoreVector __retVal = CoreVector.PrivateCreateFromHandle(__retValHandle)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }

            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setGraphicsOverlays", Handle);
                // value is passed where an IntPtr is expected, so the vector's handle is what
                // crosses. KeepAlive(value) below keeps that wrapper reachable until the call has
                // returned, for the same reason as KeepAlive(this); every object-valued setter
                // here does this.
                CoreRT_GeoView_setGraphicsOverlays(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Same get and set pattern as GraphicsOverlays, with CoreGrid wrapping the returned
        /// handle.
        /// </summary>
        public unsafe CoreGrid Grid
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getGrid", Handle);
                IntPtr __retValHandle = CoreRT_GeoView_getGrid(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
                CoreGrid __retVal = CoreGrid.PrivateCreateFromHandle(__retValHandle)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }

            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setGrid", Handle);
                CoreRT_GeoView_setGrid(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Internal and read-only. Within this class, the size changes only through Resize(width,
        /// height).
        /// </summary>
        internal unsafe int Height
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getHeight", Handle);
                int __retVal = CoreRT_GeoView_getHeight(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Same get and set pattern as GraphicsOverlays: the image overlays come back as a
        /// CoreVector, and the setter passes the vector's handle.
        /// </summary>
        public unsafe CoreVector ImageOverlays
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getImageOverlays", Handle);
                IntPtr __retValHandle = CoreRT_GeoView_getImageOverlays(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
                CoreVector __retVal = CoreVector.PrivateCreateFromHandle(__retValHandle)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }

            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setImageOverlays", Handle);
                CoreRT_GeoView_setImageOverlays(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// The getter maps any non-zero sbyte to true (for example 1 or -1) and only 0 to false.
        /// The setter always sends exactly 1 or 0.
        /// </summary>
        public unsafe bool IsAttributionTextVisible
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getIsAttributionTextVisible", Handle);
                bool __retVal = CoreRT_GeoView_getIsAttributionTextVisible(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }

            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setIsAttributionTextVisible", Handle);
                CoreRT_GeoView_setIsAttributionTextVisible(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Internal and settable, using the same sbyte-to-bool conversion in both directions as
        /// IsAttributionTextVisible.
        /// </summary>
        internal unsafe bool IsInteracting
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getIsInteracting", Handle);
                bool __retVal = CoreRT_GeoView_getIsInteracting(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }

            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setIsInteracting", Handle);
                CoreRT_GeoView_setIsInteracting(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Read-only. The same sbyte conversion applies: non-zero means true.
        /// </summary>
        public unsafe bool IsNavigating
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getIsNavigating", Handle);
                bool __retVal = CoreRT_GeoView_getIsNavigating(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Read-only flag. Any non-zero sbyte from the native side reads as true.
        /// </summary>
        public unsafe bool IsWrapAroundEnabled
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getIsWrapAroundEnabled", Handle);
                bool __retVal = CoreRT_GeoView_getIsWrapAroundEnabled(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Label settings for the view, using the same get and set pattern as the other
        /// object-valued properties, wrapped in CoreViewLabelProperties.
        /// </summary>
        public unsafe CoreViewLabelProperties Labeling
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getLabeling", Handle);
                IntPtr __retValHandle = CoreRT_GeoView_getLabeling(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
                CoreViewLabelProperties __retVal = CoreViewLabelProperties.PrivateCreateFromHandle(__retValHandle)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }

            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setLabeling", Handle);
                CoreRT_GeoView_setLabeling(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// The same type query PrivateCreateFromHandle makes on a raw pointer, made here through
        /// this wrapper's handle, which is why KeepAlive follows it.
        /// </summary>
        internal unsafe CoreGeoViewType ObjectType
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getObjectType", Handle);
                CoreGeoViewType __retVal = CoreRT_GeoView_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Selection settings, using the same get and set pattern, wrapped in
        /// CoreSelectionProperties.
        /// </summary>
        public unsafe CoreSelectionProperties SelectionProperties
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getSelectionProperties", Handle);
                IntPtr __retValHandle = CoreRT_GeoView_getSelectionProperties(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
                CoreSelectionProperties __retVal = CoreSelectionProperties.PrivateCreateFromHandle(__retValHandle)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }

            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setSelectionProperties", Handle);
                CoreRT_GeoView_setSelectionProperties(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Internal. The getter wraps the returned handle in CoreGraphicsOverlay; the setter passes
        /// the overlay's handle and keeps it alive until the call returns.
        /// </summary>
        internal unsafe CoreGraphicsOverlay SketchOverlay
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getSketchOverlay", Handle);
                IntPtr __retValHandle = CoreRT_GeoView_getSketchOverlay(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
                CoreGraphicsOverlay __retVal = CoreGraphicsOverlay.PrivateCreateFromHandle(__retValHandle)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }

            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setSketchOverlay", Handle);
                CoreRT_GeoView_setSketchOverlay(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Read-only. The result is wrapped in CoreSpatialReference without a null test.
        /// </summary>
        public unsafe CoreSpatialReference SpatialReference
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getSpatialReference", Handle);
                IntPtr __retValHandle = CoreRT_GeoView_getSpatialReference(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
                CoreSpatialReference __retVal = CoreSpatialReference.PrivateCreateFromHandle(__retValHandle)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// The getter wraps the handle in CoreTimeExtent; the setter passes the extent's handle and
        /// keeps it alive across the call.
        /// </summary>
        public unsafe CoreTimeExtent TimeExtent
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getTimeExtent", Handle);
                IntPtr __retValHandle = CoreRT_GeoView_getTimeExtent(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
                CoreTimeExtent __retVal = CoreTimeExtent.PrivateCreateFromHandle(__retValHandle)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }

            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setTimeExtent", Handle);
                CoreRT_GeoView_setTimeExtent(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Internal and read-only; the counterpart of Height.
        /// </summary>
        internal unsafe int Width
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getWidth", Handle);
                int __retVal = CoreRT_GeoView_getWidth(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Native code calls this static method through the function pointer given to the native
        /// attribution setter. UnmanagedCallersOnly with Cdecl makes it match that pointer type,
        /// and managed code cannot call it directly. An exception escaping such a method cannot
        /// propagate into native code and ends the process, so listener code must not throw.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateGeoView_AttributionChanged(IntPtr targetHandle)
        {
            // targetHandle is the IntPtr form of _weakThisHandle. If the view has been collected,
            // Target is null, the trace logs a zero handle and no listener runs.
            CoreGeoView? target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeoView;
            long callId = InteropTrace.Log.BeginCallback("GeoView_attributionChanged", target?.Handle ?? IntPtr.Zero);
            
            // Two weak hops must both succeed: the view must still exist, and its listener
            // reference must be set and still point to a live object. A cleared registration
            // leaves the field null, which also skips the call.
            if (target?._weakAttributionChangedCallback is not null && target._weakAttributionChangedCallback.TryGetTarget(out ICoreCallback_GeoView_AttributionChanged? callback))
            {
                callback.AttributionChanged();
            }
            // Keeps the view reachable until the listener has returned and the trace is about to
            // close.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Same dispatch as the attribution trampoline. The event carries nothing beyond the target
        /// handle.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateGeoView_DrawRequested(IntPtr targetHandle)
        {
            CoreGeoView? target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeoView;
            long callId = InteropTrace.Log.BeginCallback("GeoView_drawRequested", target?.Handle ?? IntPtr.Zero);
            
            if (target?._weakDrawRequestedCallback is not null && target._weakDrawRequestedCallback.TryGetTarget(out ICoreCallback_GeoView_DrawRequested? callback))
            {
                callback.DrawRequested();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// The status arrives by value. It is copied into a local before tracing and passed to the
        /// listener unchanged.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateGeoView_DrawStatusChanged(IntPtr targetHandle, CoreDrawStatus status)
        {
            CoreGeoView? target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeoView;
            CoreDrawStatus __status = status;
            long callId = InteropTrace.Log.BeginCallback("GeoView_drawStatusChanged", target?.Handle ?? IntPtr.Zero);
            
            if (target?._weakDrawStatusChangedCallback is not null && target._weakDrawStatusChangedCallback.TryGetTarget(out ICoreCallback_GeoView_DrawStatusChanged? callback))
            {
                callback.DrawStatusChanged(__status);
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Both raw handles are wrapped before anything else so they can be traced and then passed
        /// on or released. With a live listener, both wrappers go to it. The null-forgiving
        /// operators pass on whatever was built, including null. Without a listener, the wrappers
        /// are disposed here.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateGeoView_LayerViewStateChanged(IntPtr targetHandle, IntPtr layer, IntPtr layerViewState)
        {
            CoreGeoView? target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeoView;
            CoreLayer? __layer = CoreLayer.PrivateCreateFromHandle(layer);
            CoreLayerViewState? __layerViewState = CoreLayerViewState.PrivateCreateFromHandle(layerViewState);
            long callId = InteropTrace.Log.BeginCallback("GeoView_layerViewStateChanged", target?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, nameof(CoreLayer), layer);
            InteropTrace.Log.HandleReceived(callId, nameof(CoreLayerViewState), layerViewState);
            
            if (target?._weakLayerViewStateChangedCallback is not null && target._weakLayerViewStateChangedCallback.TryGetTarget(out ICoreCallback_GeoView_LayerViewStateChanged? callback))
            {
                callback.LayerViewStateChanged(__layer!, __layerViewState!);
            }
            else
            {
                // No listener took these wrappers, so nothing else references them and they are
                // disposed here. The ?. operator skips any wrapper that was not created.
                __layer?.Dispose();
                __layerViewState?.Dispose();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// isNavigating arrives as sbyte: 1 becomes true and 0 becomes false, and any other
        /// non-zero value also becomes true.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateGeoView_NavigationChanged(IntPtr targetHandle, sbyte isNavigating)
        {
            CoreGeoView? target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeoView;
            bool __isNavigating = isNavigating != 0;
            long callId = InteropTrace.Log.BeginCallback("GeoView_navigationChanged", target?.Handle ?? IntPtr.Zero);
            
            if (target?._weakNavigationChangedCallback is not null && target._weakNavigationChangedCallback.TryGetTarget(out ICoreCallback_GeoView_NavigationChanged? callback))
            {
                callback.NavigationChanged(__isNavigating);
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Same dispatch as the attribution trampoline, for spatial reference changes, with no
        /// event data.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateGeoView_SpatialReferenceChanged(IntPtr targetHandle)
        {
            CoreGeoView? target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeoView;
            long callId = InteropTrace.Log.BeginCallback("GeoView_spatialReferenceChanged", target?.Handle ?? IntPtr.Zero);
            
            if (target?._weakSpatialReferenceChangedCallback is not null && target._weakSpatialReferenceChangedCallback.TryGetTarget(out ICoreCallback_GeoView_SpatialReferenceChanged? callback))
            {
                callback.SpatialReferenceChanged();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Same dispatch, for time extent changes, with no event data.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateGeoView_TimeExtentChanged(IntPtr targetHandle)
        {
            CoreGeoView? target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeoView;
            long callId = InteropTrace.Log.BeginCallback("GeoView_timeExtentChanged", target?.Handle ?? IntPtr.Zero);
            
            if (target?._weakTimeExtentChangedCallback is not null && target._weakTimeExtentChangedCallback.TryGetTarget(out ICoreCallback_GeoView_TimeExtentChanged? callback))
            {
                callback.TimeExtentChanged();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Same dispatch, for viewpoint changes, with no event data.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateGeoView_ViewpointChanged(IntPtr targetHandle)
        {
            CoreGeoView? target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeoView;
            long callId = InteropTrace.Log.BeginCallback("GeoView_viewpointChanged", target?.Handle ?? IntPtr.Zero);
            
            if (target?._weakViewpointChangedCallback is not null && target._weakViewpointChangedCallback.TryGetTarget(out ICoreCallback_GeoView_ViewpointChanged? callback))
            {
                callback.ViewpointChanged();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Draws the view through the given device. Both the view and the device cross as handles,
        /// so both are kept alive until the call has returned.
        /// </summary>
        internal unsafe void Draw(CoreDevice device)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_draw", Handle);
            CoreRT_GeoView_draw(this, device, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(device);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Starts an asynchronous export and returns its task. A strong GCHandle on the view is
        /// taken before the native call and released when the task completes, so the view stays
        /// reachable for the whole operation, not just this call. This shape is repeated by every
        /// method here that returns a CoreTask.
        /// </summary>
        public unsafe CoreTask ExportImageAsync()
        {
            GCHandle __thisHandle = GCHandle.Alloc(this);
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_exportImageAsync", Handle);
            IntPtr __retValHandle = CoreRT_GeoView_exportImageAsync(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
            CoreTask? __promiseRetVal = CoreTask.PrivateCreateFromHandle(__retValHandle);
            if (__promiseRetVal is not null)
            {
                // Declared null first so the lambda below can refer to itself and unsubscribe.
                EventHandler? completedHandler = null;
                
                completedHandler = (object? o, EventArgs e) =>
                {
                    // Removing itself makes the handler run once and drops the task's reference to
                    // this closure. __thisHandle is a captured variable, so Free clears it and
                    // IsAllocated blocks a second Free.
                    __promiseRetVal.Completed -= completedHandler;
                    if (__thisHandle.IsAllocated)
                    {
                        __thisHandle.Free();
                    }
                };
                __promiseRetVal.Completed += completedHandler;
            }
            else if (__thisHandle.IsAllocated)
            {
                // No task was created, so no Completed event will ever come. The handle is freed
                // now so the view is not held indefinitely.
                __thisHandle.Free();
            }
            // Runs only after __thisHandle has either been handed to the completion handler or
            // freed. The call receives a copy of that handle struct together with the flag true.
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __promiseRetVal!;
        }

        /// <summary>
        /// Internal. Cancels the geometry editor's current interaction. It takes no arguments and
        /// returns nothing.
        /// </summary>
        internal unsafe void GeometryEditorInteractionCancel()
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_geometryEditorInteractionCancel", Handle);
            CoreRT_GeoView_geometryEditorInteractionCancel(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// The screen point is a CoreCoordinate2D struct passed by value, so only the view needs
        /// KeepAlive.
        /// </summary>
        internal unsafe void GeometryEditorInteractionDragEnd(CoreCoordinate2D screenPoint)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_geometryEditorInteractionDragEnd", Handle);
            CoreRT_GeoView_geometryEditorInteractionDragEnd(this, screenPoint, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Same shape as DragEnd, for each move step of a drag.
        /// </summary>
        internal unsafe void GeometryEditorInteractionDragMove(CoreCoordinate2D screenPoint)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_geometryEditorInteractionDragMove", Handle);
            CoreRT_GeoView_geometryEditorInteractionDragMove(this, screenPoint, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Begins a drag at a screen point for the given input device type. The native sbyte result
        /// becomes true for any non-zero value.
        /// </summary>
        internal unsafe bool GeometryEditorInteractionDragStart(CoreCoordinate2D screenPoint, CoreInteractionDeviceType interactionDevice)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_geometryEditorInteractionDragStart", Handle);
            bool __retVal = CoreRT_GeoView_geometryEditorInteractionDragStart(this, screenPoint, interactionDevice, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// Same shape as DragStart. A non-zero native result is returned as true.
        /// </summary>
        internal unsafe bool GeometryEditorInteractionLongPress(CoreCoordinate2D screenPoint, CoreInteractionDeviceType interactionDevice)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_geometryEditorInteractionLongPress", Handle);
            bool __retVal = CoreRT_GeoView_geometryEditorInteractionLongPress(this, screenPoint, interactionDevice, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// Takes no point or device, only the view handle.
        /// </summary>
        internal unsafe void GeometryEditorInteractionMouseExit()
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_geometryEditorInteractionMouseExit", Handle);
            CoreRT_GeoView_geometryEditorInteractionMouseExit(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Like the other pointer events, but it returns nothing, so no result conversion happens.
        /// </summary>
        internal unsafe void GeometryEditorInteractionMouseMove(CoreCoordinate2D screenPoint, CoreInteractionDeviceType interactionDevice)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_geometryEditorInteractionMouseMove", Handle);
            CoreRT_GeoView_geometryEditorInteractionMouseMove(this, screenPoint, interactionDevice, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Same shape as DragStart and LongPress, with the native result converted to bool.
        /// </summary>
        internal unsafe bool GeometryEditorInteractionTap(CoreCoordinate2D screenPoint, CoreInteractionDeviceType interactionDevice)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_geometryEditorInteractionTap", Handle);
            bool __retVal = CoreRT_GeoView_geometryEditorInteractionTap(this, screenPoint, interactionDevice, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// viewpointType is passed by value to choose what kind of viewpoint is produced. The
        /// returned handle is wrapped in CoreViewpoint without a null test.
        /// </summary>
        public unsafe CoreViewpoint GetCurrentViewpoint(CoreViewpointType viewpointType)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getCurrentViewpoint", Handle);
            IntPtr __retValHandle = CoreRT_GeoView_getCurrentViewpoint(this, viewpointType, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
            CoreViewpoint __retVal = CoreViewpoint.PrivateCreateFromHandle(__retValHandle)!;
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// The layer crosses as its handle and is kept alive until the call returns. The result is
        /// wrapped in a new CoreLayerViewState for the caller.
        /// </summary>
        public unsafe CoreLayerViewState GetLayerViewState(CoreLayer layer)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_getLayerViewState", Handle);
            IntPtr __retValHandle = CoreRT_GeoView_getLayerViewState(this, layer, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
            CoreLayerViewState __retVal = CoreLayerViewState.PrivateCreateFromHandle(__retValHandle)!;
            GC.KeepAlive(this);
            GC.KeepAlive(layer);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// Returns nothing. Any outcome reaches the caller only through the error slot passed to
        /// Interop.CheckError.
        /// </summary>
        internal unsafe void HasValidSize()
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_hasValidSize", Handle);
            CoreRT_GeoView_hasValidSize(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Follows the ExportImageAsync task pattern. The overlay is kept alive only until the
        /// native call returns, while the view stays pinned until the task completes.
        /// returnPopupsOnly crosses as 1 or 0, and tolerance passes through unchanged.
        /// </summary>
        public unsafe CoreTask IdentifyGraphicsOverlay(CoreGraphicsOverlay graphicsOverlay, CoreCoordinate2D screenPoint, double tolerance, bool returnPopupsOnly)
        {
            GCHandle __thisHandle = GCHandle.Alloc(this);
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_identifyGraphicsOverlay", Handle);
            IntPtr __retValHandle = CoreRT_GeoView_identifyGraphicsOverlay(this, graphicsOverlay, screenPoint, tolerance, (sbyte)(returnPopupsOnly ? 1 : 0), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
            CoreTask? __promiseRetVal = CoreTask.PrivateCreateFromHandle(__retValHandle);
            GC.KeepAlive(graphicsOverlay);
            if (__promiseRetVal is not null)
            {
                EventHandler? completedHandler = null;
                
                completedHandler = (object? o, EventArgs e) =>
                {
                    __promiseRetVal.Completed -= completedHandler;
                    if (__thisHandle.IsAllocated)
                    {
                        __thisHandle.Free();
                    }
                };
                __promiseRetVal.Completed += completedHandler;
            }
            else if (__thisHandle.IsAllocated)
            {
                __thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __promiseRetVal!;
        }

        /// <summary>
        /// Adds maximumResults, which calls the separate ...WithMaxResults entry point. The shorter
        /// overload does not pass a default count; it calls a different native function.
        /// </summary>
        public unsafe CoreTask IdentifyGraphicsOverlay(CoreGraphicsOverlay graphicsOverlay, CoreCoordinate2D screenPoint, double tolerance, bool returnPopupsOnly, int maximumResults)
        {
            GCHandle __thisHandle = GCHandle.Alloc(this);
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_identifyGraphicsOverlayWithMaxResults", Handle);
            IntPtr __retValHandle = CoreRT_GeoView_identifyGraphicsOverlayWithMaxResults(this, graphicsOverlay, screenPoint, tolerance, (sbyte)(returnPopupsOnly ? 1 : 0), maximumResults, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
            CoreTask? __promiseRetVal = CoreTask.PrivateCreateFromHandle(__retValHandle);
            GC.KeepAlive(graphicsOverlay);
            if (__promiseRetVal is not null)
            {
                EventHandler? completedHandler = null;
                
                completedHandler = (object? o, EventArgs e) =>
                {
                    __promiseRetVal.Completed -= completedHandler;
                    if (__thisHandle.IsAllocated)
                    {
                        __thisHandle.Free();
                    }
                };
                __promiseRetVal.Completed += completedHandler;
            }
            else if (__thisHandle.IsAllocated)
            {
                __thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __promiseRetVal!;
        }

        /// <summary>
        /// Covers all of the view's graphics overlays at once, so there is no overlay argument to
        /// keep alive; only the view handle is held until completion.
        /// </summary>
        public unsafe CoreTask IdentifyGraphicsOverlays(CoreCoordinate2D screenPoint, double tolerance, bool returnPopupsOnly)
        {
            GCHandle __thisHandle = GCHandle.Alloc(this);
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_identifyGraphicsOverlays", Handle);
            IntPtr __retValHandle = CoreRT_GeoView_identifyGraphicsOverlays(this, screenPoint, tolerance, (sbyte)(returnPopupsOnly ? 1 : 0), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
            CoreTask? __promiseRetVal = CoreTask.PrivateCreateFromHandle(__retValHandle);
            if (__promiseRetVal is not null)
            {
                EventHandler? completedHandler = null;
                
                completedHandler = (object? o, EventArgs e) =>
                {
                    __promiseRetVal.Completed -= completedHandler;
                    if (__thisHandle.IsAllocated)
                    {
                        __thisHandle.Free();
                    }
                };
                __promiseRetVal.Completed += completedHandler;
            }
            else if (__thisHandle.IsAllocated)
            {
                __thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __promiseRetVal!;
        }

        /// <summary>
        /// Same as the three-argument overload, but with maximumResultsPerOverlay sent to the
        /// ...WithMaxResults entry point.
        /// </summary>
        public unsafe CoreTask IdentifyGraphicsOverlays(CoreCoordinate2D screenPoint, double tolerance, bool returnPopupsOnly, int maximumResultsPerOverlay)
        {
            GCHandle __thisHandle = GCHandle.Alloc(this);
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_identifyGraphicsOverlaysWithMaxResults", Handle);
            IntPtr __retValHandle = CoreRT_GeoView_identifyGraphicsOverlaysWithMaxResults(this, screenPoint, tolerance, (sbyte)(returnPopupsOnly ? 1 : 0), maximumResultsPerOverlay, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
            CoreTask? __promiseRetVal = CoreTask.PrivateCreateFromHandle(__retValHandle);
            if (__promiseRetVal is not null)
            {
                EventHandler? completedHandler = null;
                
                completedHandler = (object? o, EventArgs e) =>
                {
                    __promiseRetVal.Completed -= completedHandler;
                    if (__thisHandle.IsAllocated)
                    {
                        __thisHandle.Free();
                    }
                };
                __promiseRetVal.Completed += completedHandler;
            }
            else if (__thisHandle.IsAllocated)
            {
                __thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __promiseRetVal!;
        }

        /// <summary>
        /// Same task pattern applied to one layer. The layer is kept alive through the native call,
        /// and the view is held until the task completes.
        /// </summary>
        public unsafe CoreTask IdentifyLayer(CoreLayer layer, CoreCoordinate2D screenPoint, double tolerance, bool returnPopupsOnly)
        {
            GCHandle __thisHandle = GCHandle.Alloc(this);
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_identifyLayer", Handle);
            IntPtr __retValHandle = CoreRT_GeoView_identifyLayer(this, layer, screenPoint, tolerance, (sbyte)(returnPopupsOnly ? 1 : 0), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
            CoreTask? __promiseRetVal = CoreTask.PrivateCreateFromHandle(__retValHandle);
            GC.KeepAlive(layer);
            if (__promiseRetVal is not null)
            {
                EventHandler? completedHandler = null;
                
                completedHandler = (object? o, EventArgs e) =>
                {
                    __promiseRetVal.Completed -= completedHandler;
                    if (__thisHandle.IsAllocated)
                    {
                        __thisHandle.Free();
                    }
                };
                __promiseRetVal.Completed += completedHandler;
            }
            else if (__thisHandle.IsAllocated)
            {
                __thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __promiseRetVal!;
        }

        /// <summary>
        /// Adds maximumResults and calls the identifyLayerWithMaxResults entry point instead.
        /// </summary>
        public unsafe CoreTask IdentifyLayer(CoreLayer layer, CoreCoordinate2D screenPoint, double tolerance, bool returnPopupsOnly, int maximumResults)
        {
            GCHandle __thisHandle = GCHandle.Alloc(this);
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_identifyLayerWithMaxResults", Handle);
            IntPtr __retValHandle = CoreRT_GeoView_identifyLayerWithMaxResults(this, layer, screenPoint, tolerance, (sbyte)(returnPopupsOnly ? 1 : 0), maximumResults, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
            CoreTask? __promiseRetVal = CoreTask.PrivateCreateFromHandle(__retValHandle);
            GC.KeepAlive(layer);
            if (__promiseRetVal is not null)
            {
                EventHandler? completedHandler = null;
                
                completedHandler = (object? o, EventArgs e) =>
                {
                    __promiseRetVal.Completed -= completedHandler;
                    if (__thisHandle.IsAllocated)
                    {
                        __thisHandle.Free();
                    }
                };
                __promiseRetVal.Completed += completedHandler;
            }
            else if (__thisHandle.IsAllocated)
            {
                __thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __promiseRetVal!;
        }

        /// <summary>
        /// Covers the view's layers without a layer argument, so only the view is pinned for the
        /// task's lifetime.
        /// </summary>
        public unsafe CoreTask IdentifyLayers(CoreCoordinate2D screenPoint, double tolerance, bool returnPopupsOnly)
        {
            GCHandle __thisHandle = GCHandle.Alloc(this);
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_identifyLayers", Handle);
            IntPtr __retValHandle = CoreRT_GeoView_identifyLayers(this, screenPoint, tolerance, (sbyte)(returnPopupsOnly ? 1 : 0), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
            CoreTask? __promiseRetVal = CoreTask.PrivateCreateFromHandle(__retValHandle);
            if (__promiseRetVal is not null)
            {
                EventHandler? completedHandler = null;
                
                completedHandler = (object? o, EventArgs e) =>
                {
                    __promiseRetVal.Completed -= completedHandler;
                    if (__thisHandle.IsAllocated)
                    {
                        __thisHandle.Free();
                    }
                };
                __promiseRetVal.Completed += completedHandler;
            }
            else if (__thisHandle.IsAllocated)
            {
                __thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __promiseRetVal!;
        }

        /// <summary>
        /// As above, but with maximumResultsPerLayer forwarded to the ...WithMaxResults entry
        /// point.
        /// </summary>
        public unsafe CoreTask IdentifyLayers(CoreCoordinate2D screenPoint, double tolerance, bool returnPopupsOnly, int maximumResultsPerLayer)
        {
            GCHandle __thisHandle = GCHandle.Alloc(this);
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_identifyLayersWithMaxResults", Handle);
            IntPtr __retValHandle = CoreRT_GeoView_identifyLayersWithMaxResults(this, screenPoint, tolerance, (sbyte)(returnPopupsOnly ? 1 : 0), maximumResultsPerLayer, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
            CoreTask? __promiseRetVal = CoreTask.PrivateCreateFromHandle(__retValHandle);
            if (__promiseRetVal is not null)
            {
                EventHandler? completedHandler = null;
                
                completedHandler = (object? o, EventArgs e) =>
                {
                    __promiseRetVal.Completed -= completedHandler;
                    if (__thisHandle.IsAllocated)
                    {
                        __thisHandle.Free();
                    }
                };
                __promiseRetVal.Completed += completedHandler;
            }
            else if (__thisHandle.IsAllocated)
            {
                __thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __promiseRetVal!;
        }

        /// <summary>
        /// Zooms in about the given screen point by zoomFactor. Both values pass through by value,
        /// and the call returns nothing.
        /// </summary>
        internal unsafe void InteractionZoomInAnimated(CoreCoordinate2D screenPoint, double zoomFactor)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_interactionZoomInAnimated", Handle);
            CoreRT_GeoView_interactionZoomInAnimated(this, screenPoint, zoomFactor, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Zoom-out counterpart of InteractionZoomInAnimated, with the same arguments.
        /// </summary>
        internal unsafe void InteractionZoomOutAnimated(CoreCoordinate2D screenPoint, double zoomFactor)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_interactionZoomOutAnimated", Handle);
            CoreRT_GeoView_interactionZoomOutAnimated(this, screenPoint, zoomFactor, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// A method rather than a property; it converts the native sbyte so that non-zero means
        /// paused.
        /// </summary>
        internal unsafe bool IsPaused()
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_isPaused", Handle);
            bool __retVal = CoreRT_GeoView_isPaused(this, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// The device crosses as a handle and is kept alive. resources is passed by value as
        /// declared on the import, so it needs no KeepAlive.
        /// </summary>
        internal unsafe void Pause(CoreDevice device, CoreGraphicsHardwareResources resources)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_pause", Handle);
            CoreRT_GeoView_pause(this, device, resources, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(device);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Takes no arguments; SetPulseRate sets how many pulses per second the native side is
        /// configured for.
        /// </summary>
        internal unsafe void Pulse()
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_pulse", Handle);
            CoreRT_GeoView_pulse(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Width and height are passed as ints with no range check here; the Width and Height
        /// properties read the size back.
        /// </summary>
        internal unsafe void Resize(int width, int height)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_resize", Handle);
            CoreRT_GeoView_resize(this, width, height, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Counterpart of Pause. It receives only the device, which is kept alive across the call.
        /// </summary>
        internal unsafe void Resume(CoreDevice device)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_resume", Handle);
            CoreRT_GeoView_resume(this, device, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(device);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Same task pattern. The bookmark crosses as its handle and is kept alive until the native
        /// call returns.
        /// </summary>
        public unsafe CoreTask SetBookmarkAsync(CoreBookmark bookmark)
        {
            GCHandle __thisHandle = GCHandle.Alloc(this);
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setBookmarkAsync", Handle);
            IntPtr __retValHandle = CoreRT_GeoView_setBookmarkAsync(this, bookmark, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
            CoreTask? __promiseRetVal = CoreTask.PrivateCreateFromHandle(__retValHandle);
            GC.KeepAlive(bookmark);
            if (__promiseRetVal is not null)
            {
                EventHandler? completedHandler = null;
                
                completedHandler = (object? o, EventArgs e) =>
                {
                    __promiseRetVal.Completed -= completedHandler;
                    if (__thisHandle.IsAllocated)
                    {
                        __thisHandle.Free();
                    }
                };
                __promiseRetVal.Completed += completedHandler;
            }
            else if (__thisHandle.IsAllocated)
            {
                __thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __promiseRetVal!;
        }

        /// <summary>
        /// pulsesPerSecond is unsigned, so a negative rate cannot be expressed. The value is passed
        /// through unchanged.
        /// </summary>
        internal unsafe void SetPulseRate(uint pulsesPerSecond)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setPulseRate", Handle);
            CoreRT_GeoView_setPulseRate(this, pulsesPerSecond, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// The float scale goes to the native side unchanged; no conversion or check happens here.
        /// </summary>
        internal unsafe void SetScreenScale(float screenScale)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setScreenScale", Handle);
            CoreRT_GeoView_setScreenScale(this, screenScale, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// The synchronous form: no task is returned, so the view and viewpoint only need KeepAlive
        /// across this call.
        /// </summary>
        public unsafe void SetViewpoint(CoreViewpoint viewpoint)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setViewpoint", Handle);
            CoreRT_GeoView_setViewpoint(this, viewpoint, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(viewpoint);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Asynchronous form of SetViewpoint. It returns a task and pins the view until that task
        /// completes.
        /// </summary>
        public unsafe CoreTask SetViewpointAsync(CoreViewpoint viewpoint)
        {
            GCHandle __thisHandle = GCHandle.Alloc(this);
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setViewpointAsync", Handle);
            IntPtr __retValHandle = CoreRT_GeoView_setViewpointAsync(this, viewpoint, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
            CoreTask? __promiseRetVal = CoreTask.PrivateCreateFromHandle(__retValHandle);
            GC.KeepAlive(viewpoint);
            if (__promiseRetVal is not null)
            {
                EventHandler? completedHandler = null;
                
                completedHandler = (object? o, EventArgs e) =>
                {
                    __promiseRetVal.Completed -= completedHandler;
                    if (__thisHandle.IsAllocated)
                    {
                        __thisHandle.Free();
                    }
                };
                __promiseRetVal.Completed += completedHandler;
            }
            else if (__thisHandle.IsAllocated)
            {
                __thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __promiseRetVal!;
        }

        /// <summary>
        /// Adds durationSeconds as a float and calls the ...WithDurationAsync entry point;
        /// otherwise it is identical to the one-argument overload.
        /// </summary>
        public unsafe CoreTask SetViewpointAsync(CoreViewpoint viewpoint, float durationSeconds)
        {
            GCHandle __thisHandle = GCHandle.Alloc(this);
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setViewpointWithDurationAsync", Handle);
            IntPtr __retValHandle = CoreRT_GeoView_setViewpointWithDurationAsync(this, viewpoint, durationSeconds, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retValHandle, errorHandle);
            CoreTask? __promiseRetVal = CoreTask.PrivateCreateFromHandle(__retValHandle);
            GC.KeepAlive(viewpoint);
            if (__promiseRetVal is not null)
            {
                EventHandler? completedHandler = null;
                
                completedHandler = (object? o, EventArgs e) =>
                {
                    __promiseRetVal.Completed -= completedHandler;
                    if (__thisHandle.IsAllocated)
                    {
                        __thisHandle.Free();
                    }
                };
                __promiseRetVal.Completed += completedHandler;
            }
            else if (__thisHandle.IsAllocated)
            {
                __thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __promiseRetVal!;
        }
    
        /// <summary>
        /// Registers or clears the AttributionChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetAttributionChangedCallback(ICoreCallback_GeoView_AttributionChanged? callback)
        {
            // These defaults are what the native setter receives when callback is null: a null
            // function pointer and a zero target, which unregisters the event.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeoView_AttributionChanged;
                // The weak reference is stored before the native registration, so an event
                // arriving as soon as registration completes already finds it. Registering again
                // replaces the reference, and the previous listener stops being called.
                _weakAttributionChangedCallback = new System.WeakReference<ICoreCallback_GeoView_AttributionChanged>(callback);
                // Must come before ToIntPtr so that the weak handle being converted is allocated.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // The field is cleared before the native call, so events still delivered during
                // unregistration find no listener.
                _weakAttributionChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setAttributionChangedCallback", Handle);
            // The explicit cast converts the wrapper to its handle. The target passed is the
            // shared weak handle, not a new one per event.
            CoreRT_GeoView_setAttributionChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the DrawRequested callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetDrawRequestedCallback(ICoreCallback_GeoView_DrawRequested? callback)
        {
            // The defaults remain null and zero for unregistration; the structure is identical to
            // the attribution setter.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeoView_DrawRequested;
                // Only a weak reference is kept, so a listener that nothing else references can be
                // collected and will silently stop receiving draw requests.
                _weakDrawRequestedCallback = new System.WeakReference<ICoreCallback_GeoView_DrawRequested>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDrawRequestedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setDrawRequestedCallback", Handle);
            CoreRT_GeoView_setDrawRequestedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the DrawStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetDrawStatusChangedCallback(ICoreCallback_GeoView_DrawStatusChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            // This function pointer type carries the status as a second argument, matching
            // OnPrivateGeoView_DrawStatusChanged.
            delegate* unmanaged[Cdecl]<IntPtr, CoreDrawStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeoView_DrawStatusChanged;
                _weakDrawStatusChangedCallback = new System.WeakReference<ICoreCallback_GeoView_DrawStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDrawStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setDrawStatusChangedCallback", Handle);
            CoreRT_GeoView_setDrawStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LayerViewStateChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetLayerViewStateChangedCallback(ICoreCallback_GeoView_LayerViewStateChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            // Three IntPtrs: the target, the layer handle and the layer view state handle, which
            // the trampoline wraps before dispatch.
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeoView_LayerViewStateChanged;
                _weakLayerViewStateChangedCallback = new System.WeakReference<ICoreCallback_GeoView_LayerViewStateChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // With no listener stored, the trampoline disposes the wrappers it builds for any
                // event still delivered.
                _weakLayerViewStateChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setLayerViewStateChangedCallback", Handle);
            CoreRT_GeoView_setLayerViewStateChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the NavigationChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetNavigationChangedCallback(ICoreCallback_GeoView_NavigationChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            // The extra sbyte is the navigation flag that OnPrivateGeoView_NavigationChanged
            // converts to bool.
            delegate* unmanaged[Cdecl]<IntPtr, sbyte, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeoView_NavigationChanged;
                _weakNavigationChangedCallback = new System.WeakReference<ICoreCallback_GeoView_NavigationChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakNavigationChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setNavigationChangedCallback", Handle);
            CoreRT_GeoView_setNavigationChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the SpatialReferenceChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetSpatialReferenceChangedCallback(ICoreCallback_GeoView_SpatialReferenceChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            // No event data beyond the target; the setter stores the listener and shares the same
            // weak handle as every other registration.
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeoView_SpatialReferenceChanged;
                _weakSpatialReferenceChangedCallback = new System.WeakReference<ICoreCallback_GeoView_SpatialReferenceChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakSpatialReferenceChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setSpatialReferenceChangedCallback", Handle);
            CoreRT_GeoView_setSpatialReferenceChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the TimeExtentChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetTimeExtentChangedCallback(ICoreCallback_GeoView_TimeExtentChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            // Same registration shape for time extent changes. Passing null clears both the
            // managed field and the native registration.
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeoView_TimeExtentChanged;
                _weakTimeExtentChangedCallback = new System.WeakReference<ICoreCallback_GeoView_TimeExtentChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakTimeExtentChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setTimeExtentChangedCallback", Handle);
            CoreRT_GeoView_setTimeExtentChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the ViewpointChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetViewpointChangedCallback(ICoreCallback_GeoView_ViewpointChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            // Same registration shape for viewpoint changes. DisposeCallbacks passes null here as
            // part of clearing all eight events.
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeoView_ViewpointChanged;
                _weakViewpointChangedCallback = new System.WeakReference<ICoreCallback_GeoView_ViewpointChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakViewpointChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoView_setViewpointChangedCallback", Handle);
            CoreRT_GeoView_setViewpointChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
