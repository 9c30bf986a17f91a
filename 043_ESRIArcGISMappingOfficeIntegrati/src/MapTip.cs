using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Windows.Media;
using System.Windows.Shapes;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Toolkit;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    ///   Represents control that displays maptip information near an associated location (x, y) in with a map.
    /// </summary>
    /// <remarks>
    ///  This is a custom MapTip control that retains graphics-layer level MapTip information provided by web maps so that it
    /// can be used along with current container version of web map natively. This is a workaround to address the issue of container version web maps.
    /// </remarks>
    public class MapTip : InfoWindow
    {
        #region Constructor

        static MapTip()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MapTip), new FrameworkPropertyMetadata(typeof(MapTip)));
        }

        public MapTip()
            : base()
        {
            this.Language = System.Windows.Markup.XmlLanguage.GetLanguage(System.Threading.Thread.CurrentThread.CurrentCulture.Name);

            timer = new System.Windows.Threading.DispatcherTimer();
            timer.Interval = maptipDelay;
            timer.Tick += new EventHandler(timer_Tick);

            panTimer = new System.Windows.Threading.DispatcherTimer();
            panTimer.Interval = maptipDelay;
            panTimer.Tick += new EventHandler(panTimer_Tick);
        }

        #endregion Constructor

        #region Private fields

        private TimeSpan maptipDelay = new TimeSpan(0, 0, 0, 0, 500); // 500 ms delay default;
        private System.Windows.Threading.DispatcherTimer timer = null;
        private Button btnNext = null;
        private Button btnBack = null;
        private ScrollViewer scrollContent = null;

        // Results
        private Dictionary<GraphicsLayer, IEnumerable<Graphic>> results = new Dictionary<GraphicsLayer, IEnumerable<Graphic>>();
        private Point lastMousePoint = new Point(0, 0);
        private Dictionary<GraphicsLayer, FrameworkElement> dictMapTips = new Dictionary<GraphicsLayer, FrameworkElement>();

        // Pan-into-view
        private System.Windows.Threading.DispatcherTimer panTimer = null;
        private const double ArrowHeight = 10;

        #endregion Private fields

        #region Dependency properties

        /// <summary>
        ///   TargetMap Dependency Property
        /// </summary>
        public static readonly DependencyProperty TargetMapProperty =
            DependencyProperty.Register("TargetMap", typeof(Map), typeof(MapTip),
                new PropertyMetadata(OnTargetMapPropertyChanged)
                );

        /// <summary>
        /// Gets or sets the target map that this MapTip is associated with
        /// </summary>
        /// <value>
        /// The target map.
        /// </value>
        public Map TargetMap
        {
            get { return GetValue(TargetMapProperty) as Map; }
            set { SetValue(TargetMapProperty, value); }
        }

        /// <summary>
        ///   Called when the TargetMap property has changed.
        /// </summary>
        private static void OnTargetMapPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var pThis = d as MapTip;
            var newMap = e.NewValue as Map;
            var oldMap = e.OldValue as Map;

            if (oldMap != null)
            {
                foreach (var layer in oldMap.Layers.OfType<GraphicsLayer>())
                {
                    pThis.LayerSubscription(layer, false);
                }

                oldMap.Layers.CollectionChanged -= pThis.Layers_CollectionChanged;
                oldMap.MouseLeftButtonDown -= pThis.Map_MouseLeftButtonDown;
                oldMap.MouseMove -= pThis.Map_MouseMove;
            }

            // Both timers are stopped before switching maps so no pending identify or pan runs
            // against the old map.
            pThis.panTimer.Stop();
            pThis.timer.Stop();
            pThis.dictMapTips.Clear();
            pThis.Reset();

            pThis.IsOpen = false;
            pThis.Content = null;
            pThis.Anchor = (MapPoint)null;

            if (newMap != null)
            {
                foreach (var layer in newMap.Layers.OfType<GraphicsLayer>())
                {
                    pThis.LayerSubscription(layer, true);
                }

                newMap.Layers.CollectionChanged += pThis.Layers_CollectionChanged;
                newMap.MouseLeftButtonDown += pThis.Map_MouseLeftButtonDown;
                newMap.MouseMove += pThis.Map_MouseMove;

                // The pan timer lasts as long as the map's pan animation, so it is still running
                // while that pan is under way.
                pThis.panTimer.Interval = newMap.PanDuration;
            }

            pThis.Map = newMap;
        }

        private void LayerSubscription(GraphicsLayer l, bool subscribe)
        {
            if (subscribe)
            {
                if (l.MapTip != null)
                {
                    // The layer's own MapTip is taken away and kept here, so that the map does not
                    // show it on hover while this control shows it on click.
                    FrameworkElement mapTip = l.MapTip;
                    l.MapTip = null;
                    OverrideWebmapMapTipProperties(mapTip);
                    dictMapTips[l] = mapTip;
                }
            }
            else
            {
                // Removing a layer drops its stored element but does not hand it back to the
                // layer's MapTip.
                dictMapTips.Remove(l);
            }
        }

        private void OverrideWebmapMapTipProperties(FrameworkElement el)
        {
            // The implicit MapTip style in v3.2 is now applied to the Border element. Here we reset
            // the Background to make only the container version of Web MapTip visible.
            var b = el as Border;

            if (b != null)
            {
                b.Background = new SolidColorBrush(Colors.Transparent);
                b.BorderThickness = new Thickness(0);
                b.Margin = new Thickness(-5);

                // Only a Border whose child is a ScrollViewer is handled; any other child is left
                // as it is.
                var s = b.Child as ScrollViewer;
                if (s == null)
                    return;

                // Turn off auto hide for vertical ScrollBar in Web Map MapTip template
                ScrollViewer.SetVerticalScrollBarVisibility(s, ScrollBarVisibility.Disabled);
                ScrollViewer.SetCanContentScroll(s, false);

                // The default web map mapTip template uses a scrollviewer with scrollbars
                // set to auto. However, we expand beyond the extent of the map which causes
                // scrollbars to be visible when they shouldn't be. Set max height and width for
                // MapTip, so the parent Popup won't be larger than Map. Binding MaxHeight and 
                // MaxWidth of the MapTip to Map.ActualWidth and Map.ActualHeight caused unbounded 
                // arrange on Popup, so the size is not updated as expected.
                s.MaxHeight = double.PositiveInfinity;
                s.MaxWidth = double.PositiveInfinity;

                // The inner ScrollViewer would otherwise swallow wheel events, so they are passed
                // on to the outer content.
                Interaction.GetBehaviors(s).Add(new BubbleMouseWheelBehavior());
            }
        }

        private void Layers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                base.IsOpen = false;
                base.Anchor = null;
                base.Content = null;
                Reset();
            }

            if (e.OldItems != null)
            {
                foreach (var layer in e.OldItems.OfType<GraphicsLayer>())
                {
                    LayerSubscription(layer, false);
                }
            }
            if (e.NewItems != null)
            {
                foreach (var layer in e.NewItems.OfType<GraphicsLayer>())
                {
                    LayerSubscription(layer, true);
                }
            }
        }

        #endregion Dependency properties

        #region Map MouseDown, Move, Timer event handlers

        private void Map_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A ClickCount above 1 means a double click, which zooms the map; cancelling the
            // pending identify stops a popup from opening at the zoom point.
            if (e.ClickCount != 1) // skip if this is a double click
            {
                if (timer.IsEnabled)
                {
                    // we don't want to show a popup when double clicking to zoom in
                    timer.Stop();
                }
            }
            else
            {
                lastMousePoint = e.GetPosition(Map);

                if (timer.IsEnabled)
                {
                    // we don't want to show a popup when panning, wait until map stops moving
                    timer.Stop();
                }
                // Restarting the timer means identify runs only after 500 ms with no further click
                // or drag.
                timer.Start();
            }
        }

        /// <summary>
        /// Stop the delay timer when user pans across the map with their mouse, so we don't see a
        /// flicker of the MapTip from where they had started their pan.  Note that you would normally
        //  see the Map_MouseLeftButtonUp event prior to receiving Mouse_Move event.
        /// </summary>
        /// <param name="sender">Map</param>
        /// <param name="e">The event data for the MouseEventArgs event.</param>
        private void Map_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed) // when user pans with mouse
                timer.Stop(); // We don't want to show popups when panning and releasing the mouse
        }

        private void timer_Tick(object sender, System.EventArgs e)
        {
            // Make sure the user hasn't panned the map using the mouse
            if (timer.IsEnabled && Mouse.LeftButton == MouseButtonState.Released)
            {
                timer.Stop();
                Identify(lastMousePoint);
            }
        }

        #endregion Map MouseDown, Move, Timer event handlers

        #region Core methods and event handlers

        /// <summary>
        /// Implements identify for popup click event.
        /// When the user clicks the map, invokes a popup, represented by attribute data coupled with graphics. 
        /// </summary>
        /// <remarks>
        /// Performs the identify in screen space
        /// </remarks>
        /// <param name="screenPoint">The click point.</param>
        /// <param name="toleranceInPixels">tolerance in pixels</param>
        private void Identify(Point screenPoint, double toleranceInPixels = 1)
        {
            Reset();

            int total = 0;
            MapPoint mapPoint = Map.ScreenToMap(screenPoint);
            // Graphics are searched in coordinates of the root visual, so the click point is
            // transformed into that space first.
            Point hostPoint = Map.TransformToVisual(GetRootVisual(Map)).Transform(screenPoint);

            foreach (var layer in EnumerateChildLayers(Map.Layers).OfType<GraphicsLayer>())
            {
                if (canShowPopupOnLayer(layer))
                {
                    IEnumerable<Graphic> graphics = null;
                    // Without accelerated display, polygons are hit-tested geometrically at the
                    // map point; everything else uses a small box of toleranceInPixels around the
                    // click.
                    if (!Map.UseAcceleratedDisplay && LayerHelper.GetGeometryType(layer) == GeometryType.Polygon)
                    {
                        graphics = GeometryHelper.FindPolygonGraphicsByMapPoint(layer, mapPoint);
                    }
                    else
                    {
                        Rect targetArea = new Rect(
                            hostPoint.X - (toleranceInPixels * 0.5),
                            hostPoint.Y - (toleranceInPixels * 0.5),
                            toleranceInPixels,
                            toleranceInPixels);
                        graphics = layer.FindGraphicsInHostCoordinates(targetArea);
                    }

                    // Need to be sure that if there is no MapTip bound to this layer that we don't add these graphics to the identify response
                    // we are only preserving the mapTip content from a container version
                    if (graphics.Any() && (dictMapTips.ContainsKey(layer)))
                    {
                        total += graphics.Count();
                        results[layer] = graphics;
                    }
                }
            }

            Count = total;
            if (total == 0)
            {
                base.IsOpen = false;
                mapPoint = null;
                base.Anchor = null;
                base.Content = null;
            }
            else
            {
                // Clearing szArrange makes the next arrange count as a new size, so the
                // pan-into-view check runs for this new popup.
                szArrange = new Size(0, 0);
                // The anchor is normalized to the central meridian so a click on a wrapped copy of
                // the world still places the popup on screen.
                base.Anchor = ESRI.ArcGIS.Client.Geometry.Geometry.NormalizeCentralMeridian(mapPoint) as MapPoint;

                Navigate();
                base.IsOpen = true;
            }
        }

        private bool canShowPopupOnLayer(Layer layer)
        {
            if (layer != null && layer is GraphicsLayer && LayerHelper.IsVisible(layer, Map))
                return true;
            if (layer != null && layer is ClusteringEmbeddedFeatureLayer && LayerHelper.IsVisible(layer, Map) &&
                ((ClusteringEmbeddedFeatureLayer)layer).Source != null)
                return true;
            return false;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            var b = GetTemplateChild("ButtonClose") as Button;
            b.Click += (s, e) =>
            {
                if (timer.IsEnabled)
                {
                    timer.Stop();
                }
                Reset();
            };

            btnNext = GetTemplateChild("ButtonNext") as Button;
            btnNext.Click += (s, e) => { Navigate(); };

            btnBack = GetTemplateChild("ButtonBack") as Button;
            btnBack.Click += (s, e) => { Navigate(false); };
            UpdateButtons();

            scrollContent = GetTemplateChild("ScrollContent") as ScrollViewer;
        }

        #endregion Core methods and event handlers

        #region Navigation
        /// <summary>
        ///   Backing field for the Count property.
        /// </summary>
        public static readonly DependencyProperty CountProperty =
            DependencyProperty.Register("Count", typeof(int), typeof(MapTip), null);

        /// <summary>
        /// Gets the number of graphics found when <see cref="Identify(Point, double)"/> 
        /// method was invoked; otherwise zero.
        /// </summary>
        /// <value>
        /// The result count.
        /// </value>
        public int Count
        {
            get { return (int)GetValue(CountProperty); }
            private set { SetValue(CountProperty, value); }
        }

        /// <summary>
        ///   Backing field for CurrentIndexProperty.
        /// </summary>
        public static readonly DependencyProperty CurrentIndexProperty =
            DependencyProperty.Register("CurrentIndex", typeof(int), typeof(MapTip), null);

        /// <summary>
        /// Gets the active index in the result set found when <see cref="Identify(Point, double)"/> method
        /// was invoked; otherwise -1.
        /// </summary>
        /// <value>
        ///   The current index.
        /// </value>
        public int CurrentIndex
        {
            get { return (int)GetValue(CurrentIndexProperty); }
            private set { SetValue(CurrentIndexProperty, value); }
        }

        /// <summary>
        ///   Backing field for HeaderVisibilityProperty property.
        /// </summary>
        public static readonly DependencyProperty HeaderVisibilityProperty =
            DependencyProperty.Register("HeaderVisibility", typeof(Visibility), typeof(MapTip),
                new PropertyMetadata(Visibility.Visible));

        /// <summary>
        ///   Gets or sets the visibility of the navigation header.
        /// </summary>
        public Visibility HeaderVisibility
        {
            get { return (Visibility)GetValue(HeaderVisibilityProperty); }
            set { SetValue(HeaderVisibilityProperty, value); }
        }

        private void Reset()
        {
            base.IsOpen = false;

            Count = 0;
            CurrentIndex = -1;
            results.Clear();
            UpdateButtons();

            if (scrollContent != null)
            {
                scrollContent.ScrollToHome();
            }
        }

        private void UpdateButtons()
        {
            if (btnBack != null)
            {
                btnBack.IsEnabled = (CurrentIndex > 0);
            }
            if (btnNext != null)
            {
                btnNext.IsEnabled = (Count > 1) && (CurrentIndex < (Count - 1));
            }
        }

        private void Navigate(bool forward = true)
        {
            // The bounds checks come before the increment; without them ElementAt would throw past
            // the last result or below the first.
            if ((forward == false) && (CurrentIndex <= 0))
                return;
            if ((forward) && (CurrentIndex >= Count - 1))
                return;

            if (panTimer.IsEnabled)
                panTimer.Stop();

            // CurrentIndex starts at -1 after Reset, so the first forward call moves to 0 and
            // shows the first result.
            int currentIndex = (!forward) ? --CurrentIndex : ++CurrentIndex;

            // Graphics from all layers are flattened in dictionary order, so CurrentIndex is a
            // position across every layer's results. The owning layer is then found by searching
            // for the graphic.
            var currentGraphic = results.Values.SelectMany(x => { return x; }).ElementAt(currentIndex);
            var layer = results.Where(r => r.Value.Contains(currentGraphic)).Select(r => r.Key).First();

            var el = dictMapTips[layer];

            // reset the combo boxes to default
            foreach (var icb in el.GetDescendantsAndSelf<ESRI.ArcGIS.Client.WebMap.Popup.ItemSelector>())
            {
                // Item selectors shared across graphics of the same layer keep their choice
                // otherwise, so they are sent back to the first item on every page.
                if (icb.SelectedIndex > 0) icb.SelectedIndex = 0;
            }

            // The same element is reused for every graphic of a layer, so Content is only replaced
            // when the layer changes; DataContext then carries the per-graphic data.
            if (base.Content != el)
            {
                base.Content = el;
            }

            // convert dateTimeOffsetFormatted values (in UTC) to local, so they show the date in local time zone
            var attributes = new Dictionary<String, Object>(currentGraphic.Attributes);
            foreach (KeyValuePair<String, Object> KVP in currentGraphic.Attributes)
            {
                if (KVP.Value != null && KVP.Value is DateTime)
                {
                    DateTime val = (DateTime)KVP.Value;
                    attributes[KVP.Key] = val.ToLocalTime();
                }
            }
            el.DataContext = attributes;

            UpdateButtons();

            if (scrollContent != null)
            {
                scrollContent.ScrollToHome();
            }
        }

        /// <summary>
        /// Layers are walked top to bottom, so the results of the uppermost layer come first; group
        /// layers are flattened recursively.
        /// </summary>
        internal IEnumerable<Layer> EnumerateChildLayers(IEnumerable<Layer> layerCollection)
        {
            if (layerCollection != null)
            {
                foreach (var l in layerCollection.Reverse())
                {
                    if (l is GroupLayerBase)
                    {
                        foreach (var c in EnumerateChildLayers((l as GroupLayerBase)))
                        {
                            yield return c;
                        }
                    }
                    else
                    {
                        yield return l;
                    }
                }
            }
        }

        #endregion Navigation

        #region Pan into view

        internal static Visual GetRootVisual(UIElement element)
        {
            // The main window's content is used when the map is inside it; otherwise the root is
            // cached in a static field shared by all instances.
            if (Application.Current != null && Application.Current.MainWindow != null && element.IsDescendantOf(Application.Current.MainWindow))
            {
                return Application.Current.MainWindow.Content as Visual;
            }

            // Don't continue looking for root visual of the app in the current map,
            // if we know we already found it 
            if (rootVisual != null && element.IsDescendantOf(rootVisual as DependencyObject))
            {
                return rootVisual;
            }

            DependencyObject parent = VisualTreeHelper.GetParent(element);
            if (parent == null)
            {
                return element;
            }

            DependencyObject parent1 = parent;
            while (VisualTreeHelper.GetParent(parent1) != null)
            {
                parent1 = VisualTreeHelper.GetParent(parent1);
            }
            rootVisual = parent1 as Visual;

            return rootVisual;
        }

        private static Visual rootVisual;
        private Size szArrange = new Size(0, 0);

        protected override Size MeasureOverride(Size constraint)
        {
            // The popup is kept no larger than the map's visible area minus its margins, which
            // also gives the web map ScrollViewer, left unbounded, a finite size.
            constraint.Width = Math.Min(constraint.Width,
                this.Map.ActualWidth - this.Map.Margin.Left - this.Map.Margin.Right);
            constraint.Height = Math.Min(constraint.Height,
                this.Map.ActualHeight - this.Map.Margin.Top - this.Map.Margin.Bottom);
            return base.MeasureOverride(constraint);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            Size sz = base.ArrangeOverride(finalSize);
            // Pan-into-view is set up only when the popup grows, so paging to smaller content does
            // not pan the map again.
            if (szArrange.IsEmpty || szArrange.Width < sz.Width || szArrange.Height < sz.Height)
            {
                szArrange = sz;

                // Removing before adding keeps at most one handler attached, however many arranges
                // happen before the next layout pass.
                this.LayoutUpdated -= this.MapTip_LayoutUpdated;
                this.LayoutUpdated += this.MapTip_LayoutUpdated;
            }
            return sz;
        }

        private void MapTip_LayoutUpdated(object sender, EventArgs e)
        {
            // The handler detaches itself so it runs once per growth, after layout has produced
            // final ActualWidth and ActualHeight.
            this.LayoutUpdated -= this.MapTip_LayoutUpdated;
            if (this.Visibility == System.Windows.Visibility.Visible && this.Placement == PlacementMode.Auto)
            {
                if (this.panTimer.IsEnabled)
                {
                    this.Map.ExtentChanged -= this.Map_ExtentChanged;
                    this.Map.ExtentChanged += this.Map_ExtentChanged;
                }
                else
                {
                    this.panPopupIntoView(this);
                }
            }
        }

        private void Map_ExtentChanged(object sender, ESRI.ArcGIS.Client.ExtentEventArgs e)
        {
            // Detached at once, so only the first extent change after a pan starts leads to a new
            // pan-into-view.
            this.Map.ExtentChanged -= this.Map_ExtentChanged;
            if (this.panTimer.IsEnabled)
            {
                this.panTimer.Stop();
                this.panPopupIntoView(this);
            }
        }

        private void panTimer_Tick(object sender, System.EventArgs e)
        {
            if (panTimer.IsEnabled)
                panTimer.Stop();
        }

        private void panPopupIntoView(FrameworkElement ViewContent)
        {
            this.panTimer.Stop();

            if (!IsOpen || Visibility != System.Windows.Visibility.Visible)
            {
                return;
            }

            double maptipContentWidth = ViewContent.ActualWidth;

            Point screenpoint = Map.MapToScreen(Anchor, true);
            // The popup's footprint in screen space spans half the content width plus the corner
            // radius on each side of the anchor, and rises above it by content height, arrow
            // height and corner radius; converting both corners to map units lets it be compared
            // directly with Map.Extent.
            var topLeft = Map.ScreenToMap(new Point(screenpoint.X - CornerRadius - maptipContentWidth / 2.0, screenpoint.Y - ViewContent.ActualHeight - ArrowHeight - CornerRadius));
            var bottomRight = Map.ScreenToMap(new Point(screenpoint.X + CornerRadius + maptipContentWidth / 2.0, screenpoint.Y));
            if (topLeft.X < Map.Extent.XMin || topLeft.Y > Map.Extent.YMax
                 || bottomRight.X > Map.Extent.XMax || bottomRight.Y < Map.Extent.YMin)
            {
                // While panTimer runs, a layout pass waits for ExtentChanged instead of panning
                // again from a stale extent; the interval matches the pan animation.
                this.panTimer.Interval = Map.PanDuration;
                this.panTimer.Start();

                // Map Y grows upward while screen Y grows downward, so the top-left corner has the
                // larger Y and height is topLeft.Y minus bottomRight.Y.
                var maptipRequestedHeight = topLeft.Y - bottomRight.Y;
                var maptipRequestedWidth = bottomRight.X - topLeft.X;
                // Space left over on each side once the popup is centred in the extent. For an
                // extent 1000 high and a popup 300 high this is 350, against 150 for half the
                // popup, so the smaller value, 150, becomes the offset.
                var availableHeightAboveMapCenter = (Map.Extent.Height - maptipRequestedHeight) / 2;
                var availableWidthToRightCenter = (Map.Extent.Width - maptipRequestedWidth) / 2;
                var maptipRequestedHeightAboveMapCenter = maptipRequestedHeight / 2;
                var maptipRequestedWidthRightofMapCenter = maptipRequestedWidth / 2;
                // The offset is capped at the leftover space, so a popup larger than the extent
                // still moves by a bounded amount rather than past the opposite edge.
                var requiredVerticalOffset = (availableHeightAboveMapCenter < maptipRequestedHeightAboveMapCenter)
                    ? availableHeightAboveMapCenter
                    : maptipRequestedHeightAboveMapCenter;
                var requiredHorizontalOffset = (availableWidthToRightCenter < maptipRequestedWidthRightofMapCenter)
                    ? availableWidthToRightCenter
                    : maptipRequestedWidthRightofMapCenter;

                double ymax, ymin;
                // Both bounds shift by the same amount, the overflow past YMax plus the offset, so
                // the extent keeps its height and only its centre moves, which is all PanTo uses.
                if (topLeft.Y + requiredVerticalOffset > Map.Extent.YMax)
                {
                    ymax = topLeft.Y + requiredVerticalOffset;
                    ymin = Map.Extent.YMin + (topLeft.Y - Map.Extent.YMax) + requiredVerticalOffset;
                }
                else if (bottomRight.Y - requiredVerticalOffset < Map.Extent.YMin)
                {
                    ymin = bottomRight.Y - requiredVerticalOffset;
                    ymax = Map.Extent.YMax - (Map.Extent.YMin - bottomRight.Y) - requiredVerticalOffset;
                }
                else
                {
                    ymax = Map.Extent.YMax;
                    ymin = Map.Extent.YMin;
                }

                double xmax, xmin;
                // The right edge is checked first, so when a popup overflows both sides
                // horizontally only the right overflow is corrected.
                if (bottomRight.X + requiredHorizontalOffset > Map.Extent.XMax)
                {
                    xmax = bottomRight.X + requiredHorizontalOffset;
                    xmin = Map.Extent.XMin + (bottomRight.X - Map.Extent.XMax) + requiredHorizontalOffset;
                }
                else if (topLeft.X - requiredHorizontalOffset < Map.Extent.XMin)
                {
                    xmin = topLeft.X - requiredHorizontalOffset;
                    xmax = Map.Extent.XMax - (Map.Extent.XMin - topLeft.X) - requiredHorizontalOffset;
                }
                else
                {
                    xmax = Map.Extent.XMax;
                    xmin = Map.Extent.XMin;
                }
                Envelope mapExtent = new Envelope(xmin, ymin, xmax, ymax) { SpatialReference = Map.SpatialReference.Clone() };
                Map.PanTo(mapExtent.GetCenter());
            }
        }

        #endregion Pan into view
    }

    public sealed class BubbleMouseWheelBehavior : Behavior<ScrollViewer>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.PreviewMouseWheel += AssociatedObject_PreviewMouseWheel;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.PreviewMouseWheel -= AssociatedObject_PreviewMouseWheel;
            base.OnDetaching();
        }

        private void AssociatedObject_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // The original event is marked handled and a new MouseWheel event is raised on the
            // parent, so the ScrollViewer itself never scrolls.
            e.Handled = true;
            var pia = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
            pia.RoutedEvent = UIElement.MouseWheelEvent;
            pia.Source = sender;

            var ui = ((FrameworkElement)sender).Parent as UIElement;
            ui.RaiseEvent(pia);
        }
    }

}
