using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;
using System.Security.Permissions;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Internal;
using System.Xml;

#pragma warning disable 1591
#pragma warning disable 0436
#pragma warning disable 1573 // warning: parameter has no matching param tag
#pragma warning disable 1734 // warning: XML comment on has a param tag

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Wraps a native graphic tracker symbol pointer. The pointer starts null and is cleared again
    /// when the wrapper is released.
    /// </summary>
    internal partial class GraphicTrackerSymbolHandle: ESRI.ArcGISExplorer.Internal.IDisposableWrapper //IGraphicTrackerSymbol
    {
        /// <summary>
        /// Called when the wrapper is released. Clearing the pointer and setting the flag lets
        /// later uses of this handle see it as gone.
        /// </summary>
        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            _disposed = true;
        }

        string IDisposableWrapper.GetDescriptor()
        {
            return typeof(esriEngineCore.IGraphicTrackerSymbol).Name;
        }

        private unsafe esriEngineCore.IGraphicTrackerSymbol* _ptr;

        private bool _disposed = false;

        public unsafe GraphicTrackerSymbolHandle()
        {
            this._ptr = null;
        }
    }

    /// <summary>
    /// Wraps the native graphic tracker pointer that GraphicCentral uses to draw graphics.
    /// </summary>
    internal partial class GraphicTrackerHandle: ESRI.ArcGISExplorer.Internal.IDisposableWrapper //IGraphicTracker
    {
        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            _disposed = true;
        }

        string IDisposableWrapper.GetDescriptor()
        {
            return typeof(esriEngineCore.IGraphicTracker).Name;
        }

        private unsafe esriEngineCore.IGraphicTracker* _ptr;

        private bool _disposed = false;

        public unsafe GraphicTrackerHandle()
        {
            this._ptr = null;
        }
    }
}

namespace ESRI.ArcGISExplorer.Mapping
{
    internal partial class GraphicCentral
    {
        /// <summary>
        /// Copies the wrapped tracker interface into the caller's out pointer.
        /// </summary>
        public unsafe void GetIGraphicTracker(esriEngineCore.IGraphicTracker** ppGraphicTracker)
        {
            _iGraphicTracker.GetInterface(ppGraphicTracker);
        }

        // Associates private XO IGraphicTrackerSymbol with its key
        private Dictionary<string, GTSymbol> _symbolCache;

        /// <summary>
        /// Maps tracker ids back to their managed Graphic. Ids must be unique, because Add throws
        /// on a duplicate key.
        /// </summary>
        private Dictionary<int, Graphic> _idToGraphic;

        /// <summary>
        /// One cached native symbol and the number of users that hold it. The symbol is released
        /// only when RefCount drops back to zero.
        /// </summary>
        private class GTSymbol
        {
            public readonly ESRI.ArcGISExplorer.Internal.GraphicTrackerSymbolHandle IGTSymbol = new GraphicTrackerSymbolHandle();

            public int RefCount;
            public GTSymbol()
            {
                this.RefCount = 0;
            }
        }

        private readonly ESRI.ArcGISExplorer.Internal.GraphicTrackerHandle _iGraphicTracker;
        private MapDisplay _mapDisplay = null;

        public MapDisplay MapDisplay
        {
            get { return _mapDisplay;  }
        }

        /// <summary>
        /// Detaches from the display. Every cached native symbol is released whatever its RefCount,
        /// and both maps are emptied, so earlier keys and ids no longer resolve.
        /// </summary>
        public void Reset()
        {
            _mapDisplay = null;
            _idToGraphic.Clear();

            GTSymbol sym = null;
            foreach (GTSymbol gtsym in _symbolCache.Values)
            {
                sym = gtsym;
                sym.IGTSymbol.Release();
            }
            _symbolCache.Clear();
        }

