/*
 * Shows a bitmap or a block of text as an overlay on a map display, with a screen position, size
 * mode, scaling size, transparency and text styling. The image can come from a caller's Bitmap, a
 * file path, a URL downloaded to the temp folder, or PNG bytes read back from XML.
 * _bitmapCreatedFromFile marks bitmaps the class made itself, and only those are disposed here.
 * Setters that change layout call FitToWindow on the current display's control with true. The
 * resize handler, hooked in OnAddToView and unhooked in OnRemoveFromView, calls it with false.
 * Most properties come in pairs: a typed one and an Xml-prefixed one holding the serialized form
 * of the same state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Controls;
using ESRI.ArcGISExplorer.Internal;
using System.IO;
namespace ESRI.ArcGISExplorer.Mapping
{
    public sealed partial class ImageOverlay : MapItem, IDisposable
    {
        #region Private Variables
        /// <summary>
        /// Either owned by the caller or created here; _bitmapCreatedFromFile tells which, and so
        /// whether ChangeImage and ReleaseResources may dispose it.
        /// </summary>
        private Bitmap _bitmap = null;
        private DisplayPosition _screenPos = DisplayPosition.MiddleCenter;
        /// <summary>
        /// The Transparency setter stores whatever it is given without clamping, while
        /// TextBackgroundTransparency clamps its own value into this range.
        /// </summary>
        private int _transparency = 0;// transparency value is from 0 to 100
        private int _backgroundTransparency = 0;// background transparency value is from 0 to 100
        private bool _visible = true;
        private bool _disposed = false;
        /// <summary>
        /// Starts at -1, which is also XmlDrawIndex's DefaultValue, so XmlSerializer leaves an
        /// unset index out of the XML.
        /// </summary>
        private int _drawIndex = -1;
        private SizeMode _sizeMode = SizeMode.Absolute;
        /// <summary>
        /// Captured from the map display's size whenever SizeMode changes, and persisted through
        /// OriginalDisplayWidth and OriginalDisplayHeight.
        /// </summary>
        private Size _originalDisplaySize = Size.Empty;
        private Size _scalingSize = Size.Empty;// Non view scale (default to the image original size).
        private bool _lockAspectRatio = true;
        private bool _isTextOverlay = false;
        private MapDisplay _mapDisplay;
        private Color _transparentColor = Color.Empty;
        private Font _font = null;
        private Color _fontColor = new Color();
        private Color _backgroundColor = new Color();
        private Color _outlineColor = new Color();
        private string _xmlFontStyle;
        private string _xmlFontName;
        private string[] _fontArray = null;
        private string[] _screenPointArray = null;
        private int _fontSize;
        private int _xmlOutlineColor;
        private int _xmlBackgroundColor;
        private int _xmlFontColor;
        private int _outlineSize=0;
        private double _xOffSet = 1;
        private double _yOffSet = 1;
        private ValueType _screenPoint;
        private StringAlignment _stringAlignment = StringAlignment.Center;
        /// <summary>
        /// True when this class decoded _bitmap itself (from a file, a URL download or XmlBitmap
        /// bytes). False for a Bitmap the caller passed in, which remains the caller's to dispose.
        /// </summary>
        private bool _bitmapCreatedFromFile = false;
        const int _cMaxBitmapSize = 2048;
        private string _url = "";
        private string _displayText;
        /// <summary>
        /// IsAddedToView derives its answer from this handle's state.
        /// </summary>
        private readonly ScreenOverlayHandle _iOverlay = new ScreenOverlayHandle();
        #endregion Private Variables

        #region Public Constructors

        /// <summary>
        /// The name is split at '\r': the first segment becomes Name and the full string becomes
        /// DisplayText. For example, "Title\rSecond line" gives Name "Title". A null name throws at
        /// Split. A null bitmap is accepted and leaves the scaling size empty.
        /// </summary>
        public ImageOverlay(string name, Bitmap bitmap)
        {
            OnConstruction();
            // Init resets the layout fields to their defaults, so it must run before _scalingSize
            // is taken from the bitmap or it would overwrite it.
            Init();
            _bitmap = bitmap;

            if(_bitmap != null)
               _scalingSize = _bitmap.Size;
            string[] array;

            array=name.Split('\r');

            if(array.Length>0)
               Name = array[0];

            DisplayText = name;
        }

        /// <summary>
        /// Resets position, visibility, draw index, size mode, both sizes, aspect lock, URL, text
        /// flag, alignment and offsets. It leaves the bitmap, transparencies, colors and font as
        /// they are.
        /// </summary>
        private protected void Init()
        {
            _screenPos = DisplayPosition.MiddleCenter;
            _visible = true;
            _drawIndex = -1;
            _sizeMode = SizeMode.Absolute;
            _originalDisplaySize = Size.Empty;
            _scalingSize = Size.Empty;
            _lockAspectRatio = true;
            _url = "";
            
            _isTextOverlay = false;
            _stringAlignment = StringAlignment.Center;
            _xOffSet = 1;
            _yOffSet = 1;
        }

        /// <summary>
        /// Exceptions from opening or decoding the file propagate out of this constructor. On
        /// success the bitmap is owned by this instance.
        /// </summary>
        public ImageOverlay(string name, string path)
        {
            OnConstruction();
            Init();
            ReadFromFile(path);

            if(_bitmap != null)
               _scalingSize = _bitmap.Size;

            Name = name;
        }

        #endregion Public Constructors

        #region Internal Constructors

        /// <summary>
        /// Only Init's defaults apply here; no bitmap or name is set.
        /// </summary>
        private protected ImageOverlay()
        {
            OnConstruction();
            Init();
        }

        /// <summary>
        /// Shares its field with XmlDrawIndex, so either one sees changes made through the other.
        /// </summary>
        internal int DrawIndex
        {
            get
            {
                return _drawIndex;
            }
            set
            {
                _drawIndex = value;
            }
        }



        #endregion Internal Constructors



        #region Internal Methods

        /// <summary>
        /// Subscribes to the control's SizeChanged so a resize refits the overlay. With no display
        /// it does nothing. OnRemoveFromView undoes this by removing a new delegate instance, which
        /// works because delegates compare equal by target and method.
        /// </summary>
        internal override sealed void OnAddToView()
        {
            CheckIfDisposed();

            MapDisplay mapDisplay = GetMapDisplay();

            if(mapDisplay == null)
                return;

            mapDisplay.MapControl.SizeChanged += new EventHandler(mapControl_SizeChanged);
        }

        /// <summary>
        /// Runs once: _disposed makes later calls return at once and makes CheckIfDisposed throw.
        /// The bitmap is disposed only when this instance created it; the reference is cleared
        /// either way.
        /// </summary>
        private void ReleaseResources()
        {
            EntryPoint();
            if(_disposed)
                return;
            RemoveFromView(_mapDisplay);
            if(_bitmap != null)
            {
                if(_bitmapCreatedFromFile == true)
                   (_bitmap as IDisposable)?.Dispose();
            }
            _bitmap = null;        
            _disposed = true;
        }

        /// <summary>
        /// Only the disposing path releases anything; a false argument does nothing.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing) 
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Resources are already released, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Removes the handler added in OnAddToView. With no display it returns without touching
        /// the event.
        /// </summary>
        internal override sealed void OnRemoveFromView()
        {
            CheckIfDisposed();

            MapDisplay mapDisplay = GetMapDisplay();

            if(mapDisplay == null)
                return;

            mapDisplay.MapControl.SizeChanged -= new EventHandler(mapControl_SizeChanged);
        }

        /// <summary>
        /// Throws once disposed. Otherwise the result is the negation of the handle's
        /// op_LogicalNot.
        /// </summary>
        internal bool IsAddedToView
        {
            
            get
            {
                CheckIfDisposed();
                return (!_iOverlay.op_LogicalNot()) != false;
            }
        }

        internal bool AddImageOverlayFromURL()
        {
            Uri uri = new Uri(_url);

            if(uri == null)
                return false;

            string fileName = Path.GetFileName(uri.LocalPath);
            string fullPath = null;
            fullPath = Path.Combine(Path.GetTempPath(), fileName);

            if(Downloader.TryDownloadFile(_url,fullPath)== false)
                return false;

            ReadFromFile(fullPath);

            if(_bitmap == null)
                return false;
            return true;
        }

        #endregion Internal Methods



        #region Public Methods

        /// <summary>
        /// Only records the color and refits when the overlay is in a display; otherwise the color
        /// is just stored for later.
        /// </summary>
        public void MakeTransparent(Color transparentColor)
        {
            EntryPoint();

            _transparentColor = transparentColor;

            MapDisplay mapDisplay = GetMapDisplay();

            if(mapDisplay != null)
            {
                FitToWindow(mapDisplay.MapControl, true);
            }
        }

        /// <summary>
        /// The existence check runs before the old bitmap is disposed, so a missing path throws
        /// FileNotFoundException and leaves the current image intact. After the read, the scaling
        /// size resets to the new image's size.
        /// </summary>
        public void ChangeImage(string path)
        {
            EntryPoint();
            if(!File.Exists(path))
                throw new FileNotFoundException();
            if((_bitmapCreatedFromFile == true) && (_bitmap != null))
            {
                (_bitmap as IDisposable)?.Dispose();
                _bitmap = null;
            }
            ReadFromFile(path);
            if(_bitmap != null)
               _scalingSize = _bitmap.Size;

            MapDisplay mapDisplay = GetMapDisplay();
            if(mapDisplay != null)
            {
                FitToWindow(mapDisplay.MapControl, true);
            }
        }

        /// <summary>
        /// A null bitmap throws before any state changes. A previously owned bitmap is disposed
        /// before the caller's one replaces it.
        /// </summary>
        public void ChangeImage(Bitmap bitmap)
        {
            EntryPoint();
            if(bitmap == null)
                throw new ArgumentNullException();

            if((_bitmapCreatedFromFile == true) && (_bitmap != null))
            {
                (_bitmap as IDisposable)?.Dispose();
                _bitmap = null;
            }

            // Cleared so that a later ChangeImage or Dispose never disposes a bitmap the caller
            // still owns.
            _bitmapCreatedFromFile = false;
            _bitmap = bitmap;
            if(_bitmap != null)
               _scalingSize = _bitmap.Size;

            MapDisplay mapDisplay = GetMapDisplay();
            if(mapDisplay != null)
            {
                FitToWindow(mapDisplay.MapControl, true);
            }
        }

        /// <summary>
        /// Unlike Init, also clears the transparent color and transparency, and sets the scaling
        /// size back to the bitmap's own size (empty if there is none). Draw index, text settings
        /// and offsets are kept.
        /// </summary>
        public void Reset()
        {
            EntryPoint();

            _screenPos = DisplayPosition.MiddleCenter;
            _sizeMode = SizeMode.Absolute;
            _scalingSize = _bitmap != null ? _bitmap.Size : Size.Empty;
            _transparentColor = Color.Empty;
            _lockAspectRatio = true;
            _originalDisplaySize = Size.Empty;
            _transparency = 0;
            _url = "";
            _visible = true;

            MapDisplay mapDisplay = GetMapDisplay();
            if(mapDisplay != null)
            {
                FitToWindow(mapDisplay.MapControl, true);
            }
        }

        /// <summary>
        /// Passes false, where every property setter passes true. The sender is cast with as, so a
        /// sender that is not a MapControl arrives as null.
        /// </summary>
        private protected void mapControl_SizeChanged(object sender, EventArgs e)
        {
            FitToWindow(sender as MapControl, false);
        }

        #endregion Public Methods

        #region Public Properties

        /// <summary>
        /// Returns a clone, so callers can neither alter nor dispose the internal bitmap. The clone
        /// belongs to the caller.
        /// </summary>
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Bitmap Image
        {
            get
            {
                return _bitmap.Clone() as Bitmap;
            }
        }

        [XmlElement(ElementName = "Bitmap")]
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public byte[] XmlBitmap
        {
            get
            {
                EntryPoint();
                // Pixels are written only when no URL is set. An overlay with a URL serializes
                // without image bytes and is expected to be reloaded through
                // AddImageOverlayFromURL.
                return _bitmap != null && string.IsNullOrEmpty(_url) ? BitmapHelper.ConvertToByteArray(_bitmap, System.Drawing.Imaging.ImageFormat.Png) : null;
            }
            set
            {
                EntryPoint();
                MemoryStream memoryStream = null;
                Bitmap bitmap = null;
                try
                {
                    memoryStream = new MemoryStream(value);
                    bitmap = new Bitmap(memoryStream);

                    // A GDI+ bitmap decoded from a stream needs that stream to stay open. Copying
                    // it lets both the stream and the temporary bitmap be disposed in the finally
                    // block.
                    _bitmap = new Bitmap(bitmap);

                    _bitmapCreatedFromFile = true;
                }
                finally
                {
                    (memoryStream as IDisposable)?.Dispose();
                    (bitmap as IDisposable)?.Dispose();
                }
            }
        }

        [DefaultValue("")]
        [XmlAttribute(AttributeName = "TransparentColor")]
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string XmlTransparentColor
        {
            get
            {
                EntryPoint();
                // Stored in XML as the string form BitmapHelper produces; the setter parses it
                // back with LoadColor.
                return BitmapHelper.SaveColor(_transparentColor);
            }
            set
            {
                EntryPoint();
                _transparentColor = BitmapHelper.LoadColor(value);
            }
        }

        [DefaultValue(-1)]
        [XmlAttribute(AttributeName = "DrawIndex")]
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int XmlDrawIndex
        {
            get
            {
                EntryPoint();
                return _drawIndex;
            }
            set
            {
                EntryPoint();
                _drawIndex = value;
            }
        }

        /// <summary>
        /// Width part of the display size captured by SizeMode. It is written straight to the field
        /// with no refit.
        /// </summary>
        [XmlAttribute(AttributeName = "OriginalDisplayWidth")]
        [InternalUseOnly]
        [DefaultValue(0)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int XmlOriginalDisplayWidth
        {
            get
            {
                EntryPoint();
                return _originalDisplaySize.Width;
            }
            set
            {
                EntryPoint();
                _originalDisplaySize.Width = value;
            }
        }

        /// <summary>
        /// Height counterpart of XmlOriginalDisplayWidth, restored the same way.
        /// </summary>
        [XmlAttribute(AttributeName = "OriginalDisplayHeight")]
        [InternalUseOnly]
        [DefaultValue(0)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int XmlOriginalDisplayHeight
        {
            get
            {
                EntryPoint();
                return _originalDisplaySize.Height;
            }
            set
            {
                EntryPoint();
                _originalDisplaySize.Height = value;
            }
        }

        [XmlAttribute]
        public DisplayPosition DisplayPosition
        {
            get
            {
                EntryPoint();
                CheckIfDisposed();

                return _screenPos;
            }

            set
            {
                EntryPoint();
                CheckIfDisposed();

                // Setting the current value returns before the refit and before the Position
                // change event.
                if(_screenPos == value)
                    return;

                _screenPos = value;

                MapDisplay mapDisplay = GetMapDisplay();

                if(mapDisplay != null)
                {
                    FitToWindow(mapDisplay.MapControl, true);
                }
                // Raised even when the overlay is not in a display, since the refit above is the
                // only step that needs one.
                RaiseMapItemChange(MapItemChangeStatus.Position);
            }
        }

        [DefaultValue(0)]
        [XmlAttribute]
        public int Transparency
        {
            get
            {
                EntryPoint();
                CheckIfDisposed();

                return _transparency;
            }
            // Stored as given, with no refit and no change event.
            set { EntryPoint(); CheckIfDisposed(); _transparency = value; }
        }

        [DefaultValue(0)]
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlAttribute]
        public int TextBackgroundTransparency
        {
            get
            {
                EntryPoint();
                CheckIfDisposed();

                return _backgroundTransparency;
            }
            set
            {
                EntryPoint();
                // Ignored unless IsTextOverlay is already true, so the value only sticks if that
                // flag was set first. This check also runs before the disposed check, so a
                // disposed overlay that is not a text overlay does not throw here.
                if(!_isTextOverlay)
                    return;
                CheckIfDisposed();

                if(_backgroundTransparency == value)
                    return;

                _backgroundTransparency = value;

                // Clamping happens after the equality check. For example, setting 150 stores 100
                // and setting -5 stores 0.
                if(_backgroundTransparency > 100)
                    _backgroundTransparency = 100;
                if(_backgroundTransparency < 0)
                    _backgroundTransparency = 0;
            }
        }

        [DefaultValue(true)]
        [XmlAttribute]
        public bool Visible
        {
            get
            {
                EntryPoint();
                CheckIfDisposed();

                return _visible;
            }
            set { EntryPoint(); CheckIfDisposed(); _visible = value; }
        }

        [XmlAttribute]
        [DefaultValue(true)]
        public bool LockAspectRatio
        {
            get
            {
                EntryPoint();
                CheckIfDisposed();

                return _lockAspectRatio;
            }

            set
            {
                EntryPoint();
                CheckIfDisposed();

                _lockAspectRatio = value;
            }
        }

        [XmlAttribute]
        public SizeMode SizeMode
        {
            get
            {
                EntryPoint();
                CheckIfDisposed();

                return _sizeMode;
            }

            set
            {
                EntryPoint();
                CheckIfDisposed();

                if(_sizeMode == value)
                    return;

                // On a real change, the display's current size is captured as _originalDisplaySize
                // before the overlay refits.
                _sizeMode = value;

                MapDisplay mapDisplay = GetMapDisplay();

                if(mapDisplay != null)
                {
                    _originalDisplaySize = mapDisplay.Size;
                }

                MapDisplay mapDisplay2 = GetMapDisplay();
                if(mapDisplay2 != null)
                {
                    FitToWindow(mapDisplay2.MapControl, true);
                }
            }
        }

        [XmlIgnore]
        public System.Drawing.Size ScalingSize
        {
            get
            {
                EntryPoint();
                CheckIfDisposed();
                return _scalingSize;
            }
            set
            {
                EntryPoint();
                CheckIfDisposed();
                // Clamped to at least 1x1 and, when the aspect ratio is locked, refitted to the
                // bitmap's proportions. The getter returns the adjusted size, not the requested
                // one.
                Size fixedSize = CheckSizeAndAdjust(value);

                _scalingSize = fixedSize;

                MapDisplay mapDisplay= GetMapDisplay();

                if(mapDisplay != null)
                {
                    FitToWindow(mapDisplay.MapControl, true);
                }
            }
        }

        /// <summary>
        /// This method is only used by the XmlSerializer
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        [XmlAttribute(AttributeName = "Width")]
        [DefaultValue(0)]
        public int XmlWidth
        {
            get
            {
                EntryPoint();
                return _scalingSize.Width;
            }
            // Writes straight into the field, skipping CheckSizeAndAdjust. A stored width is
            // restored exactly, and no bitmap is needed for aspect fitting.
            set
            {
                EntryPoint();
                _scalingSize.Width = value;
            }
        }

        /// <summary>
        /// This method is only used by the XmlSerializer
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        [XmlAttribute(AttributeName = "Height")]
        [DefaultValue(0)]
        public int XmlHeight
        {
            get
            {
                EntryPoint();
                return _scalingSize.Height;
            }
            // Same as XmlWidth: the height is restored without clamping or refitting.
            set
            {
                EntryPoint();
                _scalingSize.Height = value;
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string URL
        {
            get
            {
                EntryPoint();
                return _url;
            }
            // Read by AddImageOverlayFromURL to download the image. Any non-empty value also keeps
            // XmlBitmap from writing pixels.
            set
            {
                EntryPoint();
                _url = value;
            }
        }

        [DefaultValue(false)]
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlAttribute]
        public bool IsTextOverlay
        {
            get
            {
                EntryPoint();
                CheckIfDisposed();

                return _isTextOverlay;
            }
            set
            {
                EntryPoint();
                CheckIfDisposed();

                // Gates TextBackgroundTransparency; that setter ignores values while this flag is
                // false.
                _isTextOverlay = value;
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlIgnore]
        public Font Font
        {
            get
            {
                EntryPoint();
                return _font;
            }
            // A null font is ignored. Otherwise _fontArray is filled with the name, the numeric
            // style and the size. For example, Arial Bold 12 gives ["Arial","1","12"]. The
            // Attribution change event is then raised.
            set
            {
                EntryPoint();
                if(value == null)
                   return;
                _font = value;
                if(_fontArray == null)
                    _fontArray = new string[3];

                _xmlFontName=_font.Name;

                _fontArray[0] = _font.Name;

                _xmlFontStyle = _font.Style.ToString();

                _fontArray[1] = ((int)_font.Style).ToString();

                _fontSize = (int)_font.Size;
                _fontArray[2] = _font.Size.ToString();
                RaiseMapItemChange(MapItemChangeStatus.Attribution);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        [XmlElement(ElementName = "Font")]
        public string[] XMLFont
        {
            get
            {
                EntryPoint();
                return _fontArray;
            }
            // Rebuilds a Font only when none exists yet, so an already set Font wins over the
            // array. The array needs at least three entries. The style is parsed as a number and a
            // negative value becomes Bold. For example, ["Arial","3","10"] gives a 10-point Bold
            // and Italic font.
            set
            {
                EntryPoint();
                _fontArray = value;
                
                if((_font == null) && (_fontArray != null))
                {
                    string name;
                    int style;
                    float size;

                    name = _fontArray[0];
                    style = Convert.ToInt16(_fontArray[1]);
                    FontStyle fontStyle;

                    fontStyle = style >= 0 ? (FontStyle)style : FontStyle.Bold;
                    size = Convert.ToSingle(_fontArray[2]);

                    _font = new Font(name, size, fontStyle);
                }
            }

        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        [XmlIgnore]
        public ValueType ScreenPoint 
        {
            get
            {
                EntryPoint();
                return _screenPoint;
            }
            // Stores the boxed value as given, with no type check.
            set { EntryPoint(); _screenPoint = value; }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement(ElementName= "ScreenPoint")]
        public string[] XMLScreenPoint
        {
            get
            {
                EntryPoint();
                return _screenPointArray;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlIgnore]
        [InternalUseOnly]
        public Color FontColor
        {
           get
           {
                EntryPoint();
                return _fontColor;
           }
            // Keeps the ARGB integer in step so the XML element matches the color.
            set
            {
                EntryPoint();
                _fontColor = value;
                _xmlFontColor = _fontColor.ToArgb();
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement(ElementName = "FontColor")]
        public int XMLFontColor
        {
           get
           {
                EntryPoint();
                return _xmlFontColor;
           }
            // Rebuilds the color from ARGB. The result is never a named color, so == against a
            // named Color of the same ARGB value is false.
            set
            {
                EntryPoint();
                _xmlFontColor = value;
                _fontColor = Color.FromArgb(_xmlFontColor);
            }
        }

        [InternalUseOnly]
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Color BackgroundColor
        {
            get
            {
                EntryPoint();
                return _backgroundColor;
            }
            // Like FontColor: the ARGB integer written to XML is updated together with the color.
            set
            {
                EntryPoint();
                _backgroundColor = value;
                _xmlBackgroundColor = _backgroundColor.ToArgb();
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement(ElementName = "BackgroundColor")]
        public int XMLBackgroundColor
        {
            get
            {
                EntryPoint();
                return _xmlBackgroundColor;
            }
            // Restores the color from its ARGB integer, keeping both fields in step.
            set
            {
                EntryPoint();
                _xmlBackgroundColor = value;
                _backgroundColor = Color.FromArgb(_xmlBackgroundColor);
            }
        }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public Color OutlineColor 
        {
            get
            {
                EntryPoint();
                return _outlineColor;
            }
            // Updates the ARGB integer along with the color, as the other color properties do.
            set
            {
                EntryPoint();
                _outlineColor = value;
                _xmlOutlineColor = _outlineColor.ToArgb();
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement(ElementName = "OutlineColor")]
        public int XmlOutlineColor
        {
            get
            {
                EntryPoint();
                return _xmlOutlineColor;
            }
            // Restores the outline color from ARGB when read from XML.
            set
            {
                EntryPoint();
                _xmlOutlineColor = value;
                _outlineColor = Color.FromArgb(_xmlOutlineColor);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement(ElementName = "OutlineSize")]
        [InternalUseOnly]
        public int OutlineSize
        {
            get
            {
                EntryPoint();
                return _outlineSize;
            }
            // Stored as given, with no range check.
            set
            {
                EntryPoint();
                _outlineSize = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        [XmlElement(ElementName = "StringAlignment")]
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

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string DisplayText 
        {
           get
           {
                EntryPoint();
                return _displayText;
           }

            // The Bitmap constructor sets this to the full name, including any '\r' separated
            // lines.
            set
            {
                EntryPoint();
                _displayText = value;
            }
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public double XOffSet
        {
            get
            {
                EntryPoint();
                return _xOffSet;
            }
            // Init sets this to 1. The setter applies no range check.
            set { EntryPoint(); _xOffSet = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public double YOffSet 
        {
            get
            {
                EntryPoint();
                return _yOffSet;
            }
            // Same as XOffSet: defaults to 1 through Init and is stored unchecked.
            set { EntryPoint(); _yOffSet = value; }
        }

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// Decodes the file, then copies it into a new Bitmap. The stream can then be closed
        /// without the file staying locked by GDI+. _bitmap is replaced without disposing the
        /// previous one, so callers such as ChangeImage dispose it first. If decoding throws, the
        /// ownership flag is left unchanged.
        /// </summary>
        void ReadFromFile(string path)
        {
            Bitmap bm = null;
            Stream imageStream = File.OpenRead(path);
            try
            {
                bm = System.Drawing.Image.FromStream(imageStream) as Bitmap;
                _bitmap = new Bitmap(bm);
            }
            finally
            {
                if(imageStream != null)
                {
                    ((IDisposable)bm)?.Dispose();
                    ((IDisposable)imageStream)?.Dispose();
                }
            }

            _bitmapCreatedFromFile = true;
        }

        void CheckIfDisposed()
        {
            if(_disposed)
            {
                // Uses ToString for the object name in the exception message.
                throw new ObjectDisposedException(ToString());
            }
        }

        /// <summary>
        /// Sizes of zero or less become 1. For example, (0, -3) becomes (1, 1). With
        /// LockAspectRatio on, the size is replaced by BitmapHelper.FitWithSameAspectRatio's result
        /// for the bitmap's size. Fractions are truncated by the int casts, so 99.7 becomes 99.
        /// That path reads _bitmap.Size, so it needs a bitmap.
        /// </summary>
        Size CheckSizeAndAdjust(Size size)
        {
            if(size.Width <= 0)
            {
                size.Width = 1;
            }

            if(size.Height <= 0)
            {
                size.Height = 1;
            }

            // Reads the property rather than the field, so this also runs EntryPoint and the
            // disposed check.
            if (LockAspectRatio)
            {
                RectangleF fitted = BitmapHelper.FitWithSameAspectRatio(_bitmap.Size, size);
                size.Width = (int)fitted.Width;
                size.Height = (int)fitted.Height;
            }

            return size;
        }


        #endregion Private Methods

        #region Static Methods

        /// <summary>
        /// Runs environment setup and the calling-thread check before deserialization constructs
        /// the overlay and runs its setters.
        /// </summary>
        public static ImageOverlay CreateFromXmlString(string xml)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            return XmlHelper.FromXml<ImageOverlay>(xml);
        }

        /// <summary>
        /// Delegates to the base Clone. The as cast yields null if the base returns some other
        /// type.
        /// </summary>
        public ImageOverlay Clone()
        {
            EntryPoint();
            return base.Clone() as ImageOverlay;
        }

        #endregion
    }
}
