#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

    /// <summary>
    /// ComImport with ClassInterfaceType.None means the runtime generates no class interface of its
    /// own, so callers reach the object only through the interfaces listed on the declaration. The
    /// Guid serves as the CLSID when an instance is created, and FCanCreate records that the type
    /// library lists the class as creatable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("C3346D29-B2BC-11D1-8817-080009EC732A")]
    public class UniqueValueRendererClass : ESRI.ArcGIS.Carto.UniqueValueRenderer, ESRI.ArcGIS.Carto.IUniqueValueRenderer, ESRI.ArcGIS.Carto.IUniqueValueRenderer2, ESRI.ArcGIS.Carto.IFeatureRenderer, ESRI.ArcGIS.Carto.IFeatureRendererUpdate, ESRI.ArcGIS.Carto.ILevelRenderer, ESRI.ArcGIS.Carto.ILegendInfo, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.Carto.IRendererClasses, ESRI.ArcGIS.Carto.IRotationRenderer, ESRI.ArcGIS.Carto.IRotationRenderer2, ESRI.ArcGIS.Carto.ISizeRenderer, ESRI.ArcGIS.Carto.ITransparencyRenderer, ESRI.ArcGIS.Display.IDisplayAdmin, ESRI.ArcGIS.Carto.ILookupSymbol, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, ESRI.ArcGIS.Carto.IExportSupport, ESRI.ArcGIS.Carto.ILookupLegendClass
    {
        /// <summary>
        /// Index is a plain int and there is no managed body to check it, so any range rule on
        /// Index is applied, if at all, inside the COM object. A failing HRESULT from that object
        /// is raised as an exception on return. Field has no MarshalAs, so the default COM string
        /// marshaling applies, which is a BSTR, the same as the explicit BStr on get_Field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] public virtual extern void set_Field([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] string Field);

        /// <summary>
        /// The accessors carry InternalCall rather than the property, because the attribute targets
        /// methods. Each get or set is a separate call into the COM object with nothing cached on
        /// the managed side, so two reads ask the object twice.
        /// </summary>
        public virtual extern bool UseDefaultSymbol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// FieldCount has a setter, unlike ValueCount near the end of the class, so the caller can
        /// assign this count but can only read the other.
        /// </summary>
        public virtual extern int FieldCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// With no MarshalAs given, the default interface marshaling passes an ISymbol interface
        /// pointer in both directions, and a null pointer from COM arrives as null.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.ISymbol DefaultSymbol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A plain string property with default marshaling; nothing in managed code inspects or
        /// validates the text before it reaches the COM object.
        /// </summary>
        public virtual extern string ColorScheme { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A set_ prefix with SpecialName and an extra index argument is how a parameterized COM
        /// property appears in C#, which allows parameterized properties only as indexers, so
        /// callers write set_FieldType(Index, value) as a method call. Only the setter is declared
        /// here. The bool A_2 crosses with the default COM marshaling for bool, a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_FieldType([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool A_2);
    
        /// <summary>
        /// get_Value and set_Value form the one pair addressed by position. Both the returned
        /// string and the parameter string are marshaled explicitly as BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Value([System.Runtime.InteropServices.In()] int Index);
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_Value([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
    
        /// <summary>
        /// From here through set_Heading, every get_/set_ pair is keyed by the Value string instead
        /// of a position. The key travels as an input-only BSTR, and the result comes back as a new
        /// managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_ReferenceValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
    
        /// <summary>
        /// Both arguments are input-only BSTRs and nothing is returned, so the only sign of failure
        /// is an exception raised from the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddReferenceValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string refValue);
    
        /// <summary>
        /// The ISymbol result comes back as a runtime-callable wrapper around the COM interface
        /// pointer. If the COM side returns a null pointer, the caller gets null and should check
        /// for it before using the symbol.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.ISymbol get_Symbol([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
    
        /// <summary>
        /// The key comes first and the symbol second, the same key-then-value order that set_Label,
        /// set_Description and set_Heading use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_Symbol([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol Symbol);
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Label([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
    
        /// <summary>
        /// Both parameters are strings, so swapping them still compiles. The first argument is
        /// always the key and the second is the text to store; reversing them addresses an entry
        /// named by the label text instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_Label([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Label);
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Description([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
    
        /// <summary>
        /// Same shape as set_Label: the Value key comes first and the new Text second, both as
        /// input-only BSTRs, so an accidental swap is not caught by the compiler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_Description([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Heading([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
    
        /// <summary>
        /// Last of the string-keyed pairs. The Heading text is the second argument, after the Value
        /// key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_Heading([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Heading);
    
        /// <summary>
        /// One call supplies the key, the heading and the symbol together. Heading lacks the In
        /// attribute, which changes nothing for a by-value string because input is already the
        /// default direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Heading, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol Symbol);
    
        /// <summary>
        /// The entry is selected by the same string key that the get_/set_ pairs above use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllValues();
    
        /// <summary>
        /// The feature class and display go in as interface pointers that nothing on the managed
        /// side inspects. The bool result is converted from a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass featClass, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
    
        /// <summary>
        /// The query filter is passed by value as an interface pointer, not by ref or out. Any
        /// change the call makes therefore lands on the same COM filter object the caller still
        /// holds, and the filter is never replaced with a new one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareFilter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass fc, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilter);
    
        /// <summary>
        /// The draw phase enum crosses as its underlying integer value, and the cursor, display and
        /// cancel tracker cross as interface pointers. The call is synchronous and returns only
        /// when the COM method does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor Cursor, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
    
        /// <summary>
        /// A getter keyed by an enum rather than by an index, so any esriDrawPhase value can be
        /// passed. The answer for each phase is decided entirely by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_RenderPhase([System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase);
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Update([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer pFeatureLayer);
    
        /// <summary>
        /// Calls made through an IPersist reference reach the explicit IPersist.GetClassID further
        /// down, not this public method. The CLSID comes back through the out Guid rather than as a
        /// return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
    
        /// <summary>
        /// With a void signature the HRESULT is not handed to the caller: a failing code is raised
        /// as an exception, and any success code returns normally with no value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
    
        /// <summary>
        /// The stream crosses as an interface pointer, and any read or write happens on that
        /// caller-supplied stream object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
    
        /// <summary>
        /// fClearDirty is a 32-bit int rather than a bool, so callers pass an integer flag, not
        /// true or false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
    
        /// <summary>
        /// The size is written into an out struct of type _ULARGE_INTEGER rather than returned as a
        /// plain number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// An explicit implementation, reachable only through an IPersist reference. Explicit
        /// members cannot be virtual, so unlike the public GetClassID above, a subclass cannot
        /// override it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Exposed as a get_ method rather than a property; it takes no arguments and returns a
        /// BSTR as a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_UsesFilter();
    
        /// <summary>
        /// firstPass crosses as a VARIANT_BOOL and the feature as an interface pointer. The symbol
        /// comes back as a COM wrapper, or as null if the COM side returns a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.ISymbol LookupSymbol([System.Runtime.InteropServices.In()] bool firstPass, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetLookupSymbol([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol Symbol);
    
        /// <summary>
        /// Serialize and Deserialize take the same IXMLSerializeData parameter type. The direction
        /// of the data transfer is fixed by which method is called, not by the argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    
        /// <summary>
        /// Three out enums, one per axis in X, Y, Z order, matching the argument order of
        /// SetSymbolRotation3DFlags below. Callers must supply all three out variables even when
        /// they need only one axis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSymbolRotation3DFlags(out ESRI.ArcGIS.Carto.esriSymbolRotation3DFlags pFlagX, out ESRI.ArcGIS.Carto.esriSymbolRotation3DFlags pFlagY, out ESRI.ArcGIS.Carto.esriSymbolRotation3DFlags pFlagZ);
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSymbolRotation3DFlags([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.esriSymbolRotation3DFlags flagX, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.esriSymbolRotation3DFlags flagY, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.esriSymbolRotation3DFlags flagZ);
    
        /// <summary>
        /// Each out BSTR becomes a managed string after the call, and a null BSTR from COM arrives
        /// as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSymbolRotation3DExpressions([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pExpressionX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pExpressionY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pExpressionZ);
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSymbolRotation3DExpressions([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string expressionX, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string expressionY, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string expressionZ);
    
        /// <summary>
        /// The order is all three minimums first, then all three maximums, not a min/max pair per
        /// axis. A call written as minX, maxX, minY and so on still compiles, but it reads the
        /// maximum X rotation into the slot meant for the minimum Y.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSymbolRotation3DRandomRanges(out double pMinRotationX, out double pMinRotationY, out double pMinRotationZ, out double pMaxRotationX, out double pMaxRotationY, out double pMaxRotationZ);
    
        /// <summary>
        /// Same grouping as the getter: minX, minY, minZ, then maxX, maxY, maxZ. For example,
        /// passing 0, 0, 0, 90, 90, 360 sets each minimum to 0, X and Y maximums to 90, and the Z
        /// maximum to 360.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSymbolRotation3DRandomRanges([System.Runtime.InteropServices.In()] double minRotationX, [System.Runtime.InteropServices.In()] double minRotationY, [System.Runtime.InteropServices.In()] double minRotationZ, [System.Runtime.InteropServices.In()] double maxRotationX, [System.Runtime.InteropServices.In()] double maxRotationY, [System.Runtime.InteropServices.In()] double maxRotationZ);
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeRendererRandomRange(out double pMinSize, out double pMaxSize);
    
        /// <summary>
        /// The minimum comes before the maximum, as in GetSizeRendererRandomRange. Both are plain
        /// doubles and no managed code compares them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSizeRendererRandomRange([System.Runtime.InteropServices.In()] double MinSize, [System.Runtime.InteropServices.In()] double maxSize);
    
        /// <summary>
        /// Takes both a position and a table interface pointer, and returns the result as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_WhereClause([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable Table);
    
        /// <summary>
        /// A single call yields two integers: one as the return value and one written into
        /// legendGroupIdx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int LookupLegendClass([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature, out int legendGroupIdx);
        /// <summary>
        /// A write-only explicit property with no getter, reachable only through an
        /// IFeatureRenderer reference, so the exclusion set cannot be read back from this class.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IFeatureIDSet ESRI.ArcGIS.Carto.IFeatureRenderer.ExclusionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// An explicit implementation keyed by a feature object rather than by a string, unlike the
        /// public get_Symbol. It is callable only through an IFeatureRenderer reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ESRI.ArcGIS.Display.ISymbol ESRI.ArcGIS.Carto.IFeatureRenderer.get_SymbolByFeature(ESRI.ArcGIS.Geodatabase.IFeature Feature);
        /// <summary>
        /// Read-only here, so the count can be queried but not assigned, unlike FieldCount.
        /// </summary>
        public virtual extern int ValueCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The getter's result is marshaled explicitly as BSTR. The setter's implicit value
        /// parameter uses the default string marshaling, which is also a BSTR.
        /// </summary>
        public virtual extern string FieldDelimiter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Pairs with set_Field at the top of the class; both address a field by the same int
        /// Index, with no managed range check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] public virtual extern string get_Field([System.Runtime.InteropServices.In] int Index);
    }
}

namespace ESRI.ArcGIS.Carto
{

    /// <summary>
    /// Same attribute pattern as the renderer class, with its own CLSID. new UniqueValuesDefClass()
    /// creates the COM object from this Guid, and it is reached only through its listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("654C7924-F603-4EF6-94C5-580F63AED089")]
    public class UniqueValuesDefClass : ESRI.ArcGIS.Carto.UniqueValuesDef, ESRI.ArcGIS.Carto.IDataClassificationDef, ESRI.ArcGIS.Carto.IUniqueValuesDef, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
    {
        /// <summary>
        /// BaseSymbol is an explicit interface property, so it is visible only through an
        /// IUniqueValuesDef reference, not on a variable of the class type. The param: target on
        /// the setter attaches In and MarshalAs to the setter's implicit value parameter.
        /// </summary>
        extern ESRI.ArcGIS.Display.ISymbol ESRI.ArcGIS.Carto.IUniqueValuesDef.BaseSymbol
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Follows the same explicit pattern as BaseSymbol. The color ramp crosses as an interface
        /// pointer in both directions.
        /// </summary>
        extern ESRI.ArcGIS.Display.IColorRamp ESRI.ArcGIS.Carto.IUniqueValuesDef.ColorRamp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
    
        /// <summary>
        /// Here the public GetClassID serves IPersist, while IPersistStream gets the explicit one
        /// below, the reverse of the arrangement in the renderer class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Void signature, so only a failing HRESULT reaches the caller, as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// As in the renderer, fClearDirty is a 32-bit int rather than a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();

        /// <summary>
        /// The version enum crosses as its integer value, and the result is converted from a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT, which the runtime converts by
        /// its type tag. For example, a VT_BSTR arrives as a string, a VT_UNKNOWN or VT_DISPATCH as
        /// a COM wrapper, and a VT_EMPTY as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    }
}