        /// <summary>
        /// Returns null when the id is not registered. It does not throw.
        /// </summary>
        public Graphic IdToGraphic(int id)
        {
            Graphic gc = null;
            _idToGraphic.TryGetValue(id, out gc);
            return gc;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the id is already mapped.
        /// </summary>
        public void AddIdToGraphic(Graphic graphic, int id)
        {
            _idToGraphic.Add(id, graphic);
        }

        /// <summary>
        /// Removing an id that is not present is a no-op.
        /// </summary>
        public void RemoveIdToGraphic(int id)
        {
            _idToGraphic.Remove(id);
        }

        /// <summary>
        /// Unknown keys are ignored. Each call must match one earlier acquire, or the count reaches
        /// zero too soon and the shared native symbol is released while others still use it.
        /// </summary>
        public void ReleaseGTSymbol(string key)
        {
            GTSymbol gtsym = null;
            if (_symbolCache.TryGetValue(key, out gtsym))
            {
                gtsym.RefCount--;

                if (gtsym.RefCount == 0)
                {
                    _symbolCache.Remove(key);

                    // Release the underlying XO reference
                    gtsym.IGTSymbol.Release();
                }
            }
        }

        /// <summary>
        /// Builds a cache key from the values that set how a symbol looks. An empty key means the
        /// symbol is not cached. That covers a null symbol, a marker with no local file and any
        /// other symbol type.
        /// </summary>
        public string GetSymbolKey(Symbol symbol)
        {
            if (symbol == null)
                return string.Empty;

            string key = string.Empty; 
            string filePath = string.Empty;
            
            switch (symbol.SymbolType)
            {
                // A marker key is "M" plus the size plus the local image path. For example, size
                // 12 and path p gives "M12p". With no path the marker cannot be shared, so the key
                // is empty.
                case SymbolType.Marker:
                    key = "M";
                    key += symbol.Size;
                    filePath = symbol.GetLocalPath();
                    if (!string.IsNullOrEmpty(filePath))
                        key += filePath;
                    else
                        key = string.Empty;
                    break;
                case SymbolType.Line:
                    // Line symbols are told apart by size and color, and fill symbols by size,
                    // color and outline color. Symbols that differ only in other properties get
                    // the same key.
                    key = "L";
                    key += symbol.Size.ToString() + symbol.Color.ToString();
                    break;
                case SymbolType.Fill:
                    key = "F";
                    key += symbol.Size.ToString() + symbol.Color.ToString() + symbol.OutlineColor.ToString();
                    break;
                default:
                    break;
            }
            return key;
        }
    }
}

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// internal use only
    /// </summary>
    [
    EditorBrowsable(EditorBrowsableState.Never),
    InternalUseOnly,
    DefaultMember("Item"),
    ]
    public class GraphicCollectionInternal : Collection<Graphic>
    {
        /// <summary>
        /// Records the creating thread. EntryPoint compares every later call against it, so
        /// construction must run on the STA thread that will use the collection.
        /// </summary>
        void OnConstruction()
        {
            _threadId = Module1.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        // Call at the top of every member that may be accessing the xo object
        void EntryPoint()
        {
            // Calls from any thread other than the creator throw. A zero id means OnConstruction
            // never ran.
            if (Module1.GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0) throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");

                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        void BaseClassOnly()
        {
        }

        uint _threadId;

        /// <summary>
        /// Update Graphic.ZOrder on each Graphic in this collection.
        /// </summary>
        [
        EditorBrowsable(EditorBrowsableState.Never),
        InternalUseOnly
        ]
        public void UpdateZ()
        {
            EntryPoint();

            foreach (Graphic graphic in this)
            {
                graphic.UpdateZ();
            }
        }

        /// <summary>
        /// Add range of Graphics
        /// </summary>
        [
        EditorBrowsable(EditorBrowsableState.Never),
        InternalUseOnly
        ]
        public void Add(IEnumerable<Graphic> graphics, bool publicGraphics)
        {
            IDisposable suspend = null;
            IEnumerator<Graphic> enumerator = null;
            Graphic graphic = null;

            EntryPoint();

            if (graphics == null) return;
            ICollection<Graphic> ic = graphics as ICollection<Graphic>;
            if (ic != null && ic.Count == 0) return;

            // The display is suspended for the whole batch, so it redraws once rather than after
            // each graphic.
            suspend = MapDisplaySuspend();
            try
            {
                enumerator = graphics.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    graphic = enumerator.Current;
                    graphic.IsInPublicGraphicCollection = publicGraphics;
                    Add(graphic);
                }
            }
            finally
            {
                if (suspend != null) suspend.Dispose();
                if (enumerator != null) enumerator.Dispose();
            }
        }

        /// <summary>
        /// Remove range of Graphics without extra lookup
        /// </summary>
        [
        InternalUseOnly,
        EditorBrowsable(EditorBrowsableState.Never)
        ]
        public void Remove(IEnumerable<Graphic> graphics, bool removePublicGraphicsOnly)
        {
            Graphic graphic = null;
            IEnumerator<Graphic> enumerator = null;
            IDisposable suspend = null;

            EntryPoint();

            if (graphics == null) return;
            ICollection<Graphic> ic = graphics as ICollection<Graphic>;
            if (ic != null && ic.Count == 0) return;

            suspend = MapDisplaySuspend();
            try
            {
                enumerator = graphics.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    graphic = enumerator.Current;
                    if (removePublicGraphicsOnly && !graphic.IsInPublicGraphicCollection)
                        continue;
                    if (Contains(graphic))
                    {
                        // The tag is cleared after Remove, so RemoveItem still sees the public
                        // flag and decrements the public count.
                        Remove(graphic);
                        graphic.IsInPublicGraphicCollection = false;
                    }
                }
            }
            finally
            {
                if (suspend != null) suspend.Dispose();
                if (enumerator != null) enumerator.Dispose();
            }
        }

