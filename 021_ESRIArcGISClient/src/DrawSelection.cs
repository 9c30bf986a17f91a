/*
 * Lets the user pick a point or drag a rectangle on a Map with mouse or touch, and reports the
 * result through SelectionCompleted. Setting Map hooks mouse and touch-gesture handlers. Changes
 * to IsEnabled and DrawMode call Activate, which makes this the map's MapTool and adds a private
 * graphics layer, or Deactivate, which undoes both. A press records start and sets mousedown; in
 * Rectangle mode each move updates end and redraws a closed outline ring. Release or lost capture
 * calls Select, which clears the outline and raises the event with a copy of the ring or with the
 * start point.
 */
using System;
using System.Windows;
using System.Windows.Input;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using System.Windows.Media;

namespace ESRI.ArcGIS.Client
{
    internal sealed class DrawSelection : DependencyObject, IMapTool
    {
        #region Fields

        /// <summary>
        /// DrawMode defaults to None. While the tool is enabled, every change reruns Activate, and
        /// Activate turns the tool off when the new mode is None.
        /// </summary>
        public static readonly DependencyProperty DrawModeProperty = DependencyProperty.Register("DrawMode", typeof(DrawMode), typeof(DrawSelection), new PropertyMetadata(DrawMode.None, OnDrawModePropertyChanged));

        /// <summary>
        /// Holds only the rubber-band outline graphic. It sits in the map's InternalLayers only
        /// while the tool is active.
        /// </summary>
        GraphicsLayer selectionLayer = new GraphicsLayer();
        /// <summary>
        /// True from a press until Select or a cancel. In Point mode any move clears it, so
        /// dragging before release means Select never runs and no event is raised.
        /// </summary>
        bool mousedown;
        MapPoint start;
        MapPoint end;
        /// <summary>
        /// Default outline symbol. It is used only if DrawFillSymbol is null when selectionGraphic
        /// is first created.
        /// </summary>
        SimpleFillSymbol selectionSymbol = new SimpleFillSymbol()
          {
              Fill = new SolidColorBrush(Colors.Transparent),
              BorderBrush = new SolidColorBrush(Colors.Black),
              BorderThickness = 2
          };
        /// <summary>
        /// One polygon reused for every selection. Its first ring is created on the first drag and
        /// emptied by each Select.
        /// </summary>
        Polygon selectionGeometry = new Polygon()
          {
              Rings = new System.Collections.ObjectModel.ObservableCollection<ESRI.ArcGIS.Client.Geometry.PointCollection>()
          };
        /// <summary>
        /// Created lazily by drawSelection, so its symbol is fixed by whatever DrawFillSymbol held
        /// at that first drag.
        /// </summary>
        Graphic selectionGraphic;

        #endregion

        #region Constructor

        public DrawSelection()
        {

        }

        #endregion

        #region Properties

        public DrawMode DrawMode
        {
            get { return (DrawMode)GetValue(DrawModeProperty); }
            set { SetValue(DrawModeProperty, value); }
        }

