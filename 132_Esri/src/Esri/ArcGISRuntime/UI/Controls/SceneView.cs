using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.UI.GeoAnalysis;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using CoreCamera = RuntimeCoreNet.GeneratedWrappers.CoreCamera;
using CoreColor = RuntimeCoreNet.GeneratedWrappers.CoreColor;
using CoreLayer = RuntimeCoreNet.GeneratedWrappers.CoreLayer;
using CoreAtmosphereEffect = RuntimeCoreNet.GeneratedWrappers.CoreAtmosphereEffect;
using CoreSpaceEffect = RuntimeCoreNet.GeneratedWrappers.CoreSpaceEffect;
using CoreSceneView = RuntimeCoreNet.GeneratedWrappers.CoreSceneView;
using CoreDeviceOrientation = RuntimeCoreNet.GeneratedWrappers.CoreDeviceOrientation;
using CorePoint = RuntimeCoreNet.GeneratedWrappers.CorePoint;
using CorePolyline = RuntimeCoreNet.GeneratedWrappers.CorePolyline;
using CoreDrawStatus = RuntimeCoreNet.GeneratedWrappers.CoreDrawStatus;
using CoreLocationToScreenResult = RuntimeCoreNet.GeneratedWrappers.CoreLocationToScreenResult;
using CorePulseThread = RuntimeCoreNet.GeneratedWrappers.CorePulseThread;

namespace Esri.ArcGISRuntime.UI.Controls
{
    /// <summary>
    /// Default 3d view for a <see cref="Esri.ArcGISRuntime.Mapping.Scene" />, supports providing a user experience for 3d GIS data visualization.
    /// </summary>
    /// <remarks>
    /// <para>
    /// SceneView can be initialized in XAML like so
    /// <code language="xaml">
    /// <![CDATA[
    /// <esri:SceneView Scene="{Binding MyScene}"
    ///                 AtmosphereEffect="HorizonOnly"
    ///                 SunLighting="NoLight"
    ///                 SpaceEffect="Stars" />
    /// ]]>
    /// </code>
    /// or in code behind like this
    /// <code language="csharp">
    /// <![CDATA[
    /// SceneView sceneView = new SceneView
    /// {
    ///     AtmosphereEffect = AtmosphereEffect.HorizonOnly,
    ///     SunLighting = LightingMode.NoLight,
    ///     SunTime = DateTimeOffset.Now,
    ///     AmbientLightColor = Colors.Gray,
    ///     SpaceEffect = SpaceEffect.Stars,
    ///     InteractionOptions = new SceneViewInteractionOptions(),
    ///     Scene = new Scene()
    /// };
    /// ]]>
    /// </code>
    /// </para>
    /// </remarks>
    /// <seealso cref="Esri.ArcGISRuntime.Mapping.Scene" />
    /// <seealso cref="Esri.ArcGISRuntime.Mapping.MobileScenePackage" />
    [System.Windows.Markup.ContentProperty("Scene")]
    public class SceneView : GeoView
    {
        // Dependency properties
        /// <summary>
        /// Provides the Scene to display in the SceneView
        /// </summary>
        /// <value>A Scene</value>
        /// <seealso cref="Esri.ArcGISRuntime.Mapping.Scene" />
        public static readonly DependencyProperty SceneProperty = DependencyProperty.Register(nameof(Scene), typeof(Scene), typeof(SceneView), new PropertyMetadata(null, OnScenePropertyChanged));
        /// <summary>
        /// Provides a collection of AnalysisOverlay objects for displaying 3D analysis.
        /// </summary>
        /// <value>A collection of AnalysisOverlay objects.</value>
        /// <seealso cref="Esri.ArcGISRuntime.UI.GeoAnalysis.AnalysisOverlay" />
        public static readonly DependencyProperty AnalysisOverlaysProperty = DependencyProperty.Register(nameof(AnalysisOverlays), typeof(AnalysisOverlayCollection), typeof(SceneView), new PropertyMetadata(null, OnAnalysisOverlaysChanged));
        /// <summary>
        /// Provides a collection of ImageOverlay objects for displaying images on the surface
        /// </summary>
        /// <see cref="Esri.ArcGISRuntime.UI.ImageOverlay" />
        public static readonly DependencyProperty ImageOverlaysProperty = DependencyProperty.Register(nameof(ImageOverlays), typeof(ImageOverlayCollection), typeof(SceneView), new PropertyMetadata(null, OnImageOverlaysPropertyChanged));
        /// <summary>
        /// Controls how the scene view camera moves around the scene
        /// </summary>
        public static readonly DependencyProperty CameraControllerProperty = DependencyProperty.Register(nameof(CameraController), typeof(CameraController), typeof(SceneView), new PropertyMetadata(null, OnCameraControllerPropertyChanged));
        /// <summary>
        /// Gets or sets the AtmosphereEffect that should be applied when using globe.
        /// </summary>
        public static readonly DependencyProperty AtmosphereEffectProperty = DependencyProperty.Register(nameof(AtmosphereEffect), typeof(AtmosphereEffect), typeof(SceneView), new PropertyMetadata(UI.AtmosphereEffect.HorizonOnly, OnAtmosphereEffectPropertyChanged));
        /// <summary>
        /// Gets or sets LightingMode for the Sun.
        /// </summary>
        public static readonly DependencyProperty SunLightingProperty = DependencyProperty.Register(nameof(SunLighting), typeof(LightingMode), typeof(SceneView), new PropertyMetadata(LightingMode.NoLight, OnSunlightingPropertyChanged));
        /// <summary>
        /// Gets or sets the time to set the sun for day lighting.
        /// </summary>
        /// <seealso cref="LightingMode.LightAndShadows" />
        public static readonly DependencyProperty SunTimeProperty = DependencyProperty.Register(nameof(SunTime), typeof(DateTimeOffset), typeof(SceneView), new PropertyMetadata(new DateTimeOffset(2000, 9, 22, 12, 0, 0, TimeSpan.Zero), OnSunTimePropertyChanged));
        /// <summary>
        /// Gets or sets the Color for ambient light. The default ambient color is Color.FromArgb(255, 220, 220, 220).
        /// </summary>
        public static readonly DependencyProperty AmbientLightColorProperty = DependencyProperty.Register(nameof(AmbientLightColor), typeof(Color), typeof(SceneView), new PropertyMetadata(Color.FromArgb(255, 220, 220, 220), OnAmbientLightColorPropertyChanged));
        /// <summary>
        /// Gets or sets the SpaceEffect that should be applied.
        /// </summary>
        public static readonly DependencyProperty SpaceEffectProperty = DependencyProperty.Register(nameof(SpaceEffect), typeof(SpaceEffect), typeof(SceneView), new PropertyMetadata(UI.SpaceEffect.Stars, OnSpaceEffectPropertyChanged));
        /// <summary>
        /// Gets or sets SceneViewInteractionOptions
        /// </summary>
        /// <value>The SceneViewInteractionOptions</value>
        public static readonly DependencyProperty InteractionOptionsProperty = DependencyProperty.Register(nameof(InteractionOptions), typeof(SceneViewInteractionOptions), typeof(SceneView), new PropertyMetadata(default(SceneViewInteractionOptions), OnInteractionOptionsPropertyChanged));