        GraphicCentral _graphicCentral;

        int _publicGraphicCount;

        internal GraphicCollectionInternal()
        {
            OnConstruction();
        }

        /// <summary>
        /// Moves every graphic to a new GraphicCentral bound to mapDisplay. A null display detaches
        /// them. The old and new displays are both suspended, so neither redraws part-way through.
        /// </summary>
        internal void SetMapDisplay(MapDisplay mapDisplay)
        {
            IDisposable suspendOld = null;
            IDisposable suspendNew = null;
            IEnumerator<Graphic> enumerator = null;
            Graphic graphic = null;

            EntryPoint();

            GraphicCentral graphicCentral = null;

            // A new central is created on each call, even for the same display, so tracker ids and
            // cached symbols start empty.
            if (mapDisplay != null)
                graphicCentral = new GraphicCentral(mapDisplay);

            suspendOld = null;
            if (_graphicCentral != null && _graphicCentral.MapDisplay != null)
                suspendOld = _graphicCentral.MapDisplay.SuspendDisplay();

            suspendNew = null;
            if (mapDisplay != null)
                suspendNew = mapDisplay.SuspendDisplay();

            try
            {
                enumerator = GetEnumerator();
                while (enumerator.MoveNext())
                {
                    graphic = enumerator.Current;

                    graphic.GraphicCentral = graphicCentral;
                }
            }
            finally
            {
                if (suspendOld != null) suspendOld.Dispose();
                if (suspendNew != null) suspendNew.Dispose();
                if (enumerator != null) enumerator.Dispose();
            }
            // The old central is reset only when detaching. It still holds native symbols that no
            // graphic will release.
            if (_graphicCentral != null && graphicCentral == null)
                _graphicCentral.Reset();
            _graphicCentral = graphicCentral;
        }

        internal MapDisplay GetMapDisplay()
        {
            EntryPoint();

            if (_graphicCentral == null)
                return null;
            else
                return _graphicCentral.MapDisplay;
        }

        /// <summary>
        /// Returns null when there is no display. Callers must check for null before calling
        /// Dispose.
        /// </summary>
        internal IDisposable MapDisplaySuspend()
        {
            EntryPoint();

            if (_graphicCentral == null || _graphicCentral.MapDisplay == null)
                return null;
            else
                return _graphicCentral.MapDisplay.SuspendDisplay();
        }

        internal Graphic IdToGraphic(int id)
        {
            if (_graphicCentral == null)
                return null;
            else
                return _graphicCentral.IdToGraphic(id);
        }

        /// <summary>
        /// The number of items whose IsInPublicGraphicCollection was true when they were inserted.
        /// </summary>
        internal int PublicGraphicCount
        {
            get 
            {
                return _publicGraphicCount;
            }
        }

