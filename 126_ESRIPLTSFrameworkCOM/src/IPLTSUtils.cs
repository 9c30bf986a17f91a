/*
 * Declares the managed view of a COM utility interface over the ArcGIS object model: a flat set of
 * helpers taking maps, layers, page layouts, elements, geometries, tables, rows, workspaces,
 * colours, symbols, strings, registry categories and production-library objects. The interface
 * holds no state of its own. Each call goes through a runtime callable wrapper to the COM object
 * the reference came from, using a vtable slot fixed by declaration order. Arguments and results
 * cross as BSTRs, interface pointers, VARIANTs, VARIANT_BOOLs, structs or plain numbers, set by
 * each member's marshaling attributes or by the COM-interop defaults.
 */
namespace ESRI.PLTS.Framework.COM {
    using ESRI.Production.Engine;
    using System;
    using System.Runtime.InteropServices;

    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.GeoDatabaseDistributed;


    /// <summary>
    /// ComImport means this type describes an existing COM interface, so the GUID must equal the
    /// IID the COM object answers in QueryInterface. Otherwise casting a wrapper to IPLTSUtils
    /// throws InvalidCastException. InterfaceIsIUnknown puts only the three IUnknown slots before
    /// the declared members, with no IDispatch entries, so the first member below is slot 3.
    /// FOleAutomation is type-library metadata and does not change how calls are marshaled.
    /// </summary>
    [
        ComImport,
        GuidAttribute("4B2358A6-27A2-4B23-B9AA-AA877C75AD63"),
        TypeLibType(TypeLibTypeFlags.FOleAutomation),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
    ]
    public interface IPLTSUtils
    {
        /// <summary>
        /// Vtable slot 3 (zero-based), right after QueryInterface, AddRef and Release. Each later
        /// member takes the next slot in source order: Map_GetLayerFromObjectPointer is slot 4 and
        /// Map_GetFeatureLayer is slot 5. Inserting, removing or reordering any declaration shifts
        /// every slot below it, and calls then reach the wrong native function with no compile-time
        /// error. The name goes as a BSTR the marshaler allocates and frees around the call.
        /// bCaseSensitive goes as a VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ILayer Map_GetLayerFromName([In, MarshalAs(UnmanagedType.Interface)] IMap pMap, [In, MarshalAs(UnmanagedType.BStr)] string sLayerName, [In] System.Boolean bCaseSensitive);

        /// <summary>
        /// lObjPtr crosses as a plain 32-bit integer with no pointer marshaling, so the callee gets
        /// exactly the number passed and nothing is pinned on the managed side. The returned ILayer
        /// pointer is wrapped in a runtime callable wrapper. A null pointer returned with a success
        /// code reaches the caller as null, not as an exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ILayer Map_GetLayerFromObjectPointer([In, MarshalAs(UnmanagedType.Interface)] IMap pMap, [In] System.Int32 lObjPtr);

        /// <summary>
        /// GeometryType is an enum, so it travels as its 32-bit underlying value; out-of-range
        /// values are not checked before the call. No member in this interface carries PreserveSig.
        /// Each native method therefore returns an HRESULT, and a failing HRESULT is thrown as an
        /// exception rather than turned into a null result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureLayer Map_GetFeatureLayer([In, MarshalAs(UnmanagedType.Interface)] IMap pMap, [In, MarshalAs(UnmanagedType.BStr)] string sLayerName, [In] esriGeometryType GeometryType, [In] System.Boolean bCaseSensitive);

        /// <summary>
        /// Same argument shape as Map_GetLayerFromName, slot 6. The result is exposed only as
        /// IRasterLayer. A caller needing ILayer members casts it, and that cast is a
        /// QueryInterface on the wrapped COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterLayer Map_GetRasterLayer([In, MarshalAs(UnmanagedType.Interface)] IMap pMap, [In, MarshalAs(UnmanagedType.BStr)] string sLayerName, [In] System.Boolean bCaseSensitive);

        /// <summary>
        /// Slot 7. Blank lines and grouping in this file have no effect on the binary layout; only
        /// the order of declarations sets slot numbers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IElement PageLayout_GetElementFromName([In, MarshalAs(UnmanagedType.Interface)] IPageLayout pPageLayout, [In, MarshalAs(UnmanagedType.BStr)] string sElementName, [In] System.Boolean bCaseSensitive);
        /// <summary>
        /// Slot 8; takes a 32-bit integer in place of the name used by the member above. The page
        /// layout is passed as an IPageLayout interface pointer for the object the caller holds,
        /// not as a copy, so the callee works on the caller's own layout.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IElement PageLayout_GetElementFromObjectPointer([In, MarshalAs(UnmanagedType.Interface)] IPageLayout pPageLayout, [In] System.Int32 lObjPtr);

        /// <summary>
        /// The geometry conversions take one interface pointer and return a new reference of
        /// another geometry type. The returned COM reference is held by its wrapper and released
        /// when the wrapper is collected or handed to Marshal.ReleaseComObject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolyline Polygon_PolygonToPolyline([In, MarshalAs(UnmanagedType.Interface)] IPolygon pPolygon);
        /// <summary>
        /// The input is a by-value [In] parameter, so no replacement object can come back through
        /// it; any new geometry arrives only through the return value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolygon Polyline_PolylineToPolygon([In, MarshalAs(UnmanagedType.Interface)] IPolyline pPolyline);
        /// <summary>
        /// Void in C#, but the native method still returns an HRESULT, which the runtime checks; a
        /// failing code surfaces here as a thrown exception.
        /// </summary>
        void ActiveView_FlashGeometry([In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] ISymbol pSymbol);

        /// <summary>
        /// UnmanagedType.IUnknown on an object return means the callee hands back a bare IUnknown
        /// pointer. The caller gets a System.Object wrapper and must cast it to a concrete
        /// interface. Each cast is a QueryInterface and throws InvalidCastException when the object
        /// lacks that interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object ObjectStream_LoadObject([In, MarshalAs(UnmanagedType.Interface)] IObjectStream pObjectStream);
        /// <summary>
        /// The four doubles pass by value in the order dXMin, dYMin, dWidth, dHeight. A call that
        /// swaps width and height still compiles. Zero, negative or NaN values reach the callee
        /// unchanged because nothing checks them on the managed side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolygon Polygon_BuildPolygon([In] System.Double dXMin, [In] System.Double dYMin, [In] System.Double dWidth, [In] System.Double dHeight);
        /// <summary>
        /// Takes a single ISegment; the member below takes an ISegmentCollection. The static
        /// parameter types keep callers from mixing the two without an explicit cast.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolyline Polyline_BuildPolylineFromSegment([In, MarshalAs(UnmanagedType.Interface)] ISegment pSegment);
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolyline Polyline_BuildPolylineFromSegmentCollection([In, MarshalAs(UnmanagedType.Interface)] ISegmentCollection pSegmentCollection);

        /// <summary>
        /// String results come back as BSTRs. The marshaler copies each into a managed string and
        /// frees the BSTR, so the caller has nothing to release. A null BSTR from the callee
        /// becomes a null string, not an empty one.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string Table_GetName([In, MarshalAs(UnmanagedType.Interface)] ITable pTable);
        [return: MarshalAs(UnmanagedType.BStr)]
        string Table_GetModelName([In, MarshalAs(UnmanagedType.Interface)] ITable pTable);
        [return: MarshalAs(UnmanagedType.BStr)]
        string Table_GetQualifiedName([In, MarshalAs(UnmanagedType.Interface)] ITable pTable);
        /// <summary>
        /// The feature goes in by interface pointer and an IElement pointer comes back; the
        /// returned element is a separate COM reference from the feature passed in.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IElement Feature_ConvertToGraphic([In, MarshalAs(UnmanagedType.Interface)] IFeature pFeature);

        /// <summary>
        /// The channel values are full 32-bit integers. Nothing on the managed side limits them to
        /// 0–255, so a value such as 300 or -1 is passed through as is.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IRgbColor Color_BuildRGB([In] System.Int32 lRed, [In] System.Int32 lGreen, [In] System.Int32 lBlue);
        /// <summary>
        /// Four channel integers in the order cyan, magenta, yellow, black. They follow the same
        /// unchecked Int32 convention as Color_BuildRGB.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ICmykColor Color_BuildCMYK([In] System.Int32 lCyan, [In] System.Int32 lMagenta, [In] System.Int32 lYellow, [In] System.Int32 lBlack);
        /// <summary>
        /// No arguments; the native signature holds only the retval pointer. Any exception
        /// therefore comes from the callee's HRESULT, never from argument marshaling.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IColor Color_BuildNullColor();

