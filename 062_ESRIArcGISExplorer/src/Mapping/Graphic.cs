#pragma warning disable 1591
namespace ESRI.ArcGISExplorer.Mapping
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using ESRI.ArcGISExplorer.Internal;
    using ESRI.ArcGISExplorer.Geometry;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Defines a graphic to be drawn on the map.
    /// </summary>
    public sealed partial class Graphic
    {
        #region Threading support members
        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        private protected uint _threadId;

        private protected void OnConstruction()
        {
            _threadId = GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private protected void EntryPoint()
        {
            if (GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private protected void BaseClassOnly()
        {
        }
        #endregion

        #region Public Members
        #region Private Members
        private global::ESRI.ArcGISExplorer.Geometry.Geometry _geometry;
        private Symbol _symbol;
        private string _label;
        private bool _visible;
        private bool _highlight;

        //This is set to true by the containing graphics collection when
        //this item has been added to the public graphics collection. It is
        //used during editing, to decide if an item should be added to that
        //collection (if it does not exist in it already)
        private bool _inPublicCollection;

        private bool _isTextMapItem;

        private LabelVisibility _labelVisibility;

        private string _symbolKey;

        private Placement3D _placement;

        /// <summary>
        /// The event handler for symbol appearance change. This is not initialized until required.
        /// </summary>
        private EventHandler _symbolAppearanceChangedEvent;

        private ShapeType _shapeType;
        #endregion

        #region Construction
        /// <summary>
        /// The symbol is replaced by the default when there is none or when its type does not match
        /// the geometry. For example, a point symbol on a polygon becomes the polygon default. With
        /// no geometry the symbol is left as it is.
        /// </summary>
        private void AutoUpdateSymbol()
        {
            if (_geometry == null)
            {
                return;
            }

            if (_symbol == null
                || _symbol.SymbolType != global::ESRI.ArcGISExplorer.Mapping.Symbol.GeometryTypeToSymbolType(_geometry.GeometryType))
            {
                SetSymbol(global::ESRI.ArcGISExplorer.Mapping.Symbol.GetDefault(_geometry.GeometryType));
            }
        }

        /// <summary>
        /// Updates the shape type based on the geometry of the graphic.
        /// Re-generates the shape type member as appropriate.
        /// </summary>
        private void AutoUpdateShapeType()
        {
            // The shape type is reset only when it maps to a different geometry type. This keeps
            // finer shapes such as Envelope or Arrow that still map to Polygon.
            if (_geometry == null)
            {
                return;
            }

            if (_geometry.GeometryType != Graphic.ConvertShapeTypeToGeometryType(_shapeType ))
            {
                _shapeType = ConvertGeometryTypeToShapeType(_geometry.GeometryType );
            }
        }

        /// <summary>
        /// Only Point, Polygon and Polyline are allowed; null passes so that an empty graphic can
        /// be built.
        /// </summary>
        private static void CheckGeometryType(global::ESRI.ArcGISExplorer.Geometry.Geometry geometry)
        {
            if (geometry == null)
            {
                return;
            }
            switch (geometry.GeometryType)
            {
                case GeometryType.Point:
                case GeometryType.Polygon:
                case GeometryType.Polyline:
                    return;
                default:
                    throw new ArgumentException("Geometry type " + geometry.GeometryType.ToString() + " is not supported by the Graphic class.");
            }
        }

        private void RaiseGraphicChanged(MapItemChangeStatus change)
        {
            // Change events are raised only through an owner that is a MapItem; any other owner
            // gets no notification.
            MapItem mapItem = _owner as MapItem;

            if (mapItem != null)
            {
                mapItem.RaiseMapItemChange(change);
            }
        }

        /// <summary>
        /// Order matters here: the shape type is reset to Unknown before AutoUpdateShapeType
        /// derives it, and SetSymbol runs before AutoUpdateSymbol, which may replace a mismatched
        /// or null symbol.
        /// </summary>
        private void ConstructGraphic(global::ESRI.ArcGISExplorer.Geometry.Geometry geometry, Symbol symbol, string label)
        {
            CheckGeometryType(geometry);

            _placement = Placement3D.AttachToSurface;

            _geometry = geometry;

            _shapeType = ShapeType.Unknown;

            SetSymbol(symbol);

            _label = label;

            _owner = null;

            _visible = true;

            _labelVisibility = LabelVisibility.VisibleOnMouseOver;

            // An id of -1 means the graphic is not in view.
            _Id = (-1);

            _symbolKey = string.Empty;

            // The constructor sets this to false, matching its [DefaultValue(false)], so a value
            // omitted from XML reads back as false.
            this.HighlightOnMouseOver = false;

            this.AutoUpdateShapeType();

            this.AutoUpdateSymbol();
        }

        /// <summary>
        /// The graphic counts as drawn only while it holds a tracker id other than -1.
        /// </summary>
        private bool InView
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _Id != -1;
            }
        }

        private static global::esriEngineCore.esriGTElevation ToGraphicTrackerPlacement(Placement3D placement)
        {
            switch (placement)
            {
                case Placement3D.AttachToSurface:
                    return global::esriEngineCore.esriGTElevation.esriGTElevationClampToGround;
                case Placement3D.AbsoluteElevation:
                    return global::esriEngineCore.esriGTElevation.esriGTElevationAbsolute;
            }
            // Any placement not matched above falls back to clamping to the ground.
            return global::esriEngineCore.esriGTElevation.esriGTElevationClampToGround;
        }
        #endregion

        #region General Methods
        /// <summary>
        /// The graphic keeps its own clone of the symbol. Later edits to the caller's instance do
        /// not reach it, and the handler is moved from the old clone to the new one so that only
        /// the current symbol raises updates.
        /// </summary>
        private void SetSymbol(Symbol newSym)
        {
            // The delegate is created once and reused, so that -= removes exactly the instance
            // that was added.
            if (_symbolAppearanceChangedEvent == null)
            {
                _symbolAppearanceChangedEvent = new EventHandler(this.SymbolApperanceChanged);
            }

            if (_symbol != null)
            {
                _symbol.SymbolAppearanceChanged -= _symbolAppearanceChangedEvent;
                
            }

            _symbol = newSym != null ? newSym.Clone() : null;

            if (newSym != null)
            {
                _symbol.SymbolAppearanceChanged += _symbolAppearanceChangedEvent;
            }
        }

        private void SymbolApperanceChanged(object sender, EventArgs e)
        {
            UpdateGraphicInView();
            RaiseGraphicChanged(MapItemChangeStatus.Symbology);
        }
        #endregion

        #region Internal Members
        /// <summary>
        /// Sets the Graphic Central.
        /// </summary>
        /// <value>The Graphic Central.</value>
        internal GraphicCentral GraphicCentral
        {
            get
            {
                return _graphicCentral;
            }
            // Setting the same central again is skipped, so the graphic is not removed and
            // redrawn. Otherwise it is removed from the old view before the new central is stored.
            set
            {
                if (_graphicCentral == value)
                {
                    return;
                }

                RemoveGraphicFromView();

                _graphicCentral = value;

                if (_graphicCentral != null)
                {
                    UpdateGraphicInView();
                }
            }
        }

        /// <summary>
        /// Clears the ID.
        /// </summary>
        internal void ClearId()
        {
            // Drops the id mapping in the central before the id is reset, so no stale entry is
            // left.
            if (_graphicCentral != null)
            {
                _graphicCentral.RemoveIdToGraphic(_Id);
            }

            _Id = -1;
        }

        /// <summary>
        /// Gets the ID.
        /// </summary>
        /// <value>The ID.</value>
        internal int Id
        {
            get
            {
                return _Id;
            }
        }
        private int _Id;
        
        private GraphicCentral _graphicCentral;

        //This points back to the object that owns this graphic (e.g.
        //media map item or GeoAnalsysis result
        private object _owner;
        #endregion

        #region Properties and Fields Marked Internal Use Only

        internal object Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        internal bool IsInPublicGraphicCollection
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _inPublicCollection; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _inPublicCollection = value; }
        }

        /// <summary>
        /// Converts from a shape type to a geometry type.
        /// </summary>
        /// <param name="shapeType">Type of the shape.</param>
        /// <returns></returns>
        internal static global::ESRI.ArcGISExplorer.Geometry.GeometryType ConvertShapeTypeToGeometryType(ShapeType shapeType)
        {
            // The switch is on shapeType minus one, so each label stands for the next enum member.
            // Read it through the enum order: the member after Unknown maps to Point, and so on.
            // Anything outside those values gives None.
            switch (shapeType - 1)
            {
                case ShapeType.Unknown:
                    return global::ESRI.ArcGISExplorer.Geometry.GeometryType.Point;
                case ShapeType.Point:
                case ShapeType.Vector:
                    return global::ESRI.ArcGISExplorer.Geometry.GeometryType.Polyline;
                case ShapeType.Polyline:
                case ShapeType.Polygon:
                case ShapeType.Envelope:
                case ShapeType.Arrow:
                    return global::ESRI.ArcGISExplorer.Geometry.GeometryType.Polygon;
                default:
                    return global::ESRI.ArcGISExplorer.Geometry.GeometryType.None;
            }
        }
        
        /// <summary>
        /// Convert from a geometry type to a shape type.
        /// </summary>
        /// <param name="geometryType">Type of the geometry.</param>
        /// <returns></returns>
        internal static ShapeType ConvertGeometryTypeToShapeType(global::ESRI.ArcGISExplorer.Geometry.GeometryType geometryType)
        {
            switch (geometryType)
            {
                case global::ESRI.ArcGISExplorer.Geometry.GeometryType.Point:
                    return ShapeType.Point;
                case global::ESRI.ArcGISExplorer.Geometry.GeometryType.Polyline:
                    return ShapeType.Polyline;
                case global::ESRI.ArcGISExplorer.Geometry.GeometryType.Polygon:
                    return ShapeType.Polygon;
                default:
                    return ShapeType.Unknown;
            }
        }
        #endregion

        /// <summary>
        /// Construct a new graphic
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public Graphic(global::ESRI.ArcGISExplorer.Geometry.Geometry geometry, Symbol symbol, [MarshalAs(UnmanagedType.U1)] bool isTextMapItem)
        {
            OnConstruction();
            _isTextMapItem = isTextMapItem;
            this.ConstructGraphic(geometry, symbol, string.Empty);
        }

        /// <summary>
        /// Construct a new graphic
        /// </summary>
        /// <param name="geometry">The geometry of the graphic on the map.</param>
        /// <param name="symbol">The symbol which will be applied to the geometry when drawn with the map.</param>
        /// <param name="label">The label whole be drawn on top of the graphic.</param>
        public Graphic(global::ESRI.ArcGISExplorer.Geometry.Geometry geometry, Symbol symbol, string label)
        {
            OnConstruction();
            this.ConstructGraphic(geometry, symbol, label);
        }

        /// <summary>
        /// Construct a new graphic
        /// </summary>
        /// <param name="geometry">The geometry of the graphic on the map.</param>
        /// <param name="symbol">The symbol which will be applied to the geometry when drawn with the map.</param>
        public Graphic(global::ESRI.ArcGISExplorer.Geometry.Geometry geometry, Symbol symbol)
        {
            OnConstruction();
            this.ConstructGraphic(geometry, symbol, string.Empty);
        }

        /// <summary>
        /// Construct a new graphic, with default symbol and no label.
        /// </summary>
        /// <param name="geometry">The geometry of the graphic on the map.</param>
        public Graphic(global::ESRI.ArcGISExplorer.Geometry.Geometry geometry)
        {
            OnConstruction();
            // Passing null for the symbol to ConstructGraphic would also pick the default through
            // AutoUpdateSymbol.
            Symbol sym = geometry == null ? null : global::ESRI.ArcGISExplorer.Mapping.Symbol.GetDefault(geometry.GeometryType);
            this.ConstructGraphic(geometry, sym, string.Empty);
        }

        /// <summary>
        /// Construct a new graphic with no geometry, default symbol and no label.
        /// </summary>
        public Graphic()
        {
            OnConstruction();
            this.ConstructGraphic(null, null, "");
        }

        /// <summary>
        /// Converts this graphics to XML
        /// </summary>
        public string ToXmlString()
        {
            EntryPoint();
            return XmlHelper.ToXml(this);
        }

        /// <summary>
        /// Creates the specified type from XML
        /// </summary>
        public static Graphic CreateFromXmlString(string xml)
        {
            // This is static, so there is no instance thread to check; it sets up the environment
            // and requires an STA thread directly.
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            return XmlHelper.FromXml<Graphic>(xml);
        }
        #endregion

        #region Public Properties

        #region Attributes

        /// <summary>
        /// Gets or sets the Geometry.
        /// </summary>
        /// <value>The Geometry.</value>
		[XmlIgnore]
        public global::ESRI.ArcGISExplorer.Geometry.Geometry Geometry
        {
            get
            {
                EntryPoint();
                return this._geometry;
            }
            set
            {
                EntryPoint();
                // The new geometry is applied before the symbol and shape type are fixed up, so
                // both follow the new geometry type.
                if (value != null)
                {
                    CheckGeometryType(value);
                }
                _geometry = value;
                this.AutoUpdateSymbol();
                UpdateGraphicInView();
                this.AutoUpdateShapeType();
                RaiseGraphicChanged(MapItemChangeStatus.Geometry);
            }
        }
        
        /// <summary>
        /// Gets or sets the Xml Geometry.
        /// </summary>
        /// <value>The Xml Geometry.</value>
        [XmlElement(typeof(global::ESRI.ArcGISExplorer.Geometry.Point))]
		[XmlElement(typeof(global::ESRI.ArcGISExplorer.Geometry.Polygon))]
		[XmlElement(typeof(global::ESRI.ArcGISExplorer.Geometry.Polyline))]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public global::ESRI.ArcGISExplorer.Geometry.Geometry XmlGeometry
        {
            get
            {
                EntryPoint();
                return _geometry;
            }
            // This is the deserialisation path. It skips the type check, the symbol and shape-type
            // updates, redraw and events, so a graphic read from XML keeps its stored symbol and
            // shape type.
            set
            {
                EntryPoint();
                _geometry = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Symbol.
        /// </summary>
        /// <value>The Symbol.</value>
        public Symbol Symbol
        {
            get
            {
                EntryPoint();
                return _symbol;
            }
            set
            {
                EntryPoint();
                SetSymbol(value);
                UpdateGraphicInView();
                RaiseGraphicChanged(MapItemChangeStatus.Symbology);
            }
        }

        /// <summary>
        /// Text which labels this graphic
        /// </summary>
        [DefaultValue("")]
        [XmlAttribute]
        public string Label
        {
            get
            {
                EntryPoint();
                return _label;
            }
            set
            {
                EntryPoint();
                _label = value;
                UpdateGraphicInView();
            }
        }

        /// <summary>
        /// If true, graphic is visible on map
        /// </summary>
        [XmlAttribute]
        [DefaultValue(true)]
        public bool Visible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EntryPoint();
                return _visible;
            }
            set
            {
                EntryPoint();
                _visible = value;
                UpdateGraphicInView();
            }
        }

		[XmlIgnore]
		public object Tag {get; set;}

        /// <summary>
        /// Determines how the graphic is placed, whether at a given altitude or attached to the
        /// surface
        /// </summary>
        [DefaultValue(Placement3D.AttachToSurface)]
        public Placement3D Placement3D
        {
            get
            {
                EntryPoint();
                return this._placement;
            }
            set
            {
                EntryPoint();
                // Setting the same value is a no-op and raises no event.
                if (_placement != value)
                {
                    _placement = value;
                    UpdateGraphicInView();
                    RaiseGraphicChanged(MapItemChangeStatus.Position);
                }
            }
        }

        /// <summary>
        /// Gets or sets the high-resolution Z.
        /// </summary>
        /// <value>The high-resolution Z.</value>
        [XmlAttribute]
		[EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public double HighResZ
        {
            // This always returns 0 and ignores any value that is set.
            get
            {
                double retVal = 0.0;
                return retVal;
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the high-resolution Z specified.
        /// </summary>
        /// <value>The high-resolution Z specified.</value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public bool HighResZSpecified
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool retVal = false;
                return retVal;
            }
        }

        /// <summary>
        /// Gets  a value indicating whether this graphic should be highlighted.
        /// </summary>
        /// <value><c>true</c> if highlight; otherwise, <c>false</c>.</value>
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlIgnore]
        public bool Highlight
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EntryPoint();
                return _highlight;
            }
            set { EntryPoint(); _highlight = value; UpdateGraphicInView(); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Clone this instance.
        /// </summary>
        /// <returns>A cloned copy of this graphics object</returns>
        public Graphic Clone()
        {
            EntryPoint();
            // The clone is a round trip through XML, so members marked [XmlIgnore], such as Tag
            // and Highlight, and the owner and view state are not copied.
            return CreateFromXmlString(this.ToXmlString());
        }

        /// <summary>
        /// Move the graphic's to the specified location.
        /// If the geometry is a Point it will be moved so that the point is at the given X,Y location (X,Y being the point's X and Y properties).
        /// If the geometry is a Polyline or Polygon the location given is taken to be the first point in the geometry and it will be moved so that it is at that location.
        /// </summary>
        /// <param name="x">The X position to move to.</param>
        /// <param name="y">The Y position to move to.</param>
        public void MoveTo(double x, double y)
        {
            EntryPoint();
            // A null or empty geometry is rejected before the move, because there is no first
            // point to measure from.
            if (this._geometry == null || this._geometry.IsEmpty)
            {
                throw new InvalidOperationException("The Graphics geometry property is null or empty.");
            }
            Point p = null;
            switch (this._geometry.GeometryType)
            {
                case GeometryType.Point:
                    p = this._geometry as Point;
                    break;
                case GeometryType.Polyline:
                    Polyline pline = this._geometry as Polyline;
                    p = pline.GetPoint(0);
                    break;
                case GeometryType.Polygon:
                    Polygon poly = this._geometry as Polygon;
                    p = poly.GetPoint(0);
                    break;
            }
            if (p == null)
            {
                throw new InvalidOperationException("The Graphics geometry property contains a type of geometry that is not supported for moving .");
            }
            // The offset makes the first point land on (x, y). For example, a first point at (2,
            // 3) moved to (10, 10) shifts everything by (8, 7). Assigning through Geometry redraws
            // and raises the change.
            this.Geometry = GeometryOperations.Move(_geometry, x - p.X, y - p.Y);
        }

        /// <summary>
        /// Moves the specified delta X.
        /// </summary>
        /// <param name="deltaX">The delta X.</param>
        /// <param name="deltaY">The delta Y.</param>
        public void Move(double deltaX, double deltaY)
        {
            EntryPoint();
            if (this._geometry == null || this._geometry.IsEmpty)
            {
                throw new InvalidOperationException("The Graphics geometry property is null or empty.");
            }
            this.Geometry = GeometryOperations.Move(_geometry, deltaX, deltaY);
        }

        /// <summary>
        /// Determines if the Graphic object has a valid geometry. This is a convenient helper method.
        /// </summary>
        /// <param name="graphic">The graphic.</param>
        /// <returns>
        /// 	<c>true</c> if [has valid geometry] [the specified graphic]; otherwise, <c>false</c>.
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool HasValidGeometry(Graphic graphic)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            return graphic != null
                   && graphic.Geometry != null
                   && !graphic.Geometry.IsEmpty;
        }

        /// <summary>
        /// Gets or sets the label visibility.
        /// </summary>
        /// <value>The label visibility.</value>
        [DefaultValue(LabelVisibility.VisibleOnMouseOver)]
        public LabelVisibility LabelVisibility
        {
            get
            {
                EntryPoint();
                return _labelVisibility;
            }
            set
            {
                EntryPoint();
                if (_labelVisibility != value)
                {
                    // Always-visible labels are refused for lines and polygons; with no geometry
                    // any value is accepted.
                    if (_geometry != null && value == LabelVisibility.Visible)
                    {
                        if (_geometry.GeometryType == global::ESRI.ArcGISExplorer.Geometry.GeometryType.Polyline
                            || _geometry.GeometryType == global::ESRI.ArcGISExplorer.Geometry.GeometryType.Polygon)
                        {
                            throw new NotSupportedException("Setting LabelVisibility to Visible for Polygon and Polyline graphics is not supported.");
                        }
                    }

                    _labelVisibility = value;
                    // The redraw and event happen only while the graphic is in view; otherwise
                    // only the stored value changes.
                    if (InView)
                    {
                        UpdateGraphicInView();
                        RaiseGraphicChanged(MapItemChangeStatus.LabelVisibility);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the Shape Type.
        /// </summary>
        /// <value>The Shape Type.</value>
        public ShapeType ShapeType
        {
            get
            {
                return _shapeType;
            }
            // Setting this is not checked against the geometry and does not redraw.
            set
            {
                _shapeType = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the Shape Type is specified.
        /// </summary>
        /// <value><c>true</c> if Shape Type specified; otherwise, <c>false</c>.</value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
		public bool ShapeTypeSpecified
		{
            [return: MarshalAs(UnmanagedType.U1)]
            get
			{
                bool retVal = true;
                // The shape type is written to XML only when it cannot be derived again from the
                // geometry type. Point, Polyline and Polygon round-trip, while finer shapes such
                // as Arrow do not, so they are kept.
                if (_shapeType == ConvertGeometryTypeToShapeType(ConvertShapeTypeToGeometryType(_shapeType)))
                {
                    retVal = false;
                }
                return retVal;
			}
		}
        /// <summary>
        /// Gets or sets a value indicating whether these graphics should highlight on mouse over.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if highlight on mouse over; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool HighlightOnMouseOver
        {
        	[return: MarshalAs(UnmanagedType.U1)]
            get;
        	[param: MarshalAs(UnmanagedType.U1)]
            set;
        }
        #endregion

        #endregion
    }
}
#pragma warning restore 1591
