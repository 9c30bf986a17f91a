using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Geometry;
using Point = ESRI.ArcGISExplorer.Geometry.Point;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// An information window displayed above the Map.
    /// </summary>
    public sealed class Popup
    {
        #region Private fields

        /// <summary>
        /// Thread id of the creating thread; EntryPoint compares every later access against it, and
        /// zero means OnConstruction never ran.
        /// </summary>
        private uint _threadId;
        private string _content;
        private string _title;
        private MapItem _owner;
        private System.Drawing.Image _icon;
        private MapDisplay _mapDisplay;
        private Point _target;
        private PopupSizePositionProperties _popupSizePosProperties;

        #endregion

        #region Threading

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        private void OnConstruction()
        {
            // Record the creating thread before anything else so EntryPoint can reject calls made
            // from any other thread.
            _threadId = GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            // Popup objects must be created on an STA thread; this check runs at construction so
            // the failure shows up where the object is made.
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
        }

        private void EntryPoint()
        {
            // Every public member calls this first, so a popup is usable only on the thread that
            // built it.
            if (GetCurrentThreadId() != _threadId)
            {
                // A zero id means the object was built without OnConstruction, for example by a
                // constructor that skipped it, which is reported as an internal error rather than
                // a threading error.
                if (_threadId == 0u)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a Popup anchored to the specified target location.  The content and 
        /// title of the popup can contain HTML.
        /// </summary>
        /// <param name="mapDisplay">The MapDisplay to which the Popup is added</param>
        /// <param name="content">The content of the popup, in HTML format</param>
        /// <param name="title">The title of the popup, in HTML format</param>
        /// <param name="target">The target location of the popup</param>
        public Popup(MapDisplay mapDisplay, string content, string title, Point target)
        {
            OnConstruction();
            _mapDisplay = mapDisplay;
            _content = content;
            _title = title;
            _target = target;

            // Only creates size and position settings when none exist yet, so a later call never
            // resets a size that has already been set.
            SetDefaultPopupSizePosSettings();
        }

         /// <summary>
         /// Creates a Popup without a target location.  The content and 
         /// title of the popup can contain HTML.  
         /// </summary>
         /// <param name="mapDisplay">The MapDisplay to which the Popup is added</param>
         /// <param name="content">The content of the popup, in HTML format</param>
         /// <param name="title">The title of the popup, in HTML format</param>
        public Popup(MapDisplay mapDisplay, string content, string title)
        {
            OnConstruction();
            _mapDisplay = mapDisplay;
            _content = content;
            _title = title;
            SetDefaultPopupSizePosSettings();
        }

        /// <summary>
        /// Creates a Popup anchored to the specified target location.  The content and 
        /// title of the popup can contain HTML.  The Image resource provided can be used
        /// to set the icon of the popup, but is Obsolete and cannot be used.
        /// </summary>
        /// <param name="mapDisplay">The MapDisplay to which the Popup is added</param>
        /// <param name="icon">The icon of the Popup</param>
        /// <param name="content">The content of the popup, in HTML format</param>
        /// <param name="title">The title of the popup, in HTML format</param>
        /// <param name="target">The target location of the popup</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("This constructor is obsolete. The 'icon' parameter is used to set the Popup's Icon property " +
                "which is also Obsolete. Use the equivalent constructor without the 'icon' parameter instead. ")]
        public Popup(MapDisplay mapDisplay, System.Drawing.Image icon, string content, string title, Point target)
        {
            OnConstruction();
            _mapDisplay = mapDisplay;
            _icon = icon;
            _content = content;
            _title = title;
            _target = target;
            SetDefaultPopupSizePosSettings();
        }

        /// <summary>
        /// Creates a Popup without a target location.  The content and 
        /// title of the popup can contain HTML.  The Image resource provided can be used
        /// to set the icon of the popup, but is Obsolete and cannot be used.
        /// </summary>
        /// <param name="mapDisplay">The MapDisplay to which the Popup is added</param>
        /// <param name="icon">The icon of the Popup</param>
        /// <param name="content">The content of the popup, in HTML format</param>
        /// <param name="title">The title of the popup, in HTML format</param>
        [Obsolete("This constructor is obsolete. The 'icon' parameter is used to set the Popup's Icon property " +
                "which is also Obsolete. Use the equivalent constructor without the 'icon' parameter instead. ")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Popup(MapDisplay mapDisplay, System.Drawing.Image icon, string content, string title)
        {
            OnConstruction();
            _mapDisplay = mapDisplay;
            _icon = icon;
            _content = content;
            _title = title;
            SetDefaultPopupSizePosSettings();
        }

        /// <summary>
        /// KML popups take their title from the node name. Init skips the default size settings for
        /// KmlNode owners, so PopupSizePosition stays null until something else assigns it.
        /// </summary>
        internal Popup(KmlNode kmlNode, string content)
        {
            OnConstruction();
            Init(content, kmlNode.Name, kmlNode);
        }

        internal Popup(View view)
        {
            OnConstruction();
            Init(String.Empty, view.Name, view);
        }

        internal Popup(Note note)
        {
            OnConstruction();
            Init(String.Empty, note.Name, note);
        }

        /// <summary>
        /// Parameterless constructor for XML serialization; it starts with empty text, no owner and
        /// default size settings.
        /// </summary>
        private Popup()
        {
            OnConstruction();
            this.Init(string.Empty, string.Empty, null);
        }

        /// <summary>
        /// Null content or title is stored as an empty string, so IsEmpty and the Title getter
        /// never see null after Init.
        /// </summary>
        internal void Init(string content, string title, MapItem owner)
        {
            KmlNode kmlNode = null;
            if (content != null)
            {
                _content = content;
            }
            else
            {
                _content = String.Empty;
            }

            if (title != null)
            {                
                _title = title;
            }
            else
            {
                _title = String.Empty;
            }

            _owner = owner;

            // Only non-KML owners (and a null owner) get default size settings here; for a KmlNode
            // the Size property would throw until PopupSizePosition is set.
            kmlNode = owner as KmlNode;
            if (kmlNode == null)
            {
                SetDefaultPopupSizePosSettings();
            }
        }

        #endregion

        #region private members

        /// <summary>
        /// Set the owner of this popup, for internal use
        /// </summary>
        /// <param name="owner"></param>
        internal void SetOwner(MapItem owner)
        {
            // Setting a non-null owner overwrites the title with the owner's name. Clearing the
            // owner keeps the current title.
            _owner = owner;

            if (_owner != null)
            {
                _title = _owner.Name;
            }
        }

        /// <summary>
        /// Sets the PopupSizeposProperties to default values
        /// </summary>
        internal void SetDefaultPopupSizePosSettings()
        {
            if (PopupSizePosition == null)
            {
                PopupSizePosition = new PopupSizePositionProperties();
            }
        }

        /// <summary>
        /// Get The MapDisplay. This could be from either the mapDisplay which was
        /// passed when the Popup was created, or from the mapItem the popup is associated with.
        /// </summary>
        private MapDisplay GetMapDisplay()
        {
            // The owner's display takes priority, so an owned popup follows its map item even if a
            // different display was passed at creation.
            if (_owner != null && _owner.GetMapDisplay() != null)
            {
                return _owner.GetMapDisplay();
            }
            else
            {
                return _mapDisplay;
            }
        }

        /// <summary>
        /// Get the suitable popup target from the candidate map item
        /// </summary>
        private Point GetTargetFromMapItem(MapItem owner)
        {
            Point targetPoint = null;

            Note note = null;
            KmlNode kmlNode = null;

            MapDisplay mapDisplay = null;

            targetPoint = null;

            note = owner as Note;
            kmlNode = owner as KmlNode;

            // Notes use the label point of their graphic's geometry. When the graphic is fixed on
            // the surface, Z is replaced by the surface elevation times the display's vertical
            // exaggeration, for example 100 × 2 = 200.
            if (note != null && Note.HasValidGeometry(note))
            {
                targetPoint = note.Graphic.Geometry.GetLabelPoint();
                mapDisplay = note.GetMapDisplay();

                if (note.Graphic.Placement3D == Placement3D.AttachToSurface
                    && mapDisplay != null)
                {
                    targetPoint.Z = mapDisplay.GetSurfaceElevation(targetPoint) * mapDisplay.Settings.VerticalExaggeration;
                }
            }
            else if (kmlNode != null)
            {
                // For KML nodes, Z is set to the surface elevation with no exaggeration applied.
                // This changes the Point returned by TargetLocation directly.
                targetPoint = kmlNode.TargetLocation;
                if (targetPoint != null && kmlNode.GetMapDisplay() != null)
                {
                    targetPoint.Z = kmlNode.GetMapDisplay().GetSurfaceElevation(targetPoint);
                }
            }
            // Returns null for owners that are neither a Note with valid geometry nor a KmlNode,
            // which includes View owners.
            return targetPoint;
        }

        private Point GetPolylineMidPoint(Polyline polyline)
        {
            if (polyline == null)
            {
                return null;
            }

            // Lines with two points or fewer use their first point. Longer lines use the point at
            // index count/2, so 5 points give index 2 and 6 points give index 3.
            if (polyline.PointCount() <= 2)
            {
                return polyline.GetPoint(0);
            }
            else
            {
                return polyline.GetPoint(polyline.PointCount() / 2);
            }

        }


        /// <summary>
        /// Refresh the popup if a valid MapDisplay exists 
        /// </summary>
        private void Refresh()
        {
            MapDisplay mapDisplay = null;
            mapDisplay = GetMapDisplay();

            if (mapDisplay != null)
            {
                // Only an attached display is refreshed; a popup with no display keeps its new
                // values without redrawing.
                mapDisplay.PopupManager.Refresh(this);
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The MapDisplay to which this popup belongs.
        /// </summary>
        [XmlIgnore]
        public MapDisplay MapDisplay
        {
            get
            {
                EntryPoint();
                return GetMapDisplay();
            }
        }

        /// <summary>
        /// The Popup's content can be set only if it has no owner or belongs to a Note or a View.
        /// </summary>
        [XmlIgnore]
        public bool IsReadOnly
        {
            get
            {
                EntryPoint();
                // Owners other than Note and View, such as KmlNode, make the popup read-only. A
                // popup with no owner is editable.
                if (this.Owner != null)
                {
                    if (!((this.Owner is Note) || (this.Owner is View)))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// The HTML content of the popup
        /// </summary>
        public string Content
        {
            get
            {
                EntryPoint();

                return _content;
            }
            set
            {
                EntryPoint();
                // When the value is unchanged it returns before the read-only check, so assigning
                // the same value to a read-only popup does not throw.
                if (_content == value)
                {
                    return;
                }

                if (this.IsReadOnly)
                {
                    throw new InvalidOperationException("Content cannot be set for read only popups. Check for ReadOnly property.");
                }

                _content = value;

                if (_owner != null)
                {
                    // The owner is notified before the redraw so listeners see the new content.
                    _owner.RaiseMapItemChange(MapItemChangeStatus.PopupContent);
                }

                Refresh();
            }
        }

        /// <summary>
        /// The HTML title of the popup
        /// </summary>
        [XmlIgnore]
        public string Title
        {
            get
            {
                EntryPoint();

                return _title;
            }
            set
            {
                EntryPoint();
                // The equality check comes before the read-only check, as in Content.
                if (value == _title)
                {
                    return;
                }

                if (this.IsReadOnly)
                {
                    throw new InvalidOperationException("Content cannot be set for read only popups. Check for ReadOnly property.");
                }

                _title = value;

                if (_owner != null)
                {
                    // Renaming the title also renames the owner, which keeps the title equal to
                    // the owner's name, as SetOwner sets it.
                    _owner.Name = _title;
                }

                Refresh();
            }
        }

        /// <summary>
        /// The icon for the popup
        /// </summary>
        /// <remarks>
        /// This property has been marked obsolete as it will not be used by ArcGIS Explorer
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("The Icon property has been marked as obsolete, as it is not used by the ArcGIS Explorer application.")]
        [XmlIgnore]
        public Image Icon
        {
            get
            {
                EntryPoint();

                return _icon;
            }
        }

        /// <summary>
        /// Returns true if the Popup is currently visible on the screen.
        /// </summary>
        [XmlIgnore]
        public bool IsVisible
        {
            get
            {
                EntryPoint();
                // Uses the same display priority as GetMapDisplay: the owner's display first, then
                // the one given at creation.
                if ((_owner != null) && (_owner.GetMapDisplay() != null))
                {
                    return _owner.GetMapDisplay().PopupManager.GetIsVisible(this);
                }
                else if (_mapDisplay != null)
                {
                    return _mapDisplay.PopupManager.GetIsVisible(this);
                }
                return false;
            }
        }

        /// <summary>
        /// The owner of the popup.  It can be a Note, View, KmlNode or null.
        /// </summary>
        [XmlIgnore]
        public MapItem Owner
        {
            get
            {
                EntryPoint();
                return _owner;
            }
        }

        /// <summary>
        /// True if the content of the popup is null or a string of length 0.
        /// </summary>
        [XmlIgnore]
        public bool IsEmpty
        {
            get
            {
                EntryPoint();
                if ((_content == null) || (_content.Length == 0)) return true;

                return false;
            }
        }

        /// <summary>
        /// Get or Set the size of the popup
        /// </summary>
        [XmlIgnore]
        public Size Size
        {
            get
            {
                EntryPoint();
                // Throws if PopupSizePosition is null, which can happen for popups owned by a
                // KmlNode.
                return this.PopupSizePosition.PopupSize;
            }
            set
            {
                EntryPoint();
                Size popupSize = this.PopupSizePosition.PopupSize;
                // No refresh happens when the size is unchanged.
                if (popupSize == value)
                    return;

                this.PopupSizePosition.PopupSize = value;
                Refresh();
            }
        }

        /// <summary>
        /// The width of the Popup.
        /// </summary>
        [XmlAttribute(AttributeName = "Width"),
        DefaultValue(0),
        InternalUseOnly,
        EditorBrowsable(EditorBrowsableState.Never)]
        public int PopupWidth
        {
            get
            {
                EntryPoint();
                // Always reads as 0, which matches DefaultValue(0), so the XML serializer never
                // writes Width. Only its setter is used, when XML is read.
                return 0;
            }
            set
            {
                EntryPoint();
                Size popupSize = this.PopupSizePosition.PopupSize;
                popupSize.Width = value;
                
                this.PopupSizePosition.PopupSize = popupSize;
                // A size loaded from XML is marked to be applied. The Size setter does not set
                // this flag.
                this.PopupSizePosition.ApplySize = true;
            }
        }

        /// <summary>
        /// The height of the Popup.
        /// </summary>
        [XmlAttribute(AttributeName = "Height"),
        DefaultValue(0),
        InternalUseOnly,
        EditorBrowsable(EditorBrowsableState.Never)]
        public int PopupHeight
        {
            get
            {
                EntryPoint();
                return 0;
            }
            set
            {
                EntryPoint();
                Size popupSize = this.PopupSizePosition.PopupSize;
                popupSize.Height = value;

                this.PopupSizePosition.PopupSize = popupSize;
                // Same as PopupWidth: the height is applied only from loaded XML.
                this.PopupSizePosition.ApplySize = true;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The target location of the popup, from the target location of the node 
        /// or the geometry of the note.
        /// </summary>
        public Point GetTarget()
        {
            EntryPoint();
            if (_owner != null)
            {
                // Owned popups recompute the target from the owner on every call, so any target
                // set before ownership is ignored, and the result can be null.
                return GetTargetFromMapItem(_owner);
            }
            else
            {                
                return _target;
            }       
        }

        /// <summary>
        /// Set the target of a standalone Popup, i.e. a popup that do not have any owner.
        /// </summary>
        /// <param name="target"></param>
        public void SetTarget(Point target)
        {
            EntryPoint();
            if (_owner != null)
            {
                // Owned popups take their target from the owner, so setting it here is rejected.
                throw new InvalidOperationException("Target cannot be set for a Popup that belongs to a MapItem.");
            }
            _target = target;
            Refresh();
        }

        /// <summary>
        /// Raise this popup to the front.  Throws if the Popup has no MapDisplay.
        /// </summary>
        public void Activate()
        {
            EntryPoint();
            MapDisplay mapDisplay = GetMapDisplay();

            // Unlike Hide, activating without a display is an error rather than a silent no-op.
            if (mapDisplay == null)
            {
                throw new InvalidOperationException("Cannot activate a Popup without a MapDisplay.");
            }
            mapDisplay.PopupManager.Activate(this);
        }

        /// <summary>
        /// Hides the Popup if it has already been shown.
        /// </summary>
        public void Hide()
        {
            EntryPoint();
            MapDisplay mapDisplay = GetMapDisplay();

            if (mapDisplay != null)
            {
                mapDisplay.PopupManager.Hide(this);
            }
        }

        /// <summary>
        /// The current size and position of the Popup. Getter and setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly]
        public PopupSizePositionProperties PopupSizePosition
        {
            get
            {
                EntryPoint();
                PopupSizePositionProperties popupSizePosProperties = _popupSizePosProperties;
                return popupSizePosProperties;
            }
            set
            {
                EntryPoint();
                // Accepts null, after which Size, PopupWidth and PopupHeight throw.
                _popupSizePosProperties = value;
            }
        }

        #endregion

    }
}
