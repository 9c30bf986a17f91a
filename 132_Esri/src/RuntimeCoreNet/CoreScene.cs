using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Diagnostics;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Implementation for connecting imported native RuntimeCoreNative dll APIs
    /// to RuntimeCore.net wrappers.
    /// </summary>
    internal class CoreScene : CoreViewBase, IDisposable
    {
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneCreate(out IntPtr pNativeScene, Resource3DCallback resourceCallback, float dpi, TrackDrawingCallback drawComplete, TrackDrawingCallback drawBegin, IntPtr pSpatialReference);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneRelease(IntPtr pNativeScene);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneOnResourceDownloaded(
            IntPtr pNativeScene,
            [In][MarshalAs(UnmanagedType.LPWStr)] string url,
            [In][Out][MarshalAs(UnmanagedType.LPArray)] byte[] data,
            int length);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneGetSketchLayer(IntPtr pNativeMap, out IntPtr pNativeSketchLayer);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneAddLayer(IntPtr pNativeScene, IntPtr pNativeLayer, int order = -1);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneRemoveLayerAt(IntPtr pNativeScene, int index);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneMoveLayer(IntPtr pNativeScene, int oldIndex, int newIndex);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneSetSunMode(IntPtr pNativeScene, [In][MarshalAs(UnmanagedType.I1)] bool enableShadow);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneSetSunTime(IntPtr pNativeScene, long time);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneDisplayToScene(
            IntPtr m_NativeScene,
            out double xMap,
            out double yMap,
            out double zMap,
            float xDisplay,
            float yDisplay);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneDisplayToSceneWithDepth(
            IntPtr m_NativeScene,
            uint id,
            float xDisplay,
            float yDisplay,
            ScreenToSceneComplete callback,
            out IntPtr ppRequestHandle);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneCancelDisplayToSceneWithDepth(
            IntPtr m_NativeRequest);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneToDisplay(
            IntPtr m_NativeScene,
            double xMap,
            double yMap,
            double zMap,
            out float xDisplay,
            out float yDisplay,
            out CoreScreenPointVisibility visibility);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneGetLookat(
            IntPtr m_NativeScene,
            out double xMap,
            out double yMap,
            out double zMap,
            out double heading,
            out double pitch);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneGetLookatExtent(
            IntPtr m_NativeScene,
            out double xMap,
            out double yMap,
            out double zMap,
            out double heading,
            out double pitch,
            out CoreEnvelope2D coreEnvelope);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneGetLookatPointScale(
            IntPtr m_NativeScene,
            out double xMap,
            out double yMap,
            out double zMap,
            out double heading,
            out double pitch,
            out double xCenter,
            out double yCenter,
            out double scale);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneStopAllAnimations(IntPtr pNativeScene);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneZoomToAltitude(IntPtr m_NativeScene, double altitude, [In][MarshalAs(UnmanagedType.I1)] bool relative);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneRoam(IntPtr m_NativeScene, double velocity, double deltaHeading, double deltaPitch, [In][MarshalAs(UnmanagedType.I1)] bool relativeToDirection);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool ScenePan(IntPtr m_NativeScene, double deltaX, double deltaY, [In][MarshalAs(UnmanagedType.I1)] bool animate, double duration);
        
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool ScenePanDown(IntPtr m_NativeScene, float xDisplay, float yDisplay);
       
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool ScenePanDrag(IntPtr m_NativeScene, float xDisplay, float yDisplay);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool ScenePanUp(IntPtr m_NativeScene, float xDisplay, float yDisplay);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneRotateAroundDown(IntPtr m_NativeScene, float xDisplay, float yDisplay);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneRotateAroundUp(IntPtr m_NativeScene, float xDisplay, float yDisplay);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneSetHeading(IntPtr m_NativeScene, double heading, [In][MarshalAs(UnmanagedType.I1)] bool relative, [In][MarshalAs(UnmanagedType.I1)] bool animate, double duration);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneGetHeading(IntPtr m_NativeScene, out double heading);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneSetPitch(IntPtr m_NativeScene, double pitch, [In][MarshalAs(UnmanagedType.I1)] bool relative, double duration);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneLookAtScreenLocation(IntPtr m_NativeScene, float xDisplay, float yDisplay, double zoomFactor, double duration);


        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneGetPitch(IntPtr m_NativeScene, out double pitch);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneZoomWithCenter(IntPtr m_NativeScene, double factor, float xDisplay, float yDisplay, [In][MarshalAs(UnmanagedType.I1)] bool animate, double duration, [In][MarshalAs(UnmanagedType.I1)] bool lockToTarget);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneZoomResetTarget(IntPtr m_NativeScene);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneSetLookAt(
            IntPtr hScene,
            double xMap,
            double yMap,
            double zMap,
            double heading,
            double pitch);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneSetLookAtExtent(IntPtr hScene, CoreEnvelope2D coreEnvelope, double rotation);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneSetLookAtPointScale(IntPtr hScene, double xCenter, double yCenter, double scale, double rotation);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneSetLookAtWithCallbacks(
            IntPtr m_NativeScene,
            double xMap,
            double yMap,
            double zMap,
            double heading,
            double pitch,
            double velocity,
            double duration,
            [In][MarshalAs(UnmanagedType.I1)] bool liftOff,
            SceneAnimationCallback AnimationCompleteDelegate,
            SceneAnimationCallback AnimationCanceledDelegate);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneSetExtentWithCallbacks(
            IntPtr m_NativeScene,
            CoreEnvelope2D coreEnvelope,
            double rotation,
            double velocity,
            double duration,
            [In][MarshalAs(UnmanagedType.I1)] bool liftOff,
            SceneAnimationCallback AnimationCompleteDelegate,
            SceneAnimationCallback AnimationCanceledDelegate);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneSetPointScaleWithCallbacks(
            IntPtr m_NativeScene,
            double xCenter,
            double yCenter,
            double scale,
            double rotation,
            double velocity,
            double duration,
            [In][MarshalAs(UnmanagedType.I1)] bool liftOff,
            SceneAnimationCallback AnimationCompleteDelegate,
            SceneAnimationCallback AnimationCanceledDelegate);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneRotateAround(IntPtr hScene, double xMap, double yMap, double zMap, double deltaHeading, double deltaPitch);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneSetInteracting(IntPtr m_NativeScene, [In][MarshalAs(UnmanagedType.U1)] bool Interacting);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneGetInteracting(
            IntPtr m_NativeScene,
            [MarshalAs(UnmanagedType.U1)] out bool Interacting);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneGetAnimating(
            IntPtr m_NativeScene,
            [MarshalAs(UnmanagedType.U1)] out bool Animating);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneGetNavigating(
            IntPtr pNativeMap,
            [MarshalAs(UnmanagedType.U1)] out bool Animating);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneSetLightProjectPoint(IntPtr m_NativeScene, double xMap, double yMap);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneSetAmbientColor(IntPtr m_NativeScene, [In][MarshalAs(UnmanagedType.U4)]uint colorRGBA);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneSetTimeExtent(IntPtr pNativeMap, long start, long end);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneClearTimeExtent(IntPtr pNativeMap);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SceneGetDpi(IntPtr pNativeMap, out double dpi);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SceneSetIsLabelingAnimationEnabled(IntPtr pNativeMap, [MarshalAs(UnmanagedType.I1)] bool value);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SceneSetIsLabelingEnabled(IntPtr pNativeMap, [MarshalAs(UnmanagedType.I1)] bool value);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SceneSetElevationExageration(IntPtr pNativeMap, double factor);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SceneAddElevationLayerToSurface(IntPtr pNativeMap, IntPtr pNativeElevationLayer, int index);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SceneRemoveElevationLayerFromSurface(IntPtr pNativeMap, IntPtr pNativeElevationLayer);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneMoveElevationLayerInSurface(IntPtr pNativeMap, int oldIndex, int newIndex);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneSetAtmosphereMode(IntPtr pNativeMap, CoreAtmosphereMode atmosphereMode);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SceneSetFlickDeceleration(IntPtr pNativeMap, double factor);

        /// <summary>
        /// Set up the object, give it a critical section of resources to look after.
        /// </summary>
        internal CoreScene(float dpi, IResourceRequestedCallback resourceCallback, ITrackDrawingCallback trackDrawingCallback, CoreSpatialReference coreSpatialReference)
        {
            // A null resourceCallback leaves m_NativeResourceCallback null, and SceneCreate then
            // receives a null resource callback.
            if (resourceCallback != null)
            {
                // The delegate is stored in a field because a delegate passed to native code must
                // stay reachable for as long as native code may call it. A local would let the
                // garbage collector reclaim it while the native scene still holds the function
                // pointer.
                m_NativeResourceCallback = resourceCallback.RequestResource;
            }

            // trackDrawingCallback is dereferenced without a null check, so a null argument throws
            // here before any native scene is created.
            DrawingCompleteCallbackDelegate = trackDrawingCallback.draw_complete;
            // Both drawing delegates are kept in fields for the same reason as the resource
            // callback: the native scene calls them after this constructor returns.
            DrawingBeginCallbackDelegate = trackDrawingCallback.draw_begin;

            // When creation fails, m_NativeScene stays IntPtr.Zero, so every method below that
            // checks the handle does nothing.
            Interop.HandleException(SceneCreate(out m_NativeScene, this.m_NativeResourceCallback,
                dpi, this.DrawingCompleteCallbackDelegate, DrawingBeginCallbackDelegate, coreSpatialReference.get_sr_ptr()));
        }

        /// <summary>
        /// Releases the native map
        /// </summary>
        ~CoreScene()
        {
            // The finalizer runs on the finalizer thread, so this release may happen on a thread
            // other than the one that created the scene.
            SceneRelease();
        }

        #region IDisposable Members
        /// <summary>
        /// Releases the native map resource and all objects associated with this CoreScene.
        /// </summary>
        public void Dispose()
        {
            // Dispose and the finalizer share SceneRelease. Because it zeroes the handle, a second
            // call never releases the native scene twice.
            SceneRelease();
            // The native scene is already released here, so the finalizer is suppressed to avoid a
            // redundant call.
            GC.SuppressFinalize(this);
        }

        public override double Dpi
        {
            get
            {
                // When the scene is released or was never created, this returns 0.0. The return
                // value of SceneGetDpi is ignored, so a failed call also returns 0.0 when the
                // native side leaves the out value unset.
                double dpi = 0.0;
                if (m_NativeScene != IntPtr.Zero)
                {
                    CoreScene.SceneGetDpi(this.m_NativeScene, out dpi);
                }

                return dpi;
            }
        }
        #endregion //IDispose Members

        private void SceneRelease()
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                // This calls the native static overload that takes an IntPtr, not this
                // parameterless private method.
                SceneRelease(m_NativeScene);
            }

            // The handle is cleared even when it was already zero. Every later call becomes a
            // no-op instead of using a freed native pointer.
            this.m_NativeScene = IntPtr.Zero;

            // The cached sketch layer wraps a pointer owned by the released scene. Dropping it
            // forces SketchLayer to return null once the handle is zero, rather than handing out a
            // wrapper over freed memory.
            m_SketchLayer = null;
        }

        /// <summary>
        /// Shared-memory Internal Handle of the native scene.
        /// </summary>
        public IntPtr Handle
        {
            get { return m_NativeScene; }
        }

        /// <summary>
        /// These are bit flags, so one pass can record a camera change and a navigation change
        /// together.
        /// </summary>
        [Flags]
        enum AfterDrawChanges
        {
            None = 0,
            Camera = 1,
            IsNavigating = 2
        }

        /// <summary>
        /// Query the map to determine if any of its properties have changed after the
        /// last draw completed, and then notify any listeners of those changed properties.
        /// </summary>
        public override void NotifyAfterDrawPropertiesChanged()
        {
            // When the scene has been released, no change is reported.
            if (m_NativeScene == IntPtr.Zero)
                return;

            AfterDrawChanges changed = AfterDrawChanges.None;

            double xMap, yMap, zMap, heading, pitch;
            // HandleException surfaces a failed native call, so no stale camera comparison happens
            // after a failure.
            Interop.HandleException(SceneGetLookat(m_NativeScene, out xMap, out yMap, out zMap, out heading, out pitch));
            // Exact floating-point comparison is used, so any tiny camera movement counts as a
            // change. The first call after construction compares against a default camera with all
            // fields zero.
            if (xMap != m_lastCamera.X || yMap != m_lastCamera.Y || zMap != m_lastCamera.Z || 
                heading != m_lastCamera.Heading || pitch != m_lastCamera.Pitch)
            {
                // The snapshot is replaced only when something differs, so the next draw compares
                // against the last reported camera.
                m_lastCamera = new CoreViewPoint3D { X = xMap, Y = yMap, Z = zMap, Heading = heading, Pitch = pitch };

                changed |= AfterDrawChanges.Camera;
            }

            bool isNavigating;
            Interop.HandleException(SceneGetNavigating(m_NativeScene, out isNavigating));
            // m_lastNavigating starts false, so the first draw with navigation already in progress
            // raises IsNavigating once.
            if (isNavigating != m_lastNavigating)
            {
                m_lastNavigating = isNavigating;
                changed |= AfterDrawChanges.IsNavigating;
            }

            // Events are raised only after both values are stored, so a handler that reads Camera
            // or IsNavigating sees the new state.
            if (changed.HasFlag(AfterDrawChanges.Camera))
                NotifyPropertyChanged("Camera");
            if (changed.HasFlag(AfterDrawChanges.IsNavigating))
                NotifyPropertyChanged("IsNavigating");
        }

        /// <summary>
        /// The current spatial reference system associated with this map.
        /// </summary>
        internal CoreSpatialReference SpatialReference
        {
            get
            {
                if (m_NativeScene != IntPtr.Zero)
                {
                    // The reference is built from the fixed well-known ID 4326 and is not read
                    // from the native scene. A new object is returned on every access, and null
                    // once the scene is released.
                    return CoreSpatialReference.Create(new CoreSpatialReferenceDefinition { Id = 4326 });
                }
                else
                    return null;
            }
        }

        #region Common Scene Functions

        internal void StopAllAnimations()
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneStopAllAnimations(m_NativeScene));
            }
        }

        #region Layers

        internal void InsertLayer(int index, ICoreLayer layer)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                // get_layer_ptr is called without a null check, so a null layer throws. The native
                // default order of -1 is bypassed here because the caller always supplies an
                // index.
                Interop.HandleException(SceneAddLayer(m_NativeScene, layer.get_layer_ptr(), index));
            }
        }

        internal void RemoveLayerAt(int index)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneRemoveLayerAt(m_NativeScene, index));
            }
        }

        internal void MoveLayer(int oldIndex, int newIndex)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneMoveLayer(m_NativeScene, oldIndex, newIndex));
            }
        }

        #endregion //Layers

        /// <summary>
        /// Deliver a screen to world point. The world point takes into account the nearest point
        /// of a mesh.
        /// </summary>
        /// <param name="id">the request identifier passed back to the callback</param>
        /// <param name="screenPoint">the screen point</param>
        /// <param name="callback">This will be called when the data is ready.</param>
        internal IntPtr DisplayToSceneWithDepth(uint id, Point screenPoint, ScreenToSceneComplete callback)
        {
            // When the scene is released, no request is made and IntPtr.Zero is returned, so the
            // callback is never invoked. Callers must treat a zero handle as "no pending request".
            IntPtr requestHandle = IntPtr.Zero;
            if (m_NativeScene != IntPtr.Zero)
            {
                // The callback delegate goes to native code without being stored in this class.
                // The caller must keep it alive until it fires or the request is cancelled.
                Interop.HandleException(SceneDisplayToSceneWithDepth(m_NativeScene, id, (float)screenPoint.X, (float)screenPoint.Y, callback, out requestHandle));
            }
            return requestHandle;
        }

        internal void CancelDisplayToSceneWithDepth(IntPtr requestHandle)
        {
            // A zero handle means no pending request, so cancelling is skipped. This does not
            // depend on the scene handle, because the request handle is passed to native code on
            // its own.
            if (requestHandle != IntPtr.Zero)
            {
                Interop.HandleException(SceneCancelDisplayToSceneWithDepth(requestHandle));
            }
        }

        /// <summary>
        /// Converts from screen pixel coordinate to scene mapped coordinate.
        /// </summary>
        internal CoreCoordinate3D ScreenToScene(Point p)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                // These NaN values are only defaults for the out parameters. A failed native call
                // falls through to the empty point below instead of returning them.
                double xMap = Double.NaN;
                double yMap = Double.NaN;
                double zMap = Double.NaN;

                // Unlike most calls here, a false result is not sent through HandleException. It
                // yields the empty point, so a screen point that misses the globe does not throw.
                if (SceneDisplayToScene(m_NativeScene, out xMap, out yMap, out zMap, (float)p.X, (float)p.Y))
                    return new CoreCoordinate3D {X = xMap, Y = yMap, Z = zMap};
            }

            // Callers tell "no hit" or "released scene" apart from a real location by this
            // empty-point struct, not by an exception.
            return CoreGeometryHelper.get_empty_point_3d_struct();
        }

        /// <summary>
        /// Converts from scene mapped coordinate to screen pixel coordinate.
        /// </summary>
        internal void SceneToScreen(CoreCoordinate3D mp, out float pointX, out float pointY, out CoreScreenPointVisibility visibility)
        {
            // The short-circuit skips the native call when there is no scene. Both a missing scene
            // and a native failure produce NaN coordinates with NotOnScreen.
            if ((m_NativeScene == IntPtr.Zero) || (!SceneToDisplay(m_NativeScene, mp.X, mp.Y, mp.Z, out pointX, out pointY, out visibility)))
            {
                // The out parameters must be assigned on this path because SceneToDisplay was
                // either not called or reported failure.
                pointX = pointY = Single.NaN;
                visibility = CoreScreenPointVisibility.NotOnScreen;
            }
        }

        /// <summary>
        /// Passes resource downloaded notification to scene.
        /// </summary>
        /// <param name="uri">The Uri of the resource that was downloaded</param>
        /// <param name="data">The data of the downloaded resource.</param>
        public override void OnResourceDownloaded(string uri, byte[] data)
        {
            if (m_NativeScene != System.IntPtr.Zero)
            {
                // A null data array is sent as length 0. The native call receives the array
                // together with an explicit length, so it can handle an empty download.
                Interop.HandleException(CoreScene.SceneOnResourceDownloaded(m_NativeScene, uri, data, (data != null) ? data.Length : 0));
            }
        }

        /// <summary>
        /// Gets the location display object which handles GPS indication.
        /// </summary>
        internal CoreLocationDisplay LocationDisplay
        {
            get
            {
                // Once the scene is released this returns null, even when a location display was
                // already created.
                if (m_NativeScene == IntPtr.Zero)
                {
                    return null;
                }

                if (m_locationDisplay == null)
                {
                    // The location display is created lazily and once, and it receives this scene.
                    m_locationDisplay = new CoreLocationDisplay(this);
                }

                return m_locationDisplay;
            }
        }

        /// <summary>
        /// Sets the start and end time in milliseconds for the scene's TimeExtent.
        /// </summary>
        internal void SetTimeExtent(long start, long end)
        {
            if (m_NativeScene != System.IntPtr.Zero)
            {
                Interop.HandleException(CoreScene.SceneSetTimeExtent(m_NativeScene, start, end));
            }
        }

        /// <summary>
        /// Clears the currently set TimeExtent.
        /// </summary>
        internal void ClearTimeExtent()
        {
            if (m_NativeScene != System.IntPtr.Zero)
            {
                Interop.HandleException(CoreScene.SceneClearTimeExtent(m_NativeScene));
            }
        }

        /// <summary>
        /// Get the sketch layer
        /// </summary>
        internal CoreGraphicsLayer SketchLayer
        {
            get
            {
                if (m_NativeScene == IntPtr.Zero)
                {
                    return null;
                }
                // The wrapper is cached so that repeated reads return the same CoreGraphicsLayer.
                // SceneRelease clears the cache.
                if (m_SketchLayer == null)
                {
                    IntPtr pNativeSketchLayer = IntPtr.Zero;
                    Interop.HandleException(CoreScene.SceneGetSketchLayer(this.m_NativeScene, out pNativeSketchLayer));
                    // The pointer is wrapped even if it is IntPtr.Zero, as long as HandleException
                    // did not throw.
                    m_SketchLayer = new CoreGraphicsLayer(pNativeSketchLayer);
                }
                return m_SketchLayer;
            }
        }

        /// <summary>
        /// Zoom in and out in one single central point at the appropriate speed.
        /// </summary>
        /// <param name="factor">Zoom-in with a factor larger than 1 (positive), and Zoom-out with a factor smaller than 1 (positive)</param>
        /// <param name="centerX">And zoom in our out with the focus moving towards X on scene.</param>
        /// <param name="centerY">And zoom in our out with the focus moving towards Y on scene.</param>
        /// <param name="lockToTarget">The flag to decide whether to zoom to wherever the mouse wheel is or specific location.</param>
        internal void ZoomWithCenter(double factor, float centerX, float centerY, bool animate = false, double duration = Double.NaN, bool lockToTarget = false)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneZoomWithCenter(m_NativeScene, factor, centerX, centerY, animate, duration, lockToTarget));
            }
        }

        internal void ZoomResetTarget()
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneZoomResetTarget(m_NativeScene));
            }
        }

        /// <summary>
        /// Changes the camera position and orientation instantly with no animation.
        /// </summary>
        internal void LookAt(double xMap, double yMap, double zMap, double heading, double pitch)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                // Each NaN is replaced with 0.0 so the native side never receives NaN. For
                // example, LookAt(NaN, 10, 500, NaN, 45) targets x = 0 with heading 0.
                Interop.HandleException(CoreScene.SceneSetLookAt(m_NativeScene, Double.IsNaN(xMap) ? 0.0 : xMap, Double.IsNaN(yMap) ? 0.0 : yMap,
                    Double.IsNaN(zMap) ? 0.0 : zMap, Double.IsNaN(heading) ? 0.0 : heading, Double.IsNaN(pitch) ? 0.0 : pitch));
            }
        }

        /// <summary>
        /// Positions the camera to located at the given extent instantly with no animation.
        /// </summary>
        internal void LookAt(CoreEnvelope2D extent, double rotation)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                // Only rotation is checked for NaN. The envelope is passed through unchanged.
                Interop.HandleException(CoreScene.SceneSetLookAtExtent(m_NativeScene, extent, Double.IsNaN(rotation) ? 0.0 : rotation));
            }
        }

        /// <summary>
        /// Positions the camera to be located at the given center with a given map scale instantly with no animation.
        /// </summary>
        internal void LookAt(double xCenter, double yCenter, double scale, double rotation)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                // A NaN scale is sent as 0.0, unlike the animated point-scale overload, which
                // passes scale through unchanged.
                Interop.HandleException(CoreScene.SceneSetLookAtPointScale(m_NativeScene, Double.IsNaN(xCenter) ? 0.0 : xCenter, Double.IsNaN(yCenter) ? 0.0 : yCenter,
                    Double.IsNaN(scale) ? 0.0 : scale, Double.IsNaN(rotation) ? 0.0 : rotation));
            }
        }

        /// <summary>
        /// Moves the camera to the given position and orientation, reporting completion or cancellation through the callback.
        /// </summary>
        internal void LookAtWithCallbacks(double xMap, double yMap, double zMap, double heading, double pitch,
            double velocity, double duration, bool liftOff, IAnimationCompletionCallback animationCallback)
        {
            if (animationCallback == null)
            {
                // The check runs before the delegates are stored, so a null callback leaves the
                // previous animation delegates in place.
                throw new ArgumentNullException("animationCallback");
            }

            // Storing the delegates in fields keeps them alive while the animation runs. Starting
            // another animation replaces these fields, so the earlier delegates may be collected
            // while native code still holds them.
            this.AnimationCompleteDelegate = animationCallback.animation_complete;
            this.AnimationCanceledDelegate = animationCallback.animation_canceled;

            if (m_NativeScene != IntPtr.Zero)
            {
                // NaN in position, orientation or velocity becomes 0.0. duration is passed through
                // unchanged, so a NaN duration reaches the native side.
                Interop.HandleException(CoreScene.SceneSetLookAtWithCallbacks(m_NativeScene, Double.IsNaN(xMap) ? 0.0 : xMap, Double.IsNaN(yMap) ? 0.0 : yMap,
                    Double.IsNaN(zMap) ? 0.0 : zMap, Double.IsNaN(heading) ? 0.0 : heading, Double.IsNaN(pitch) ? 0.0 : pitch,
                    Double.IsNaN(velocity) ? 0.0: velocity, duration, liftOff,
                    AnimationCompleteDelegate, AnimationCanceledDelegate));
            }
        }

        /// <summary>
        /// Moves the camera to the given extent, reporting completion or cancellation through the callback.
        /// </summary>
        internal void LookAtWithCallbacks(CoreEnvelope2D extent, double rotation, double velocity, double duration, bool liftOff, IAnimationCompletionCallback animationCallback)
        {
            if (animationCallback == null)
            {
                throw new ArgumentNullException("animationCallback");
            }

            this.AnimationCompleteDelegate = animationCallback.animation_complete;
            this.AnimationCanceledDelegate = animationCallback.animation_canceled;

            if (m_NativeScene != IntPtr.Zero)
            {
                // The extent and duration are passed through unchanged. Only rotation and velocity
                // are replaced when NaN.
                Interop.HandleException(CoreScene.SceneSetExtentWithCallbacks(m_NativeScene, extent,
                    Double.IsNaN(rotation) ? 0.0 : rotation, Double.IsNaN(velocity) ? 0.0 : velocity, duration, liftOff,
                    AnimationCompleteDelegate, AnimationCanceledDelegate));
            }
        }

        /// <summary>
        /// Moves the camera to the given center with a given map scale, reporting completion or cancellation through the callback.
        /// </summary>
        internal void LookAtWithCallbacks(double xCenter, double yCenter, double scale, double rotation, double velocity, double duration, bool liftOff, IAnimationCompletionCallback animationCallback)
        {
            if (animationCallback == null)
            {
                throw new ArgumentNullException("animationCallback");
            }
            this.AnimationCompleteDelegate = animationCallback.animation_complete;
            this.AnimationCanceledDelegate = animationCallback.animation_canceled;
            if (m_NativeScene != IntPtr.Zero)
            {
                // Scale is not NaN-checked here, unlike the instant LookAt(xCenter, yCenter,
                // scale, rotation).
                Interop.HandleException(CoreScene.SceneSetPointScaleWithCallbacks(m_NativeScene, Double.IsNaN(xCenter) ? 0.0 : xCenter, Double.IsNaN(yCenter) ? 0.0 : yCenter,
                    scale, Double.IsNaN(rotation) ? 0.0 : rotation, Double.IsNaN(velocity) ? 0.0 : velocity, duration, liftOff,
                    AnimationCompleteDelegate, AnimationCanceledDelegate));
            }
        }

        internal void ZoomToAltitude(double altitude, bool relative = false)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneZoomToAltitude(m_NativeScene, altitude, relative));
            }
        }

        internal void RotateAround(double xMap, double yMap, double zMap, double deltaHeading, double deltaPitch)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneRotateAround(m_NativeScene, xMap, yMap, zMap, deltaHeading, deltaPitch));
            }
        }

        /// <summary>
        /// Changes the camera position relative to the current camera position.
        /// </summary>
        /// <param name="deltaX">The change of camera position on X direction.</param>
        /// <param name="deltaY">The change of camera position on Y direction.</param>
        /// <param name="animate">The indicator to say whether to animate the change of camera position. </param>
        /// <param name="duration">The time use to animate the movement.</param>
        internal void Pan(double deltaX, double deltaY, bool animate = false, double duration = Double.NaN)
        {
            // The default duration is NaN and is passed straight to native code. The native side
            // decides what NaN means when animating.
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(ScenePan(m_NativeScene, deltaX, deltaY, animate, duration));
            }
        }

        /// <summary>
        /// Execute roaming from the camera position and orientation.
        /// </summary>
        /// <param name="velocity">The movement velocity of the camera.</param>
        /// <param name="deltaHeading">The rotated angle change on the horizontal plane</param>
        /// <param name="deltaPitch">The rotated angle change on the vertical plane </param>
        /// <param name="relativeToDirection">Set to true to make the movement relative to the heading. </param>
        internal void Roam(double velocity, double deltaHeading, double deltaPitch, bool relativeToDirection = false)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneRoam(m_NativeScene, velocity, deltaHeading, deltaPitch, relativeToDirection));
            }
        }

        /// <summary>
        /// Initialize the pan action.
        /// </summary>
        /// <param name="xDisplay">The X coordinate in display of the map.</param>
        /// <param name="yDisplay">The Y coordinate in display of the map.</param>
        internal void PanDown(float xDisplay, float yDisplay)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                // PanDown, PanDrag and PanUp form one gesture. Each call goes straight to native
                // code, so callers must keep them in that order.
                Interop.HandleException(ScenePanDown(m_NativeScene, xDisplay, yDisplay));
            }
        }

        /// <summary>
        /// In the mode of pan, pan/move the camera when the mouse drags.
        /// </summary>
        /// <param name="xDisplay">The X coordinate in display of the map.</param>
        /// <param name="yDisplay">The Y coordinate in display of the map.</param>
        internal void PanDrag(float xDisplay, float yDisplay)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(ScenePanDrag(m_NativeScene, xDisplay, yDisplay));
            }
        }

        /// <summary>
        /// Conclude the pan action.
        /// </summary>
        /// <param name="xDisplay">The X coordinate in display of the map.</param>
        /// <param name="yDisplay">The Y coordinate in display of the map.</param>
        internal void PanUp(float xDisplay, float yDisplay)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(ScenePanUp(m_NativeScene, xDisplay, yDisplay));
            }
        }

        /// <summary>
        /// Initialize the rotate action.
        /// </summary>
        /// <param name="xDisplay">The X coordinate in display of the map.</param>
        /// <param name="yDisplay">The Y coordinate in display of the map.</param>
        internal void RotateAroundDown(float xDisplay, float yDisplay)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                // RotateAroundDown and RotateAroundUp bracket one rotate gesture, like the pan
                // calls.
                Interop.HandleException(SceneRotateAroundDown(m_NativeScene, xDisplay, yDisplay));
            }
        }

        /// <summary>
        /// Conclude the rotate action.
        /// </summary>
        /// <param name="xDisplay">The X coordinate in display of the map.</param>
        /// <param name="yDisplay">The Y coordinate in display of the map.</param>
        internal void RotateAroundUp(float xDisplay, float yDisplay)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneRotateAroundUp(m_NativeScene, xDisplay, yDisplay));
            }
        }

        /// <summary>
        /// Gets the current lookat, describing the position and orientation of the camera.
        /// </summary>
        internal void GetLookat(out double xMap, out double yMap, out double zMap, out double heading, out double pitch)
        {
            // NaN marks "no scene". When the handle is zero, every output stays NaN.
            xMap = yMap = zMap = heading = pitch = Double.NaN;

            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneGetLookat(m_NativeScene, out xMap, out yMap, out zMap, out heading, out pitch));
            }
        }

        /// <summary>
        /// Gets the current lookat and extent of the scene
        /// </summary>
        internal void GetLookat(out double xMap, out double yMap, out double zMap, out double heading, out double pitch, out CoreEnvelope2D extent)
        {
            xMap = yMap = zMap = heading = pitch = Double.NaN;
            // The extent defaults to the empty envelope, so callers get a recognizable empty value
            // when there is no scene.
            extent = CoreGeometryHelper.get_empty_env_struct();

            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneGetLookatExtent(m_NativeScene, out xMap, out yMap, out zMap, out heading, out pitch, out extent));
            }
        }

        /// <summary>
        /// Gets the current lookat and bounding center of the scene
        /// </summary>
        internal void GetLookat(out double xMap, out double yMap, out double zMap, out double heading, out double pitch, out double xCenter, out double yCenter, out double scale)
        {
            xMap = yMap = zMap = heading = pitch = xCenter = yCenter = scale = Double.NaN;

            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneGetLookatPointScale(m_NativeScene, out xMap, out yMap, out zMap, out heading, out pitch, out xCenter, out yCenter, out scale));
            }
        }

        /// <summary>
        /// Gets the heading angle(in degrees) of the camera in a 3 dimensional space.
        /// </summary>
        internal double GetHeading()
        {
            // NaN is returned when the scene is released. This lets callers tell "no scene" from a
            // real heading of 0.
            Double heading = Double.NaN;
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneGetHeading(m_NativeScene, out heading));
            }
            return heading;
        }

        /// <summary>
        /// Sets the heading angle(in degrees) of the camera in a 3 dimensional space.
        /// </summary>
        internal void SetHeading(double heading, bool relative = false, bool animate = false, double duration = Double.NaN)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneSetHeading(m_NativeScene, heading, relative, animate, duration));
            }
        }

        /// <summary>
        /// Gets the pitch(in degrees) of the camera in a 3 dimensional space.
        /// </summary>
        internal double GetPitch()
        {
            // NaN is returned when there is no scene, as GetHeading does.
            Double pitch = Double.NaN;
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneGetPitch(m_NativeScene, out pitch));
            }
            return pitch;
        }

        /// <summary>
        /// Sets the pitch(in degrees) of the camera in a 3 dimensional space.
        /// </summary>
        internal void SetPitch(double pitch, bool relative = false, bool animate = false, double duration = Double.NaN)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                // The animate argument is not forwarded. The native pitch call takes only relative
                // and duration.
                Interop.HandleException(SceneSetPitch(m_NativeScene, pitch, relative, duration));
            }
        }

        /// <summary>
        /// Changes the camera rotation rigs to look at a certain screen location.
        /// </summary>
        internal void LookAtScreenLocation(float xDisplay, float yDisplay, double zoomFactor, double duration)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneLookAtScreenLocation(m_NativeScene, xDisplay, yDisplay, zoomFactor, duration));
            }
        }

        /// <summary>
        /// Switch the mode of the sun in the environment.
        /// </summary>
        /// <param name="mode"> Boolean type, true to enable shadows, false to disable them.</param>
        internal void SetSunMode(bool mode)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(CoreScene.SceneSetSunMode(m_NativeScene, mode));
            }
        }

        /// <summary>
        /// Set the time for the sun in the environment.
        /// </summary>
        /// <param name="time">Number to indicate the desired time for the sun in Milliseconds from Epoch</param>
        internal void SetSunTime(long time)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(CoreScene.SceneSetSunTime(m_NativeScene, time));
            }
        }


        /// <summary>
        /// Changes the direction and position of projecting the scene when the shadow is enabled. 
        /// </summary>
        /// <param name="xMap">Coordinates of X of the point where the light is to be projected</param>
        /// <param name="yMap">Coordinates of Y of the point where the light is to be projected</param>
        internal void SetLightPoint(double xMap, double yMap)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(CoreScene.SceneSetLightProjectPoint(m_NativeScene, xMap, yMap));
            }
        }

        /// <summary>
        /// Changes the ambient color of the scene, which is the additional uniformly distributed illumination brought to scene. 
        /// </summary>
        /// <param name="ambientColor">The color packed as RGBA.</param>
        internal void SetAmbientColor(uint ambientColor)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(CoreScene.SceneSetAmbientColor(m_NativeScene, ambientColor));
            }
        }
        #endregion //Common Scene Functions

        /// <summary>
        /// Convenience function that returns the internal scene pointer.
        /// </summary>
        internal IntPtr get_scene_ptr() { return this.m_NativeScene; }


        #region INotifyPropertyChanged Members

        internal event EventHandler<string> PropertyChanged
        {
            add
            {
                // Lock-free add: merge the new handler into a snapshot, then publish it only if
                // the field still holds that snapshot. Otherwise retry with the value another
                // thread stored.
                EventHandler<string> temp = m_propertyChanged;
                EventHandler<string> newPropertyChanged;
                do
                {
                    newPropertyChanged = temp;
                    EventHandler<string> propertyChanged2 = (EventHandler<string>)Delegate.Combine(newPropertyChanged, value);
                    temp = System.Threading.Interlocked.CompareExchange(ref m_propertyChanged, propertyChanged2, newPropertyChanged);
                } while (temp != newPropertyChanged);
            }
            remove
            {
                // Removal uses the same compare-and-swap retry as add, so a remove racing with an
                // add cannot undo it.
                EventHandler<string> temp = m_propertyChanged;
                EventHandler<string> newPropertyChanged;
                do
                {
                    newPropertyChanged = temp;
                    EventHandler<string> propertyChanged2 = (EventHandler<string>)Delegate.Remove(newPropertyChanged, value);
                    temp = System.Threading.Interlocked.CompareExchange(ref m_propertyChanged, propertyChanged2, newPropertyChanged);
                } while (temp != newPropertyChanged);
            }
        }
        EventHandler<string> m_propertyChanged;

        /// <summary>
        /// Broadcasts that the named property has changed.
        /// </summary>
        internal void NotifyPropertyChanged(string propertyName)
        {
            // The field is read twice. A concurrent remove of the last handler between the check
            // and the call could make this throw NullReferenceException.
            if (m_propertyChanged != null)
                m_propertyChanged(this, propertyName);
        }

        #endregion // INotifyPropertyChanged Members

        /// <summary>
        /// Inform the scene whether the scene is under manipulation by the user.
        /// </summary>
        /// <param name="interacting">pass on the manipulating state of the scene.</param>
        internal void SetInteracting(bool interacting)
        {
            // The native call is made only when the state actually changes, so repeated identical
            // calls during a gesture cost nothing.
            if (m_lastInteracting != interacting)
            {
                if (m_NativeScene != IntPtr.Zero)
                {
                    Interop.HandleException(CoreScene.SceneSetInteracting(this.m_NativeScene, interacting));
                }

                // The flag is updated even when the scene is released. A later call with the same
                // value then does not reach native code.
                m_lastInteracting = interacting;
            }
        }

        internal bool IsAnimating
        {
            get
            {
                // This returns false when there is no scene.
                bool animating = false;
                if (m_NativeScene != IntPtr.Zero)
                {
                    Interop.HandleException(SceneGetAnimating(this.m_NativeScene, out animating));
                }

                return animating;
            }
        }

        /// <summary>
        /// Gets current state of the camera navigation.
        /// </summary>
        internal bool IsNavigating
        {
            get
            {
                // This returns false when there is no scene.
                bool isNavigating = false;
                if (m_NativeScene != IntPtr.Zero)
                {
                    Interop.HandleException(SceneGetNavigating(this.m_NativeScene, out isNavigating));
                }

                return isNavigating;
            }
        }

        internal void SetIsLabelingAnimationEnabled(bool value)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneSetIsLabelingAnimationEnabled(m_NativeScene, value));
            }
        }

        internal void SetIsLabelingEnabled(bool value)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneSetIsLabelingEnabled(m_NativeScene, value));
            }
        }

        internal void SetElevationExageration(double factor)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneSetElevationExageration(m_NativeScene, factor));
            }
        }

        internal void AddElevationLayerToSurface(CoreElevationLayer layer, int index = -1)
        {
            // A null layer, or one whose pointer is zero, is ignored silently instead of throwing.
            // index defaults to -1 and is passed straight to native code.
            IntPtr ptr = layer != null ? layer.GetPtr() : IntPtr.Zero;
            if (m_NativeScene != IntPtr.Zero && ptr != IntPtr.Zero)
            {
                Interop.HandleException(SceneAddElevationLayerToSurface(m_NativeScene, ptr, index));
            }
        }

        internal void RemoveElevationLayerFromSurface(CoreElevationLayer layer)
        {
            // Null or zero-pointer layers are ignored here, matching the add method.
            IntPtr ptr = layer != null ? layer.GetPtr() : IntPtr.Zero;
            if (m_NativeScene != IntPtr.Zero && ptr != IntPtr.Zero)
            {
                Interop.HandleException(SceneRemoveElevationLayerFromSurface(m_NativeScene, ptr));
            }
        }

        internal void MoveElevationLayerInSurface(int oldIndex, int newIndex)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneMoveElevationLayerInSurface(m_NativeScene, oldIndex, newIndex));
            }
        }

        internal void SetAtmosphereMode(CoreAtmosphereMode atmosphereMode)
        {
            if (m_NativeScene != IntPtr.Zero)
            {
                Interop.HandleException(SceneSetAtmosphereMode(m_NativeScene, atmosphereMode));
            }
        }

        internal void SetFlickDeceleration(double factor)
        {
            if (m_NativeScene != IntPtr.Zero)
            { 
                Interop.HandleException(SceneSetFlickDeceleration(m_NativeScene, factor));
            }
        }

        #region Member variables

        /// <summary>
        /// The URL is marshalled as an ANSI string (LPStr). SceneOnResourceDownloaded sends its URL
        /// back as a wide string (LPWStr).
        /// </summary>
        public delegate void Resource3DCallback([In][MarshalAs(UnmanagedType.LPStr)] string url);

        /// <summary>
        /// The parameter names mark x and y as degrees and z as meters. valid is false when no
        /// scene point was found.
        /// </summary>
        internal delegate void ScreenToSceneComplete(uint id, double x_deg, double y_deg, double z_meters, bool valid);

        public delegate void TrackDrawingCallback();
        private TrackDrawingCallback DrawingCompleteCallbackDelegate;
        private TrackDrawingCallback DrawingBeginCallbackDelegate;

        public delegate void SceneAnimationCallback();
        private Resource3DCallback m_NativeResourceCallback;
        /// <summary>
        /// IntPtr.Zero means "not created or already released". Every wrapper method checks for it
        /// before calling native code.
        /// </summary>
        private IntPtr m_NativeScene = IntPtr.Zero;
        private SceneAnimationCallback AnimationCompleteDelegate;
        private SceneAnimationCallback AnimationCanceledDelegate;

        bool m_lastNavigating;
        /// <summary>
        /// This starts false, so the first SetInteracting(false) never reaches native code.
        /// </summary>
        bool m_lastInteracting;

        private CoreViewPoint3D m_lastCamera;

        private CoreLocationDisplay m_locationDisplay;
        private CoreGraphicsLayer m_SketchLayer;

        #endregion //Member variables
    }
}