        /// <summary>
        /// Both envelope helpers take an IEnvelope pointer. One returns an IPoint and the other an
        /// IPolygon, each as a new wrapped reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPoint Envelope_GetCenterPoint([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pEnvelope);
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolygon Envelope_GetPolygon([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pEnvelope);

        /// <summary>
        /// dWidth is a double and eStyle an enum sent as its 32-bit value. The three colour
        /// channels follow the unchecked Int32 convention of Color_BuildRGB.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ISimpleLineSymbol Symbol_BuildLineSymbol([In] System.Double dWidth, [In] esriSimpleLineStyle eStyle, [In] System.Int32 lRed, [In] System.Int32 lGreen, [In] System.Int32 lBlue);
        /// <summary>
        /// The outline symbol is passed as a pointer to the caller's own ILineSymbol object, not a
        /// copy. Anything the callee keeps is the same object the caller can still change.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ISimpleFillSymbol Symbol_BuildFillSymbol([In, MarshalAs(UnmanagedType.Interface)] ILineSymbol pOutlineSymbol, [In] esriSimpleFillStyle eStyle, [In] System.Int32 lRed, [In] System.Int32 lGreen, [In] System.Int32 lBlue);
        [return: MarshalAs(UnmanagedType.Interface)]
        ISimpleMarkerSymbol Symbol_BuildMarkerSymbol([In] System.Double dSize, [In] esriSimpleMarkerStyle eStyle, [In] System.Int32 lRed, [In] System.Int32 lGreen, [In] System.Int32 lBlue);
        /// <summary>
        /// esriSymbolType goes as a 32-bit enum value; the result is exposed only as the base
        /// ISymbol interface, so typed symbol members need a cast.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ISymbol Symbol_GetSymbolFromSymbolType([In] esriSymbolType eSymbolType);

        /// <summary>
        /// The element builders each take a geometry pointer and a symbol pointer. Each returns a
        /// more specific interface: IFillShapeElement, ILineElement, IMarkerElement or
        /// ITextElement. Adding the result to a graphics container needs a cast to IElement, which
        /// is a QueryInterface on the same object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IFillShapeElement Element_BuildPolygonElement([In, MarshalAs(UnmanagedType.Interface)] IPolygon pPolygon, [In, MarshalAs(UnmanagedType.Interface)] IFillSymbol pFillSymbol);
        [return: MarshalAs(UnmanagedType.Interface)]
        ILineElement Element_BuildPolylineElement([In, MarshalAs(UnmanagedType.Interface)] IPolyline pPolyline, [In, MarshalAs(UnmanagedType.Interface)] ILineSymbol pLineSymbol);
        [return: MarshalAs(UnmanagedType.Interface)]
        IMarkerElement Element_BuildMarkerElement([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In, MarshalAs(UnmanagedType.Interface)] IMarkerSymbol pMarkerSymbol);
        /// <summary>
        /// The argument order is point, symbol, text, angle. sText goes as a BSTR and dAngle as a
        /// double, so a call that swaps text and angle fails to compile rather than misbehaving.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ITextElement Element_BuildTextElement([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In, MarshalAs(UnmanagedType.Interface)] ITextSymbol pTextSymbol, [In, MarshalAs(UnmanagedType.BStr)] string sText, [In] System.Double dAngle);
        /// <summary>
        /// Both text-element helpers need an IDisplay as well as the element. The display is passed
        /// by interface pointer, so the callee uses the caller's display object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnvelope Element_GetTextElementEnvelope([In, MarshalAs(UnmanagedType.Interface)] ITextElement pTextElement, [In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay);
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolygon Element_GetTextElementOutline([In, MarshalAs(UnmanagedType.Interface)] ITextElement pTextElement, [In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay);

        /// <summary>
        /// DegreesToRadians and RadiansToDegrees work on plain values. A double goes in by value
        /// and one double comes back through the hidden retval pointer. Each call still crosses
        /// into the COM object and pays the interop transition.
        /// </summary>
        double DegreesToRadians([In] System.Double dDegrees);
        double RadiansToDegrees([In] System.Double dRadians);
        /// <summary>
        /// The IPage is passed by pointer alongside the double; PageUnitsToMeters further down
        /// takes the same pair in the same order.
        /// </summary>
        double MetersToPage([In] System.Double dMeters, [In, MarshalAs(UnmanagedType.Interface)] IPage pPage);

        /// <summary>
        /// isDegrees goes as a VARIANT_BOOL. The next member names its flag vblnIsDegrees, but
        /// parameter names have no effect on the native call; only position and type matter.
        /// </summary>
        double GeographicToArithmetic([In] System.Double dblGeographic, [In] System.Boolean isDegrees);
        double ArithmeticToGeographic([In] System.Double dblArithmetic, [In] System.Boolean vblnIsDegrees);
        double FixAngle([In] System.Double dblAngle, [In] System.Boolean isDegrees);
        /// <summary>
        /// Takes no arguments and returns a double through the retval pointer; the runtime consumes
        /// the HRESULT.
        /// </summary>
        double GetPI();

        /// <summary>
        /// A Boolean result is read from a VARIANT_BOOL retval: -1 becomes true, 0 becomes false,
        /// and any other nonzero value also reads as true.
        /// </summary>
        System.Boolean IsPageUnit([In] esriUnits unit);

        /// <summary>
        /// A false result means the callee returned a success code with VARIANT_BOOL 0. Any failing
        /// HRESULT is thrown instead, so a caller that only tests the Boolean does not see those
        /// outcomes.
        /// </summary>
        System.Boolean Workspace_FeatureClassExists([In, MarshalAs(UnmanagedType.Interface)] IFeatureWorkspace pFeatureWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string sClassName);
        System.Boolean Workspace_TableExists([In, MarshalAs(UnmanagedType.Interface)] IFeatureWorkspace pFeatureWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string sTableName);
        /// <summary>
        /// Each of the three input strings is turned into its own BSTR for the call. A null managed
        /// string becomes a null BSTR, not an empty one, and the callee can tell the two apart.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string Workspace_GetQualifiedName([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In, MarshalAs(UnmanagedType.BStr)] string bstrOwnerName, [In, MarshalAs(UnmanagedType.BStr)] string bstrDatabaseName);
        /// <summary>
        /// Same as the member above minus the database argument; it is a separate vtable slot, not
        /// an overload.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string Workspace_GetQualifiedNameLessDatabase([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In, MarshalAs(UnmanagedType.BStr)] string bstrOwnerName);

        /// <summary>
        /// Returns nothing. The map frame is passed by interface pointer, not copied, so any change
        /// the callee makes to it shows through the caller's reference after the call.
        /// </summary>
        void MapFrame_ContainExtent([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IPolygon pAOI);
        void MapFrame_CenterExtent([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IPolygon pAOI);
        /// <summary>
        /// dScale is a plain double; the page layout comes last and is passed by pointer like the
        /// frame and the polygon.
        /// </summary>
        void MapFrame_SizeMapFrame([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IPolygon pAOI, [In] System.Double dScale, [In, MarshalAs(UnmanagedType.Interface)] IPageLayout pPageLayout);

        /// <summary>
        /// Both rotation helpers take one polygon pointer and return a double by value, so no
        /// managed null is possible for the result.
        /// </summary>
        double MapRotation_GetTrueNorthAngle([In, MarshalAs(UnmanagedType.Interface)] IPolygon pProjectedAOI);
        double MapRotation_GetAOIBaseAngle([In, MarshalAs(UnmanagedType.Interface)] IPolygon pAOI);

        /// <summary>
        /// The AOI goes in as an IPolygon and the result comes back through the general
        /// ISpatialReference interface. Callers needing projected-system members must cast it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpatialReference SpatialReference_CalcUTM([In, MarshalAs(UnmanagedType.Interface)] IPolygon pAOI);
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpatialReference SpatialReference_CalcStatePlane([In, MarshalAs(UnmanagedType.Interface)] IPolygon pAOI);

        /// <summary>
        /// Owner and database come back as separate BSTR calls on the same table pointer, so
        /// getting both costs two interop transitions.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string Table_GetOwner([In, MarshalAs(UnmanagedType.Interface)] ITable pInputTable);
        [return: MarshalAs(UnmanagedType.BStr)]
        string Table_GetDatabase([In, MarshalAs(UnmanagedType.Interface)] ITable pInputTable);

        /// <summary>
        /// The search name goes as a BSTR. The found table is returned as a new ITable reference,
        /// distinct from the input pointer even when both refer to the same object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ITable Table_GetTableFromTable([In, MarshalAs(UnmanagedType.Interface)] ITable pInputTable, [In, MarshalAs(UnmanagedType.BStr)] string bstrFindTableName);

        /// <summary>
        /// The members from here through Element_Down share one shape: two element pointers, the
        /// active view, and bRefresh as a VARIANT_BOOL. Each is its own vtable slot, so adding a
        /// variant in the middle of this run renumbers every member after it.
        /// </summary>
        void Element_CenterX([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        void Element_CenterY([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        void Element_AlignLeft([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        void Element_AlignRight([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        void Element_Left([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        void Element_Right([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        void Element_AlignTop([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        void Element_AlignBottom([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        /// <summary>
        /// The between variants take three element pointers before the active view, so they differ
        /// in arity from the two-element members around them.
        /// </summary>
        void Element_CenterBetweenX([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement3, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        void Element_CenterBetweenY([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement3, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        /// <summary>
        /// Distance sits between the elements and the view. It is a double passed by value with no
        /// sign or range check on the managed side.
        /// </summary>
        void Element_GreaterThanRight([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In] System.Double Distance, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        void Element_LessThanRight([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In] System.Double Distance, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        void Element_GreaterThanLeft([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In] System.Double Distance, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        void Element_LessThanLeft([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In] System.Double Distance, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        void Element_GreaterThanTop([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In] System.Double Distance, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        void Element_LessThanTop([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In] System.Double Distance, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        void Element_GreaterThanBottom([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In] System.Double Distance, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        void Element_LessThanBottom([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In] System.Double Distance, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        void Element_Up([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        /// <summary>
        /// pElement2 and pActiveView carry MarshalAs but no [In]. By-value interface parameters
        /// already default to the in direction, so this marshals the same as Element_Up above.
        /// </summary>
        void Element_Down([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [MarshalAs(UnmanagedType.Interface)] IElement pElement2, [MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);
        /// <summary>
        /// One element plus a target xMin and yMin as doubles; the active view and bRefresh follow
        /// in the same positions as in the alignment members.
        /// </summary>
        void Element_MoveElement([In, MarshalAs(UnmanagedType.Interface)] IElement pElement, [In] System.Double xMin, [In] System.Double yMin, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] System.Boolean bRefresh);

        /// <summary>
        /// Takes a double and an IPage pointer in the same order as MetersToPage and returns a
        /// double.
        /// </summary>
        System.Double PageUnitsToMeters([In] System.Double dPageUnits, [In, MarshalAs(UnmanagedType.Interface)] IPage pPage);

        /// <summary>
        /// The proposed name goes as a BSTR and the result comes back as a new BSTR. The managed
        /// input string is not modified by the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string Element_GetUniqueElementName([In, MarshalAs(UnmanagedType.BStr)] string sProposedName, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer pGraphicsContainer);
        /// <summary>
        /// Returns a BSTR path; the call has no inputs, so everything it needs comes from the COM
        /// object or its environment.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateTempDir();
        /// <summary>
        /// strDestroyDir goes as a BSTR. Only a failing HRESULT, raised as an exception, reports
        /// anything back to the caller.
        /// </summary>
        void RemoveTempDir([In, MarshalAs(UnmanagedType.BStr)] string strDestroyDir);
        [return: MarshalAs(UnmanagedType.BStr)]
        string Registry_GetArcInfo8InstallPath();
        [return: MarshalAs(UnmanagedType.BStr)]
        string Registry_GetPLTSInstallPath();

        /// <summary>
        /// Returns a plain 32-bit integer. lngHeight comes before lngWidth, while
        /// Polygon_BuildPolygon takes width before height, so check argument order at each call.
        /// </summary>
        int Symbol_GetBitmap([In, MarshalAs(UnmanagedType.Interface)] ISymbol pSymbol, [In] System.Int32 lngHeight, [In] System.Int32 lngWidth);
        /// <summary>
        /// dblX and dblY are C# out parameters with no retval, which is why the method is void. The
        /// native side gets pointers to two doubles and must write both. The values are available
        /// to the caller only after a successful return; on a failing HRESULT an exception is
        /// thrown instead.
        /// </summary>
        void Element_GetCenterOffset([In, MarshalAs(UnmanagedType.Interface)] IElement pFromElement, [In, MarshalAs(UnmanagedType.Interface)] IElement pToElement, out System.Double dblX, out System.Double dblY);

        [return: MarshalAs(UnmanagedType.Interface)]
        IPoint Geometry_GetCentroid([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry);
        /// <summary>
        /// The name is a single BSTR; the map pointer comes first, matching the other Map_ helpers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClass Map_GetFeatureClassFromName([In, MarshalAs(UnmanagedType.Interface)] IMap pMap, [In, MarshalAs(UnmanagedType.BStr)] string bstrUnqualifiedName);
        /// <summary>
        /// iZone is an Int32 and dY a double, both by value; the result is a plain int.
        /// </summary>
        int SpatialReference_CalcUTMPSC([In] System.Int32 iZone, [In] System.Double dY);
        int SpatialReference_CalcUTMZone([In] System.Double dx);

        /// <summary>
        /// Same argument shape and slot layout as Map_GetFeatureLayer, with a feature class name
        /// string in place of the layer name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureLayer Map_GetFeatureLayerFromFeatureClassName([In, MarshalAs(UnmanagedType.Interface)] IMap pMap, [In, MarshalAs(UnmanagedType.BStr)] string FeatureClassName, [In] esriGeometryType GeometryType, [In] System.Boolean bCaseSensitive);

        /// <summary>
        /// No arguments; the result is an ISpatialReference wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpatialReference SpatialReference_GetWGS1984();
        /// <summary>
        /// Returns a bare IUnknown wrapped as System.Object, like ObjectStream_LoadObject, so the
        /// same cast rules apply.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object ObjectStream_ResetAndLoadObject([In, MarshalAs(UnmanagedType.Interface)] IObjectStream pObjectStream);

        /// <summary>
        /// Void; both the group element and the graphics container are passed by pointer, so the
        /// callee acts on the caller's own objects.
        /// </summary>
        void GroupElement_UngroupAndRemove([In, MarshalAs(UnmanagedType.Interface)] IGroupElement pGroupElement, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer pGContainer);

        /// <summary>
        /// bVertical goes as a VARIANT_BOOL and the result is a double by value.
        /// </summary>
        System.Double MapRotation_GetBestFitAngle([In, MarshalAs(UnmanagedType.Interface)] IPolygon pAOI, [In] System.Boolean bVertical);
        System.Boolean Feature_ValidateShape([In, MarshalAs(UnmanagedType.Interface)] IFeature pFeature);
        System.Boolean Workspace_RelationshipExists([In, MarshalAs(UnmanagedType.Interface)] IFeatureWorkspace pFWS, [In, MarshalAs(UnmanagedType.BStr)] string strClassName);

        /// <summary>
        /// The text element and display go in by pointer. The result is a new IPoint, and the next
        /// member returns a double from the same pair of inputs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPoint TextElement_GetTextBoxCenterPoint([In, MarshalAs(UnmanagedType.Interface)] ITextElement pTextElement, [In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay);
        System.Double TextElement_GetProjectionAngle([In, MarshalAs(UnmanagedType.Interface)] ITextElement pTextElement, [In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay);
        /// <summary>
        /// Takes an IDisplayTransformation pointer in place of an IDisplay; it is a distinct
        /// interface, so a display cannot be passed here without a cast.
        /// </summary>
        System.Double Envelope_GetProjectionAngle([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pInEnvelope, [In, MarshalAs(UnmanagedType.Interface)] IDisplayTransformation pDTransformation);

        /// <summary>
        /// The CLSID travels as a BSTR and the object comes back as a bare IUnknown wrapped as
        /// System.Object, to be cast by the caller. A failing HRESULT replaces the result with an
        /// exception. A null pointer returned with success arrives as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateObjectFromCLSIDString([In, MarshalAs(UnmanagedType.BStr)] string strCoClassGUID);

        /// <summary>
        /// The registry category members take GUIDs as strings, not System.Guid. No format is
        /// checked in managed code before the text reaches the callee.
        /// </summary>
        void Registry_CreateComponentCategory([In, MarshalAs(UnmanagedType.BStr)] string strCategoryGUID, [In, MarshalAs(UnmanagedType.BStr)] string strCategoryName);
        void Registry_DestroyComponentCategory([In, MarshalAs(UnmanagedType.BStr)] string strCategoryGUID);
        void Registry_RegisterCLSIDInComponentCategory([In, MarshalAs(UnmanagedType.BStr)] string strCoClassGUID, [In, MarshalAs(UnmanagedType.BStr)] string strComponentCategoryGUID);
        void Registry_UnRegisterCLSIDInComponentCategory([In, MarshalAs(UnmanagedType.BStr)] string strCoClassGUID, [In, MarshalAs(UnmanagedType.BStr)] string strComponentCategoryGUID);

        /// <summary>
        /// The return type and first enums are fully qualified to the Geoprocessing namespace,
        /// which is not among the using directives above. The two enums go as 32-bit values, and
        /// boolEnabled goes as a VARIANT_BOOL.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geoprocessing.IGPParameter GPParameter_Create([In, MarshalAs(UnmanagedType.BStr)] System.String bstrName,
                                                                   [In, MarshalAs(UnmanagedType.BStr)] System.String bstrDisplayName,
                                                                   [In] ESRI.ArcGIS.Geoprocessing.esriGPParameterDirection paramDirection,
                                                                   [In] ESRI.ArcGIS.Geoprocessing.esriGPParameterType paramType,
                                                                   [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType ipGPDataType,
                                                                   [In] System.Boolean boolEnabled);

        /// <summary>
        /// Both lookups take an esriSystem IArray and a BSTR name. One returns an IGPValue and the
        /// other an IGPParameter, so the same pair of inputs yields different interfaces.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IGPValue GPValue_GetByName([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray ipParamValues, [In, MarshalAs(UnmanagedType.BStr)] System.String bstrName);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geoprocessing.IGPParameter GPParameter_GetByName([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray ipParamValues, [In, MarshalAs(UnmanagedType.BStr)] System.String bstrName);

        void Library_SetPseudoFields([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace);
        /// <summary>
        /// vblnUsePseudoFields goes as a VARIANT_BOOL; the field is passed by pointer.
        /// </summary>
        System.Boolean Field_IsPseudo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField pField, [In] System.Boolean vblnUsePseudoFields);

        /// <summary>
        /// pOptionalProjectedCoordinateSystem is an ordinary interface parameter, not a C# optional
        /// one. Callers must always supply an argument, and passing null sends a null interface
        /// pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem SpatialReference_CentralMeridianOfGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem SpatialReference_CentralParallelOfGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem SpatialReference_StandardParallel1OfGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem SpatialReference_StandardParallel2OfGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem SpatialReference_UTMZoneOfGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem);
        /// <summary>
        /// The point goes in by pointer and the result is a BSTR. The next variant adds a
        /// geographic coordinate system argument and sits in its own slot.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string SpatialReference_MGRSCoordinate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);
        /// <summary>
        /// Returns a plain int by value, so no managed null is possible; the geographic coordinate
        /// system is passed by pointer.
        /// </summary>
        int SpatialReference_GetUTMZoneNumberOfGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem pGeographicCoordinateSystem);
        [return: MarshalAs(UnmanagedType.BStr)]
        string SpatialReference_MGRSCoordinate2([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem pGeographicCoordinateSystem);

        /// <summary>
        /// eUnits goes as a 32-bit enum value and the multiplier returns as a double.
        /// </summary>
        System.Double GetGeometryToUnitsMultiplier([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipGeometry, [In] ESRI.ArcGIS.esriSystem.esriUnits eUnits);
        /// <summary>
        /// Each of these predicates returns a VARIANT_BOOL. Passing null for the geometry sends a
        /// null pointer, and the callee decides whether that yields true, false or a failing
        /// HRESULT.
        /// </summary>
        System.Boolean Geometry_IsEmpty([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipGeometry);
        System.Boolean Geometry_IsSimple([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipGeometry);
        System.Boolean Envelope_IsEmpty([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ipEnvelope);
        System.Boolean Geometry_IsNothing([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipGeometry);
        System.Boolean Geometry_IsBad([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipGeometry);
        /// <summary>
        /// No arguments and no result, so the managed side sees only a thrown exception if the
        /// HRESULT fails.
        /// </summary>
        void Win32_HardBreak();
        System.Boolean FeatureClass_IsZAware([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass);
        /// <summary>
        /// bMakeZAware goes as a VARIANT_BOOL; the geometry is passed by pointer, so changes to it
        /// show through the caller's reference.
        /// </summary>
        void Geometry_MakeZAware([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipGeometry, [In] System.Boolean bMakeZAware);
        void Geometry_PopulateNullZs([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipGeometry);
        /// <summary>
        /// bCopyShape and bCopyGUIDs are C# optional parameters, and the defaults are compiled into
        /// each calling site. A call written as Row_CopyAttributes(src, dst) still sends false,
        /// false to the native method. Changing a default here affects only callers that are
        /// recompiled. Source comes before destination, and both are IRow, so a swapped call
        /// compiles.
        /// </summary>
        void Row_CopyAttributes([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow ipSourceRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow ipDestinationRow, [In] System.Boolean bCopyShape = false, [In] System.Boolean bCopyGUIDs = false);
        /// <summary>
        /// Returns an IFeatureCursor wrapper that holds a COM reference to the cursor. The
        /// reference is dropped only when the wrapper is released or collected.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IFeatureCursor Polygon_FindSharedFeatures([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass);
        /// <summary>
        /// Same as Polygon_FindSharedFeatures with an extra ISpatialReference pointer; the two
        /// occupy separate slots.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IFeatureCursor Polygon_FindSharedFeaturesInSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference ipSpatialReference);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IFeatureCursor Polyline_FindSharedFeatures([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IFeatureCursor Polyline_FindSharedFeaturesInSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference ipSpatialReference);
        /// <summary>
        /// Each equality test takes two pointers of the same interface type and returns a
        /// VARIANT_BOOL. Argument order carries no type distinction here.
        /// </summary>
        System.Boolean FeatureClass_IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass ipFC1, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass ipFC2);
        System.Boolean Table_IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable ipTable1, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable ipTable2);
        System.Boolean Table_IsEditable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable ipTable);
        System.Boolean Feature_IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature ipFeature1, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature ipFeature2);
        System.Boolean Row_IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow ipRow1, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow ipRow2);
        /// <summary>
        /// The string goes in as a BSTR, whose length prefix carries embedded null characters
        /// rather than cutting the text at them. BSTR_LoadFromMemoryBlobStream has the mirrored
        /// signature, a blob stream in and a BSTR out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IMemoryBlobStream BSTR_SaveToMemoryBlobStream([In, MarshalAs(UnmanagedType.BStr)] string sString);
        [return: MarshalAs(UnmanagedType.BStr)]
        string BSTR_LoadFromMemoryBlobStream([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IMemoryBlobStream ipMemBlobStream);
        /// <summary>
        /// The IXMLSerialize pair mirrors the BSTR pair: an object goes to an IMemoryBlobStream and
        /// another member goes back the other way.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IMemoryBlobStream IXMLSerialize_ToMemoryBlobStream([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerialize ipXMLSerialize);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IXMLSerialize IXMLSerialize_FromMemoryBlobStream([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IMemoryBlobStream ipMemBlobStream);

        /// <summary>
        /// lPrivilegesChecked is a plain int passed by value; the name goes in as an esriSystem
        /// IName pointer.
        /// </summary>
        System.Boolean DatasetName_CheckPrivileges([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName ipName, [In] int lPrivilegesChecked);

        [return: MarshalAs(UnmanagedType.BStr)]
        System.String String_ConvertRTFToFontTag([In, MarshalAs(UnmanagedType.BStr)] System.String bstrRTF);

        /// <summary>
        /// The field name comes first and the row buffer last, the reverse of the Row_Find and
        /// Row_Get members below, where the row comes first. With two adjacent string parameters,
        /// swapping sFieldName and sValue compiles and passes the wrong text without warning.
        /// </summary>
        void RowBuffer_PutStringValue([In, MarshalAs(UnmanagedType.BStr)] System.String sFieldName, [In, MarshalAs(UnmanagedType.BStr)] System.String sValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer ipRowBuff);
        void RowBuffer_PutStringToLongValue([In, MarshalAs(UnmanagedType.BStr)] System.String sFieldName, [In, MarshalAs(UnmanagedType.BStr)] System.String sValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer ipRowBuff);
        /// <summary>
        /// lValue is an Int32 by value; the sibling RowBuffer_PutLongValue takes the same three
        /// arguments in the same order.
        /// </summary>
        void RowBuffer_PutLongToStringValue([In, MarshalAs(UnmanagedType.BStr)] System.String sFieldName, [In] System.Int32 lValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer ipRowBuff);
        void RowBuffer_PutLongValue([In, MarshalAs(UnmanagedType.BStr)] System.String sFieldName, [In] System.Int32 lValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer ipRowBuff);
        /// <summary>
        /// sUser goes as a BSTR and the answer as a VARIANT_BOOL.
        /// </summary>
        System.Boolean Workspace_IsConnectedAsUser([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] System.String sUser);
        System.Boolean Dataset_HasVersionedTopology([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset ipDataset);
        /// <summary>
        /// The input feature class is passed by pointer and the search name as a BSTR. The result
        /// is a new IFeatureClass reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass_GetFeatureClassFromFeatureClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInputFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] System.String bstrFindFeatureClassName);

        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The marshaler boxes it by
        /// variant type: VT_BSTR becomes string, VT_I4 int, VT_R8 double, VT_NULL DBNull.Value, and
        /// VT_EMPTY null. Callers must test for DBNull before casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        object Row_FindValueVARIANT([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.BStr)]  System.String bstrFieldName);
        /// <summary>
        /// Typed lookup by field name. bAllowNull goes as a VARIANT_BOOL, and the result is a BSTR
        /// that may arrive as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String Row_FindValueBSTR([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.BStr)] System.String bstrFieldName, [In] System.Boolean bAllowNull);
        /// <summary>
        /// These typed lookups return a value type, so there is no managed null result.
        /// Row_FindValueSHORT's Int16 maps to a native 16-bit short.
        /// </summary>
        System.Double Row_FindValueDOUBLE([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.BStr)] System.String bstrFieldName, [In] System.Boolean bAllowNull);
        int Row_FindValueLONG([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.BStr)] System.String bstrFieldName, [In] System.Boolean bAllowNull);
        System.Int16 Row_FindValueSHORT([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.BStr)] System.String bstrFieldName, [In] System.Boolean bAllowNull);

        /// <summary>
        /// Same typed results as the Row_FindValue members, keyed by an Int32 field index instead
        /// of a name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String Row_GetValueBSTR([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] System.Int32 lFieldIndex, [In] System.Boolean bAllowNull);
        System.Double Row_GetValueDOUBLE([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] System.Int32 lFieldIndex, [In] System.Boolean bAllowNull);
        int Row_GetValueLONG([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] System.Int32 lFieldIndex, [In] System.Boolean bAllowNull);
        System.Int16 Row_GetValueSHORT([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] System.Int32 lFieldIndex, [In] System.Boolean bAllowNull);

        /// <summary>
        /// Table and feature-class open calls share the pointer-then-BSTR order and differ only in
        /// the interface of the returned wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ITable Workspace_OpenTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace, [In, MarshalAs(UnmanagedType.BStr)] System.String bstrTable);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IFeatureClass Workspace_OpenFeatureClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace, [In, MarshalAs(UnmanagedType.BStr)] System.String bstrTable);
        /// <summary>
        /// eType is an esriDatasetType enum passed as a 32-bit value, placed between the workspace
        /// and the name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String Workspace_FindQualifiedDatasetName([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace, [In] ESRI.ArcGIS.Geodatabase.esriDatasetType eType, [In, MarshalAs(UnmanagedType.BStr)] System.String bstrName);
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String Feature_GetUnqualifiedFeatureClassName([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature);
        System.Boolean Workspace_IsEditingDefault([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace);
        /// <summary>
        /// sFieldName goes as a BSTR and the result as a VARIANT_BOOL; the feature is passed by
        /// pointer.
        /// </summary>
        System.Boolean Feature_HasFieldValueBeenModified([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature, [In, MarshalAs(UnmanagedType.BStr)] System.String sFieldName);
        System.Boolean Feature_IsShapeOfType([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature, [In] ESRI.ArcGIS.Geometry.esriGeometryType eGeomType);
        /// <summary>
        /// bCompareMandZ goes as a VARIANT_BOOL after two feature pointers of the same type, so a
        /// call that swaps the features compiles.
        /// </summary>
        System.Boolean Feature_IsOriginalGeometryCoincident([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature1, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature2, [In] System.Boolean bCompareMandZ);
        System.Boolean Workspace_IsEditing([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace);
        System.Boolean Feature_IsShapeChanged([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature);
        /// <summary>
        /// The workspace time comes back as a BSTR, not a DateTime; any parsing is left to the
        /// caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String Workspace_GetTime([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspzace);
        /// <summary>
        /// These System_ members take no arguments and each returns a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String System_GetTime();
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String System_GetComputer();
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String System_GetUser();
        /// <summary>
        /// bWithCurlyBrackets goes as a VARIANT_BOOL; the result is a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String System_CreateGUID([In] System.Boolean bWithCurlyBrackets);

        /// <summary>
        /// The row is passed by pointer and the field name as a BSTR. The result is an
        /// ICodedValueDomain wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ICodedValueDomain Row_GetCodedValueDomain([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow ipRow, [In, MarshalAs(UnmanagedType.BStr)] System.String sFieldName);
        /// <summary>
        /// Void, taking one IObject pointer; Object_PopulateGFIDFields further down adds an
        /// IStringArray argument in a separate slot.
        /// </summary>
        void Object_PopulateGFIDField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject pObject);
        /// <summary>
        /// sDate goes as a BSTR and the result is a double by value.
        /// </summary>
        System.Double GetDecimalDate([In, MarshalAs(UnmanagedType.BStr)] System.String sDate);
        /// <summary>
        /// Two BSTRs, the field and then the match text, follow the table pointer. The result is an
        /// IEnumIDs wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IEnumIDs Table_GetIDsByFieldMatch([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable ipTable, [In, MarshalAs(UnmanagedType.BStr)] System.String bstrField, [In, MarshalAs(UnmanagedType.BStr)] System.String bstrMatch);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Carto.IFeatureLayer Map_GetFirstFeatureLayerWithSelection([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap ipMap);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Carto.IFeatureLayer Map_GetFeatureLayerWithLargestSelection([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap ipMap);
        /// <summary>
        /// Two IFields pointers of the same type; the result is a new IFields reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IFields Fields_GetCommonFieldSubset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFields ipFieldCollection1, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFields ipFieldCollection2);

        [return: MarshalAs(UnmanagedType.BStr)]
        System.String System_GetTempPath();
        /// <summary>
        /// bsFilePath goes as a BSTR and the answer as a VARIANT_BOOL.
        /// </summary>
        System.Boolean File_IsReadOnly([In, MarshalAs(UnmanagedType.BStr)] System.String bsFilePath);
        /// <summary>
        /// bHasSubtype is a C# out bool with no MarshalAs, so in COM interop it becomes a
        /// VARIANT_BOOL pointer the callee fills. The int comes back through the retval pointer in
        /// the same call.
        /// </summary>
        int Row_GetSubtypeCode([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow ipRow, out bool bHasSubtype);
        System.Boolean Table_IsFieldEditable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable ipTable, [In, MarshalAs(UnmanagedType.BStr)] System.String sFieldName);
        System.Boolean Map_HasLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap ipMap, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer ipLayer);
        System.Boolean FeatureClass_IsMAware([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass);
        System.Boolean ExtensionManager_IsExtensionEnabled([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IExtensionManager ipExtensionManager, [In, MarshalAs(UnmanagedType.BStr)] System.String strCLSIDorName);
        System.Boolean FeatureLayer_IsGDBLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer ipFLayer);
        /// <summary>
        /// Two out doubles, height first then width. The explicit [Out] only restates what out
        /// already implies. The native signature is two page pointers followed by two double
        /// pointers, with no retval.
        /// </summary>
        void Page_GetScaleRatio([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IPage ipFromPage, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IPage ipToPage, [Out] out System.Double pdblHeightRatio, [Out] out System.Double pdblWidthRatio);
        /// <summary>
        /// vblnRecursive goes as a VARIANT_BOOL. The result is an IElementArray wrapper, and the
        /// next member returns the same kind of array from an IGroupElement.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IElementArray ElementArray_FindMapFrames([In, MarshalAs(UnmanagedType.Interface)] IElementArray ipElements, [In] System.Boolean vblnRecursive);
        [return: MarshalAs(UnmanagedType.Interface)]
        IElementArray GroupElement_FindMapFrames([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGroupElement ipGroupElement, [In] System.Boolean vblnRecursive);
        /// <summary>
        /// Source array then destination array, both IElementArray, so a call that swaps them
        /// compiles; the method is void.
        /// </summary>
        void ElementArray_AppendElements([In, MarshalAs(UnmanagedType.Interface)] IElementArray ipFromArray, [In, MarshalAs(UnmanagedType.Interface)] IElementArray ipToArray);
        /// <summary>
        /// The two scale doubles come last, width before height; the search set is an
        /// IElementArray.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Carto.IElement Element_FindClosestElementByScaledArea([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement ipElement, [In, MarshalAs(UnmanagedType.Interface)] IElementArray ipSearchElements, [In] System.Double dblScaleWidth, [In] System.Double dblScaleHeight);
        System.Double Element_GetArea([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement ipElement);
        /// <summary>
        /// Source map then destination map, both IMap, so argument order is not checked by the
        /// compiler.
        /// </summary>
        void Map_AppendLayersFromMap([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap ipFromMap, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap ipToMap);
        [return: MarshalAs(UnmanagedType.Interface)]
        IElementArray PageLayout_GetMapFrames([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IPageLayout ipPageLayout, [In] System.Boolean vblnRecursive);

        /// <summary>
        /// Anchor directory first, then target or relative directory; all strings go as BSTRs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String String_CalculateRelativePath([In, MarshalAs(UnmanagedType.BStr)] System.String bstrAnchorDirectory, [In, MarshalAs(UnmanagedType.BStr)] System.String bstrTargetDirectory);
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String String_CalculateLocalPath([In, MarshalAs(UnmanagedType.BStr)] System.String bstrAnchorDirectory, [In, MarshalAs(UnmanagedType.BStr)] System.String bstrRelativeDirectory);
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String String_GetPath([In, MarshalAs(UnmanagedType.BStr)] System.String bstrFullPath);
        /// <summary>
        /// String_ParseNumberString and String_ParseNumberArray have mirrored signatures: BSTR to
        /// IIntegerSet and IIntegerSet to BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IIntegerSet String_ParseNumberString([In, MarshalAs(UnmanagedType.BStr)] System.String bstrText);
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String String_ParseNumberArray([In, MarshalAs(UnmanagedType.Interface)] IIntegerSet ipIntegerSet);
        /// <summary>
        /// Height before width, both doubles, the same order as Symbol_GetBitmap's integers.
        /// </summary>
        void Element_Resize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement ipElement, [In] System.Double dblHeight, [In] System.Double dblWidth);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Carto.IActiveView PageLayout_GetActiveView([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IPageLayout ipPageLayout);
        /// <summary>
        /// bstrName goes as a BSTR; the result is an IMap wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Carto.IMap PageLayout_GetMapByName([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IPageLayout ipPageLayout, [In, MarshalAs(UnmanagedType.BStr)] System.String bstrName);
        /// <summary>
        /// Display_Center and Display_ZoomToGeometry take the display first and a geometry second,
        /// and return nothing.
        /// </summary>
        void Display_Center([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay ipDisplay, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint ipPoint);
        void Display_ZoomToGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay ipDisplay, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipGeometry);
        /// <summary>
        /// eUnits goes as a 32-bit enum value and the scale comes back as a double.
        /// </summary>
        System.Double MapFrame_CalculateScale([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame ipMapFrame, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipAreaOfInterest, [In] ESRI.ArcGIS.esriSystem.esriUnits eUnits);
        System.Double SpatialReference_CalculateToMetersMultiplier([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference ipSpatialReference);
        /// <summary>
        /// eType is an esriSRGeoCSType enum passed as its 32-bit value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem SpatialReference_CreateGeographicCoordinateSystem([In] ESRI.ArcGIS.Geometry.esriSRGeoCSType eType);
        /// <summary>
        /// Takes an IDisplay rather than the IActiveView taken by ActiveView_FlashGeometry; the two
        /// are separate slots with distinct first-parameter types.
        /// </summary>
        void Display_FlashGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay ipDisplay, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol ipSymbol);
        /// <summary>
        /// vblnRecursive goes as a VARIANT_BOOL. The maps variants return an IMapArray wrapper
        /// instead of an IElementArray.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IElementArray GraphicsContainer_GetMapFrames([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicsContainer ipGContainer, [In] System.Boolean vblnRecursive);
        [return: MarshalAs(UnmanagedType.Interface)]
        IMapArray GraphicsContainer_GetMaps([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicsContainer ipGContainer, [In] System.Boolean vblnRecursive);
        [return: MarshalAs(UnmanagedType.Interface)]
        IMapArray GroupElement_GetMaps([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGroupElement ipGElement, [In] System.Boolean vblnRecursive);

        /// <summary>
        /// The size comes back as a signed 32-bit int, whose range stops at 2,147,483,647.
        /// </summary>
        int Stream_GetStreamSize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        void Stream_SeekStreamToBeginning([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        /// <summary>
        /// Both bounds pass by value in min-then-max order; nothing on the managed side checks that
        /// min does not exceed max.
        /// </summary>
        System.Double GetRandomDouble([In] System.Double dblMin, [In] System.Double dblMax);
        int GetRandomInteger([In] System.Int32 intMin, [In] System.Int32 intMax);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.IColor Color_CreateRandomCMYKColor();
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.IColor Color_CreateRandomRGBColor();
        /// <summary>
        /// The group element and the display go in by pointer; the result is an IEnvelope wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IEnvelope GroupElement_GetElementBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGroupElement ipGElement, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay ipDisplay);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IEnvelope PageLayout_GetElementBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IPageLayout ipPageLayout);
        /// <summary>
        /// Both existence tests take a container or group pointer first and an element pointer
        /// second, and return a VARIANT_BOOL.
        /// </summary>
        System.Boolean GroupElement_ElementExists([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGroupElement ipGElement, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement ipElement);
        System.Boolean GraphicsContainer_ElementExists([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicsContainer ipGContainer, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement ipElement);
        [return: MarshalAs(UnmanagedType.BStr)]
        string String_GetFileNameWithoutExtension([In, MarshalAs(UnmanagedType.BStr)] System.String bstrFullPath);
        /// <summary>
        /// The move offsets are doubles by value; the container is passed by pointer, so the callee
        /// acts on the caller's container.
        /// </summary>
        void GraphicsContainer_MoveElements([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicsContainer ipGContainer, [In] System.Double dblMoveX, [In] System.Double dblMoveY);
        [return: MarshalAs(UnmanagedType.BStr)]
        string String_CleanSQLString([In, MarshalAs(UnmanagedType.BStr)] System.String bstrInputString);
        /// <summary>
        /// dblDPI is a double, and width and height are Int32 values in that order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ITransformation Transformation_Generate([In] System.Double dblDPI, [In] System.Int32 intWidth, [In] System.Int32 intHeight);
        /// <summary>
        /// The random-geometry members take the bounds as four doubles in the order minX, minY,
        /// maxX, maxY. intVerticies is an Int32 placed last.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPoint Point_CreateRandomPoint([In] System.Double dblMinX, [In] System.Double dblMinY, [In] System.Double dblMaxX, [In] System.Double dblMaxY);
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolyline Polyline_CreateRandomPolyline([In] System.Double dblMinX, [In] System.Double dblMinY, [In] System.Double dblMaxX, [In] System.Double dblMaxY, [In] System.Int32 intVerticies);
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolygon Polygon_CreateRandomPolygon([In] System.Double dblMinX, [In] System.Double dblMinY, [In] System.Double dblMaxX, [In] System.Double dblMaxY, [In] System.Int32 intVerticies);
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolyline CircularArc_CreateRandomCircularArc([In] System.Double dblMinX, [In] System.Double dblMinY, [In] System.Double dblMaxX, [In] System.Double dblMaxY);
        /// <summary>
        /// eType is an esriGeometryType passed as its 32-bit value, ahead of the four bounds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Carto.IElement Element_CreateRandomElement([In] ESRI.ArcGIS.Geometry.esriGeometryType eType, [In] System.Double dblMinX, [In] System.Double dblMinY, [In] System.Double dblMaxX, [In] System.Double dblMaxY);
        /// <summary>
        /// Source and target units are the same enum type, so a call that swaps them compiles and
        /// converts the other way.
        /// </summary>
        System.Double Units_ConvertUnits([In] System.Double dblSource, [In] ESRI.ArcGIS.esriSystem.esriUnits eSource, [In] ESRI.ArcGIS.esriSystem.esriUnits eTarget);

        int EnumFeature_GetSelectionCount([In,MarshalAs(UnmanagedType.Interface)] IEnumFeature ipEnumFeature);
        /// <summary>
        /// Takes a container and a map pointer; the result is an IMapFrame wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Carto.IMapFrame GraphicsContainer_FindMapFrame([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicsContainer ipGContainer, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap ipMap);
        /// <summary>
        /// All three arguments are plain doubles by value; the result is a VARIANT_BOOL.
        /// </summary>
        System.Boolean AreDoublesEqualWithinTolerance([In] System.Double dbl0, [In] System.Double dbl1, [In] System.Double dblTolerance);
        /// <summary>
        /// eExtentResizeType is an enum passed as a 32-bit value. Map-frame units come before page
        /// units, and both are esriUnits, so a swap compiles.
        /// </summary>
        System.Double MapFrame_CalculateWidth([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame ipMapFrame, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipAreaOfInterest, [In] pltsExtentOptions eExtentResizeType, [In] System.Double dblMapFrameWidth, [In] ESRI.ArcGIS.esriSystem.esriUnits eMapFrameUnits, [In] ESRI.ArcGIS.esriSystem.esriUnits ePageUnits);
        System.Double MapFrame_CalculateHeight([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame ipMapFrame, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipAreaOfInterest, [In] pltsExtentOptions eExtentResizeType, [In] System.Double dblMapFrameHeight, [In] ESRI.ArcGIS.esriSystem.esriUnits eMapFrameUnits, [In] ESRI.ArcGIS.esriSystem.esriUnits ePageUnits);
        System.Double MapFrame_CalculateGeometryToPageMultiplier([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame ipMapFrame, [In] ESRI.ArcGIS.esriSystem.esriUnits eUnits);

        /// <summary>
        /// pipGroupElement is an out interface pointer. The callee writes it and the marshaler
        /// wraps it, and a null written there reaches the caller as null. The map frame is returned
        /// separately through the retval.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Carto.IMapFrame GraphicsContainer_GetMapFrameByName([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicsContainer ipGraphicsContainer, [In, MarshalAs(UnmanagedType.BStr)] System.String bstrName, [Out, MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Carto.IGroupElement pipGroupElement);
        /// <summary>
        /// Void; the geometry is passed by pointer, so any change the callee makes is visible to
        /// the caller.
        /// </summary>
        void Geometry_ForceSimplify([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ipGeometry);
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolygon Ring_BuildPolygon([In, MarshalAs(UnmanagedType.Interface)] IRing ipRing);
        void PageLayout_FlashElement([In, MarshalAs(UnmanagedType.Interface)] IPageLayout ipPageLayout, [In, MarshalAs(UnmanagedType.Interface)] IElement ipElement);
        /// <summary>
        /// Map pointer then feature-class pointer; the result is an IFeatureLayer wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Carto.IFeatureLayer Map_FindFeatureLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap ipMap, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass);
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolyline Path_CreatePolyline([In, MarshalAs(UnmanagedType.Interface)] IPath ipPath);
        /// <summary>
        /// Takes an IPolycurve2, a point collection and a spatial reference, all by pointer, and
        /// returns nothing.
        /// </summary>
        void Curve_SplitIntoPaths([In, MarshalAs(UnmanagedType.Interface)] IPolycurve2 ipCurve, [In, MarshalAs(UnmanagedType.Interface)] IPointCollection ipIntersections, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSpatRef);

        /// <summary>
        /// strSubtype goes as a BSTR and bEquals as a VARIANT_BOOL; the clause comes back as a
        /// BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string Query_CreateSubtypeClause([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatClass, [In, MarshalAs(UnmanagedType.BStr)] string strSubtype, [In] System.Boolean bEquals);
        /// <summary>
        /// Both members return an ISelectionSet wrapper; FeatureClass_SelectOutsideFeatures also
        /// takes a where-clause string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ISelectionSet Feature_SplitMultipart([In, MarshalAs(UnmanagedType.Interface)] IFeature ipFeature);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ISelectionSet FeatureClass_SelectOutsideFeatures([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatClass, [In, MarshalAs(UnmanagedType.Interface)] IGeometry ipShape, [In, MarshalAs(UnmanagedType.BStr)] string sWhereClause);
        System.Boolean Workspace_IsWorkspaceEqual([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace1, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace2);
        /// <summary>
        /// Table_GetSubtypeFromName and Table_GetNameFromSubtype have mirrored signatures: a BSTR
        /// name to an Int32 code, and an Int32 code to a BSTR name.
        /// </summary>
        System.Int32 Table_GetSubtypeFromName([In, MarshalAs(UnmanagedType.Interface)] ITable ipTable, [In, MarshalAs(UnmanagedType.BStr)] System.String sSubtypeName);

        [return: MarshalAs(UnmanagedType.BStr)]
        System.String Table_GetNameFromSubtype([In, MarshalAs(UnmanagedType.Interface)] ITable ipTable, [In] System.Int32 lSubtype);
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String Workspace_GetGeodatabaseTime([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace);
        /// <summary>
        /// Workspace pointer then feature-class pointer; the result is a VARIANT_BOOL.
        /// </summary>
        System.Boolean Workspace_DoesFeatureClassExist([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatureClass);

        [return: MarshalAs(UnmanagedType.BStr)]
        System.String System_GetEnvironmentVariable([In, MarshalAs(UnmanagedType.BStr)] System.String strVarName);
        /// <summary>
        /// Three BSTR inputs in the order solution, tool, product; a call that swaps them compiles.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String XMLFile_GetLogFileName([In, MarshalAs(UnmanagedType.BStr)] System.String sSolutionName, [In, MarshalAs(UnmanagedType.BStr)] System.String sToolName, [In, MarshalAs(UnmanagedType.BStr)] System.String sProduct);

        /// <summary>
        /// tagRECT is a struct, so it returns by value through a hidden retval pointer. The caller
        /// gets a copy, and changing it affects nothing on the COM side.
        /// </summary>
        ESRI.ArcGIS.esriSystem.tagRECT PageLayout_GetDeviceFrame([In, MarshalAs(UnmanagedType.Interface)] IPageLayout pPageLayout, [In] System.Double dDeviceResolution);
        ESRI.ArcGIS.esriSystem.tagRECT ActiveView_GetDeviceFrame([In, MarshalAs(UnmanagedType.Interface)] IActiveView activeView);
        /// <summary>
        /// Returns the resolution as a double from the active view pointer alone.
        /// </summary>
        System.Double ActiveView_GetDeviceResolution([In, MarshalAs(UnmanagedType.Interface)] IActiveView activeView);
        ESRI.ArcGIS.esriSystem.tagRECT MapFrame_GetDeviceFrame([In, MarshalAs(UnmanagedType.Interface)] IPageLayout pPageLayout, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In] System.Double dDeviceResolution);
        /// <summary>
        /// tagRECT passes by value as a struct copy; iResolution is a plain int.
        /// </summary>
        void Display_Setup([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In] ESRI.ArcGIS.esriSystem.tagRECT deviceFrame, [In] int iResolution);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.IDisplayTransformation ActiveView_GetDisplayTransformation([In, MarshalAs(UnmanagedType.Interface)] IActiveView activeView);

        /// <summary>
        /// The geometry predicates in this run each take one IGeometry pointer and return a
        /// VARIANT_BOOL; Polygon_HasNegativeArea takes an IPolygon instead.
        /// </summary>
        System.Boolean Geometry_EndPointsAreEqual([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        System.Boolean Geometry_IsZAware([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        System.Boolean Geometry_IsZSimple([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        /// <summary>
        /// Void; the geometry is passed by pointer, so changes show through the caller's reference.
        /// </summary>
        void Geometry_CalculateNonSimpleZs([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        System.Boolean Polygon_HasNegativeArea([In, MarshalAs(UnmanagedType.Interface)] IPolygon ipPolygon);
        System.Boolean Geometry_ZVertical([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        /// <summary>
        /// bstrNewAliasName goes as a BSTR; the Boolean result comes back as a VARIANT_BOOL.
        /// </summary>
        System.Boolean FeatureClass_AlterAliasName([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewAliasName);

        /// <summary>
        /// eContainerType is an enum passed as a 32-bit value. The two following members take only
        /// the workspace and return the same IFeatureClassArray type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClassArray Workspace_GetFeatureClasses([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] pltsFeatureClassContainerType eContainerType);
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClassArray Workspace_GetFeatureDatasetFeatureClasses([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClassArray Workspace_GetStandAloneFeatureClasses([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);

        /// <summary>
        /// Same pattern as the feature class array members above, returning IFeatureClassNameArray
        /// wrappers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClassNameArray Workspace_GetFeatureClassNames([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] pltsFeatureClassContainerType eContainerType);
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClassNameArray Workspace_GetFeatureDatasetFeatureClassNames([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClassNameArray Workspace_GetStandAloneFeatureClassNames([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);

        /// <summary>
        /// Workspace_SupportsHighPrecision and Dataset_IsHighPrecision each take one pointer and
        /// return a VARIANT_BOOL.
        /// </summary>
        System.Boolean Workspace_SupportsHighPrecision([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        System.Boolean Dataset_IsHighPrecision([In, MarshalAs(UnmanagedType.Interface)] IDataset ipDataset);
        /// <summary>
        /// sName goes as a BSTR; the result is a new IEnumDatasetName wrapper, separate from the
        /// enumerator passed in.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IEnumDatasetName EnumDatasetName_FindDatasetsWithName([In, MarshalAs(UnmanagedType.Interface)] IEnumDatasetName ipDatasetNames, [In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// Returns a plain int count by value.
        /// </summary>
        int EnumDatasetNames_GetCount([In, MarshalAs(UnmanagedType.Interface)] IEnumDatasetName ipDatasetNames);
        [return: MarshalAs(UnmanagedType.BStr)]
        String DatasetName_GetUnqualifiedName([In, MarshalAs(UnmanagedType.Interface)] IDatasetName ipDatasetName);
        [return: MarshalAs(UnmanagedType.BStr)]
        string Registry_GetArcGISInstallPath();
        /// <summary>
        /// The point and geographic coordinate system go in by pointer; the result is a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string SpatialReference_GeoRef([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem pGeographicCoordinateSystem);
        /// <summary>
        /// Destination comes before source, and both are IErrorInformation, so a call that swaps
        /// them compiles.
        /// </summary>
        void CopyErrors([In, MarshalAs(UnmanagedType.Interface)] IErrorInformation ipErrorInfoDestination, [In, MarshalAs(UnmanagedType.Interface)] IErrorInformation ipErrorInfoSource);
        /// <summary>
        /// The return type is fully qualified to the DataSourcesGDB namespace, which is not among
        /// the using directives. sWorkstation goes as a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.DataSourcesGDB.IDataServerManager DataServerManager_ConnectToSQLExpressServer([In, MarshalAs(UnmanagedType.BStr)] string sWorkstation);
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem Geometry_GetUTMZone([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        /// <summary>
        /// The file name comes first and the path second, both BSTRs, so a swapped call compiles.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string String_CombineFileNameAndPath([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
        /// <summary>
        /// ComAliasName records the native OLE_HANDLE type for tools. The handle is still marshaled
        /// as a plain 32-bit int.
        /// </summary>
        void DoEvents([In, ComAliasName("stdole.OLE_HANDLE")] int olehWnd);
        void Workspace_StopEditingVersioned([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceEdit ipEditWorkspace);

        /// <summary>
        /// From here down the declarations carry no MarshalAs or [In] attributes, so COM-interop
        /// defaults apply. Interfaces go as interface pointers, string as BSTR, bool as
        /// VARIANT_BOOL, object as VARIANT, and arrays as SAFEARRAY. Strings, interfaces and bools
        /// therefore marshal the same as in the attributed members above. iFlashCount is a plain
        /// int.
        /// </summary>
        void Display_FlashGeometry2(IActiveView ipActiveView, IGeometry ipGeometry, int iFlashCount);
        /// <summary>
        /// dblScaleRatio is a double by value after the display and geometry pointers.
        /// </summary>
        void Display_ZoomToGeometry2(IDisplay ipDisplay, IGeometry ipGeometry, double dblScaleRatio);
        void Display_PanToGeometry(IDisplay ipDisplay, IGeometry ipGeometry);
        /// <summary>
        /// Five string arguments sit in a row, so a call that swaps any two compiles. The UID
        /// argument and the UID result are COM object references.
        /// </summary>
        UID ProductLibrary_CreateCKBFile(IProductionWorkspace ipProductionWorkspace, string strFilename, string strDescription, string strComment, string strFileLocation, string strMetadata, UID ipAssociatedID);
        /// <summary>
        /// Each of these returns a VARIANT_BOOL through the retval. blnOverwrite goes the same way
        /// as an input.
        /// </summary>
        bool ProductLibrary_CheckoutCKBFile(IProductionWorkspace ipProductionWorkspace, UID ipPCatEntryID, string sFileName, string sCheckoutLocation, bool blnOverwrite);
        bool ProductLibrary_CheckinCKBFile(IProductionWorkspace ipProductionWorkspace, UID ipPCatEntryID, string sFileName, string sCheckoutLocation, string sMetadata);
        bool ProductLibrary_GetFileToDisk(IProductionWorkspace ipProductionWorkspace, UID ipPCatEntryID, string sFileName, string sCheckoutLocation, bool blnOverwrite);
        string ProductLibrary_GetEntryPathByID(IProductionWorkspace ipProductionWorkspace, UID ipPCatEntryID);
        UID ProductLibrary_GetIDByEntryPath(IProductionWorkspace ipProductionWorkspace, string strEntryPath);
        /// <summary>
        /// tNewVersion is a struct passed by value, so the callee gets a copy and nothing written
        /// to it comes back. Contrast ProductLibrary_CheckInItems, which takes the same struct by
        /// ref.
        /// </summary>
        void Upgrade_ReplaceDataModelVersion(IProductionWorkspace ipProductionWorkspace, UID ipModelVersionID, tagCDBVersionData tNewVersion, string strSchemaXml);
        /// <summary>
        /// strModelName goes as a BSTR; the result is an IBSTRArray wrapper.
        /// </summary>
        IBSTRArray Upgrade_GetRelatedModelVersions(IProductionWorkspace ipProductionWorkspace, string strModelName);
        /// <summary>
        /// IGPMessages and ITrackCancel are passed as pointers to the caller's own objects.
        /// Messages the callee adds are visible to the caller, and cancellation the caller signals
        /// can be read by the callee during the call.
        /// </summary>
        void ProductLibrary_CreateWorkspace(IWorkspace ipWorkspace, string strOwner, string strConfig, IBSTRArray ipSupportedSolutions, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
        void ProductLibrary_UpgradeWorkspace(IWorkspace ipWorkspace, string strOwner, string strConfig, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
        void ProductLibrary_RemoveWorkspace(IWorkspace ipWorkspace, string strOwner, IBSTRArray ipRemovedSolutions, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
        void ProductionDatabase_CreateWorkspace(IWorkspace ipWorkspace, string strOwner, string strConfig, IBSTRArray ipSupportedSolutions, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
        void ProductionDatabase_UpgradeWorkspace(IWorkspace ipWorkspace, string strOwner, string strConfig, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
        void ProductionDatabase_RemoveWorkspace(IWorkspace ipWorkspace, string strOwner, IBSTRArray ipRemovedSolutions, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
        /// <summary>
        /// eWorkspaceType is an enum passed as a 32-bit value; the result is an IBSTRArray wrapper.
        /// </summary>
        IBSTRArray ProductionWorkspace_GetSupportedSolutions(IWorkspace ipWorkspace, string strOwner, productionDataWorkspaceType eWorkspaceType);
        /// <summary>
        /// guidFields is an IStringArray pointer; this is a separate slot from
        /// Object_PopulateGFIDField.
        /// </summary>
        void Object_PopulateGFIDFields(IObject pObject, IStringArray guidFields);
        /// <summary>
        /// enumAccessType is an enum passed as a 32-bit value and the result a VARIANT_BOOL.
        /// </summary>
        bool Dataset_CanReplicate(IDataset ipDataset, esriReplicaAccessType enumAccessType);
        bool Dataset_HasGlobalId(IDataset ipDataset);
        /// <summary>
        /// Two out bools, each a VARIANT_BOOL pointer the callee fills. The method is void because
        /// both answers come back through these pointers.
        /// </summary>
        void Dataset_IsVersioned(IDataset ipDataset, out bool blnIsVersioned, out bool blnIsMovingEditsToBase);
        bool Dataset_IsWritable(IDataset ipDataset);
        /// <summary>
        /// QualifiedName precedes UnQualifiedName, and both are strings, so a swapped call
        /// compiles.
        /// </summary>
        IDatasetName Dataset_FindMatchingDataset(IWorkspaceDatasetCache ipCache, IDataset ipDataset, string QualifiedName, string UnQualifiedName);
        /// <summary>
        /// A managed object parameter with no MarshalAs becomes a VARIANT. A COM object goes as
        /// VT_UNKNOWN or VT_DISPATCH, a string as VT_BSTR and an int as VT_I4; the callee decides
        /// which kinds it accepts.
        /// </summary>
        IGPReplicaDataset Features_ToGPReplicaDataset(object objFeatures);
        IName Features_ToName(object objFeatures);
        /// <summary>
        /// The enum goes as a 32-bit value and the two flags as VARIANT_BOOLs.
        /// </summary>
        IGDSExportOptions GDSExportOptions_Create(esriGDSExportFormat enumExportFormat, bool blnCompressed, bool blnBinaryGeometry);
        IGeoDataServer GeoDataServer_InitWithWorkspaceName(IWorkspaceName ipWorkspaceName);
        /// <summary>
        /// Two enums and a Boolean surround the filter geometry; the geometry may be null, sent as
        /// a null pointer.
        /// </summary>
        IGPReplicaDescription GPReplicaDescription_Create(IGPReplicaDatasets ipDatasets, esriReplicaModelType enumModelType, bool blnSingleGeneration, IGeometry ipFilterGeometry, esriSpatialRelEnum enumFilterSpatialRel);
        /// <summary>
        /// Two adjacent esriReplicaReconcilePolicyType arguments, child then parent, so a swapped
        /// call compiles.
        /// </summary>
        IGPReplicaOptions GPReplicaOptions_Create(esriReplicaAccessType enumReplicaType, esriReplicaReconcilePolicyType enumChildReconcilePolicy, esriReplicaReconcilePolicyType enumParentReconcilePolicy, bool blnChildIsFirstSender, bool blnRegisterReplicaOnly);
        /// <summary>
        /// strDefQuery goes as a BSTR and ipSelSet as an ISelectionSet pointer; the method is void.
        /// </summary>
        void ReplicaDescription_ApplyFilters(IReplicaDescription ipReplicaDesc, IName ipName, IGeometry ipFilterGeometry, esriSpatialRelEnum enumFilterSpatialRel, string strDefQuery, ISelectionSet ipSelSet);
        /// <summary>
        /// blnReuseSchema goes as a VARIANT_BOOL, and the two enums go as 32-bit values.
        /// </summary>
        IReplicaDescription ReplicaDescription_Create(IEnumName ipEnumName, IWorkspaceName ipChildWkspName, bool blnReuseSchema, esriDataExtractionType enumDataExtractType, esriReplicaModelType enumModelType);
        /// <summary>
        /// These take a string path and return an IWorkspace wrapper. A failing HRESULT is thrown
        /// instead of a null result.
        /// </summary>
        IWorkspace Workspace_OpenFromFile(string strFilePath);
        IBSTRArray Workspace_GetAllOwners(IWorkspace ipWorkspace);
        IWorkspace ImportFromXML(string bstrXMLPath);
        IWorkspace CreateWorkspace(string bstrXMLPath);
        bool Workspace_IsConnectedAsAdmin(IWorkspace ipWorkspace);
        /// <summary>
        /// Adds strConfigKeyword to the Workspace_IsConnectedAsAdmin signature and occupies its own
        /// slot.
        /// </summary>
        bool Workspace_IsConnectedAsAdmin2(IWorkspace ipWorkspace, string strConfigKeyword);
        /// <summary>
        /// bstrFilePath and bstrConfigKeyword are both strings separated by a bool, so a call that
        /// swaps them compiles.
        /// </summary>
        void Workspace_ImportSchema(IWorkspace ipWorkspace, string bstrFilePath, bool bSchemaOnly, string bstrConfigKeyword);
        bool Workspace_DatasetExists(IWorkspace ipWorkspace, string strDatasetName);
        IBSTRArray Workspace_GetAllSchemaOwners(IWorkspace ipWorkspace);
        string Dataset_GetDatasetOwner(IDataset ipDataset);
        /// <summary>
        /// dblZ is a double by value; the geometry is passed by pointer and may be changed in
        /// place.
        /// </summary>
        void Geometry_SetNonSimpleZs(IGeometry ipGeometry, double dblZ);
        /// <summary>
        /// The data model name and version are two adjacent strings, so a swapped call compiles.
        /// The ByID variant takes a UID instead.
        /// </summary>
        IBSTRArray DataModelVersion_GetFileList(IProductLibrary ipProductLibrary, string stringDataModelName, string stringDataModelVersion);
        IBSTRArray DataModelVersion_GetFileListByID(IProductLibrary ipProductLibrary, UID ipUID);
        void DataModel_DeleteFileByID(IProductLibrary ipProductLibrary, UID ipModelID, string stringFileName);
        void DataModelVersion_DeleteFileByID(IProductLibrary ipProductLibrary, UID ipModelVersionID, string stringFileName);
        /// <summary>
        /// Existing file name before new file name, both strings, so a swapped call compiles.
        /// </summary>
        void DataModel_ReplaceFile(IProductLibrary ipProductLibrary, UID ipUID, string stringExistingFileName, string stringNewFileName);
        void DataModelVersion_ReplaceFile(IProductLibrary ipProductLibrary, UID ipUID, string stringExistingFileName, string stringNewFileName);
        /// <summary>
        /// All three arguments are distinct interface types, so the compiler catches misordering.
        /// </summary>
        void AddEntryFileRelationship(IProductEnvironment ipProductEnvironment, IPCatEntry ipPcatEntry, ICKBFile ipCKBFile);
        /// <summary>
        /// blnOverwrite goes as a VARIANT_BOOL; the file name comes before the folder path.
        /// </summary>
        void DataModel_GetFileToDisk(IProductLibrary ipProductLibrary, UID ipModelID, string strFilename, string strFolderPath, bool blnOverwrite);
        void DataModelVersion_GetFileToDisk(IProductLibrary ipProductLibrary, UID ipModelVersionID, string strFilename, string strFolderPath, bool blnOverwrite);
        string DataModel_GetFileMetadata(IProductLibrary ipProductLibrary, UID ipModelID, string strFileName);
        void DataModel_SetFileMetadata(IProductLibrary ipProductLibrary, UID ipModelID, string strFileName, string strMetadata);
        string DataModelVersion_GetFileMetadata(IProductLibrary ipProductLibrary, UID ipModelVersionID, string strFileName);
        void DataModelVersion_SetFileMetadata(IProductLibrary ipProductLibrary, UID ipModelVersionID, string strFileName, string strMetadata);
        /// <summary>
        /// Both lookups return an ICDBObject wrapper, one from a UID and one from a string path.
        /// </summary>
        ICDBObject ProductLibrary_GetProductLibraryObjectByID(IProductLibrary ipProductLibrary, UID ipEntryID);
        ICDBObject ProductLibrary_GetProductLibraryObjectByPath(IProductLibrary ipProductLibrary, string strEntryPath);
        IProductLibraryObjectCollection ProductLibrary_GetChildObjectsByPath(IProductLibrary ipProductLibrary, string strEntryPath);
        /// <summary>
        /// Many strings in a row, from description through strXML, so a swapped pair compiles.
        /// bVisible goes as a VARIANT_BOOL.
        /// </summary>
        string ProductLibrary_CreatePCatProduct(IProductLibrary ipProductLibrary, IPCatSeries ipParentSeries, string strProductName, string sDescription, bool bVisible, string sProductCode, string sBarcode, string sReferenceCode, string strMXD, string strXML, IPCatEntryType ipPCatEntryType);
        /// <summary>
        /// dRotation is a double by value, and ICKBSpatialRef and IPCatEntryType are passed as
        /// pointers.
        /// </summary>
        string ProductLibrary_CreatePCatInstance(IProductLibrary ipProductLibrary, IPCatProduct ipParentProduct, string strInstanceName, string sDescription, bool bVisible, double dRotation, ICKBSpatialRef ipCKBSpatialRef, string strDatabase, IPCatEntryType ipPCatEntryType);
        /// <summary>
        /// Three adjacent doubles in the order map scale, reference scale, compilation scale, so
        /// their order is not checked by the compiler.
        /// </summary>
        string ProductLibrary_CreatePCatAOI(IProductLibrary ipProductLibrary, IPCatInstance ipParentInstance, string strAoiName, string sDescription, bool bVisible, bool bVerified, bool bUseData, IGeometry ipGeometry, double dMapScale, double dReferenceScale, double dCompilationScale, IPCatEntryType ipPCatEntryType);
        /// <summary>
        /// tVersion is passed by ref, so the native side gets an in/out pointer. Values the callee
        /// writes are copied back into the caller's struct after the call. The four flags go as
        /// VARIANT_BOOLs.
        /// </summary>
        void ProductLibrary_CheckInItems(IProductLibrary ipProductLibrary, IBSTRArray ipPLPathCollection, bool blnKeepLocalCopy, bool blnKeepCheckedOut, bool blnOverWriteCurrentVersion, ref tagCDBVersionData tVersion, string strCheckinComments, bool flagAllOrNothing, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
        /// <summary>
        /// The productionUserPrivilege result is an enum returned as its 32-bit value.
        /// </summary>
        productionUserPrivilege ProductLibrary_GetObjectPermissionsForCurrentUser(IProductLibrary ipProductLibrary, IProductLibraryObject ipPLObject);
        productionUserPrivilege ProductLibrary_GetDatabasePermissionsForCurrentUser(IProductLibrary ipProductLibrary);
        /// <summary>
        /// Eight string arguments and no result, so any mistake in their order compiles and is
        /// passed through.
        /// </summary>
        void SetProductionProperties(string strPLWorkspacePath, string strPLUserName, string strPDWorkspacePath, string strPDUserName, string strDataModel, string strDataModelVersion, string strProductClass, string strProductClassVersion);
        void ProductLibrary_ReSourceLayers(IProductLibrary ipProductLibrary, IPCatProduct ipPCatProduct);
        void ProductLibrary_DeleteFileByPath(IProductLibrary ipProductLibrary, string strFilePath);
        /// <summary>
        /// Takes only strings, no library object, and returns a string.
        /// </summary>
        string ProductLibrary_GetFullPath(string strParentPath, string strObjectName);
        /// <summary>
        /// Here ITrackCancel comes before IGPMessages, the reverse of the create, upgrade and
        /// remove members above. They are distinct interface types, so a misordered call does not
        /// compile.
        /// </summary>
        void ProductLibrary_AddFiles(IProductLibrary ipProductLibrary, string strParentPath, IEnumFileConflicts ipFilesList, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages);
        void ProductLibrary_MoveFiles(IProductLibrary ipProductLibrary, string strSourcePath, string strDestPath, IEnumFileConflicts ipFilesList, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages);
        void ProductLibrary_CopyFiles(IProductLibrary ipProductLibrary, string strSourcePath, string strDestPath, IEnumFileConflicts ipFilesList, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages);
        void ProductLibrary_CopyFilesAsLink(IProductLibrary ipProductLibrary, string strSourcePath, string strDestPath, IEnumFileConflicts ipFilesList, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages);
        void ProductLibrary_DeleteFiles(IProductLibrary ipProductLibrary, string strParentPath, IBSTRArray ipFileNames, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages);
        /// <summary>
        /// Both conflict scans return an IEnumFileConflicts wrapper, in the same form the add, move
        /// and copy members take as input.
        /// </summary>
        IEnumFileConflicts ProductLibrary_IdentifyFileConflicts(IProductLibrary ipProductLibrary, string strSourcePath, string strDestPath, IBSTRArray ipFilesList, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages);
        IEnumFileConflicts ProductLibrary_IdentifyAddFileConflicts(IProductLibrary ipProductLibrary, string strTargetPath, IBSTRArray ipFilePaths, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages);
        /// <summary>
        /// Takes IProductEnvironment rather than IProductLibrary; the table list is an IBSTRArray.
        /// </summary>
        bool ProductLibrary_IsSchemaLocked(IProductEnvironment ipProductEnvironment, IBSTRArray ipTableList);
        IBSTRArray ProductLibrary_GetSupportedSolutions(IProductLibrary ipProductLibrary);
        bool ProductLibrary_IsSolutionSupported(IProductLibrary ipProductLibrary, string strSolution);
        ICKBModelVersion ProductLibrary_GetCKBModelVersionById(IProductLibrary ipProductLibrary, UID pUID);
        IBSTRArray DataModel_GetFileListByID(IProductLibrary ipProductLibrary, UID ipUID);
        IBSTRArray DataModel_GetFileList(IProductLibrary ipProductLibrary, string stringDataModelName);
        void ProductionDatabase_ReinitializeAll(IProductLibrary ipProductLibrary);
        /// <summary>
        /// Data manager, workspace and owner follow the same order in the add and remove members.
        /// </summary>
        void ProductionData_AddPersistentProductionDatabase(IProductionDataManager ipDataManager, IWorkspace ipWorkspace, string strOwner);
        void ProductionData_RemovePersistentProductionDatabase(IProductionDataManager ipDataManager, IWorkspace ipWorkspace, string strOwner);
        IBSTRArray ProductionDatabase_GetSupportedSolutions(IProductionDatabase ipProductionDatabase);
        bool ProductionDatabase_IsSolutionSupported(IProductionDatabase ipProductionDatabase, string strSolution);
        UID ProductionDatabase_GetActiveModelVersionID(IProductionDatabase ipProductionDatabase);
        /// <summary>
        /// This takes the database before the library, while
        /// ProductionDatabase_UpdateDataModelVersions takes the library first. Both are distinct
        /// interface types, so the compiler catches misordering.
        /// </summary>
        ICKBModelVersion ProductionDatabase_GetActiveModelVersion(IProductionDatabase ipProductionDatabase, IProductLibrary ipProductLibrary);
        void ProductionDatabase_UpdateDataModelVersions(IProductLibrary ipProductLibrary, IProductionDatabase ipProductionDatabase);
        ICDRModelVersionCollection ProductionDatabase_GetSupportedModelVersions(IProductLibrary ipProductLibrary, IProductionDatabase ipProductionDatabase);
        void ProductionDatabase_SetActiveModelVersion(IProductionDatabase ipProductionDatabase, IProductLibrary ipProductLibrary, ICKBModelVersion ipCKBModelVersion);
        void ProductionDatabase_InitializeActiveModelVersion(IProductLibrary ipProductLibrary, IProductionDatabase ipProductionDatabase);
        /// <summary>
        /// GetVersion and GetNamespace take no arguments and return strings. The members below take
        /// an enum sent as its 32-bit value.
        /// </summary>
        string GetVersion();
        string GetNamespace();
        string GetDirectoryPath(productionDirectoryPath enumDirectoryPath);
        string GetFilePath(productionFilePath enumFilePath);
        string GetBuildNumber(productionSolutionName enumSolutionName);
        string GetRealVersion(productionSolutionName enumSolutionName);
        string GetCurrentUICulture();
        /// <summary>
        /// The object result is a VARIANT. A VT_DATE comes back as a boxed DateTime, VT_NULL as
        /// DBNull.Value and VT_EMPTY as null.
        /// </summary>
        object String_ConvertStringToDate(String strDate);
        /// <summary>
        /// hWndParent is a plain 32-bit int and vblnItalicizeReplica a VARIANT_BOOL; the three
        /// selectors differ only in the type of their first argument.
        /// </summary>
        IWorkspace Map_SelectWorkspace(IMap ipMap, int hWndParent, string bstrTitle, bool vblnItalicizeReplica);
        IWorkspace Maps_SelectWorkspace(IMaps ipMap, int hWndParent, string bstrTitle, bool vblnItalicizeReplica);
        IWorkspace Workspaces_SelectWorkspace(ISet ipMap, int hWndParent, string bstrTitle, bool vblnItalicizeReplica);
        bool Workspace_HasReplica(IWorkspace ipWorkspace);
        /// <summary>
        /// Array_CreateSet and Set_CreateArray have mirrored signatures, IArray to ISet and ISet to
        /// IArray.
        /// </summary>
        ISet Array_CreateSet(IArray ipArray);
        IArray Set_CreateArray(ISet ipSet);
        /// <summary>
        /// The byte[] return with no MarshalAs uses the COM default, a SAFEARRAY of bytes copied
        /// into a new managed array. MethodImpl InternalCall marks the body as supplied by the
        /// runtime. As with the other members, the call still goes through this member's vtable
        /// slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        byte[] System_LoadPNGDataFromResource(int hBitmap);
    }

}
