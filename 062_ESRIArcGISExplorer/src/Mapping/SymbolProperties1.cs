using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer.Internal;
namespace ESRI.ArcGISExplorer.Mapping
{
    ///Symbol properties used by the <see cref="T:ESRI.ArcGISExplorer.Mapping.Symbol" /> class. 
    ///This is for internal use only.
    ///Do not use.
    /// <exclude />
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed partial class SymbolProperties : IDisposable
    {
        private uint _threadId;
        private SymbolType _symbolType;
        private string _name;
        private string _category;
        private string _id;
        private string _baseSymbolId;
        private double _size;
        private Color _color;
        private Color _outlineColor;
        private SymbolPropertyChanges _changedProperties;
        private bool _isBaseSymbol;
        private bool _hasHotspot;
        private bool _isTextNoteBitmap;
        private int _hotspotX;
        private int _hotspotY;
        private SymbolSource _symbolSource;
        private Bitmap _bitmap;
        private bool _failedToGetCacheEntry;
        private bool _sharedBitmap;
        private const int _defaultMarkerSize = 25;

        // the default marker symbol that Symbol uses because any symbol, no matter how
        // complex, can always be represented by a simple marker (ie a bitmap)

        static SymbolProperties _defaultMarker = null;

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        private void OnConstruction()
        {
            // The thread id is captured first, so EntryPoint can compare against it from here on.
            _threadId = GetCurrentThreadId();
            Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private void EntryPoint()
        {
            // Every member must be called on the thread that constructed the object. A recorded id
            // of 0 means OnConstruction never ran.
            if (GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0u)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private void BaseClassOnly()
        {
        }

        /// Constructs a new instance
        public SymbolProperties()
        {
            // Size is left at 0, meaning unknown. The change mask starts at None, so a first merge
            // takes every mergeable value from the base.
            OnConstruction();
            _symbolType = SymbolType.Unknown;
            _name = String.Empty;
            _category = String.Empty;
            _id = String.Empty;
            _baseSymbolId = String.Empty;
            _color = Color.Empty;
            _outlineColor = Color.Empty;
            _changedProperties = SymbolPropertyChanges.None;
            _hasHotspot = false;
            _hotspotX = 0;
            _hotspotY = 0;
        }
        /// <summary>
        /// This is shared by all instances. It serves as the fallback image when an inline or URL
        /// image cannot be obtained.
        /// </summary>
        internal static SymbolProperties DefaultMarker
        {
            get
            {
                return _defaultMarker;
            }
            set { _defaultMarker = value; }
        }

        /// <summary>
        /// The native symbol is null exactly when no base object exists. It is filled by
        /// MakeISymbol or SetSymbol.
        /// </summary>
        private readonly SymbolPointerHandle _iSymbol = new SymbolPointerHandle();
        // iSymbol is NIL IFF there is no base object

        // this property stores the correct max value for each symbol type
        // note that the MaxSymbol size doesn't apply when IsMarkerBitmap is true
        internal int MaxSymbolSize
        {
            get
            {
                // int.MaxValue means no cap for any type except plain markers.
                int Result = int.MaxValue;

                switch (_symbolType)
                {
                    case SymbolType.Marker:
                        // Text note marker bitmaps are exempt from the 50 pixel cap.
                        if (IsTextNoteMarkerBitmap == false)
                        {
                            // limit bitmap_for_marker symbols to 50 pixels
                            Result = 50;
                        }
                        break;
                }

                return Result;
            }
        }

        // Make sure we have a base ISymbol object. If we can't
        // create one for any reason, then set it to NIL.
        private unsafe void MakeISymbol()
        {
	        // The native symbol is created only once. Without a source, or for an image source
	        // whose type is not Marker, it stays null.
	        if (null == _iSymbol.op_Implicit())
	        {
                if (_symbolSource != null)
                {
                    switch (_symbolSource.Type)
                    {
                        case SymbolSourceType.Simple:
                            MakeSimpleISymbol();
                            break;
                        case SymbolSourceType.Image:
                            if (_symbolType == SymbolType.Marker)
                            {
                                MakeImageMarkerSymbol();
                            }
                            break;
                    }
                    // Values set before the native symbol existed are pushed onto it here.
                    // Color.Empty and size 0 mean unset, so they are skipped.
                    if (_iSymbol.op_Implicit() != null)
                    {
                        // a symbol was created, so set its properties to our cached settings
                        if (_color != Color.Empty)
                            SetISymbolColor(_color);
                        if (_outlineColor != Color.Empty)
                            SetISymbolOutlineColor(_outlineColor);
                        if (_size != 0)
                            SetISymbolSize(_size);
                    }
                }
            }
        }
        ///Gets the symbol cache entry for the symbol
        ///<returns>the symbol cache entry</returns>
	    public SymbolCacheEntry GetCacheEntry()
	    {
            SymbolCacheEntry Result = null; // the symbol entry

		    EntryPoint();
            Result = null;

            // if it's not an image

            if (_failedToGetCacheEntry ||
				_symbolSource.Type != SymbolSourceType.Image)
			{
				return null;
			}

            if (_symbolSource.Location == SymbolSourceLocation.Inline)
            {
                // Inline images are cached under their image id. On a miss, the inline data is
                // added to the cache under that same id.
                Result = SymbolCache.GetEntryFromImageId(_symbolSource.ImageId);
				if (Result == null)
				{
					Result = SymbolCache.AddLocalImage(_symbolSource.ImageData, _symbolSource.ImageId, _name, false);
					if (Result == null)
						_failedToGetCacheEntry = true;
				}
            }
            else if (_symbolSource.Location == SymbolSourceLocation.Url)
            {
                // An empty image id skips the id lookup and falls back to looking up by URI, then
                // to downloading.
                if (_symbolSource.ImageId.Length > 0)
                    Result = SymbolCache.GetEntryFromImageId(_symbolSource.ImageId);

                // The Uri is built before the cache lookups are checked, so Path must parse as a
                // URI even when the image id lookup has already found an entry.
                Uri Uri = new Uri(_symbolSource.Path);

                if (Result == null)
                    Result = SymbolCache.GetEntryFromUri(Uri);

                if (Result == null)
                {
                    SymbolCacheStatus Status;

                    Result = SymbolCache.Download(Uri, _name, false, out Status);
					if (Result == null)
						_failedToGetCacheEntry = true;
                }
            }

            // An Install source matches neither branch, so it returns null here. Installed images
            // are reached through GetLocalPath instead.
            return Result;
        }

        ///Gets the local path of the symbol 
        ///<remarks>If the symbol does not have a local path associated with it then "" is returned.</remarks>
        ///<returns>the local path of the symbol</returns>
        public String GetLocalPath()
        {
            String Result = null;   // local path
            SymbolCacheEntry CacheEntry = null; // cache of symbol

			EntryPoint();
            // This returns the empty string for non-image sources and for Install sources with an
            // empty path.
            Result = "";
            if (_symbolSource == null)
                return Result;

			// if it's an installed image, then just use the saved path

			if (_symbolSource.Type == SymbolSourceType.Image &&
				_symbolSource.Location == SymbolSourceLocation.Install &&
				_symbolSource.Path.Length > 0)
			{
                // Install paths are relative to the symbol folder. Path.Combine returns Path
                // unchanged if it is already rooted.
                Result = System.IO.Path.Combine(Internal.Environment.SymbolFolder, _symbolSource.Path);
			}
			else if (_symbolSource.Type == SymbolSourceType.Image)
			{
				if (_symbolSource.Location == SymbolSourceLocation.Inline ||
					_symbolSource.Location == SymbolSourceLocation.Url)
				{
					CacheEntry = GetCacheEntry();
					if (CacheEntry != null)
					{
						Result = CacheEntry.GetLocalPath();
					}
					else
					{
						// if something went wrong somewhere, then return a default marker
						Result = DefaultMarker.GetLocalPath();
					}
				}
				else
					Result = "";
			}
			else
				Result = "";

            return Result;
        }

        private void LoadBitmapW()
        {
            string FilePath = null;

            SymbolCacheEntry Entry;

            Entry = null; // to prevent compiler warning

            // A bitmap assigned through the setter is never replaced by loading.
            if (_bitmap != null)
                return;  // only load once if it's not already set (to some previous state)

            if (_symbolSource != null && 
                _symbolSource.Type == SymbolSourceType.Image)
            {
                if (_symbolSource.Location == SymbolSourceLocation.Install)
                {
                    FilePath = GetLocalPath();

                    // If the installed file is missing, _bitmap stays null, so the next Bitmap
                    // read tries again.
                    if (System.IO.File.Exists(FilePath))
                        _bitmap = new Bitmap(FilePath);
                }
				else if (_symbolSource.Location == SymbolSourceLocation.Inline ||
					     _symbolSource.Location == SymbolSourceLocation.Url)
				{
                    Entry = GetCacheEntry();
					if (Entry != null)
					{
						_bitmap = Entry.Bitmap;
						_sharedBitmap = true;
					}
					else
					{
						// something went wrong somewhere
						_bitmap = DefaultMarker.Bitmap;
						_sharedBitmap = true;
					}
				}
            }
        }

        private unsafe void ReleaseResources()
        {
            if (_bitmap != null)
            {
                IDisposable disposable = _bitmap;
                if (disposable != null && !_sharedBitmap)
                {
                    disposable.Dispose();
                }
                _bitmap = null;
                _sharedBitmap = false;
            }
            // The native symbol is released only if one was created or assigned.
            if (_iSymbol.op_Implicit() != null)
                _iSymbol.Release();
        }
        /// determines what sort of symbol this object represents 
        ///Gets or sets the symbol type.
        /// <value>SymbolType</value>
        /// the symbol type.
        public SymbolType SymbolType
        {
            get
            {
                EntryPoint();
                return _symbolType;
            }
            set
            {
                EntryPoint();
                // Type changes are not recorded in the change mask.
                _symbolType = value;
            }
        }

        ///the name of the symbol
        ///Gets or sets the symbol name.
        /// <value>String</value>
        /// the symbol name.
        public String Name
        {
            get
            {
                EntryPoint();
                return _name;
            }
            set
            {
                EntryPoint();
                _name = value;
                // Flagging the change makes MergeInBaseProperties keep this name instead of the
                // base one.
                _changedProperties |= SymbolPropertyChanges.Name;
            }
        }
        /// the category of the symbol as a String
        ///Gets or sets the symbol category.
        /// <value>String</value>
        /// the symbol category.
        public String Category
        {
            get
            {
                EntryPoint();
                return _category;
            }
            set
            {
                EntryPoint();
                _category = value;
                _changedProperties |= SymbolPropertyChanges.Category;
            }
        }

        /// the ID for this symbol
        /// Gets or sets the symbol ID.
        /// <value>String</value>
        /// the symbol ID.
        public String Id
        {
            get
            {
                EntryPoint();
                return _id;
            }
            set
            {
                EntryPoint();
                _id = value;
                _changedProperties |= SymbolPropertyChanges.Id;
            }
        }

        /// for bitmap markers, this is the bitmap
        ///<remarks>This value is read-only unless being set by ESRI.ArcGISExplorer.Mapping.Symbol</remarks>
        ///Gets or sets the bitmap.
        /// <value>Bitmap</value>
        /// the bitmap.
        public Bitmap Bitmap
        {
            get
            {
                EntryPoint();
                LoadBitmapW();
                return _bitmap;
            }
            set
            {
                EntryPoint();
                // Assigning null makes the next Bitmap read load the image again.
                _bitmap = value;
                _sharedBitmap = false;
            }
        }

        /// the size of the symbol in points
        ///<remarks>This value is read-only unless being set by ESRI.ArcGISExplorer.Mapping.Symbol</remarks>
        ///Gets or sets the symbol size.
        /// <value>double</value>
        /// the symbol size.
        public double Size
        {
            get
            {
                EntryPoint();
                // A size of 0 means not yet known, and the first read stores the result. An image
                // marker with size 0 reads as 25. Other symbols take their size from the native
                // symbol.
                if (_size == 0)
                {
                    if (IsMarkerBitmap && !IsTextNoteMarkerBitmap)
                    {
                        _size = _defaultMarkerSize;  // this is the standard marker size in pixels
                    }
                    else
                    {
                        MakeISymbol();
                        _size = GetISymbolSize();
                    }
                }
                return _size;
            }
            set
            {
                EntryPoint();
                // Example: a marker that is not a text note, set to 80, stores 50. The change flag
                // is still set when the value is clamped.
                if (value > MaxSymbolSize)
                {
                    _size = MaxSymbolSize;
                }
                else
                {
                    _size = value;
                }
                // The native symbol receives the clamped value, not the requested one.
                SetISymbolSize(_size);
                _changedProperties |= SymbolPropertyChanges.Size;
            }
        }

        /// the fill color of this symbol as a Color object
        ///<remarks>This value is read-only unless being set by ESRI.ArcGISExplorer.Mapping.Symbol</remarks>
        ///Gets or sets the symbol color.
        /// <value>Color</value>
        /// the symbol color.
        public Color Color
        {
            get
            {
                EntryPoint();
                // Image markers never query the native symbol, so their color stays Color.Empty
                // unless it is set.
                if (_color == Color.Empty && IsMarkerBitmap == false)
                {
                    MakeISymbol();
                    Color C = GetISymbolColor();
                    _color = C;
                }
                return _color;
            }
            set
            {
                EntryPoint();
                _color = value;
                SetISymbolColor(_color);
                _changedProperties |= SymbolPropertyChanges.Color;
            }
        }
        ///Note: Outline color is only valid for "Fill" and "Text Marker" symbols.
        ///Outline Color is not supported for "Line" and "Marker"
        ///symbols, and will return undetermined values. To check if a symbol is a "Fill" symbol check 
        ///it's SymbolType property.
        ///<remarks>This value is read-only unless being set by ESRI.ArcGISExplorer.Mapping.Symbol</remarks>
        /// Gets or sets the symbol outline color.
        /// <value>Color</value>
        /// the symbol outline color.
        public Color OutlineColor
        {
            get
            {
                EntryPoint();
                // only read the outline color if we're a fill symbol
                if (_outlineColor == Color.Empty && _symbolType == SymbolType.Fill && IsMarkerBitmap == false)
                {
                    MakeISymbol();
                    Color OC = GetISymbolOutlineColor();
                    _outlineColor = OC;
                }
                return _outlineColor;
            }
            set
            {
                EntryPoint();
                _outlineColor = value;
                SetISymbolOutlineColor(_outlineColor);
                _changedProperties |= SymbolPropertyChanges.OutlineColor;
            }
        }

        // How to remotely retrieve an image
        ///<remarks>This value is read-only unless being set by ESRI.ArcGISExplorer.Mapping.Symbol.</remarks>
        /// class: Symbol
        /// Gets or sets the symbol source.
        /// <value>SymbolSource</value>
        /// the symbol source.
        public SymbolSource SymbolSource
        {
            get
            {
                EntryPoint();
                return _symbolSource;
            }
            set
            {
                EntryPoint();
                _symbolSource = value;
            }
        }

        ///<remarks>This value is read-only unless being set by ESRI.ArcGISExplorer.Mapping.Symbol.</remarks>
        /// Gets or sets the symbol changed properties.
        /// <value>SymbolPropertyChanges</value>
        /// the symbol changed properties.
        public SymbolPropertyChanges ChangedProperties
        {
            get
            {
                EntryPoint();
                return _changedProperties;
            }
            set
            {
                EntryPoint();
                // This replaces the whole mask. Clearing it lets the next merge overwrite every
                // mergeable field from the base.
                _changedProperties = value;
            }
        }

        ///<remarks>This value is read-only unless being set by ESRI.ArcGISExplorer.Mapping.Symbol.</remarks>
        /// Gets or sets the base symbol id.
        /// <value>string</value>
        /// the base symbol id.
        public string BaseSymbolId
        {
            get
            {
                EntryPoint();
                return _baseSymbolId;
            }
            set
            {
                EntryPoint();
                _baseSymbolId = value;
            }
        }

        ///<remarks>This value is read-only unless being set by ESRI.ArcGISExplorer.Mapping.Symbol.</remarks>
        /// Gets or sets a value indicating whether this instance is base symbol.
        /// <value>bool</value>
        /// returns true if this instance is base symbol, or false if it is not.
        public bool IsBaseSymbol
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EntryPoint();
                return _isBaseSymbol;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                EntryPoint();
                _isBaseSymbol = value;
            }
        }

        /// an image Marker symbol, useful for dealing with symbols uniformly
        /// Gets a value indicating whether this instance is marker bitmap. 
        /// <value>bool</value>
        /// returns true if this instance is marker bitmap, or false if it is not.
        public bool IsMarkerBitmap
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EntryPoint();
                // A marker counts as a bitmap only when its source exists and is an image.
                return (_symbolType == SymbolType.Marker 
                    && _symbolSource != null && _symbolSource.Type == SymbolSourceType.Image);
            }
        }

        /// whether or not this marker bitmap is used to represent the bitmap marker symbol
        ///<remarks>This value is read-only unless being set by ESRI.ArcGISExplorer.Mapping.Symbol.</remarks>
        /// Gets or sets a value indicating whether this instance is text note marker bitmap.
        /// <value>bool</value>
        /// returns true if this instance is text note marker bitmap, or false if it is not.
        public bool IsTextNoteMarkerBitmap
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EntryPoint();
                return _isTextNoteBitmap;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                EntryPoint();
                _isTextNoteBitmap = value;
            }
        }

        ///Merges the base symbol properties that were not changed into our properties
        /// <param name="baseProperties">the base properties.</param>
        public void MergeInBaseProperties(SymbolProperties baseProperties)
        {
            EntryPoint();
            
            // The base id is recorded on every merge, even when every other property was changed
            // locally.
            _baseSymbolId = baseProperties._id;

            if (!HasChanged(SymbolPropertyChanges.Name))
            {
                _name = baseProperties._name;
            }

            if (!HasChanged(SymbolPropertyChanges.Category))
            {
                _category = baseProperties._category;
            }
            
            if (!HasChanged(SymbolPropertyChanges.Color))
            {
                _color = baseProperties._color;
            }

            if (!HasChanged(SymbolPropertyChanges.OutlineColor))
            {
                _outlineColor = baseProperties._outlineColor;
            }

            if (!HasChanged(SymbolPropertyChanges.Size))
            {
                _size = baseProperties._size;
            }

            // The flag, X and Y are copied as one unit so a local hotspot is never paired with a
            // base position.
            if (!HasChanged(SymbolPropertyChanges.Hotspot))
            {
                _hasHotspot = baseProperties._hasHotspot;
                _hotspotX = baseProperties._hotspotX;
                _hotspotY = baseProperties._hotspotY;
            }

            // The source is always replaced from the base, whatever the change flags say, because
            // no flag tracks it. The type, base flag and text note flag are never merged.
            _symbolSource = baseProperties.SymbolSource.Clone();
        }

        /// Determines if a property has been touched.
        /// <param name="changeFlags">the change flags to test</param>
        /// <value>bool</value>
        /// returns true, if property was changed, otherwise returns false.
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasChanged(SymbolPropertyChanges changeFlags)
        {
            EntryPoint();
            // This is true if any of the given bits is set. A combined mask tests for any of them,
            // not all of them.
            return (0 != (this._changedProperties & changeFlags));
        }

        /// Gets the symbol.
        /// <param name="ppSymbol">receives the symbol</param>
        /// <value>int</value>
        /// returns S_OK if successful, otherwise returns E_POINTER.
        public unsafe int GetSymbol(ISymbol** ppSymbol)
        {
            EntryPoint();

            // E_POINTER is the standard COM HRESULT for an invalid pointer argument.
            const int E_POINTER = unchecked((int)0x80004003);

            int Result = 0;
            if (ppSymbol == null)
            {
                Result = E_POINTER;
            }

            MakeISymbol();
            _iSymbol.GetInterface(ppSymbol);

	        return Result;
        }

        /// Sets the symbol.
        /// <param name="pSymbol">the symbol</param>
        public unsafe void SetSymbol(ISymbol* pSymbol)
        {
            EntryPoint();

            // A null pointer is ignored, and any existing native symbol is kept.
            if (null == pSymbol)
            {
                return;
            }

	        _iSymbol.Assign(pSymbol);
        }

        /// whether the symbol has a hotspot, symbols with no hotspot defined will
        /// have the hotspot set to the centre of the image
        /// Gets or sets a value indicating whether this instance has hotspot.
        /// <value>bool</value>
        /// returns true if this instance has hotspot, or false if it does not.
        public bool HasHotspot
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EntryPoint();
                return _hasHotspot;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                EntryPoint();
                // HasHotspot, HotspotX and HotspotY all set the same flag, so a merge keeps or
                // replaces the three fields together.
                _changedProperties |= SymbolPropertyChanges.Hotspot;
                _hasHotspot = value;
            }
        }

        ///<remarks>This value is read-only unless being set by ESRI.ArcGISExplorer.Mapping.Symbol.</remarks>
        /// See Also: HasHotspot
        /// Gets or sets the hotspot X.
        /// <value>int</value>
        /// the hotspot X.
        public int HotspotX
        {
            get
            {
                EntryPoint();
                return _hotspotX;
            }
            set
            {
                EntryPoint();
                _changedProperties |= SymbolPropertyChanges.Hotspot;
                _hotspotX = value;
            }
        }

        ///<remarks>This value is read-only unless being set. See Also: HasHotspot</remarks>
        /// Gets or sets the hotspot Y.
        /// <value>int</value>
        /// the hotspot Y.
        public int HotspotY
        {
            get
            {
                EntryPoint();
                return _hotspotY;
            }
            set
            {
                EntryPoint();
                _changedProperties |= SymbolPropertyChanges.Hotspot;
                _hotspotY = value;
            }
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) { ReleaseResources(); }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
