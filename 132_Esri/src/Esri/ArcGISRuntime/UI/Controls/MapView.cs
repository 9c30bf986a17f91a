using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Markup;
using System.Windows.Media;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.UI.Editing;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI.Controls
{
    /// <summary>
    /// A map, centered at a given location with a given scale and rotation. Used to host a
    /// <see cref="Esri.ArcGISRuntime.Mapping.Map"/>.
    /// </summary>
    [TemplatePart(Name = "ZoomBox", Type = typeof(FrameworkElement))]
    [System.Windows.Markup.ContentProperty("Map")]
    public partial class MapView : GeoView, ICoreCallback_MapView_RotationChanged, ICoreCallback_MapView_ScaleChanged
    {
        FrameworkElement _zoomBoxPart;

        const double ROTATIONTHRESHOLD = 5.0; // If the rotation is less than this many degrees, then ignore it.
        const double RESETROTATIONTHRESHOLD = ROTATIONTHRESHOLD * 1.5; // If the rotation is more than 360-7.5 degrees or less than 7.5 degrees, when resetting rotation, then animate back to north, this is roughly half of the two-finger rotate trigger threshold.
        const double SCALEROTATIONTHRESHOLD = 1.1; // Rotation gets disabled after the scale reaches 1.1 or 0.909; this is roughly the two-finger scale trigger threshold.
        double _totalRotation;
        bool _hasExceededRotationThreshold;
        bool _hasExceededScaleThreshold;
        double _totalScale = 1;

        internal MapViewInteractionOptions CurrentInteractionOptions { get; set; } = new MapViewInteractionOptions();

        bool _isMagnifierVisible;
        bool _isDraggingZoomBox;
        const double ContinuousTranslateSpeed = 300; // dips per second
        const double ContinuousZoomSpeed = 2; // zooms per second
        static string[] s_ContinuousPanKeys = new[] { "Left", "Right", "Up", "Down" };
        static string[] s_ContinuousZoomKeys = new[] { "Add", "Subtract" };
        bool isRepeatNavigating;
        private object _thisLock = new object();

        internal override void StartRendering()
        {
            base.StartRendering();
            ((RuntimeCoreNet.CoreDxDevice)CoreDevice).SetLockSurfaceCallbacks(this);
            // The core is resumed only after the base class has started rendering and the surface
            // callbacks have been set.
            CoreReference.Resume(CoreDevice);
        }

        /// <summary>Builds and returns the visual tree for this element when overridden in a derived class.</summary>
        public override void OnApplyTemplate()
        {
            // Only a Rectangle is accepted. Any other element for the ZoomBox part leaves the
            // field null, and then the zoom box never starts.
            _zoomBoxPart = GetTemplateChild("ZoomBox") as System.Windows.Shapes.Rectangle;
            base.OnApplyTemplate();
        }

        /// <summary>Returns <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> for use by the automation infrastructure.</summary>
        /// <returns>A <see cref="MapViewAutomationPeer"/> object for the <see cref="T:Esri.ArcGISRuntime.UI.Controls.MapView"/> control.</returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new MapViewAutomationPeer(this);
        }
        void ICoreCallback_MapView_RotationChanged.RotationChanged()
        {
            OnPropertyChanged("MapRotation");
        }

        void ICoreCallback_MapView_ScaleChanged.ScaleChanged()
        {
            OnPropertyChanged("MapScale");
            // Units per pixel depends on scale, so it is announced together with it.
            OnPropertyChanged("UnitsPerPixel");
        }

        internal CoreMapView CoreReference
        {
            get { return CoreGeoView as CoreMapView; }
        }

        /// <summary>Creates a new MapView</summary>
        public MapView() : base(CreateCoreMapView())
        {
            Initialize();
        }

        private static CoreMapView CreateCoreMapView()
        {
            // The view starts at 1x1 and is resized later through ResizeCoreView.
            int width = 1;
            int height = 1;
            // this is the ratio of the physical pixel size to the default device-independent pixel size.
            // It doesn't include any OS-specific scaling - that happens in both native and Managed code because
            // it is sometimes different.
            float initialDpi = GetInitialDpi() / 96f;
            CorePulseThread pulseThread = Switches.DisableSecondaryUIThread ? CorePulseThread.UserDefined : CorePulseThread.UseGeoView;
            return new CoreMapView(width, height, initialDpi, pulseThread);
        }

        private void Initialize()
        {
            InitializeMagnifier();
            BackgroundGrid = new BackgroundGrid(System.Drawing.Color.FromArgb(255, 192, 192, 192), System.Drawing.Color.FromArgb(255, 0, 0, 0), 0.1f, 12);
            // The only accepted value is the wrapper around the core's own location display. The
            // changed handler rejects any other.
            SetValue(LocationDisplayProperty, LocationDisplay.CreateFromCore(this.CoreReference.LocationDisplay));
            this.CoreReference.SetScaleChangedCallback(this);
            this.CoreReference.SetRotationChangedCallback(this);
            SketchOverlay = new GraphicsOverlay();
            this.SketchEditor = new SketchEditor();
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        private void InitializeMagnifier()
        {
            // Both images are embedded resources of this assembly. The core takes them as a mask
            // and an image, each 141x141.
            var magnifierImageStream = typeof(MapView).GetTypeInfo().Assembly.GetManifestResourceStream("Esri.ArcGISRuntime.Esri.ArcGISRuntime.Magnifier.scale-200.png");
            var magnifierMaskStream = typeof(MapView).GetTypeInfo().Assembly.GetManifestResourceStream("Esri.ArcGISRuntime.Esri.ArcGISRuntime.MagnifierMask.scale-200.png");
            try
            {
                var magnifierImageBytes = new byte[magnifierImageStream.Length];
                var magnifierMaskBytes = new byte[magnifierMaskStream.Length];
                magnifierImageStream.Read(magnifierImageBytes, 0, magnifierImageBytes.Length);
                magnifierMaskStream.Read(magnifierMaskBytes, 0, magnifierMaskBytes.Length);
                var magnifierMask = new CoreImage(magnifierMaskBytes);
                var magnifierImage = new CoreImage(magnifierImageBytes);
                CoreReference.SetMagnifierImages(magnifierMask, magnifierImage, 141, 141);
            }
            finally
            {
                if (magnifierImageStream != null)
                {
                    magnifierImageStream.Dispose();
                }
                if (magnifierMaskStream != null)
                {
                    magnifierMaskStream.Dispose();
                }
                magnifierImageStream = null;
                magnifierMaskStream = null;
            }
        }

        internal override void ResizeCoreView(int width, int height)
        {
            CoreReference.Resize(width, height);
        }

        internal override Size GetCoreViewSize()
        {
            return new Size(CoreReference.Width, CoreReference.Height);
        }

        internal override Layer FindLayerByCoreLayer(CoreLayer coreLayer)
        {
            if (coreLayer == null)
            {
                return null;
            }
            var m = Map;
            if (m == null)
            {
                return null;
            }
            // Layers are matched by core instance id, so any wrapper for the same core layer is
            // found.
            return m.AllLayers.FirstOrDefault(l => l.CoreLayer.InstanceId == coreLayer.InstanceId);
        }

        /// <summary>Converts a screen point to a location on the map.</summary>
        public MapPoint ScreenToLocation(Point screenPoint)
        {
            return MapPoint.CreateFromCore(CoreReference.ScreenToLocation(TransformToDrawSurface(screenPoint)), false, null);
        }

        /// <summary>Converts a location on the map to a screen point.</summary>
        public Point LocationToScreen(MapPoint location)
        {
            if (location == null) { throw new ArgumentNullException("location"); }
            var p = CoreReference.LocationToScreen(location.CorePoint);
            return TransformFromDrawSurface(p);
        }

        private bool IsMapActive
        {
            get { return Map != null && Map.LoadStatus == LoadStatus.Loaded && CoreViewHasSize; }
        }

        internal override bool OnGeoViewDoubleTapped(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            // Until a loaded map is present and the core view has a size, no gesture is handled,
            // so it passes on to other handlers.
            if (!IsMapActive) { return false; }
            var handled = base.OnGeoViewDoubleTapped(screenLocation, device);
            // Double-tap zoom is only for the left button or devices with no button. Control turns
            // it into a zoom out.
            if (!handled && (device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.None || device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.Left))
            {
                if (CurrentInteractionOptions.CanZoom)
                {
                    if (DeviceInteractionHandler.IsModifierKeyPressed("Control"))
                    {
                        // Zoom Out
                        CoreReference.InteractionZoomOutAnimated(TransformToDrawSurface(screenLocation), CurrentInteractionOptions.ZoomFactor);
                    }
                    else
                    {
                        // Zoom In
                        CoreReference.InteractionZoomInAnimated(TransformToDrawSurface(screenLocation), CurrentInteractionOptions.ZoomFactor);
                    }
                    handled = true;
                }
            }
            return handled;
        }

        internal override bool OnGeoViewTwoFingerTap(Point screenLocation)
        {
            if (IsMapActive && CurrentInteractionOptions.CanZoom)
            {
                CoreReference.InteractionZoomOutAnimated(TransformToDrawSurface(screenLocation), CurrentInteractionOptions.ZoomFactor);
                return true;
            }
            return false;
        }

        internal override bool OnGeoViewPointerWheel(Point screenLocation, double rollAmount, DeviceIndependentPointingDevice device)
        {
            if (IsMapActive && CurrentInteractionOptions.CanMouseWheelZoom && rollAmount != 0)
            {
                // Reversing the sign here swaps zoom in and zoom out for every branch below.
                if (CurrentInteractionOptions.WheelZoomDirection == WheelZoomDirection.Reversed)
                {
                    rollAmount = -rollAmount;
                }

                // A roll of one notch or more in either direction does one full animated
                // ZoomFactor step, however large the roll is.
                if (rollAmount >= 1)
                {
                    // Zoom In At Point
                    CoreReference.InteractionZoomInAnimated(TransformToDrawSurface(screenLocation), CurrentInteractionOptions.ZoomFactor);
                }
                else if (rollAmount <= -1)
                {
                    // Zoom Out At Point
                    CoreReference.InteractionZoomOutAnimated(TransformToDrawSurface(screenLocation), CurrentInteractionOptions.ZoomFactor);
                }
                else
                {
                    // Zoom At Point by rollAmount
                    double currentScale = CoreReference.Scale;
                    // A fractional wheel roll zooms by a matching fraction of ZoomFactor. With
                    // ZoomFactor 2 and rollAmount 0.5, the scale is divided by 2^0.5 (about
                    // 1.414), so 10000 becomes about 7071.
                    double newScale = currentScale / System.Math.Pow(CurrentInteractionOptions.ZoomFactor, rollAmount);
                    CoreReference.InteractionZoomToScale(newScale, TransformToDrawSurface(screenLocation));
                }
                return true;
            }
            return false;
        }

        internal override bool OnGeoViewManipulationDelta(Point origin, Point screenLocation, double translateX, double translateY, double scale, double rotation, bool isFlick, DeviceIndependentPointingDevice device)
        {
            if (!IsMapActive) { return false; }
            GeoViewManipulationInputEventArgs eventArgs = new GeoViewManipulationInputEventArgs(screenLocation, ScreenToLocation(screenLocation), device, scale, rotation, isFlick) { TranslationX = translateX, TranslationY = translateY };
            MapViewPointerMoving?.Invoke(this, eventArgs);
            // While the magnifier is showing, a drag moves the magnifier and a flick closes it.
            // Neither one pans the map.
            if (_isMagnifierVisible)
            {
                // Stop showing the magnifier if there is a drag and
                // this is a flick
                if ((translateX != 0 || translateY != 0))
                {
                    if (isFlick)
                    {
                        CoreReference.HideMagnifier();
                        _isMagnifierVisible = false;
                        return false;
                    }
                    CoreReference.ShowMagnifier(TransformToDrawSurface(screenLocation));
                    return true;
                }
            }
            if (SketchEditor != null && SketchEditor.DisableNavigationOnPointerMove)
            {
                return false;
            }
            // If interacting, or navigating with touch/fingers
            bool handled = (translateX != 0 || translateY != 0 || rotation != 0 || (scale != 1 && scale != 0)) && CurrentInteractionOptions.IsEnabled;
            if (handled)
            {
                if (!CoreReference.IsInteracting && !_isDraggingZoomBox)
                {
                    // A zoom box starts only at the start of an interaction, with Shift held,
                    // zooming allowed, a ZoomBox template part present and a valid spatial
                    // reference and scale.
                    _isDraggingZoomBox = _zoomBoxPart != null && SpatialReference != null
                        && CoreReference.Scale > 0
                        && DeviceInteractionHandler.IsModifierKeyPressed("Shift")
                        && CurrentInteractionOptions.CanZoom;

                    if (_isDraggingZoomBox)
                    {
                        // Do not stop the map and allow the zoom-box to begin
                        return true;
                    }
                    CoreReference.IsInteracting = true;
                }
                if (_isDraggingZoomBox)
                {
                    // A flick at the end of a box drag is ignored, so the box stays where the
                    // pointer last was.
                    if (isFlick)
                    {
                        return false;
                    }
                    
                    // Handle zoom-box
                    var minX = System.Math.Min(origin.X, screenLocation.X);
                    var maxX = System.Math.Max(origin.X, screenLocation.X);
                    var minY = System.Math.Min(origin.Y, screenLocation.Y);
                    var maxY = System.Math.Max(origin.Y, screenLocation.Y);
                    // The margin anchors the rectangle from all four edges. The right and bottom
                    // margins are measured from the far side of the view.
                    _zoomBoxPart.Margin = new Thickness(minX, minY, ActualWidth - maxX, ActualHeight - maxY);
                    _zoomBoxPart.Visibility = Visibility.Visible;
                    return true;
                }
                if ((translateX != 0 || translateY != 0) && CurrentInteractionOptions.CanPan)
                {
                    if (isFlick && !CurrentInteractionOptions.IsFlickEnabled)
                    {
                        return false;
                    }
                    // A real flick is handed to the core fling animation. A flick simulated by the
                    // input handler arrives as normal deltas and is dragged like them.
                    if (isFlick && !DeviceInteractionHandler.SimulatesFlick)
                    {
                        CoreReference.InteractionFlingAnimated(translateX, translateY);
                    }
                    else if (device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.None || device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.Left)
                    {
                        CoreReference.InteractionDrag(translateX, translateY);
                    }
                }
                // A scale of 0 is skipped so the running product never becomes zero.
                if (scale != 0)
                {
                    _totalScale *= scale;
                }
                // Once the accumulated pinch leaves the band 1/1.1 to 1.1 (about 0.909 to 1.1),
                // this flag stays set until the gesture completes. For example, deltas of 1.05 and
                // 1.06 give 1.113, which latches it.
                _hasExceededScaleThreshold = _hasExceededScaleThreshold | (_totalScale > SCALEROTATIONTHRESHOLD || _totalScale < (1 / SCALEROTATIONTHRESHOLD));
                if (rotation != 0)
                {
                    // Rotation accumulates only while the pinch is still small, or if rotation had
                    // already passed its threshold. A gesture that becomes a zoom first therefore
                    // never starts rotating.
                    if (!_hasExceededScaleThreshold || _hasExceededRotationThreshold)
                    {
                        _totalRotation += rotation;
                        // A gesture must turn more than ROTATIONTHRESHOLD degrees in total before
                        // any rotation is applied. After that, every later delta is applied.
                        _hasExceededRotationThreshold = _hasExceededRotationThreshold || System.Math.Abs(_totalRotation) > ROTATIONTHRESHOLD;
                        if (_hasExceededRotationThreshold && CurrentInteractionOptions.CanRotate)
                        {
                            // In Navigation and CompassNavigation auto-pan modes the location
                            // display controls the heading, so a touch rotation is not applied.
                            if (!(LocationDisplay != null && LocationDisplay.IsEnabled && (LocationDisplay.AutoPanMode == LocationDisplayAutoPanMode.Navigation || LocationDisplay.AutoPanMode == LocationDisplayAutoPanMode.CompassNavigation)))
                            {
                                // InteractionRotate takes an absolute angle. The touch delta is
                                // subtracted from the current rotation, so a delta of +3 at a
                                // rotation of 10 asks for 7.
                                CoreReference.InteractionRotate(-rotation + CoreReference.Rotation, TransformToDrawSurface(screenLocation));
                            }
                        }
                    }
                }
                // The scale value is divided by the pinch factor. Spreading fingers by 2x turns
                // 20000 into 10000, which zooms in.
                if (scale != 1 && scale != 0 && CurrentInteractionOptions.CanZoom)
                {
                    CoreReference.InteractionZoomToScale(CoreReference.Scale / scale, TransformToDrawSurface(screenLocation));
                }
            }
            return handled;
        }

        internal override void OnGeoViewManipulationComplete(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            if (_isDraggingZoomBox)
            {
                // The zoom factor is the smaller of the view-to-box ratios, so the whole box fits.
                // An 800x600 view with a 200x100 box gives min(4, 6) = 4.
                var zoomBoxSize = System.Math.Min(ActualWidth / _zoomBoxPart.ActualWidth, ActualHeight / _zoomBoxPart.ActualHeight);
                // A zero-width or zero-height box gives an infinite ratio, and a box that was
                // never measured can give NaN. Both cases are ignored, so no zoom happens.
                if (!double.IsInfinity(zoomBoxSize) && !double.IsNaN(zoomBoxSize))
                {
                    if (DeviceInteractionHandler.IsModifierKeyPressed("Control"))
                        zoomBoxSize = 1 / zoomBoxSize;
                    // Without panning the view cannot move to the box centre, so it zooms in or
                    // out about the view centre by the factor instead.
                    if (!CurrentInteractionOptions.CanPan)
                    {
                        if (zoomBoxSize > 1)
                            CoreReference.InteractionZoomInAnimated(TransformToDrawSurface(ActualWidth * 0.5, ActualHeight * 0.5), zoomBoxSize);
                        else
                            CoreReference.InteractionZoomOutAnimated(TransformToDrawSurface(ActualWidth * 0.5, ActualHeight * 0.5), 1 / zoomBoxSize);
                    }
                    else
                    {
                        // The centre of the box in MapView coordinates becomes the new centre. The
                        // new scale value is the current one divided by the factor, so 40000 with
                        // a factor of 4 gives 10000.
                        var zoomBoundary = _zoomBoxPart.TransformToVisual(this).Transform(new Point(_zoomBoxPart.ActualWidth * 0.5, _zoomBoxPart.ActualHeight * 0.5));
                        SetViewpointCenterAsync(ScreenToLocation(zoomBoundary), CoreReference.Scale / zoomBoxSize);
                    }
                }
            }
            if (_zoomBoxPart != null)
                _zoomBoxPart.Visibility = Visibility.Collapsed;
            _isDraggingZoomBox = false;
            CoreReference.IsInteracting = false;

            // The drag-completed event is raised only after the gesture state below has been
            // reset, and only if the magnifier was showing.
            bool putMagnifierBackInPool = false;
            if (_isMagnifierVisible)
            {
                CoreReference.HideMagnifier();
                putMagnifierBackInPool = true;
                _isMagnifierVisible = false;
            }
            // Snap to north only when the user actually rotated during this gesture, and only if
            // the result is within the threshold of 0 or 360 degrees.
            if (_hasExceededRotationThreshold && CurrentInteractionOptions.ResetRotation)
            {
                // Snap back towards north
                if (MapRotation < CurrentInteractionOptions.SnapToNorthThreshold || MapRotation > 360.0 - CurrentInteractionOptions.SnapToNorthThreshold)
                    CoreReference.SetViewpointRotationAsync(0);
            }
            // These totals belong to one gesture and must be cleared here, or the next gesture
            // would begin past its thresholds.
            _totalRotation = 0.0;
            _totalScale = 1.0;
            _hasExceededScaleThreshold = _hasExceededRotationThreshold = false;
            if (putMagnifierBackInPool)
            {
                RaiseDragCompleted(new GeoViewInputEventArgs(screenLocation, ScreenToLocation(screenLocation), device));
            }
            MapViewPointerReleased?.Invoke(this, device);
            base.OnGeoViewManipulationComplete(screenLocation, device);
        }

        internal override bool OnGeoViewHolding(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            if (!IsMapActive) { return false; }
            var handled = base.OnGeoViewHolding(screenLocation, device);
            if (!handled)
            {
                // The core magnifier setting follows the options on every hold, even when no
                // magnifier is shown because the device is not touch.
                CoreReference.MagnifierEnabled = CurrentInteractionOptions.IsMagnifierEnabled;
                if (CurrentInteractionOptions.IsMagnifierEnabled && CurrentInteractionOptions.IsEnabled && device != null && device.Type == DeviceIndependentPointingDevice.DeviceType.Touch)
                {
                    _isMagnifierVisible = true;
                    // The magnifier may pan the map only when both the magnifier option and
                    // panning allow it.
                    CoreReference.AllowMagnifierToPanMap = CurrentInteractionOptions.AllowMagnifierToPan && CurrentInteractionOptions.CanPan;
                    CoreReference.ShowMagnifier(TransformToDrawSurface(screenLocation));
                    handled = true;
                }
            }
            return handled;
        }

        internal event EventHandler<GeoViewManipulationInputEventArgs> MapViewPointerMoving;
        internal event EventHandler<DeviceIndependentPointingDevice> MapViewPointerReleased;

        internal override bool OnGeoViewHoldEnded(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            if (_isMagnifierVisible)
            {
                CoreReference.HideMagnifier();
                // Ending a hold with the magnifier visible is reported as a completed drag at the
                // release point.
                RaiseDragCompleted(new GeoViewInputEventArgs(screenLocation, ScreenToLocation(screenLocation), device));
                _isMagnifierVisible = false;
            }
            return base.OnGeoViewHoldEnded(screenLocation, device);
        }

        internal override bool OnGeoViewKeyDown(string keyName, bool isRepeat, TimeSpan totalDuration, TimeSpan timeSinceLastRepeat, out bool startTracking)
        {
            startTracking = false;
            if (!IsMapActive) { return false; }
            if (!isRepeat)
            {
                // The first press of a pan or zoom key only starts tracking. Movement happens on
                // the repeats that follow, which carry timing. Here && binds before ||.
                if (CurrentInteractionOptions.CanPan && s_ContinuousPanKeys.Contains(keyName) || CurrentInteractionOptions.CanZoom && s_ContinuousZoomKeys.Contains(keyName))
                {
                    // return early to begin animation timer running
                    return startTracking = true;
                }
            }

            // Once repeat navigation has started, the event counts as a repeat even if the handler
            // reports it as not repeating.
            isRepeat = isRepeat || isRepeatNavigating; // In some cases (cursor based), the isRepeat is toggled on and off.

            double zoomInOut = 1, translateX = 0, translateY = 0;
            var handled = false;
            if (CurrentInteractionOptions.CanZoom)
            {
                if (DeviceInteractionHandler.IsKeyPressed("Add"))
                {
                    // A negative speed makes the scale factor below 1, so Add lowers the scale
                    // value, which zooms in. Subtract raises it.
                    zoomInOut = -ContinuousZoomSpeed;
                    handled = true;
                }
                else if (DeviceInteractionHandler.IsKeyPressed("Subtract"))
                {
                    zoomInOut = ContinuousZoomSpeed;
                    handled = true;
                }
            }
            if (CurrentInteractionOptions.CanPan)
            {
                if (DeviceInteractionHandler.IsKeyPressed("Up"))
                {
                    // Keys add up, so Up with Left pans diagonally, and opposite keys cancel out.
                    translateY += 1;
                    handled = true;
                }
                if (DeviceInteractionHandler.IsKeyPressed("Down"))
                {
                    translateY -= 1;
                    handled = true;
                }
                if (DeviceInteractionHandler.IsKeyPressed("Left"))
                {
                    translateX += 1;
                    handled = true;
                }
                if (DeviceInteractionHandler.IsKeyPressed("Right"))
                {
                    translateX -= 1;
                    handled = true;
                }
            }
            if (handled & isRepeat && timeSinceLastRepeat.Ticks > 0)
            {
                double elapsedMilliseconds = timeSinceLastRepeat.TotalMilliseconds;
                if (elapsedMilliseconds > 0)
                {
                    if (translateX != 0 || translateY != 0)
                    {
                        // The pan distance grows with the time since the last repeat. At 300 dips
                        // per second, a 16 ms gap moves 4.8 dips.
                        double timestepMS = ContinuousTranslateSpeed / 1000 * elapsedMilliseconds;
                        CoreReference.InteractionDrag(translateX * timestepMS, translateY * timestepMS);
                    }
                    if (zoomInOut != 1)
                    {
                        // For Add held for a 16 ms gap, the factor is 1 + (-2/1000)*16 = 0.968,
                        // and the scale value shrinks by 3.2%.
                        double scale = 1.0 + zoomInOut / 1000 * elapsedMilliseconds;
                        CoreReference.InteractionZoomToScale(scale * CoreReference.Scale, GetCenterOfView());
                    }
                    isRepeatNavigating = true;
                    // IsInteracting stays true across repeats and is cleared on key up when no
                    // navigation key remains pressed.
                    CoreReference.IsInteracting = true;
                }
            }
            return handled;
        }

        internal override bool OnGeoViewKeyUp(string keyName)
        {
            if (!IsMapActive) { return false; }
            var isContinuousPanZoomKey = CurrentInteractionOptions.CanPan && s_ContinuousPanKeys.Contains(keyName)
                                         || CurrentInteractionOptions.CanZoom && s_ContinuousZoomKeys.Contains(keyName);

            if (isContinuousPanZoomKey && isRepeatNavigating)
            {
                // Navigation ends only when no allowed pan or zoom key is still down, so releasing
                // one of two arrow keys keeps the movement going.
                if (!(CurrentInteractionOptions.CanZoom && s_ContinuousZoomKeys.Where(s => DeviceInteractionHandler.IsKeyPressed(s)).Any() // If no zoom keys are pressed
                          || CurrentInteractionOptions.CanPan && s_ContinuousPanKeys.Where(s => DeviceInteractionHandler.IsKeyPressed(s)).Any())
                          && isRepeatNavigating)
                {
                    isRepeatNavigating = false;
                    CoreReference.IsInteracting = false;
                }
                // A key up for a navigation key during repeat navigation is consumed here and does
                // not reach the base class.
                return true;
            }


            return base.OnGeoViewKeyUp(keyName);
        }

        private CoreCoordinate2D GetCenterOfView()
        {
            return new CoreCoordinate2D
            {
                X = ActualWidth * 0.5,
                Y = ActualHeight * 0.5
            };
        }

        /// <summary>
        /// Centers and scales the MapView around an viewpoint.
        /// </summary>
        /// <param name="viewpoint">The viewpoint</param>
        /// <param name="duration">The time period desired for the zoom/translate animation.</param>
        /// <param name="animationCurve">The animation curve used to calculate the zoom/pan animation.</param>
        /// <returns>A Task that will complete when the Map is done animating to the center point and scale.</returns>
        public Task<bool> SetViewpointAsync(Viewpoint viewpoint, TimeSpan duration, AnimationCurve animationCurve)
        {
            if (viewpoint == null) { throw new ArgumentNullException("viewpoint"); }
            // The core takes the duration in seconds as a float, so 1.5 s becomes 1.5f.
            return SetViewpoint_Internal(() => CoreReference.SetViewpointAsync(viewpoint.CoreViewpoint, (float)duration.TotalSeconds, (CoreAnimationCurve)animationCurve));
        }

        /// <summary>
        /// Centers the MapView around a map point.
        /// </summary>
        /// <param name="center">The center (and rotation point) to translate the map to.</param>
        /// <returns>A Task that will complete when the Map is done animating to the center point location.</returns>
        public Task<bool> SetViewpointCenterAsync(MapPoint center)
        {
            return SetViewpoint_Internal(() => CoreReference.SetViewpointCenterAsync(center.CorePoint));
        }
        /// <summary>
        /// Centers the MapView around a map point.
        /// </summary>
        /// <param name="latitude">The latitude of the location to translate the map to.</param>
        /// <param name="longitude">The longitude of the location to translate the map to.</param>
        /// <returns>A Task that will complete when the Map is done animating to the center point location.</returns>
        public Task<bool> SetViewpointCenterAsync(double latitude, double longitude)
        {
            // MapPoint takes x before y, so longitude comes first.
            return SetViewpointCenterAsync(new MapPoint(longitude, latitude, SpatialReferences.Wgs84));
        }

        /// <summary>
        /// Centers and scales the MapView around a map point.
        /// </summary>
        /// <param name="center">The chosen center point, or location to center on.</param>
        /// <param name="scale">The chosen scale value.</param>
        /// <returns>A Task that will complete when the Map is done animating to the center point and scale.</returns>
        public Task<bool> SetViewpointCenterAsync(MapPoint center, double scale)
        {
            return SetViewpoint_Internal(() => CoreReference.SetViewpointCenterAsync(center.CorePoint, scale));
        }

        /// <summary>
        /// Centers and scales the MapView around a map point.
        /// </summary>
        /// <param name="latitude">The latitude component of the chosen center point, or location to center on.</param>
        /// <param name="longitude">The longitude component of the chosen center point, or location to center on.</param>
        /// <param name="scale">The chosen scale value.</param>
        /// <returns>A Task that will complete when the Map is done animating to the center point and scale.</returns>
        public Task<bool> SetViewpointCenterAsync(double latitude, double longitude, double scale)
        {
            return SetViewpointCenterAsync(new MapPoint(longitude, latitude, SpatialReferences.Wgs84), scale);
        }
        /// <summary>
        /// Sets the MapView scale.
        /// </summary>
        /// <param name="scale">The chosen scale value.</param>
        /// <returns>A Task that will complete when the Map is done animating to the desired scale.</returns>
        public Task<bool> SetViewpointScaleAsync(double scale)
        {
            return SetViewpoint_Internal(() => CoreReference.SetViewpointScaleAsync(scale));
        }

        /// <summary>
        /// Sets the MapView rotation with an animation.
        /// </summary>
        /// <param name="angleDegrees">The rotation angle in degrees.</param>
        /// <returns>A Task that will complete when the Map is done animating to the desired rotation angle.</returns>
        public Task<bool> SetViewpointRotationAsync(double angleDegrees)
        {
            return SetViewpoint_Internal(() => CoreReference.SetViewpointRotationAsync(angleDegrees));
        }

        /// <summary>
        /// Zooms the MapView to fit a bounding geometry.
        /// </summary>
        /// <param name="boundingGeometry">This is the geometry that represents bounds of the new viewpoint this map will zoom/pan to.</param>
        /// <returns>A Task that will complete when the Map is done animating to the zoomed map extent.</returns>
        public Task<bool> SetViewpointGeometryAsync(Geometry.Geometry boundingGeometry)
        {
            if (boundingGeometry == null) { throw new ArgumentNullException("boundingGeometry"); }
            return SetViewpoint_Internal(() => CoreReference.SetViewpointGeometryAsync(boundingGeometry.CoreGeometry));
        }

        /// <summary>
        /// Zooms the MapView to fit a bounding geometry.
        /// </summary>
        /// <param name="boundingGeometry">This is the geometry that represents bounds of the new viewpoint this map will zoom/pan to.</param>
        /// <param name="padding">A value to pad the zoom by a certain margin.</param>
        /// <returns>A Task that will complete when the Map is done animating to the zoomed map extent.</returns>
        public Task<bool> SetViewpointGeometryAsync(Geometry.Geometry boundingGeometry, double padding)
        {
            if (boundingGeometry == null) { throw new ArgumentNullException("boundingGeometry"); }
            return SetViewpoint_Internal(() => CoreReference.SetViewpointGeometryAsync(boundingGeometry.CoreGeometry, padding));
        }

        /// <summary>
        /// Stops running viewpoint animations and any flick in progress.
        /// </summary>
        public override void CancelSetViewpointOperations()
        {
            // Safe to call before the core view or the input handler exists.
            CoreReference?.StopAnimations();
            DeviceInteractionHandler?.CancelFlick();
        }

        internal override void OnRaiseViewpointChanged()
        {
            base.OnRaiseViewpointChanged();
            // Every viewpoint change can change the visible extent, so bindings to VisibleArea are
            // refreshed.
            OnPropertyChanged("VisibleArea");
        }

        #region Properties

        /// <summary>
        /// Gets or sets the Esri.ArcGISRuntime.Mapping.Map associated with this control.
        /// </summary>
        /// <seealso cref="Esri.ArcGISRuntime.Mapping.Map"/>
        /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.GeoView"/>
        [TypeConverter(typeof(MapConverter))]
        public Map Map
        {
            get { return (Map)GetValue(MapProperty); }
            set { SetValue(MapProperty, value); }
        }

        /// <summary>Identifies the <see cref="Map"/> dependency property.</summary>
        /// <remarks>Source Type: <see cref="Esri.ArcGISRuntime.Mapping.Map"/></remarks>
        public static readonly DependencyProperty MapProperty = DependencyProperty.Register("Map", typeof(Map), typeof(MapView), new PropertyMetadata(null, OnMapPropertyChanged));

        private static void OnMapPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MapView mapView = (MapView)d;
            // While a failed map assignment is being reverted, the flag stops the core from being
            // updated a second time with the old map.
            if (!mapView._mapChangedReentrancyFlag)
            {
                mapView.UpdateCoreMapOnMapPropertyChanged(e.OldValue as Map, e.NewValue as Map);
            }
        }

        private void UpdateCoreMapOnMapPropertyChanged(Map oldMap, Map newMap)
        {
            if (!DesignTime.IsDesignMode)
            {
                if (newMap != null)
                {
                    // Setting the Core map might fail
                    try
                    {
                        // If the core rejects the new map, the property goes back to the old value
                        // and the exception still reaches the caller.
                        CoreReference.Map = newMap.CoreMap;
                    }
                    catch
                    {
                        // Revert to old map and rethrow
                        _mapChangedReentrancyFlag = true;
                        Map = oldMap;
                        _mapChangedReentrancyFlag = false;
                        throw;
                    }
                }
                else
                {
                    CoreReference.Map = null;
                }
            }
        }

        /// <summary>Gets a double indicating the current scale of the Map.</summary> 
        public double MapScale { get { return CoreReference.Scale; } }

        /// <summary>Gets a double indicating the current rotation of the Map.</summary> 
        public double MapRotation { get { return CoreReference.Rotation; } }

        /// <summary>Gets a double representing the map units per pixel for the current map at its current resolution.</summary> 
        public double UnitsPerPixel { get { return CoreReference.UnitsPerDIP; } }

        /// <summary>Gets the Esri.ArcGISRuntime.Geometry.Polygon representing the geographic extent of the Map's current visible area.</summary>
        public Polygon VisibleArea { get { return Polygon.CreateFromCore(CoreReference.VisibleArea, false, null); } }

        /// <summary>
        /// Gets or sets whether wrap-around should be shown for 2D maps.
        /// </summary>
        public WrapAroundMode WrapAroundMode
        {
            get
            {
                return (WrapAroundMode)CoreReference.WrapAroundMode;
            }
            set
            {
                CoreReference.WrapAroundMode = (CoreWrapAroundMode)value;
            }
        }

        /// <summary>
        /// Gets or sets labeling properties that allow several labeling options to be set globally on the Map.
        /// </summary>
        public ViewLabelProperties Labeling
        {
            get { return GetValue(LabelingProperty) as ViewLabelProperties; }
            set { SetValue(LabelingProperty, value); }
        }
        /// <summary>Identifies the <see cref="Labeling"/> dependency property.</summary>
        public static readonly DependencyProperty LabelingProperty = DependencyProperty.Register(
            "Labeling",
            typeof(ViewLabelProperties),
            typeof(MapView),
            new PropertyMetadata(default(ViewLabelProperties), OnLabelingPropertyChanged));

        private static void OnLabelingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MapView)d).CoreReference.Labeling = ((ViewLabelProperties)e.NewValue)?.CoreViewLabelProperties;
        }

        /// <summary>Gets the LocationDisplay that the MapView uses for displaying the device's location on the Map.</summary> 
        public LocationDisplay LocationDisplay
        {
            get { return GetValue(LocationDisplayProperty) as LocationDisplay; }
        }

        /// <summary>Identifies the <see cref="LocationDisplay"/> dependency property.</summary>
        public static readonly DependencyProperty LocationDisplayProperty = DependencyProperty.Register(
            "LocationDisplay",
            typeof(LocationDisplay),
            typeof(MapView),
            new PropertyMetadata(default(LocationDisplay), OnLocationDisplayPropertyChanged));

        private static void OnLocationDisplayPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mapView = (MapView)d;
            var newLocDisplay = e.NewValue as LocationDisplay;
            // This property cannot be replaced. Any value other than the one wrapping the core's
            // own location display throws, and null throws as well.
            if (newLocDisplay == null || mapView.CoreReference.LocationDisplay.InstanceId != newLocDisplay.CoreLocationDisplay.InstanceId)
            {
                throw new NotSupportedException("Location Display is not settable");
            }
        }

        /// <summary>
        /// Gets or sets a <see cref="Esri.ArcGISRuntime.UI.BackgroundGrid"/> which is displayed when map tiles and operational layers are not available.  The property is set to
        /// a light gray / black grid by default.
        /// </summary>
        public BackgroundGrid BackgroundGrid
        {
            get { return (BackgroundGrid)GetValue(BackgroundGridProperty); }
            set { SetValue(BackgroundGridProperty, value); }
        }

        /// <summary>Identifies the <see cref="BackgroundGrid"/> dependency property.</summary>
        /// <remarks>Source Type: <see cref="Esri.ArcGISRuntime.UI.BackgroundGrid"/></remarks>
        public static readonly DependencyProperty BackgroundGridProperty = DependencyProperty.Register(
            "BackgroundGrid",
            typeof(BackgroundGrid),
            typeof(MapView),
            new PropertyMetadata(default(BackgroundGrid), OnBackgroundGridPropertyChanged));

        private static void OnBackgroundGridPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MapView mapView = (MapView)d;
            mapView.UpdateBackgroundGrid(e.OldValue as BackgroundGrid, e.NewValue as BackgroundGrid);
        }

        /// <summary>
        /// Update the core representation of the BackgroundGrid.  The core object is always valid and
        /// will always have a valid BackgroundGrid
        /// </summary>
        private void UpdateBackgroundGrid(BackgroundGrid oldValue, BackgroundGrid newValue)
        {
            var coreBackgroundGrid = newValue?.CoreBackgroundGrid;
            if (coreBackgroundGrid == null)
            {
                // The core always needs a grid. Clearing the property installs an invisible
                // placeholder.
                coreBackgroundGrid = new CoreBackgroundGrid(GraphicUtils.FromColorToCore(System.Drawing.Color.Black), GraphicUtils.FromColorToCore(System.Drawing.Color.Black), 0, 10);
                coreBackgroundGrid.IsVisible = false;
            }
            CoreReference.BackgroundGrid = coreBackgroundGrid;
            // The old grid's listener is detached before the new one is attached, so changes to a
            // grid that was replaced no longer reach the core.
            if (oldValue != null)
            {
                _backgroundGridWeakEventListener.Detach();
                _backgroundGridWeakEventListener = null;
            }
            if (newValue != null)
            {
                // The weak listener keeps the grid from holding this MapView alive through its
                // PropertyChanged event.
                _backgroundGridWeakEventListener = new WeakEventListener<MapView, object, PropertyChangedEventArgs>(this)
                {
                    OnEventAction = (instance, source, eventArgs) => BackgroundGrid_PropertyChanged(source),
                    OnDetachAction = (instance, weakEventListener) => newValue.PropertyChanged -= weakEventListener.OnEvent
                };
                newValue.PropertyChanged += _backgroundGridWeakEventListener.OnEvent;
            }
        }

        private WeakEventListener<MapView, object, PropertyChangedEventArgs> _backgroundGridWeakEventListener = null;


        private void BackgroundGrid_PropertyChanged(object sender)
        {
            BackgroundGrid backgroundGrid = sender as BackgroundGrid;
            CoreReference.BackgroundGrid = backgroundGrid?.CoreBackgroundGrid;
        }

        /// <summary>
        /// Gets or sets the <see cref="Esri.ArcGISRuntime.UI.Grid"/> configuration which is displayed on the map.  The property is set to null, which means the grid
        /// is not displayed initially. 
        /// </summary>
        public Grid Grid
        {
            get { return (Grid)GetValue(GridProperty); }
            set { SetValue(GridProperty, value); }
        }

        /// <summary>Identifies the <see cref="Grid"/> dependency property.</summary>
        /// <remarks>Source Type: <see cref="Esri.ArcGISRuntime.UI.Grid"/></remarks>
        public static readonly DependencyProperty GridProperty = DependencyProperty.Register(
            "Grid",
            typeof(Grid),
            typeof(MapView),
            new PropertyMetadata(default(Grid), OnGridPropertyChanged));

        private static void OnGridPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MapView mapView = (MapView)d;
            mapView.UpdateGrid(e.OldValue as Grid, e.NewValue as Grid);
        }

        private void UpdateGrid(Grid oldValue, Grid newValue)
        {
            CoreReference.Grid = newValue?.CoreGrid;
        }

        /// <summary>
        /// Gets or sets the sketch editor, which provides interactive mechanism for creating or editing geometries using mouse, touch and gestures.
        /// </summary>
        public SketchEditor SketchEditor
        {
            get { return GetValue(SketchEditorProperty) as SketchEditor; }
            set { SetValue(SketchEditorProperty, value); }
        }

        /// <summary>Identifies the <see cref="SketchEditor"/> dependency property.</summary>
        /// <remarks>Source Type: <see cref="Esri.ArcGISRuntime.UI.Editing.SketchEditor"/></remarks>
        public static readonly DependencyProperty SketchEditorProperty = DependencyProperty.Register(
            "SketchEditor",
            typeof(SketchEditor),
            typeof(MapView),
            new PropertyMetadata(default(SketchEditor), OnSketchEditorPropertyChanged));

        private static void OnSketchEditorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mapView = d as MapView;
            // The old editor is detached before the new one is attached, so an editor is only tied
            // to one MapView at a time.
            if (e.OldValue is SketchEditor)
            {
                (e.OldValue as SketchEditor).MapView = null;
            }
            if (e.NewValue is SketchEditor)
            {
                (e.NewValue as SketchEditor).MapView = mapView;
            }
        }

        /// <summary>
        /// Gets or sets the interaction options used for the MapView.
        /// </summary>
        /// <remarks>When this property is null, default options that enable all user interactions are used.</remarks>
        public MapViewInteractionOptions InteractionOptions
        {
            get { return GetValue(InteractionOptionsProperty) as MapViewInteractionOptions; }
            set { SetValue(InteractionOptionsProperty, value); }
        }

        /// <summary>Identifies the <see cref="InteractionOptions"/> dependency property.</summary>
        /// <remarks>Source Type: <see cref="Esri.ArcGISRuntime.UI.Controls.MapViewInteractionOptions"/></remarks>
        public static readonly DependencyProperty InteractionOptionsProperty = DependencyProperty.Register(
            "InteractionOptions",
            typeof(MapViewInteractionOptions),
            typeof(MapView),
            new PropertyMetadata(default(MapViewInteractionOptions), OnInteractionOptionsPropertyChanged));

        private static void OnInteractionOptionsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as MapView).CurrentInteractionOptions = (e.NewValue as MapViewInteractionOptions) ?? new MapViewInteractionOptions();
        }

        private bool _mapChangedReentrancyFlag;


        #endregion Properties
    }
}
