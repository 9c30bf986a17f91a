using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Utils;
using System.IO;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using PointCollection = ESRI.ArcGIS.Client.Geometry.PointCollection;
using Transform = ESRI.ArcGIS.Client.Utils.Transform;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Contains a set of Dependency Properties used to define the behavior of a move/resize/rotate framework placed around a graphic.
    /// This extension uses a number of different symbols in order to create the framework.  The property names of these symbols follow
    /// the naming convention *****Symbol.  By supplying the framework with symbols, the user can easily integrate it into the look and
    /// feel of their application.  This method is very convenient when a Graphic is selected in a graphics layer as it provides a way to
    /// easily distinguish between the selected graphic and all other graphics contained in the layer.
    /// </summary>
    public class EditGeometry : DependencyObject
    {
        private static readonly DependencyProperty ActiveEditGeometryProperty =
            DependencyProperty.RegisterAttached("ActiveEditGeometry", typeof(EditGeometry), typeof(EditGeometry), null);

        private bool touchEnabledEdit;
        private Graphic snapDistanceGraphic;
        private Graphic snapVertex;
        private Graphic DraggingVertex;
        private Graphic layerGraphic;
        private Graphic activeGraphic;
        private Key snapKey;
        private double snapSize;
        private bool enableSnapToEdge;
        private Point lastPosition;
        private bool snappingEnabled;
        private MapPoint startPos;
        private MapPoint geomCenter;
        private Geometry.Geometry baseShape;
        private Graphic transformBox;
        private GraphicCollection scalePoints;
        private Graphic rotatePoint;
        private double frameOffset;
        private Cursor mapCursor;
        private bool geometryDirty;
        private bool dragging;
        private bool activeVertex;
        private MapPoint fromPoint;
        private MapPoint dragStart;
        private bool movingGeometry;
        private bool hasMoved;
        private bool hasEdit;
        private bool isFlipped;
        internal bool applyEdit = true;
        private bool editVerticesEnabled = true;

        /// <summary>
        /// The Map property is the Map object onto which the framework will be drawn.
        /// </summary>
        public static readonly DependencyProperty MapProperty =
            DependencyProperty.Register("Map", typeof(Map), typeof(EditGeometry), new PropertyMetadata(OnMapPropertyChanged));
        /// <summary>
        /// Gets or sets the Map.
        /// </summary>
        /// <value>The Map to which Tools will be added.</value>
        public Map Map
        {
            get { return (Map)GetValue(MapProperty); }
            set { SetValue(MapProperty, value); }
        }
        private static void OnMapPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EditGeometry editor = d as EditGeometry;
            if (e.NewValue != null && e.NewValue is Map)
            {
                // The snap settings are read from the Map's attached Editor properties once, when
                // the map is assigned, so later changes to them are not picked up.
                editor.snapKey = (System.Windows.Input.Key)(e.NewValue as Map).GetValue(Editor.SnapKeyProperty);
                editor.snapSize = (double)(e.NewValue as Map).GetValue(Editor.SnapDistanceProperty);
                editor.enableSnapToEdge = (bool)(e.NewValue as Map).GetValue(Editor.SnapToEdgeEnabledProperty);
                if (editor.IsEnabled)
                    editor.SetActiveEditGeometry(e.NewValue as Map);
            }
            if (e.OldValue != null && e.OldValue is Map) 
                editor.ClearActiveEditGeometry(e.OldValue as Map);

            // The symbol size is a diameter, so twice the snap radius in pixels.
            if (editor.distanceSymbol != null)
                editor.distanceSymbol.Size = editor.snapSize * 2;

            if (editor.SnapDistanceSymbol is SimpleMarkerSymbol)
                (editor.SnapDistanceSymbol as SimpleMarkerSymbol).Size = editor.snapSize * 2;

            if (editor.NativeSnapDistanceSymbol != null)
                (editor.NativeSnapDistanceSymbol as SimpleMarkerSymbol).Size = editor.snapSize * 2;

            if (e.NewValue is Map)
            {
                // There is one magnifier per map, shared by all editors through an attached
                // property.
                if ((e.NewValue as Map).GetValue(Magnifier.ActiveMagnifierProperty) == null)
                    (e.NewValue as Map).SetValue(Magnifier.ActiveMagnifierProperty, new Magnifier(e.NewValue as Map));
                editor.magnifier = (e.NewValue as Map).GetValue(Magnifier.ActiveMagnifierProperty) as Magnifier;
            }
        }

        /// <summary>
        /// Occurs when an edit operation has completed.
        /// </summary>
        public event EventHandler<GeometryEditEventArgs> GeometryEdit;

        /// <summary>
        /// Raises the GeometryEdit event.
        /// </summary>
        /// <param name="g">The graphic being edited.</param>
        /// <param name="newItem">The new vertex, if any.</param>
        /// <param name="oldItem">The old vertex, if any.</param>
        /// <param name="action">The edit action.</param>
        /// <param name="geometry">The geometry after the edit.</param>
        protected void OnGeometryEdit(Graphic g, MapPoint newItem, MapPoint oldItem, Action action, Geometry.Geometry geometry)
        {
            if (GeometryEdit != null)
                GeometryEdit(this, new GeometryEditEventArgs(g, newItem, oldItem, action, Geometry.Geometry.Clone(geometry)));
        }

        /// <summary>
        /// The MaintainAspectRatio property indicates whether or not to maintain the aspect ratio of the bounding box when scaling 
        /// the bounding box.
        /// </summary>
        public static readonly DependencyProperty MaintainAspectRatioProperty =
            DependencyProperty.Register("MaintainAspectRatio", typeof(bool), typeof(EditGeometry), new PropertyMetadata(false, OnSettingsPropertyChanged));
        /// <summary>
        /// Gets or sets a value indicating whether to [maintain aspect ratio].
        /// </summary>
        /// <value><c>true</c> if [maintain aspect ratio]; otherwise, <c>false</c>.</value>
        public bool MaintainAspectRatio
        {
            get { return (bool)GetValue(MaintainAspectRatioProperty); }
            set { SetValue(MaintainAspectRatioProperty, value); }
        }

        private static void OnSettingsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EditGeometry editor = (EditGeometry)d;
            if (!editor.ignoreSettingsChange)
            {
                // Any settings change while not validating restarts the current edit so handles
                // match the new flags.
                editor.RestartEdit(true);
            }
            else
            {
                editor.scaleEnabled = editor.ScaleEnabled;
                editor.rotateEnabled = editor.RotateEnabled;
                editor.editVerticesEnabled = editor.EditVerticesEnabled;
            }
        }

        /// <summary>
        /// The ScaleEnabled property indicates whether or not scaling is enabled.  This allows the user to scale the geometry of the graphic.
        /// </summary>
        public static readonly DependencyProperty ScaleEnabledProperty =
            DependencyProperty.Register("ScaleEnabled", typeof(bool), typeof(EditGeometry), new PropertyMetadata(true, OnSettingsPropertyChanged));
        /// <summary>
        /// Gets or sets a value indicating whether [scale enabled].
        /// </summary>
        /// <value><c>true</c> if [scale enabled]; otherwise, <c>false</c>.</value>
        public bool ScaleEnabled
        {
            get { return (bool)GetValue(ScaleEnabledProperty); }
            set { SetValue(ScaleEnabledProperty, value); }
        }

        /// <summary>
        /// The RotateEnabled property indicates whether or not rotation is enabled.  This allows the user to rotate the geometry of the graphic.
        /// </summary>
        public static readonly DependencyProperty RotateEnabledProperty =
            DependencyProperty.Register("RotateEnabled", typeof(bool), typeof(EditGeometry), new PropertyMetadata(true, OnSettingsPropertyChanged));
        /// <summary>
        /// Gets or sets a value indicating whether [rotate enabled].
        /// </summary>
        /// <value><c>true</c> if [rotate enabled]; otherwise, <c>false</c>.</value>
        public bool RotateEnabled
        {
            get { return (bool)GetValue(RotateEnabledProperty); }
            set { SetValue(RotateEnabledProperty, value); }
        }

        /// <summary>
        /// The MoveEnabled property indicates whether or not moving is enabled.  This allows the user to move the geometry of the graphic.
        /// </summary>
        public static readonly DependencyProperty MoveEnabledProperty =
            DependencyProperty.Register("MoveEnabled", typeof(bool), typeof(EditGeometry), new PropertyMetadata(true, OnSettingsPropertyChanged));
        /// <summary>
        /// Gets or sets a value indicating whether [move enabled].
        /// </summary>
        /// <value><c>true</c> if [move enabled]; otherwise, <c>false</c>.</value>
        public bool MoveEnabled
        {
            get { return (bool)GetValue(MoveEnabledProperty); }
            set { SetValue(MoveEnabledProperty, value); }
        }

        /// <summary>
        /// The EditVerticesEnabled property indicates whether or not to edit the vertices of the geometry.  This allows the user to edit the point locations of a polyline or a polygon after the edit has been started.
        /// </summary>
        public static readonly DependencyProperty EditVerticesEnabledProperty =
            DependencyProperty.Register("EditVerticesEnabled", typeof(bool), typeof(EditGeometry), new PropertyMetadata(true, OnSettingsPropertyChanged));
        /// <summary>
        /// Gets or sets a value indicating whether [edit vertices enabled].
        /// </summary>
        /// <value><c>true</c> if [edit vertices enabled]; otherwise, <c>false</c>.</value>
        public bool EditVerticesEnabled
        {
            get { return (bool)GetValue(EditVerticesEnabledProperty); }
            set { SetValue(EditVerticesEnabledProperty, value); }
        }

        /// <summary>
        /// The SnapDistanceSymbol property indicates the symbol to use when drawing the snap distance buffer around the vertex being edited.
        /// </summary>
        public static readonly DependencyProperty SnapDistanceSymbolProperty =
            DependencyProperty.Register("SnapDistanceSymbol", typeof(MarkerSymbol), typeof(EditGeometry), new PropertyMetadata(null, OnSnapDistanceSymbolPropertyChanged));
        /// <summary>
        /// Gets or sets the snap distance symbol.
        /// </summary>
        /// <value>The snap distance symbol.</value>
        public MarkerSymbol SnapDistanceSymbol
        {
            get { return (MarkerSymbol)GetValue(SnapDistanceSymbolProperty); }
            set { SetValue(SnapDistanceSymbolProperty, value); }
        }
        private Graphic SnapDistanceGraphic
        {
            get
            {
                if (snapDistanceGraphic == null)
                    snapDistanceGraphic = new Graphic();

                return snapDistanceGraphic;
            }
        }

        private static void OnSnapDistanceSymbolPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EditGeometry editor = (EditGeometry)d;
            MarkerSymbol symbol = (MarkerSymbol)e.NewValue;
            if (symbol is SimpleMarkerSymbol)
                (symbol as SimpleMarkerSymbol).Size = editor.snapSize * 2;
        }

        /// <summary>
        /// The MidVertexSymbol property indicates which symbol to use for the midpoint of any given line segment on a polyline or 
        /// polygon graphic.
        /// </summary>
        public static readonly DependencyProperty MidVertexSymbolProperty =
            DependencyProperty.Register("MidVertexSymbol", typeof(MarkerSymbol), typeof(EditGeometry), null);
        private MarkerSymbol snapSymbol = new MarkerSymbol()
        {
            OffsetX = 6,
            OffsetY = 6,
            ControlTemplate = ResourceData.Dictionary["EditSnapSymbol"] as ControlTemplate
        };
        /// <summary>
        /// Gets or sets the mid vertex symbol.
        /// </summary>
        /// <value>The mid vertex symbol.</value>
        public MarkerSymbol MidVertexSymbol
        {
            get { return (MarkerSymbol) GetValue(MidVertexSymbolProperty); }
            set { SetValue(MidVertexSymbolProperty, value);}
        }

        private SimpleMarkerSymbol distanceSymbol = new SimpleMarkerSymbol()
        {
            ControlTemplate = ResourceData.Dictionary["EditSnapDistanceSymbol"] as ControlTemplate
        };

        /// <summary>
        /// The VertexSymbol property indicates which symbol to use for the vertices of a polyline or polygon graphic.
        /// </summary>
        public static readonly DependencyProperty VertexSymbolProperty =
            DependencyProperty.Register("VertexSymbol", typeof(MarkerSymbol), typeof(EditGeometry), null);
        /// <summary>
        /// Gets or sets the vertex symbol.
        /// </summary>
        /// <value>The vertex symbol.</value>
        public MarkerSymbol VertexSymbol
        {
            get { return (MarkerSymbol)GetValue(VertexSymbolProperty); }
            set { SetValue(VertexSymbolProperty, value); }
        }

        private MarkerSymbol DefaultVertexSymbol = new MarkerSymbol()
        {
            OffsetX = 3.5,
            OffsetY = 3.5,
            ControlTemplate = ResourceData.Dictionary["EditVertexSymbol"] as ControlTemplate
        };
        private Symbol UseVertexSymbol
        {
            get
            {
                if (this.Map != null && this.Map.UseAcceleratedDisplay)
                {
                    if (VertexSymbol is IJsonSerializable)
                        return VertexSymbol;
                    else
                        return NativeVertexSymbol;
                }
                else
                    return VertexSymbol;
            }
        }
        SimpleMarkerSymbol NativeVertexSymbol = new SimpleMarkerSymbol()
        {
            Color = new SolidColorBrush(Colors.White),
            Style = SimpleMarkerSymbol.SimpleMarkerStyle.Square,
            Size = 7
        };

        private LineSymbol DefaultScaleBoxSymbol = new LineSymbol()
        {
            Color = new SolidColorBrush(Colors.Black),
            Width = 1,
            ControlTemplate = ResourceData.Dictionary["EditLineSymbol"] as ControlTemplate
        };
        /// <summary>
        /// The ScaleBoxSymbol property indicates which symbol to use for the scale box.  This is the rectangle that is draw around the 
        /// graphic indicating the current envelope of the bounding box.
        /// </summary>
        public static readonly DependencyProperty ScaleBoxSymbolProperty =
            DependencyProperty.Register("ScaleBoxSymbol", typeof(LineSymbol), typeof(EditGeometry), null);
        /// <summary>
        /// Gets or sets the scale box symbol.
        /// </summary>
        /// <value>The scale box symbol.</value>
        public LineSymbol ScaleBoxSymbol
        {
            get { return (LineSymbol)GetValue(ScaleBoxSymbolProperty); }
            set { SetValue(ScaleBoxSymbolProperty, value); }
        }
        private Symbol UseScaleBoxSymbol
        {
            get
            {
                if (this.Map != null && this.Map.UseAcceleratedDisplay)
                {
                    if (ScaleBoxSymbol is IJsonSerializable)
                        return ScaleBoxSymbol;
                    else
                        return NativeScaleBoxSymbol;
                }
                else
                    return ScaleBoxSymbol;
            }
        }
        SimpleLineSymbol NativeScaleBoxSymbol = new SimpleLineSymbol()
            {
                Color = new SolidColorBrush(Colors.Black),
                Width = 1,
                Style = SimpleLineSymbol.LineStyle.Dash
            };

        SimpleLineSymbol hoverLine = new SimpleLineSymbol(
            Color.FromArgb(0x01, 0x80, 0x80, 0x80), 10);

        private MarkerSymbol DefaultScalePointSymbol = new MarkerSymbol()
        {
            OffsetX = 5,
            OffsetY = 5,
            ControlTemplate = ResourceData.Dictionary["ScalePointSymbol"] as ControlTemplate
        };
        /// <summary>
        /// The ScalePointSymbol property indicates which symbol to use for the scale points placed around the bounding box.
        /// </summary>
        public static readonly DependencyProperty ScalePointSymbolProperty =
            DependencyProperty.Register("ScalePointSymbol", typeof(MarkerSymbol), typeof(EditGeometry), null);
        /// <summary>
        /// Gets or sets the scale point symbol.
        /// </summary>
        /// <value>The scale point symbol.</value>
        public MarkerSymbol ScalePointSymbol
        {
            get { return (MarkerSymbol)GetValue(ScalePointSymbolProperty); }
            set { SetValue(ScalePointSymbolProperty, value); }
        }
        private Symbol UseScalePointSymbol
        {
            get
            {
                if (this.Map != null && this.Map.UseAcceleratedDisplay)
                {
                    if (ScalePointSymbol is IJsonSerializable)
                        return ScalePointSymbol;
                    else
                        return NativeScalePointSymbol;
                }
                else
                    return ScalePointSymbol;
            }
        }
        SimpleMarkerSymbol NativeScalePointSymbol = new SimpleMarkerSymbol()
        {
            Color = new SolidColorBrush(Colors.White),
            Style = SimpleMarkerSymbol.SimpleMarkerStyle.Square,
            Size = 10
        };

        private MarkerSymbol DefaultRotatePointSymbol = new MarkerSymbol()
        {
            OffsetX = 5,
            OffsetY = 20,
            ControlTemplate = ResourceData.Dictionary["RotatePointSymbol"] as ControlTemplate
        };

        /// <summary>
        /// The RotatePointSymbol property indicates which symbol to use for the point to use for rotating the graphic.
        /// </summary>
        public static readonly DependencyProperty RotatePointSymbolProperty =
            DependencyProperty.Register("RotatePointSymbol", typeof(MarkerSymbol), typeof(EditGeometry), null);
        /// <summary>
        /// Gets or sets the rotate point symbol.
        /// </summary>
        /// <value>The rotate point symbol.</value>
        public MarkerSymbol RotatePointSymbol
        {
            get { return (MarkerSymbol)GetValue(RotatePointSymbolProperty); }
            set { SetValue(RotatePointSymbolProperty, value); }
        }
        private Symbol UseRotatePointSymbol
        {
            get
            {
                if (this.Map != null && this.Map.UseAcceleratedDisplay)
                {
                    if (RotatePointSymbol is IJsonSerializable)
                        return RotatePointSymbol;
                    else
                        return NativeRotatePointSymbol;
                }
                else
                    return RotatePointSymbol;
            }
        }

        RotateMarkerSymbol NativeRotatePointSymbol = new RotateMarkerSymbol()
        {
            OffsetY = 20,
            ControlTemplate = ResourceData.Dictionary["RotatePointSymbol"] as ControlTemplate
        };
        private class RotateMarkerSymbol : MarkerSymbol, IJsonSerializable
        {
            public string ToJson()
            {
                StringBuilder sb = new StringBuilder();
                StringWriter sw = new StringWriter(sb);
                using (JsonWriter writer = new JsonWriter(sw))
                {
                    //begin
                    writer.StartObject();
                    writer.WriteProperty("type", "esriSMS");
                    writer.AppendProperty("__type", String.Format("{0}:#{1}", GetType().Name, GetType().Namespace), true);
                    writer.AppendProperty("style", "esriSMSSquare", true);
                    writer.AppendProperty("xoffset", Double.IsNaN(OffsetX) ? 0 : ArcGISJsonWriter.FromPixelsToPoints(OffsetX), true);
                    writer.AppendProperty("yoffset", Double.IsNaN(OffsetY) ? 0 : ArcGISJsonWriter.FromPixelsToPoints(OffsetY), true);
                    writer.AppendProperty("color", ArcGISJsonWriter.BrushToJsonColor(Brushes.White), false);
                    writer.AppendProperty("size", ArcGISJsonWriter.FromPixelsToPoints(10), true);
                    writer.EndObject();
                }
                return sb.ToString();
            }
        }

        SimpleMarkerSymbol NativeSnapSymbol = new SimpleMarkerSymbol()
        {
            Style = SimpleMarkerSymbol.SimpleMarkerStyle.Cross,
            Color = new SolidColorBrush(Colors.Black)
        };

        //These symbols are only used to facilitate the same behavior when displayed in the native control.
        SimpleMarkerSymbol NativeSnapDistanceSymbol = new SimpleMarkerSymbol
        {
            Color = new SolidColorBrush(Color.FromArgb(0x40, 0, 0, 0))
        };
        private Symbol useSnapSymbol
        {
            get
            {
                if (this.Map != null && this.Map.UseAcceleratedDisplay)
                {
                    if (MidVertexSymbol is IJsonSerializable)
                        return MidVertexSymbol;
                    else
                        return NativeSnapSymbol;
                }
                else
                    return MidVertexSymbol;
            }
        }

        private Symbol useSnapDistanceSymbol
        {
            get
            {
                if (this.Map != null && this.Map.UseAcceleratedDisplay)
                {
                    if (SnapDistanceSymbol is IJsonSerializable)
                        return SnapDistanceSymbol;
                    else
                        return NativeSnapDistanceSymbol;
                }
                else
                    return SnapDistanceSymbol;
            }
        }

        GraphicsLayer vertexLayer;
        Graphic editGraphic;
        ESRI.ArcGIS.Client.Utils.Magnifier magnifier;

        internal GraphicsLayer VertexLayer
        {
            get { return vertexLayer; }
        }

        /// <summary>
        /// The IsEnabled property indicates whether or not to enable the Edit Geometry functionality.
        /// </summary>
        public static readonly DependencyProperty IsEnabledProperty =
            DependencyProperty.Register("IsEnabled", typeof(bool), typeof(EditGeometry), new PropertyMetadata(false, OnIsEnabledPropertyChanged));
        /// <summary>
        /// Gets or sets a value indicating whether this instance is enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is enabled; otherwise, <c>false</c>.</value>
        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }
        private static void OnIsEnabledPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EditGeometry editor = (EditGeometry)d;
            if (!editor.IsEnabled)
            {
                editor.CancelEdit();
                editor.ClearActiveEditGeometry(editor.Map);
            }
            editor.SetActiveEditGeometry(editor.Map);

        }
        private void SetActiveEditGeometry(Map map)
        {
            if (map == null) return;
            // Only one EditGeometry is active per map; enabling this one disables the previous
            // one.
            if (map.GetValue(ActiveEditGeometryProperty) != null)
            {
                EditGeometry editGeo = map.GetValue(ActiveEditGeometryProperty) as EditGeometry;
                if (editGeo != this)
                    editGeo.IsEnabled = false;
            }
            map.SetValue(ActiveEditGeometryProperty, this);
        }
        private void ClearActiveEditGeometry(Map map)
        {
            if (map != null && map.GetValue(ActiveEditGeometryProperty) == this) map.ClearValue(ActiveEditGeometryProperty);
        }

        /// <summary>
        /// This method will create a new instance of the EditGeometry class
        /// </summary>
        public EditGeometry()
            : this(null)
        { }
        /// <summary>
        /// This method will create a new instance of the EditGeometry class bound to the supplied map.
        /// </summary>
        /// <param name="map">Map.</param>
        public EditGeometry(Map map)
        {
            Map = map;
            MidVertexSymbol = snapSymbol;
            SnapDistanceSymbol = distanceSymbol;
            VertexSymbol = DefaultVertexSymbol;
            ScaleBoxSymbol = DefaultScaleBoxSymbol;
            ScalePointSymbol = DefaultScalePointSymbol;
            RotatePointSymbol = DefaultRotatePointSymbol;
        }

        /// <summary>
        /// This method will start an edit on the graphic supplied.  This method is useful for starting an edit on a graphic that is already in the
        /// specified graphics layer.
        /// </summary>
        /// <param name="graphicToEdit">Graphic to edit.</param>
        public void StartEdit(Graphic graphicToEdit)
        {
            if (graphicToEdit == null || graphicToEdit.Geometry is MapPoint) return;
            SetEditGraphic(graphicToEdit);
        }

        internal void SetEditGraphic(Graphic graphicToEdit)
        {
            if (!IsEnabled) return;
            if (graphicToEdit == null) return;
            // Any new selection while an edit is active ends that edit instead of starting a new
            // one, so a second call toggles editing off.
            if (editGraphic != null || editGraphic == graphicToEdit)
            {
                StopEdit();
                return;
            }
            editGraphic = graphicToEdit;
            Symbol symbol = editGraphic.Symbol;
            // The symbol is taken from the layer's renderer when one exists, so the edit copy
            // looks like the rendered feature.
            if (editGraphic.Layer.Renderer != null)
                symbol = editGraphic.Layer.Renderer.GetSymbol(editGraphic);
            //Start a new edit.
            StartEdit(editGraphic, symbol, false);
        }

        private void StartEdit(Graphic graphic, Symbol editSymbol, bool deletingVertex)
        {
            // With every editing mode disabled, no edit starts and no vertex layer is created.
            if (!ScaleEnabled && !RotateEnabled && !EditVerticesEnabled && !MoveEnabled) return;

            vertexLayer = new GraphicsLayer();

            if (!deletingVertex)
            {
                // Nothing is done if this graphic is already being edited.
                if (activeGraphic == graphic)
                    return;

                //Save the original graphic with the Layer reference in a private field.
                layerGraphic = graphic;
                layerGraphic.PropertyChanged += layerGraphic_PropertyChanged;
                layerGraphic.AttributeValueChanged += layerGraphic_AttributeValueChanged;
                if (layerGraphic.Layer != null)
                {
                    if (layerGraphic.Layer.Map != null)
                    {
                        layerGraphic.Layer.Map.Layers.CollectionClearing += Graphics_CollectionClearing;
                        layerGraphic.Layer.Map.Layers.CollectionChanged += Graphics_CollectionChanged;
                    }
                    if (layerGraphic.Layer.Graphics != null)
                    {
                        layerGraphic.Layer.Graphics.CollectionClearing += Graphics_CollectionClearing;
                        layerGraphic.Layer.Graphics.CollectionChanged += Graphics_CollectionChanged;
                    }
                    vertexLayer.ProjectionService = layerGraphic.Layer.ProjectionService;
                }
                // Any outside change to the original geometry cancels the edit, because the copy
                // being edited would no longer match it.
                layerGraphic.Geometry.GeometryChanged += OriginalGeometry_GeometryChanged;
                // The original graphic is hidden while an editable clone of it is drawn in the
                // vertex layer. StopEdit makes it visible again.
                layerGraphic.Visibility = Visibility.Collapsed;

                //Create a new graphic to use for the edit and populate its properties from the original graphic.
                activeGraphic = new Graphic();
                foreach (KeyValuePair<string, object> item in layerGraphic.Attributes)
                {
                    activeGraphic.Attributes[item.Key] = item.Value;
                }
                activeGraphic.Selected = layerGraphic.Selected;
                activeGraphic.Symbol = editSymbol;
                // setting the active graphic's geometry will cause the display geometry and vertex layer to update
                activeGraphic.Geometry = Geometry.Geometry.Clone(layerGraphic.Geometry);
            }

            //Add the vertex layer to the map
            this.Map.InternalLayers.Add(vertexLayer);

            #region delegates - event handlers 
            EventHandler graphicDisplayGeometryChanged = null;
            GraphicsLayer.GraphicCollectionChangedEventHandler displayGraphicCollectionChanged = null;
            // build vertex layer (if it doesn't already exist)
            Action<GraphicsLayer.DisplayGraphic> buildVertexLayerAction = (GraphicsLayer.DisplayGraphic dg) =>
            {
                // if the display graphic `dg` matches `activeGraphic` and the graphic in the vertex layer is null
                if (dg != null && dg.Graphic == activeGraphic && dg.DisplayGeometry != null)
                {
                    // The handlers are removed first so the geometry assignment below, which
                    // raises these events again, does not rebuild the handles twice.
                    vertexLayer.GraphicDisplayGeometryChanged -= graphicDisplayGeometryChanged;
                    vertexLayer.DisplayGraphicCollectionChanged -= displayGraphicCollectionChanged;
                    Geometry.Geometry displayGeometry = dg.DisplayGeometry;
                    // if the active graphic's geometry is not the same as the display geometry
                    // setting the active graphic's geometry will fire another event, which will recall this method
                    if (activeGraphic.Geometry != displayGeometry)
                        activeGraphic.Geometry = displayGeometry;

                    activeGraphic.Geometry.GeometryChanged += Geometry_GeometryChanged;
                    //If the supplied graphic is a point graphic, just draw it as the "vertex", it can not be changed besides moving it.
                    if (activeGraphic.Geometry is MapPoint)
                    {
                        if (MoveEnabled)
                        {
                            SetDraggingVertex(AddVertexToEditLayer(activeGraphic, vertexLayer, activeGraphic.Geometry as MapPoint));
                            //Don't need to deal with resizing the graphic, just adjusting the position of the graphic - so start tracking immediately.
                            StartTracking();
                        }
                    }
                    else
                    {
                        CheckForValidEditorSettings();//Shape type has changed, update settings
                        if (editVerticesEnabled) AddVertices();
                        //Now that the points are generated record them for the opposite corner calculations for scale operations
                        baseShape = Geometry.Geometry.Clone(activeGraphic.Geometry);
                        geomCenter = baseShape.Extent.GetCenter();
                        //build the transform box that is used for scale, rotate and/or move of this feature (if enabled)
                        if (scaleEnabled || rotateEnabled || MoveEnabled)
                            BuildTransformBox();
                    }

                    //Wire up the necessary events.
                    vertexLayer.MouseLeftButtonDown += vertexLayer_MouseLeftButtonDown;
                    vertexLayer.MouseLeave += vertexLayer_MouseLeave;
                    vertexLayer.MouseEnter += vertexLayer_MouseEnter;

                    if (this.Map == null) return;

                    this.Map.TouchHelper.GestureStarted += TouchHelper_GestureStarted;
                    this.Map.TouchHelper.Tap += TouchHelper_Tap;
                    this.Map.TouchHelper.DoubleTap += TouchHelper_DoubleTap;
                    this.Map.TouchHelper.TouchDrag += TouchHelper_TouchDrag;
                    this.Map.TouchHelper.GestureCompleted += TouchHelper_GestureCompleted;
                    if (!deletingVertex)
                        OnGeometryEdit(layerGraphic, null, null, Action.EditStarted, layerGraphic.Geometry);
                }
            };
            graphicDisplayGeometryChanged = (object sender, EventArgs e) =>
            {
                GraphicsLayer.DisplayGraphic dg = sender as GraphicsLayer.DisplayGraphic;
                // Deferred through the dispatcher so the rebuild runs after the layer finishes
                // updating its display graphics.
                if (this.Dispatcher != null)
                    this.Dispatcher.BeginInvoke(buildVertexLayerAction, dg);
                else
                    buildVertexLayerAction(dg);
            };
            displayGraphicCollectionChanged = (object sender, IEnumerable<GraphicsLayer.DisplayGraphic> oldItems,
                                               IEnumerable<GraphicsLayer.DisplayGraphic> newItems) =>
            {
                if (newItems != null)
                {
                    var dg = newItems.FirstOrDefault(g => g.Graphic == activeGraphic);
                    if (this.Dispatcher != null)
                        this.Dispatcher.BeginInvoke(buildVertexLayerAction, dg);
                    else
                        buildVertexLayerAction(dg);
                }
            };
            #endregion

            vertexLayer.GraphicDisplayGeometryChanged += graphicDisplayGeometryChanged;
            vertexLayer.DisplayGraphicCollectionChanged += displayGraphicCollectionChanged;
            //Add the graphic back into a layer.
            vertexLayer.Graphics.Add(activeGraphic);
        }

        //Listens for when the underlying graphic is selected so that activeGraphic may respond accordingly.
        void layerGraphic_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (activeGraphic == null) return;
            if (e.PropertyName == "Selected")
                activeGraphic.Selected = (sender as Graphic).Selected;
        }

        void layerGraphic_AttributeValueChanged(object sender, ESRI.ArcGIS.Client.Graphics.DictionaryChangedEventArgs e)
        {
            if (activeGraphic == null) return;
            activeGraphic.Attributes[e.Key] = e.NewValue;
        }
        #region shape type/settings validation

        bool ignoreSettingsChange;
        bool scaleEnabled;
        bool rotateEnabled;

        private void CheckForValidEditorSettings()
        {
            if (activeGraphic == null || activeGraphic.Geometry == null || activeGraphic.Geometry.Extent == null) return;

            //If shape is vertically or horizontally a line, do not allow scaling nor vertex modifications in one direction.
            ignoreSettingsChange = true;
            // Envelopes use scale handles to edit their corners, so scaling stays on for them when
            // vertex editing is enabled, even if ScaleEnabled is off.
            scaleEnabled = (ScaleEnabled
                            && !(activeGraphic.Geometry is MapPoint) //Can't scale a point
                            && (activeGraphic.Geometry.Extent.Width > 0 || activeGraphic.Geometry.Extent.Height > 0))
                           || (EditVerticesEnabled && activeGraphic.Geometry is Envelope);
            editVerticesEnabled = EditVerticesEnabled
                                  && !(activeGraphic.Geometry is Envelope) //Can't edit vertices of an envelope.
                                  && !(activeGraphic.Geometry is MapPoint); //Can't edit vertices of a point;
            rotateEnabled = RotateEnabled
                            && !(activeGraphic.Geometry is Envelope) //Can't rotate an envelope.
                            && !(activeGraphic.Geometry is MapPoint); //Can't rotate a point
            ignoreSettingsChange = false;
        }
        #endregion

        #region Hover Vertex logic
        #region Add Hover Vertices

        private void AddVertices()
        {
            if (activeGraphic.Geometry is Polyline)
            {
                Polyline polyline = activeGraphic.Geometry as Polyline;
                foreach (PointCollection ps in polyline.Paths)
                {
                    BuildHoverLines(activeGraphic, ps, true);
                }
            }
            else if (activeGraphic.Geometry is Polygon)
            {
                Polygon polygon = activeGraphic.Geometry as Polygon;
                foreach (PointCollection ps in polygon.Rings)
                {
                    BuildHoverLines(activeGraphic, ps, false);
                }
            }
        }

        private void Geometry_GeometryChanged(object sender, EventArgs e)
        {
            geometryDirty = true;
        }

        private void Graphics_CollectionClearing(object sender, EventArgs e)
        {
            if (sender is GraphicCollection)
            {
                GraphicCollection gc = sender as GraphicCollection;
                gc.CollectionClearing -= new EventHandler(Graphics_CollectionClearing);
            }
            else if (sender is LayerCollection)
            {
                LayerCollection lc = sender as LayerCollection;
                lc.CollectionClearing -= new EventHandler(Graphics_CollectionClearing);
            }
            CancelEdit();
        }

        private void Graphics_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                GraphicCollection gc = null;
                LayerCollection lc = null;
                if (sender is GraphicCollection)
                {
                    gc = sender as GraphicCollection;
                }
                else if (sender is LayerCollection)
                {
                    lc = sender as LayerCollection;
                }

                foreach (object item in e.OldItems)
                {
                    //This will catch the layer removal as well as the graphic removals from the layer.
                    if (item is Graphic && (item as Graphic) == layerGraphic && gc != null)
                    {
                        gc.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(Graphics_CollectionChanged);
                        CancelEdit();
                        break;
                    }
                    else if (item is GraphicsLayer && (item as GraphicsLayer) == layerGraphic.Layer && lc != null)
                    {
                        lc.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(Graphics_CollectionChanged);
                        CancelEdit();
                        break;
                    }
                }
            }
        }

        private void OriginalGeometry_GeometryChanged(object sender, EventArgs e)
        {
            Geometry.Geometry g = sender as Geometry.Geometry;
            g.GeometryChanged -= new EventHandler(OriginalGeometry_GeometryChanged);
            CancelEdit();
        }

        private void BuildHoverLines(Graphic graphic, PointCollection ps, bool includeLastPoint)
        {
            Graphic first = null;
            // The last point is skipped here. For rings it is the closing duplicate of the first;
            // for paths it is added separately below because it has no following segment.
            for (int i = 0; i < ps.Count - 1; i++)
            {
                Graphic vertex = AddVertexToEditLayer(graphic, vertexLayer, ps[i]);
                if (i == 0)
                    first = vertex;

                //Create a graphic for hittesting the line segment.    
                MapPoint p0 = ps[i];
                MapPoint p1 = ps[i + 1];
                AddHoverLineSegment(ps, p0, p1, graphic);
                vertex.Attributes.Add("PointCollection", ps);
            }

            //Add closing point to first vertex so can drag/remove the correct graphic
            if (ps.Count > 2 && !includeLastPoint)
            {
                MapPoint start = ps[0];
                MapPoint end = ps[ps.Count - 1];
                if (start.X == end.X && start.Y == end.Y)
                {
                    // first is non-null here because ps.Count > 2 means the loop ran at least
                    // once.
                    first.Attributes.Add("lastPnt", end);
                }
            }

            if (includeLastPoint)
            {
                Graphic vertex = AddVertexToEditLayer(graphic, vertexLayer, ps[ps.Count - 1]);
                vertex.Attributes.Add("PointCollection", ps);
            }
        }

        private void AddHoverLineSegment(PointCollection ps, MapPoint p0, MapPoint p1, Graphic graphic)
        {
            Polyline line = new Polyline();
            line.Paths.Add(new PointCollection());
            line.Paths[0].Add(p0);
            line.Paths[0].Add(p1);
            Graphic hoverLine = new Graphic() { Geometry = line, Symbol = this.hoverLine };
            hoverLine.SetZIndex(2 + 2);
            vertexLayer.Graphics.Add(hoverLine);
            hoverLine.Attributes.Add("PointCollection", ps);
            hoverLine.Attributes.Add("Feature", graphic);
        }

        #endregion

        #region Add Vertices
        private Graphic AddVertexToEditLayer(Graphic graphic, GraphicsLayer layer, MapPoint p)
        {
            Graphic vertex = new Graphic()
            {
                Geometry = p,
                Symbol = UseVertexSymbol
            };
            vertex.SetZIndex(2 + 3);
            layer.Graphics.Add(vertex);
            vertex.Attributes.Add("Feature", graphic);
            vertex.AddDoubleClick(vertex_doubleClick);
            return vertex;
        }
        #endregion
        #endregion

        #region Add Transform box (resize, move)

        /// <summary>
        /// Builds the bounding box around the shape being edited, applies bounding box and transform point symbols, if enabled
        /// </summary>
        private void BuildTransformBox()
        {
            if ((!rotateEnabled && !scaleEnabled && !MoveEnabled) || activeGraphic == null || vertexLayer == null)
                // or if user does not have move and/or scale/rotate enabled - do not show transform box and related symbols
                return;

            Envelope activeGraphicEnv = activeGraphic.Geometry.Extent;
            // build transform box


            bool showTransformBox = rotateEnabled || scaleEnabled || (!MoveEnabled || !editVerticesEnabled);
            if (showTransformBox) // build transform box
            {
                transformBox = new Graphic()
                {
                    Geometry = activeGraphicEnv.AsPolyline(),
                    Symbol = UseScaleBoxSymbol
                };
                transformBox.SetZIndex(1);
                vertexLayer.Graphics.Add(transformBox);
            }

            // if user has scale enabled, build scale points
            if (scaleEnabled)
            {
                scalePoints = new GraphicCollection();

                // if the shape is not a vertical/horizontal line - allow scaling in that direction
                Visibility widthPointsVisibility = activeGraphicEnv.Width > 0 ? Visibility.Visible : Visibility.Collapsed;
                Visibility heightPointsVisibility = activeGraphicEnv.Height > 0 ? Visibility.Visible : Visibility.Collapsed;
                Visibility centerPointsVisibility = activeGraphicEnv.Width > 0 && activeGraphicEnv.Height > 0 ? Visibility.Visible : Visibility.Collapsed;

                // If ratio is restricted, center points can not be rendered.
                if (!MaintainAspectRatio && activeGraphic != null && !(activeGraphic.Geometry is Envelope))
                {
                    double xCenter = activeGraphicEnv.XMin + (activeGraphicEnv.Width / 2);
                    double yCenter = activeGraphicEnv.YMin + (activeGraphicEnv.Height / 2);

                    //Smaller points on top of the bounding box
                    scalePoints.Add(AddScalePoint(new MapPoint(activeGraphicEnv.XMin, yCenter), VerticalAlignment.Center, HorizontalAlignment.Left,
                                                  centerPointsVisibility));
                    scalePoints.Add(AddScalePoint(new MapPoint(xCenter, activeGraphicEnv.YMax), VerticalAlignment.Top, HorizontalAlignment.Center,
                                                  centerPointsVisibility));
                    scalePoints.Add(AddScalePoint(new MapPoint(activeGraphicEnv.XMax, yCenter), VerticalAlignment.Center, HorizontalAlignment.Right,
                                                  centerPointsVisibility));
                    scalePoints.Add(AddScalePoint(new MapPoint(xCenter, activeGraphicEnv.YMin), VerticalAlignment.Bottom, HorizontalAlignment.Center,
                                                  centerPointsVisibility));
                }

                //Corners
                scalePoints.Add(AddScalePoint(new MapPoint(activeGraphicEnv.XMin, activeGraphicEnv.YMax), VerticalAlignment.Top, HorizontalAlignment.Left,
                                              Visibility.Visible));
                scalePoints.Add(AddScalePoint(new MapPoint(activeGraphicEnv.XMax, activeGraphicEnv.YMax), VerticalAlignment.Top, HorizontalAlignment.Right,
                                              widthPointsVisibility));
                scalePoints.Add(AddScalePoint(new MapPoint(activeGraphicEnv.XMax, activeGraphicEnv.YMin), VerticalAlignment.Bottom, HorizontalAlignment.Right,
                                              centerPointsVisibility));
                scalePoints.Add(AddScalePoint(new MapPoint(activeGraphicEnv.XMin, activeGraphicEnv.YMin), VerticalAlignment.Bottom, HorizontalAlignment.Left,
                                              heightPointsVisibility));
            }

            // if user has rotation enabled, build rotation point handle
            if (rotateEnabled)
            {
                rotatePoint = new Graphic()
                    {
                        Geometry = new MapPoint((activeGraphicEnv.XMin + (activeGraphicEnv.Width / 2)), activeGraphicEnv.YMax),
                        Symbol = UseRotatePointSymbol
                    };
                rotatePoint.SetZIndex(1);
                vertexLayer.Graphics.Add(rotatePoint);
            }
        }

        /// <summary>
        /// Adds the scale points
        /// </summary>
        /// <param name="pos">The position.</param>
        /// <param name="vA">The v A.</param>
        /// <param name="hA">The h A.</param>
        /// <param name="visibility">The visibility.</param>
        /// <returns>Graphic.</returns>
        private Graphic AddScalePoint(MapPoint pos, VerticalAlignment vA, HorizontalAlignment hA, Visibility visibility)
        {
            Graphic point = new Graphic()
                {
                    Geometry = pos
                };
            point.Attributes["VerticalAlignment"] = vA;
            point.Attributes["HorizontalAlignment"] = hA;
            point.Symbol = UseScalePointSymbol;
            point.Visibility = visibility;
            point.SetZIndex(2 + 1);
            vertexLayer.Graphics.Add(point);
            return point;
        }

        #endregion

        #region Transform box helpers

        //Update the position of the points surrounding the extent.
        //Optionally fix a point at an alignment (typically used when ratio is enforced)
        private void UpdateTransformBox(VerticalAlignment fixedVA = VerticalAlignment.Center, HorizontalAlignment fixedHA = HorizontalAlignment.Center,
                                        MapPoint fixedPoint = null)
        {
            if ((!rotateEnabled && !scaleEnabled && !MoveEnabled) 
                || transformBox == null || activeGraphic == null || activeGraphic.Geometry == null || activeGraphic.Geometry.Extent == null) 
                return;

            Envelope activeGeomEnv = activeGraphic.Geometry.Extent;

            // update the bounding box (if move/scale/rotate is enabled)
            if (rotateEnabled || scaleEnabled || MoveEnabled)
            {
                transformBox.Geometry = activeGeomEnv.AsPolyline();
                transformBox.Visibility = Visibility.Visible;
            }
            else
                transformBox.Visibility = Visibility.Collapsed;

            double xCenter = activeGeomEnv.XMin + (activeGeomEnv.Width / 2); //Keep the point centered
            double yCenter = activeGeomEnv.YMin + (activeGeomEnv.Height / 2);

            // update the position of the rotate handle and visibility (if enabled)
            if (rotatePoint != null)
            {
                rotatePoint.Geometry = new MapPoint(xCenter, activeGeomEnv.YMax);
                rotatePoint.Visibility = rotateEnabled ? Visibility.Visible : Visibility.Collapsed;
            }

            // update the scale points and position (if enabled)
            if (scalePoints != null)
            {
                //From top point, this indicates that the points closest to the bounding box are flipped since their alignment is inverted.
                bool fixedYSide = fixedPoint == null ||
                                  (!(fixedVA == VerticalAlignment.Top && RoundedValuesEqual(fixedPoint.Y, activeGeomEnv.YMax)) &&
                                   !(fixedVA == VerticalAlignment.Bottom && RoundedValuesEqual(fixedPoint.Y, activeGeomEnv.YMin)));
                //From left point, this indicates that the points closest to the bounding box are flipped since their alignment is inverted.
                bool fixedXSide = fixedPoint == null ||
                                  (!(fixedHA == HorizontalAlignment.Left && RoundedValuesEqual(fixedPoint.X, activeGeomEnv.XMin)) &&
                                   !(fixedHA == HorizontalAlignment.Right && RoundedValuesEqual(fixedPoint.X, activeGeomEnv.XMax)));

                //Shape is mirrored if either dimension's fixed point is on the opposite side
                isFlipped = fixedXSide || fixedYSide;

                Visibility widthPointsVisibility = activeGeomEnv.Width > 0 ? Visibility.Visible : Visibility.Collapsed;
                Visibility heightPointsVisibility = activeGeomEnv.Height > 0 ? Visibility.Visible : Visibility.Collapsed;
                Visibility centerPointsVisibility = activeGeomEnv.Width > 0 && activeGeomEnv.Height > 0 ? Visibility.Visible : Visibility.Collapsed;

                // Handles are repositioned in place by mutating their MapPoint, not replaced, so
                // references in scalePoints and DraggingVertex stay valid.
                foreach (Graphic point in scalePoints)
                {
                    MapPoint mapPoint = point.Geometry as MapPoint;
                    VerticalAlignment va = (VerticalAlignment)point.Attributes["VerticalAlignment"];
                    HorizontalAlignment ha = (HorizontalAlignment)point.Attributes["HorizontalAlignment"];

                    if (va == VerticalAlignment.Center || ha == HorizontalAlignment.Center)
                        point.Visibility = MaintainAspectRatio ? Visibility.Collapsed : Visibility.Visible;

                    //Update the Y position of the point
                    mapPoint.Y = va == VerticalAlignment.Center ? yCenter
                                     : fixedPoint == null ? //Not ratio maintaining, simple top or bottom placement.
                                           (va == VerticalAlignment.Top) ? activeGeomEnv.YMax : activeGeomEnv.YMin
                                               : va != fixedVA ? //It is the point opposite the dragged point, so mirror the point over the top or bottom edge
                                                     (va == VerticalAlignment.Top)
                                                         ? fixedYSide ? activeGeomEnv.YMin : activeGeomEnv.YMax
                                                         : fixedYSide ? activeGeomEnv.YMax : activeGeomEnv.YMin
                                                     : fixedPoint.Y; // It is the fixed point, don't move it.

                    //Update the X position of the point
                    mapPoint.X = ha == HorizontalAlignment.Center ? xCenter
                                     : fixedPoint == null ?
                                           ha == HorizontalAlignment.Right ? activeGeomEnv.XMax : activeGeomEnv.XMin
                                               : ha != fixedHA ?
                                                     ha == HorizontalAlignment.Right
                                                         ? fixedXSide ? activeGeomEnv.XMin : activeGeomEnv.XMax
                                                         : fixedXSide ? activeGeomEnv.XMax : activeGeomEnv.XMin
                                                     : fixedPoint.X;

                    //Update the visibility
                    point.Visibility = (va == VerticalAlignment.Center
                                        || ha == HorizontalAlignment.Center)
                                           ? // Center point
                                       centerPointsVisibility : (va == fixedVA && ha == fixedHA) ? // The dragged point 
                                                                    Visibility.Visible : (ha == HorizontalAlignment.Right)
                                                                                             ? // Right 
                                                                                         (va == VerticalAlignment.Top)
                                                                                             ? // Top Right - use Width allowed flag
                                                                                         widthPointsVisibility : centerPointsVisibility // Bottom Right - use corners flag
                                                                                             : (va == VerticalAlignment.Bottom)
                                                                                                   ? // Bottom Left 
                                                                                               heightPointsVisibility : point.Visibility; //Top Left 
                }
            }
        }

        private bool RoundedValuesEqual(double a, double b)
        {
            // Two values count as equal when they differ by less than half a map resolution, i.e.
            // half a screen pixel in map units. With Resolution 2.0, 100.0 and 100.9 are equal,
            // 100.0 and 101.0 are not. Without a Map this always returns false.
            return this.Map == null ? false : Math.Abs((a - b)) < (this.Map.Resolution * 0.5);
        }

        #endregion

        /// <summary>
        /// This method will stop the current edit process and apply the changes that have occurred to the underlying graphic.
        /// </summary>
        public void StopEdit()
        {
            StopEdit(false);
        }

        /// <summary>
        /// This method will stop the current edit process and not apply the changes that have occurred to the underlying graphic.
        /// </summary>
        public void CancelEdit()
        {
            StopEdit(false, true);
        }

        private void StopEdit(bool deletingVertex, bool cancelEdit = false)
        {
            //Remove all the extra vertex handle graphics - do not call remove everything twice
            if (vertexLayer != null)
            {
                // Guarded by vertexLayer so a second stop does not clear or remove the layer
                // twice.
                vertexLayer.ClearGraphics();

                vertexLayer.MouseLeftButtonDown -= vertexLayer_MouseLeftButtonDown;
                vertexLayer.MouseLeave -= vertexLayer_MouseLeave;
                vertexLayer.MouseEnter -= vertexLayer_MouseEnter;

                // The map-side cleanup is skipped when Map is null; the cleanup below still runs.
                if (this.Map != null)
                {
                    // remove the vertex layer from the map
                    this.Map.InternalLayers.Remove(vertexLayer);

                    this.Map.TouchHelper.GestureStarted -= TouchHelper_GestureStarted;
                    this.Map.TouchHelper.Tap -= TouchHelper_Tap;
                    this.Map.TouchHelper.DoubleTap -= TouchHelper_DoubleTap;
                    this.Map.TouchHelper.TouchDrag -= TouchHelper_TouchDrag;
                    this.Map.TouchHelper.GestureCompleted -= TouchHelper_GestureCompleted;
                }

                vertexLayer = null;
            }

            StopTracking();

            if (!deletingVertex)
            {
                // Undo history is cleared only when the edit really ends. A vertex delete restarts
                // the edit and keeps it.
                UndoStack.Clear();

                // clean up
                if (layerGraphic != null)
                {
                    layerGraphic.PropertyChanged -= layerGraphic_PropertyChanged;
                    layerGraphic.AttributeValueChanged -= layerGraphic_AttributeValueChanged;
                    if (layerGraphic.Layer != null)
                    {
                        if (layerGraphic.Layer.Map != null)
                        {
                            layerGraphic.Layer.Map.Layers.CollectionClearing -= Graphics_CollectionClearing;
                            layerGraphic.Layer.Map.Layers.CollectionChanged -= Graphics_CollectionChanged;
                        }
                        if (layerGraphic.Layer.Graphics != null)
                        {
                            layerGraphic.Layer.Graphics.CollectionClearing -= Graphics_CollectionClearing;
                            layerGraphic.Layer.Graphics.CollectionChanged -= Graphics_CollectionChanged;
                        }
                    }
                    layerGraphic.Geometry.GeometryChanged -= OriginalGeometry_GeometryChanged;
                }

                // store active graphic geometry - will clean up active graphic (below) and don't want to loose the geometry
                Geometry.Geometry g = null;
                if (activeGraphic != null)
                {
                    g = activeGraphic.Geometry;
                }

                // optionally apply the modified geometry from the active graphic to the original graphic (which was added to a layer)
                if (applyEdit && layerGraphic != null)
                {
                    layerGraphic.Visibility = Visibility.Visible;
                    // The edited geometry is written back only if it changed and the edit was not
                    // canceled. The edit graphic's geometry instance itself is assigned, not a
                    // copy.
                    if (geometryDirty && activeGraphic != null && !cancelEdit)
                    {
                        layerGraphic.Geometry = g;
                        // set symbol reference to null to force symbol update to renderer if there is one
                        layerGraphic.SetElementReference(null);
                    }
                }

                if (activeGraphic != null)
                {
                    activeGraphic.Geometry.GeometryChanged -= Geometry_GeometryChanged;
                    activeGraphic = null;
                    // An edit with no changes is reported as canceled even when StopEdit was
                    // called to apply it.
                    Action action = (cancelEdit || !geometryDirty ? Action.EditCanceled :
                                                                    Action.EditCompleted);
                    OnGeometryEdit(layerGraphic, null, null, action, g);
                }
                geometryDirty = false;
                editGraphic = null;
                startPos = null;
                baseShape = null;
                transformBox = null;
                scalePoints = null;
                rotatePoint = null;
                geomCenter = null;
                frameOffset = 0;
                touchEnabledEdit = false;
            }
            ResetSnapping();
        }

        private void SetFrameOffset(MapPoint vertex, MapPoint inputMapPoint)
        {
            if (Map.WrapAroundIsActive)
            {
                int vertexFrame = 0;
                int mouseFrame = 0;
                vertexFrame = Envelope.GetFrame(vertex.X, this.Map.Dateline);
                mouseFrame = Envelope.GetFrame(inputMapPoint.X, this.Map.Dateline);
                // Shifts the input by whole world widths so a vertex dragged in another
                // wrap-around frame stays under the pointer. With Dateline 180, vertex frame 1 and
                // mouse frame 0 give an offset of (1 - 0) * 2 * 180 = 360.
                frameOffset = (vertexFrame - mouseFrame) * 2 * this.Map.Dateline;
                return;
            }
            frameOffset = 0;
        }

        #region Event handlers

        #region Vertex Layer Events

        //If mouse leaves a vertex, remove the hover vertex
        void vertexLayer_MouseLeave(object sender, GraphicMouseEventArgs e)
        {
            if (e.StylusDevice != null && e.StylusDevice.TabletDevice.Type == TabletDeviceType.Touch) return;
            RemoveSnapVertex();
        }

        //If mouse enters a line segment, build the snap point.
        void vertexLayer_MouseEnter(object sender, GraphicMouseEventArgs e)
        {
            if (e.StylusDevice != null && e.StylusDevice.TabletDevice.Type == TabletDeviceType.Touch) return;
            CreateSnapPoint(e.Graphic);
        }

        //Deletes a vertex on double click.
        void vertex_doubleClick(object sender, MouseButtonEventArgs e)
        {
            RemoveVertex(sender as Graphic);
        }
        //If handle a mouse down on any vertex - we'll determine if we should move the point, the graphic or create a new vertex.
        void vertexLayer_MouseLeftButtonDown(object sender, GraphicMouseButtonEventArgs e)
        {
            System.Windows.Point p = e.GetPosition(this.Map);
            Graphic graphic = e.Graphic;
            bool isStylus = e.StylusDevice != null && e.StylusDevice.TabletDevice.Type == TabletDeviceType.Stylus;
            startPos = this.Map.ScreenToMap(p); //Used to move a polyline or polygon around the map.

            //when moving a single point around the map, we need to know 
            if (graphic.Geometry is MapPoint)
                SetFrameOffset(graphic.Geometry as MapPoint, startPos);

            e.Handled = true;

            DragOrAddVertex(graphic, p, isStylus);
        }
        #endregion

        #region Undo 
        private void StartTracking()
        {
            // The geometry before each gesture is pushed, and any redo history is dropped because
            // a new edit branches off.
            if (activeGraphic != null)
            {
                RedoStack.Clear();
                UndoStack.Push(Geometry.Geometry.Clone(activeGraphic.Geometry));
            }
            this.Map.KeyDown += Map_KeyDown;
            this.Map.KeyUp += Map_KeyUp;

            // Touch gestures come through TouchHelper, so the mouse handlers and cursor hiding
            // apply only to mouse and stylus.
            if (!touchEnabledEdit)
            {
                this.Map.MouseMove += Map_MouseMove;
                this.Map.MouseLeftButtonUp += Map_MouseLeftButtonUp;
                this.Map.MouseLeave += MyMap_MouseLeave;

                mapCursor = this.Map.Cursor;
                this.Map.Cursor = Cursors.None;
                this.Map.Focus();
            }
        }
        #endregion 
        #endregion

        #region Touch Wiring Events
        internal double GetTouchTargetSizeInPixels()
        {
            float dpi = this.Map == null ? 96f : this.Map.Dpi;
            // 9 mm converted to pixels at the map's DPI (25.4 mm per inch). At 96 DPI that is 96 *
            // 9 / 25.4 ≈ 34 px, which is then divided by the map's ScaleFactor.
            double touchTargetSize = dpi * 9f / 25.4;

            if (this.Map != null)
                touchTargetSize /= this.Map.ScaleFactor;

            return touchTargetSize;
        }

        internal bool TapHandled { get; set; }

        private Graphic GetTopMostGraphic(IEnumerable<Graphic> graphics)
        {
            // Returns null on an empty or null input. When z-indexes tie, the first graphic wins.
            if (graphics == null || !graphics.Any())
                return null;

            Graphic g = graphics.First();
            int index = g.GetZIndex();
            int temp;
            foreach (Graphic f in graphics)
            {
                if (f == g)
                    continue;

                temp = f.GetZIndex();
                if (index < temp)
                {
                    index = temp;
                    g = f;
                }
            }

            return g;
        }

        void TouchHelper_GestureCompleted(object sender, Map.MapGestureEventArgs e)
        {
            touchEnabledEdit = false;
            if (activeGraphic != null)
            {
                if (dragging == true || activeVertex == true)
                {
                    if (!e.Handled)
                    {
                        if (magnifier != null)
                            magnifier.DestroyMagnifier();
                        e.Handled = true;
                        HandleEditComplete();
                    }
                }
            }
        }

        void TouchHelper_TouchDrag(object sender, Map.MapGestureEventArgs e)
        {
            if (activeGraphic != null && !e.Handled && activeVertex)
            {
                e.Handled = true;

                RemoveSnapVertex();
                dragging = true;

                HandleElementMove(e.ScreenPoint, e.MapPoint);

                // do not show magnifier if user only has move point enabled
                if (magnifier != null && DraggingVertex != null && DraggingVertex.Geometry is MapPoint)
                {
                    bool isRotate = DraggingVertex == rotatePoint;
                    bool isScale = scalePoints != null && scalePoints.Contains(DraggingVertex);
                    if (!isRotate)
                        if (!isScale || (layerGraphic != null && layerGraphic.Geometry is Envelope))
                            magnifier.ShowMagnifier(e.MapPoint);
                }
            }
        }

        void TouchHelper_DoubleTap(object sender, Map.MapGestureEventArgs e)
        {
            if (vertexLayer == null || e.Handled)
                return;

            IEnumerable<Graphic> graphics = e.DirectlyOver(GetTouchTargetSizeInPixels(), new List<GraphicsLayer> { vertexLayer });

            Graphic g = GetTopMostGraphic(graphics);
            if (g != null && g.Geometry is MapPoint)
            {
                e.Handled = true;
                RemoveVertex(g);
            }
        }

        void TouchHelper_Tap(object sender, Map.MapGestureEventArgs e)
        {
            if (vertexLayer == null || e.Handled || TapHandled)
                return;

            IEnumerable<Graphic> graphics = e.DirectlyOver(GetTouchTargetSizeInPixels(), new List<GraphicsLayer> { vertexLayer });

            Graphic g = GetTopMostGraphic(graphics);
            if (g != null) 
            {
                if ((g.Geometry is Polyline
                    && g != activeGraphic
                    && g != transformBox                    
                    && (snapVertex == null || !graphics.Contains(snapVertex)))
                    || (g == activeGraphic)
                    )
                    HandleEditComplete();
            }
        }
        private void TouchHelper_GestureStarted(object sender, Map.MapGestureEventArgs e)
        {
            touchEnabledEdit = true;
            dragging = false;
            activeVertex = false;
            //needed to keep the same offset if you don't drag, or start the move of the editGraphic
            startPos = e.MapPoint;

            if (vertexLayer == null || e.Handled || TapHandled)
                return;

            IEnumerable<Graphic> graphics = e.DirectlyOver(GetTouchTargetSizeInPixels(), new List<GraphicsLayer> { vertexLayer });
            Graphic g = GetTopMostGraphic(graphics);
            if (g != null)
            {
                if (g.Geometry is Polyline && g != activeGraphic && g != transformBox)
                {
                    //Create the touch snap point
                    if (snapVertex == null || !vertexLayer.Graphics.Contains(snapVertex))
                    {
                        if (DraggingVertex == null)
                            CreateSnapPoint(g);
                    }
                    // When the touch lands near the segment midpoint, a vertex is inserted and
                    // dragged, and the shape is not moved.
                    if (AddVertex(g, e.ScreenPoint, true))
                    {
                        activeVertex = true;
                        return;
                    }
                }
                else if (g.Geometry is MapPoint)
                {
                    //when moving a single point around the map, we need to know 
                    SetFrameOffset(g.Geometry as MapPoint, e.MapPoint);
                    DragVertex(g);
                    activeVertex = true;
                }
                // Reached for vertices as well: when pressing on a segment misses the midpoint,
                // the whole shape is moved.
                if ((g.Geometry is Polyline && g != activeGraphic && g != transformBox) || (g == activeGraphic))
                //will only move if it is active graphic or a polyline or polygon
                if(MoveEnabled)
                {
                    // move or drag the featue
                    BeginMove(e.MapPoint);
                    activeVertex = true;
                }
            }
        }

        private void ToggleVertices(bool show, bool showRotate = false, bool showScale = false, bool showBox = false)
        {
            if (vertexLayer == null)
                return;
            foreach (Graphic g in vertexLayer.Graphics)
            {
                if (g == activeGraphic || g == snapVertex)
                    continue;
                if (g.Geometry is MapPoint)
                {
                    if (g == rotatePoint)
                    {
                        // Handles are hidden by removing their symbol, not by visibility, so
                        // visibility stays in charge of degenerate-axis hiding.
                        g.Symbol = showRotate && g.Visibility == Visibility.Visible ? UseRotatePointSymbol : null;
                    }
                    else if (scalePoints != null && scalePoints.Contains(g))
                    {
                        g.Symbol = showScale && g.Visibility == Visibility.Visible ? UseScalePointSymbol : null;
                    }
                    else if (g == SnapDistanceGraphic)
                        continue;
                    else
                    {
                        g.Symbol = show && g.Visibility == Visibility.Visible ? UseVertexSymbol : null;
                    }
                }
                else if (g == transformBox)
                {
                    g.Symbol = (showBox || showRotate || showScale) && g.Visibility == Visibility.Visible ? UseScaleBoxSymbol : null;
                }
                else if (g.Symbol == hoverLine)
                {
                    g.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }
        #endregion

        #region Map Events

        //Map mouse leave, release edit tracking - mouse is not moving over the map
        void MyMap_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (e.StylusDevice != null && e.StylusDevice.TabletDevice.Type == TabletDeviceType.Touch) return;
            StopTracking();
        }

        void Map_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            HandleEditComplete();
        }

        //Track the mouse over the map - that's the "vertex" that can be following the mouse around.
        void Map_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.StylusDevice != null && e.StylusDevice.TabletDevice.Type == TabletDeviceType.Touch) return;
            Point p = e.GetPosition(this.Map);
            MapPoint pnt = this.Map.ScreenToMap(p);
            HandleElementMove(p, pnt);
        }

        void Map_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == snapKey && !snappingEnabled)
            {
                // Snapping applies only while dragging a point vertex.
                if (DraggingVertex == null || DraggingVertex.Geometry == null || !(DraggingVertex.Geometry is MapPoint))
                    return;
                snappingEnabled = true;
                // if there is a potential snap point, use it 
                MapPoint pnt = UpdateSnapGraphic(lastPosition, snappingEnabled && !movingGeometry);
                // Snapping on key press applies at once, without waiting for the next mouse move.
                // It is ignored unless a point vertex is being dragged.
                if (pnt != null)
                    UpdateVertexPosition(pnt, false);
            }
        }

        void Map_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == snapKey)
            {
                snappingEnabled = false;
                // default(Point) marks "no position yet" (see ResetSnapping), so no move is
                // applied before the pointer has moved.
                if (lastPosition != default(Point))
                {
                    UpdateSnapGraphic(lastPosition, snappingEnabled);
                    UpdateVertexPosition(this.Map.ScreenToMap(lastPosition), false);
                }
            }
        }

        #endregion

        #region Temp Vertex Handling

        private void RemoveSnapVertex()
        {
            // Remove the active "half way" vertex
            if (snapVertex != null)
            {
                vertexLayer.Graphics.Remove(snapVertex);
                snapVertex = null;
                RemoveSnapGraphic();
            }
        }

        //Generates the vertices that may be inserted into the vertices collection if the user drags a "phantom" vertex.
        private void CreateSnapPoint(Graphic graphic)
        {
            // Only one snap midpoint exists at a time. It is never shown while something is being
            // dragged.
            if (DraggingVertex != null || vertexLayer == null || !editVerticesEnabled) return;
            if ((graphic.Geometry is Polyline) && graphic != activeGraphic && graphic != transformBox)
            {
                //Since both line types are poly lines, we can cast both to polylines for processing.
                Polyline line = graphic.Geometry as Polyline;
                MapPoint center = line.Extent.GetCenter();

                if (snapVertex == null)
                {
                    snapVertex = new Graphic()
                    {
                        Symbol = useSnapSymbol
                    };
                    snapVertex.SetZIndex(3);
                    vertexLayer.Graphics.Add(snapVertex);
                }
                snapVertex.Geometry = center;
            }
        }
        #endregion

        #region Edit Vertex Methods

        private bool RemoveVertex(Graphic graphic)
        {
            if (graphic == null || !graphic.Attributes.ContainsKey("PointCollection") || !graphic.Attributes.ContainsKey("Feature")) return false;

            PointCollection ps = graphic.Attributes["PointCollection"] as PointCollection;
            //Get back the original graphic
            Graphic originalGraphic = graphic.Attributes["Feature"] as Graphic;

            //don't remove points if you would end up with an invalid polygon
            if (originalGraphic.Geometry is Polygon && ps.Count < 5)
                return false;
            //don't remove points if you would end up with an invalid line
            if (originalGraphic.Geometry is Polyline && ps.Count < 3)
                return false;

            int index = ps.IndexOf(graphic.Geometry as MapPoint);

            // account for re-linking point collections first and last points (closed) when deleting the first point
            if (originalGraphic.Geometry is Polygon && index == 0)
            {
                ps.RemoveAt(ps.Count - 1);
                ps.Add(new MapPoint(ps[1].X, ps[1].Y, ps[1].Z, ps[1].M, ps[1].SpatialReference));
            }

            MapPoint oldVertex = ps[index];

            //Remove it from the collection, things will follow automatically
            ps.RemoveAt(index);

            //This will blow away the vertex and everything else, then it will rebuild them after removing the last known reference to the vertex being removed.
            StopEdit(true);
            StartEdit(originalGraphic, originalGraphic.Symbol, true);

            //Fire event to indicate that the vertex was removed.
            OnGeometryEdit(layerGraphic, null, oldVertex, Action.VertexRemoved, activeGraphic.Geometry);

            return true;
        }

        private bool DragOrAddVertex(Graphic graphic, Point screenPoint, bool isStylus = false)
        {
            ResetSnapping();
            if (graphic.Geometry is MapPoint)
            {
                DragVertex(graphic);
                return true;
            }
            else if (graphic.Geometry is Polyline && graphic != activeGraphic && graphic != transformBox)
            {
                // Without a snap vertex, a press on a segment is treated as handled and does
                // nothing. With one, a press outside the midpoint radius falls through to move the
                // shape.
                if (snapVertex == null || snapVertex.Geometry == null || AddVertex(graphic, screenPoint, false, isStylus))
                    return true;
            }
            if (MoveEnabled)
            {
                //start drag to move the graphic around  - user is interacting with a vertex as though they were interacting with the graphic
                MapPoint pnt = this.Map.ScreenToMap(screenPoint);
                BeginMove(pnt);
            }
            else if (graphic == activeGraphic)
            {
                //Gets here only if the user clicked the graphic and there are no snap vertices - this catches cleaning up choice
                StopEdit();
            }
            return false;
        }

        private void DragVertex(Graphic graphic)
        {
            SetDraggingVertex(graphic);
            StartTracking();
            fromPoint = new MapPoint(
                (graphic.Geometry as MapPoint).X,
                (graphic.Geometry as MapPoint).Y,
                (graphic.Geometry as MapPoint).Z,
                (graphic.Geometry as MapPoint).M,
                (graphic.Geometry as MapPoint).SpatialReference);
        }

        private void BeginMove(MapPoint mapPoint)
        {
            StartTracking();
            movingGeometry = true;
            hasMoved = false;
            dragStart = mapPoint;
        }

        //Adds a new vertex if needed
        private bool AddVertex(Graphic graphic, Point screenPoint, bool isTouch, bool isStylus = false)
        {
            MapPoint mapPoint = this.Map.ScreenToMap(screenPoint);

            Polyline line = graphic.Geometry as Polyline;
            MapPoint mid = (graphic.Geometry as Polyline).Extent.GetCenter();
            // This is the squared distance in pixels from the pointer to the segment's midpoint,
            // so it is compared with a squared tolerance. A pointer 3 px right and 4 px above the
            // midpoint gives 9 + 16 = 25, which is under the mouse limit of 36.
            double distance = Math.Pow((mid.X - mapPoint.X) / this.Map.Resolution, 2) + Math.Pow((mid.Y - mapPoint.Y) / this.Map.Resolution, 2);
            // The pickup radius is 15 px for touch, 10 px for stylus and 6 px for mouse, squared
            // to 225, 100 and 36 to match the squared distance.
            double checkAgainst = (isTouch == true) ? Math.Pow(15, 2) : ((isStylus == true) ? Math.Pow(10, 2) : Math.Pow(6, 2));
            if (distance < checkAgainst)
            {
                PointCollection ps = graphic.Attributes["PointCollection"] as PointCollection;
                //Get back the original graphic
                Graphic origianlGraphic = graphic.Attributes["Feature"] as Graphic;

                //Need to create the graphic and build the interaction engine around it.
                SetDraggingVertex(AddVertexToEditLayer(origianlGraphic, vertexLayer, mapPoint));
                StartTracking();
                DraggingVertex.Attributes.Add("PointCollection", ps);

                //Need to insert the MapPoint immediately after the first point in the line.
                int index = ps.IndexOf(line.Paths[0][0]);
                ps.Insert(index + 1, mapPoint);

                //Remove the old line so that it can't be right-clicked anymore.
                vertexLayer.Graphics.Remove(graphic);

                //Finally recreate the 2 other lines.
                //Create a graphic for hittesting the line segment.
                AddHoverLineSegment(ps, line.Paths[0][0], mapPoint, origianlGraphic);
                // The two new hover segments share the inserted mapPoint instance, so dragging the
                // new vertex moves both of them along with the ring or path.
                AddHoverLineSegment(ps, mapPoint, line.Paths[0][1], origianlGraphic);
                OnGeometryEdit(layerGraphic, mapPoint, null, Action.VertexAdded, activeGraphic.Geometry);
                // Seeding lastPosition with the press position means a snap-key press before any
                // move snaps around this point, not the default (0,0).
                lastPosition = screenPoint; //Set the last position to the added vertex, this way we don't jump around the map.
                fromPoint = new MapPoint(
                    mapPoint.X,
                    mapPoint.Y,
                    mapPoint.Z,
                    mapPoint.M,
                    mapPoint.SpatialReference);
                return true;
            }
            return false;
        }


        private void SetDraggingVertex(Graphic graphic)
        {
            if (vertexLayer != null)
                RemoveSnapVertex();

            if (DraggingVertex != null)
                DraggingVertex.UnSelect();

            DraggingVertex = graphic;

            // show selection symbol on vertex being dragged
            if (DraggingVertex != null)
                DraggingVertex.Select();
        }
        #endregion

        #region General Property Methods and helpers
        /// <summary>
        /// This method will undo the last edit operation performed.
        /// </summary>
        public void UndoLastEdit()
        {
            if (activeGraphic == null || UndoStack.Count == 0) return;

            // The current geometry is stored as a clone so later in-place vertex edits can't
            // change the stored state.
            RedoStack.Push(Geometry.Geometry.Clone(activeGraphic.Geometry));
            UpdateGeometry(UndoStack.Pop(), true);
        }

        /// <summary>
        /// This method will redo the last edit operation performed.
        /// </summary>
        public void RedoLastEdit()
        {
            if (activeGraphic == null || RedoStack.Count == 0) return;

            UndoStack.Push(Geometry.Geometry.Clone(activeGraphic.Geometry));
            UpdateGeometry(RedoStack.Pop(), false);
        }

        private Stack<Geometry.Geometry> undoStack;
        private Stack<Geometry.Geometry> UndoStack
        {
            get
            {
                if (undoStack == null)
                    undoStack = new Stack<Geometry.Geometry>();

                return undoStack;
            }
        }
        private Stack<Geometry.Geometry> redoStack;
        private Stack<Geometry.Geometry> RedoStack
        {
            get
            {
                if (redoStack == null)
                    redoStack = new Stack<Geometry.Geometry>();

                return redoStack;
            }
        }

        /// <summary>
        /// Restarts the edit on the same graphic.
        /// </summary>
        /// <param name="settingsChanged">If true, supporting symbology is removed and needs to be readded (required if symbols change).</param>
        private void RestartEdit(bool settingsChanged)
        {
            CheckForValidEditorSettings();//Shape type has changed, update settings
            UpdateBaseShapeAndCenter(true, true);

            if (settingsChanged)
                RebuildTransformBox();
            else
                UpdateTransformBox();

            RebuildVertices();
        }

        private void UpdateGeometry(Geometry.Geometry geom, bool isUndo)
        {
            if (activeGraphic == null || geom == null) return;
            activeGraphic.Geometry = geom;
            RestartEdit(false);
            this.OnGeometryEdit(layerGraphic, null, null, (isUndo ? Action.EditUndone : Action.EditRedone), activeGraphic.Geometry);
        }

        //Updates every time the mouse moves.
        private void HandleElementMove(Point p, MapPoint pnt)
        {
            hasEdit = true;
            //If we are moving the entire graphic around, deal with that first if enabled
            if (MoveEnabled && movingGeometry)
            {
                RemoveSnapGraphic();

                hasMoved = true;
                //Clear all vertices
                ToggleVertices(false, false, false);

                //Need to figure out the change in X and Y from the mouse down and the final position and then offset the entire graphic by that amount.
                //If the geometry is an envelope type, update it.
                double dx = pnt.X - dragStart.X; //Find how much the mouse moved since last hit in map projection
                double dy = pnt.Y - dragStart.Y; //Find how much the mouse moved since last hit in map projection
                // An Envelope can't be offset as a free shape, so it is converted to a polygon
                // first. HandleEditComplete turns it back into an extent when the move ends.
                if (activeGraphic.Geometry is Envelope && (activeGraphic.Geometry as Envelope) is Envelope)
                    activeGraphic.Geometry = ((activeGraphic.Geometry as Envelope)).AsPolygon();
                activeGraphic.Geometry = activeGraphic.Geometry.Offset(dx, dy);
                geometryDirty = true;
                //Track the last mouse in a seperate way, this way scaling/resizing/moving will not "snap" around after the user does the first hit.
                dragStart = pnt;
            }

            lastPosition = p;
            //If there is an active point, then update the it with the latest position
            if (DraggingVertex == null || DraggingVertex.Geometry == null || !(DraggingVertex.Geometry is MapPoint))
                return;

            MapPoint vertex = pnt;
            // Rotate and scale handles are never snapped; only real vertices use snapping.
            bool isTransformPoint = DraggingVertex == rotatePoint || (scalePoints != null && scalePoints.Contains(DraggingVertex));
            if (!isTransformPoint)
            {
                // UpdateSnapGraphic returns null when snapping is off or nothing is in range, and
                // then the raw pointer position is used.
                vertex = UpdateSnapGraphic(p, snappingEnabled);
                if (vertex == null)
                    vertex = pnt;
            }
            UpdateVertexPosition(vertex, isTransformPoint);
        }

        private void UpdateVertexPosition(MapPoint pnt, bool isTransformPoint)
        {
            if (DraggingVertex == null || activeGraphic == null || baseShape == null || baseShape.Extent == null) return;

            // update position, based on frame offset
            // (used to maintain dateline offsets)
            pnt.X += frameOffset;

            MapPoint draggingPoint = DraggingVertex.Geometry as MapPoint;
            VerticalAlignment fixedVA = VerticalAlignment.Center;
            HorizontalAlignment fixedHA = HorizontalAlignment.Center;
            MapPoint fixedPointGeometry = null;


            if (isTransformPoint) // handle the bounding box transform point (rotation, scaling)
            {
                bool isRotate = DraggingVertex == rotatePoint;
                ToggleVertices(false, !isRotate, !isRotate, !isRotate);

                // user is dragging the rotate point
                if (isRotate)
                {
                    if (geomCenter == null) return; //Can't rotate

                    //Calculate angle of original start position to center, and current position to center - rotate the graphic by the delta.
                    double angle = Math.Atan2((startPos.X - geomCenter.X),
                                              (geomCenter.Y - startPos.Y));
                    double angle2 = Math.Atan2((pnt.X - geomCenter.X),
                                               (geomCenter.Y - pnt.Y));

                    double rotateAngle = angle2 - angle;

                    // startPos moves forward on each step, so every rotation is incremental from
                    // the last pointer position rather than from the press position.
                    startPos = pnt; //This keeps things from jumping around after each rotate is completed.
                    activeGraphic.Geometry = Transform.Rotate(activeGraphic.Geometry, rotateAngle, geomCenter);
                }
                else
                    // scale or shrink
                {
                    VerticalAlignment draggingVA = (VerticalAlignment)DraggingVertex.Attributes["VerticalAlignment"];
                    HorizontalAlignment draggingHA = (HorizontalAlignment)DraggingVertex.Attributes["HorizontalAlignment"];

                    Graphic oppositeCorner = GetOppositeCorner(draggingVA, draggingHA);
                    //This is either a vertical or horizontal line, this point is locked so do not do any scaling.
                    if (oppositeCorner == null)
                        return;

                    //Find the opposite corner, this will be used to control the scaling evaluation for the movement.
                    fixedPointGeometry = oppositeCorner.Geometry as MapPoint;
                    fixedVA = (VerticalAlignment)oppositeCorner.Attributes["VerticalAlignment"];
                    fixedHA = (HorizontalAlignment)oppositeCorner.Attributes["HorizontalAlignment"];

                    MapPoint scalePoint = (Geometry.Geometry.Clone(DraggingVertex.Geometry) as MapPoint);

                    //If it is a corner point then it is already ready for scale calculations, otherwise need to calcaulte an end point to use for calculations.
                    scalePoint.Y = (draggingVA == fixedVA) ? fixedPointGeometry.Y
                                       : (draggingVA != VerticalAlignment.Center) ? pnt.Y //Opposite graphic is a corner, use pos as is
                                             : scalePoint.Y;
                    scalePoint.X = (draggingHA == fixedHA) ? fixedPointGeometry.X
                                       : (draggingHA != HorizontalAlignment.Center) ? pnt.X //Opposite graphic is corner, use pos as is
                                             : scalePoint.X;

                    //If the opposite graphic is not a corner point, calculate a new end point so that scaling can be applied.
                    MapPoint endPoint = scalePoint;
                    if (draggingHA == HorizontalAlignment.Center || draggingVA == VerticalAlignment.Center)
                        endPoint = GetEndPoint(fixedVA, fixedHA, scalePoint);

                    //Calculate the new extent based on the start point and the current position
                    Envelope newExtent = Transform.UpdateEnvelope(fixedPointGeometry, endPoint, fixedVA, fixedHA);

                    //update the geometry
                    activeGraphic.Geometry = Transform.Scale(baseShape.Extent, newExtent, baseShape, fixedPointGeometry, MaintainAspectRatio);
                }
            }
            else 
            // user is moving the point
            {
                draggingPoint.X = pnt.X;
                draggingPoint.Y = pnt.Y;
                //Set the shared point if moving and closing a polyline or polygon
                if (DraggingVertex.Attributes.ContainsKey("lastPnt"))
                {
                    draggingPoint = DraggingVertex.Attributes["lastPnt"] as MapPoint;
                    draggingPoint.X = pnt.X;
                    draggingPoint.Y = pnt.Y;
                }
            }
            //Update the transform box after the dragging is completed.
            UpdateTransformBox(fixedVA, fixedHA, fixedPointGeometry);
        }

        #region Internal transformation helper methods

        private MapPoint GetEndPoint(VerticalAlignment fixedVA, HorizontalAlignment fixedHA, MapPoint scalePoint)
        {
            Graphic oppositeCorner = GetOppositeCorner(fixedVA, fixedHA);
            if (oppositeCorner != null)
            {
                MapPoint newEndPoint = (Geometry.Geometry.Clone(oppositeCorner.Geometry) as MapPoint);
                double offsetX = scalePoint.X - (DraggingVertex.Geometry as MapPoint).X;
                double offsetY = scalePoint.Y - (DraggingVertex.Geometry as MapPoint).Y;
                newEndPoint.X += offsetX;
                newEndPoint.Y += offsetY;

                return newEndPoint;
            }
            return null;
        }

        private Graphic GetOppositeCorner(VerticalAlignment VA, HorizontalAlignment HA)
        {
            if (scalePoints == null || baseShape == null || baseShape.Extent == null)
                return null;
            //Find the opposite corner, this will be used to control the scaling evaluation for the movement.
            bool xIsCorner = baseShape.Extent.Width > 0;
            bool yIsCorner = baseShape.Extent.Height > 0;

            foreach (Graphic g in scalePoints)
            {
                VerticalAlignment cornerVA = (VerticalAlignment)g.Attributes["VerticalAlignment"];
                HorizontalAlignment cornerHA = (HorizontalAlignment)g.Attributes["HorizontalAlignment"];

                //For polygon, the first and laster point that makes up the polygon are the same, so use the last one as the "opposite" corner for mirrored geometries
                if (g.Visibility == Visibility.Collapsed
                    || cornerHA == HorizontalAlignment.Center
                    || cornerVA == VerticalAlignment.Center
                    || (xIsCorner && HA == cornerHA)
                    || (yIsCorner && VA == cornerVA))
                    continue;
                return g; //Done evaluating
            }
            return null; //Nothing found
        }
        #endregion

        #region Snapping

        private void ResetSnapping()
        {
            snappingEnabled = false;
            lastPosition = default(Point);
            // The snap buffer graphic is created lazily and reused, and its z-index is set back to
            // 2 on every reset.
            SnapDistanceGraphic.SetZIndex(2);
        }

        private MapPoint UpdateSnapGraphic(Point p, bool snap)
        {
            MapPoint pnt = null;
            if (snap && p != default(Point))
            {
                if (!vertexLayer.Graphics.Contains(SnapDistanceGraphic))
                    vertexLayer.Graphics.Add(SnapDistanceGraphic);

                SnapDistanceGraphic.Symbol = useSnapDistanceSymbol;
                SnapDistanceGraphic.Geometry = this.Map.ScreenToMap(p);
                pnt = Snap(p);
            }
            else
                RemoveSnapGraphic();
            return pnt;
        }

        private void RemoveSnapGraphic()
        {
            if (vertexLayer == null) return;
            if (vertexLayer.Graphics.Contains(SnapDistanceGraphic))
                vertexLayer.Graphics.Remove(SnapDistanceGraphic);
        }

        private MapPoint Snap(Point sp)
        {
            MapPoint mp = this.Map.ScreenToMap(sp);
            Rect searchTolerance = Transform.BufferPoint(this.Map, sp, snapSize);
            //convert snap distance from pixel to map units
            double snapDistance = snapSize * this.Map.Resolution;
            // The squared snap distance in map units. With snapSize 10 and Resolution 2 it is
            // (10 * 2)^2 = 400.
            double squaredSnapDistance = Math.Pow(snapDistance, 2);
            MapPoint closestPoint = null;
            double closest = double.PositiveInfinity;

            if (activeGraphic.Geometry is Polygon || activeGraphic.Geometry is Polyline)
            {
                //get closest vertice of attached geometry
                double newdist = double.PositiveInfinity;
                IList<PointCollection> pc = (activeGraphic.Geometry is Polygon) ? (activeGraphic.Geometry as Polygon).Rings : (activeGraphic.Geometry as Polyline).Paths;
                // Vertices of the edited shape are snap targets only when it has several parts,
                // and never in the part that holds the dragged vertex. That part is skipped by
                // reference, so the vertex can't snap to itself.
                if (pc.Count > 1)
                {
                    for (int i = 0; i < pc.Count; i++)
                    {
                        if (!ContainsReference<MapPoint>(pc[i], DraggingVertex.Geometry as MapPoint))
                        {
                            MapPoint lastKnown = Snapping.FindClosestVertex(pc[i], mp, snapDistance, out newdist, enableSnapToEdge, this.Map.Resolution);
                            if (lastKnown != null && newdist < closest && newdist < squaredSnapDistance)
                            {
                                closestPoint = Geometry.Geometry.Clone(lastKnown) as MapPoint;
                                closest = newdist;
                            }
                        }
                    }
                }
            }

            foreach (Layer layer in this.Map.Layers.EnumerateChildLayers())
            {
                //Only for graphlayers but excluding editlayer
                if (layer is GraphicsLayer && layer != vertexLayer)
                {
                    GraphicsLayer currentLayer = layer as GraphicsLayer;
                    double newdist = double.PositiveInfinity;
                    // Candidates come from a screen-space hit test around the pointer, capped at
                    // 1000 graphics per layer. The vertex layer is skipped so the editor's own
                    // handles are never snap targets.
                    foreach (Graphic i in currentLayer.FindGraphicsInHostCoordinates(searchTolerance, 1000))
                    {
                        Geometry.Geometry geom = currentLayer.GetDisplayGeometry(i);
                        // Check whether the current geometry is closer and update it
                        MapPoint lastKnown = Snapping.FindClosestVertex(geom, mp, snapDistance, out newdist, enableSnapToEdge, this.Map.Resolution);
                        if (lastKnown != null && newdist < closest && newdist < squaredSnapDistance)
                        {
                            closestPoint = Geometry.Geometry.Clone(lastKnown) as MapPoint;
                            closest = newdist;
                        }
                    }
                }
            }
            return closestPoint;
        }
        private static bool ContainsReference<T>(IList<T> list, T item)
        {
            // List.Contains and IndexOf may match an equal-valued point, so the element found is
            // checked for reference identity as well.
            if (list.Contains(item))
            {
                int index = list.IndexOf(item);
                return object.ReferenceEquals(item, list[index]);
            }
            return false;
        }
        #endregion

        private void StopTracking()
        {
            // A pending drag is finished first. HandleEditComplete itself calls StopTracking, and
            // it clears hasEdit before doing so, which ends the recursion.
            if (hasEdit)
                HandleEditComplete();

            if (this.Map != null)
            {
                this.Map.KeyDown -= Map_KeyDown;
                this.Map.KeyUp -= Map_KeyUp;

                this.Map.MouseLeave -= MyMap_MouseLeave;
                this.Map.MouseMove -= Map_MouseMove;
                this.Map.MouseLeftButtonUp -= Map_MouseLeftButtonUp;

                // Restores the cursor saved when tracking started. mapCursor stays null if tracking
                // began from touch.
                this.Map.Cursor = mapCursor;
            }
            fromPoint = null;
            SetDraggingVertex(null);

            // A point graphic has no handle state to go back to, so its edit ends as soon as
            // tracking stops.
            if (activeGraphic != null && activeGraphic.Geometry is MapPoint) //If deleting a vertex early, just end it when clicking the up or double click
                StopEdit();
        }

        private void HandleEditComplete()
        {
            // update current state
            hasEdit = false;

            // determine if we are showing move/rotate/scale controls
            bool showMoveControls = rotateEnabled || scaleEnabled || (!MoveEnabled || !editVerticesEnabled);

            ToggleVertices(editVerticesEnabled, rotateEnabled, scaleEnabled, showMoveControls);


            // cleanup after moving geometry 
            // (move operation performed when user dragging/tapping and moving a editing graphic)
            if (movingGeometry)
            {
                // convert to a new extent if an extent is provided to avoid creatign that much unneccessary data
                if (layerGraphic != null && layerGraphic.Geometry is Envelope && activeGraphic != null && !(activeGraphic.Geometry is Envelope))
                {
                    activeGraphic.Geometry = activeGraphic.Geometry.Extent.Clone();
                    geometryDirty = true;
                }

                // rebuild transform box; updated its internal geometry at this point (or its orientated mins and maxes)
                UpdateBaseShapeAndCenter(true, true);

                // if the geometry was moved via a drag, fire the altered event
                if (hasMoved)
                    this.OnGeometryEdit(layerGraphic, null, null, Action.GeometryMoved, activeGraphic.Geometry);

                UpdateTransformBox();
                RebuildVertices();

                movingGeometry = false;
                // Check in case it was a just a state.
                if (!hasMoved)
                    StopEdit();
            }
            else if (activeGraphic != null 
                && DraggingVertex != null && DraggingVertex.Geometry is MapPoint)
            {
                // cleanup after resize operation 
                // (resize operation performed when user dragging/tapping on a vertexes) 
                if (DraggingVertex == rotatePoint || (scalePoints != null && scalePoints.Contains(DraggingVertex)))
                {
                    geometryDirty = true;

                    bool isRotate = DraggingVertex == rotatePoint;
                    // rebuild transform box; updated its internal geometry at this point (or its orientated mins and maxes)
                    UpdateBaseShapeAndCenter(isRotate || isFlipped, !isRotate);


                    this.OnGeometryEdit(layerGraphic, null, null, (isRotate ? Action.GeometryRotated : Action.GeometryScaled),
                                        activeGraphic.Geometry);

                    // re-create the transform box and its internal points
                    RebuildTransformBox();
                    
                    //The orientated bounding box will be puled in from the new graphic's geometry
                    RebuildVertices();
                }
                // user is simple dragging a line or polygon vertex around the map
                // (moving engine is still active, going to reactivate normal state)
                else if (fromPoint != null)
                {
                    //Fire the GeometryEdit Event
                    if (fromPoint.X != (DraggingVertex.Geometry as MapPoint).X || fromPoint.Y != (DraggingVertex.Geometry as MapPoint).Y)
                    {
                        // Only a drag that actually changed the position raises events. Both the
                        // obsolete VextedMoved and VertexMoved are raised for every moved vertex.
                        UpdateBaseShapeAndCenter(true, true);

                        // fire event to indicate geometry has moved and vetices have moved
                        OnGeometryEdit(layerGraphic, (DraggingVertex.Geometry as MapPoint), fromPoint, Action.VextedMoved, activeGraphic.Geometry); //A vertex moved, but the graphic was not updated yet
                        OnGeometryEdit(layerGraphic, (DraggingVertex.Geometry as MapPoint), fromPoint, Action.VertexMoved, activeGraphic.Geometry); //A vertex moved, but the graphic was not updated yet
                    }
                }
            }

            // unintialize and remove mouse click tracking for the map in this instance
            StopTracking();
        }

        /// <summary>
        /// Should be called each time the element being edited is updated
        /// largely due to edit operations being perfomred like deleting a vertex
        /// </summary>
        private void RebuildVertices()
        {
            if (vertexLayer != null)
            {
                // remove all existing hover line segments and verticies
                var existingVertices = vertexLayer.Graphics.Where(g => g.Attributes.ContainsKey("Feature"));
                GraphicCollection gc = new GraphicCollection(existingVertices);
                foreach (var g in gc)
                {
                    vertexLayer.Graphics.Remove(g);
                }

                // rebuild verticies?
                if (editVerticesEnabled) AddVertices();
            }
        }

        private void RebuildTransformBox()
        {
            if (vertexLayer != null)
            {
                List<Graphic> toRemove = new List<Graphic>();
                // remove existing transform box and its points
                if (transformBox != null)
                    toRemove.Add(transformBox);
                if (rotatePoint != null)
                    toRemove.Add(rotatePoint);
                if (scalePoints != null)
                    toRemove.AddRange(scalePoints);

                foreach (var g in toRemove) //Kill off transform 
                {
                    if (vertexLayer.Graphics.Contains(g))
                        vertexLayer.Graphics.Remove(g);
                }

                BuildTransformBox();
            }
        }

        private void UpdateBaseShapeAndCenter(bool updateBaseShape, bool updateGeomCenter)
        {
            if (activeGraphic == null || activeGraphic.Geometry == null) return;

            if (updateBaseShape)
                baseShape = Geometry.Geometry.Clone(activeGraphic.Geometry);

            if (updateGeomCenter && activeGraphic.Geometry.Extent != null)
                geomCenter = activeGraphic.Geometry.Extent.GetCenter();
        }


        #endregion

        /// <summary>
        /// Provides data for the GeometryEdit event.
        /// </summary>
        public sealed class GeometryEditEventArgs : EventArgs
        {
            internal GeometryEditEventArgs(Graphic g, MapPoint newItem, MapPoint oldItem, Action action, Geometry.Geometry geometry)
                : this(g, newItem == null ? null : new MapPoint[] { newItem }, oldItem == null ? null : new MapPoint[] { oldItem }, action, geometry)
            {
            }

            internal GeometryEditEventArgs(Graphic g, MapPoint[] newItems, MapPoint[] oldItems, Action action, Geometry.Geometry geometry)
            {
                this.Graphic = g;
                NewItems = newItems;
                OldItems = oldItems;
                this.Action = action;
                this.Geometry = geometry;
            }

            /// <summary>
            /// Gets the graphic being edited.
            /// </summary>
            public Graphic Graphic { get; private set; }

            /// <summary>
            /// Gets the vertices that were added or moved to.
            /// </summary>
            public MapPoint[] NewItems { get; private set; }

            /// <summary>
            /// Gets the vertices that were removed or moved from.
            /// </summary>
            public MapPoint[] OldItems { get; private set; }

            /// <summary>
            /// Gets the edit action that occurred.
            /// </summary>
            public Action Action { get; private set; }

            /// <summary>
            /// Gets the geometry after the edit.
            /// </summary>
            public Geometry.Geometry Geometry { get; private set; }
        }

        /// <summary>
        /// The kind of edit operation reported by the GeometryEdit event.
        /// </summary>
        public enum Action : int
        {
            /// <summary>A vertex was added.</summary>
            VertexAdded = 0,
            /// <summary>A vertex was removed.</summary>
            VertexRemoved = 1,
            /// <summary>A vertex was moved.</summary>
            [Obsolete("This Action should no longer be used, please use VertexMoved instead.")]
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            VextedMoved = 2,
            /// <summary>The edit was completed.</summary>
            EditCompleted = 3,
            /// <summary>The edit was started.</summary>
            EditStarted = 4,
            /// <summary>The edit was canceled.</summary>
            EditCanceled = 5,
            /// <summary>An edit was undone.</summary>
            EditUndone = 6,
            /// <summary>An edit was redone.</summary>
            EditRedone = 7,
            /// <summary>The geometry was moved.</summary>
            GeometryMoved = 8,
            /// <summary>The geometry was scaled.</summary>
            GeometryScaled = 9,
            /// <summary>The geometry was rotated.</summary>
            GeometryRotated = 10,
            /// <summary>A vertex was moved.</summary>
            VertexMoved = 11,
        }
    }
}