        /// <summary>
        /// These are the kinds of multi-finger gesture. Once a kind is picked for a gesture, only
        /// that kind's camera updates are applied.
        /// </summary>
        private enum MultitouchManipulationType
        {
            None,
            HeadingPitch,
            RotatePinchZoom
        }

        private Point _lastWheelLocation;
        private double _currentPointerCount;
        private bool _isOriginSet;
        private MultitouchManipulationType _currentMultitouchType = MultitouchManipulationType.None;
        private double _cumulativeZoomFactor = 0;
        private double _cumulativeRotation = 0;
        private double _cumulativeTranslationX = 0;
        private double _cumulativeTranslationY = 0;

        internal override void StartRendering()
        {
            base.StartRendering();
            ((RuntimeCoreNet.CoreDxDevice)CoreDevice).SetLockSurfaceCallbacks(this);
            CoreReference.Resume(CoreDevice);
        }

        internal new CoreSceneView CoreReference => CoreGeoView as CoreSceneView;

        private static CoreSceneView CreateCoreSceneView()
        {
            // A single attachment count is passed for both attachment arguments.
            int maxAttachmentCount = 1;
            // The core view is scaled against 96 DPI as the baseline, so a 144 DPI display gives a
            // scale of 1.5.
            float dpiScale = GetInitialDpi() / 96.0f;
            // With the secondary UI thread switched off, the pulse runs on the render thread
            // instead of the main one.
            CorePulseThread thread = Switches.DisableSecondaryUIThread ? CorePulseThread.UserDefined : CorePulseThread.UseGeoView;
            return new CoreSceneView(maxAttachmentCount, maxAttachmentCount, dpiScale, thread);
        }

        private SceneViewInteractionOptions CurrentInteractionOptions { get;  set; } = new SceneViewInteractionOptions();

        /// <summary>
        /// SceneView default constructor
        /// </summary>
        public SceneView() : base(CreateCoreSceneView())
        {
            Initialize();
        }

        /// <summary>
        /// The dependency properties are seeded from the core view's current state, so the WPF
        /// values match the core from the start. The overlay collections wrap the core's own
        /// collections, so the changed handlers find the same reference and do not reassign it.
        /// </summary>
        private void Initialize()
        {
            var sunTime = CoreReference.SunTime.ToDateTime();
            var ambientLightColor = PlatformGraphicUtils.FromCoreToPlatformColor(CoreReference.AmbientLightColor);
            var analysisOverlays = new AnalysisOverlayCollection(CoreReference.AnalysisOverlays);
            var imageOverlays = ImageOverlayCollection.CreateFromCore(CoreReference.ImageOverlays);

            SetValue(SunTimeProperty, sunTime);
            SetValue(AmbientLightColorProperty, ambientLightColor);
            SetValue(AnalysisOverlaysProperty, analysisOverlays);
            SetValue(ImageOverlaysProperty, imageOverlays);

            // The controller is read from the core with the change handler suppressed, so it is
            // not written back to the core.
            InitializeCameraController();
        }