        #region Collection Interface
        /// <summary>
        /// Each graphic is taken off the view and detached while it is still in the list. After
        /// that the base list is cleared and the public count reset.
        /// </summary>
        protected override void ClearItems()
        {
            IDisposable suspend = null;
            IEnumerator<Graphic> enumerator = null;
            Graphic graphic = null;

            EntryPoint();

            if (Count == 0) return;

            suspend = MapDisplaySuspend();
            try
            {
                enumerator = GetEnumerator();
                while (enumerator.MoveNext())
                {
                    graphic = enumerator.Current;
                    graphic.RemoveGraphicFromView();
                    graphic.GraphicCentral = null;
                }
            }
            finally
            {
                if (suspend != null) suspend.Dispose();
                if (enumerator != null) enumerator.Dispose();
            }

            base.ClearItems();

            _publicGraphicCount = 0;
        }

        /// <summary>
        /// The item is inserted first and then given this collection's central. The public count
        /// rises only for graphics tagged public.
        /// </summary>
        protected override void InsertItem(int index, Graphic item)
        {
            EntryPoint();

            base.InsertItem(index, item);

            item.GraphicCentral = _graphicCentral;

            if (item.IsInPublicGraphicCollection)
                _publicGraphicCount++;
        }

        /// <summary>
        /// Out-of-range indexes skip the bookkeeping but still reach the base call, which throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            Graphic g = null;

            EntryPoint();

            if (index >= 0 && index < Count)
            {
                g = this[index];
                g.GraphicCentral = null;

                if (g.IsInPublicGraphicCollection)
                    _publicGraphicCount--;
            }

            base.RemoveItem(index);
        }

