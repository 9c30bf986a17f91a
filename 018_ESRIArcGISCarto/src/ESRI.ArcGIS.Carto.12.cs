/*
 * Declares managed views of COM interfaces from the ArcGIS Carto library so .NET code can work
 * with feature layers, feature renderers, feature selections, lists of field domain infos, find
 * objects and map frame decorations through runtime-callable wrappers. Every interface is imported
 * with its IID and an IUnknown-based layout. The runtime therefore calls members through vtable
 * slots taken from the order they are declared here, so reordering, adding or removing a member
 * moves every later slot onto a different native function. Strings cross as BSTRs and object
 * parameters cross as interface pointers. The signatures chain together: a query filter goes to
 * IFeatureRenderer.PrepareFilter or IFeatureLayer2.Search, Search returns the cursor type that
 * IFeatureRenderer.Draw takes, and an IDisplay is passed into rendering, decoration and frame
 * drawing.
 */
namespace ESRI.ArcGIS.Carto {
    /// <summary>FeatureLayer2</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces", Justification="This is the name of the interface found in the ArcGIS COM Object Library")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("95E82D50-E720-48B5-808D-E45FA9CF1218")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureLayer2 {
        /// <summary>
        /// The getter and setter take two consecutive vtable slots, getter first, matching the
        /// native get and put pair. InternalCall leaves the body to the runtime, which forwards the
        /// call through the wrapper. Because PreserveSig is not applied, a failing HRESULT is
        /// thrown as a managed exception rather than returned. The getter wraps the returned native
        /// pointer as IFeatureClass, and the setter passes the caller's object in as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        set; }
        /// <summary>
        /// This is a BSTR pair. The getter's returned BSTR is copied into a managed string and the
        /// native copy is freed by the marshaler. The setter converts the string to a temporary
        /// BSTR that lasts only for the call. A null managed string crosses as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        string DataSourceType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        /// <summary>
        /// This uses the same BSTR marshaling as DataSourceType. Its get and put slots follow that
        /// pair directly, so the two properties must stay in this order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678276)]
        string DisplayField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        /// <summary>
        /// A bool with no MarshalAs on a COM interface member marshals as VARIANT_BOOL, not as a
        /// 4-byte Win32 BOOL. False is 0 and true is -1 going out, and any nonzero value coming
        /// back reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678278)]
        bool Selectable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        /// <summary>
        /// This is a plain method rather than a property, so it takes a single slot between the
        /// Selectable pair and the ScaleSymbols pair. The cursor comes back through the native
        /// retval parameter and is wrapped as IFeatureCursor. The filter is passed as an interface
        /// pointer and recycling as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IFeatureCursor Search([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilter, [System.Runtime.InteropServices.In()] bool recycling);
        /// <summary>
        /// This is another VARIANT_BOOL get and put pair. Its slots come after Search, so moving
        /// Search or this property changes which native function each call reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678281)]
        bool ScaleSymbols { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        /// <summary>
        /// The return type is void, so a native implementation can only hand back results through
        /// the objects it is given. In() covers just the pointer itself; the geometry object that
        /// region refers to can still be changed through it. This is the last slot of
        /// IFeatureLayer2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExpandRegionForSymbols([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry region);
    }
    