        internal override void ResizeCoreView(int width, int height)
        {
            CoreReference.Resize(width, height);
        }

        internal override Size GetCoreViewSize()
        {
            return new System.Windows.Size(CoreReference.Width, CoreReference.Height);
        }

        internal override Layer FindLayerByCoreLayer(CoreLayer coreLayer)
        {
            // Layers are matched by core instance id. A null core layer, or a view with no scene,
            // yields null.
            if (coreLayer == null) { return null; }
            var scene = Scene;
            if (scene == null) { return null; }
            return scene.AllLayers.FirstOrDefault(l => l.CoreLayer.InstanceId == coreLayer.InstanceId);
        }

        /// <summary>
        /// Provides a <see cref="Esri.ArcGISRuntime.Geometry.MapPoint" /> ( on the base surface) from a screen point.
        /// </summary>
        /// <param name="screenPoint">The screen point</param>
        /// <returns><see cref="Esri.ArcGISRuntime.Geometry.MapPoint" /> on the base surface for a provided screen point. Returns null if operation failed.</returns>
        public MapPoint ScreenToBaseSurface(Point screenPoint)
        {
            // Screen points are converted between device-independent units and draw-surface pixels
            // in both directions on every core call in this class.
            var mapPoint = CoreReference.ScreenToBaseSurface(TransformToDrawSurface(screenPoint));
            return MapPoint.CreateFromCore(mapPoint);
        }

        /// <summary>
        /// Returns a screen point corresponding to a map location.
        /// </summary>
        /// <seealso cref="LocationToScreen(MapPoint, out LocationVisibility)"/>
        /// <param name="location">The location of the point to be converted.</param>
        /// <returns>The location corresponding to the point within the current view.</returns>
        public Point LocationToScreen(MapPoint location)
        {
            LocationVisibility visibility;
            return LocationToScreen(location, out visibility);
        }

        /// <summary>
        /// Returns a screen point corresponding to a map location, as well as the visibility status of the point.
        /// </summary>
        /// <seealso cref="LocationToScreen(MapPoint)"/>
        /// <param name="location">The location of the point to be converted.</param>
        /// <param name="visibility">The visibility status of the provided location</param>
        /// <returns>The location corresponding to the point within the current view.</returns>
        public Point LocationToScreen(MapPoint location, out LocationVisibility visibility)
        {
            if (location == null)
                throw new ArgumentNullException(nameof(location));
            var coreResult = CoreReference.LocationToScreen(location.CorePoint);
            visibility = (LocationVisibility)coreResult.Visibility;
            return TransformFromDrawSurface(coreResult.ScreenPoint);
        }

        /// <summary>
        /// This method converts from an on screen location to a MapPoint. The resulting point must be on an elevation surface in order to compute its position.
        /// If the point sent to this converter is not on any elevation layers, the MapPoint with the corresponding X, Y location will be returned and the Z will equal 0.
        /// </summary>
        /// <param name="screenPoint">Screen point (x, y)</param>
        /// <returns>The MapPoint</returns>
        public async Task<MapPoint> ScreenToLocationAsync(Point screenPoint)
        {
            return await CoreReference.ScreenToLocationAsync(TransformToDrawSurface(screenPoint)).AsTask<MapPoint>().ConfigureAwait(false);
        }

        /// <summary>
        /// Change the field of view angle. Angle must be a finite value greater than zero and less than 180.
        /// </summary>
        /// <param name="angle">The angle.</param>
        public void SetFieldOfView(double angle)
        {
            CoreReference.SetFieldOfView(angle);
            // Field of view values live only in the core, so both derived properties are raised
            // after each set. All three overloads do the same.
            OnPropertyChanged(nameof(FieldOfView));
            OnPropertyChanged(nameof(FieldOfViewDistortionRatio));
        }

        /// <summary>
        /// Sets the field of view angle and distortion ratio. Angle must be a finite value greater than zero and less than 180. Distortion ratio must be greater than or equal to 1.
        /// </summary>
        /// <param name="angle">The angle.</param>
        /// <param name="distortionRatio">The distortion ratio.</param>
        public void SetFieldOfView(double angle, double distortionRatio)
        {
            CoreReference.SetFieldOfViewAndDistortionRatio(angle, distortionRatio);
            OnPropertyChanged(nameof(FieldOfView));
            OnPropertyChanged(nameof(FieldOfViewDistortionRatio));
        }