        /// <summary>
        /// The graphic being replaced is detached and taken off the public count before the new one
        /// takes its slot.
        /// </summary>
        protected override void SetItem(int index, Graphic item)
        {
            EntryPoint();

            if (index >= 0 && index < Count && item != null)
            {
                if (this[index].IsInPublicGraphicCollection)
                    _publicGraphicCount--;

                this[index].GraphicCentral = null;
            }

            // A null item is passed on here, and the next line then throws NullReferenceException
            // on it.
            base.SetItem(index, item);

            item.GraphicCentral = _graphicCentral;

            if (item.IsInPublicGraphicCollection)
                _publicGraphicCount++;
        }
        #endregion
    }
}

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Represents a note in ArcGIS Explorer, which may be represented as a graphic.
    /// </summary>
    public sealed class Note : MapItem 
    {
        #region IMapItem

        /// <summary>
        /// The graphic's label follows the note's name.
        /// </summary>
        internal sealed override void OnNameChanged()
        {
            base.OnNameChanged();
            if (_graphic != null) _graphic.Label = Name;
        }

        internal sealed override void OnAddToView()
        {
            AddGraphicToView();
        }

        internal sealed override void OnRemoveFromView()
        {
            RemoveGraphicFromView();
        }

        #endregion

        #region Graphic

        /// <summary>
        /// Adds the note's graphic to the display's collection only if the display is present and
        /// the graphic is not already there, so it is never added twice.
        /// </summary>
        void AddGraphicToView()
        {
            GraphicCollectionInternal graphicCollection = null;

            if (_graphic == null) return;

            // If there is a MapDisplay
            graphicCollection = Graphics;
            if (graphicCollection == null) return;

            if (!graphicCollection.Contains(_graphic))
                graphicCollection.Add(_graphic);
        }

        // This ensures that the graphic is removed from the graphic collection
        void RemoveGraphicFromView()
        {
            GraphicCollectionInternal graphicCollection = null;

            if (_graphic == null) return;

            // If there is a MapDisplay
            graphicCollection = Graphics;
            if (graphicCollection != null)
            {
                if (graphicCollection.Contains(_graphic))
                    graphicCollection.Remove(_graphic);
            }
        }

        /// <summary>
        /// A graphic may belong to either the public MapDisplay.Graphics or a note, never both. A
        /// null graphic is allowed.
        /// </summary>
        static void CheckGraphic(Graphic graphic)
        {
            if (graphic != null && graphic.IsInPublicGraphicCollection)
                throw new ArgumentException("Graphic is already in the MapDisplay.Graphics collection. It must be removed from this collection before being passed to a Note.", "graphic");
        }

        /// <summary>
        /// The graphic takes this note as owner and uses its name as label. Highlighting is tied to
        /// the popup setting, which starts as true.
        /// </summary>
        void Init(string name, Graphic graphic)
        {
            _graphic = graphic;
            _usePopup = true;
            if (_graphic != null)
            {
                _graphic.Owner = this;
                _graphic.Label = name;
                _graphic.HighlightOnMouseOver = _usePopup;
            }
            this.Name = name;
        }

        /// <summary>
        /// Initializes a note with the specified name and graphic.
        /// </summary>
        /// <param name="name">Name of the note.</param>
        /// <param name="graphic">Graphic to use as the display for the note.</param>
        public Note(string name, Graphic graphic)
        {
            OnConstruction();
            CheckGraphic(graphic);
            Init(name, graphic);
        }

        /// <summary>
        /// Initializes a note with the specified name, geometry, and symbol.
        /// </summary>
        /// <param name="name">Name of the note.</param>
        /// <param name="geometry">Geometry of the note.</param>
        /// <param name="symbol">Symbol of the note.</param>
        public Note(string name, Geometry.Geometry geometry, Symbol symbol)
        {
            OnConstruction();
            if (geometry == null)
                Init(name, null);
            else
                Init(name, new Graphic(geometry, symbol));
        }

        /// <summary>
        /// Initializes a note with the specified name, geometry, and default symbol.
        /// </summary>
        /// <param name="name">Name of the note.</param>
        /// <param name="geometry">Geometry of the note.</param>
        public Note(string name, Geometry.Geometry geometry)
        {
            OnConstruction();
            if (geometry == null)
                Init(name, null);
            else
                Init(name, new Graphic(geometry));
        }

        /// <summary>
        /// Initializes the specified note with the specified name.
        /// </summary>
        /// <param name="name">Name of the note.</param>
        public Note(string name)
        {
            OnConstruction();
            Init(name, null);
        }

        /// <summary>
        /// Initializes a note.
        /// </summary>
        public Note()
        {
            OnConstruction();
            Init(string.Empty, null);
        }

        /// <summary>
        /// Gets the graphic which is the display for the note.
        /// </summary>
        /// <value>
        /// The note's graphic.
        /// </value>
        public Graphic Graphic
        {
            get
            {
                EntryPoint();

                return _graphic;
            }
            // The old graphic is released and taken off the view before the new one is attached
            // and shown. Symbology subscribers are then notified.
            set
            {
                EntryPoint();

                CheckGraphic(value);

                if (_graphic != null)
                {
                    _graphic.Owner = null;
                }
                RemoveGraphicFromView();

                _graphic = value;

                if (_graphic != null)
                {
                    _graphic.Owner = this;
                    _graphic.HighlightOnMouseOver = _usePopup;
                }
                AddGraphicToView();

                RaiseMapItemChange(MapItemChangeStatus.Symbology);
            }
        }

        #endregion

        #region Popup

        /// <summary>
        /// The pop-up which is associated with the note. XmlIgnore.
        /// </summary>
        /// <value>
        /// The note's popup.
        /// </value>
        /// <remarks>
        /// The Popup class is sealed and cannot be overridden.
        /// Always returns a non-null Popup.
        /// </remarks>
        public Popup Popup
        {
            // Creates an empty popup on first read. Because of that, this getter must not be used
            // to test whether a popup exists.
            get
            {
                EntryPoint();

                if (_popup == null)
                    _popup = new Popup(this);
                return _popup;
            }
        }

        /// <summary>
        /// Used internally for serialization
        /// </summary>
        /// <remarks>
        /// Not for general use
        /// </remarks>
        [
        EditorBrowsable(EditorBrowsableState.Never),
        XmlElement(ElementName="Popup"),
        InternalUseOnly
        ]
        public Popup XmlPopup
        {
            /*
             * The note code has two separate popup properties: Popup and XmlPopup. This is
             * needed to support two separate cases: When a note is added to MapDisplay, it
             * should always have a popup that can be used. This is done using the Popup property.
             * In another case, when the the Popup is null, any call to Popup will create a new
             * one which is unwanted when serializing since the created one will always be serialized
             * even though the user didn't have one in the graphic and didn't set it. To avoid this,
             * XmlPopup property was added which will be used by serialization. Since both property's 
             * getters and setters actually update different properties, i.e. the setter of XmlPopup 
             * only sets _popup field, editing a graphic/popup is done only using the Popup property. 
             * That's why if the Popup object is initialized for the note even though it wasn't in the 
             * graphic, it won't be serialized. That means XmlPopup is only
             * for internal usage when de-serializing XML.
            */

            get
            {
                EntryPoint();

                return _popup;
            }
            // Setting the popup through XmlPopup also sets its owner to this note.
            set
            {
                EntryPoint();

                _popup = value;
                if (_popup != null)
                    _popup.SetOwner(this);
            }
        }

        #endregion

        #region Graphics

        /// <summary>
        /// Indicates whether to display note information in a pop-up when the graphic is clicked or the pointer goes over it. (Default == true)
        /// </summary>
        [DefaultValue(true)]
        [XmlAttribute]
        public bool UsePopup
        {
            get { return _usePopup; }
            // Turning the popup off hides any popup already open and turns off mouse-over
            // highlighting.
            set
            {
                _usePopup = value;

                if (!_usePopup && _popup != null)
                    _popup.Hide();

                if (_graphic != null) _graphic.HighlightOnMouseOver = value;
            }
        }

        /// <summary>
        /// Gets the geometry's envelope.
        /// </summary>
        /// <returns>
        /// The resulting geometry's envelope.
        /// </returns>
        [
        EditorBrowsable(EditorBrowsableState.Never),
        InternalUseOnly
        ]
        public sealed override Envelope GetExtent()
        {
            // Falls back to the base extent when there is no usable geometry.
            EntryPoint();

            if (HasValidGeometry(this))
                return _graphic.Geometry.GetEnvelope();
            else
                return base.GetExtent();
        }

        /// <summary>
        /// Indicates whether the graphic is visible.
        /// </summary>
        /// <value>
        /// <c>true</c> id the graphic is visible; <c>false</c> otherwise.
        /// </value>
        /// <remarks>
        /// Always false if the graphic is null.
        /// </remarks>
        [
        XmlIgnore
        ]
        public bool Visible
        {
            // Reads false and ignores writes while the note has no graphic.
            get
            {
                EntryPoint();

                if (_graphic != null)
                    return _graphic.Visible;
                return false;
            }
            set
            {
                EntryPoint();

                if (_graphic != null)
                    _graphic.Visible = value;
            }
        }

        bool _usePopup;

        #endregion

        #region Misc public

        /// <summary>
        /// Returns an object from its XML representation in string format.
        /// </summary>
        /// <param name="xml">
        /// String in XML format which represents a note.
        /// </param>
        /// <returns>
        /// Object reconstructed from the specified XML string.
        /// </returns>
        public static Note CreateFromXmlString(string xml)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            return ESRI.ArcGISExplorer.Internal.XmlHelper.FromXml<Note>(xml);
        }

        /// <summary>
        /// Indicates whether the note has a valid geometry.
        /// </summary>
        /// <param name="note">Target note.</param>
        /// <returns>
        /// <c>true</c> if the note is not null, is a valid instance, and has a valid geometry;
        /// <c>false</c> otherwise.
        /// </returns>
        public static bool HasValidGeometry(Note note)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            // True only when the note is not null and its graphic has a valid geometry.
            return (note != null && Graphic.HasValidGeometry(note.Graphic)) ? true : false;
        }

        /// <summary>
        /// Creates a copy of this note as a new note object.
        /// </summary>
        /// <returns>
        /// A clone of this object.
        /// </returns>
        /// <exception cref="InvalidOperationException">
        /// The result of the XML serialization/de-serialization returns null.
        /// </exception>
        public Note Clone()
        {
            EntryPoint();

            return base.Clone() as Note;
        }

        #endregion

        Graphic _graphic;
        Popup _popup;
    }

    /// <summary>
    /// Represents a saved view in ArcGIS Explorer. Stores a viewpoint and pop-up. The pop-up is optional.
    /// </summary>
    public sealed class View : MapItem
    {
        #region Misc private
        /// <summary>
        /// The image name starts empty to match DefaultValue(""), so a new view writes no ImageName
        /// attribute.
        /// </summary>
        void Init(string name, Viewpoint viewpoint)
        {
            _imageName = string.Empty;
            this.Name = name;
            this.Viewpoint = viewpoint;
        }
        #endregion

        #region Popup

        /// <summary>
        /// The pop-up which is associated with the View. XmlIgnore.
        /// </summary>
        /// <value>
        /// The view's popup.
        /// </value>
        /// <remarks>
        /// The Popup class is sealed and cannot be overridden.
        /// Always returns a non-null Popup.
        /// </remarks>
        public Popup Popup
        {
            // Creates the popup lazily, the same way Note.Popup does.
            get
            {
                EntryPoint();

                if (_popup == null)
                    _popup = new Popup(this);
                return _popup;
            }
        }

        /// <summary>
        /// Used internally for serialization
        /// </summary>
        /// <remarks>
        /// Not for general use
        /// </remarks>
        [
        EditorBrowsable(EditorBrowsableState.Never), 
        XmlElement(ElementName="Popup"),
        InternalUseOnly
        ]
        public Popup XmlPopup
        {
            /*
             * The note code has two separate popup properties: Popup and XmlPopup. This is
             * needed to support two separate cases: When a note is added to MapDisplay, it
             * should always have a popup that can be used. This is done using the Popup property.
             * In another case, when the the Popup is null, any call to Popup will create a new
             * one which is unwanted when serializing since the created one will always be serialized
             * even though the user didn't have one in the graphic and didn't set it. To avoid this,
             * XmlPopup property was added which will be used by serialization. Since both property's 
             * getters and setters actually update different properties, i.e. the setter of XmlPopup 
             * only sets _popup field, editing a graphic/popup is done only using the Popup property. 
             * That's why if the Popup object is initialized for the view even though it wasn't in the 
             * graphic, it won't be serialized. That means XmlPopup is only
             * for internal usage when de-serializing XML.
            */

            get
            {
                EntryPoint();

                return _popup;
            }
            set
            {
                EntryPoint();

                _popup = value;
                if (_popup != null)
                    _popup.SetOwner(this);
            }
        }

        #endregion

        #region Misc internal

        [
        EditorBrowsable(EditorBrowsableState.Never),
        InternalUseOnly,
        XmlAttribute,
        DefaultValue(""),
        ]
        public string ImageName
        {
            get
            {
                EntryPoint();

                return _imageName;
            }
            set
            {
                EntryPoint();

                _imageName = value;
            }
        }

        #endregion

        #region Misc public

        /// <summary>
        /// Returns a view from its XML representation in string format.
        /// </summary>
        /// <param name="xml">
        /// String in XML format which represents a view.
        /// </param>
        /// <returns>
        /// View reconstructed from the specified XML string.
        /// </returns>
        public static View CreateFromXmlString(string xml)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            return ESRI.ArcGISExplorer.Internal.XmlHelper.FromXml<View>(xml);
        }

        /// <summary>
        /// Initializes a view with the specified name and viewpoint.
        /// </summary>
        /// <param name="name">Name of the view.</param>
        /// <param name="viewpoint">Viewpoint of the view.</param>
        public View(string name, Viewpoint viewpoint)
        {
            OnConstruction();
            Init(name, viewpoint);
        }

        /// <summary>
        /// Initializes a view with no name and a null viewpoint.
        /// </summary>
        public View()
        {
            OnConstruction();
            Init(string.Empty, null);
        }

        /// <summary>
        /// Creates a copy of this view as a new view object.
        /// </summary>
        /// <returns>
        /// A clone of this view.
        /// </returns>
        /// <exception cref="InvalidOperationException">
        /// The result of the XML serialization/de-serialization returns null.
        /// </exception>
        public View Clone()
        {
            EntryPoint();

            return base.Clone() as View;
        }

        #endregion

        Popup _popup;

        string _imageName;
    }
}
