/*
 * Declares COM interfaces through which managed code calls native display components:
 * per-symbol-type dynamic symbol settings, an attribute-edit call, several enumerators, field
 * overrides, fill patterns, geometric effects, geometry drawing, a screen-display setting query
 * and an integer value list with labels. None of these members has a managed body. ComImport
 * together with InternalCall makes the runtime route every call through the COM object's vtable,
 * so the order of members inside each interface decides which native slot each call reaches. Data
 * crosses only through arguments, ref and out parameters and return values. Strings travel as BSTR
 * and object references travel as COM interface pointers. Interfaces hold no fields, so any
 * cursor, list or setting lives in the COM object behind the reference.
 */
namespace ESRI.ArcGIS.Display {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Extends the base dynamic-symbol interface with members that mostly take an
    /// esriDynamicSymbolType first, selecting which symbol type's glyph, scale, color, rotation
    /// alignment, heading, smoothing, offset or reference-scale flag is read or written. The text,
    /// text-box and line settings further down take no type argument. Because the interface is
    /// declared InterfaceIsIUnknown, calls go by vtable slot in declaration order. Inserting,
    /// removing or reordering members here shifts every later slot and sends calls to the wrong
    /// native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B66F411F-0244-4578-803B-4DA18AEEBAAB")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDynamicSymbolProperties2 : IDynamicSymbolProperties {
        /// <summary>
        /// This is an indexer keyed by symbol type: props[type] reads the glyph and props[type] =
        /// glyph writes it. IndexerName gives the compiled property the name DynamicGlyph instead
        /// of Item, so its accessors appear as get_DynamicGlyph and set_DynamicGlyph. The glyph
        /// crosses as a COM interface pointer in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        [System.Runtime.CompilerServices.IndexerName("DynamicGlyph")]
        ESRI.ArcGIS.Display.IDynamicGlyph this[[System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriDynamicSymbolType dynamicSymbolType] {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Both scale variables are [In, Out] ref, so C# definite assignment requires the caller to
        /// give them values before the call, and the results are read from the same variables
        /// afterwards. Example: float sx = 0, sy = 0; GetScale(type, ref sx, ref sy); then sx and
        /// sy hold what the object wrote back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetScale([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriDynamicSymbolType dynamicSymbolType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float scaleX, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float scaleY);
        
        /// <summary>
        /// This is the counterpart to GetScale. The X and Y factors go in by value for the chosen
        /// symbol type, so nothing comes back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetScale([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriDynamicSymbolType dynamicSymbolType, [System.Runtime.InteropServices.In()] float scaleX, [System.Runtime.InteropServices.In()] float scaleY);
        
        /// <summary>
        /// Reads four float channels for one symbol type through ref variables that must be
        /// initialized first. The order is red, green, blue, alpha, and it must match SetColor when
        /// copying values from one to the other. The declaration places no range on these floats.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetColor([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriDynamicSymbolType dynamicSymbolType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float Red, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float Green, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float Blue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float alpha);
        
        /// <summary>
        /// Writes the four channels by value in the same order GetColor returns them. For example,
        /// SetColor(type, 1f, 0.5f, 0f, 1f) passes red 1, green 0.5, blue 0 and alpha 1 for that
        /// symbol type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetColor([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriDynamicSymbolType dynamicSymbolType, [System.Runtime.InteropServices.In()] float Red, [System.Runtime.InteropServices.In()] float Green, [System.Runtime.InteropServices.In()] float Blue, [System.Runtime.InteropServices.In()] float alpha);
        
        /// <summary>
        /// A C# property cannot take a parameter and still keep its own name, so this per-type
        /// value is declared as a get_/set_ method pair marked SpecialName. Callers invoke
        /// get_RotationAlignment(type) directly. The pair must stay in this order and in this
        /// position between SetColor and get_Heading.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        ESRI.ArcGIS.Display.esriDynamicSymbolRotationAlignment get_RotationAlignment([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriDynamicSymbolType dynamicSymbolType);
        
        /// <summary>
        /// This is the setter half of the pair. It takes the symbol type first and the new
        /// alignment second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_RotationAlignment([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriDynamicSymbolType dynamicSymbolType, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriDynamicSymbolRotationAlignment dynamicSymbolRotationAlignment);
        
        /// <summary>
        /// Heading is a float keyed by symbol type, with no declared range. For example,
        /// set_Heading(type, 90f) passes 90 for that type, and get_Heading must be called with the
        /// same type value to read it back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        float get_Heading([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriDynamicSymbolType dynamicSymbolType);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_Heading([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriDynamicSymbolType dynamicSymbolType, [System.Runtime.InteropServices.In()] float Heading);
        
        /// <summary>
        /// This is a per-type boolean read, using the same get_/set_ method pattern as heading and
        /// rotation alignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        bool get_Smooth([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriDynamicSymbolType dynamicSymbolType);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_Smooth([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriDynamicSymbolType dynamicSymbolType, [System.Runtime.InteropServices.In()] bool Smooth);
        
        /// <summary>
        /// Unlike the members above, the two text alignments take no symbol type, so this interface
        /// exposes one vertical and one horizontal alignment per object. Each is an ordinary
        /// property whose get accessor takes the slot before its set accessor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678284)]
        ESRI.ArcGIS.Display.esriTextVerticalAlignment TextVerticalAlignment {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(1610678286)]
        ESRI.ArcGIS.Display.esriTextHorizontalAlignment TextHorizontalAlignment {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Offset follows the same two-ref-float pattern as GetScale. Initialize OffsetX and
        /// OffsetY, pass them by ref with the symbol type, then read the results from the same
        /// variables.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetOffset([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriDynamicSymbolType dynamicSymbolType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float OffsetX, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float OffsetY);
        
        /// <summary>
        /// Sends the X and Y offsets by value for the chosen symbol type. It is paired with
        /// GetOffset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOffset([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriDynamicSymbolType dynamicSymbolType, [System.Runtime.InteropServices.In()] float OffsetX, [System.Runtime.InteropServices.In()] float OffsetY);
        
        /// <summary>
        /// This boolean is keyed by symbol type, so it is again split into get_/set_ methods rather
        /// than declared as a property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        bool get_UseReferenceScale([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriDynamicSymbolType dynamicSymbolType);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_UseReferenceScale([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriDynamicSymbolType dynamicSymbolType, [System.Runtime.InteropServices.In()] bool UseReferenceScale);
        
        /// <summary>
        /// Text-box margins apply to the whole object, since there is no symbol-type argument. All
        /// four sides come back through ref variables in left, top, right, bottom order, and the
        /// caller must initialize those variables beforehand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTextBoxMargins([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float Left, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float Top, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float Right, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float Bottom);
        
        /// <summary>
        /// Takes the four margins by value in the same left, top, right, bottom order. All four are
        /// plain floats, so swapped arguments compile and set the wrong sides.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTextBoxMargins([System.Runtime.InteropServices.In()] float Left, [System.Runtime.InteropServices.In()] float Top, [System.Runtime.InteropServices.In()] float Right, [System.Runtime.InteropServices.In()] float Bottom);
        
        /// <summary>
        /// From here to the end, apart from GetTextSize, the settings are plain properties with a
        /// get then a set accessor. Each accessor occupies its own vtable slot, so the get/set
        /// order inside each block matters as much as the order of the blocks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743814)]
        ESRI.ArcGIS.Display.esriTextHorizontalAlignment TextBoxHorizontalAlignment {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// This boolean and the next one are independent flags for the text box: one for the
        /// dynamic fill symbol and one for the dynamic line symbol.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743816)]
        bool TextBoxUseDynamicFillSymbol {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(1610743818)]
        bool TextBoxUseDynamicLineSymbol {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Leading, character spacing and word spacing are floats with no declared units or bounds,
        /// so callers get no compile-time check on the values they set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743820)]
        float TextLeading {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(1610743822)]
        float TextCharacterSpacing {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(1610743824)]
        float TextWordSpacing {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// This is a boolean text-direction flag. Like the other text properties it applies to the
        /// whole object rather than to a symbol type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743826)]
        bool TextRightToLeft {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Measures a string: Text goes in as a BSTR, and sizeX and sizeY come back through
        /// initialized ref floats. Unlike IFormattedTextSymbol.GetTextSize below, it takes no
        /// device context or transformation and reports float rather than double. Example: float w
        /// = 0, h = 0; GetTextSize("abc", ref w, ref h); then read w and h.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTextSize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float sizeX, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float sizeY);
        
        /// <summary>
        /// As the last member, this property owns the final two slots of the interface. Members
        /// added after it leave existing slots untouched, whereas anything inserted earlier moves
        /// this pair.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743829)]
        bool LineContinuePattern {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// This interface has a single method and no properties, so that method takes the first slot
    /// after IUnknown.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("658053AF-D86C-4A2D-8E9B-3BC7628276FB")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEditInteraction {
        /// <summary>
        /// Both arguments are object values marshaled as VARIANT (UnmanagedType.Struct), so a
        /// caller can pass boxed scalars or managed arrays; an array travels as a SAFEARRAY inside
        /// the VARIANT. The declaration does not restrict the shape of either argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ModifyAttributes([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object editParams, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object attrArray);
    }
    
    /// <summary>
    /// This is an enumerator over IColor with only Next and Reset. It has no Skip, Clone or count,
    /// so a caller walks it by calling Next repeatedly.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("BEB87092-C0B4-11D0-8379-080009B996CC")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumColors {
        /// <summary>
        /// Each call returns one color as a COM interface pointer. Which color comes next is
        /// decided by a cursor the COM object keeps, not by anything on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.IColor Next();
        
        /// <summary>
        /// Takes and returns nothing, so any effect is on the COM object's own cursor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
    }
    
    /// <summary>
    /// Like IEnumConnections, this interface carries no TypeLibType flag, unlike the others here.
    /// Its members follow the four-method Next/Skip/Reset/Clone enumerator shape, with the fetch
    /// method named RemoteNext.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B196B285-BAB4-101A-B69C-00AA00341D07")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumConnectionPoints {
        /// <summary>
        /// Requests cConnections items. One IConnectionPoint comes back through ppCP, and pcFetched
        /// receives the count the object reports, so read pcFetched rather than assume the request
        /// was met. Both outputs are out parameters and need no initial value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext([System.Runtime.InteropServices.In()] uint cConnections, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP, out uint pcFetched);
        
        /// <summary>
        /// Moves past cConnections items without returning them. Because the count is a uint,
        /// negative values are ruled out at compile time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([System.Runtime.InteropServices.In()] uint cConnections);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Returns another enumerator through the out parameter as an interface pointer. After the
        /// call the caller holds two separate references.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
    }
    
    /// <summary>
    /// This has the same four-method enumerator shape as IEnumConnectionPoints, but it yields
    /// tagCONNECTDATA structures instead of interface pointers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B196B287-BAB4-101A-B69C-00AA00341D07")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumConnections {
        /// <summary>
        /// The element comes back by value as a tagCONNECTDATA struct in rgcd, with the count in
        /// pcFetched. Both are out parameters, so no initialization is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext([System.Runtime.InteropServices.In()] uint cConnections, out ESRI.ArcGIS.Display.tagCONNECTDATA rgcd, out uint pcFetched);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([System.Runtime.InteropServices.In()] uint cConnections);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Clone returns another IEnumConnections through an out interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnections ppEnum);
    }
    
    /// <summary>
    /// This is a Next/Reset enumerator of the same shape as IEnumColors, yielding IScreenDisplay
    /// references.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("1C6A7A03-E716-11D0-8681-0000F8751720")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumScreenDisplay {
        /// <summary>
        /// Each call returns one screen display as an interface pointer, and the position is held
        /// by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.IScreenDisplay Next();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
    }
    
    /// <summary>
    /// This is a Next/Reset walk over style gallery items, with no count or skip.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("AC0E9828-91CB-11D1-8813-080009EC732A")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumStyleGalleryItem {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.IStyleGalleryItem Next();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
    }
    
    /// <summary>
    /// This is a Next/Reset walk over symbols, returning one ISymbol per Next call.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("2F77F380-4448-11D2-97CC-0080C7E04196")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumSymbol {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.ISymbol Next();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
    }
    
    /// <summary>
    /// This is a read-only view with three getters and no setters, so nothing about an override can
    /// be changed through this interface. Its three value types match the three arguments of
    /// IFieldOverrides.Add below.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("AABE9E0B-CABD-40D9-95B0-49DB8BCA8A57")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFieldOverride {
        /// <summary>
        /// The name comes back as a BSTR marshaled into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        string FieldName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// This is a plain int with no declared range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678273)]
        int GraphicAttributeID {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns the attributes object as a COM interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        ESRI.ArcGIS.Display.IGraphicAttributes GraphicAttributes {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// Combines adding with a Reset/Next walk on a single interface. Next yields IFieldOverride,
    /// whose getters return the same three types that Add takes: IGraphicAttributes, int and
    /// string.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("DC3E1EBA-3DE0-4DEB-B063-218A3E381EFE")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFieldOverrides {
        /// <summary>
        /// The arguments are an attributes object, an int index and a field name as a BSTR. The
        /// method returns void, so nothing here confirms the addition to the caller, and the only
        /// read path this interface offers is Reset followed by Next.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IGraphicAttributes Attributes, [System.Runtime.InteropServices.In()] int graphicAttributeIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Returns one IFieldOverride per call. Here Reset is declared before Next, the reverse of
        /// the enumerators above, and the slot order must follow this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.IFieldOverride Next();
    }
    
    /// <summary>
    /// This is a one-method drawing interface that receives everything it needs as arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A8C6CF51-202C-46C7-9DBB-9900C9CD9C2E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFillPattern {
        /// <summary>
        /// Takes an output context, a geometry and an envelope, all passed in as interface
        /// pointers, and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IOutputContext context, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);
    }
    
    /// <summary>
    /// Extends ITextSymbol with a single measuring method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B65A3E72-2993-11D1-9A43-0080C7EC5C96")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFormattedTextSymbol : ESRI.ArcGIS.Display.ITextSymbol {
        /// <summary>
        /// Measures text against a device-context handle passed as an int through the OLE_HANDLE
        /// alias, together with a transformation. xSize and ySize are pure out doubles, so unlike
        /// the ref floats in IDynamicSymbolProperties2.GetTextSize they need no initial value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTextSize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, out double xSize, out double ySize);
    }
    
