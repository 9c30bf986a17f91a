/*
 * Exposes a COM-created helper object to managed code as one flat set of calls over ArcGIS maps,
 * page layouts, elements, symbols, geometry, geodatabase tables, workspaces, the registry and
 * production-library objects. Every member is an extern stub, so the runtime sends each call
 * through COM interop to the object created from the class's CLSID. On the way, strings become
 * BSTRs, interface references become COM interface pointers and bools become VARIANT_BOOLs. No
 * managed fields are declared, and no managed code here fixes a call order; each member takes all
 * its inputs as arguments. Interface results come back as runtime callable wrappers, and a failing
 * HRESULT is raised as an exception.
 */
using System;
using ESRI.ArcGIS.GeoDatabaseDistributed;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geoprocessing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// ComImport with a fixed Guid means `new PLTSUtilsClass()` asks COM to create the object
    /// registered under that CLSID instead of running managed construction; if no server is
    /// registered, construction throws a COMException. ClassInterfaceType.None stops the runtime
    /// from generating a class interface, so COM clients reach the object only through the
    /// interfaces it lists. None of the members has a body and no fields are declared, so anything
    /// that persists between calls is held by the COM object, not by managed code.
    /// </summary>
    [ComImport]
    [Guid("0E065349-4537-4DD2-AF13-F14A45E0CD19")]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class PLTSUtilsClass : PLTSUtils, IPLTSUtils
    {
        /// <summary>
        /// The name crosses as a BSTR and bCaseSensitive as a VARIANT_BOOL (true sends -1, false
        /// sends 0). A null pointer returned from COM arrives as a null ILayer, not as an
        /// exception, so callers test the result before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILayer Map_GetLayerFromName([In, MarshalAs(UnmanagedType.Interface)] IMap pMap, [In, MarshalAs(UnmanagedType.BStr)] string sLayerName, [In] bool bCaseSensitive);
        /// <summary>
        /// lObjPtr travels by value as a plain 32-bit integer, so the callee receives exactly the
        /// bits the caller supplies; the map goes across as an IMap interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILayer Map_GetLayerFromObjectPointer([In, MarshalAs(UnmanagedType.Interface)] IMap pMap, [In] int lObjPtr);
        /// <summary>
        /// esriGeometryType crosses as its underlying 32-bit integer, so any integer cast to the
        /// enum reaches the callee; the managed signature itself checks nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureLayer Map_GetFeatureLayer([In, MarshalAs(UnmanagedType.Interface)] IMap pMap, [In, MarshalAs(UnmanagedType.BStr)] string sLayerName, [In] esriGeometryType GeometryType, [In] bool bCaseSensitive);
        /// <summary>
        /// The result is marshalled as IRasterLayer, so the runtime queries for that interface and
        /// the caller gets a typed wrapper without a further cast from ILayer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRasterLayer Map_GetRasterLayer([In, MarshalAs(UnmanagedType.Interface)] IMap pMap, [In, MarshalAs(UnmanagedType.BStr)] string sLayerName, [In] bool bCaseSensitive);
        /// <summary>
        /// Same argument shape as Map_GetLayerFromName, a BSTR name plus a VARIANT_BOOL case flag,
        /// but it runs against an IPageLayout and yields an IElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElement PageLayout_GetElementFromName([In, MarshalAs(UnmanagedType.Interface)] IPageLayout pPageLayout, [In, MarshalAs(UnmanagedType.BStr)] string sElementName, [In] bool bCaseSensitive);
        /// <summary>
        /// Layout counterpart of Map_GetLayerFromObjectPointer: the integer argument passes through
        /// unchanged and an IElement wrapper, possibly null, comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElement PageLayout_GetElementFromObjectPointer([In, MarshalAs(UnmanagedType.Interface)] IPageLayout pPageLayout, [In] int lObjPtr);
        /// <summary>
        /// Input and output are declared as different interface types, so the caller receives an
        /// IPolyline wrapper directly and needs no cast from IGeometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolyline Polygon_PolygonToPolyline([In, MarshalAs(UnmanagedType.Interface)] IPolygon pPolygon);
        /// <summary>
        /// Opposite direction to Polygon_PolygonToPolyline; the pair fixes only the interface types
        /// at the boundary, and each call is a separate round trip into COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolygon Polyline_PolylineToPolygon([In, MarshalAs(UnmanagedType.Interface)] IPolyline pPolyline);
        /// <summary>
        /// Returns nothing, so the only outcome is the effect inside the COM object; because the
        /// HRESULT is not preserved, a failure arrives as an exception, not as a status value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ActiveView_FlashGeometry([In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] ISymbol pSymbol);
        /// <summary>
        /// The result is marshalled as IUnknown, so callers get an untyped object wrapper and must
        /// cast it; that cast performs QueryInterface and throws InvalidCastException when the
        /// interface is not supported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object ObjectStream_LoadObject([In, MarshalAs(UnmanagedType.Interface)] IObjectStream pObjectStream);
        /// <summary>
        /// All four doubles pass by value, and the parameters are named as a corner plus a width
        /// and a height, not as two corners.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolygon Polygon_BuildPolygon([In] double dXMin, [In] double dYMin, [In] double dWidth, [In] double dHeight);
        /// <summary>
        /// A single ISegment goes in and an IPolyline wrapper comes out; the segment crosses as an
        /// interface pointer to the caller's own object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolyline Polyline_BuildPolylineFromSegment([In, MarshalAs(UnmanagedType.Interface)] ISegment pSegment);
        /// <summary>
        /// Collection form of Polyline_BuildPolylineFromSegment; the argument is an
        /// ISegmentCollection pointer, so any object the runtime can query for that interface can
        /// be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolyline Polyline_BuildPolylineFromSegmentCollection([In, MarshalAs(UnmanagedType.Interface)] ISegmentCollection pSegmentCollection);
        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaller, so
        /// callers hold no native memory afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Table_GetName([In, MarshalAs(UnmanagedType.Interface)] ITable pTable);
        /// <summary>
        /// Same shape as Table_GetName, an ITable in and a BSTR out, so the two can be called side
        /// by side on one table reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Table_GetModelName([In, MarshalAs(UnmanagedType.Interface)] ITable pTable);
        /// <summary>
        /// Third string accessor on ITable; its result is an ordinary managed string that can be
        /// compared with the outputs of Table_GetName and Workspace_GetQualifiedName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Table_GetQualifiedName([In, MarshalAs(UnmanagedType.Interface)] ITable pTable);
        /// <summary>
        /// Takes an IFeature and yields an IElement wrapper, which can then be handed to the
        /// element helpers further down, such as Element_MoveElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElement Feature_ConvertToGraphic([In, MarshalAs(UnmanagedType.Interface)] IFeature pFeature);
        /// <summary>
        /// Each channel is a full 32-bit int; the managed signature sets no 0–255 bound, so any
        /// range rule is enforced, if at all, inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRgbColor Color_BuildRGB([In] int lRed, [In] int lGreen, [In] int lBlue);
        /// <summary>
        /// Four ints, one per CMYK channel, all unchecked by the signature; the result is typed
        /// ICmykColor, not the more general IColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICmykColor Color_BuildCMYK([In] int lCyan, [In] int lMagenta, [In] int lYellow, [In] int lBlack);
        /// <summary>
        /// Takes no arguments and returns the general IColor interface, unlike the two builders
        /// above, which return concrete colour interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IColor Color_BuildNullColor();
        /// <summary>
        /// Envelope goes in as an interface pointer and an IPoint wrapper comes out; a null result
        /// arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint Envelope_GetCenterPoint([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pEnvelope);
        /// <summary>
        /// Same input as Envelope_GetCenterPoint but typed to IPolygon, so the result can be passed
        /// straight to the AOI-taking helpers such as MapFrame_ContainExtent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolygon Envelope_GetPolygon([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pEnvelope);
        /// <summary>
        /// Width is a double, style an enum crossing as an int, and the colour three ints in red,
        /// green, blue order, matching Color_BuildRGB.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISimpleLineSymbol Symbol_BuildLineSymbol([In] double dWidth, [In] esriSimpleLineStyle eStyle, [In] int lRed, [In] int lGreen, [In] int lBlue);
        /// <summary>
        /// The outline is an existing ILineSymbol, so a symbol from Symbol_BuildLineSymbol can be
        /// passed in, since ISimpleLineSymbol derives from ILineSymbol; fill colour follows as
        /// three ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISimpleFillSymbol Symbol_BuildFillSymbol([In, MarshalAs(UnmanagedType.Interface)] ILineSymbol pOutlineSymbol, [In] esriSimpleFillStyle eStyle, [In] int lRed, [In] int lGreen, [In] int lBlue);
        /// <summary>
        /// Marker counterpart of the line and fill builders: a double size, an enum style and the
        /// same red, green, blue int triple.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISimpleMarkerSymbol Symbol_BuildMarkerSymbol([In] double dSize, [In] esriSimpleMarkerStyle eStyle, [In] int lRed, [In] int lGreen, [In] int lBlue);
        /// <summary>
        /// The only input is an esriSymbolType value, which crosses as an int; the result is the
        /// base ISymbol interface, so specific symbol interfaces need a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISymbol Symbol_GetSymbolFromSymbolType([In] esriSymbolType eSymbolType);
        /// <summary>
        /// Geometry comes first and the symbol second; the result is IFillShapeElement, which
        /// exposes the fill symbol as well as the element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFillShapeElement Element_BuildPolygonElement([In, MarshalAs(UnmanagedType.Interface)] IPolygon pPolygon, [In, MarshalAs(UnmanagedType.Interface)] IFillSymbol pFillSymbol);
        /// <summary>
        /// Same order as Element_BuildPolygonElement, geometry then symbol, with the result typed
        /// as ILineElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILineElement Element_BuildPolylineElement([In, MarshalAs(UnmanagedType.Interface)] IPolyline pPolyline, [In, MarshalAs(UnmanagedType.Interface)] ILineSymbol pLineSymbol);
        /// <summary>
        /// An IPoint and an IMarkerSymbol go in and an IMarkerElement comes out; both inputs are
        /// the caller's objects, passed as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMarkerElement Element_BuildMarkerElement([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In, MarshalAs(UnmanagedType.Interface)] IMarkerSymbol pMarkerSymbol);
        /// <summary>
        /// The text crosses as a BSTR and dAngle as a double; the point and symbol come first and
        /// the text follows, so the argument order matters when you change call sites.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITextElement Element_BuildTextElement([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In, MarshalAs(UnmanagedType.Interface)] ITextSymbol pTextSymbol, [In, MarshalAs(UnmanagedType.BStr)] string sText, [In] double dAngle);
        /// <summary>
        /// An IDisplay is needed alongside the text element; the result is an IEnvelope wrapper,
        /// and a null display passes as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope Element_GetTextElementEnvelope([In, MarshalAs(UnmanagedType.Interface)] ITextElement pTextElement, [In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay);
        /// <summary>
        /// Same inputs as Element_GetTextElementEnvelope, but the result is typed IPolygon and not
        /// IEnvelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolygon Element_GetTextElementOutline([In, MarshalAs(UnmanagedType.Interface)] ITextElement pTextElement, [In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay);
        /// <summary>
        /// A double goes in and a double comes out, by value; even so, each call is a full COM
        /// round trip, so conversions inside tight loops pay the interop cost every time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double DegreesToRadians([In] double dDegrees);
        /// <summary>
        /// Inverse signature of DegreesToRadians, one double in and one double out, with no state
        /// shared between the two calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double RadiansToDegrees([In] double dRadians);
        /// <summary>
        /// Takes a distance and the IPage to measure against; PageUnitsToMeters has the matching
        /// opposite signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double MetersToPage([In] double dMeters, [In, MarshalAs(UnmanagedType.Interface)] IPage pPage);
        /// <summary>
        /// isDegrees crosses as a VARIANT_BOOL and tells the callee which angle unit the double is
        /// in; the result is a plain double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GeographicToArithmetic([In] double dblGeographic, [In] bool isDegrees);
        /// <summary>
        /// Mirror of GeographicToArithmetic with the same double plus unit-flag shape; only the
        /// flag's parameter name differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ArithmeticToGeographic([In] double dblArithmetic, [In] bool vblnIsDegrees);
        /// <summary>
        /// A double angle and a degrees flag in, a double out; like the two conversions above, the
        /// unit flag has to match the value passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double FixAngle([In] double dblAngle, [In] bool isDegrees);
        /// <summary>
        /// No arguments; the constant comes from the COM object, not from Math.PI, so values are
        /// not guaranteed to compare bit-equal to Math.PI.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetPI();
        /// <summary>
        /// The esriUnits enum crosses as an int; the VARIANT_BOOL result is turned into a managed
        /// bool, with 0 becoming false and any nonzero value becoming true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsPageUnit([In] esriUnits unit);
        /// <summary>
        /// A feature workspace plus a class name as a BSTR; contrast
        /// Workspace_DoesFeatureClassExist, which takes a feature-class object, not a name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Workspace_FeatureClassExists([In, MarshalAs(UnmanagedType.Interface)] IFeatureWorkspace pFeatureWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string sClassName);
        /// <summary>
        /// Same shape as Workspace_FeatureClassExists but for tables; the name is passed as given,
        /// with no managed trimming or case change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Workspace_TableExists([In, MarshalAs(UnmanagedType.Interface)] IFeatureWorkspace pFeatureWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string sTableName);
        /// <summary>
        /// Table, owner and database names pass as separate BSTRs in that order; a null managed
        /// string crosses as a null BSTR, not as an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Workspace_GetQualifiedName([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In, MarshalAs(UnmanagedType.BStr)] string bstrOwnerName, [In, MarshalAs(UnmanagedType.BStr)] string bstrDatabaseName);
        /// <summary>
        /// Variant of Workspace_GetQualifiedName with no database argument; the three remaining
        /// parameters keep the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Workspace_GetQualifiedNameLessDatabase([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In, MarshalAs(UnmanagedType.BStr)] string bstrOwnerName);
        /// <summary>
        /// Returns nothing; the map frame passed in is the object acted on, and the AOI polygon is
        /// only read as an argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MapFrame_ContainExtent([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IPolygon pAOI);
        /// <summary>
        /// Same parameter shape as MapFrame_ContainExtent, a frame and an AOI polygon, with no
        /// result value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MapFrame_CenterExtent([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IPolygon pAOI);
        /// <summary>
        /// Adds a double scale and the page layout after the AOI; a void return means the frame
        /// passed in carries any change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MapFrame_SizeMapFrame([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IPolygon pAOI, [In] double dScale, [In, MarshalAs(UnmanagedType.Interface)] IPageLayout pPageLayout);
        /// <summary>
        /// The parameter name asks for an already projected AOI; the angle comes back as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double MapRotation_GetTrueNorthAngle([In, MarshalAs(UnmanagedType.Interface)] IPolygon pProjectedAOI);
        /// <summary>
        /// Takes the AOI polygon with no projection noted in the parameter name, unlike
        /// MapRotation_GetTrueNorthAngle, and returns a double angle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double MapRotation_GetAOIBaseAngle([In, MarshalAs(UnmanagedType.Interface)] IPolygon pAOI);
        /// <summary>
        /// An AOI polygon in, an ISpatialReference wrapper out; a null result reaches the caller as
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpatialReference SpatialReference_CalcUTM([In, MarshalAs(UnmanagedType.Interface)] IPolygon pAOI);
        /// <summary>
        /// Same input and output types as SpatialReference_CalcUTM, so the two can be swapped at
        /// call sites without changing types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpatialReference SpatialReference_CalcStatePlane([In, MarshalAs(UnmanagedType.Interface)] IPolygon pAOI);
        /// <summary>
        /// String accessor on a table, like Table_GetName; the result is a managed copy of the
        /// returned BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Table_GetOwner([In, MarshalAs(UnmanagedType.Interface)] ITable pInputTable);
        /// <summary>
        /// Companion of Table_GetOwner; the pair supplies the owner and database parts that
        /// Workspace_GetQualifiedName takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Table_GetDatabase([In, MarshalAs(UnmanagedType.Interface)] ITable pInputTable);
        /// <summary>
        /// Takes a source table and a table name to look for; the ITable result can be null, so
        /// check it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITable Table_GetTableFromTable([In, MarshalAs(UnmanagedType.Interface)] ITable pInputTable, [In, MarshalAs(UnmanagedType.BStr)] string bstrFindTableName);
        /// <summary>
        /// First of a family of element-positioning calls running to Element_MoveElement: each
        /// takes the element or elements to act on, an IActiveView and a VARIANT_BOOL refresh flag,
        /// and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_CenterX([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Vertical partner of Element_CenterX, with the same two elements, the view and the
        /// refresh flag in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_CenterY([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Same argument order as Element_CenterX; swapping pElement1 and pElement2 still compiles,
        /// because both are IElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_AlignLeft([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Right-edge form of Element_AlignLeft; the refresh flag is the last argument in all of
        /// these.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_AlignRight([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Shares the two-element, view, refresh signature; because every parameter in the family
        /// has the same types, a wrong method name compiles silently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_Left([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Right-hand counterpart of Element_Left, with an identical signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_Right([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Top-edge member of the alignment group; the refresh flag crosses as a VARIANT_BOOL (true
        /// sends -1).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_AlignTop([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Bottom-edge form of Element_AlignTop with the same argument order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_AlignBottom([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Takes three elements before the view, one more than the rest of the family, so existing
        /// two-element call sites cannot just be renamed to this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_CenterBetweenX([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement3, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Y-axis form of Element_CenterBetweenX, with three elements, the view and the refresh
        /// flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_CenterBetweenY([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement3, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Adds a double Distance between the elements and the view; from here to
        /// Element_LessThanBottom every method shares this five-argument shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_GreaterThanRight([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In] double Distance, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Same shape as Element_GreaterThanRight; the distance passes by value as a double in
        /// whatever units the caller uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_LessThanRight([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In] double Distance, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Left-edge member of the distance group, with the same argument order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_GreaterThanLeft([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In] double Distance, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Left-edge partner of Element_GreaterThanLeft with the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_LessThanLeft([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In] double Distance, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Top-edge member of the distance group; all eight of these differ only in name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_GreaterThanTop([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In] double Distance, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Same signature as Element_GreaterThanTop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_LessThanTop([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In] double Distance, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Bottom-edge member of the distance group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_GreaterThanBottom([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In] double Distance, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Last of the distance-taking element calls, with the same shape as the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_LessThanBottom([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In] double Distance, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Back to the two-element, view, refresh signature used by Element_CenterX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_Up([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement2, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// pElement2 and pActiveView carry no [In], but by-value parameters already default to
        /// in-only marshalling, so they behave like their neighbours.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_Down([In, MarshalAs(UnmanagedType.Interface)] IElement pElement1, [MarshalAs(UnmanagedType.Interface)] IElement pElement2, [MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// One element plus two doubles named as a minimum x and y, followed by the view and the
        /// refresh flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_MoveElement([In, MarshalAs(UnmanagedType.Interface)] IElement pElement, [In] double xMin, [In] double yMin, [In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] bool bRefresh);
        /// <summary>
        /// Opposite signature of MetersToPage: a double plus the IPage it is measured against.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double PageUnitsToMeters([In] double dPageUnits, [In, MarshalAs(UnmanagedType.Interface)] IPage pPage);
        /// <summary>
        /// The proposed name crosses as a BSTR next to the container it is checked against; the
        /// returned string is the name to use, which may differ from the one proposed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Element_GetUniqueElementName([In, MarshalAs(UnmanagedType.BStr)] string sProposedName, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer pGraphicsContainer);
        /// <summary>
        /// Returns a path as a managed string; RemoveTempDir takes the same type, so the value can
        /// be passed back later.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CreateTempDir();
        /// <summary>
        /// Takes the directory as a BSTR and returns nothing; failures surface as exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTempDir([In, MarshalAs(UnmanagedType.BStr)] string strDestroyDir);
        /// <summary>
        /// Takes no arguments; the string comes from the COM object, so it can be null when the
        /// callee returns a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Registry_GetArcInfo8InstallPath();
        /// <summary>
        /// Same no-argument string shape as Registry_GetArcInfo8InstallPath.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Registry_GetPLTSInstallPath();
        /// <summary>
        /// Height comes before width, and the result is a plain 32-bit int; callers handle whatever
        /// it holds themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Symbol_GetBitmap([In, MarshalAs(UnmanagedType.Interface)] ISymbol pSymbol, [In] int lngHeight, [In] int lngWidth);
        /// <summary>
        /// Both offsets come back through out parameters, not as a return value:
        /// `Element_GetCenterOffset(a, b, out double dx, out double dy)` leaves the two results in
        /// dx and dy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_GetCenterOffset([In, MarshalAs(UnmanagedType.Interface)] IElement pFromElement, [In, MarshalAs(UnmanagedType.Interface)] IElement pToElement, out double dblX, out double dblY);
        /// <summary>
        /// Accepts any IGeometry and returns an IPoint wrapper, which can be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint Geometry_GetCentroid([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry);
        /// <summary>
        /// The name parameter is named as unqualified; pair it with
        /// Workspace_FindQualifiedDatasetName when a qualified name is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass Map_GetFeatureClassFromName([In, MarshalAs(UnmanagedType.Interface)] IMap pMap, [In, MarshalAs(UnmanagedType.BStr)] string bstrUnqualifiedName);
        /// <summary>
        /// An int zone and a double y go in, an int comes out, all by value with no conversions
        /// beyond the types shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SpatialReference_CalcUTMPSC([In] int iZone, [In] double dY);
        /// <summary>
        /// One double in, one int out; the int return is 32-bit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SpatialReference_CalcUTMZone([In] double dx);
        /// <summary>
        /// Same argument order as Map_GetFeatureLayer, but the name parameter refers to a
        /// feature-class name, not a layer name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureLayer Map_GetFeatureLayerFromFeatureClassName([In, MarshalAs(UnmanagedType.Interface)] IMap pMap, [In, MarshalAs(UnmanagedType.BStr)] string FeatureClassName, [In] esriGeometryType GeometryType, [In] bool bCaseSensitive);
        /// <summary>
        /// Takes no arguments and returns an ISpatialReference wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpatialReference SpatialReference_GetWGS1984();
        /// <summary>
        /// Same IUnknown-typed result as ObjectStream_LoadObject, so the caller casts here as well;
        /// the two differ only by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object ObjectStream_ResetAndLoadObject([In, MarshalAs(UnmanagedType.Interface)] IObjectStream pObjectStream);
        /// <summary>
        /// The group element and its container both go in, and nothing comes back; any change shows
        /// up in the caller's own objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GroupElement_UngroupAndRemove([In, MarshalAs(UnmanagedType.Interface)] IGroupElement pGroupElement, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer pGContainer);
        /// <summary>
        /// bVertical crosses as a VARIANT_BOOL and picks between two variants of the calculation;
        /// the angle is a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double MapRotation_GetBestFitAngle([In, MarshalAs(UnmanagedType.Interface)] IPolygon pAOI, [In] bool bVertical);
        /// <summary>
        /// A feature goes in and a bool comes out, with 0 mapping to false and any nonzero value to
        /// true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Feature_ValidateShape([In, MarshalAs(UnmanagedType.Interface)] IFeature pFeature);
        /// <summary>
        /// Same feature-workspace plus BSTR-name shape as Workspace_TableExists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Workspace_RelationshipExists([In, MarshalAs(UnmanagedType.Interface)] IFeatureWorkspace pFWS, [In, MarshalAs(UnmanagedType.BStr)] string strClassName);
        /// <summary>
        /// The display supplies the drawing context, as in Element_GetTextElementEnvelope; the
        /// point result can be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint TextElement_GetTextBoxCenterPoint([In, MarshalAs(UnmanagedType.Interface)] ITextElement pTextElement, [In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay);
        /// <summary>
        /// Same two inputs as TextElement_GetTextBoxCenterPoint, with a double angle as the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double TextElement_GetProjectionAngle([In, MarshalAs(UnmanagedType.Interface)] ITextElement pTextElement, [In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay);
        /// <summary>
        /// Takes an IDisplayTransformation, not an IDisplay; ActiveView_GetDisplayTransformation
        /// yields one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double Envelope_GetProjectionAngle([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pInEnvelope, [In, MarshalAs(UnmanagedType.Interface)] IDisplayTransformation pDTransformation);
        /// <summary>
        /// The CLSID arrives as a BSTR, and the result is an IUnknown-typed object that needs a
        /// cast to the desired interface, which throws InvalidCastException if the interface is
        /// unsupported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateObjectFromCLSIDString([In, MarshalAs(UnmanagedType.BStr)] string strCoClassGUID);
        /// <summary>
        /// GUIDs are passed as strings, not as Guid values, so the signature does not check their
        /// format; both strings are BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Registry_CreateComponentCategory([In, MarshalAs(UnmanagedType.BStr)] string strCategoryGUID, [In, MarshalAs(UnmanagedType.BStr)] string strCategoryName);
        /// <summary>
        /// Removal counterpart of Registry_CreateComponentCategory and takes only the category GUID
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Registry_DestroyComponentCategory([In, MarshalAs(UnmanagedType.BStr)] string strCategoryGUID);
        /// <summary>
        /// The coclass GUID comes first and the category GUID second; both are strings, so a swap
        /// compiles silently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Registry_RegisterCLSIDInComponentCategory([In, MarshalAs(UnmanagedType.BStr)] string strCoClassGUID, [In, MarshalAs(UnmanagedType.BStr)] string strComponentCategoryGUID);
        /// <summary>
        /// Same argument order as Registry_RegisterCLSIDInComponentCategory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Registry_UnRegisterCLSIDInComponentCategory([In, MarshalAs(UnmanagedType.BStr)] string strCoClassGUID, [In, MarshalAs(UnmanagedType.BStr)] string strComponentCategoryGUID);
        /// <summary>
        /// Public virtual form, reached through a PLTSUtilsClass reference; the explicit IPLTSUtils
        /// form declared below is reached only through an IPLTSUtils reference. Direction and type
        /// enums cross as ints, and boolEnabled as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPParameter GPParameter_Create([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrDisplayName, [In] esriGPParameterDirection paramDirection, [In] esriGPParameterType paramType, [In, MarshalAs(UnmanagedType.Interface)] IGPDataType ipGPDataType, [In] bool boolEnabled);
        /// <summary>
        /// Takes the parameter-value IArray and a BSTR name and returns an IGPValue; a null result
        /// reaches the caller as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPValue GPValue_GetByName([In, MarshalAs(UnmanagedType.Interface)] IArray ipParamValues, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// Same inputs as GPValue_GetByName but returns the IGPParameter, not its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPParameter GPParameter_GetByName([In, MarshalAs(UnmanagedType.Interface)] IArray ipParamValues, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// Void call on a workspace; Field_IsPseudo takes a flag named vblnUsePseudoFields that
        /// refers to the same pseudo-field setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Library_SetPseudoFields([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace);
        /// <summary>
        /// An IField plus a VARIANT_BOOL flag go in and a managed bool comes out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Field_IsPseudo([In, MarshalAs(UnmanagedType.Interface)] IField pField, [In] bool vblnUsePseudoFields);
        /// <summary>
        /// The parameter name marks the projected coordinate system as optional; a null argument
        /// crosses as a null interface pointer, and the signature does not reject it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProjectedCoordinateSystem SpatialReference_CentralMeridianOfGeometry([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem);
        /// <summary>
        /// Same two-argument shape as SpatialReference_CentralMeridianOfGeometry, with the same
        /// possible null second argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProjectedCoordinateSystem SpatialReference_CentralParallelOfGeometry([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem);
        /// <summary>
        /// Same geometry plus optional coordinate-system signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProjectedCoordinateSystem SpatialReference_StandardParallel1OfGeometry([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem);
        /// <summary>
        /// Second standard-parallel variant with the signature of the one above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProjectedCoordinateSystem SpatialReference_StandardParallel2OfGeometry([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem);
        /// <summary>
        /// Same shape again; the result is an IProjectedCoordinateSystem wrapper, which can be
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProjectedCoordinateSystem SpatialReference_UTMZoneOfGeometry([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem);
        /// <summary>
        /// Takes only a point and returns a BSTR copied into a managed string;
        /// SpatialReference_MGRSCoordinate2 adds a geographic coordinate system argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SpatialReference_MGRSCoordinate([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
        /// <summary>
        /// A geometry and a geographic coordinate system in, a 32-bit int zone number out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SpatialReference_GetUTMZoneNumberOfGeometry([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] IGeographicCoordinateSystem pGeographicCoordinateSystem);
        /// <summary>
        /// Like SpatialReference_MGRSCoordinate with an explicit geographic coordinate system as
        /// the second argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SpatialReference_MGRSCoordinate2([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In, MarshalAs(UnmanagedType.Interface)] IGeographicCoordinateSystem pGeographicCoordinateSystem);
        /// <summary>
        /// The esriUnits argument crosses as an int and the multiplier comes back as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetGeometryToUnitsMultiplier([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry, [In] esriUnits eUnits);
        /// <summary>
        /// Predicate on IGeometry; VARIANT_BOOL becomes bool with nonzero meaning true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Geometry_IsEmpty([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        /// <summary>
        /// Same predicate shape as Geometry_IsEmpty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Geometry_IsSimple([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        /// <summary>
        /// Envelope-specific form of Geometry_IsEmpty; it accepts only an IEnvelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Envelope_IsEmpty([In, MarshalAs(UnmanagedType.Interface)] IEnvelope ipEnvelope);
        /// <summary>
        /// Passing a managed null sends a null pointer, so the callee, not the marshaller, decides
        /// the answer for a missing geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Geometry_IsNothing([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        /// <summary>
        /// Another one-geometry predicate returning bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Geometry_IsBad([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        /// <summary>
        /// No arguments and no result; any effect takes place inside the COM object or its process.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Win32_HardBreak();
        /// <summary>
        /// Takes an IFeatureClass, unlike Geometry_IsZAware, which takes a geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FeatureClass_IsZAware([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatureClass);
        /// <summary>
        /// Void with a VARIANT_BOOL choosing the direction of the change; the geometry passed in is
        /// the object affected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Geometry_MakeZAware([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry, [In] bool bMakeZAware);
        /// <summary>
        /// Void call on a geometry; any change is visible through the caller's reference afterward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Geometry_PopulateNullZs([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        /// <summary>
        /// bCopyShape and bCopyGUIDs have default values of false, which the compiler inserts at
        /// each call site that leaves them out, so `Row_CopyAttributes(src, dst)` copies with both
        /// flags false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Row_CopyAttributes([In, MarshalAs(UnmanagedType.Interface)] IRow ipSourceRow, [In, MarshalAs(UnmanagedType.Interface)] IRow ipDestinationRow, [In] bool bCopyShape = false, [In] bool bCopyGUIDs = false);
        /// <summary>
        /// The IFeatureCursor result is an RCW; its COM reference stays alive until the wrapper is
        /// collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureCursor Polygon_FindSharedFeatures([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatureClass);
        /// <summary>
        /// Adds an ISpatialReference as a third argument to Polygon_FindSharedFeatures; cursor
        /// lifetime is handled the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureCursor Polygon_FindSharedFeaturesInSpatialReference([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSpatialReference);
        /// <summary>
        /// Polyline form with the same geometry and feature-class arguments and the same
        /// cursor-wrapper result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureCursor Polyline_FindSharedFeatures([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatureClass);
        /// <summary>
        /// Polyline counterpart of Polygon_FindSharedFeaturesInSpatialReference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureCursor Polyline_FindSharedFeaturesInSpatialReference([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSpatialReference);
        /// <summary>
        /// Equality is decided by the COM object from the two interface pointers, not by reference
        /// equality of the managed wrappers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FeatureClass_IsEqual([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFC1, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFC2);
        /// <summary>
        /// Table form of FeatureClass_IsEqual with the same two-argument, bool-result shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Table_IsEqual([In, MarshalAs(UnmanagedType.Interface)] ITable ipTable1, [In, MarshalAs(UnmanagedType.Interface)] ITable ipTable2);
        /// <summary>
        /// One table in, one bool out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Table_IsEditable([In, MarshalAs(UnmanagedType.Interface)] ITable ipTable);
        /// <summary>
        /// Feature form of the equality helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Feature_IsEqual([In, MarshalAs(UnmanagedType.Interface)] IFeature ipFeature1, [In, MarshalAs(UnmanagedType.Interface)] IFeature ipFeature2);
        /// <summary>
        /// Row form of the equality helpers; IRow is the least specific of the four input types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Row_IsEqual([In, MarshalAs(UnmanagedType.Interface)] IRow ipRow1, [In, MarshalAs(UnmanagedType.Interface)] IRow ipRow2);
        /// <summary>
        /// The string crosses as a BSTR, which carries its length, so embedded '\0' characters
        /// reach the callee intact; the result is an IMemoryBlobStream wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMemoryBlobStream BSTR_SaveToMemoryBlobStream([In, MarshalAs(UnmanagedType.BStr)] string sString);
        /// <summary>
        /// Opposite signature of BSTR_SaveToMemoryBlobStream, a stream in and a string out, so the
        /// two form a round trip.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BSTR_LoadFromMemoryBlobStream([In, MarshalAs(UnmanagedType.Interface)] IMemoryBlobStream ipMemBlobStream);
        /// <summary>
        /// Takes an IXMLSerialize object and returns a blob-stream wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMemoryBlobStream IXMLSerialize_ToMemoryBlobStream([In, MarshalAs(UnmanagedType.Interface)] IXMLSerialize ipXMLSerialize);
        /// <summary>
        /// Reverse of IXMLSerialize_ToMemoryBlobStream; the result is typed IXMLSerialize, so
        /// specific interfaces need a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLSerialize IXMLSerialize_FromMemoryBlobStream([In, MarshalAs(UnmanagedType.Interface)] IMemoryBlobStream ipMemBlobStream);
        /// <summary>
        /// The privileges argument is a plain int, so several flag values can be combined with |
        /// before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DatasetName_CheckPrivileges([In, MarshalAs(UnmanagedType.Interface)] IName ipName, [In] int lPrivilegesChecked);
        /// <summary>
        /// A BSTR goes in and a BSTR comes out, each copied between managed and native memory by
        /// the marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string String_ConvertRTFToFontTag([In, MarshalAs(UnmanagedType.BStr)] string bstrRTF);
        /// <summary>
        /// Argument order here is field name, value, buffer, with the buffer last, unlike most
        /// members, where the target object comes first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RowBuffer_PutStringValue([In, MarshalAs(UnmanagedType.BStr)] string sFieldName, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [In, MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuff);
        /// <summary>
        /// Takes the value as a string, like RowBuffer_PutStringValue, with the same field, value,
        /// buffer order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RowBuffer_PutStringToLongValue([In, MarshalAs(UnmanagedType.BStr)] string sFieldName, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [In, MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuff);
        /// <summary>
        /// Takes an int value in the middle position; the buffer is still last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RowBuffer_PutLongToStringValue([In, MarshalAs(UnmanagedType.BStr)] string sFieldName, [In] int lValue, [In, MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuff);
        /// <summary>
        /// Same int-valued shape as RowBuffer_PutLongToStringValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RowBuffer_PutLongValue([In, MarshalAs(UnmanagedType.BStr)] string sFieldName, [In] int lValue, [In, MarshalAs(UnmanagedType.Interface)] IRowBuffer ipRowBuff);
        /// <summary>
        /// The user name crosses as a BSTR next to the workspace; the result is bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Workspace_IsConnectedAsUser([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string sUser);
        /// <summary>
        /// One dataset in, one bool out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Dataset_HasVersionedTopology([In, MarshalAs(UnmanagedType.Interface)] IDataset ipDataset);
        /// <summary>
        /// Feature-class counterpart of Table_GetTableFromTable, with a source class and a name to
        /// look for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass FeatureClass_GetFeatureClassFromFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pInputFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string bstrFindFeatureClassName);
        /// <summary>
        /// The result is marshalled as a VARIANT, so its managed type depends on what the callee
        /// returns: VT_BSTR becomes string, VT_I4 becomes int, VT_NULL becomes DBNull and VT_EMPTY
        /// becomes null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Row_FindValueVARIANT([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.BStr)] string bstrFieldName);
        /// <summary>
        /// Typed alternative to Row_FindValueVARIANT; bAllowNull crosses as a VARIANT_BOOL and the
        /// result is a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Row_FindValueBSTR([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.BStr)] string bstrFieldName, [In] bool bAllowNull);
        /// <summary>
        /// Double-returning form with the same row, field name, null-flag order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double Row_FindValueDOUBLE([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.BStr)] string bstrFieldName, [In] bool bAllowNull);
        /// <summary>
        /// The result is a 32-bit int, so it can hold values from -2147483648 to 2147483647.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Row_FindValueLONG([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.BStr)] string bstrFieldName, [In] bool bAllowNull);
        /// <summary>
        /// The short return limits results to -32768..32767, whatever the field holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short Row_FindValueSHORT([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.BStr)] string bstrFieldName, [In] bool bAllowNull);
        /// <summary>
        /// Index-based counterpart of Row_FindValueBSTR; the field index is an int in place of a
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Row_GetValueBSTR([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In] int lFieldIndex, [In] bool bAllowNull);
        /// <summary>
        /// Index-based double accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double Row_GetValueDOUBLE([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In] int lFieldIndex, [In] bool bAllowNull);
        /// <summary>
        /// Index-based int accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Row_GetValueLONG([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In] int lFieldIndex, [In] bool bAllowNull);
        /// <summary>
        /// Index-based short accessor with the same 16-bit result range as Row_FindValueSHORT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short Row_GetValueSHORT([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In] int lFieldIndex, [In] bool bAllowNull);
        /// <summary>
        /// Takes a generic IWorkspace, not an IFeatureWorkspace, plus a BSTR name, and returns an
        /// ITable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITable Workspace_OpenTable([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrTable);
        /// <summary>
        /// Same arguments as Workspace_OpenTable, but the result is typed IFeatureClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass Workspace_OpenFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrTable);
        /// <summary>
        /// The esriDatasetType enum crosses as an int between the workspace and the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Workspace_FindQualifiedDatasetName([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In] esriDatasetType eType, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// One feature in, one string out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Feature_GetUnqualifiedFeatureClassName([In, MarshalAs(UnmanagedType.Interface)] IFeature pFeature);
        /// <summary>
        /// Bool predicate on a workspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Workspace_IsEditingDefault([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace);
        /// <summary>
        /// A field name as a BSTR next to the feature; the result is bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Feature_HasFieldValueBeenModified([In, MarshalAs(UnmanagedType.Interface)] IFeature pFeature, [In, MarshalAs(UnmanagedType.BStr)] string sFieldName);
        /// <summary>
        /// esriGeometryType crosses as an int; comparing a feature against a type is a full COM
        /// call, not a managed check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Feature_IsShapeOfType([In, MarshalAs(UnmanagedType.Interface)] IFeature pFeature, [In] esriGeometryType eGeomType);
        /// <summary>
        /// bCompareMandZ crosses as a VARIANT_BOOL after the two features.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Feature_IsOriginalGeometryCoincident([In, MarshalAs(UnmanagedType.Interface)] IFeature pFeature1, [In, MarshalAs(UnmanagedType.Interface)] IFeature pFeature2, [In] bool bCompareMandZ);
        /// <summary>
        /// Workspace predicate like Workspace_IsEditingDefault, with no version argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Workspace_IsEditing([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace);
        /// <summary>
        /// One feature in, one bool out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Feature_IsShapeChanged([In, MarshalAs(UnmanagedType.Interface)] IFeature pFeature);
        /// <summary>
        /// Returns a string, not a DateTime, so any parsing is up to the caller;
        /// String_ConvertStringToDate takes a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Workspace_GetTime([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspzace);
        /// <summary>
        /// No arguments; a string result like Workspace_GetTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string System_GetTime();
        /// <summary>
        /// No-argument string accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string System_GetComputer();
        /// <summary>
        /// No-argument string accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string System_GetUser();
        /// <summary>
        /// The VARIANT_BOOL flag picks between two text forms; the result is a string, not a Guid,
        /// so new Guid(...) can parse it when a Guid is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string System_CreateGUID([In] bool bWithCurlyBrackets);
        /// <summary>
        /// The result can be null, so check it before reading coded values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICodedValueDomain Row_GetCodedValueDomain([In, MarshalAs(UnmanagedType.Interface)] IRow ipRow, [In, MarshalAs(UnmanagedType.BStr)] string sFieldName);
        /// <summary>
        /// Void call that acts on the IObject passed in; Object_PopulateGFIDFields adds a list of
        /// field names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Object_PopulateGFIDField([In, MarshalAs(UnmanagedType.Interface)] IObject pObject);
        /// <summary>
        /// The date crosses as a string and a double comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetDecimalDate([In, MarshalAs(UnmanagedType.BStr)] string sDate);
        /// <summary>
        /// Field name and match text are separate BSTRs; the IEnumIDs result is a wrapper over COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumIDs Table_GetIDsByFieldMatch([In, MarshalAs(UnmanagedType.Interface)] ITable ipTable, [In, MarshalAs(UnmanagedType.BStr)] string bstrField, [In, MarshalAs(UnmanagedType.BStr)] string bstrMatch);
        /// <summary>
        /// Only the map is passed; the result can be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureLayer Map_GetFirstFeatureLayerWithSelection([In, MarshalAs(UnmanagedType.Interface)] IMap ipMap);
        /// <summary>
        /// Same one-map input as Map_GetFirstFeatureLayerWithSelection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureLayer Map_GetFeatureLayerWithLargestSelection([In, MarshalAs(UnmanagedType.Interface)] IMap ipMap);
        /// <summary>
        /// Two IFields collections in, one IFields wrapper out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFields Fields_GetCommonFieldSubset([In, MarshalAs(UnmanagedType.Interface)] IFields ipFieldCollection1, [In, MarshalAs(UnmanagedType.Interface)] IFields ipFieldCollection2);
        /// <summary>
        /// No-argument string accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string System_GetTempPath();
        /// <summary>
        /// The path crosses as a BSTR and a bool comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool File_IsReadOnly([In, MarshalAs(UnmanagedType.BStr)] string bsFilePath);
        /// <summary>
        /// Returns the code as an int and sets bHasSubtype through an out parameter in the same
        /// call, so both values describe the same row.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Row_GetSubtypeCode([In, MarshalAs(UnmanagedType.Interface)] IRow ipRow, out bool bHasSubtype);
        /// <summary>
        /// Field name as a BSTR next to the table; bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Table_IsFieldEditable([In, MarshalAs(UnmanagedType.Interface)] ITable ipTable, [In, MarshalAs(UnmanagedType.BStr)] string sFieldName);
        /// <summary>
        /// Two interface pointers in; the answer comes from the COM object, not from wrapper
        /// reference equality.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Map_HasLayer([In, MarshalAs(UnmanagedType.Interface)] IMap ipMap, [In, MarshalAs(UnmanagedType.Interface)] ILayer ipLayer);
        /// <summary>
        /// M-aware counterpart of FeatureClass_IsZAware with the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FeatureClass_IsMAware([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatureClass);
        /// <summary>
        /// The extension can be named by CLSID string or by name in the same BSTR parameter, as its
        /// name shows; the result is bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ExtensionManager_IsExtensionEnabled([In, MarshalAs(UnmanagedType.Interface)] IExtensionManager ipExtensionManager, [In, MarshalAs(UnmanagedType.BStr)] string strCLSIDorName);
        /// <summary>
        /// One feature layer in, one bool out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FeatureLayer_IsGDBLayer([In, MarshalAs(UnmanagedType.Interface)] IFeatureLayer ipFLayer);
        /// <summary>
        /// Two IPage inputs and two out doubles, height ratio first and width ratio second, so call
        /// with `out double h, out double w` in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Page_GetScaleRatio([In, MarshalAs(UnmanagedType.Interface)] IPage ipFromPage, [In, MarshalAs(UnmanagedType.Interface)] IPage ipToPage, out double pdblHeightRatio, out double pdblWidthRatio);
        /// <summary>
        /// vblnRecursive crosses as a VARIANT_BOOL; the result is a new IElementArray wrapper, not
        /// the input array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElementArray ElementArray_FindMapFrames([In, MarshalAs(UnmanagedType.Interface)] IElementArray ipElements, [In] bool vblnRecursive);
        /// <summary>
        /// Group-element form of ElementArray_FindMapFrames with the same recursive flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElementArray GroupElement_FindMapFrames([In, MarshalAs(UnmanagedType.Interface)] IGroupElement ipGroupElement, [In] bool vblnRecursive);
        /// <summary>
        /// The source array comes first and the destination second, the reverse of CopyErrors,
        /// where the destination leads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ElementArray_AppendElements([In, MarshalAs(UnmanagedType.Interface)] IElementArray ipFromArray, [In, MarshalAs(UnmanagedType.Interface)] IElementArray ipToArray);
        /// <summary>
        /// Scale width and height are doubles after the element and the search array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElement Element_FindClosestElementByScaledArea([In, MarshalAs(UnmanagedType.Interface)] IElement ipElement, [In, MarshalAs(UnmanagedType.Interface)] IElementArray ipSearchElements, [In] double dblScaleWidth, [In] double dblScaleHeight);
        /// <summary>
        /// One element in, one double out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double Element_GetArea([In, MarshalAs(UnmanagedType.Interface)] IElement ipElement);
        /// <summary>
        /// Source map first and destination map second, as in ElementArray_AppendElements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Map_AppendLayersFromMap([In, MarshalAs(UnmanagedType.Interface)] IMap ipFromMap, [In, MarshalAs(UnmanagedType.Interface)] IMap ipToMap);
        /// <summary>
        /// Layout form of the FindMapFrames calls, with the same recursive flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElementArray PageLayout_GetMapFrames([In, MarshalAs(UnmanagedType.Interface)] IPageLayout ipPageLayout, [In] bool vblnRecursive);
        /// <summary>
        /// Anchor directory first, target second; both cross as BSTRs and the result is a managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string String_CalculateRelativePath([In, MarshalAs(UnmanagedType.BStr)] string bstrAnchorDirectory, [In, MarshalAs(UnmanagedType.BStr)] string bstrTargetDirectory);
        /// <summary>
        /// Opposite signature of String_CalculateRelativePath: the anchor plus a relative path in,
        /// a string out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string String_CalculateLocalPath([In, MarshalAs(UnmanagedType.BStr)] string bstrAnchorDirectory, [In, MarshalAs(UnmanagedType.BStr)] string bstrRelativeDirectory);
        /// <summary>
        /// One path string in, one string out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string String_GetPath([In, MarshalAs(UnmanagedType.BStr)] string bstrFullPath);
        /// <summary>
        /// Text goes in as a BSTR and an IIntegerSet wrapper comes out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IIntegerSet String_ParseNumberString([In, MarshalAs(UnmanagedType.BStr)] string bstrText);
        /// <summary>
        /// Reverse of String_ParseNumberString, an IIntegerSet in and a string out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string String_ParseNumberArray([In, MarshalAs(UnmanagedType.Interface)] IIntegerSet ipIntegerSet);
        /// <summary>
        /// Height comes before width, and both are doubles, so swapping them compiles silently;
        /// Transformation_Generate uses width before height.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Element_Resize([In, MarshalAs(UnmanagedType.Interface)] IElement ipElement, [In] double dblHeight, [In] double dblWidth);
        /// <summary>
        /// One layout in, one IActiveView wrapper out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IActiveView PageLayout_GetActiveView([In, MarshalAs(UnmanagedType.Interface)] IPageLayout ipPageLayout);
        /// <summary>
        /// Name as a BSTR after the layout; the IMap result can be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMap PageLayout_GetMapByName([In, MarshalAs(UnmanagedType.Interface)] IPageLayout ipPageLayout, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// Void; the display passed in is the object acted on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Display_Center([In, MarshalAs(UnmanagedType.Interface)] IDisplay ipDisplay, [In, MarshalAs(UnmanagedType.Interface)] IPoint ipPoint);
        /// <summary>
        /// Display and geometry in, no result; Display_ZoomToGeometry2 adds a double scale ratio.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Display_ZoomToGeometry([In, MarshalAs(UnmanagedType.Interface)] IDisplay ipDisplay, [In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        /// <summary>
        /// esriUnits crosses as an int after the frame and the AOI; the scale comes back as a
        /// double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double MapFrame_CalculateScale([In, MarshalAs(UnmanagedType.Interface)] IMapFrame ipMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IGeometry ipAreaOfInterest, [In] esriUnits eUnits);
        /// <summary>
        /// One spatial reference in, one double multiplier out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double SpatialReference_CalculateToMetersMultiplier([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSpatialReference);
        /// <summary>
        /// The esriSRGeoCSType enum crosses as an int; an explicit IPLTSUtils form of this method
        /// is declared further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeographicCoordinateSystem SpatialReference_CreateGeographicCoordinateSystem([In] esriSRGeoCSType eType);
        /// <summary>
        /// Display-based form; ActiveView_FlashGeometry takes an IActiveView and
        /// Display_FlashGeometry2 takes a flash count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Display_FlashGeometry([In, MarshalAs(UnmanagedType.Interface)] IDisplay ipDisplay, [In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry, [In, MarshalAs(UnmanagedType.Interface)] ISymbol ipSymbol);
        /// <summary>
        /// Graphics-container form of the map-frame search, with the same recursive flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElementArray GraphicsContainer_GetMapFrames([In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer ipGContainer, [In] bool vblnRecursive);
        /// <summary>
        /// Returns an IMapArray, not frames, for the same container and flag inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMapArray GraphicsContainer_GetMaps([In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer ipGContainer, [In] bool vblnRecursive);
        /// <summary>
        /// Group-element form of GraphicsContainer_GetMaps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMapArray GroupElement_GetMaps([In, MarshalAs(UnmanagedType.Interface)] IGroupElement ipGElement, [In] bool vblnRecursive);
        /// <summary>
        /// The size comes back as a 32-bit int, so it cannot represent more than 2147483647.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Stream_GetStreamSize([In, MarshalAs(UnmanagedType.Interface)] IStream ipStream);
        /// <summary>
        /// Void stream operation; the stream passed in is the object affected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stream_SeekStreamToBeginning([In, MarshalAs(UnmanagedType.Interface)] IStream ipStream);
        /// <summary>
        /// Minimum comes first and maximum second; whether the ends are inclusive is decided by the
        /// callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetRandomDouble([In] double dblMin, [In] double dblMax);
        /// <summary>
        /// Integer form of GetRandomDouble with the same min, max order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetRandomInteger([In] int intMin, [In] int intMax);
        /// <summary>
        /// No arguments; the result is typed as the general IColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IColor Color_CreateRandomCMYKColor();
        /// <summary>
        /// RGB counterpart of Color_CreateRandomCMYKColor with the same IColor result type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IColor Color_CreateRandomRGBColor();
        /// <summary>
        /// A group element plus a display in, an IEnvelope wrapper out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope GroupElement_GetElementBounds([In, MarshalAs(UnmanagedType.Interface)] IGroupElement ipGElement, [In, MarshalAs(UnmanagedType.Interface)] IDisplay ipDisplay);
        /// <summary>
        /// Only the layout is passed, with no display argument, unlike
        /// GroupElement_GetElementBounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope PageLayout_GetElementBounds([In, MarshalAs(UnmanagedType.Interface)] IPageLayout ipPageLayout);
        /// <summary>
        /// Two interface pointers in and a bool out; membership is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GroupElement_ElementExists([In, MarshalAs(UnmanagedType.Interface)] IGroupElement ipGElement, [In, MarshalAs(UnmanagedType.Interface)] IElement ipElement);
        /// <summary>
        /// Graphics-container form of GroupElement_ElementExists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GraphicsContainer_ElementExists([In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer ipGContainer, [In, MarshalAs(UnmanagedType.Interface)] IElement ipElement);
        /// <summary>
        /// One path string in, one string out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string String_GetFileNameWithoutExtension([In, MarshalAs(UnmanagedType.BStr)] string bstrFullPath);
        /// <summary>
        /// Two doubles give the x and y movement; the result is void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GraphicsContainer_MoveElements([In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer ipGContainer, [In] double dblMoveX, [In] double dblMoveY);
        /// <summary>
        /// One string in, one string out, each copied by the marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string String_CleanSQLString([In, MarshalAs(UnmanagedType.BStr)] string bstrInputString);
        /// <summary>
        /// DPI first, then width and height as ints; the order differs from Element_Resize, which
        /// takes height before width.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITransformation Transformation_Generate([In] double dblDPI, [In] int intWidth, [In] int intHeight);
        /// <summary>
        /// Min x, min y, max x, max y, in that order, for all the random-geometry helpers below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint Point_CreateRandomPoint([In] double dblMinX, [In] double dblMinY, [In] double dblMaxX, [In] double dblMaxY);
        /// <summary>
        /// Adds an int vertex count after the four bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolyline Polyline_CreateRandomPolyline([In] double dblMinX, [In] double dblMinY, [In] double dblMaxX, [In] double dblMaxY, [In] int intVerticies);
        /// <summary>
        /// Same bounds and vertex-count order as Polyline_CreateRandomPolyline.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolygon Polygon_CreateRandomPolygon([In] double dblMinX, [In] double dblMinY, [In] double dblMaxX, [In] double dblMaxY, [In] int intVerticies);
        /// <summary>
        /// The return type is IPolyline, not a segment interface, so callers handle the result as a
        /// polyline.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolyline CircularArc_CreateRandomCircularArc([In] double dblMinX, [In] double dblMinY, [In] double dblMaxX, [In] double dblMaxY);
        /// <summary>
        /// The geometry-type enum comes first, before the four bounds, unlike the other random
        /// helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElement Element_CreateRandomElement([In] esriGeometryType eType, [In] double dblMinX, [In] double dblMinY, [In] double dblMaxX, [In] double dblMaxY);
        /// <summary>
        /// Source value, then source unit, then target unit; both units are enums crossing as ints,
        /// so swapping them compiles silently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double Units_ConvertUnits([In] double dblSource, [In] esriUnits eSource, [In] esriUnits eTarget);
        /// <summary>
        /// One IEnumFeature in, one int count out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int EnumFeature_GetSelectionCount([In, MarshalAs(UnmanagedType.Interface)] IEnumFeature ipEnumFeature);
        /// <summary>
        /// Container and map in; the IMapFrame result can be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMapFrame GraphicsContainer_FindMapFrame([In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer ipGContainer, [In, MarshalAs(UnmanagedType.Interface)] IMap ipMap);
        /// <summary>
        /// Two doubles and a tolerance; whether a difference exactly equal to the tolerance counts
        /// as equal is decided by the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AreDoublesEqualWithinTolerance([In] double dbl0, [In] double dbl1, [In] double dblTolerance);
        /// <summary>
        /// Frame, AOI, the plts extent option enum, a double width and two esriUnits enums; the two
        /// unit arguments share a type, so their order must be kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double MapFrame_CalculateWidth([In, MarshalAs(UnmanagedType.Interface)] IMapFrame ipMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IGeometry ipAreaOfInterest, [In] pltsExtentOptions eExtentResizeType, [In] double dblMapFrameWidth, [In] esriUnits eMapFrameUnits, [In] esriUnits ePageUnits);
        /// <summary>
        /// Height form of MapFrame_CalculateWidth with the same argument order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double MapFrame_CalculateHeight([In, MarshalAs(UnmanagedType.Interface)] IMapFrame ipMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IGeometry ipAreaOfInterest, [In] pltsExtentOptions eExtentResizeType, [In] double dblMapFrameHeight, [In] esriUnits eMapFrameUnits, [In] esriUnits ePageUnits);
        /// <summary>
        /// A frame and a unit enum in, a double multiplier out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double MapFrame_CalculateGeometryToPageMultiplier([In, MarshalAs(UnmanagedType.Interface)] IMapFrame ipMapFrame, [In] esriUnits eUnits);
        /// <summary>
        /// Returns the frame and also hands back an IGroupElement through an out parameter from the
        /// same call; either can be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMapFrame GraphicsContainer_GetMapFrameByName([In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer ipGraphicsContainer, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [MarshalAs(UnmanagedType.Interface)] out IGroupElement pipGroupElement);
        /// <summary>
        /// Void; acts on the geometry passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Geometry_ForceSimplify([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        /// <summary>
        /// One ring in, one polygon wrapper out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolygon Ring_BuildPolygon([In, MarshalAs(UnmanagedType.Interface)] IRing ipRing);
        /// <summary>
        /// Layout and element in, no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PageLayout_FlashElement([In, MarshalAs(UnmanagedType.Interface)] IPageLayout ipPageLayout, [In, MarshalAs(UnmanagedType.Interface)] IElement ipElement);
        /// <summary>
        /// Takes the feature-class object, not a name, unlike
        /// Map_GetFeatureLayerFromFeatureClassName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureLayer Map_FindFeatureLayer([In, MarshalAs(UnmanagedType.Interface)] IMap ipMap, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatureClass);
        /// <summary>
        /// One path in, one polyline wrapper out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolyline Path_CreatePolyline([In, MarshalAs(UnmanagedType.Interface)] IPath ipPath);
        /// <summary>
        /// The curve must support IPolycurve2 and the intersections IPointCollection; an object
        /// lacking either fails at the interface query with an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Curve_SplitIntoPaths([In, MarshalAs(UnmanagedType.Interface)] IPolycurve2 ipCurve, [In, MarshalAs(UnmanagedType.Interface)] IPointCollection ipIntersections, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSpatRef);
        /// <summary>
        /// bEquals crosses as a VARIANT_BOOL after the feature class and the subtype string; the
        /// clause comes back as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Query_CreateSubtypeClause([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatClass, [In, MarshalAs(UnmanagedType.BStr)] string strSubtype, [In] bool bEquals);
        /// <summary>
        /// One feature in, an ISelectionSet wrapper out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionSet Feature_SplitMultipart([In, MarshalAs(UnmanagedType.Interface)] IFeature ipFeature);
        /// <summary>
        /// The where clause crosses as a BSTR after the shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionSet FeatureClass_SelectOutsideFeatures([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatClass, [In, MarshalAs(UnmanagedType.Interface)] IGeometry ipShape, [In, MarshalAs(UnmanagedType.BStr)] string sWhereClause);
        /// <summary>
        /// Two workspaces in, one bool out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Workspace_IsWorkspaceEqual([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace1, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace2);
        /// <summary>
        /// The subtype name goes in and an int code comes out; Table_GetNameFromSubtype has the
        /// opposite signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Table_GetSubtypeFromName([In, MarshalAs(UnmanagedType.Interface)] ITable ipTable, [In, MarshalAs(UnmanagedType.BStr)] string sSubtypeName);
        /// <summary>
        /// Int code in, string name out, mirroring Table_GetSubtypeFromName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Table_GetNameFromSubtype([In, MarshalAs(UnmanagedType.Interface)] ITable ipTable, [In] int lSubtype);
        /// <summary>
        /// String-returning time accessor like Workspace_GetTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Workspace_GetGeodatabaseTime([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace);
        /// <summary>
        /// Takes a feature-class object, where Workspace_FeatureClassExists takes a class name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Workspace_DoesFeatureClassExist([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatureClass);
        /// <summary>
        /// Variable name in as a BSTR, string out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string System_GetEnvironmentVariable([In, MarshalAs(UnmanagedType.BStr)] string strVarName);
        /// <summary>
        /// Solution, tool and product names are three strings in that order; a swap compiles
        /// silently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string XMLFile_GetLogFileName([In, MarshalAs(UnmanagedType.BStr)] string sSolutionName, [In, MarshalAs(UnmanagedType.BStr)] string sToolName, [In, MarshalAs(UnmanagedType.BStr)] string sProduct);
        /// <summary>
        /// tagRECT is returned by value, so the caller gets its own copy of the four integer
        /// fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern tagRECT PageLayout_GetDeviceFrame([In, MarshalAs(UnmanagedType.Interface)] IPageLayout pPageLayout, [In] double dDeviceResolution);
        /// <summary>
        /// Active-view form of the device-frame query, with no resolution argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern tagRECT ActiveView_GetDeviceFrame([In, MarshalAs(UnmanagedType.Interface)] IActiveView activeView);
        /// <summary>
        /// One view in, one double resolution out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ActiveView_GetDeviceResolution([In, MarshalAs(UnmanagedType.Interface)] IActiveView activeView);
        /// <summary>
        /// Layout first and frame second, then the resolution double; the result is a tagRECT copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern tagRECT MapFrame_GetDeviceFrame([In, MarshalAs(UnmanagedType.Interface)] IPageLayout pPageLayout, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In] double dDeviceResolution);
        /// <summary>
        /// Takes a tagRECT by value, so the callee works with its own copy, and the resolution is
        /// an int here, not the double used elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Display_Setup([In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In] tagRECT deviceFrame, [In] int iResolution);
        /// <summary>
        /// One active view in, an IDisplayTransformation wrapper out, suitable for
        /// Envelope_GetProjectionAngle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDisplayTransformation ActiveView_GetDisplayTransformation([In, MarshalAs(UnmanagedType.Interface)] IActiveView activeView);
        /// <summary>
        /// One geometry in, one bool out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Geometry_EndPointsAreEqual([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        /// <summary>
        /// Geometry form of FeatureClass_IsZAware.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Geometry_IsZAware([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        /// <summary>
        /// Z-specific predicate, separate from Geometry_IsSimple.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Geometry_IsZSimple([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        /// <summary>
        /// Void; acts on the geometry passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Geometry_CalculateNonSimpleZs([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        /// <summary>
        /// Predicate restricted to IPolygon.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Polygon_HasNegativeArea([In, MarshalAs(UnmanagedType.Interface)] IPolygon ipPolygon);
        /// <summary>
        /// One geometry in, one bool out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Geometry_ZVertical([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        /// <summary>
        /// The new alias crosses as a BSTR, and the bool result is the call's own success value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FeatureClass_AlterAliasName([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewAliasName);
        /// <summary>
        /// The container-type enum chooses the scope; the two methods that follow take no such
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClassArray Workspace_GetFeatureClasses([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] pltsFeatureClassContainerType eContainerType);
        /// <summary>
        /// Workspace-only form with no container-type argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClassArray Workspace_GetFeatureDatasetFeatureClasses([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        /// <summary>
        /// Another workspace-only form returning an IFeatureClassArray wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClassArray Workspace_GetStandAloneFeatureClasses([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        /// <summary>
        /// Name-array counterpart of Workspace_GetFeatureClasses with the same enum argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClassNameArray Workspace_GetFeatureClassNames([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] pltsFeatureClassContainerType eContainerType);
        /// <summary>
        /// Name-array counterpart of Workspace_GetFeatureDatasetFeatureClasses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClassNameArray Workspace_GetFeatureDatasetFeatureClassNames([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        /// <summary>
        /// Name-array counterpart of Workspace_GetStandAloneFeatureClasses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClassNameArray Workspace_GetStandAloneFeatureClassNames([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        /// <summary>
        /// Workspace predicate; Dataset_IsHighPrecision asks the same kind of question of one
        /// dataset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Workspace_SupportsHighPrecision([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        /// <summary>
        /// One dataset in, one bool out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Dataset_IsHighPrecision([In, MarshalAs(UnmanagedType.Interface)] IDataset ipDataset);
        /// <summary>
        /// Takes an enumeration and a name and returns another IEnumDatasetName wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumDatasetName EnumDatasetName_FindDatasetsWithName([In, MarshalAs(UnmanagedType.Interface)] IEnumDatasetName ipDatasetNames, [In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// Count of an IEnumDatasetName as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int EnumDatasetNames_GetCount([In, MarshalAs(UnmanagedType.Interface)] IEnumDatasetName ipDatasetNames);
        /// <summary>
        /// One dataset name in, one string out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DatasetName_GetUnqualifiedName([In, MarshalAs(UnmanagedType.Interface)] IDatasetName ipDatasetName);
        /// <summary>
        /// No-argument string accessor, like the other registry path helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Registry_GetArcGISInstallPath();
        /// <summary>
        /// Point and geographic coordinate system in, string out, with the same argument shape as
        /// SpatialReference_MGRSCoordinate2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SpatialReference_GeoRef([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In, MarshalAs(UnmanagedType.Interface)] IGeographicCoordinateSystem pGeographicCoordinateSystem);
        /// <summary>
        /// Destination comes first and source second, the reverse of ElementArray_AppendElements
        /// and Map_AppendLayersFromMap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyErrors([In, MarshalAs(UnmanagedType.Interface)] IErrorInformation ipErrorInfoDestination, [In, MarshalAs(UnmanagedType.Interface)] IErrorInformation ipErrorInfoSource);
        /// <summary>
        /// Workstation name in as a BSTR; the IDataServerManager result is a wrapper over COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataServerManager DataServerManager_ConnectToSQLExpressServer([In, MarshalAs(UnmanagedType.BStr)] string sWorkstation);
        /// <summary>
        /// One geometry in, an IProjectedCoordinateSystem wrapper out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProjectedCoordinateSystem Geometry_GetUTMZone([In, MarshalAs(UnmanagedType.Interface)] IGeometry ipGeometry);
        /// <summary>
        /// File name comes before path; both are strings, so a swap compiles silently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string String_CombineFileNameAndPath([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
        /// <summary>
        /// ComAliasName marks the int as OLE_HANDLE in type metadata only and does not change
        /// marshalling; the handle still travels as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoEvents([In, ComAliasName("stdole.OLE_HANDLE")] int olehWnd);
        /// <summary>
        /// Takes IWorkspaceEdit, not IWorkspace, so callers holding an IWorkspace must cast first,
        /// which runs a QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Workspace_StopEditingVersioned([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceEdit ipEditWorkspace);
        /// <summary>
        /// Explicit IPLTSUtils implementation, so it is reached only through an IPLTSUtils-typed
        /// reference; a PLTSUtilsClass-typed call binds to the public virtual GPParameter_Create
        /// above.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geoprocessing.IGPParameter IPLTSUtils.GPParameter_Create([In, MarshalAs(UnmanagedType.BStr)] System.String bstrName,
                                                                   [In, MarshalAs(UnmanagedType.BStr)] System.String bstrDisplayName,
                                                                   [In] ESRI.ArcGIS.Geoprocessing.esriGPParameterDirection paramDirection,
                                                                   [In] ESRI.ArcGIS.Geoprocessing.esriGPParameterType paramType,
                                                                   [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType ipGPDataType,
                                                                   [In] System.Boolean boolEnabled);
        /// <summary>
        /// Explicit IPLTSUtils form, used only through an IPLTSUtils reference; class-typed callers
        /// reach the public SpatialReference_CreateGeographicCoordinateSystem.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem IPLTSUtils.SpatialReference_CreateGeographicCoordinateSystem([In] ESRI.ArcGIS.Geometry.esriSRGeoCSType eType);
        /// <summary>
        /// From here on, parameters carry no MarshalAs attributes, so COM interop defaults apply:
        /// strings as BSTRs, interfaces as interface pointers, bools as VARIANT_BOOLs. The flash
        /// count is an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Display_FlashGeometry2(IActiveView ipActiveView, IGeometry ipGeometry, int iFlashCount);
        /// <summary>
        /// Like Display_ZoomToGeometry with a double scale ratio added as the third argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Display_ZoomToGeometry2(IDisplay ipDisplay, IGeometry ipGeometry, double dblScaleRatio);
        /// <summary>
        /// Display and geometry in, no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Display_PanToGeometry(IDisplay ipDisplay, IGeometry ipGeometry);
        /// <summary>
        /// UID is a class type and crosses as its COM interface; the six strings are positional, so
        /// their order must be kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern UID ProductLibrary_CreateCKBFile(IProductionWorkspace ipProductionWorkspace, string strFilename, string strDescription, string strComment, string strFileLocation, string strMetadata, UID ipAssociatedID);
        /// <summary>
        /// The overwrite flag is the last argument, and the bool result is the call's own outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ProductLibrary_CheckoutCKBFile(IProductionWorkspace ipProductionWorkspace, UID ipPCatEntryID, string sFileName, string sCheckoutLocation, bool blnOverwrite);
        /// <summary>
        /// Takes metadata as a string where the checkout variant takes an overwrite flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ProductLibrary_CheckinCKBFile(IProductionWorkspace ipProductionWorkspace, UID ipPCatEntryID, string sFileName, string sCheckoutLocation, string sMetadata);
        /// <summary>
        /// Same argument list as ProductLibrary_CheckoutCKBFile, and also returns bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ProductLibrary_GetFileToDisk(IProductionWorkspace ipProductionWorkspace, UID ipPCatEntryID, string sFileName, string sCheckoutLocation, bool blnOverwrite);
        /// <summary>
        /// UID in, path string out; ProductLibrary_GetIDByEntryPath has the opposite signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ProductLibrary_GetEntryPathByID(IProductionWorkspace ipProductionWorkspace, UID ipPCatEntryID);
        /// <summary>
        /// Path string in, UID out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern UID ProductLibrary_GetIDByEntryPath(IProductionWorkspace ipProductionWorkspace, string strEntryPath);
        /// <summary>
        /// tagCDBVersionData is passed by value, so the callee's copy never flows back;
        /// ProductLibrary_CheckInItems passes the same struct by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Upgrade_ReplaceDataModelVersion(IProductionWorkspace ipProductionWorkspace, UID ipModelVersionID, tagCDBVersionData tNewVersion, string strSchemaXml);
        /// <summary>
        /// Model name in, IBSTRArray wrapper out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IBSTRArray Upgrade_GetRelatedModelVersions(IProductionWorkspace ipProductionWorkspace, string strModelName);
        /// <summary>
        /// The IGPMessages and ITrackCancel arguments are the caller's COM objects passed as
        /// interface pointers, so anything the callee records in them is visible to the caller
        /// after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductLibrary_CreateWorkspace(IWorkspace ipWorkspace, string strOwner, string strConfig, IBSTRArray ipSupportedSolutions, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
        /// <summary>
        /// Like ProductLibrary_CreateWorkspace with no supported-solutions array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductLibrary_UpgradeWorkspace(IWorkspace ipWorkspace, string strOwner, string strConfig, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
        /// <summary>
        /// The removed-solutions array is an input here, between the owner and the messages.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductLibrary_RemoveWorkspace(IWorkspace ipWorkspace, string strOwner, IBSTRArray ipRemovedSolutions, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
        /// <summary>
        /// Same signature as ProductLibrary_CreateWorkspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductionDatabase_CreateWorkspace(IWorkspace ipWorkspace, string strOwner, string strConfig, IBSTRArray ipSupportedSolutions, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
        /// <summary>
        /// Same signature as ProductLibrary_UpgradeWorkspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductionDatabase_UpgradeWorkspace(IWorkspace ipWorkspace, string strOwner, string strConfig, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
        /// <summary>
        /// Same signature as ProductLibrary_RemoveWorkspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductionDatabase_RemoveWorkspace(IWorkspace ipWorkspace, string strOwner, IBSTRArray ipRemovedSolutions, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
        /// <summary>
        /// The workspace-type enum crosses as an int after the owner string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IBSTRArray ProductionWorkspace_GetSupportedSolutions(IWorkspace ipWorkspace, string strOwner, productionDataWorkspaceType eWorkspaceType);
        /// <summary>
        /// Takes an IStringArray of field names in addition to the object used by
        /// Object_PopulateGFIDField.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Object_PopulateGFIDFields(IObject pObject, IStringArray guidFields);
        /// <summary>
        /// The access-type enum crosses as an int; bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Dataset_CanReplicate(IDataset ipDataset, esriReplicaAccessType enumAccessType);
        /// <summary>
        /// One dataset in, one bool out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Dataset_HasGlobalId(IDataset ipDataset);
        /// <summary>
        /// Two answers come back through out bools in one call, versioned state first and the
        /// moving-edits flag second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Dataset_IsVersioned(IDataset ipDataset, out bool blnIsVersioned, out bool blnIsMovingEditsToBase);
        /// <summary>
        /// One dataset in, one bool out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Dataset_IsWritable(IDataset ipDataset);
        /// <summary>
        /// Qualified name precedes unqualified name; both are strings, so their order must be kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDatasetName Dataset_FindMatchingDataset(IWorkspaceDatasetCache ipCache, IDataset ipDataset, string QualifiedName, string UnQualifiedName);
        /// <summary>
        /// objFeatures is typed object, so it is marshalled as a VARIANT and the callee sees
        /// whatever VARIANT type the managed value maps to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IGPReplicaDataset Features_ToGPReplicaDataset(object objFeatures);
        /// <summary>
        /// Same VARIANT-typed input as Features_ToGPReplicaDataset, with an IName result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IName Features_ToName(object objFeatures);
        /// <summary>
        /// Format enum, then two VARIANT_BOOL flags, compressed first and binary-geometry second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IGDSExportOptions GDSExportOptions_Create(esriGDSExportFormat enumExportFormat, bool blnCompressed, bool blnBinaryGeometry);
        /// <summary>
        /// One workspace name in, an IGeoDataServer wrapper out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IGeoDataServer GeoDataServer_InitWithWorkspaceName(IWorkspaceName ipWorkspaceName);
        /// <summary>
        /// Datasets, model type, a generation flag, filter geometry and spatial relation, in that
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IGPReplicaDescription GPReplicaDescription_Create(IGPReplicaDatasets ipDatasets, esriReplicaModelType enumModelType, bool blnSingleGeneration, IGeometry ipFilterGeometry, esriSpatialRelEnum enumFilterSpatialRel);
        /// <summary>
        /// Two reconcile-policy enums of the same type sit side by side, child first and parent
        /// second; a swap compiles silently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IGPReplicaOptions GPReplicaOptions_Create(esriReplicaAccessType enumReplicaType, esriReplicaReconcilePolicyType enumChildReconcilePolicy, esriReplicaReconcilePolicyType enumParentReconcilePolicy, bool blnChildIsFirstSender, bool blnRegisterReplicaOnly);
        /// <summary>
        /// Void; the replica description passed first is the object acted on, and the later
        /// arguments are the filter inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplicaDescription_ApplyFilters(IReplicaDescription ipReplicaDesc, IName ipName, IGeometry ipFilterGeometry, esriSpatialRelEnum enumFilterSpatialRel, string strDefQuery, ISelectionSet ipSelSet);
        /// <summary>
        /// An enumeration of names, the child workspace name, a reuse flag and two enums.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IReplicaDescription ReplicaDescription_Create(IEnumName ipEnumName, IWorkspaceName ipChildWkspName, bool blnReuseSchema, esriDataExtractionType enumDataExtractType, esriReplicaModelType enumModelType);
        /// <summary>
        /// One file path in, an IWorkspace wrapper out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IWorkspace Workspace_OpenFromFile(string strFilePath);
        /// <summary>
        /// One workspace in, an IBSTRArray wrapper out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IBSTRArray Workspace_GetAllOwners(IWorkspace ipWorkspace);
        /// <summary>
        /// XML path in, IWorkspace out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IWorkspace ImportFromXML(string bstrXMLPath);
        /// <summary>
        /// Same string-in, IWorkspace-out signature as ImportFromXML.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IWorkspace CreateWorkspace(string bstrXMLPath);
        /// <summary>
        /// One workspace in, one bool out; Workspace_IsConnectedAsAdmin2 adds a config keyword.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Workspace_IsConnectedAsAdmin(IWorkspace ipWorkspace);
        /// <summary>
        /// Adds a config keyword string to Workspace_IsConnectedAsAdmin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Workspace_IsConnectedAsAdmin2(IWorkspace ipWorkspace, string strConfigKeyword);
        /// <summary>
        /// File path, a schema-only VARIANT_BOOL, then the config keyword.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Workspace_ImportSchema(IWorkspace ipWorkspace, string bstrFilePath, bool bSchemaOnly, string bstrConfigKeyword);
        /// <summary>
        /// Name-based existence check on a generic IWorkspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Workspace_DatasetExists(IWorkspace ipWorkspace, string strDatasetName);
        /// <summary>
        /// Same signature as Workspace_GetAllOwners.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IBSTRArray Workspace_GetAllSchemaOwners(IWorkspace ipWorkspace);
        /// <summary>
        /// One dataset in, one string out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Dataset_GetDatasetOwner(IDataset ipDataset);
        /// <summary>
        /// A double Z value goes in with the geometry; Geometry_CalculateNonSimpleZs takes no
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Geometry_SetNonSimpleZs(IGeometry ipGeometry, double dblZ);
        /// <summary>
        /// Model name and model version are two strings in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IBSTRArray DataModelVersion_GetFileList(IProductLibrary ipProductLibrary, string stringDataModelName, string stringDataModelVersion);
        /// <summary>
        /// ID-based form of DataModelVersion_GetFileList.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IBSTRArray DataModelVersion_GetFileListByID(IProductLibrary ipProductLibrary, UID ipUID);
        /// <summary>
        /// Model ID then file name; void result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DataModel_DeleteFileByID(IProductLibrary ipProductLibrary, UID ipModelID, string stringFileName);
        /// <summary>
        /// Version-level counterpart of DataModel_DeleteFileByID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DataModelVersion_DeleteFileByID(IProductLibrary ipProductLibrary, UID ipModelVersionID, string stringFileName);
        /// <summary>
        /// Existing file name before new file name; both are strings, so their order must be kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DataModel_ReplaceFile(IProductLibrary ipProductLibrary, UID ipUID, string stringExistingFileName, string stringNewFileName);
        /// <summary>
        /// Version-level counterpart of DataModel_ReplaceFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DataModelVersion_ReplaceFile(IProductLibrary ipProductLibrary, UID ipUID, string stringExistingFileName, string stringNewFileName);
        /// <summary>
        /// Environment, entry, then file; void result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddEntryFileRelationship(IProductEnvironment ipProductEnvironment, IPCatEntry ipPcatEntry, ICKBFile ipCKBFile);
        /// <summary>
        /// File name, folder path, then an overwrite VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DataModel_GetFileToDisk(IProductLibrary ipProductLibrary, UID ipModelID, string strFilename, string strFolderPath, bool blnOverwrite);
        /// <summary>
        /// Version-level form of DataModel_GetFileToDisk.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DataModelVersion_GetFileToDisk(IProductLibrary ipProductLibrary, UID ipModelVersionID, string strFilename, string strFolderPath, bool blnOverwrite);
        /// <summary>
        /// Returns metadata as a string; DataModel_SetFileMetadata takes the same ID and file name
        /// plus the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string DataModel_GetFileMetadata(IProductLibrary ipProductLibrary, UID ipModelID, string strFileName);
        /// <summary>
        /// Setter paired with DataModel_GetFileMetadata.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DataModel_SetFileMetadata(IProductLibrary ipProductLibrary, UID ipModelID, string strFileName, string strMetadata);
        /// <summary>
        /// Version-level metadata getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string DataModelVersion_GetFileMetadata(IProductLibrary ipProductLibrary, UID ipModelVersionID, string strFileName);
        /// <summary>
        /// Version-level metadata setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DataModelVersion_SetFileMetadata(IProductLibrary ipProductLibrary, UID ipModelVersionID, string strFileName, string strMetadata);
        /// <summary>
        /// UID in, ICDBObject wrapper out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICDBObject ProductLibrary_GetProductLibraryObjectByID(IProductLibrary ipProductLibrary, UID ipEntryID);
        /// <summary>
        /// Path-based form of ProductLibrary_GetProductLibraryObjectByID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICDBObject ProductLibrary_GetProductLibraryObjectByPath(IProductLibrary ipProductLibrary, string strEntryPath);
        /// <summary>
        /// Path in, IProductLibraryObjectCollection wrapper out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IProductLibraryObjectCollection ProductLibrary_GetChildObjectsByPath(IProductLibrary ipProductLibrary, string strEntryPath);
        /// <summary>
        /// Seven string arguments and one bool sit between the series and the entry type; positions
        /// must be kept exactly, since most share the string type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ProductLibrary_CreatePCatProduct(IProductLibrary ipProductLibrary, IPCatSeries ipParentSeries, string strProductName, string sDescription, bool bVisible, string sProductCode, string sBarcode, string sReferenceCode, string strMXD, string strXML, IPCatEntryType ipPCatEntryType);
        /// <summary>
        /// Rotation is a double and the spatial reference an interface, between the visibility flag
        /// and the database string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ProductLibrary_CreatePCatInstance(IProductLibrary ipProductLibrary, IPCatProduct ipParentProduct, string strInstanceName, string sDescription, bool bVisible, double dRotation, ICKBSpatialRef ipCKBSpatialRef, string strDatabase, IPCatEntryType ipPCatEntryType);
        /// <summary>
        /// Three VARIANT_BOOLs and three doubles appear in runs of the same type, so their order
        /// must be kept exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ProductLibrary_CreatePCatAOI(IProductLibrary ipProductLibrary, IPCatInstance ipParentInstance, string strAoiName, string sDescription, bool bVisible, bool bVerified, bool bUseData, IGeometry ipGeometry, double dMapScale, double dReferenceScale, double dCompilationScale, IPCatEntryType ipPCatEntryType);
        /// <summary>
        /// tagCDBVersionData is passed by ref, so the callee can write back into the caller's
        /// struct; four VARIANT_BOOL flags precede it in a fixed order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductLibrary_CheckInItems(IProductLibrary ipProductLibrary, IBSTRArray ipPLPathCollection, bool blnKeepLocalCopy, bool blnKeepCheckedOut, bool blnOverWriteCurrentVersion, ref tagCDBVersionData tVersion, string strCheckinComments, bool flagAllOrNothing, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel);
        /// <summary>
        /// The productionUserPrivilege enum comes back as an int-backed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern productionUserPrivilege ProductLibrary_GetObjectPermissionsForCurrentUser(IProductLibrary ipProductLibrary, IProductLibraryObject ipPLObject);
        /// <summary>
        /// Database-level counterpart of ProductLibrary_GetObjectPermissionsForCurrentUser.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern productionUserPrivilege ProductLibrary_GetDatabasePermissionsForCurrentUser(IProductLibrary ipProductLibrary);
        /// <summary>
        /// Eight strings in a fixed order: library path and user, database path and user, data
        /// model and version, product class and version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProductionProperties(string strPLWorkspacePath, string strPLUserName, string strPDWorkspacePath, string strPDUserName, string strDataModel, string strDataModelVersion, string strProductClass, string strProductClassVersion);
        /// <summary>
        /// Library and product in, no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductLibrary_ReSourceLayers(IProductLibrary ipProductLibrary, IPCatProduct ipPCatProduct);
        /// <summary>
        /// Library and file path in, no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductLibrary_DeleteFileByPath(IProductLibrary ipProductLibrary, string strFilePath);
        /// <summary>
        /// Parent path then object name; no library argument is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ProductLibrary_GetFullPath(string strParentPath, string strObjectName);
        /// <summary>
        /// Parent path, the file conflicts enumeration, then the cancel tracker and messages.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductLibrary_AddFiles(IProductLibrary ipProductLibrary, string strParentPath, IEnumFileConflicts ipFilesList, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages);
        /// <summary>
        /// Source path before destination path, followed by the same conflicts, cancel and messages
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductLibrary_MoveFiles(IProductLibrary ipProductLibrary, string strSourcePath, string strDestPath, IEnumFileConflicts ipFilesList, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages);
        /// <summary>
        /// Same signature as ProductLibrary_MoveFiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductLibrary_CopyFiles(IProductLibrary ipProductLibrary, string strSourcePath, string strDestPath, IEnumFileConflicts ipFilesList, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages);
        /// <summary>
        /// Same signature as ProductLibrary_CopyFiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductLibrary_CopyFilesAsLink(IProductLibrary ipProductLibrary, string strSourcePath, string strDestPath, IEnumFileConflicts ipFilesList, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages);
        /// <summary>
        /// Takes an IBSTRArray of names, not a conflicts enumeration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductLibrary_DeleteFiles(IProductLibrary ipProductLibrary, string strParentPath, IBSTRArray ipFileNames, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages);
        /// <summary>
        /// Returns an IEnumFileConflicts whose type matches the input of MoveFiles and CopyFiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumFileConflicts ProductLibrary_IdentifyFileConflicts(IProductLibrary ipProductLibrary, string strSourcePath, string strDestPath, IBSTRArray ipFilesList, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages);
        /// <summary>
        /// Target path plus file paths; its result type matches the input of
        /// ProductLibrary_AddFiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumFileConflicts ProductLibrary_IdentifyAddFileConflicts(IProductLibrary ipProductLibrary, string strTargetPath, IBSTRArray ipFilePaths, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages);
        /// <summary>
        /// Environment and table list in, one bool out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ProductLibrary_IsSchemaLocked(IProductEnvironment ipProductEnvironment, IBSTRArray ipTableList);
        /// <summary>
        /// One library in, an IBSTRArray wrapper out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IBSTRArray ProductLibrary_GetSupportedSolutions(IProductLibrary ipProductLibrary);
        /// <summary>
        /// Solution name as a string; bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ProductLibrary_IsSolutionSupported(IProductLibrary ipProductLibrary, string strSolution);
        /// <summary>
        /// UID in, ICKBModelVersion wrapper out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICKBModelVersion ProductLibrary_GetCKBModelVersionById(IProductLibrary ipProductLibrary, UID pUID);
        /// <summary>
        /// ID-based file list for a data model.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IBSTRArray DataModel_GetFileListByID(IProductLibrary ipProductLibrary, UID ipUID);
        /// <summary>
        /// Name-based form of DataModel_GetFileListByID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IBSTRArray DataModel_GetFileList(IProductLibrary ipProductLibrary, string stringDataModelName);
        /// <summary>
        /// One library in, no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductionDatabase_ReinitializeAll(IProductLibrary ipProductLibrary);
        /// <summary>
        /// Data manager, workspace and owner; void result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductionData_AddPersistentProductionDatabase(IProductionDataManager ipDataManager, IWorkspace ipWorkspace, string strOwner);
        /// <summary>
        /// Same signature as ProductionData_AddPersistentProductionDatabase.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductionData_RemovePersistentProductionDatabase(IProductionDataManager ipDataManager, IWorkspace ipWorkspace, string strOwner);
        /// <summary>
        /// Database-level counterpart of ProductLibrary_GetSupportedSolutions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IBSTRArray ProductionDatabase_GetSupportedSolutions(IProductionDatabase ipProductionDatabase);
        /// <summary>
        /// Database-level counterpart of ProductLibrary_IsSolutionSupported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ProductionDatabase_IsSolutionSupported(IProductionDatabase ipProductionDatabase, string strSolution);
        /// <summary>
        /// One database in, UID out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern UID ProductionDatabase_GetActiveModelVersionID(IProductionDatabase ipProductionDatabase);
        /// <summary>
        /// Database first, library second, the reverse of
        /// ProductionDatabase_UpdateDataModelVersions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICKBModelVersion ProductionDatabase_GetActiveModelVersion(IProductionDatabase ipProductionDatabase, IProductLibrary ipProductLibrary);
        /// <summary>
        /// Library first, database second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductionDatabase_UpdateDataModelVersions(IProductLibrary ipProductLibrary, IProductionDatabase ipProductionDatabase);
        /// <summary>
        /// Library then database; the result is an ICDRModelVersionCollection wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICDRModelVersionCollection ProductionDatabase_GetSupportedModelVersions(IProductLibrary ipProductLibrary, IProductionDatabase ipProductionDatabase);
        /// <summary>
        /// Database, library, then the model version to use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductionDatabase_SetActiveModelVersion(IProductionDatabase ipProductionDatabase, IProductLibrary ipProductLibrary, ICKBModelVersion ipCKBModelVersion);
        /// <summary>
        /// Library then database, as in ProductionDatabase_UpdateDataModelVersions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProductionDatabase_InitializeActiveModelVersion(IProductLibrary ipProductLibrary, IProductionDatabase ipProductionDatabase);
        /// <summary>
        /// No arguments; the string is a managed copy of the returned BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetVersion();
        /// <summary>
        /// Same no-argument string shape as GetVersion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetNamespace();
        /// <summary>
        /// The productionDirectoryPath enum selects the path; the string comes back as a managed
        /// copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetDirectoryPath(productionDirectoryPath enumDirectoryPath);
        /// <summary>
        /// File counterpart of GetDirectoryPath.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetFilePath(productionFilePath enumFilePath);
        /// <summary>
        /// The productionSolutionName enum crosses as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetBuildNumber(productionSolutionName enumSolutionName);
        /// <summary>
        /// Same signature as GetBuildNumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetRealVersion(productionSolutionName enumSolutionName);
        /// <summary>
        /// No-argument string accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetCurrentUICulture();
        /// <summary>
        /// Returns a VARIANT as object, so callers check the runtime type, for example with `is
        /// DateTime`, before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object String_ConvertStringToDate(String strDate);
        /// <summary>
        /// hWndParent is a 32-bit int; the VARIANT_BOOL flag is last and the IWorkspace result can
        /// be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IWorkspace Map_SelectWorkspace(IMap ipMap, int hWndParent, string bstrTitle, bool vblnItalicizeReplica);
        /// <summary>
        /// Takes IMaps in place of IMap; the other arguments match Map_SelectWorkspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IWorkspace Maps_SelectWorkspace(IMaps ipMap, int hWndParent, string bstrTitle, bool vblnItalicizeReplica);
        /// <summary>
        /// Takes an ISet; the other arguments match Map_SelectWorkspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IWorkspace Workspaces_SelectWorkspace(ISet ipMap, int hWndParent, string bstrTitle, bool vblnItalicizeReplica);
        /// <summary>
        /// One workspace in, one bool out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Workspace_HasReplica(IWorkspace ipWorkspace);
        /// <summary>
        /// IArray in, ISet wrapper out; Set_CreateArray has the opposite signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ISet Array_CreateSet(IArray ipArray);
        /// <summary>
        /// ISet in, IArray wrapper out, the reverse of Array_CreateSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IArray Set_CreateArray(ISet ipSet);
        /// <summary>
        /// A byte[] return is marshalled from a SAFEARRAY of bytes into a new managed array; the
        /// handle goes in as a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] System_LoadPNGDataFromResource(int hBitmap);
    }
}
