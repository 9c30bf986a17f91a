using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // Wrapper for Core.MapView
    internal sealed partial class CoreMapView : CoreGeoView
    {
        /// <summary>
        /// Each notification registration is cleared with null here, before the base class does its
        /// own cleanup. A new native callback added to this class needs a matching line here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetGeometryEditorChangedCallback(null);
            SetGeometryEditorPerformSnapHapticCallback(null);
            SetRotationChangedCallback(null);
            SetScaleChangedCallback(null);

            // Base cleanup runs last, after this class's registrations have been cleared.
            base.DisposeCallbacks();
        }

        #region Private
        
        private CoreMapView(IntPtr handle) : base(handle)
        {
        }

        // Wraps native pointer as our wrapper type, or null if native pointer is zero.
        internal static CoreMapView PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero native handle maps to null rather than to a wrapper around nothing. This is
            // why every getter below that wraps a returned handle can yield null.
            CoreMapView result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreMapView(handle);
            }
            return result;
        }

        // For generated code to be able to convert native pointer to a typed wrapper instance. Use PrivateCreateFromHandle for normal cases.
        internal static CoreMapView PrivateCreateFromHandleInternal_CoreMapView(IntPtr handle) 
        {
            // Unlike PrivateCreateFromHandle, this wraps any handle, zero included. Callers must
            // screen out zero themselves.
            return new CoreMapView(handle);
        }

        // WeakReference to callback for GeometryEditorChanged.
        private WeakReference<ICoreCallback_MapView_GeometryEditorChanged> _weakGeometryEditorChangedCallback;

        // WeakReference to callback for GeometryEditorPerformSnapHaptic.
        private WeakReference<ICoreCallback_MapView_GeometryEditorPerformSnapHaptic> _weakGeometryEditorPerformSnapHapticCallback;

        // WeakReference to callback for RotationChanged.
        private WeakReference<ICoreCallback_MapView_RotationChanged> _weakRotationChangedCallback;

        // WeakReference to callback for ScaleChanged.
        private WeakReference<ICoreCallback_MapView_ScaleChanged> _weakScaleChangedCallback;
        #endregion Private

        /// <summary>
        /// Creates new MapView.
        /// </summary>
        /// <param name="width">Initial view width in DIP.
        /// </param>
        /// <param name="height">Initial view height in DIP.
        /// </param>
        /// <param name="screenScale">This value is the ratio of pixel size to DIP - e.g. on a screen with 2px:1pt, this value is 2.0. It is used for spatial reference selection at the current mercator latitude when a map's spatial reference is WebMercator.
        /// </param>
        /// <param name="pulse">When a thread is provided, the thread pulse is used instead of any attached event loop. This mode of operation is intended for use by native games engines.
        /// </param>
        internal unsafe CoreMapView(int width, int height, float screenScale, CorePulseThread pulse) : this(IntPtr.Zero)
        {
            // The chained constructor leaves the wrapper with a zero handle. The real handle is
            // attached only after the native create call returns.
            IntPtr errorHandle;
            // There is no handle yet, so the trace is opened against zero.
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_create), IntPtr.Zero);
            var resultHandle = CoreRT_MapView_create(width, height, screenScale, pulse, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
            // The handle is stored before the error test so that Dispose below has a native object
            // to release. This matters when create returns a handle and reports an error at the
            // same time.
            SetHandle(resultHandle);
            if (errorHandle != IntPtr.Zero)
            {
                // Dispose runs before CheckError. If the check then raises, the constructor leaves
                // no native object attached to a half-built wrapper.
                Dispose();
            }
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Determines whether the magnifier is allowed to pan the map.
        /// </summary>
        public unsafe bool AllowMagnifierToPanMap
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_getAllowMagnifierToPanMap), Handle);
                // Booleans cross as sbyte, and any nonzero value reads as true.
                var result = CoreRT_MapView_getAllowMagnifierToPanMap(this, out errorHandle) != 0;
                // Value results are not handles, so the trace is given zero in their place.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Only the raw handle reaches native code. Keeping the wrapper reachable until
                // here stops it from being collected while the call is still running. Moving this
                // above the call would remove that guarantee.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setAllowMagnifierToPanMap), Handle);
                // Sent as exactly 1 or 0.
                CoreRT_MapView_setAllowMagnifierToPanMap(this, value ? (sbyte)1 : (sbyte)0, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the background grid.
        /// </summary>
        public unsafe CoreBackgroundGrid BackgroundGrid
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_getBackgroundGrid), Handle);
                var resultHandle = CoreRT_MapView_getBackgroundGrid(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                // The handle is wrapped before the error check. Any nonzero handle that came back
                // therefore has a managed owner even if CheckError then raises, and a zero handle
                // becomes null.
                var result = CoreBackgroundGrid.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setBackgroundGrid), Handle);
                // The grid crosses as a raw handle. The KeepAlive on value below holds the
                // argument wrapper until native code has finished reading it.
                CoreRT_MapView_setBackgroundGrid(this, value, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the map view's geometry editor.
        /// </summary>
        public unsafe CoreGeometryEditor GeometryEditor
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_getGeometryEditor), Handle);
                var resultHandle = CoreRT_MapView_getGeometryEditor(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var result = CoreGeometryEditor.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setGeometryEditor), Handle);
                // The editor crosses as a raw handle and is kept alive below until the call has
                // returned.
                CoreRT_MapView_setGeometryEditor(this, value, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the LocationDisplay associated with this MapView for showing the user's location.
        /// </summary>
        /// <remarks>
        /// The LocationDisplay  also controls the spatial extent of the map when it's in an Auto* mode of operation (eg CorePanModeRecenter, etc.)
        /// </remarks>
        public unsafe CoreLocationDisplay LocationDisplay
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_getLocationDisplay), Handle);
                var resultHandle = CoreRT_MapView_getLocationDisplay(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var result = CoreLocationDisplay.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setLocationDisplay), Handle);
                // The location display crosses as a raw handle and is kept alive below until the
                // call has returned.
                CoreRT_MapView_setLocationDisplay(this, value, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Determines whether a magnifier is being displayed.
        /// </summary>
        public unsafe bool MagnifierEnabled
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_getMagnifierEnabled), Handle);
                var result = CoreRT_MapView_getMagnifierEnabled(this, out errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setMagnifierEnabled), Handle);
                CoreRT_MapView_setMagnifierEnabled(this, value ? (sbyte)1 : (sbyte)0, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the displayed map.
        /// </summary>
        public unsafe CoreMap Map
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_getMap), Handle);
                var resultHandle = CoreRT_MapView_getMap(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var result = CoreMap.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setMap), Handle);
                // The map crosses as a raw handle and is kept alive below until the call has
                // returned.
                CoreRT_MapView_setMap(this, value, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Gets the map rotation angle from north in degrees.
        /// </summary>
        /// <remarks>
        /// This value is positive when the map is rotated clockwise.
        /// </remarks>
        public unsafe double Rotation
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_getRotation), Handle);
                // This is read-only here. Rotation changes go through SetViewpointRotationAsync or
                // InteractionRotate.
                var result = CoreRT_MapView_getRotation(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// Gets the current map view scale.
        /// This property returns the current map scale for the current map view.
        /// This value may be updated when the map view updates the viewpoint due to panning and zooming.
        /// This property return the same value as Viewpoint.Scale.
        /// </summary>
        /// <remarks>
        /// this is read only - to change scale, call SetViewpointScaleAsync, or SetViewpointAsync (Viewpoint.TargetScale)
        /// </remarks>
        public unsafe double Scale
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_getScale), Handle);
                // This is read-only. A larger value is further out: at 50000 the view shows five
                // times the ground distance it shows at 10000.
                var result = CoreRT_MapView_getScale(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// Gets the number of spatial reference units per Device Independent Pixel (DIP).
        /// </summary>
        /// <remarks>
        /// The vector of the X / Y axes of the spatial reference is parallel to the X / Y axes of the MapView - this means that every geometry in spatial reference units must be scaled by the result of this function for it to be drawn at the correct scale.
        ///As an example, for some spatial reference with a resolution of 1 per metre, and a MapView with a UnitsPerDip of 100, a point at (1,2) metres should be drawn at (0.01, 0.02) dips.
        ///
        ///If spatial references units are exactly metres, then this value is the number of meters per DIP.
        ///Note that where the unit of spatial reference is not metres the meters per dip is tricky to calculate, and is sensitive to the view center - this means it cannot reliably be expressed geometrically, ergo this property is useful.
        ///
        ///This property is useful when writing custom rendering layers / renderers, particularly when using specific spatial reference units.
        ///
        /// </remarks>
        public unsafe double UnitsPerDIP
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_getUnitsPerDIP), Handle);
                // For a metre-based spatial reference and a value of 2.5, a 100 DIP line on screen
                // spans 250 metres.
                var result = CoreRT_MapView_getUnitsPerDIP(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// Gets or sets the view insets the MapView observes.
        /// </summary>
        /// <remarks>
        /// Setting this is only required if the MapView has its GeometryView subclassed, and is using view insets.
        /// </remarks>
        public unsafe CoreInsets ViewInsets
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_getViewInsets), Handle);
                var resultHandle = CoreRT_MapView_getViewInsets(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var result = CoreInsets.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setViewInsets), Handle);
                // The insets cross as a raw handle and are kept alive below until the call has
                // returned.
                CoreRT_MapView_setViewInsets(this, value, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Gets the visible map view area accounting for pan, rotation, scale, ViewInsets and BackgroundGrid.
        /// </summary>
        /// <remarks>
        /// The geometry returned is a polygon in the map's spatial reference, that always has the shape of the MapArea.
        ///The scaling and rotation are reflected in the shape of the geometry - this means the extends of a view that is oriented at an angle will have the shape of the MapArea expressed in spatial reference units, rotated at an angle.
        ///Note that this may not coincide with the viewpoint at all, especially when not north up.
        ///
        ///When ViewInsets has been set with a positive non-zero area, the visible area will be reduced.
        ///This can be used by frameworks to report the visible area in a particular region of the MapView - for instance anything not obscured by an overlaid UI, which is typically the case on a mobile app.
        ///If the ViewInsets are set - this means the map coordinates to screen coordinate mapping may not be affected by the insets, this means the Viewpoint would not be affected, but the centered point in the VisibleArea would differ.
        ///
        /// </remarks>
        public unsafe CorePolygon VisibleArea
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_getVisibleArea), Handle);
                var resultHandle = CoreRT_MapView_getVisibleArea(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                // A zero handle from native comes back as null.
                var result = CorePolygon.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// Gets or sets whether the map should repeat infinitely in the horizontal axis.
        /// </summary>
        /// <remarks>
        /// By default this is disabled.
        /// When disabled, the map horizontal edges correspond to the min/max x extent of its spatial reference, which is implicit to the SR.
        /// For instance the spatial reference epsg 3857 (default geographic mercator for internet basemaps) has extents of -20026376.39,-20048966.10,20026376.39,20048966.10.
        /// When the map is panned to the left edge of its spatial reference, the right edge does not contain map information, so blank space is show (or the background grid/color if configured).
        ///When wrap around on, the texture of the map rendered in the visible area is repeated infinitely, and represents a repeating 1:1 area of the map.
        ///As an example assume some spatial reference has range -180 -> 180; when panned to the west edge, he visible area would end up being  west [-180 ... -190] -> east [170 ... 180], and repeated infinitely.
        ///This even works when the map is at the scale where the map texture is smaller than the screen.
        ///
        /// </remarks>
        public unsafe CoreWrapAroundMode WrapAroundMode
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_getWrapAroundMode), Handle);
                var result = CoreRT_MapView_getWrapAroundMode(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setWrapAroundMode), Handle);
                // The enum crosses by value, so unlike the object setters there is no argument to
                // keep alive.
                CoreRT_MapView_setWrapAroundMode(this, value, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        #region Private 
        // [UnmanagedCallersOnly] indicates we can marshal this static method as a function pointer to native Runtime Core.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateMapView_GeometryEditorChanged(IntPtr targetHandle) {
            // The target handle given at registration is turned back into the wrapper here. If it
            // does not resolve to a CoreMapView, the call is traced with a zero handle and nothing
            // else happens. The listener is held only through a WeakReference. So once it is
            // collected, or if none was ever set, the notification is dropped silently and nothing
            // is unregistered.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreMapView;
            var callId = InteropTrace.Log.BeginCallback(nameof(OnPrivateMapView_GeometryEditorChanged), target != null ? target.Handle : IntPtr.Zero);
            if (target != null && target._weakGeometryEditorChangedCallback != null && target._weakGeometryEditorChangedCallback.TryGetTarget(out var callback)) {
                // This runs synchronously on whichever thread native code raised the notification
                // from. Nothing here catches exceptions, and an exception cannot unwind out of an
                // UnmanagedCallersOnly method into native code, so the listener must not throw.
                callback.GeometryEditorChanged();
            }
            // Keeps the wrapper reachable until the listener has returned.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        // [UnmanagedCallersOnly] indicates we can marshal this static method as a function pointer to native Runtime Core.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateMapView_GeometryEditorPerformSnapHaptic(IntPtr targetHandle, CoreSnapState snapState) {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreMapView;
            var tempSnapState = snapState;
            var callId = InteropTrace.Log.BeginCallback(nameof(OnPrivateMapView_GeometryEditorPerformSnapHaptic), target != null ? target.Handle : IntPtr.Zero);
            if (target != null && target._weakGeometryEditorPerformSnapHapticCallback != null && target._weakGeometryEditorPerformSnapHapticCallback.TryGetTarget(out var callback)) {
                // The same rules as GeometryEditorChanged apply: a missing or collected listener
                // drops the call, and the listener must not throw. The snap state is handed on by
                // value.
                callback.GeometryEditorPerformSnapHaptic(tempSnapState);
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        // [UnmanagedCallersOnly] indicates we can marshal this static method as a function pointer to native Runtime Core.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateMapView_RotationChanged(IntPtr targetHandle) {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreMapView;
            var callId = InteropTrace.Log.BeginCallback(nameof(OnPrivateMapView_RotationChanged), target != null ? target.Handle : IntPtr.Zero);
            if (target != null && target._weakRotationChangedCallback != null && target._weakRotationChangedCallback.TryGetTarget(out var callback)) {
                // The same dispatch rules as GeometryEditorChanged apply here.
                callback.RotationChanged();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        // [UnmanagedCallersOnly] indicates we can marshal this static method as a function pointer to native Runtime Core.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateMapView_ScaleChanged(IntPtr targetHandle) {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreMapView;
            var callId = InteropTrace.Log.BeginCallback(nameof(OnPrivateMapView_ScaleChanged), target != null ? target.Handle : IntPtr.Zero);
            if (target != null && target._weakScaleChangedCallback != null && target._weakScaleChangedCallback.TryGetTarget(out var callback)) {
                // The same dispatch rules as GeometryEditorChanged apply here.
                callback.ScaleChanged();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        internal unsafe bool AreInsetsValidAfterResize()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_areInsetsValidAfterResize), Handle);
            // A nonzero result reads as true.
            var result = CoreRT_MapView_areInsetsValidAfterResize(this, out errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return result;
        }

        internal unsafe void HideMagnifier()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_hideMagnifier), Handle);
            CoreRT_MapView_hideMagnifier(this, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Identifies the geometry editor at a given screen position.
        /// </summary>
        /// <param name="screenPoint">this point to use in identifying the geometry editor
        /// </param>
        /// <param name="tolerance">number of pixels from the given point to use in identifying the geometry editor
        /// </param>
        /// <remarks>
        /// This method identifies the geometry editor's geometry and vertices at the given screen position asynchronously.
        ///
        /// </remarks>
        public unsafe CoreTask IdentifyGeometryEditorAsync(CoreCoordinate2D screenPoint, double tolerance)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_identifyGeometryEditorAsync), 
                Handle);
            // This strong GCHandle keeps the wrapper alive while the native operation is
            // outstanding. It must be released exactly once. When a task comes back, the Completed
            // handler releases it. When no task comes back, the else branch releases it at once.
            // Any new async method has to keep both paths, or the wrapper will never be collected.
            var thisHandle = GCHandle.Alloc(this); // referenced by native function: keep us alive for duration of call
            var resultHandle = CoreRT_MapView_identifyGeometryEditorAsync(this, screenPoint, tolerance, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
            CoreTask result = CoreTask.PrivateCreateFromHandle(resultHandle);
            if (result != null) {
                EventHandler completedHandler = null;
                // The handler unsubscribes itself before freeing the handle. After it has run, the
                // task no longer references this closure or the result and handle it captured. The
                // IsAllocated test turns a repeated run into a no-op rather than a second Free.
                completedHandler = (o, e) => {
                    result.Completed -= completedHandler;
                    // the async call is completed. Stop referencing us from native through this GCHandle: it will be freed when result is destructed
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                result.Completed += completedHandler;
            } else {
                // something went wrong: we have no task to wait for. Free the GCHandle for self reference used by the call
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            // thisHandle is a captured local, so Free in either branch clears it in place.
            // CheckError receives the handle as it is at this point. After the else branch, that
            // handle is already released, with IsAllocated false.
            Interop.CheckError(errorHandle, true, thisHandle);
            return result;
        }

        internal unsafe void InteractionDrag(double deltaX, double deltaY)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_interactionDrag), Handle);
            CoreRT_MapView_interactionDrag(this, deltaX, deltaY, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        internal unsafe void InteractionFlingAnimated(double deltaX, double deltaY)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_interactionFlingAnimated), Handle);
            CoreRT_MapView_interactionFlingAnimated(this, deltaX, deltaY, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        internal unsafe void InteractionRotate(double angleDegrees, CoreCoordinate2D screenPoint)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_interactionRotate), Handle);
            // The angle is in degrees, and the screen point is the position the rotation is
            // applied about.
            CoreRT_MapView_interactionRotate(this, angleDegrees, screenPoint, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        internal unsafe bool InteractionUseLocationDisplayAnchor()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_interactionUseLocationDisplayAnchor), Handle);
            // A nonzero result reads as true.
            var result = CoreRT_MapView_interactionUseLocationDisplayAnchor(this, out errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return result;
        }

        internal unsafe void InteractionZoomToScale(double scale, CoreCoordinate2D screenPoint)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_interactionZoomToScale), Handle);
            // The scale is absolute and is passed unchanged. The screen point is the position the
            // zoom is applied about.
            CoreRT_MapView_interactionZoomToScale(this, scale, screenPoint, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Converts the location in map coordinates to screen position in pixels.
        /// </summary>
        /// <param name="mapPoint">the point to convert to screen position
        /// </param>
        /// <remarks>
        /// Values returned are relative to the MapView - in the MapView's coordinate system, all coordinates are device independent pixels with the origin at the bottom left of the mapview.
        ///To convert device independent pixels to device pixels, multiple by <see cref="ScreenScale"/>.
        ///See <see cref="MapView"/>.
        ///
        /// </remarks>
        public unsafe CoreCoordinate2D LocationToScreen(CorePoint mapPoint)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_locationToScreen), Handle);
            // Coordinates are DIPs counted from the bottom-left corner of the view, so y grows
            // upward. With a screen scale of 2.0, a result of (100, 50) is (200, 100) in device
            // pixels.
            var result = CoreRT_MapView_locationToScreen(this, mapPoint, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // The point crosses as a raw handle and is held only until the call has returned.
            GC.KeepAlive(mapPoint);
            Interop.CheckError(errorHandle);
            return result;
        }

        /// <summary>
        /// Converts geometry at the specified screen position to a map point.
        /// Converts the screen position given in device-independent pixels (dips), to a location in map coordinates.
        /// </summary>
        /// <param name="screen">the screen position in device pixels to convert to location
        /// </param>
        /// <remarks>
        /// Values provided in screen position is relative to the MapView - in the MapView's coordinate system, all screen coordinates are device independent pixels with origin at the bottom left of the mapview.
        ///To convert device independent pixels to device pixels, multiple by <see cref="ScreenScale"/>.
        ///See <see cref="MapView"/>.
        ///
        /// </remarks>
        public unsafe CorePoint ScreenToLocation(CoreCoordinate2D screen)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_screenToLocation), Handle);
            var resultHandle = CoreRT_MapView_screenToLocation(this, screen, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
            // A zero handle from native becomes null, so callers must allow for a null point.
            var result = CorePoint.PrivateCreateFromHandle(resultHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return result;
        }

        /// <summary>
        /// Both images cross as raw handles and are held only for the duration of the call.
        /// </summary>
        internal unsafe void SetMagnifierImages(CoreImage mask, CoreImage overlay)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setMagnifierImages), Handle);
            CoreRT_MapView_setMagnifierImages(this, mask, overlay, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(mask);
            GC.KeepAlive(overlay);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// The size arguments arrive as height and then width, the reverse of the constructor's
        /// width, height. They are forwarded in that same order. Both are float, so swapped
        /// arguments at a call site compile without complaint.
        /// </summary>
        internal unsafe void SetMagnifierImages(CoreImage mask, CoreImage overlay, float height, float width)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setMagnifierImagesWithSize), Handle);
            CoreRT_MapView_setMagnifierImagesWithSize(this, mask, overlay, height, width, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(mask);
            GC.KeepAlive(overlay);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Sets the map view's viewpoint to the given location.
        /// </summary>
        /// <param name="center">the new viewpoint location
        /// </param>
        public unsafe CoreTask SetViewpointCenterAsync(CorePoint center)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setViewpointCenterAsync), 
                Handle);
            // This follows the same lifetime rule as IdentifyGeometryEditorAsync. The pin is
            // released by the Completed handler, or at once when no task comes back.
            var thisHandle = GCHandle.Alloc(this); // referenced by native function: keep us alive for duration of call
            var resultHandle = CoreRT_MapView_setViewpointCenterAsync(this, center, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
            CoreTask result = CoreTask.PrivateCreateFromHandle(resultHandle);
            // The center point is needed only until the native call returns. It is kept alive that
            // far but, unlike this, not pinned for the task's lifetime.
            GC.KeepAlive(center);
            if (result != null) {
                EventHandler completedHandler = null;
                completedHandler = (o, e) => {
                    result.Completed -= completedHandler;
                    // the async call is completed. Stop referencing us from native through this GCHandle: it will be freed when result is destructed
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                result.Completed += completedHandler;
            } else {
                // something went wrong: we have no task to wait for. Free the GCHandle for self reference used by the call
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, thisHandle);
            return result;
        }

        /// <summary>
        /// Sets the map view's viewpoint to the given location and scale.
        /// </summary>
        /// <param name="center">the new viewpoint location
        /// </param>
        /// <param name="scale">the map scale
        /// </param>
        public unsafe CoreTask SetViewpointCenterAsync(CorePoint center, double scale)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setViewpointCenterWithScaleAsync), 
                Handle);
            // This follows the same pinning and release rule as the other viewpoint methods.
            var thisHandle = GCHandle.Alloc(this); // referenced by native function: keep us alive for duration of call
            var resultHandle = CoreRT_MapView_setViewpointCenterWithScaleAsync(this, center, scale, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
            CoreTask result = CoreTask.PrivateCreateFromHandle(resultHandle);
            // The center is held until the native call returns. The scale crosses by value.
            GC.KeepAlive(center);
            if (result != null) {
                EventHandler completedHandler = null;
                completedHandler = (o, e) => {
                    result.Completed -= completedHandler;
                    // the async call is completed. Stop referencing us from native through this GCHandle: it will be freed when result is destructed
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                result.Completed += completedHandler;
            } else {
                // something went wrong: we have no task to wait for. Free the GCHandle for self reference used by the call
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, thisHandle);
            return result;
        }

        /// <summary>
        /// Sets the map view's viewpoint to the given map geometry.
        /// </summary>
        /// <param name="boundingGeometry">the geometry to frame
        /// </param>
        /// <remarks>
        /// Padding can be provided for the viewpoint to ensure the model occupies the viewpoint fully, such as a selected geometry.
        ///
        /// </remarks>
        public unsafe CoreTask SetViewpointGeometryAsync(CoreGeometry boundingGeometry)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setViewpointGeometryAsync), 
                Handle);
            // This follows the same pinning and release rule as the other viewpoint methods.
            var thisHandle = GCHandle.Alloc(this); // referenced by native function: keep us alive for duration of call
            var resultHandle = CoreRT_MapView_setViewpointGeometryAsync(this, boundingGeometry, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
            CoreTask result = CoreTask.PrivateCreateFromHandle(resultHandle);
            // The geometry is held only until the native call returns, not for the life of the
            // task.
            GC.KeepAlive(boundingGeometry);
            if (result != null) {
                EventHandler completedHandler = null;
                completedHandler = (o, e) => {
                    result.Completed -= completedHandler;
                    // the async call is completed. Stop referencing us from native through this GCHandle: it will be freed when result is destructed
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                result.Completed += completedHandler;
            } else {
                // something went wrong: we have no task to wait for. Free the GCHandle for self reference used by the call
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, thisHandle);
            return result;
        }

        /// <summary>
        /// Sets the map view's viewpoint to the given map geometry.
        /// </summary>
        /// <param name="boundingGeometry">the geometry to frame
        /// </param>
        /// <param name="paddingInDiPs">padding, in DIPs, around the geometry, to make it render nicely
        /// </param>
        /// <remarks>
        /// Padding can be provided for the viewpoint to ensure the model occupies the viewpoint fully, such as a selected geometry.
        ///
        /// </remarks>
        public unsafe CoreTask SetViewpointGeometryAsync(CoreGeometry boundingGeometry, double paddingInDiPs)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setViewpointGeometryWithPaddingAsync), 
                Handle);
            // This follows the same pinning and release rule as the other viewpoint methods.
            var thisHandle = GCHandle.Alloc(this); // referenced by native function: keep us alive for duration of call
            var resultHandle = CoreRT_MapView_setViewpointGeometryWithPaddingAsync(this, boundingGeometry, paddingInDiPs, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
            CoreTask result = CoreTask.PrivateCreateFromHandle(resultHandle);
            // The geometry is held only until the native call returns. The padding is in DIPs and
            // crosses by value.
            GC.KeepAlive(boundingGeometry);
            if (result != null) {
                EventHandler completedHandler = null;
                completedHandler = (o, e) => {
                    result.Completed -= completedHandler;
                    // the async call is completed. Stop referencing us from native through this GCHandle: it will be freed when result is destructed
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                result.Completed += completedHandler;
            } else {
                // something went wrong: we have no task to wait for. Free the GCHandle for self reference used by the call
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, thisHandle);
            return result;
        }

        /// <summary>
        /// Rotates the viewpoint of the map.
        /// </summary>
        /// <param name="angleDegrees">the angle in degrees by which to set the rotation of the map (the angle is relative to north)
        /// </param>
        public unsafe CoreTask SetViewpointRotationAsync(double angleDegrees)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setViewpointRotationAsync), 
                Handle);
            // This follows the same pinning and release rule as the other viewpoint methods. Only
            // the wrapper needs holding, because the angle crosses by value.
            var thisHandle = GCHandle.Alloc(this); // referenced by native function: keep us alive for duration of call
            var resultHandle = CoreRT_MapView_setViewpointRotationAsync(this, angleDegrees, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
            CoreTask result = CoreTask.PrivateCreateFromHandle(resultHandle);
            if (result != null) {
                EventHandler completedHandler = null;
                completedHandler = (o, e) => {
                    result.Completed -= completedHandler;
                    // the async call is completed. Stop referencing us from native through this GCHandle: it will be freed when result is destructed
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                result.Completed += completedHandler;
            } else {
                // something went wrong: we have no task to wait for. Free the GCHandle for self reference used by the call
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, thisHandle);
            return result;
        }

        /// <summary>
        /// Sets the absolute map view's scale at the viewpoint center.
        /// </summary>
        /// <param name="scale">the new scale to use
        /// </param>
        /// <remarks>
        /// Changing this value causes the map view to zoom, while keeping the center viewpoint fixed.
        /// Zoom out is achieved by setting a larger value, zoom in is achieved by setting a smaller value.
        ///
        /// </remarks>
        public unsafe CoreTask SetViewpointScaleAsync(double scale)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setViewpointScaleAsync), 
                Handle);
            // This follows the same pinning and release rule as the other viewpoint methods. The
            // scale is absolute, not a factor.
            var thisHandle = GCHandle.Alloc(this); // referenced by native function: keep us alive for duration of call
            var resultHandle = CoreRT_MapView_setViewpointScaleAsync(this, scale, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
            CoreTask result = CoreTask.PrivateCreateFromHandle(resultHandle);
            if (result != null) {
                EventHandler completedHandler = null;
                completedHandler = (o, e) => {
                    result.Completed -= completedHandler;
                    // the async call is completed. Stop referencing us from native through this GCHandle: it will be freed when result is destructed
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                result.Completed += completedHandler;
            } else {
                // something went wrong: we have no task to wait for. Free the GCHandle for self reference used by the call
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, thisHandle);
            return result;
        }

        /// <summary>
        /// Changes the viewpoint to the given one for an explicit duration and curve.
        /// </summary>
        /// <param name="viewpoint">the viewpoint to use
        /// </param>
        /// <param name="durationSeconds">the duration of the change in seconds
        /// </param>
        public unsafe CoreTask SetViewpointAsync(CoreViewpoint viewpoint, float durationSeconds, CoreAnimationCurve curve)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_setViewpointWithDurationAndCurveAsync), 
                Handle);
            // This follows the same pinning and release rule as the other viewpoint methods.
            var thisHandle = GCHandle.Alloc(this); // referenced by native function: keep us alive for duration of call
            var resultHandle = CoreRT_MapView_setViewpointWithDurationAndCurveAsync(this, viewpoint, durationSeconds, curve, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
            CoreTask result = CoreTask.PrivateCreateFromHandle(resultHandle);
            // The viewpoint is held until the native call returns. The duration, in seconds, and
            // the curve both cross by value.
            GC.KeepAlive(viewpoint);
            if (result != null) {
                EventHandler completedHandler = null;
                completedHandler = (o, e) => {
                    result.Completed -= completedHandler;
                    // the async call is completed. Stop referencing us from native through this GCHandle: it will be freed when result is destructed
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                result.Completed += completedHandler;
            } else {
                // something went wrong: we have no task to wait for. Free the GCHandle for self reference used by the call
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            Interop.CheckError(errorHandle, true, thisHandle);
            return result;
        }

        /// <summary>
        /// This calls the plain native entry point. ShowMagnifier below calls the offset variant,
        /// so the two managed names do not mirror the native ones. A nonzero result reads as true.
        /// </summary>
        internal unsafe bool ShowMagnifierAt(CoreCoordinate2D coordinate)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_showMagnifierAt), Handle);
            var result = CoreRT_MapView_showMagnifierAt(this, coordinate, out errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return result;
        }

        /// <summary>
        /// This calls the offset variant of the native entry point, unlike ShowMagnifierAt above.
        /// </summary>
        internal unsafe bool ShowMagnifier(CoreCoordinate2D coordinate)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_showMagnifierWithOffsetAt), Handle);
            var result = CoreRT_MapView_showMagnifierWithOffsetAt(this, coordinate, out errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return result;
        }

        internal unsafe void StopAnimations()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_stopAnimations), Handle);
            CoreRT_MapView_stopAnimations(this, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        internal unsafe void StopPanAnimations()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MapView_stopPanAnimations), Handle);
            CoreRT_MapView_stopPanAnimations(this, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// All entry points load from the same native library, and their names must match its
        /// exports exactly. The stubs are source-generated, which is why these methods are partial.
        /// Booleans cross as sbyte because LibraryImport does not marshal bool without an explicit
        /// marshalling attribute. Results are read as nonzero, and values are sent as 1 or 0.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_MapView_areInsetsValidAfterResize(IntPtr thisHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_MapView_create(int width, int height, float screenScale, CorePulseThread pulse, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_MapView_getAllowMagnifierToPanMap(IntPtr thisHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_MapView_getBackgroundGrid(IntPtr thisHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_MapView_getGeometryEditor(IntPtr thisHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_MapView_getLocationDisplay(IntPtr thisHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_MapView_getMagnifierEnabled(IntPtr thisHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_MapView_getMap(IntPtr thisHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_MapView_getRotation(IntPtr thisHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_MapView_getScale(IntPtr thisHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_MapView_getUnitsPerDIP(IntPtr thisHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_MapView_getViewInsets(IntPtr thisHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_MapView_getVisibleArea(IntPtr thisHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreWrapAroundMode CoreRT_MapView_getWrapAroundMode(IntPtr thisHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_hideMagnifier(IntPtr thisHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_MapView_identifyGeometryEditorAsync(IntPtr thisHandle, CoreCoordinate2D screenPoint, double tolerance, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_interactionDrag(IntPtr thisHandle, double deltaX, double deltaY, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_interactionFlingAnimated(IntPtr thisHandle, double deltaX, double deltaY, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_interactionRotate(IntPtr thisHandle, double angleDegrees, CoreCoordinate2D screenPoint, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_MapView_interactionUseLocationDisplayAnchor(IntPtr thisHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_interactionZoomToScale(IntPtr thisHandle, double scale, CoreCoordinate2D screenPoint, out IntPtr outErrorHandle);

        /// <summary>
        /// Parameters declared as IntPtr are given wrapper objects by the callers above, which are
        /// converted to their raw handle at the call site. That conversion is why each caller keeps
        /// those objects alive after the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreCoordinate2D CoreRT_MapView_locationToScreen(IntPtr thisHandle, IntPtr mapPoint, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_MapView_screenToLocation(IntPtr thisHandle, CoreCoordinate2D screen, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_setAllowMagnifierToPanMap(IntPtr thisHandle, sbyte value, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_setBackgroundGrid(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_setGeometryEditor(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        /// <summary>
        /// Registration takes the static dispatcher as a Cdecl function pointer, plus a target
        /// handle that is passed back on every call. Each dispatcher turns that handle into the
        /// wrapper with GCHandle.FromIntPtr, so it must be a GCHandle to this instance.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_setGeometryEditorChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, out IntPtr outErrorHandle);

        /// <summary>
        /// This has the same shape as the other registrations, with the snap state added as the
        /// second dispatcher argument.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_setGeometryEditorPerformSnapHapticCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreSnapState, void> callback, IntPtr targetHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_setLocationDisplay(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_setMagnifierEnabled(IntPtr thisHandle, sbyte value, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_setMagnifierImages(IntPtr thisHandle, IntPtr mask, IntPtr overlay, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_setMagnifierImagesWithSize(IntPtr thisHandle, IntPtr mask, IntPtr overlay, float height, float width, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_setMap(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_setRotationChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_setScaleChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_setViewInsets(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_MapView_setViewpointCenterAsync(IntPtr thisHandle, IntPtr center, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_MapView_setViewpointCenterWithScaleAsync(IntPtr thisHandle, IntPtr center, double scale, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_MapView_setViewpointGeometryAsync(IntPtr thisHandle, IntPtr boundingGeometry, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_MapView_setViewpointGeometryWithPaddingAsync(IntPtr thisHandle, IntPtr boundingGeometry, double paddingInDiPs, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_MapView_setViewpointRotationAsync(IntPtr thisHandle, double angleDegrees, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_MapView_setViewpointScaleAsync(IntPtr thisHandle, double scale, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_MapView_setViewpointWithDurationAndCurveAsync(IntPtr thisHandle, IntPtr viewpoint, float durationSeconds, CoreAnimationCurve curve, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_setWrapAroundMode(IntPtr thisHandle, CoreWrapAroundMode value, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_MapView_showMagnifierAt(IntPtr thisHandle, CoreCoordinate2D coordinate, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_MapView_showMagnifierWithOffsetAt(IntPtr thisHandle, CoreCoordinate2D coordinate, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_stopAnimations(IntPtr thisHandle, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MapView_stopPanAnimations(IntPtr thisHandle, out IntPtr outErrorHandle);
        #endregion Private
    
        /// <summary>
        /// Registers or clears the GeometryEditorChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetGeometryEditorChangedCallback(ICoreCallback_MapView_GeometryEditorChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateMapView_GeometryEditorChanged;
                _weakGeometryEditorChangedCallback = new System.WeakReference<ICoreCallback_MapView_GeometryEditorChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakGeometryEditorChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MapView_setGeometryEditorChangedCallback", Handle);
            CoreRT_MapView_setGeometryEditorChangedCallback((IntPtr)(this), nativeCallback, targetHandle, out __outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the GeometryEditorPerformSnapHaptic callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetGeometryEditorPerformSnapHapticCallback(ICoreCallback_MapView_GeometryEditorPerformSnapHaptic? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreSnapState, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateMapView_GeometryEditorPerformSnapHaptic;
                _weakGeometryEditorPerformSnapHapticCallback = new System.WeakReference<ICoreCallback_MapView_GeometryEditorPerformSnapHaptic>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakGeometryEditorPerformSnapHapticCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MapView_setGeometryEditorPerformSnapHapticCallback", Handle);
            CoreRT_MapView_setGeometryEditorPerformSnapHapticCallback((IntPtr)(this), nativeCallback, targetHandle, out __outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the RotationChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetRotationChangedCallback(ICoreCallback_MapView_RotationChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateMapView_RotationChanged;
                _weakRotationChangedCallback = new System.WeakReference<ICoreCallback_MapView_RotationChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakRotationChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MapView_setRotationChangedCallback", Handle);
            CoreRT_MapView_setRotationChangedCallback((IntPtr)(this), nativeCallback, targetHandle, out __outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the ScaleChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetScaleChangedCallback(ICoreCallback_MapView_ScaleChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateMapView_ScaleChanged;
                _weakScaleChangedCallback = new System.WeakReference<ICoreCallback_MapView_ScaleChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakScaleChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MapView_setScaleChangedCallback", Handle);
            CoreRT_MapView_setScaleChangedCallback((IntPtr)(this), nativeCallback, targetHandle, out __outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