    /// <summary>
    /// This is a pull-style interface: the input geometry is handed over through Reset, and results
    /// come back one IGeometry per NextGeometry call.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A5A4CA1C-1164-4DC4-AE82-5611A8F807E5")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometricEffect {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        
        /// <summary>
        /// Returns one geometry per call as an interface pointer. How many calls produce results is
        /// decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeometry NextGeometry();
    }
    
    /// <summary>
    /// This is an ordered list of geometric effects edited by position: Insert at an index, Add,
    /// Remove at an index, or RemoveAll. It declares no getter or count, so the list can be changed
    /// but not inspected through this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("6F68089C-1026-4BA3-8930-A52D62EEC539")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometricEffects {
        /// <summary>
        /// The index comes first and the effect second. The index is a signed int, so the
        /// declaration does not stop negative values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Insert([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IGeometricEffect geomEffect);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IGeometricEffect geomEffect);
        
        /// <summary>
        /// Removes by position only; no member takes the effect object itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.In()] int index);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
    
    /// <summary>
    /// Both calls work with Win32 device-context handles passed as int through the OLE_HANDLE
    /// alias.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("741451A0-5F13-11D2-BCDB-0000F875BCCE")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometryDraw {
        /// <summary>
        /// These parameters carry no In attribute, but by-value parameters marshal inward by
        /// default, so the behaviour matches the [In] parameters elsewhere.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Draw([System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation pTransformation, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pVisibleBounds);
        
        /// <summary>
        /// Returns void and has no out parameter, so the polygon passed in is the only object
        /// through which a result can reach the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryGeometryFromWin32Path([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation transform, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon Geometry);
    }
    
    /// <summary>
    /// This interface declares a single query that takes no arguments and returns a bool.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("8D5048AB-7030-4F0B-B14F-3AE772046D51")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGlobalScreenDisplaySettings {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanEnableHardwareAcceleration();
    }
    
    /// <summary>
    /// This is a list of integer values, each added together with a text label, and walked with
    /// Reset and NextValue.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("48F26326-E4C4-4DA8-B795-BF64BFB644DA")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGraphicAttributeEnumType {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Returns only the int value; this interface has no getter for the label passed to
        /// AddValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int NextValue();
        
        /// <summary>
        /// Adds an int value together with a BSTR label. This call is the only place in the
        /// interface where a label appears.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddValue([System.Runtime.InteropServices.In()] int Value, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
    }
}