        /// <summary>
        /// Sets the field of view angle based on the lens intrinsics of a synchronized pinhole camera.
        /// </summary>
        /// <param name="xFocalLength">The x focal length.</param>
        /// <param name="yFocalLength">The y focal length.</param>
        /// <param name="xPrincipal">The x principal point offset.</param>
        /// <param name="yPrincipal">The y principal point offset.</param>
        /// <param name="xImageSize">Size of the image in the x dimension.</param>
        /// <param name="yImageSize">Size of the image in the y dimension.</param>
        /// <param name="deviceOrientation">The device orientation.</param>
        public void SetFieldOfView(float xFocalLength, float yFocalLength, float xPrincipal, float yPrincipal, float xImageSize, float yImageSize, DeviceOrientation deviceOrientation)
        {
            CoreReference.SetFieldOfViewFromLensIntrinsics(xFocalLength, yFocalLength, xPrincipal, yPrincipal, xImageSize, yImageSize, (CoreDeviceOrientation)deviceOrientation);
            OnPropertyChanged(nameof(FieldOfView));
            OnPropertyChanged(nameof(FieldOfViewDistortionRatio));
        }

        internal override bool OnGeoViewDoubleTapped(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            // Without a spatial reference no scene is loaded yet, so touch and wheel input is left
            // unhandled. The same check is used in the other input handlers.
            if (SpatialReference == null)
                return false;
            // The base handler gets the first chance. This view's own zoom applies only when the
            // base has not handled the tap.
            var handled = base.OnGeoViewDoubleTapped(screenLocation, device);
            if (!handled && CurrentInteractionOptions.CanZoom)
            {
                // Holding Control turns a double tap into a zoom out at the same point.
                if (DeviceInteractionHandler.IsModifierKeyPressed("Control"))
                {
                    CoreReference.InteractionZoomOutAnimated(TransformToDrawSurface(screenLocation), CurrentInteractionOptions.ZoomFactor);
                }
                else
                {
                    CoreReference.InteractionZoomInAnimated(TransformToDrawSurface(screenLocation), CurrentInteractionOptions.ZoomFactor);
                }
                handled = true;
            }
            return handled;
        }

        internal override bool OnGeoViewTwoFingerTap(Point screenLocation)
        {
            if (SpatialReference == null)
                return false;
            if (CurrentInteractionOptions.CanZoom)
            {
                CoreReference.InteractionZoomOutAnimated(TransformToDrawSurface(screenLocation), CurrentInteractionOptions.ZoomFactor);
                return true;
            }
            return false;
        }

        internal override bool OnGeoViewPointerDown()
        {
            // Any new press stops an ongoing flick, so the camera does not keep drifting under the
            // user's finger.
            CoreReference.InteractionCancelFlick();
            return base.OnGeoViewPointerDown();
        }

        internal override bool OnGeoViewPointerWheel(Point screenLocation, double rollAmount, DeviceIndependentPointingDevice device)
        {
            if (SpatialReference == null)
                return false;
            if (!CurrentInteractionOptions.CanMouseWheelZoom || rollAmount == 0)
                return false;

            // Reversing the sign here, before the thresholds below are tested, turns wheel-up into
            // zoom-out for the whole method.
            if (CurrentInteractionOptions.WheelZoomDirection == WheelZoomDirection.Reversed)
                rollAmount = -rollAmount;

            // A roll of at least one full notch zooms in by a single animated step of ZoomFactor,
            // however large the roll is.
            if (rollAmount >= 1)
            {
                CoreReference.InteractionZoomInAnimated(TransformToDrawSurface(screenLocation), CurrentInteractionOptions.ZoomFactor);
            }
            else if (rollAmount <= -1)
            {
                CoreReference.InteractionZoomOutAnimated(TransformToDrawSurface(screenLocation), CurrentInteractionOptions.ZoomFactor);
            }
            else
            {
                // The zoom origin is set again only when the wheel moves over a new point, so a
                // run of fractional wheel ticks at one spot keeps zooming about the same origin.
                if (!_isOriginSet || _lastWheelLocation != screenLocation)
                {
                    CoreReference.InteractionSetOrigin(TransformToDrawSurface(screenLocation));
                    _lastWheelLocation = screenLocation;
                    _isOriginSet = true;
                }

                // Sub-notch wheel deltas (between -1 and 1) zoom continuously about the fixed
                // origin instead of taking a full animated step. The factor is (ZoomFactor + 0.5)
                // raised to rollAmount: with ZoomFactor 2 and rollAmount 0.4 it is 2.5^0.4, about
                // 1.44, and a negative roll gives a factor below 1.
                CoreReference.InteractionUpdateZoomToOrigin(Math.Pow(CurrentInteractionOptions.ZoomFactor + 0.5, rollAmount));
            }

            return true;
        }