        private static void OnDrawModePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DrawSelection ds = (DrawSelection)d;
            if (ds.IsEnabled)
            {
                ds.Activate();
            }
        }

        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(bool), typeof(DrawSelection), new PropertyMetadata(OnIsEnabledPropertyChanged));

        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }

        private static void OnIsEnabledPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DrawSelection selection = (DrawSelection)d;
            bool isEnabled = (bool)e.NewValue;
            bool oldValue = (bool)e.OldValue;
            // Ignores notifications whose value did not actually change, so Activate and
            // Deactivate run only on a real switch.
            if (isEnabled != oldValue)
            {
                if (isEnabled)
                {
                    selection.Activate();
                }
                else
                {
                    selection.Deactivate();
                }
            }
        }

        /// <summary>
        /// Returns early when no Map is set. For DrawMode.None it deactivates instead. Otherwise it
        /// disables any other tool held in MapToolProperty, then registers this tool.
        /// </summary>
        void Activate()
        {
            if (Map == null)
                return;

            if (DrawMode == DrawMode.None)
            {
                Deactivate();
                return;
            }

            if (Map.GetValue(Map.MapToolProperty) != null)
            {
                IMapTool tool = Map.GetValue(Map.MapToolProperty) as IMapTool;
                if (tool != this)
                    tool.IsEnabled = false;
            }

            // Reactivating, for example after a DrawMode change, first clears the outline and
            // unregisters. The next lines register the tool and add the layer again.
            if (_isActivated)
                Deactivate();

            _isActivated = true;
            Map.SetValue(Map.MapToolProperty, this);
            // The Contains check keeps the layer from being added twice.
            if (!Map.InternalLayers.Contains(selectionLayer))
                Map.InternalLayers.Add(selectionLayer);
        }

        void Deactivate()
        {
            _isActivated = false;

            selectionLayer.ClearGraphics();

            if (Map != null)
            {
                // Clears MapToolProperty only when it still holds this tool, so another tool that
                // took over stays registered.
                if (Map.GetValue(Map.MapToolProperty) == this)
                    Map.ClearValue(Map.MapToolProperty);
                if (Map.InternalLayers.Contains(selectionLayer))
                    Map.InternalLayers.Remove(selectionLayer);
            }
        }

        public static readonly DependencyProperty MapProperty = DependencyProperty.Register("Map", typeof(Map), typeof(DrawSelection), new PropertyMetadata(OnMapPropertyChanged));

        public Map Map
        {
            get { return (Map)GetValue(MapProperty); }
            set { SetValue(MapProperty, value); }
        }

        /// <summary>
        /// The handlers stay subscribed while the tool is disabled, and each handler checks
        /// IsEnabled itself. The old map loses both the handlers and the selection layer, so it no
        /// longer drives or shows this tool.
        /// </summary>
        private static void OnMapPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DrawSelection selection = d as DrawSelection;
            Map oldValue = e.OldValue as Map;
            Map newValue = e.NewValue as Map;

            if (oldValue != null)
            {
                oldValue.MouseLeftButtonDown -= selection.Map_MouseLeftButtonDown;
                oldValue.MouseMove -= selection.Map_MouseMove;
                oldValue.TouchHelper.GestureStarted -= selection.Map_GestureStarted;
                oldValue.TouchHelper.TouchDrag -= selection.Map_Drag;
                oldValue.TouchHelper.GestureCompleted -= selection.Map_GestureCompleted;
                selection.selectionLayer.ClearGraphics();
                if (oldValue.GetValue(Map.MapToolProperty) == selection)
                    oldValue.ClearValue(Map.MapToolProperty);
                if (oldValue.InternalLayers.Contains(selection.selectionLayer))
                    oldValue.InternalLayers.Remove(selection.selectionLayer);
            }

            if (newValue != null)
            {
                newValue.MouseLeftButtonDown += selection.Map_MouseLeftButtonDown;
                newValue.MouseMove += selection.Map_MouseMove;
                newValue.TouchHelper.GestureStarted += selection.Map_GestureStarted;
                newValue.TouchHelper.TouchDrag += selection.Map_Drag;
                newValue.TouchHelper.GestureCompleted += selection.Map_GestureCompleted;
                if (selection.IsEnabled)
                    selection.Activate();
            }
        }

        #endregion

        private bool _isActivated;

        #region Event Handlers
        /// <summary>
        /// Only Point and Rectangle modes react. The spatial reference is copied so the outline
        /// polygon matches the map. Up and LostMouseCapture are subscribed per press, and both
        /// handlers remove both subscriptions, so they serve a single press.
        /// </summary>
        private void Map_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (IsTouchDevice(e))
                return;

            if (!IsEnabled || (DrawMode != DrawMode.Point && DrawMode != DrawMode.Rectangle))
                return;
            mousedown = true;
            e.Handled = true;
            selectionGeometry.SpatialReference = Map.SpatialReference;
            start = Map.ScreenToMap(e.GetPosition(Map));
            Map.MouseLeftButtonUp += Map_MouseLeftButtonUp;
            Map.LostMouseCapture += Map_LostMouseCapture;
        }

        private void Map_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsTouchDevice(e))
                return;

            // In Point mode any move cancels the pending pick, whether or not the button is down.
            if (DrawMode == DrawMode.Point)
                mousedown = false;
            if (!IsEnabled || !mousedown || DrawMode != DrawMode.Rectangle)
                return;
            end = Map.ScreenToMap(e.GetPosition(Map));
            drawSelection();
        }

        /// <summary>
        /// Unsubscribes before the touch check, so subscriptions never pile up across presses, even
        /// for stylus input.
        /// </summary>
        private void Map_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Map.MouseLeftButtonUp -= Map_MouseLeftButtonUp;
            Map.LostMouseCapture -= Map_LostMouseCapture;

            if (IsTouchDevice(e))
                return;

            if (!IsEnabled || !mousedown || (DrawMode != DrawMode.Point && DrawMode != DrawMode.Rectangle))
                return;
            e.Handled = true;
            Select();
        }

        /// <summary>
        /// Finishes like a release but leaves the event unhandled. If both events fire, the first
        /// one to run removes the other, and Select has already cleared mousedown.
        /// </summary>
        private void Map_LostMouseCapture(object sender, MouseEventArgs e)
        {
            Map.MouseLeftButtonUp -= Map_MouseLeftButtonUp;
            Map.LostMouseCapture -= Map_LostMouseCapture;

            if (IsTouchDevice(e))
                return;

            if (!IsEnabled || !mousedown || (DrawMode != DrawMode.Point && DrawMode != DrawMode.Rectangle))
                return;
            Select();
        }

        /// <summary>
        /// Touch counterpart of the mouse press. The gesture already supplies a map coordinate, so
        /// no screen conversion is needed.
        /// </summary>
        private void Map_GestureStarted(object sender, Map.MapGestureEventArgs e)
        {
            if (!IsEnabled || (DrawMode != DrawMode.Point && DrawMode != DrawMode.Rectangle))
                return;
            mousedown = true;
            e.Handled = true;
            selectionGeometry.SpatialReference = Map.SpatialReference;
            start = e.MapPoint;
        }

        /// <summary>
        /// Mirrors Map_MouseMove for touch drags, including cancelling a Point pick on any drag.
        /// </summary>
        private void Map_Drag(object sender, Map.MapGestureEventArgs e)
        {
            if (DrawMode == DrawMode.Point)
                mousedown = false;
            if (!IsEnabled || !mousedown || DrawMode != DrawMode.Rectangle)
                return;
            e.Handled = true;
            end = e.MapPoint;
            drawSelection();
        }

        private void Map_GestureCompleted(object sender, Map.MapGestureEventArgs e)
        {
            if (!IsEnabled || !mousedown || (DrawMode != DrawMode.Point && DrawMode != DrawMode.Rectangle))
                return;
            e.Handled = true;
            Select();
        }

        /// <summary>
        /// A click with no drag leaves the ring absent or empty, so geo stays null and the event
        /// carries the start MapPoint. A rectangle drag yields a clone, so clearing the shared ring
        /// afterwards does not change what handlers receive.
        /// </summary>
        private void Select()
        {
            mousedown = false;

            ESRI.ArcGIS.Client.Geometry.Geometry geo = null;
            selectionLayer.ClearGraphics();
            if (selectionGeometry.Rings.Count > 0)
            {
                if (selectionGeometry.Rings[0].Count > 0)
                {
                    geo = ESRI.ArcGIS.Client.Geometry.Geometry.Clone(selectionGeometry);
                }
                selectionGeometry.Rings[0].Clear();
            }
            if (SelectionCompleted != null)
            {
                if (geo == null)
                {
                    SelectionCompleted(this, new DrawEventArgs() { Geometry = start, DrawMode = DrawMode });
                }
                else
                {
                    SelectionCompleted(this, new DrawEventArgs() { Geometry = geo, DrawMode = DrawMode });
                }
            }
        }

        /// <summary>
        /// True for a stylus-type or touch-type tablet device; such input is left to the touch gesture
        /// handlers so it is not processed twice.
        /// </summary>
        private bool IsTouchDevice(MouseEventArgs e)
        {
            // A null StylusDevice means plain mouse input.
            if (e.StylusDevice != null)
            {
                if (e.StylusDevice.TabletDevice.Type == TabletDeviceType.Stylus
                    || e.StylusDevice.TabletDevice.Type == TabletDeviceType.Touch)
                    return true;
            }
            return false;
        }

        #endregion

        #region SelectionCompleted

        public event EventHandler<DrawEventArgs> SelectionCompleted;

        #endregion

        #region DrawFillSymbol
        /// <summary>
        /// This is read only once, when selectionGraphic is first built, so later changes do not
        /// restyle the outline.
        /// </summary>
        internal ESRI.ArcGIS.Client.Symbols.FillSymbol DrawFillSymbol { get; set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the rectangle from start and end, keeping it aligned with the screen when the map
        /// is rotated. The graphic is re-added if the layer was cleared by Select or Deactivate.
        /// </summary>
        private void drawSelection()
        {
            if (selectionGraphic == null)
            {
                selectionGraphic = new Graphic()
                  {
                      Symbol = DrawFillSymbol == null ? selectionSymbol : DrawFillSymbol,
                      Geometry = selectionGeometry
                  };
            }

            if (selectionLayer.Graphics.Count == 0)
                selectionLayer.Graphics.Add(selectionGraphic);

            // Worked example at rotation 0: angle is 0, so rPoint equals end. With start (0,0) and
            // end (4,3), dx=4 and dy=3, giving corners (4,0) and (≈0,3). The ring becomes
            // (0,0),(4,0),(4,3),(0,3),(0,0).
            double angle = Map.Rotation * Math.PI / 180;
            // end is rotated by -angle, with start as the second argument, so that dx and dy
            // measure width and height along screen axes. The two corner points then step from
            // start along the rotated axes.
            MapPoint rPoint = ESRI.ArcGIS.Client.Utils.Transform.Rotate(end, start, -angle);
            double dx = rPoint.X - start.X;
            double dy = rPoint.Y - start.Y;
            double x1 = start.X + (dx * Math.Cos(angle));
            double y1 = start.Y + (dx * Math.Sin(angle));

            double x2 = start.X + (dy * Math.Cos(angle + (Math.PI / 2)));
            double y2 = start.Y + (dy * Math.Sin(angle + (Math.PI / 2)));
            if (selectionGeometry.Rings.Count == 0)
                selectionGeometry.Rings.Add(new ESRI.ArcGIS.Client.Geometry.PointCollection());
            // The first draw appends five points, repeating start to close the ring. Later moves
            // overwrite indices 0 to 4 in place, so the same ring and graphic update live.
            if (selectionGeometry.Rings[0].Count == 0)
            {
                selectionGeometry.Rings[0].Add(start);
                selectionGeometry.Rings[0].Add(new MapPoint(x1, y1));
                selectionGeometry.Rings[0].Add(end);
                selectionGeometry.Rings[0].Add(new MapPoint(x2, y2));
                selectionGeometry.Rings[0].Add(start);
            }
            else
            {
                selectionGeometry.Rings[0][0] = start;
                selectionGeometry.Rings[0][1] = new MapPoint(x1, y1);
                selectionGeometry.Rings[0][2] = end;
                selectionGeometry.Rings[0][3] = new MapPoint(x2, y2);
                selectionGeometry.Rings[0][4] = start;
            }
        }
        #endregion
    }

    /// <summary>
    /// Represents the event data passed from <see cref="Editor.VertexAdded">VertexAdded event</see>
    /// </summary>
    public class VertexAddedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the user added point in draw mode.
        /// </summary>
        /// <value>The user added point.</value>
        public MapPoint Vertex { get; internal set; }

        /// <summary>
        /// Gets the draw mode.
        /// </summary>
        /// <value>The drawn mode.</value>
        public DrawMode DrawMode { get; internal set; }
    }
}
