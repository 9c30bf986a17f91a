using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Windows.Forms;


using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;

using System.Drawing;
using System.ComponentModel;
using Point = ESRI.ArcGISExplorer.Geometry.Point;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Represents a text note.
    /// </summary>
    [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class TextNote : MapItem
    {
        #region Fields

        private Graphic _graphic;
        private Point _point;
        private string _displayText;
        private Font _font;
        private Color _fontColor;
        private Color _backgroundColor;
        private Color _outlineColor;
        private string _xmlFontStyle;
        private string _xmlFontName;
        private StringAlignment _stringAlignment;
        private string[] _fontArray;
        private int _fontSize;
        private int _xmlOutlineColor;
        private int _xmlBackgroundColor;
        private int _xmlFontColor;
        private int _outlineSize;
        private int _transparency;
        private bool _visible;
        private Placement3D _placement3D;

        #endregion Fields

        #region Events

        /// <summary>
        /// Occurs when the font of the note is set.
        /// </summary>
        public event EventHandler TextNoteUpdated;

        private void OnTextNoteUpdated(object sender, EventArgs e)
        {
            EventHandler handler = TextNoteUpdated;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        #endregion Events

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <b>TextNote</b> class
        /// </summary>
        /// <param name="displayText">Display Text</param>
        /// <param name="font">Font</param>
        /// <param name="transparency">value from 0 to 100</param>
        /// <param name="stringAlignment">StringAlignment</param>
        /// <param name="point">Location Point</param>
        /// <param name="textColor">Text Color</param>
        /// <param name="backgroundColor">BackgroundColor</param>
        /// <param name="outlineColor">Outline Color</param>
        /// <param name="outlineSize">Outline Size</param>
        public TextNote(string displayText, Font font, Color textColor, Color backgroundColor, Color outlineColor, int outlineSize, int transparency, Point point, StringAlignment stringAlignment)
        {
            // The point check comes after OnConstruction so a note built with a null point is
            // still a valid, empty note; every other argument is then ignored and no graphic is
            // created.
            OnConstruction();

            if (point == null) return;
            // Font is assigned before the image is built because its setter also fills the
            // serialized font array; the ordering ensures XML output matches what is drawn.
            Font = font;
            FontColor = textColor;
            BackgroundColor = backgroundColor;
            OutlineColor = outlineColor;
            OutlineSize = outlineSize;
            // Out-of-range transparency is stored as 0, so the bitmap below is built from the
            // clamped value, not the argument.
            Transparency = transparency;
            DisplayText = displayText;
            this._stringAlignment = stringAlignment;
            // The bitmap is rendered from the property values just set, so the marker reflects the
            // clamped transparency and the actual font.
            Bitmap bmp = BitmapHelper.CreateTextImage(displayText, Font, OutlineSize, Transparency, OutlineColor, FontColor, BackgroundColor, this._stringAlignment);
            Point = point;
            _graphic = new Graphic(Point, Symbol.CreateMarker(bmp, "Text"), true);
            // Init also assigns this graphic through the Graphic setter, which sets its owner and
            // adds it to the view.
            Init(displayText, _graphic);
        }

        /// <summary>
        /// Initializes a new instance of the <b>TextNote</b> class
        /// </summary>
        public TextNote()
        {
            OnConstruction();
            Init(string.Empty, null);
            _stringAlignment = StringAlignment.Center;
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// This property is used to get/set the Graphic to a TextNote. This graphic can be placed on the map via a map document.
        /// Once this graphic has an owner other than null, the same graphic can no longer be added to the <see cref="MapDisplay"/> Graphics collection.
        /// </summary>
        /// <remarks>
        /// When a <see cref="MapItem"/> object is added to the <see cref="MapDisplay"/> map items collection,
        /// it is associated with its graphics objects. Once the graphic has an owner, the same graphic can no longer be added to the graphics collection.
        /// </remarks>
        [XmlIgnore]
        public Graphic Graphic
        {
            get
            {
                EntryPoint();
                return _graphic;
            }
            set
            {
                EntryPoint();

                // A null value is ignored, so the current graphic can never be cleared through
                // this setter.
                if (value == null) return;

                // Throws before anything changes, so a rejected graphic leaves the old one
                // attached and in the view.
                CheckGraphic(value);
                if (_graphic != null)
                {
                    // The old graphic is detached from this note before it is removed from the
                    // view.
                    _graphic.Owner = null;
                }
                //Remove Existing Graphic
                RemoveGraphicFromView();
                //Add New Graphic
                _graphic = value;
                if (_graphic != null)
                {
                    _graphic.Owner = this;
                    _graphic.HighlightOnMouseOver = false;
                    // The note's point follows the new graphic; this cast assumes the graphic's
                    // geometry is a Point.
                    _point = (Point)_graphic.Geometry;
                }
                // Rebuilds the marker image from the current text settings, so the attached
                // graphic is redrawn with this note's style.
                AddGraphicToView();

                RaiseMapItemChange(MapItemChangeStatus.Symbology);
            }
        }
        /// <summary>
        /// Gets or sets the placement in 3-D of 2D-based <see cref="MapItem"/>
        /// </summary>
        /// <remarks>
        /// <see cref="Placement3D"/> only applies when the <b>MapItem</b> object
        /// has a two dimensional display component.
        /// </remarks>

        [XmlAttribute, DefaultValue(Placement3D.AttachToSurface)]
        public Placement3D Placement3D
        {
            get
            {
                EntryPoint();
                return _placement3D;
            }
            set
            {
                EntryPoint();
                _placement3D = value;
            }
        }

        /// <inheritdoc/>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public override Envelope GetExtent()
        {
            EntryPoint();
            return HasValidGeometry(this) ? _graphic.Geometry.GetEnvelope() : base.GetExtent();
        }
        /// <summary>
        /// Indicates the visibility of the note in the map
        /// </summary>
        [XmlAttribute, DefaultValue(true)]
        public bool Visible
        {
            get
            {
                EntryPoint();
                // Reports false when there is no graphic, even though the stored _visible flag may
                // be true.
                return _graphic != null && _graphic.Visible;
            }
            set
            {
                EntryPoint();
                if (_graphic != null)
                {
                    _graphic.Visible = value;
                }
                // The flag is kept so that a graphic created later by AddGraphicToView picks up
                // the same visibility.
                _visible = value;
            }
        }

        /// <summary>
        /// The font used for the Text Note
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly, XmlIgnore]
        public Font Font
        {
            get
            {
                EntryPoint();
                return _font;
            }
            set
            {
                EntryPoint();
                // A null font is ignored but the update event is still raised.
                if (value != null)
                {
                    _font = value;
                    if (_fontArray == null)
                    {
                        // The array holds name, numeric style and size, in that order, which is
                        // the layout the XMLFont setter reads back.
                        _fontArray = new string[3];
                    }
                    _xmlFontName = _font.Name;
                    _fontArray[0] = _font.Name;
                    _xmlFontStyle = ((FontStyle)_font.Style).ToString();
                    int iFontStyle = (int)_font.Style;
                    _fontArray[1] = iFontStyle.ToString();
                    // The integer size truncates, so 10.5 is kept as 10 here while the array keeps
                    // 10.5.
                    _fontSize = (int)_font.Size;
                    float f = _font.Size;
                    _fontArray[2] = f.ToString();
                }
                OnTextNoteUpdated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Font array that needs to be serialized out go XML
        /// </summary>
        [InternalUseOnly, XmlElement("Font"), EditorBrowsable(EditorBrowsableState.Never)]
        public string[] XMLFont
        {
            get
            {
                EntryPoint();
                return _fontArray;
            }
            set
            {
                EntryPoint();
                _fontArray = value;
                // The font is rebuilt from the array only when no font exists yet, so reading XML
                // never replaces a font already set.
                if (_font == null && _fontArray != null)
                {
                    string name = _fontArray[0];
                    int itemp = Convert.ToInt16(_fontArray[1]);

                    // A stored style of 0 (Regular) or below is read back as Bold.
                    FontStyle fontStyle = itemp > 0 ? (FontStyle)itemp : FontStyle.Bold;

                    float fSize2 = Convert.ToSingle(_fontArray[2]);
                    // Going through the Font property rewrites the array from the new font and
                    // raises TextNoteUpdated.
                    Font = new Font(name, fSize2, fontStyle);
                }
            }
        }

        /// <summary>
        /// Point that is in the Graphic
        /// </summary>
        [XmlElement("Point"), InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public Point Point
        {
            get
            {
                EntryPoint();
                return _point;
            }
            set
            {
                EntryPoint();
                _point = value;
            }
        }

        /// <summary>
        /// Current color of dislpay text
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly, XmlIgnore]
        public Color FontColor
        {
            get
            {
                EntryPoint();
                return _fontColor;
            }
            set
            {
                EntryPoint();
                _fontColor = value;
                // The ARGB integer is kept in step so the colour survives XML serialization, which
                // skips Color itself.
                _xmlFontColor = _fontColor.ToArgb();
            }
        }

        /// <summary>
        /// Xml serializable version of FontColor
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly, XmlElement("FontColor")]
        public int XMLFontColor
        {
            get
            {
                EntryPoint();
                return _xmlFontColor;
            }
            set
            {
                EntryPoint();
                _xmlFontColor = value;
                // Color.FromArgb on a stored integer gives an unnamed colour, so a named colour
                // round-trips as an equal ARGB value only.
                Color colorTemp = Color.FromArgb(_xmlFontColor);
                _fontColor = colorTemp;
            }
        }

        /// <summary>
        /// Current color of TextNote background color
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly, XmlIgnore]
        public Color BackgroundColor
        {
            get
            {
                EntryPoint();
                return _backgroundColor;
            }
            set
            {
                EntryPoint();
                _backgroundColor = value;
                _xmlBackgroundColor = BackgroundColor.ToArgb();
            }
        }

        /// <summary>
        /// Xml serializable version of BackgroundColor
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly, XmlElement("BackgroundColor")]
        public int XMLBackgroundColor
        {
            get
            {
                EntryPoint();
                return _xmlBackgroundColor;
            }
            set
            {
                EntryPoint();
                _xmlBackgroundColor = value;
                _backgroundColor = Color.FromArgb(_xmlBackgroundColor);
            }
        }
        /// <summary>
        /// Current color of Text border/outline
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly, XmlIgnore]
        public Color OutlineColor
        {
            get
            {
                EntryPoint();
                return _outlineColor;
            }
            set
            {
                EntryPoint();
                _outlineColor = value;
                _xmlOutlineColor = OutlineColor.ToArgb();
            }
        }

        /// <summary>
        /// Xml serializable version of OutlineColor
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly, XmlElement("OutlineColor")]
        public int XmlOutlineColor
        {
            get
            {
                EntryPoint();
                return _xmlOutlineColor;
            }
            set
            {
                EntryPoint();
                _xmlOutlineColor = value;
                _outlineColor = Color.FromArgb(_xmlOutlineColor);
            }
        }

        /// <summary>
        /// Current size of TextNote border/outline
        /// </summary>
        [InternalUseOnly, XmlElement("OutlineSize"), EditorBrowsable(EditorBrowsableState.Never)]
        public int OutlineSize
        {
            get
            {
                EntryPoint();
                return _outlineSize;
            }
            set
            {
                EntryPoint();
                _outlineSize = value;
            }
        }

        /// <summary>
        /// Current TextNote transparency
        /// </summary>
        [XmlElement("Transparency")]
        public int Transparency
        {
            get
            {
                EntryPoint();
                return _transparency;
            }
            set
            {
                EntryPoint();
                // Only 0 to 100 is kept; anything else, including -1, becomes 0.
                _transparency = value > -1 && value < 101 ? value : 0;
            }
        }

        /// <summary>
        /// Current display text
        /// </summary>
        [XmlElement("DisplayText")]
        public string DisplayText
        {
            get
            {
                EntryPoint();
                return _displayText;
            }
            set
            {
                EntryPoint();
                _displayText = value;
            }
        }

        /// <summary>
        /// Alignment of Text
        /// </summary>
        [XmlElement("StringAlignment")]
        public StringAlignment StringAlignment
        {
            get
            {
                EntryPoint();
                return _stringAlignment;
            }
            set
            {
                EntryPoint();
                _stringAlignment = value;
            }
        }
        #endregion Public Properties

        #region MapItem implementation
        internal override sealed void OnNameChanged()
        {
            base.OnNameChanged();
            if (_graphic != null)
            {
                // The graphic's label follows the note's name.
                _graphic.Label = Name;
            }
        }
        /// <summary>
        /// Add the graphic to the view
        /// </summary>
        internal override sealed void OnAddToView()
        {
            AddGraphicToView();
        }

        /// <summary>
        /// Remove the graphic from the view
        /// </summary>
        internal override sealed void OnRemoveFromView()
        {
            RemoveGraphicFromView();
        }
        #endregion MapItem implementation

        #region Public Methods
        public void AddGraphicToView()
        {
            GraphicCollectionInternal mapGraphics = null;

            //First create the new marker symbol
            Bitmap bmp = BitmapHelper.CreateTextImage(DisplayText, _font, _outlineSize, _transparency, _outlineColor, _fontColor, _backgroundColor, _stringAlignment);

            // With no graphic yet, one is created at the current Point, which may be null.
            if (_graphic == null)
            {
                _graphic = new Graphic(Point, Symbol.CreateMarker(bmp, "Text"), true);
            }
            else
            {
                Symbol oldSymbol = _graphic.Symbol;
                Symbol newSymbol = Symbol.CreateMarker(bmp, "Text");
                _graphic.Symbol = newSymbol;
            }

            // The text is already drawn in the marker image, so the graphic's own label is hidden.
            _graphic.LabelVisibility = (LabelVisibility.Hidden);
            _graphic.Placement3D = _placement3D;
            _graphic.Owner = this;

            if (_graphic.Visible != _visible)
            {
                _graphic.Visible = _visible;
            }

            mapGraphics = Graphics;
            // Without a graphics collection the graphic is prepared but not shown.
            if (mapGraphics == null) return;

            // The contains check keeps repeated calls from adding the same graphic twice.
            if (!mapGraphics.Contains(_graphic))
            {
                mapGraphics.Add(_graphic);
            }
        }

        public void RemoveGraphicFromView()
        {
            GraphicCollectionInternal mapGraphics = null;
            if (_graphic == null) return;

            mapGraphics = Graphics;
            // Does nothing when the graphic is not in the collection, so it can be called
            // repeatedly.
            if (mapGraphics != null && mapGraphics.Contains(_graphic))
            {
                mapGraphics.Remove(_graphic);
            }
        }

        /// <summary>
        /// Initializeses a textnote with a given display text and graphic
        /// and sets the name to the displaytext
        /// </summary>
        /// <param name="displayText">Text for the note</param>
        /// <param name="graphic">Graphic for the note</param>
        public void Init(string displayText, Graphic graphic)
        {
            // Assigned through the property, so a null graphic leaves any existing one in place.
            Graphic = graphic;
            _visible = true;
            // Only the text before the first carriage return becomes the name; for "Title\rBody"
            // the name is "Title". Empty text gives an empty name.
            string[] split = displayText.Split('\r');
            if (split.Length > 0)
            {
                Name = split[0];
            }
            //The transparency controller sets the value to -1 and if that's the case we should
            //set it to 0, to make it consistent.
            if ((Transparency == -1))
            {
                Transparency = 0;
            }
        }
        #endregion Public Methods

        #region Static Methods

        private static void CheckGraphic(Graphic graphic)
        {
                // Graphics already in the public MapDisplay collection cannot also belong to a
                // note.
                if ((graphic != null) && graphic.IsInPublicGraphicCollection)
                {
                    throw new ArgumentException("Graphic is already in the MapDisplay.Graphics collection. It must be removed from this collection before being passed to a Note.", "graphic");
                }
        }

        /// <summary>
        /// Creates a new TextNote from the given xml string.
        /// </summary>
        /// <param name="xml">Xml string</param>
        /// <returns>Returns a new TextNote</returns>
        public static TextNote CreateFromXmlString(string xml)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            return XmlHelper.FromXml<TextNote>(xml);
        }

        /// <summary>
        /// Checks to see if a TextNote has a valid <see cref="Graphic"/>
        /// and the graphic set to the owner of this TextNote
        /// </summary>
        /// <param name="note">TextNote to be checked</param>
        /// <returns>A boolean to indicate if there is valid graphic</returns>
        public static bool HasValidGeometry(TextNote note)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            // A null note gives false without looking at any graphic.
            return note != null && Graphic.HasValidGeometry(note.Graphic) ? true : false;
        }
        #endregion Static Methods

        /// <summary>
        /// Creates a clone of the object.
        /// </summary>
        /// <returns>
        /// A clone of the object
        /// </returns>
        public new TextNote Clone()
        {
            EntryPoint();
            // The as cast yields null if the base clone is not a TextNote.
            return base.Clone() as TextNote;
        }
    }

}