        internal override bool OnGeoViewManipulationDelta(System.Windows.Point origin, System.Windows.Point screenLocation, double translateX, double translateY, double scale, double rotation, bool isFlick, DeviceIndependentPointingDevice device)
        {
            if (SpatialReference == null)
                return false;
            // Activate the flick when the manipulation reports inertia
            if (isFlick)
            {
                if (CurrentInteractionOptions.IsFlickEnabled)
                    CoreReference.InteractionActivateFlick();
                return false;
            }

            // Detect the pointerCount change, maybe caused by press new finger
            if (_currentPointerCount != device.PointerCount)
            {
                CoreReference.InteractionSetOrigin(TransformToDrawSurface(origin));
                _isOriginSet = true;

                // Reset the manipulation type if the pointer count change from 0 to 1 or 1 to 0,
                // which means start a new multi touch gesture 
                if (_currentPointerCount == 1 || device.PointerCount == 1)
                {
                    _currentMultitouchType = MultitouchManipulationType.None;
                    // Reset the current count
                    _cumulativeTranslationX = 0;
                    _cumulativeTranslationY = 0;
                    _cumulativeRotation = 0;
                    _cumulativeZoomFactor = 0;
                }

                // Update the current pointer count
                _currentPointerCount = device.PointerCount;
            }

            // A scale of exactly 1 means no pinch. A scale of 0 is treated as no pinch as well, so
            // it never reaches the zoom call as a collapse to nothing. When interaction is
            // disabled nothing is handled, but the origin and pointer-count bookkeeping above has
            // still run.
            var handled = (translateX != 0 || translateY != 0 || rotation != 0 || (scale != 1 && scale != 0)) && CurrentInteractionOptions.IsEnabled;
            if (handled)
            {
                if (!_isOriginSet)
                {
                    CoreReference.InteractionSetOrigin(TransformToDrawSurface(origin));
                    _isOriginSet = true;
                }

                // The core is marked as interacting until the manipulation completes, where the
                // flag is cleared.
                CoreReference.IsInteracting = true;
                if (device.PointerCount > 1)
                {
                    // For the first deltas of a multi-finger gesture the movement is only
                    // accumulated until a type is chosen. Returning false while the type is still
                    // None leaves those deltas unapplied, and they are added in once a type is
                    // picked.
                    GetCurrentMultitouchManipulationType(origin, translateX, translateY, scale, rotation);
                    if (_currentMultitouchType == MultitouchManipulationType.None)
                        return false;

                    if (translateX != 0 || translateY != 0)
                    {
                        // Pan
                        if (_currentMultitouchType == MultitouchManipulationType.RotatePinchZoom)
                        {
                            if (CurrentInteractionOptions.CanZoom)
                                CoreReference.InteractionUpdatePanOrigin(translateX + _cumulativeTranslationX, translateY + _cumulativeTranslationY);
                        }

                        //HeadingPitch
                        if (_currentMultitouchType == MultitouchManipulationType.HeadingPitch)
                        {
                            // Heading and pitch come from the finger translation as a fraction of
                            // a full turn. The negative heading coefficient reverses horizontal
                            // drag. For example, a 400 px horizontal drag gives 360 * 400 / -8000,
                            // which is -18 degrees of heading, and a 300 px vertical drag gives
                            // 180 * 300 / 6000, which is 9 degrees of pitch.
                            var headingCoefficient = -8000;
                            var pitchCoefficient = 6000;
                            var centralTeamInstancingHeading = (translateX + _cumulativeTranslationX) / headingCoefficient;
                            var centralTeamInstancingPitch = (translateY + _cumulativeTranslationY) / pitchCoefficient;
                            CoreReference.InteractionUpdateHeadingAndPitch(360 * centralTeamInstancingHeading, 180 * centralTeamInstancingPitch);
                        }
                    }

                    // Rotate around origin
                    if (rotation != 0 && _currentMultitouchType == MultitouchManipulationType.RotatePinchZoom)
                        CoreReference.InteractionUpdateRotateAroundOrigin(rotation + _cumulativeRotation, 0);

                    // Zoom
                    if (scale != 1 && scale != 0 && _currentMultitouchType == MultitouchManipulationType.RotatePinchZoom && CurrentInteractionOptions.CanZoom)
                        CoreReference.InteractionUpdateZoomToOrigin(scale + _cumulativeZoomFactor);

                    // Reset current cumulative amounts
                    _cumulativeTranslationX = 0;
                    _cumulativeTranslationY = 0;
                    _cumulativeRotation = 0;
                    _cumulativeZoomFactor = 0;

                    // Success
                    return true;
                }

                // Pan
                if (translateX != 0 || translateY != 0)
                {
                    // Middle-button drags are handled but do nothing, so they are neither panned
                    // nor passed on.
                    if (device.PointingDeviceButton != DeviceIndependentPointingDevice.Button.Middle)
                    {
                        if (device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.Right)
                        {
                            // Heading pitch for mouse right button manipulation
                            var headingCoefficient = -2000; // choose more sensitive pan coefficient when trying to simulate scene gestures with mouse
                            var pitchCoefficient = -1500;  // choose more sensitive pan coefficient when trying to simulate scene gestures with mouse
                            var centralTeamInstancingHeading = translateX / headingCoefficient;
                            var centralTeamInstancingPitch = translateY / pitchCoefficient;
                            CoreReference.InteractionUpdateRotateAroundOrigin(360 * centralTeamInstancingHeading, 180 * centralTeamInstancingPitch);
                        }
                        else
                            CoreReference.InteractionUpdatePanOrigin(translateX, translateY);
                    }
                }
            }
            return handled;
        }