    /// <summary>IFeatureLayerExtendedDefinition Interface</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces", Justification="This is the name of the interface found in the ArcGIS COM Object Library")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("BD0B0FDD-698F-11D5-9C2F-00C04FA33299")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureLayerExtendedDefinition {
        /// <summary>
        /// The expression comes back through an out BSTR rather than a return value, so C# callers
        /// read it from an out variable. The callee allocates the BSTR. The marshaler converts it
        /// to a managed string and frees the native copy, and a null BSTR arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExtendedDefinitionExpression([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pExpression);
    }
    
    /// <summary>IFeatureLayerSelectionEvents Interface</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces", Justification="This is the name of the interface found in the ArcGIS COM Object Library")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="float", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B97617BE-5A52-11D3-9F6C-00C04F6BC886")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFeatureLayerSelectionEvents {
        /// <summary>
        /// This is the interface's only slot after IUnknown's three. It takes no arguments, so the
        /// call itself carries no detail about which features changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FeatureLayerSelectionChanged();
    }
    /// <summary>
    /// The signature mirrors IFeatureLayerSelectionEvents.FeatureLayerSelectionChanged, with no
    /// parameters and a void return, so a handler of this type fits that notification.
    /// ComVisible(false) keeps the delegate type out of any type information exported to COM.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1009:DeclareEventHandlersCorrectly", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix", Justification="This is the name the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="float", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="This is the interface definition of the Object Library")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFeatureLayerSelectionEvents_FeatureLayerSelectionChangedEventHandler();
    
    /// <summary>IFeatureRenderer Interface</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces", Justification="This is the name of the interface found in the ArcGIS COM Object Library")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="This is the methodsignature the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1014:MarkAssembliesWithClsCompliant", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("40A9E884-5533-11D0-98BE-00805F7CED21")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureRenderer {
        /// <summary>
        /// The bool result arrives through the native retval as a VARIANT_BOOL. The method takes
        /// both the feature class and the display, so the native answer may depend on either one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanRender([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass featClass, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
        /// <summary>
        /// The return type is void and the filter is passed as an interface pointer, so the native
        /// side can only act by changing the filter object the caller passed, or its own state. The
        /// same filter object can then go to IFeatureLayer2.Search, whose IFeatureCursor result
        /// matches Draw's first parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrepareFilter([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass fc, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilter);
        /// <summary>
        /// The four parameters map to the native arguments in declaration order. The esriDrawPhase
        /// value crosses by value as its underlying integer. The cursor, display and cancel tracker
        /// cross as interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Draw([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor Cursor, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        /// <summary>
        /// This is written as an explicit get_ method because the native property takes an
        /// argument, and C# can only declare that kind of property as a default indexer. Each call
        /// reads the native value for the phase given and returns it as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_RenderPhase([System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase);
        /// <summary>
        /// This is the same get_ pattern, indexed by a feature. No MarshalAs is given here, so
        /// default interop marshaling for interface types applies. The feature goes in as an
        /// interface pointer, and the returned symbol is wrapped as ISymbol.
        /// </summary>
        ESRI.ArcGIS.Display.ISymbol get_SymbolByFeature(ESRI.ArcGIS.Geodatabase.IFeature Feature);
        /// <summary>
        /// This property is set-only. Callers can hand the renderer an IFeatureIDSet but cannot
        /// read it back through this interface. Its put slot follows get_SymbolByFeature.
        /// </summary>
        ESRI.ArcGIS.Carto.IFeatureIDSet ExclusionSet { set; }
    }
    
    /// <summary>IFeatureRendererUpdate Interface</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces", Justification="This is the name of the interface found in the ArcGIS COM Object Library")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1014:MarkAssembliesWithClsCompliant", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("735C4D99-E28D-4AD4-B5B9-A12C1D8319FC")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureRendererUpdate {
        /// <summary>
        /// This is the interface's only member. It passes the feature layer as an interface pointer
        /// and returns nothing, so any effect shows up on the renderer or the layer rather than in
        /// a result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Update([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IFeatureLayer pFeatureLayer);
    }
    
    /// <summary>IFeatureSelection Interface</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces", Justification="This is the name of the interface found in the ArcGIS COM Object Library")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="This is the methodsignature the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1014:MarkAssembliesWithClsCompliant", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("9336A280-C9A3-11D1-847E-0000F875B9C6")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    public interface IFeatureSelection {
        /// <summary>
        /// Add takes a single feature object, whereas SelectFeatures works from a query filter.
        /// Add, SelectFeatures, Clear, SelectionChanged and the SelectionSet pair take consecutive
        /// slots in this order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);
        /// <summary>
        /// The three arguments are passed in native order. Method crosses as the integer value of
        /// esriSelectionResultEnum, justOne as a VARIANT_BOOL and the filter as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelectFeatures([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter Filter, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.esriSelectionResultEnum Method, [System.Runtime.InteropServices.In()] bool justOne);
        /// <summary>
        /// Clear takes no arguments and returns nothing, so a failure reaches the caller only as an
        /// exception raised from the returned HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// This is a parameterless call made on the selection object itself. It is a different
        /// interface slot from IFeatureLayerSelectionEvents.FeatureLayerSelectionChanged, even
        /// though both are named after a selection change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelectionChanged();
        /// <summary>
        /// The getter and setter are declared on one line but still form two slots, getter first,
        /// and they are the last two of this interface. The getter wraps the returned pointer as
        /// ISelectionSet, and the setter passes the caller's set in as an interface pointer.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.ISelectionSet SelectionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }
    
    /// <summary>IFieldDomainInfos Interface</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces", Justification="This is the name of the interface found in the ArcGIS COM Object Library")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1014:MarkAssembliesWithClsCompliant", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("97605DF9-6CFC-466E-8133-320C9CC086F4")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    public interface IFieldDomainInfos {
        /// <summary>
        /// Index crosses as a 32-bit signed integer. The native implementation decides what index
        /// base and range are valid and what an index out of range does. Remove, RemoveAll, Add and
        /// Insert take four consecutive slots in this order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.In()] int Index);
        /// <summary>
        /// RemoveAll takes no arguments and returns nothing. Its slot sits between Remove and Add,
        /// so it must stay in this position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAll();
        /// <summary>
        /// Add takes an IFieldDomainInfo as an interface pointer and no position, whereas Insert
        /// takes the position as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IFieldDomainInfo pFieldDomainInfo);
        /// <summary>
        /// The index comes first and the item second, matching the native argument order. The index
        /// crosses as a 32-bit signed integer, as it does in Remove.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Insert([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IFieldDomainInfo pFieldDomainInfo);
    }
    
    /// <summary>FindObject Interface</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces", Justification="This is the name of the interface found in the ArcGIS COM Object Library")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="This is the methodsignature the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1014:MarkAssembliesWithClsCompliant", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.Guid("66C47E6A-EB84-42E6-AEB9-686108F49C1C")]
    public interface IFindObject : IFindObj {
        /// <summary>
        /// The slots for Value, FieldName and LayerName come from their order in this declaration.
        /// When the runtime calls a member declared on IFindObj, it dispatches through that
        /// interface's own IID rather than through these slots. Value is a BSTR get and put pair.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        string Value { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        /// <summary>
        /// This is a BSTR get and put pair placed after Value. The getter's BSTR is copied into a
        /// managed string and freed, and the setter passes a temporary BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        string FieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        /// <summary>
        /// This is the last BSTR pair of IFindObject, and its slots follow FieldName. A null string
        /// crosses as a null BSTR in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678276)]
        string LayerName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [param: System.Runtime.InteropServices.In()]
        set; }
    }
    
    /// <summary>IFrameDecoration Interface</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces", Justification="This is the name of the interface found in the ArcGIS COM Object Library")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="This is the methodsignature the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1014:MarkAssembliesWithClsCompliant", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="This is the methodsignature the ArcGIS COM Object Library Interface declares")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("6A75A961-36FC-44A9-8BAF-30195DE20C58")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IFrameDecoration {
        /// <summary>
        /// Name is a BSTR get and put pair and takes the first slots of IFrameDecoration after
        /// IUnknown's. The returned BSTR is copied into a managed string and the native copy is
        /// freed.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
        [System.Runtime.InteropServices.DispId(1610678272)]
        string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        /// <summary>
        /// A short crosses as a 16-bit signed integer, so only values from -32768 to 32767 can be
        /// set or read. Which of those values the native side accepts is not stated here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678280)]
        short CornerRounding { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set; }
        /// <summary>
        /// The return type is void, so the bounds can only come back by the native side writing
        /// into the envelope object the caller supplies. In() applies to that pointer, not to the
        /// envelope's contents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryBounds([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
        /// <summary>
        /// Unlike QueryBounds, this method hands its geometry back through the return value. The
        /// native retval pointer is wrapped as IGeometry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeometry GetGeometry([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape);
        /// <summary>
        /// The display and the geometry are passed as interface pointers in that order. Like the
        /// two methods above, Draw returns nothing, so an error shows up only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Draw([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
    }
    
    /// <summary>IFrameDraw Interface</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces", Justification="This is the name of the interface found in the ArcGIS COM Object Library")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="This is the methodsignature the ArcGIS COM Object Library Interface declares")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1014:MarkAssembliesWithClsCompliant", Justification="This is the method signature the ArcGIS COM Object Library Interface declares")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("CF387183-1698-4463-B5F5-67925465812E")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IFrameDraw {
        /// <summary>
        /// Background, draft mode and foreground drawing take three consecutive slots in this
        /// order. Each receives the same pair of a display and an ITrackCancel, passed as interface
        /// pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawBackground([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        /// <summary>
        /// This has the same parameter list as DrawBackground. Its slot lies between the background
        /// and foreground methods, so swapping the declarations would route each call to the other
        /// native function.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawDraftMode([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        /// <summary>
        /// This is the last slot of IFrameDraw. It passes the display and the cancel tracker in the
        /// same order as the other two drawing methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawForeground([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
    }
}
