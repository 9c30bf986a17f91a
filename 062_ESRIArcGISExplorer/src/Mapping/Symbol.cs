#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Geometry;

namespace ESRI.ArcGISExplorer.Mapping
{
  /// <summary>
  /// This type exposes common marker, line and fill symbols that can be used when drawing
  /// graphics in an <see cref="T:ESRI.ArcGISExplorer.Mapping.Overlay"/>. Note that instances of this 
  /// class are thread specific. In other words, you can create one instance of this type per 
  /// thread. Attempts to use instances of this type on any other thread other than the one it 
  /// is created on will cause an exception to be raised.
  /// </summary>
  /// <remarks>
  /// Symbols obtained from the predefined symbols share their properties until one of them
  /// is changed; changing a property first copies the predefined properties, so the change
  /// only affects that Symbol.
  /// </remarks>
  public sealed partial class Symbol
  {
    /// <summary>
    /// Thread id captured at construction. EntryPoint compares against it, and a value of 0 means
    /// OnConstruction never ran for this instance.
    /// </summary>
    private protected uint _threadId;

    private SymbolType _symbolType;
    /// <summary>
    /// Either a private set of properties or one shared with the base-symbol table (IsBaseSymbol).
    /// Shared properties must never be mutated in place; setters go through MakeProperties first.
    /// </summary>
    private SymbolProperties _properties;

    /// <summary>
    /// ThreadStatic, so each thread loads and owns its own catalogue. A Symbol's properties are
    /// only valid on the thread that created them.
    /// </summary>
    [ThreadStatic]
    private static Dictionary<string, SymbolProperties> _baseSymbols = null;

    /// <summary>
    /// Per-thread flag. It must be reset by ShutdownSymbols so that a later call on the same thread
    /// reloads the catalogue instead of reading nulls.
    /// </summary>
    [ThreadStatic]
    private static bool _isInitialized = false;

    /// <summary>
    /// Indexed by ToIndex of the symbol type: 0 marker, 1 line, 2 fill.
    /// </summary>
    [ThreadStatic]
    private static SymbolProperties[] _defaultSymbols = null;

    /// <summary>
    /// Each id must exist in the symbol file. InitBaseSymbols looks them up with the dictionary
    /// indexer, so a missing id throws KeyNotFoundException during initialisation.
    /// </summary>
    private static string[] _defaultSymbolId =
    {
      "OrangeStickpinMarker",
      "RedSolidLine",
      "RedSolidFill"
    };

    internal event EventHandler SymbolAppearanceChanged;

    #region ANYPROXY

    private protected void OnConstruction()
    {
      // Recorded before the environment and STA checks, so the id is set even if one of those
      // checks throws.
      _threadId = NativeMethods.GetCurrentThreadId();
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();
    }

    // Ensures thread confinement at entry points.
    private protected void EntryPoint()
    {
      // Every public member calls this first. Access from any thread other than the creating one
      // is rejected.
      if (NativeMethods.GetCurrentThreadId() != _threadId)
      {
        // An id of 0 can only come from a constructor path that skipped OnConstruction, so this is
        // reported as an internal error rather than a threading error.
        if (_threadId == 0)
        {
          throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
        }
        else
        {
          ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
        }
      }
    }

    private protected void BaseClassOnly()
    {
    }

    #endregion // ANYPROXY

    // Used in building a collection of the base symbols
    internal Symbol(SymbolProperties props)
    {
      OnConstruction();

      // The type comes from the supplied properties, so a symbol built this way is never Unknown
      // unless the properties say so.
      _symbolType = props.SymbolType;
      // The properties object is shared, not copied. For base symbols every such Symbol points at
      // the same table entry until MakeProperties clones it.
      _properties = props;
    }

    internal Symbol()
    {
      OnConstruction();
      Init();
    }

    /// <summary>
    /// Initializes a new instance of the Symbol class.
    /// </summary>
    private void Init()
    {
      // Unknown is the only state in which the SymbolType setter accepts a value.
      _symbolType = SymbolType.Unknown;
    }

    /// <summary>
    /// INTERNALUSEONLY:  This method lets callers marshal the
    /// symbolType to a numeric index.
    /// </summary>
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int ToIndex(SymbolType symbolType, [MarshalAs(UnmanagedType.U1)] bool throwException)
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();

      int index = -1;
      // Maps Marker to 0, Line to 1 and Fill to 2. Any other value, including Unknown, leaves -1
      // and throws below, whatever throwException says.
      switch (symbolType)
      {
        case SymbolType.Marker:
          index = 0;
          break;
        case SymbolType.Line:
          index = 1;
          break;
        case SymbolType.Fill:
          index = 2;
          break;
      }
      if (index == -1)
      {
        throw new ArgumentException("Invalid symbol type.");
      }
      return index;
    }

    /// <summary>
    /// Converts a SymbolType enumeration value to an index appropriate for internal array use
    /// when the caller does not care to discriminate between the times when the passed value
    /// is invalid.
    /// </summary>
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int ToIndex(SymbolType symbolType)
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();