        private void GetCurrentMultitouchManipulationType(Point screenLocation, double translateX, double translateY, double scale, double rotation)
        {
            // The type is chosen once per gesture. It stays fixed until the pointer count goes to
            // or from one, or the manipulation completes.
            if (_currentMultitouchType != MultitouchManipulationType.None)
                return;

            // Cumulative the gesture amount introduced by fingers movement to determine the  of manipulation type
            _cumulativeTranslationX += translateX;
            _cumulativeTranslationY += translateY;
            _cumulativeZoomFactor += scale - 1;
            _cumulativeRotation += rotation;

            // Set up three sensitive coefficients for estimating the manipulation type in Scene
            // The cumulative coefficient will be more sensitive if you make these coefficients lower
            var minCumulativeZoom = 0.06;
            var minCumulativeRotate = 6;
            var minCumulativeTranslate = 25;

            // Estimating the RotatePinchZoom manipulation type by translation and rotation 
            if (Math.Abs(_cumulativeZoomFactor) > minCumulativeZoom || Math.Abs(_cumulativeRotation) > minCumulativeRotate)
                _currentMultitouchType = MultitouchManipulationType.RotatePinchZoom;
            else if (Math.Abs(_cumulativeTranslationX + _cumulativeTranslationY) > minCumulativeTranslate)
                _currentMultitouchType = MultitouchManipulationType.HeadingPitch;

            // Set the Origin
            if (_currentMultitouchType != MultitouchManipulationType.None && !_isOriginSet)
            {
                CoreReference.InteractionSetOrigin(TransformToDrawSurface(screenLocation));
                _isOriginSet = true;
                // Adding 1 turns the accumulated (scale - 1) offset back into a scale factor
                // around 1. The branch runs only when no origin was set earlier. When the delta
                // handler has already set one, the offset stays without the added 1.
                _cumulativeZoomFactor++;
            }
        }

        internal override void OnGeoViewManipulationComplete(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            CoreReference.IsInteracting = false;
            // Clearing the flag makes the next gesture or wheel zoom set a fresh origin, so the
            // old one is not reused.
            _isOriginSet = false;

            // Update the manipulation type to the default 
            _currentMultitouchType = MultitouchManipulationType.None;

            // Reset current cumulative amounts
            _cumulativeTranslationX = 0;
            _cumulativeTranslationY = 0;
            _cumulativeRotation = 0;
            _cumulativeZoomFactor = 0;
            base.OnGeoViewManipulationComplete(screenLocation, device);
        }

        /// <summary>
        /// Sets the Camera of the View's current ViewPoint. 
        /// </summary>
        /// <param name="camera">Camera</param>
        /// <seealso cref="SetViewpointCameraAsync(Esri.ArcGISRuntime.Mapping.Camera)"/>
        public void SetViewpointCamera(Camera camera)
        {
            if (camera == null)
                throw new ArgumentNullException(nameof(camera));

            CoreReference.SetViewpointCamera(camera.CoreCamera);
        }

        /// <summary>
        /// Sets the <see cref="Esri.ArcGISRuntime.Mapping.Camera" /> of the current <see cref="Esri.ArcGISRuntime.Mapping.Viewpoint" />. A default animation will be performed toward the camera.
        /// </summary>
        /// <param name="camera"><see cref="Esri.ArcGISRuntime.Mapping.Camera" /></param>
        /// <returns>Task (bool)</returns>
        public Task<bool> SetViewpointCameraAsync(Camera camera)
        {
            if (camera == null)
                throw new ArgumentNullException(nameof(camera));
            return CoreReference.SetViewpointCameraAsync(camera.CoreCamera).AsTask<bool>();
        }

        /// <summary>
        /// Sets the <see cref="Esri.ArcGISRuntime.Mapping.Camera" /> as the Current camera once the operation decides to make the change. Operation will perform an animation toward provided camera over the given duration.
        /// </summary>
        /// <param name="camera"><see cref="Esri.ArcGISRuntime.Mapping.Camera" /></param>
        /// <param name="duration"><see cref="TimeSpan" /> for length of time to perform animation</param>
        /// <returns>Task of type bool </returns>
        public Task<bool> SetViewpointCameraAsync(Camera camera, TimeSpan duration)
        {
            if (camera == null)
                throw new ArgumentNullException(nameof(camera));
            return CoreReference.SetViewpointCameraAsync(camera.CoreCamera, (float)duration.TotalSeconds).AsTask<bool>();
        }

        /// <summary>
        /// Cancels the current set viewpoint call. If there is no current set viewpoint call then this has no effect.
        /// </summary>
        public override void CancelSetViewpointOperations()
        {
            // The flick is stopped first, so it cannot move the camera again after the reset
            // below.
            DeviceInteractionHandler?.CancelFlick();

            // NOTE: Settings viewpoint again clears out async tasks, its a more reliable way than GetViewpointChanged.
            if (CoreReference != null)
            {
                try
                {
                    // Setting the camera to its current value replaces any pending animated
                    // viewpoint call without moving the view. Failures are ignored, so cancelling
                    // never throws.
                    using (var currentViewpointCamera = CoreReference.GetCurrentViewpointCamera())
                    {
                        CoreReference.SetViewpointCamera(currentViewpointCamera);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        internal override void OnRaiseViewpointChanged()
        {
            base.OnRaiseViewpointChanged();
            // The camera is derived from the viewpoint, so every viewpoint change also raises a
            // change for Camera.
            OnPropertyChanged(nameof(Camera));
        }

        /// <summary>
        /// Gets or sets the Scene
        /// </summary>
        /// <value>Scene</value>
        /// <seealso cref="Esri.ArcGISRuntime.Mapping.Scene" />
        [TypeConverter(typeof(SceneConverter))]
        public Scene Scene
        {
            get { return (Scene)GetValue(SceneProperty); }
            set { SetValue(SceneProperty, value); }
        }

        private bool _sceneChangedReentrancyFlag;
        private static void OnScenePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sv = (SceneView)d;

            // This flag ignores the handler call caused by restoring the old scene in the catch
            // below.
            if (sv._sceneChangedReentrancyFlag)
                return;

            sv.UpdateCoreSceneOnScenePropertyChanged(e.OldValue as Scene, e.NewValue as Scene);
        }

        private void UpdateCoreSceneOnScenePropertyChanged(Scene oldScene, Scene newScene)
        {
            if (DesignTime.IsDesignMode)
                return;

            if (newScene != null)
            {
                try
                {
                    CoreReference.Scene = newScene.CoreScene;
                }
                catch
                {
                    // Load failed: reset property to its old value.
                    _sceneChangedReentrancyFlag = true;
                    Scene = oldScene;
                    _sceneChangedReentrancyFlag = false;
                    throw;
                }
            }
            else
            {
                CoreReference.Scene = null;
            }
        }

        /// <summary>
        /// Gets or sets a collection of AnalysisOverlay objects for displaying 3D analysis.
        /// </summary>
        /// <value>A collection of AnalysisOverlay objects.</value>
        public AnalysisOverlayCollection AnalysisOverlays
        {
            get { return (AnalysisOverlayCollection)GetValue(AnalysisOverlaysProperty); }
            set { SetValue(AnalysisOverlaysProperty, value); }
        }
        
        private static void OnAnalysisOverlaysChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sv = (SceneView)d;
            var newValue = e.NewValue as AnalysisOverlayCollection;
            if (DesignTime.IsDesignMode) return;

            // The core is written only when it holds a different collection. This avoids a
            // redundant set when the value came from the core's own collection during setup.
            if (sv.CoreReference.AnalysisOverlays != newValue?.CoreReference)
            {
                sv.CoreReference.AnalysisOverlays = newValue?.CoreReference;
            }
        }

        /// <summary>
        /// Gets or sets a collection of ImageOverlay objects for displaying images on the surface.
        /// </summary>
        /// <value>A collection of ImageOverlay objects.</value>
        public ImageOverlayCollection ImageOverlays
        {
            get { return (ImageOverlayCollection)GetValue(ImageOverlaysProperty); }
            set { SetValue(ImageOverlaysProperty, value); }
        }

        private static void OnImageOverlaysPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sv = (SceneView)d;
            var newValue = e.NewValue as ImageOverlayCollection;
            if (DesignTime.IsDesignMode) return;

            if (sv.CoreReference.ImageOverlays != newValue?.CoreReference)
            {
                sv.CoreReference.ImageOverlays = newValue?.CoreReference;
            }
        }
        /// <summary>
        /// Gets the current Camera
        /// </summary>
        /// <seealso cref="SetViewpointCameraAsync(Esri.ArcGISRuntime.Mapping.Camera)"/>
        public Camera Camera
        {
            get
            {
                // A new Camera is built from the core on every read, so two reads never return the
                // same instance.
                return Camera.CreateFromCore(this.CoreReference.GetCurrentViewpointCamera());
            }
        }

        /// <summary>
        /// Gets the field of view angle
        /// </summary>
        public double FieldOfView
        {
            get
            {
                return this.CoreReference.FieldOfView;
            }
        }

        /// <summary>
        /// Gets the ratio between the major and minor axis of ellipse that defines the projection transformation used for the current view.
        /// </summary>
        public double FieldOfViewDistortionRatio
        {
            get
            {
                return this.CoreReference.FieldOfViewDistortionRatio;
            }
        }


        /// <summary>
        /// Way the camera moves around the scene
        /// </summary>
        public CameraController CameraController
        {
            get { return (CameraController)GetValue(CameraControllerProperty); }
            set { SetValue(CameraControllerProperty, value); }
        }

        private bool _isCameraControllerInitializing;
        private static void OnCameraControllerPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            var sceneView = (SceneView)dependencyObject;
            // While the initial controller read from the core is being stored, it is not assigned
            // back to the core.
            if (sceneView._isCameraControllerInitializing)
                return;

            // A null controller falls back to a new GlobeCameraController. The core therefore
            // always has a controller, even though the property itself stays null.
            var cameraController = (CameraController)dependencyPropertyChangedEventArgs.NewValue ?? new GlobeCameraController();
            sceneView.CoreReference.CameraController = cameraController.CoreCameraController;
        }