      // Delegates to the two-argument overload, so an invalid type still throws here.
      int index = ToIndex(symbolType, false);
      return index;
    }

    /// <summary>
    /// Converts a Color to a string.
    /// </summary>
    private static string SaveColor(Color color)
    {
      string colorString;
      // An empty colour is written as an empty string. With DefaultValue("") on the XML
      // attributes, that keeps the attribute out of the output.
      if (color.IsEmpty)
        colorString = "";
      else
      {
        int colorValue = color.ToArgb();
        // Eight hex digits of ARGB. For example, opaque red 0xFFFF0000 becomes "FFFF0000".
        colorString = colorValue.ToString("X8"); // Convert to hex
      }
      return colorString;
    }

    /// <summary>
    /// Converts a String to a color.
    /// </summary>
    private static Color LoadColor(string colorString)
    {
      Color foundColor;
      if ((colorString != null) && (colorString.Length > 0))
      {
        int colorValue = 0;
        // HexNumber parsing into Int32 accepts all eight digits and wraps them into the sign bit.
        // "FFFF0000" parses to a negative int that FromArgb turns back into opaque red, so
        // SaveColor output round-trips.
        if (Int32.TryParse(colorString, NumberStyles.HexNumber, null, out colorValue))
        {
          foundColor = Color.FromArgb(colorValue);
        }
        else
        {
          // Text that is not valid hex yields Color.Empty rather than an exception, so a bad
          // attribute just leaves the colour unset.
          foundColor = Color.Empty;
        }
      }
      else
      {
        foundColor = Color.Empty;
      }
      return foundColor;
    }

    /// <summary>
    /// Returns a bitmap representing this Symbol.
    /// </summary>
    /// <param name="width">Width of bitmap to return.</param>
    /// <param name="height">Height of bitmap to return.</param>
    /// <param name="background">Background color.</param>
    /// <returns>a Bitmap of the requested width and height.</returns>
    private Bitmap GenerateBitmap(int width, int height, Color background)
    {
      // Empty bitmap
      if (width == 0 || height == 0)
      {
        // Zero in either dimension returns null instead of constructing a zero-sized Bitmap, which
        // System.Drawing rejects.
        return null;
      }

      Graphics graph = null;
      Bitmap resultBitmap = null;

      // Image markers are not drawn through the symbol renderer. They are scaled from the stored
      // bitmap instead.
      if (_properties.IsMarkerBitmap)
      {
        // We must check for null Bitmap first or risk crashing.
        if (_properties.Bitmap != null)
        {
          // ResizeBitmap produces a new bitmap, so the caller may dispose the result without
          // affecting the bitmap held in the properties.
          resultBitmap = BitmapHelper.ResizeBitmap(_properties.Bitmap, width, height, background);
          // We always return a copy because the returned bitmap may be disposed.
          return resultBitmap;
        }
        // An image marker without a loaded bitmap yields null rather than a blank image.
        return null;
      }

      resultBitmap = new Bitmap(width, height);
      graph = Graphics.FromImage(resultBitmap);
      try
      {
        // The fill is skipped for Transparent so the new bitmap keeps its empty, fully transparent
        // pixels.
        if (background != Color.Transparent)
        {
          // Erase to background color.
          graph.FillRectangle(new SolidBrush(background), 0, 0, width, height);
        }

        // The HDC must be released before any other use of the Graphics object, or before
        // disposing it. GDI+ calls on a Graphics whose DC is held fail.
        IntPtr hdc = graph.GetHdc();
        // Always force quality draw for thumbnails.
        this.DrawToHdc(hdc, width, height, 2);
        graph.ReleaseHdc(hdc);
      }
      finally
      {
        if (graph != null)
          graph.Dispose();
      }
      return resultBitmap;
    }

    /// <summary>
    /// Returns a symbol interface for this Symbol
    /// </summary>
    /// <param name="ppSymbol">Symbol</param>
    /// <returns>(0:OK -2147467261:InvalidPointer)</returns>
    internal unsafe int GetISymbol(ISymbol** ppSymbol)
    {
      int num;
      // A null out-pointer gets E_POINTER (0x80004003), following COM convention, instead of being
      // written through.
      if (ppSymbol == null)
      {
        // Invalid pointer error.
        num = unchecked((int)0x80004003);
        return num;
      }
      _properties.GetSymbol(ppSymbol);
      num = 0;
      return num;
    }

    /// <summary>
    /// Retrieves a file path for this symbol. If this symbol was created via a local file,
    /// then the file path will be returned, otherwise the path to the local cache will be
    /// returned.
    /// </summary>
    /// <returns>Null if there is no file system, otherwise the path</returns>
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public string GetLocalPath()
    {
      EntryPoint();
      // Throws NullReferenceException if no properties have been created for this symbol yet.
      return _properties.GetLocalPath();
    }

    /// <summary>
    /// Sets this Symbol from an ArcGIS Engine symbol
    /// </summary>
    internal unsafe void SetISymbol(ISymbol* pSymbol)
    {
      // A symbol with no properties ignores the engine symbol rather than creating properties for
      // it.
      if (_properties != null)
      {
        _properties.SetSymbol(pSymbol);
      }
    }

    /// <summary>
    /// If this symbol is one of the base symbols, generate a new symbol and make
    /// it modifiable.
    /// </summary>
    private void MakeProperties()
    {
      if (_properties == null)
      {
        _properties = new SymbolProperties();
        // The new properties take the type already set on this Symbol, keeping the two in step.
        _properties.SymbolType = _symbolType;
      }
      else if (_properties.IsBaseSymbol)
      {
        // After cloning, this Symbol no longer compares Equal to other instances of the same base
        // symbol, because Equals uses reference identity of the properties.
        _properties = _properties.Clone();
      }
    }

    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public System.Drawing.Bitmap InternalBitmap
    {
      get
      {
        Bitmap props = _properties.Bitmap;
        return props;
      }
    }

    /// <summary>
    /// Initializes this Symbol class by loading the symbol common core properties.
    /// </summary>
    private static void InitBaseSymbols()
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();

      // Runs once per thread. Later calls return immediately until ShutdownSymbols clears the
      // flag.
      if (_isInitialized)
        return;

      SymbolProperties props;
      // Created before loading. If loading throws, the dictionary may be left partly filled while
      // _isInitialized stays false, and the next call starts over with a fresh dictionary.
      _baseSymbols = new Dictionary<string, SymbolProperties>();

      // The culture-specific file name is resolved first, so a localised symbol file can replace
      // the default one.
      string filePath = LocaleHelper.GetCultureSpecificFilename(Internal.Environment.SymbolFile);
      SymbolFile symbolFile = SymbolFile.LoadFromFile(filePath);
      foreach (Symbol symbol in symbolFile.Symbols)
      {
        props = symbol._properties;
        // Marking the entries as base makes every setter clone them before writing. It also keeps
        // their values out of the XML, which records only the base id.
        props.IsBaseSymbol = true;
        // Any change flags set while the file was being parsed are cleared, so base values never
        // count as user changes.
        props.ChangedProperties = SymbolPropertyChanges.None;
        // With duplicate ids the first entry in the file wins and later ones are dropped silently.
        if (!_baseSymbols.ContainsKey(props.Id))
        {
          _baseSymbols.Add(props.Id, props);
        }
      }

      _defaultSymbols = new SymbolProperties[3];
      foreach (string id in _defaultSymbolId)
      {
        SymbolProperties item = _baseSymbols[id];
        // Slot chosen by type, not by order in _defaultSymbolId. Two default ids of the same type
        // would overwrite each other.
        _defaultSymbols[ToIndex(item.SymbolType, false)] = item;
        if (item.SymbolType == SymbolType.Marker)
        {
          SymbolProperties.DefaultMarker = item;
        }
      }

      // Register cleanup method
      Internal.Environment.ThreadCleanup += ShutdownSymbols;
      // Set last so that a failure above leaves the thread uninitialised and retryable.
      _isInitialized = true;
    }

    /// <summary>
    /// This method is registered with the ThreadCleanup callback to perform any 
    /// clean up that the type requires when the thread terminates.
    /// </summary>
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static void ShutdownSymbols(object sender, EventArgs args)
    {
      // Nothing was loaded or registered on this thread, so there is nothing to release.
      if (!_isInitialized)
        return;

      _defaultSymbols = null;
      if (_baseSymbols != null)
      {
        // Disposes only the table entries. Symbols that cloned their properties own those copies
        // and are unaffected.
        foreach (SymbolProperties props in _baseSymbols.Values)
        {
          // Release unmanaged resources
          if (props is IDisposable)
            (props as IDisposable).Dispose();
        }
      }
      // Symbols still holding references to these shared properties keep them after this point,
      // but the objects have been disposed.
      _baseSymbols = null;

      _isInitialized = false;
      // Unsubscribing here pairs with the subscription in InitBaseSymbols, so a later
      // reinitialisation registers exactly once again.
      Internal.Environment.ThreadCleanup -= ShutdownSymbols;
    }

    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool IsMarkerBitmap
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool res = (_properties != null && _properties.IsMarkerBitmap);
        return res;
      }
    }

    /// <summary>
    /// Notifies listeners that the appearance of this Symbol has changed.
    /// </summary>
    internal void RaiseSymbolAppearanceChanged()
    {
      EntryPoint();

      // Copied to a local so a handler removed during the call cannot cause a null invocation.
      EventHandler handler = SymbolAppearanceChanged;
      if (handler != null)
      {
        // Passes null for the event args. Handlers must not rely on receiving EventArgs.Empty.
        handler(this, null);
      }
    }

    /// <summary>
    /// Returns true if the marker represented by this symbol has a hotspot defined.
    /// </summary>
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool HasHotspot
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = (_properties != null && _properties.HasHotspot);
        return result;
      }
    }

    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public int HotspotX
    {
      get
      {
        // With no properties there is no hotspot, and the coordinates read as 0.
        int result = (_properties != null ? _properties.HotspotX : 0);
        return result;
      }
    }

    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public int HotspotY
    {
      get
      {
        int result = (_properties != null ? _properties.HotspotY : 0);
        return result;
      }
    }

    /// <summary>
    /// Returns all base symbols of the given type.
    /// </summary>
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Collection<Symbol> GetBaseSymbols(SymbolType symbolType)
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();
      // Loads the per-thread catalogue on first use.
      InitBaseSymbols();

      Collection<Symbol> symbols = new Collection<Symbol>();
      // The dictionary's enumeration order is not guaranteed to follow the order in the symbol
      // file.
      foreach (SymbolProperties props in _baseSymbols.Values)
      {
        if (props.SymbolType == symbolType)
        {
          // Each Symbol wraps the shared base properties. Modifying one clones first, so the
          // catalogue entry is unchanged.
          symbols.Add(new Symbol(props));
        }
      }
      return symbols;
    }

    /// <summary>
    /// Returns all base symbols.
    /// </summary>
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Collection<Symbol> GetBaseSymbols()
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();
      InitBaseSymbols();

      Collection<Symbol> symbols = new Collection<Symbol>();
      foreach (SymbolProperties props in _baseSymbols.Values)
      {
        symbols.Add(new Symbol(props));
      }
      return symbols;
    }

    /// <summary>
    /// Returns the base symbol with the given id, or null if there is none.
    /// </summary>
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Symbol FindBaseSymbolById(string id)
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();
      InitBaseSymbols();

      SymbolProperties props = null;
      // An unknown id leaves props null, and the method returns null instead of throwing. A null
      // id throws ArgumentNullException from the dictionary.
      _baseSymbols.TryGetValue(id, out props);
      // A new Symbol is built on every call, but all of them share the same base properties and
      // compare Equal until one is modified.
      Symbol symbol = (props != null ? new Symbol(props) : null);
      return symbol;
    }

    /// <summary>
    /// Creates a marker Symbol from an entry of the symbol cache.
    /// </summary>
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Symbol CreateFromCacheEntry(SymbolCacheEntry cacheEntry)
    {
      SymbolSource source = new SymbolSource();
      source.Type = SymbolSourceType.Image;
      source.ImageId = cacheEntry.ImageId;
      // A non-empty Url means the image is referenced by address. Otherwise the image bytes are
      // stored inline in the source.
      if (cacheEntry.Url.Length > 0)
      {
        source.Location = SymbolSourceLocation.Url;
        source.Path = cacheEntry.Url;
      }
      else
      {
        source.Location = SymbolSourceLocation.Inline;
        source.ImageData = cacheEntry.ImageData;
      }

      SymbolProperties props = new SymbolProperties();
      props.SymbolType = SymbolType.Marker;
      props.SymbolSource = source;
      // The bitmap is taken from the cache entry as is. The image is not reloaded from the source.
      props.Bitmap = cacheEntry.Bitmap;
      Symbol symbol = new Symbol(props);
      return symbol;
    }

    /// <summary>
    /// The type of this Symbol. It can only be set while the type is still unknown.
    /// </summary>
    [XmlAttribute]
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
        // The type is fixed once known. This also stops XML deserialisation from retyping a symbol
        // built from typed properties.
        if (_symbolType != SymbolType.Unknown)
        {
          throw new InvalidOperationException("Can not change the type of an initialized symbol");
        }
        _symbolType = value;
        if (_properties != null)
        {
          // Kept in step with the properties so that ToIndex and rendering see the same type.
          _properties.SymbolType = value;
        }
      }
    }

    [DefaultValue("")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    [XmlAttribute(AttributeName = "BaseSymbolId")]
    public string XmlBaseSymbolId
    {
      get
      {
        EntryPoint();
        string id = "";
        if (_properties != null)
        {
          // A base symbol writes its own id. A modified copy writes the id of the base it came
          // from, so XML can point back to the catalogue entry.
          if (_properties.IsBaseSymbol)
            id = _properties.Id;
          else
            id = _properties.BaseSymbolId;
        }
        return id;
      }
      set
      {
        EntryPoint();
        // Needed before the lookup, because deserialisation can set this on a thread that has not
        // used the catalogue yet.
        InitBaseSymbols();

        SymbolProperties baseProps = null;
        // TryGetValue throws ArgumentNullException for a null id. An empty or unknown id just
        // leaves baseProps null.
        _baseSymbols.TryGetValue(value, out baseProps);
        // An unknown id falls back to the default entry once the type is known. XmlSerializer
        // applies attributes in declaration order, so SymbolType is normally set before this.
        if (baseProps == null && _symbolType != SymbolType.Unknown)
        {
          baseProps = _defaultSymbols[ToIndex(_symbolType, false)];
        }
        if (_properties == null)
        {
          // With no properties yet, this Symbol shares the base entry directly. A later setter
          // clones it through MakeProperties.
          _properties = baseProps;
        }
        else if (baseProps != null)
        {
          // Attributes read earlier created private properties, so the base values are merged into
          // them instead of replacing them.
          _properties.MergeInBaseProperties(baseProps);
        }
      }
    }

    /// <summary>
    /// The name of this Symbol.
    /// </summary>
    [XmlAttribute]
    public string Name
    {
      get
      {
        EntryPoint();
        string name = "";
        if (_properties != null)
        {
          name = _properties.Name;
        }
        return name;
      }
      set
      {
        EntryPoint();
        MakeProperties();
        // Goes through MakeProperties so renaming a catalogue symbol never renames the shared
        // entry.
        _properties.Name = value;
      }
    }

    [XmlIgnore]
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool NameSpecified
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        EntryPoint();
        // XmlSerializer writes Name only when this is true: a private copy, explicitly changed,
        // and non-empty. Base symbols rely on BaseSymbolId instead.
        bool result = (_properties != null && !_properties.IsBaseSymbol &&
          _properties.HasChanged(SymbolPropertyChanges.Name) && _properties.Name.Length > 0);
        return result;
      }
    }

    /// <summary>
    /// The category of this Symbol.
    /// </summary>
    [XmlAttribute]
    public string Category
    {
      get
      {
        EntryPoint();
        string category = "";
        if (_properties != null)
        {
          category = _properties.Category;
        }
        return category;
      }
      set
      {
        EntryPoint();
        MakeProperties();
        _properties.Category = value;
      }
    }

    [InternalUseOnly]
    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool CategorySpecified
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        EntryPoint();
        // Same emission rule as NameSpecified, applied to Category.
        bool result = (_properties != null && !_properties.IsBaseSymbol &&
          _properties.HasChanged(SymbolPropertyChanges.Category) && _properties.Category.Length > 0);
        return result;
      }
    }

    /// <summary>
    /// The id of this Symbol.
    /// </summary>
    [DefaultValue("")]
    [XmlAttribute]
    public string Id
    {
      get
      {
        EntryPoint();
        string id = "";
        if (_properties != null)
        {
          id = _properties.Id;
        }
        return id;
      }
      set
      {
        EntryPoint();
        MakeProperties();
        // Changing the id of a catalogue symbol clones it first. The catalogue entry keeps its
        // original id.
        _properties.Id = value;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    [XmlIgnore]
    public bool IdSpecified
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Unlike the other Specified members, this getter does not call EntryPoint.
        bool result = (_properties != null && !_properties.IsBaseSymbol &&
          _properties.HasChanged(SymbolPropertyChanges.Id) && _properties.Id.Length > 0);
        return result;
      }
    }

    /// <summary>
    /// The color of this Symbol.
    /// </summary>
    [XmlIgnore]
    public Color Color
    {
      get
      {
        EntryPoint();
        Color color = Color.Empty;
        if (_properties != null)
        {
          color = _properties.Color;
        }
        return color;
      }
      set
      {
        EntryPoint();
        MakeProperties();
        // Setting Color raises SymbolAppearanceChanged. Setting XmlColor does not, because loading
        // XML is not a visible change.
        _properties.Color = value;
        RaiseSymbolAppearanceChanged();
      }
    }

    [XmlAttribute(AttributeName = "Color")]
    [DefaultValue("")]
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public string XmlColor
    {
      get
      {
        EntryPoint();
        string colorString = "";
        // Writes the colour only for a modified, non-base symbol whose colour was explicitly
        // changed and is not empty. Otherwise the attribute is omitted and the base symbol
        // supplies the colour on load.
        if (_properties != null && _properties.Color != Color.Empty && !_properties.IsBaseSymbol &&
          _properties.HasChanged(SymbolPropertyChanges.Color))
        {
          colorString = SaveColor(_properties.Color);
        }
        return colorString;
      }
      set
      {
        EntryPoint();
        MakeProperties();
        // An unparsable or empty string clears the colour to Color.Empty instead of failing the
        // load.
        Color color = LoadColor(value);
        _properties.Color = color;
      }
    }

    /// <summary>
    /// True if the color of this Symbol can be changed.
    /// </summary>
    public bool CanChangeColor
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        EntryPoint();
        // Image markers take their colour from the bitmap, so colour changes do not apply to them.
        // Throws NullReferenceException if there are no properties yet.
        bool result = !_properties.IsMarkerBitmap;
        return result;
      }
    }

    /// <summary>
    /// The outline color of this Symbol.
    /// </summary>
    [XmlIgnore]
    public Color OutlineColor
    {
      get
      {
        EntryPoint();
        Color color = Color.Empty;
        if (_properties != null)
        {
          color = _properties.OutlineColor;
        }
        return color;
      }
      set
      {
        EntryPoint();
        MakeProperties();
        _properties.OutlineColor = value;
        RaiseSymbolAppearanceChanged();
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    [XmlAttribute(AttributeName = "OutlineColor")]
    [DefaultValue("")]
    public string XmlOutlineColor
    {
      get
      {
        EntryPoint();
        string colorString = "";
        if (_properties != null && _properties.OutlineColor != Color.Empty && !_properties.IsBaseSymbol &&
          _properties.HasChanged(SymbolPropertyChanges.OutlineColor))
        {
          colorString = SaveColor(_properties.OutlineColor);
        }
        return colorString;
      }
      set
      {
        EntryPoint();
        MakeProperties();
        Color color = LoadColor(value);
        _properties.OutlineColor = color;
      }
    }

    /// <summary>
    /// True if the outline color of this Symbol can be changed.
    /// </summary>
    public bool CanChangeOutlineColor
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        EntryPoint();
        // Only fills have an outline, so this depends solely on the type, not on the properties.
        bool result = (_symbolType == SymbolType.Fill);
        return result;
      }
    }

    /// <summary>
    /// The size of this Symbol.
    /// </summary>
    [XmlAttribute]
    public double Size
    {
      get
      {
        EntryPoint();
        double size = 0d;
        if (_properties != null)
        {
          size = _properties.Size;
        }
        return size;
      }
      set
      {
        EntryPoint();
        MakeProperties();
        _properties.Size = value;
        RaiseSymbolAppearanceChanged();
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    [XmlIgnore]
    public bool SizeSpecified
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        EntryPoint();
        // A size of 0 is treated as unset and is not written.
        bool result = (_properties != null && !_properties.IsBaseSymbol &&
          _properties.HasChanged(SymbolPropertyChanges.Size) && _properties.Size != 0d);
        return result;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement]
    [InternalUseOnly]
    public SymbolSource SymbolSource
    {
      get
      {
        EntryPoint();
        SymbolSource source = (_properties != null ? _properties.SymbolSource : null);
        return source;
      }
      set
      {
        EntryPoint();
        MakeProperties();
        _properties.SymbolSource = value;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    public bool SymbolSourceSpecified
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        EntryPoint();
        // The full source is written only for symbols not derived from a catalogue entry. Derived
        // symbols are rebuilt from BaseSymbolId instead.
        bool result = (_properties != null && !_properties.IsBaseSymbol && _properties.BaseSymbolId.Length == 0);
        return result;
      }
    }

    [DefaultValue("")]
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlAttribute(AttributeName = "Hotspot")]
    public string XmlHotspot
    {
      get
      {
        EntryPoint();
        string hotspot = String.Empty;
        // Written as "x,y", for example "12,30", and only when a hotspot exists and was explicitly
        // changed on a non-base symbol.
        if (_properties != null && _properties.HasHotspot && !_properties.IsBaseSymbol &&
          _properties.HasChanged(SymbolPropertyChanges.Hotspot))
        {
          int x = _properties.HotspotX;
          int y = _properties.HotspotY;
          hotspot = x.ToString() + "," + y.ToString();
        }
        return hotspot;
      }
      set
      {
        EntryPoint();
        MakeProperties();

        // Splitting on both space and comma accepts "12,30", "12 30" and "12, 30". The last form
        // yields an empty middle part, which TryParse skips.
        string[] parts = value.Split(new char[] { ' ', ',' });
        bool hasX = false;
        bool hasY = false;
        int x = 0;
        int y = 0;
        foreach (string part in parts)
        {
          int number = 0;
          // Tokens that are not integers are skipped. The first two integers found become x and y,
          // and anything after them is ignored.
          if (Int32.TryParse(part, out number))
          {
            if (!hasX)
            {
              x = number;
              hasX = true;
            }
            else
            {
              y = number;
              hasY = true;
              break;
            }
          }
        }
        // A single number leaves the existing hotspot untouched, because both coordinates are
        // required.
        if (hasY)
        {
          _properties.HasHotspot = true;
          _properties.HotspotX = x;
          _properties.HotspotY = y;
        }
      }
    }

    /// <summary>
    /// Two Symbols are equal when they share the same properties.
    /// </summary>
    public override bool Equals(object obj)
    {
      EntryPoint();
      Symbol other = obj as Symbol;
      // Equality is identity of the properties object. Two separate copies with identical values
      // are not Equal, while any two unmodified instances of the same base symbol are.
      bool result = (_properties != null && other != null && other._properties != null &&
        object.ReferenceEquals(_properties, other._properties));
      return result;
    }

    public override int GetHashCode()
    {
      EntryPoint();
      // Instances that are Equal share one properties object and therefore one Id, which keeps the
      // hash consistent with Equals. Throws if Id is null.
      int hash = (_properties != null ? _properties.Id.GetHashCode() : 0);
      return hash;
    }

    public override string ToString()
    {
      EntryPoint();
      string name = (_properties != null ? _properties.Name : "");
      return name;
    }

    /// <summary>
    /// Returns a copy of this Symbol.
    /// </summary>
    public Symbol Clone()
    {
      EntryPoint();
      Symbol symbol;
      if (_properties == null)
      {
        symbol = new Symbol();
      }
      else if (_properties.IsBaseSymbol)
      {
        // A base symbol is cloned by sharing the same catalogue properties. Copy-on-write in
        // MakeProperties keeps the clone independent once either one is modified.
        symbol = new Symbol(_properties);
      }
      else
      {
        // Private properties are deep-cloned, so changes to the copy never reach this Symbol.
        symbol = new Symbol(_properties.Clone());
      }
      return symbol;
    }

    /// <summary>
    /// Returns a bitmap of this Symbol drawn on the given background color.
    /// </summary>
    public Bitmap GetBitmap(int width, int height, Color background)
    {
      EntryPoint();
      Bitmap bitmap = GenerateBitmap(width, height, background);
      return bitmap;
    }

    /// <summary>
    /// Returns a bitmap of this Symbol on a transparent background.
    /// </summary>
    public Bitmap GetBitmap(int width, int height)
    {
      EntryPoint();
      Bitmap bitmap = GenerateBitmap(width, height, Color.Transparent);
      return bitmap;
    }

    /// <summary>
    /// Returns a bitmap of this Symbol in its own size, or 64 by 64 pixels.
    /// </summary>
    public Bitmap GetBitmap()
    {
      EntryPoint();
      Bitmap bitmap;
      if (_properties.IsMarkerBitmap)
      {
        // Returns a new Bitmap at the image's own size so the caller can dispose it. Throws if the
        // marker has no bitmap loaded.
        bitmap = new Bitmap(_properties.Bitmap);
      }
      else
      {
        // Non-image symbols have no natural pixel size, so a fixed 64 by 64 preview is drawn.
        bitmap = GenerateBitmap(64, 64, Color.Transparent);
      }
      return bitmap;
    }

    /// <summary>
    /// Serializes this Symbol to an XML string.
    /// </summary>
    public string ToXmlString()
    {
      EntryPoint();
      string xml = XmlHelper.ToXml(this);
      return xml;
    }

    /// <summary>
    /// Creates a Symbol from an XML string.
    /// </summary>
    public static Symbol CreateFromXmlString(string xml)
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();
      // Attributes are applied through the XML setters, so a BaseSymbolId in the text links the
      // result back to the catalogue entry on this thread.
      Symbol symbol = XmlHelper.FromXml<Symbol>(xml);
      return symbol;
    }

    /// <summary>
    /// Returns the kind of Symbol used to draw the given geometry type.
    /// </summary>
    public static SymbolType GeometryTypeToSymbolType(GeometryType geometryType)
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();

      SymbolType symbolType = SymbolType.Unknown;
      // Geometry types not listed return Unknown, which GetDefault(SymbolType) turns into null.
      switch (geometryType)
      {
        case GeometryType.Point:
        case GeometryType.Multipoint:
          symbolType = SymbolType.Marker;
          break;
        case GeometryType.Polyline:
          symbolType = SymbolType.Line;
          break;
        case GeometryType.Polygon:
        case GeometryType.Envelope:
        // Multipatch maps to Fill here, but GetDefault(GeometryType) gives it a plain white fill
        // instead of the catalogue default.
        case GeometryType.Multipatch:
          symbolType = SymbolType.Fill;
          break;
      }
      return symbolType;
    }

    /// <summary>
    /// Returns the default Symbol for the given geometry type.
    /// </summary>
    public static Symbol GetDefault(GeometryType geometryType)
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();

      Symbol symbol;
      if (geometryType == GeometryType.Multipatch)
      {
        symbol = CreateFill(Color.White);
      }
      else
      {
        symbol = GetDefault(GeometryTypeToSymbolType(geometryType));
      }
      return symbol;
    }

    /// <summary>
    /// Returns the default Symbol for the given symbol type, or null if the type is unknown.
    /// </summary>
    public static Symbol GetDefault(SymbolType symbolType)
    {
      // Checked before initialisation, so Unknown returns null without loading the symbol file.
      if (symbolType == SymbolType.Unknown)
      {
        return null;
      }

      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();
      InitBaseSymbols();
      // Wraps the shared default entry. Callers that modify the result get a clone and leave the
      // default intact.
      Symbol symbol = new Symbol(_defaultSymbols[ToIndex(symbolType, true)]);
      return symbol;
    }

    /// <summary>
    /// Creates a marker Symbol from an image at the given address.
    /// </summary>
    public static Symbol CreateMarker(Uri uri)
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();

      SymbolCacheStatus status;
      // The symbol is not added to My Symbols and gets no name of its own. The name comes from the
      // cache entry.
      Symbol symbol = TryCreateMarker(uri, "", false, out status);
      // Only these two failures are turned into exceptions. Any other non-success status returns
      // null from TryCreateMarker and is passed through to the caller.
      if (status == SymbolCacheStatus.DownloadFailed)
      {
        throw new Exception("Download of url has failed.");
      }
      if (status == SymbolCacheStatus.BitmapInvalid)
      {
        throw new Exception("Failed to open bitmap.");
      }
      return symbol;
    }

    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Symbol CreateMarker(Bitmap bitmap, string name)
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();

      SymbolCacheEntry cacheEntry = SymbolCache.AddLocalImage(bitmap, name);
      // This overload marks the bitmap as a text-note marker. The three-argument overload does
      // not.
      Symbol symbol = CreateMarkerHelper(cacheEntry, name, true);
      return symbol;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    public static Symbol CreateMarker(Bitmap bitmap, string name, [MarshalAs(UnmanagedType.U1)] bool inMySymbols)
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();
      InitBaseSymbols();

      SymbolCacheEntry cacheEntry = SymbolCache.AddLocalImage(bitmap, name, inMySymbols);
      Symbol symbol = CreateMarkerHelper(cacheEntry, name, false);
      return symbol;
    }

    /// <summary>
    /// Creates a marker Symbol from a bitmap.
    /// </summary>
    public static Symbol CreateMarker(Bitmap bitmap)
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();

      // An empty name and no My Symbols entry. The cache entry supplies the image data.
      Symbol symbol = CreateMarker(bitmap, "", false);
      return symbol;
    }

    /// <summary>
    /// Creates a marker Symbol from an image file.
    /// </summary>
    public static Symbol CreateMarker(string filepath)
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();

      // Checked up front so a missing file produces FileNotFoundException rather than the generic
      // "Failed to open bitmap" error below.
      if (!File.Exists(filepath))
      {
        throw new FileNotFoundException("Image file not found", filepath);
      }

      Bitmap bitmap = null;
      try
      {
        bitmap = new Bitmap(filepath);
      }
      catch (Exception)
      {
        // Any failure to decode the image is reported with the same message as an invalid
        // download, and the original exception is not kept.
        throw new Exception("Failed to open bitmap.");
      }

      // The file name without extension becomes the symbol name, for example "pin" for
      // C:\icons\pin.png.
      Symbol symbol = CreateMarker(bitmap, Path.GetFileNameWithoutExtension(filepath), false);
      // The bitmap read from disk is disposed once the cache entry exists. The symbol uses the
      // cache entry's bitmap.
      if (bitmap != null)
        bitmap.Dispose();
      return symbol;
    }

    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Symbol CreateMarkerHelper(SymbolCacheEntry cacheEntry, string name, [MarshalAs(UnmanagedType.U1)] bool isTextNote)
    {
      Bitmap bitmap = cacheEntry.Bitmap;

      SymbolProperties props = new SymbolProperties();
      props.IsTextNoteMarkerBitmap = isTextNote;
      props.SymbolType = SymbolType.Marker;

      SymbolSource source = new SymbolSource();
      source.Type = SymbolSourceType.Image;
      // Local images are always stored inline, so the symbol can be saved and reloaded without the
      // original file.
      source.Location = SymbolSourceLocation.Inline;
      source.ImageData = cacheEntry.ImageData;
      source.ImageId = cacheEntry.ImageId;

      props.SymbolSource = source;
      props.Bitmap = bitmap;
      props.Name = name;
      Symbol symbol = new Symbol(props);
      return symbol;
    }

    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Symbol TryCreateMarker(Uri uri, string name, [MarshalAs(UnmanagedType.U1)] bool inMySymbols, out SymbolCacheStatus status)
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();
      InitBaseSymbols();

      SymbolCacheEntry cacheEntry = SymbolCache.Download(uri, "", inMySymbols, out status);
      Symbol symbol = null;
      // Any status other than Success returns null with the status set. The caller decides whether
      // that is an error.
      if (status == SymbolCacheStatus.Ok)
      {
        Bitmap bitmap = cacheEntry.Bitmap;

        SymbolProperties props = new SymbolProperties();
        props.SymbolType = SymbolType.Marker;

        SymbolSource source = new SymbolSource();
        source.Type = SymbolSourceType.Image;
        source.Location = SymbolSourceLocation.Url;
        // The original address is kept as the source path, so the image can be fetched again when
        // XML is loaded.
        source.Path = uri.ToString();
        source.ImageId = cacheEntry.ImageId;

        props.SymbolSource = source;
        props.Bitmap = bitmap;
        // The name comes from the cache entry, not from the name parameter.
        props.Name = cacheEntry.Name;
        symbol = new Symbol(props);
      }
      return symbol;
    }

    /// <summary>
    /// Creates a simple line Symbol of the given color.
    /// </summary>
    public static Symbol CreateLine(Color color)
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();
      InitBaseSymbols();

      SymbolProperties props = new SymbolProperties();
      props.SymbolType = SymbolType.Line;
      props.Color = color;
      props.SymbolSource = new SymbolSource();
      props.SymbolSource.Type = SymbolSourceType.Simple;
      // Simple symbols have no external source. Location None marks them as drawn only from their
      // properties.
      props.SymbolSource.Location = SymbolSourceLocation.None;
      Symbol symbol = new Symbol(props);
      return symbol;
    }

    /// <summary>
    /// Creates a simple fill Symbol with the given fill and outline colors.
    /// </summary>
    public static Symbol CreateFill(Color fillColor, Color outlineColor)
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();
      InitBaseSymbols();

      SymbolProperties props = new SymbolProperties();
      props.SymbolType = SymbolType.Fill;
      props.Color = fillColor;
      // Both colours are stored as given. Color.Empty is not replaced by a default here.
      props.OutlineColor = outlineColor;
      props.SymbolSource = new SymbolSource();
      props.SymbolSource.Type = SymbolSourceType.Simple;
      props.SymbolSource.Location = SymbolSourceLocation.None;
      Symbol symbol = new Symbol(props);
      return symbol;
    }

    /// <summary>
    /// Creates a simple fill Symbol with the given fill color.
    /// </summary>
    public static Symbol CreateFill(Color fillColor)
    {
      Internal.Environment.Init();
      ComHelpers.CheckSTAThread();
      InitBaseSymbols();

      SymbolProperties props = new SymbolProperties();
      props.SymbolType = SymbolType.Fill;
      // No outline colour is set, so the outline is left at the default of new properties.
      props.Color = fillColor;
      props.SymbolSource = new SymbolSource();
      props.SymbolSource.Type = SymbolSourceType.Simple;
      props.SymbolSource.Location = SymbolSourceLocation.None;
      Symbol symbol = new Symbol(props);
      return symbol;
    }

    /// <summary>
    /// Predefined marker Symbols.
    /// </summary>
    public static class Marker
    {
      /// <summary>
      /// An instance of the current Transparent marker Symbol.
      /// </summary>
      public static Symbol Transparent
      {
        // Every accessor in these nested classes returns a new Symbol sharing the catalogue entry,
        // or null if the loaded symbol file has no such id.
        get
        {
          Symbol symbol = Symbol.FindBaseSymbolById("TransparentMarker");
          return symbol;
        }
      }

      /// <summary>
      /// Markers in the Health category.
      /// </summary>
      public static class Health
      {
        /// <summary>
        /// An instance of the current Ambulance marker Symbol.
        /// </summary>
        public static Symbol Ambulance
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("AmbulanceMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Doctor marker Symbol.
        /// </summary>
        public static Symbol Doctor
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("DoctorMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Health marker Symbol.
        /// </summary>
        public static Symbol HealthMarker
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("HealthMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Hospital marker Symbol.
        /// </summary>
        public static Symbol Hospital
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("HospitalMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Pharmacy marker Symbol.
        /// </summary>
        public static Symbol Pharmacy
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PharmacyMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current AidStation marker Symbol.
        /// </summary>
        public static Symbol AidStation
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("AidStationMarker");
            return symbol;
          }
        }
      }

      /// <summary>
      /// Markers in the Transportation category.
      /// </summary>
      public static class Transportation
      {
        /// <summary>
        /// An instance of the current AirStrip marker Symbol.
        /// </summary>
        public static Symbol AirStrip
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("AirStripMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Breakdown marker Symbol.
        /// </summary>
        public static Symbol Breakdown
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BreakdownMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Bus marker Symbol.
        /// </summary>
        public static Symbol Bus
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BusMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Fuel marker Symbol.
        /// </summary>
        public static Symbol Fuel
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("FuelMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current CarGreenBack marker Symbol.
        /// </summary>
        public static Symbol CarGreenBack
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CarGreenBackMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current CarGreenFront marker Symbol.
        /// </summary>
        public static Symbol CarGreenFront
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CarGreenFrontMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current HelicopterGreen marker Symbol.
        /// </summary>
        public static Symbol HelicopterGreen
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("HelicopterGreenMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Lodging marker Symbol.
        /// </summary>
        public static Symbol Lodging
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("LodgingMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current PrivateField marker Symbol.
        /// </summary>
        public static Symbol PrivateField
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PrivateFieldMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current CarRedBack marker Symbol.
        /// </summary>
        public static Symbol CarRedBack
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CarRedBackMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current CarRedFront marker Symbol.
        /// </summary>
        public static Symbol CarRedFront
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CarRedFrontMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current HelicopterRed marker Symbol.
        /// </summary>
        public static Symbol HelicopterRed
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("HelicopterRedMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current RoadClosure marker Symbol.
        /// </summary>
        public static Symbol RoadClosure
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RoadClosureMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current RoadWork marker Symbol.
        /// </summary>
        public static Symbol RoadWork
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RoadWorkMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Sailing marker Symbol.
        /// </summary>
        public static Symbol Sailing
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("SailingMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Toll marker Symbol.
        /// </summary>
        public static Symbol Toll
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("TollMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current TrafficAccident marker Symbol.
        /// </summary>
        public static Symbol TrafficAccident
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("TrafficAccidentMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current WarningRed marker Symbol.
        /// </summary>
        public static Symbol WarningRed
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("WarningRedMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current WarningYellow marker Symbol.
        /// </summary>
        public static Symbol WarningYellow
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("WarningYellowMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current CarYellowBack marker Symbol.
        /// </summary>
        public static Symbol CarYellowBack
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CarYellowBackMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current CarYellowFront marker Symbol.
        /// </summary>
        public static Symbol CarYellowFront
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CarYellowFrontMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current HelicopterYellow marker Symbol.
        /// </summary>
        public static Symbol HelicopterYellow
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("HelicopterYellowMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Parking marker Symbol.
        /// </summary>
        public static Symbol Parking
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("ParkingMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current MountainPass marker Symbol.
        /// </summary>
        public static Symbol MountainPass
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("MountainPassMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current YellowSemiTractor marker Symbol.
        /// </summary>
        public static Symbol YellowSemiTractor
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("YellowSemiTractorMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Mile marker Symbol.
        /// </summary>
        public static Symbol Mile
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("MileMarkerMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current CarRental marker Symbol.
        /// </summary>
        public static Symbol CarRental
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CarRentalMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current CarRepair marker Symbol.
        /// </summary>
        public static Symbol CarRepair
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CarRepairMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current ConvenienceStore marker Symbol.
        /// </summary>
        public static Symbol ConvenienceStore
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("ConvenienceStoreMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Scales marker Symbol.
        /// </summary>
        public static Symbol Scales
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("ScalesMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Overpass marker Symbol.
        /// </summary>
        public static Symbol Overpass
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("OverpassMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Crossing marker Symbol.
        /// </summary>
        public static Symbol Crossing
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CrossingMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Tunnel marker Symbol.
        /// </summary>
        public static Symbol Tunnel
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("TunnelMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Tank marker Symbol.
        /// </summary>
        public static Symbol Tank
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("TankMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Airplane marker Symbol.
        /// </summary>
        public static Symbol Airplane
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("AirplaneMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Seaplane marker Symbol.
        /// </summary>
        public static Symbol Seaplane
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("SeaplaneMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Ultralight marker Symbol.
        /// </summary>
        public static Symbol Ultralight
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("UltralightMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Landingpad marker Symbol.
        /// </summary>
        public static Symbol Landingpad
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("LandingpadMarker");
            return symbol;
          }
        }
      }

      /// <summary>
      /// Markers in the POI category.
      /// </summary>
      public static class PointsOfInterest
      {
        /// <summary>
        /// An instance of the current Bar marker Symbol.
        /// </summary>
        public static Symbol Bar
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BarMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Camera marker Symbol.
        /// </summary>
        public static Symbol Camera
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CameraMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current CellPhone marker Symbol.
        /// </summary>
        public static Symbol CellPhone
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CellPhoneMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Coffee marker Symbol.
        /// </summary>
        public static Symbol Coffee
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CoffeeMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Dining marker Symbol.
        /// </summary>
        public static Symbol Dining
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("DiningMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current FastFood marker Symbol.
        /// </summary>
        public static Symbol FastFood
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("FastFoodMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Globe marker Symbol.
        /// </summary>
        public static Symbol Globe
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GlobeMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Information marker Symbol.
        /// </summary>
        public static Symbol Information
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("InformationMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current MovieTheater marker Symbol.
        /// </summary>
        public static Symbol MovieTheater
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("MovieTheaterMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Note marker Symbol.
        /// </summary>
        public static Symbol Note
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("NoteMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current TowerShort marker Symbol.
        /// </summary>
        public static Symbol TowerShort
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("TowerShortMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current TowerTall marker Symbol.
        /// </summary>
        public static Symbol TowerTall
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("TowerTallMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Question marker Symbol.
        /// </summary>
        public static Symbol Question
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("QuestionMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current RealEstate marker Symbol.
        /// </summary>
        public static Symbol RealEstate
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RealEstateMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Shopping marker Symbol.
        /// </summary>
        public static Symbol Shopping
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("ShoppingMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current CameraWeb marker Symbol.
        /// </summary>
        public static Symbol CameraWeb
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CameraWebMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Pub marker Symbol.
        /// </summary>
        public static Symbol Pub
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PubMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Light marker Symbol.
        /// </summary>
        public static Symbol Light
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("LightMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Restroom marker Symbol.
        /// </summary>
        public static Symbol Restroom
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RestroomMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Shower marker Symbol.
        /// </summary>
        public static Symbol Shower
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("ShowerMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current DrinkingWater marker Symbol.
        /// </summary>
        public static Symbol DrinkingWater
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("DrinkingWaterMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current LandLine marker Symbol.
        /// </summary>
        public static Symbol LandLine
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("LandLineMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current InformationQuestion marker Symbol.
        /// </summary>
        public static Symbol InformationQuestion
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("InformationQuestionMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Dam marker Symbol.
        /// </summary>
        public static Symbol Dam
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("DamMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Mine marker Symbol.
        /// </summary>
        public static Symbol Mine
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("MineMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current OilWell marker Symbol.
        /// </summary>
        public static Symbol OilWell
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("OilWellMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Forest marker Symbol.
        /// </summary>
        public static Symbol Forest
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("ForestMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Reservoir marker Symbol.
        /// </summary>
        public static Symbol Reservoir
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("ReservoirMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Museum marker Symbol.
        /// </summary>
        public static Symbol Museum
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("MuseumMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Zoo marker Symbol.
        /// </summary>
        public static Symbol Zoo
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("ZooMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Stadium marker Symbol.
        /// </summary>
        public static Symbol Stadium
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("StadiumMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current DepartmentStore marker Symbol.
        /// </summary>
        public static Symbol DepartmentStore
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("DepartmentStoreMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Pizza marker Symbol.
        /// </summary>
        public static Symbol Pizza
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PizzaMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current FitnessCenter marker Symbol.
        /// </summary>
        public static Symbol FitnessCenter
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("FitnessCenterMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current LiveShow marker Symbol.
        /// </summary>
        public static Symbol LiveShow
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("LiveShowMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current News marker Symbol.
        /// </summary>
        public static Symbol News
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("NewsMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current AmusementPark marker Symbol.
        /// </summary>
        public static Symbol AmusementPark
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("AmusementParkMarker");
            return symbol;
          }
        }
      }

      /// <summary>
      /// Markers in the Placemark category.
      /// </summary>
      public static class Placemark
      {
        /// <summary>
        /// An instance of the current Capital1 marker Symbol.
        /// </summary>
        public static Symbol Capital1
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("Capital1Marker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Capital2 marker Symbol.
        /// </summary>
        public static Symbol Capital2
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("Capital2Marker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Populated1 marker Symbol.
        /// </summary>
        public static Symbol Populated1
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("Populated1Marker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Populated2 marker Symbol.
        /// </summary>
        public static Symbol Populated2
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("Populated2Marker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Populated3 marker Symbol.
        /// </summary>
        public static Symbol Populated3
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("Populated3Marker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Populated4 marker Symbol.
        /// </summary>
        public static Symbol Populated4
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("Populated4Marker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Populated5 marker Symbol.
        /// </summary>
        public static Symbol Populated5
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("Populated5Marker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Populated6 marker Symbol.
        /// </summary>
        public static Symbol Populated6
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("Populated6Marker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Populated7 marker Symbol.
        /// </summary>
        public static Symbol Populated7
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("Populated7Marker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Star marker Symbol.
        /// </summary>
        public static Symbol Star
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("StarMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current ArrowYellow marker Symbol.
        /// </summary>
        public static Symbol ArrowYellow
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("ArrowYellowMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current CircleX marker Symbol.
        /// </summary>
        public static Symbol CircleX
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CircleXMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current CrossHair marker Symbol.
        /// </summary>
        public static Symbol CrossHair
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CrossHairMarker");
            return symbol;
          }
        }
      }

      /// <summary>
      /// Markers in the Civic category.
      /// </summary>
      public static class Civic
      {
        /// <summary>
        /// An instance of the current ATM marker Symbol.
        /// </summary>
        public static Symbol ATM
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("ATMMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Bank marker Symbol.
        /// </summary>
        public static Symbol Bank
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BankMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current City marker Symbol.
        /// </summary>
        public static Symbol City
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CityMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Clue marker Symbol.
        /// </summary>
        public static Symbol Clue
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("ClueMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Crowd marker Symbol.
        /// </summary>
        public static Symbol Crowd
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CrowdMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Housing marker Symbol.
        /// </summary>
        public static Symbol Housing
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("HousingMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Office marker Symbol.
        /// </summary>
        public static Symbol Office
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("OfficeMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Radioactive marker Symbol.
        /// </summary>
        public static Symbol Radioactive
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RadioactiveMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current School marker Symbol.
        /// </summary>
        public static Symbol School
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("SchoolMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Bell marker Symbol.
        /// </summary>
        public static Symbol Bell
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BellMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Horn marker Symbol.
        /// </summary>
        public static Symbol Horn
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("HornMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current StarsStripes marker Symbol.
        /// </summary>
        public static Symbol StarsStripes
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("StarsStripesMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current MailPost marker Symbol.
        /// </summary>
        public static Symbol MailPost
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("MailPostMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Cemetery marker Symbol.
        /// </summary>
        public static Symbol Cemetery
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CemeteryMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current GhostTown marker Symbol.
        /// </summary>
        public static Symbol GhostTown
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GhostTownMarker");
            return symbol;
          }
        }
      }

      /// <summary>
      /// Markers in the Recreation category.
      /// </summary>
      public static class Recreation
      {
        /// <summary>
        /// An instance of the current Golf marker Symbol.
        /// </summary>
        public static Symbol Golf
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GolfMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Mountain marker Symbol.
        /// </summary>
        public static Symbol Mountain
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("MountainMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current RestArea marker Symbol.
        /// </summary>
        public static Symbol RestArea
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RestAreaMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Sports marker Symbol.
        /// </summary>
        public static Symbol Sports
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("SportsMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Fishing marker Symbol.
        /// </summary>
        public static Symbol Fishing
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("FishingMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current BoatLaunch marker Symbol.
        /// </summary>
        public static Symbol BoatLaunch
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BoatLaunchMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Camping marker Symbol.
        /// </summary>
        public static Symbol Camping
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CampingMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Park marker Symbol.
        /// </summary>
        public static Symbol Park
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("ParkMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current WaterSkiing marker Symbol.
        /// </summary>
        public static Symbol WaterSkiing
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("WaterSkiingMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Swimming marker Symbol.
        /// </summary>
        public static Symbol Swimming
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("SwimmingMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Deer marker Symbol.
        /// </summary>
        public static Symbol Deer
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("DeerMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Hiking marker Symbol.
        /// </summary>
        public static Symbol Hiking
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("HikingMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current TrackBack marker Symbol.
        /// </summary>
        public static Symbol TrackBack
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("TrackBackMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Bowling marker Symbol.
        /// </summary>
        public static Symbol Bowling
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BowlingMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Beach marker Symbol.
        /// </summary>
        public static Symbol Beach
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BeachMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current RVPark marker Symbol.
        /// </summary>
        public static Symbol RVPark
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RVParkMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Gliding marker Symbol.
        /// </summary>
        public static Symbol Gliding
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GlidingMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current SkyDiving marker Symbol.
        /// </summary>
        public static Symbol SkyDiving
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("SkyDivingMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Geocache marker Symbol.
        /// </summary>
        public static Symbol Geocache
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GeocacheMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current GeocacheFound marker Symbol.
        /// </summary>
        public static Symbol GeocacheFound
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GeocacheFoundMarker");
            return symbol;
          }
        }
      }

      /// <summary>
      /// Markers in the Marine category.
      /// </summary>
      public static class Marine
      {
        /// <summary>
        /// An instance of the current RedSquareDaymark marker Symbol.
        /// </summary>
        public static Symbol RedSquareDaymark
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RedSquareDaymarkMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current DiverDown marker Symbol.
        /// </summary>
        public static Symbol DiverDown
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("DiverDownMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current UnderwaterOperations marker Symbol.
        /// </summary>
        public static Symbol UnderwaterOperations
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("UnderwaterOperationsMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current PersonOverboard marker Symbol.
        /// </summary>
        public static Symbol PersonOverboard
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PersonOverboardMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current GreenDiamondDaymark marker Symbol.
        /// </summary>
        public static Symbol GreenDiamondDaymark
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GreenDiamondDaymarkMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current RedDiamondDaymark marker Symbol.
        /// </summary>
        public static Symbol RedDiamondDaymark
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RedDiamondDaymarkMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current GreenSquareDaymark marker Symbol.
        /// </summary>
        public static Symbol GreenSquareDaymark
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GreenSquareDaymarkMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current RedTriangleDaymark marker Symbol.
        /// </summary>
        public static Symbol RedTriangleDaymark
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RedTriangleDaymarkMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current WhiteDiamondDaymark marker Symbol.
        /// </summary>
        public static Symbol WhiteDiamondDaymark
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("WhiteDiamondDaymarkMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current AmberBeacon marker Symbol.
        /// </summary>
        public static Symbol AmberBeacon
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("AmberBeaconMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current BlackBeacon marker Symbol.
        /// </summary>
        public static Symbol BlackBeacon
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BlackBeaconMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current BlueBeacon marker Symbol.
        /// </summary>
        public static Symbol BlueBeacon
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BlueBeaconMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current GreenBeacon marker Symbol.
        /// </summary>
        public static Symbol GreenBeacon
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GreenBeaconMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current GreenRedBeacon marker Symbol.
        /// </summary>
        public static Symbol GreenRedBeacon
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GreenRedBeaconMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current GreenWhiteBeacon marker Symbol.
        /// </summary>
        public static Symbol GreenWhiteBeacon
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GreenWhiteBeaconMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current OrangeBeacon marker Symbol.
        /// </summary>
        public static Symbol OrangeBeacon
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("OrangeBeaconMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current RedBeacon marker Symbol.
        /// </summary>
        public static Symbol RedBeacon
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RedBeaconMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current RedGreenBeacon marker Symbol.
        /// </summary>
        public static Symbol RedGreenBeacon
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RedGreenBeaconMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current RedWhiteBeacon marker Symbol.
        /// </summary>
        public static Symbol RedWhiteBeacon
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RedWhiteBeaconMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current VioletBeacon marker Symbol.
        /// </summary>
        public static Symbol VioletBeacon
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("VioletBeaconMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current WhiteBeacon marker Symbol.
        /// </summary>
        public static Symbol WhiteBeacon
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("WhiteBeaconMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current WhiteGreenBeacon marker Symbol.
        /// </summary>
        public static Symbol WhiteGreenBeacon
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("WhiteGreenBeaconMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current WhiteRedBeacon marker Symbol.
        /// </summary>
        public static Symbol WhiteRedBeacon
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("WhiteRedBeaconMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current RadioBeacon marker Symbol.
        /// </summary>
        public static Symbol RadioBeacon
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RadioBeaconMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Danger marker Symbol.
        /// </summary>
        public static Symbol Danger
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("DangerMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current ControlledArea marker Symbol.
        /// </summary>
        public static Symbol ControlledArea
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("ControlledAreaMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current BoatsKeepOut marker Symbol.
        /// </summary>
        public static Symbol BoatsKeepOut
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BoatsKeepOutMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Wreck marker Symbol.
        /// </summary>
        public static Symbol Wreck
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("WreckMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current SkullandCrossbones marker Symbol.
        /// </summary>
        public static Symbol SkullandCrossbones
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("SkullandCrossbonesMarker");
            return symbol;
          }
        }
      }

      /// <summary>
      /// Markers in the Pushpin category.
      /// </summary>
      public static class Pushpin
      {
        /// <summary>
        /// An instance of the current Black marker Symbol.
        /// </summary>
        public static Symbol Black
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BlackPushpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Blue marker Symbol.
        /// </summary>
        public static Symbol Blue
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BluePushpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Brown marker Symbol.
        /// </summary>
        public static Symbol Brown
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BrownPushpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Gray marker Symbol.
        /// </summary>
        public static Symbol Gray
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GrayPushpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Green marker Symbol.
        /// </summary>
        public static Symbol Green
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GreenPushpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current LightBlue marker Symbol.
        /// </summary>
        public static Symbol LightBlue
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("LightBluePushpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Orange marker Symbol.
        /// </summary>
        public static Symbol Orange
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("OrangePushpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Pink marker Symbol.
        /// </summary>
        public static Symbol Pink
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PinkPushpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Purple marker Symbol.
        /// </summary>
        public static Symbol Purple
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PurplePushpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Red marker Symbol.
        /// </summary>
        public static Symbol Red
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RedPushpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current SpringGreen marker Symbol.
        /// </summary>
        public static Symbol SpringGreen
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("SpringGreenPushpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current White marker Symbol.
        /// </summary>
        public static Symbol White
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("WhitePushpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Yellow marker Symbol.
        /// </summary>
        public static Symbol Yellow
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("YellowPushpinMarker");
            return symbol;
          }
        }
      }

      /// <summary>
      /// Markers in the Stickpin category.
      /// </summary>
      public static class Stickpin
      {
        /// <summary>
        /// An instance of the current Black marker Symbol.
        /// </summary>
        public static Symbol Black
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BlackStickpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Blue marker Symbol.
        /// </summary>
        public static Symbol Blue
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BlueStickpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Brown marker Symbol.
        /// </summary>
        public static Symbol Brown
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BrownStickpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Gray marker Symbol.
        /// </summary>
        public static Symbol Gray
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GrayStickpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Green marker Symbol.
        /// </summary>
        public static Symbol Green
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GreenStickpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current LightBlue marker Symbol.
        /// </summary>
        public static Symbol LightBlue
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("LightBlueStickpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Orange marker Symbol.
        /// </summary>
        public static Symbol Orange
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("OrangeStickpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Pink marker Symbol.
        /// </summary>
        public static Symbol Pink
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PinkStickpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Purple marker Symbol.
        /// </summary>
        public static Symbol Purple
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PurpleStickpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Red marker Symbol.
        /// </summary>
        public static Symbol Red
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RedStickpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current SpringGreen marker Symbol.
        /// </summary>
        public static Symbol SpringGreen
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("SpringGreenStickpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current White marker Symbol.
        /// </summary>
        public static Symbol White
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("WhiteStickpinMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Yellow marker Symbol.
        /// </summary>
        public static Symbol Yellow
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("YellowStickpinMarker");
            return symbol;
          }
        }
      }

      /// <summary>
      /// Markers in the Square category.
      /// </summary>
      public static class Square
      {
        /// <summary>
        /// An instance of the current BlackWaypoint marker Symbol.
        /// </summary>
        public static Symbol BlackWaypoint
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BlackWaypointMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current WhiteWaypoint marker Symbol.
        /// </summary>
        public static Symbol WhiteWaypoint
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("WhiteWaypointMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current BlueWaypoint marker Symbol.
        /// </summary>
        public static Symbol BlueWaypoint
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BlueWaypointMarker");
            return symbol;
          }
        }
      }

      /// <summary>
      /// Markers in the Sphere category.
      /// </summary>
      public static class Sphere
      {
        /// <summary>
        /// An instance of the current Blue marker Symbol.
        /// </summary>
        public static Symbol Blue
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BlueSphereMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Green marker Symbol.
        /// </summary>
        public static Symbol Green
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GreenSphereMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Orange marker Symbol.
        /// </summary>
        public static Symbol Orange
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("OrangeSphereMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Purple marker Symbol.
        /// </summary>
        public static Symbol Purple
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PurpleSphereMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Red marker Symbol.
        /// </summary>
        public static Symbol Red
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RedSphereMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Yellow marker Symbol.
        /// </summary>
        public static Symbol Yellow
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("YellowSphereMarker");
            return symbol;
          }
        }
      }

      /// <summary>
      /// Markers in the Public Safety category.
      /// </summary>
      public static class PublicSafety
      {
        /// <summary>
        /// An instance of the current FireFighter marker Symbol.
        /// </summary>
        public static Symbol FireFighter
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("FireFighterMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current FireStation marker Symbol.
        /// </summary>
        public static Symbol FireStation
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("FireStationMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current FireTruck marker Symbol.
        /// </summary>
        public static Symbol FireTruck
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("FireTruckMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Homicide marker Symbol.
        /// </summary>
        public static Symbol Homicide
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("HomicideMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Police marker Symbol.
        /// </summary>
        public static Symbol Police
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PoliceMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current PoliceCar marker Symbol.
        /// </summary>
        public static Symbol PoliceCar
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PoliceCarMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current PoliceOfficer marker Symbol.
        /// </summary>
        public static Symbol PoliceOfficer
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PoliceOfficerMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current PoliceStation marker Symbol.
        /// </summary>
        public static Symbol PoliceStation
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PoliceStationMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Theft marker Symbol.
        /// </summary>
        public static Symbol Theft
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("TheftMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Burglary marker Symbol.
        /// </summary>
        public static Symbol Burglary
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BurglaryMarker");
            return symbol;
          }
        }
      }

      /// <summary>
      /// Markers in the Flag category.
      /// </summary>
      public static class Flag
      {
        /// <summary>
        /// An instance of the current Checkered marker Symbol.
        /// </summary>
        public static Symbol Checkered
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CheckeredFlagMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Green marker Symbol.
        /// </summary>
        public static Symbol Green
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GreenFlagMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Red marker Symbol.
        /// </summary>
        public static Symbol Red
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RedFlagMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current White marker Symbol.
        /// </summary>
        public static Symbol White
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("WhiteFlagMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Yellow marker Symbol.
        /// </summary>
        public static Symbol Yellow
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("YellowFlagMarker");
            return symbol;
          }
        }
      }

      /// <summary>
      /// Markers in the Weather category.
      /// </summary>
      public static class Weather
      {
        /// <summary>
        /// An instance of the current Cloudy marker Symbol.
        /// </summary>
        public static Symbol Cloudy
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("CloudyMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current HeatAdvisory marker Symbol.
        /// </summary>
        public static Symbol HeatAdvisory
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("HeatAdvisoryMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Lightning marker Symbol.
        /// </summary>
        public static Symbol Lightning
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("LightningMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current PartlySunny marker Symbol.
        /// </summary>
        public static Symbol PartlySunny
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PartlySunnyMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Rain marker Symbol.
        /// </summary>
        public static Symbol Rain
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RainMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Snow marker Symbol.
        /// </summary>
        public static Symbol Snow
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("SnowMarker");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Sunny marker Symbol.
        /// </summary>
        public static Symbol Sunny
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("SunnyMarker");
            return symbol;
          }
        }
      }
    }

    /// <summary>
    /// Predefined line Symbols.
    /// </summary>
    public static class Line
    {
      /// <summary>
      /// Lines in the Solid category.
      /// </summary>
      public static class Solid
      {
        /// <summary>
        /// An instance of the current LightBlue line Symbol.
        /// </summary>
        public static Symbol LightBlue
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("LightBlueSolidLine");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Red line Symbol.
        /// </summary>
        public static Symbol Red
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RedSolidLine");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Purple line Symbol.
        /// </summary>
        public static Symbol Purple
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PurpleSolidLine");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Green line Symbol.
        /// </summary>
        public static Symbol Green
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GreenSolidLine");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Orange line Symbol.
        /// </summary>
        public static Symbol Orange
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("OrangeSolidLine");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Yellow line Symbol.
        /// </summary>
        public static Symbol Yellow
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("YellowSolidLine");
            return symbol;
          }
        }
      }
    }

    /// <summary>
    /// Predefined fill Symbols.
    /// </summary>
    public static class Fill
    {
      /// <summary>
      /// Fills in the SolidOutline category.
      /// </summary>
      public static class SolidOutline
      {
        /// <summary>
        /// An instance of the current Blue fill Symbol.
        /// </summary>
        public static Symbol Blue
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BlueSolidOutlineFill");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Red fill Symbol.
        /// </summary>
        public static Symbol Red
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RedSolidOutlineFill");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Purple fill Symbol.
        /// </summary>
        public static Symbol Purple
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PurpleSolidOutlineFill");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Green fill Symbol.
        /// </summary>
        public static Symbol Green
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GreenSolidOutlineFill");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Orange fill Symbol.
        /// </summary>
        public static Symbol Orange
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("OrangeSolidOutlineFill");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Yellow fill Symbol.
        /// </summary>
        public static Symbol Yellow
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("YellowSolidOutlineFill");
            return symbol;
          }
        }
      }

      /// <summary>
      /// Fills in the Solid category.
      /// </summary>
      public static class Solid
      {
        /// <summary>
        /// An instance of the current Blue fill Symbol.
        /// </summary>
        public static Symbol Blue
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BlueSolidFill");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Red fill Symbol.
        /// </summary>
        public static Symbol Red
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RedSolidFill");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Purple fill Symbol.
        /// </summary>
        public static Symbol Purple
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PurpleSolidFill");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Green fill Symbol.
        /// </summary>
        public static Symbol Green
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GreenSolidFill");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Orange fill Symbol.
        /// </summary>
        public static Symbol Orange
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("OrangeSolidFill");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Yellow fill Symbol.
        /// </summary>
        public static Symbol Yellow
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("YellowSolidFill");
            return symbol;
          }
        }
      }

      /// <summary>
      /// Fills in the Outline category.
      /// </summary>
      public static class Outline
      {
        /// <summary>
        /// An instance of the current Blue fill Symbol.
        /// </summary>
        public static Symbol Blue
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("BlueOutlineFill");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Red fill Symbol.
        /// </summary>
        public static Symbol Red
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("RedOutlineFill");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Purple fill Symbol.
        /// </summary>
        public static Symbol Purple
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("PurpleOutlineFill");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Green fill Symbol.
        /// </summary>
        public static Symbol Green
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("GreenOutlineFill");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Orange fill Symbol.
        /// </summary>
        public static Symbol Orange
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("OrangeOutlineFill");
            return symbol;
          }
        }

        /// <summary>
        /// An instance of the current Yellow fill Symbol.
        /// </summary>
        public static Symbol Yellow
        {
          get
          {
            Symbol symbol = Symbol.FindBaseSymbolById("YellowOutlineFill");
            return symbol;
          }
        }
      }
    }
  };
}