        private void InitializeCameraController()
        {
            try
            {
                _isCameraControllerInitializing = true;
                SetValue(CameraControllerProperty, CameraController.CreateFromCore(CoreReference.CameraController));
            }
            finally
            {
                _isCameraControllerInitializing = false;
            }
        }

        #region atmosphere, sun, and ambient light properties

        /// <summary>
        /// Gets or sets the AtmosphereEffect that should be applied when using globe.
        /// </summary>
        public AtmosphereEffect AtmosphereEffect
        {
            get { return (AtmosphereEffect)GetValue(AtmosphereEffectProperty); }
            set { SetValue(AtmosphereEffectProperty, value); }
        }

        private static void OnAtmosphereEffectPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var arcGISSceneView = (SceneView)d;
            var effect = (AtmosphereEffect)e.NewValue;
            arcGISSceneView.CoreReference.AtmosphereEffect = (CoreAtmosphereEffect)effect;
        }

        /// <summary>
        /// Gets or sets LightingMode for the Sun.
        /// </summary>
        public LightingMode SunLighting
        {
            get { return (LightingMode)GetValue(SunLightingProperty); }
            set { SetValue(SunLightingProperty, value); }
        }

        private static void OnSunlightingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var arcGISSceneView = (SceneView)d;
            var lightingMode = (LightingMode)e.NewValue;
            arcGISSceneView.CoreReference.SunLighting = (RuntimeCoreNet.GeneratedWrappers.CoreLightingMode)lightingMode;
        }

        /// <summary>
        /// Gets or sets the time to set the sun for day lighting.
        /// </summary>
        /// <seealso cref="LightingMode.LightAndShadows" />
        public DateTimeOffset SunTime
        {
            get => (DateTimeOffset)GetValue(SunTimeProperty);
            set => SetValue(SunTimeProperty, value);
        }
          
        private static void OnSunTimePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var arcGISSceneView = (SceneView)d;
            var sunTime = (DateTimeOffset)e.NewValue;
            arcGISSceneView.CoreReference.SunTime = sunTime.ToCoreDateTime();
        }

        /// <summary>
        /// Gets or sets the Color for ambient light. The default ambient color is Color.FromArgb(255, 220, 220, 220).
        /// </summary>
        public Color AmbientLightColor
        {
            get => (Color)GetValue(AmbientLightColorProperty);
            set => SetValue(AmbientLightColorProperty, value);
        }

        private static void OnAmbientLightColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var arcGISSceneView = (SceneView)d;
            var ambientLightColor = (Color)e.NewValue;
            arcGISSceneView.CoreReference.AmbientLightColor = ambientLightColor.FromColorToCore();
        }
        
        /// <summary>
        /// Gets or sets the SpaceEffect that should be applied.
        /// </summary>
        public SpaceEffect SpaceEffect
        {
            get { return (SpaceEffect)GetValue(SpaceEffectProperty); }
            set { SetValue(SpaceEffectProperty, value); }
        }

        private static void OnSpaceEffectPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var arcGISSceneView = (SceneView) d;
            arcGISSceneView.CoreReference.SpaceEffect = (CoreSpaceEffect) e.NewValue;
        }
        #endregion atmosphere, sun, and ambient light properties

        /// <summary>
        /// Gets or sets SceneViewInteractionOptions
        /// </summary>
        /// <value>The SceneViewInteractionOptions</value>
        public SceneViewInteractionOptions InteractionOptions
        {
            get { return GetValue(InteractionOptionsProperty) as SceneViewInteractionOptions; }
            set { SetValue(InteractionOptionsProperty, value); }
        }

        private static void OnInteractionOptionsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as SceneView).CurrentInteractionOptions = e.NewValue as SceneViewInteractionOptions ??  new SceneViewInteractionOptions();
        }
    }
}
