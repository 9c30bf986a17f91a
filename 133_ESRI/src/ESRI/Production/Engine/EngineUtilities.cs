/*
 * Exposes production cartography and workspace administration operations to managed code as static
 * methods, each of which forwards its arguments unchanged to an IPLTSUtils COM object and returns
 * that object's result. CartoUtilities covers page layout elements, maps, map frames, rotation
 * angles and page-unit conversions. UpgradeUtilities covers product library files and creating,
 * upgrading and removing production workspaces. Each class keeps its own public static IPLTSUtils
 * instance, built by a field initializer before first use, so the two classes use different
 * objects unless a caller assigns one field from the other. No method adds checks or catches
 * errors, so null arguments reach the COM object as they are, and failed COM calls surface as the
 * exceptions .NET interop raises for failing results.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.GeoDatabaseDistributed;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Static facade over IPLTSUtils for layout and map work. ComVisible(false) keeps this managed
    /// type out of the COM type library even if the assembly is registered, so only .NET code calls
    /// it. The class has no instance members.
    /// </summary>
    [ComVisible(false)]
    public class CartoUtilities
    {
        /// <summary>
        /// Every CartoUtilities method shares this single COM object. The field is public and
        /// writable, so a caller may assign another IPLTSUtils implementation, and all later calls
        /// through this class then go to it. No method here releases the object.
        /// </summary>
        static public IPLTSUtils m_ipUtils = new PLTSUtilsClass();

        /// <summary>
        /// The alignment and positioning wrappers take two elements, an IActiveView and blnRefresh,
        /// and pass all four through unchanged. Which element moves and which serves as the
        /// reference is settled inside IPLTSUtils by argument position, so callers must keep the
        /// order they use.
        /// </summary>
        public static void Element_AlignBottom(IElement ipElement1, IElement ipElement2, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_AlignBottom(ipElement1, ipElement2, ipActiveView, blnRefresh);
        }

        public static void Element_AlignLeft(IElement ipElement1, IElement ipElement2, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_AlignLeft(ipElement1, ipElement2, ipActiveView, blnRefresh);
        }

        public static void Element_AlignRight(IElement ipElement1, IElement ipElement2, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_AlignRight(ipElement1, ipElement2, ipActiveView, blnRefresh);
        }

        public static void Element_AlignTop(IElement ipElement1, IElement ipElement2, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_AlignTop(ipElement1, ipElement2, ipActiveView, blnRefresh);
        }

        /// <summary>
        /// Returns whatever element IPLTSUtils builds from the point and marker symbol. The wrapper
        /// itself neither adds the element to a graphics container nor refreshes any view.
        /// </summary>
        public static IMarkerElement Element_BuildMarkerElement(IPoint ipPoint, IMarkerSymbol ipMarkerSymbol)
        {
            return m_ipUtils.Element_BuildMarkerElement(ipPoint, ipMarkerSymbol);
        }

        public static IFillShapeElement Element_BuildPolygonElement(IPolygon ipPolygon, IFillSymbol ipFillSymbol)
        {
            return m_ipUtils.Element_BuildPolygonElement(ipPolygon, ipFillSymbol);
        }

        public static ILineElement Element_BuildPolylineElement(IPolyline ipPolyline, ILineSymbol ipLineSymbol)
        {
            return m_ipUtils.Element_BuildPolylineElement(ipPolyline, ipLineSymbol);
        }

        /// <summary>
        /// dblAngle is forwarded with the text and symbol without any unit conversion, so it must
        /// already be in whatever unit IPLTSUtils expects.
        /// </summary>
        public static ITextElement Element_BuildTextElement(IPoint ipPoint, ITextSymbol ipTextSymbol, string strText, double dblAngle)
        {
            return m_ipUtils.Element_BuildTextElement(ipPoint, ipTextSymbol, strText, dblAngle);
        }

        /// <summary>
        /// This variant takes three elements, and their roles are fixed by position in the
        /// forwarded call. Reordering the arguments at a call site changes which element IPLTSUtils
        /// treats in which role.
        /// </summary>
        public static void Element_CenterBetweenX(IElement ipElement1, IElement ipElement2, IElement ipElement3, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_CenterBetweenX(ipElement1, ipElement2, ipElement3, ipActiveView, blnRefresh);
        }

        public static void Element_CenterBetweenY(IElement ipElement1, IElement ipElement2, IElement ipElement3, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_CenterBetweenY(ipElement1, ipElement2, ipElement3, ipActiveView, blnRefresh);
        }

        public static void Element_CenterX(IElement ipElement1, IElement ipElement2, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_CenterX(ipElement1, ipElement2, ipActiveView, blnRefresh);
        }

        public static void Element_CenterY(IElement ipElement1, IElement ipElement2, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_CenterY(ipElement1, ipElement2, ipActiveView, blnRefresh);
        }

        public static void Element_Down(IElement ipElement1, IElement ipElement2, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_Down(ipElement1, ipElement2, ipActiveView, blnRefresh);
        }

        /// <summary>
        /// The two scale factors reach IPLTSUtils in width-then-height order. Element_Resize below
        /// takes height first, so be careful when passing the same pair of values to both methods.
        /// </summary>
        public static IElement Element_FindClosestElementByScaledArea(IElement ipElement, IElementArray ipSearchElements, double dblScaleWidth, double dblScaleHeight)
        {
            return m_ipUtils.Element_FindClosestElementByScaledArea(ipElement, ipSearchElements, dblScaleWidth, dblScaleHeight);
        }

        public static double Element_GetArea(IElement ipElement)
        {
            return m_ipUtils.Element_GetArea(ipElement);
        }

        /// <summary>
        /// The caller's out variables are passed straight into the COM call, so dblX and dblY hold
        /// exactly what IPLTSUtils writes, with nothing recomputed here.
        /// </summary>
        public static void Element_GetCenterOffset(IElement ipFromElement, IElement ipToElement, out double dblX, out double dblY)
        {
            m_ipUtils.Element_GetCenterOffset(ipFromElement, ipToElement, out dblX, out dblY);
        }

        /// <summary>
        /// Both text-element geometry helpers take an IDisplay from the caller, because this class
        /// holds no display of its own.
        /// </summary>
        public static IEnvelope Element_GetTextElementEnvelope(ITextElement ipTextElement, IDisplay ipDisplay)
        {
            return m_ipUtils.Element_GetTextElementEnvelope(ipTextElement, ipDisplay);
        }

        public static IPolygon Element_GetTextElementOutline(ITextElement ipTextElement, IDisplay ipDisplay)
        {
            return m_ipUtils.Element_GetTextElementOutline(ipTextElement, ipDisplay);
        }

        /// <summary>
        /// Returns the name IPLTSUtils settles on for strProposedName against ipGContainer. The
        /// container is only passed in and is not altered by this wrapper.
        /// </summary>
        public static string Element_GetUniqueElementName(string strProposedName, IGraphicsContainer ipGContainer)
        {
            return m_ipUtils.Element_GetUniqueElementName(strProposedName, ipGContainer);
        }

        /// <summary>
        /// The GreaterThan and LessThan variants add dblDistance to the usual element pair, view
        /// and refresh flag. The distance is not converted here, so it must already be in the units
        /// the COM object works in.
        /// </summary>
        public static void Element_GreaterThanBottom(IElement ipElement1, IElement ipElement2, double dblDistance, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_GreaterThanBottom(ipElement1, ipElement2, dblDistance, ipActiveView, blnRefresh);
        }

        public static void Element_GreaterThanLeft(IElement ipElement1, IElement ipElement2, double dblDistance, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_GreaterThanLeft(ipElement1, ipElement2, dblDistance, ipActiveView, blnRefresh);
        }

        public static void Element_GreaterThanRight(IElement ipElement1, IElement ipElement2, double dblDistance, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_GreaterThanRight(ipElement1, ipElement2, dblDistance, ipActiveView, blnRefresh);
        }

        public static void Element_GreaterThanTop(IElement ipElement1, IElement ipElement2, double dblDistance, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_GreaterThanTop(ipElement1, ipElement2, dblDistance, ipActiveView, blnRefresh);
        }

        public static void Element_Left(IElement ipElement1, IElement ipElement2, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_Left(ipElement1, ipElement2, ipActiveView, blnRefresh);
        }

        public static void Element_LessThanBottom(IElement ipElement1, IElement ipElement2, double dblDistance, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_LessThanBottom(ipElement1, ipElement2, dblDistance, ipActiveView, blnRefresh);
        }

        public static void Element_LessThanLeft(IElement ipElement1, IElement ipElement2, double dblDistance, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_LessThanLeft(ipElement1, ipElement2, dblDistance, ipActiveView, blnRefresh);
        }

        public static void Element_LessThanRight(IElement ipElement1, IElement ipElement2, double dblDistance, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_LessThanRight(ipElement1, ipElement2, dblDistance, ipActiveView, blnRefresh);
        }

        public static void Element_LessThanTop(IElement ipElement1, IElement ipElement2, double dblDistance, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_LessThanTop(ipElement1, ipElement2, dblDistance, ipActiveView, blnRefresh);
        }

        public static void Element_MoveElement(IElement ipElement, double dblXMin, double dblYMin, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_MoveElement(ipElement, dblXMin, dblYMin, ipActiveView, blnRefresh);
        }

        public static void Element_Right(IElement ipElement1, IElement ipElement2, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_Right(ipElement1, ipElement2, ipActiveView, blnRefresh);
        }

        public static void Element_Up(IElement ipElement1, IElement ipElement2, IActiveView ipActiveView, bool blnRefresh)
        {
            m_ipUtils.Element_Up(ipElement1, ipElement2, ipActiveView, blnRefresh);
        }

        /// <summary>
        /// ipFromArray goes first and ipToArray second, matching the order of the COM signature.
        /// </summary>
        public static void ElementArray_AppendElements(IElementArray ipFromArray, IElementArray ipToArray)
        {
            m_ipUtils.ElementArray_AppendElements(ipFromArray, ipToArray);
        }

        /// <summary>
        /// blnRecursive is forwarded as is. The group-element, page layout and graphics container
        /// searches below take the same flag.
        /// </summary>
        public static IElementArray ElementArray_FindMapFrames(IElementArray ipElements, bool blnRecursive)
        {
            return m_ipUtils.ElementArray_FindMapFrames(ipElements, blnRecursive);
        }

        public static IElementArray GroupElement_FindMapFrames(IGroupElement ipGroupElement, bool blnRecursive)
        {
            return m_ipUtils.GroupElement_FindMapFrames(ipGroupElement, blnRecursive);
        }

        public static void GroupElement_UngroupAndRemove(IGroupElement ipGroupElement, IGraphicsContainer ipGraphicsContainer)
        {
            m_ipUtils.GroupElement_UngroupAndRemove(ipGroupElement, ipGraphicsContainer);
        }

        /// <summary>
        /// Only the two map references pass through, with ipFromMap first and ipToMap second.
        /// </summary>
        public static void Map_AppendLayersFromMap(IMap ipFromMap, IMap ipToMap)
        {
            m_ipUtils.Map_AppendLayersFromMap(ipFromMap, ipToMap);
        }

        public static IFeatureClass Map_GetFeatureClassFromName(IMap ipMap, string strUnqualifiedName)
        {
            return m_ipUtils.Map_GetFeatureClassFromName(ipMap, strUnqualifiedName);
        }

        /// <summary>
        /// The feature layer lookups forward the name, the esriGeometryType filter and
        /// blnCaseSensitive. When nothing matches, the caller receives whatever IPLTSUtils returns
        /// for that case.
        /// </summary>
        public static IFeatureLayer Map_GetFeatureLayer(IMap ipMap, string strLayerName, esriGeometryType eGeometryType, bool blnCaseSensitive)
        {
            return m_ipUtils.Map_GetFeatureLayer(ipMap, strLayerName, eGeometryType, blnCaseSensitive);
        }

        public static IFeatureLayer Map_GetFeatureLayerFromFeatureClassName(IMap ipMap, string strFeatureClassName, esriGeometryType eGeometryType, bool blnCaseSensitive)
        {
            return m_ipUtils.Map_GetFeatureLayerFromFeatureClassName(ipMap, strFeatureClassName, eGeometryType, blnCaseSensitive);
        }

        public static IFeatureLayer Map_GetFeatureLayerWithLargestSelection(IMap ipMap)
        {
            return m_ipUtils.Map_GetFeatureLayerWithLargestSelection(ipMap);
        }

        public static IFeatureLayer Map_GetFirstFeatureLayerWithSelection(IMap ipMap)
        {
            return m_ipUtils.Map_GetFirstFeatureLayerWithSelection(ipMap);
        }

        public static ILayer Map_GetLayerFromName(IMap ipMap, string strLayerName, bool blnCaseSensitive)
        {
            return m_ipUtils.Map_GetLayerFromName(ipMap, strLayerName, blnCaseSensitive);
        }

        public static void Map_GetLayerFromObjectPointer(IMap ipMap, int intObjPtr)
        {
            m_ipUtils.Map_GetLayerFromObjectPointer(ipMap, intObjPtr);
        }

        public static IRasterLayer Map_GetRasterLayer(IMap ipMap, string strLayerName, bool blnCaseSensitive)
        {
            return m_ipUtils.Map_GetRasterLayer(ipMap, strLayerName, blnCaseSensitive);
        }

        public static bool Map_HasLayer(IMap ipMap, ILayer ipLayer)
        {
            return m_ipUtils.Map_HasLayer(ipMap, ipLayer);
        }

        /// <summary>
        /// The map frame helpers take the area of interest as an IPolygon. SizeMapFrame also takes
        /// dblScale and the page layout, forwarded in that order.
        /// </summary>
        public static void MapFrame_CenterExtent(IMapFrame ipMapFrame, IPolygon ipPolygonAOI)
        {
            m_ipUtils.MapFrame_CenterExtent(ipMapFrame, ipPolygonAOI);
        }

        public static void MapFrame_ContainExtent(IMapFrame ipMapFrame, IPolygon ipPolygonAOI)
        {
            m_ipUtils.MapFrame_ContainExtent(ipMapFrame, ipPolygonAOI);
        }

        public static void MapFrame_SizeMapFrame(IMapFrame ipMapFrame, IPolygon ipPolygonAOI, double dblScale, IPageLayout ipPageLayout)
        {
            m_ipUtils.MapFrame_SizeMapFrame(ipMapFrame, ipPolygonAOI, dblScale, ipPageLayout);
        }

        /// <summary>
        /// The three rotation helpers each return a double angle that IPLTSUtils computes from the
        /// polygon, with no conversion here. GetBestFitAngle also forwards blnVertical unchanged.
        /// </summary>
        public static double MapRotation_GetAOIBaseAngle(IPolygon ipPolygon)
        {
            return m_ipUtils.MapRotation_GetAOIBaseAngle(ipPolygon);
        }

        public static double MapRotation_GetBestFitAngle(IPolygon ipPolygon, bool blnVertical)
        {
            return m_ipUtils.MapRotation_GetBestFitAngle(ipPolygon, blnVertical);
        }

        public static double MapRotation_GetTrueNorthAngle(IPolygon ipPolygon)
        {
            return m_ipUtils.MapRotation_GetTrueNorthAngle(ipPolygon);
        }

        /// <summary>
        /// Converts through ipPage. PageUnitsToMeters below converts in the opposite direction
        /// through the same kind of page object.
        /// </summary>
        public static double MetersToPage(double dblMeters, IPage ipPage)
        {
            return m_ipUtils.MetersToPage(dblMeters, ipPage);
        }

        /// <summary>
        /// The out values come back height ratio first, then width ratio. This is the reverse of
        /// the width-then-height order in Element_FindClosestElementByScaledArea, so mixing the two
        /// up swaps the axes.
        /// </summary>
        public static void Page_GetScaleRatio(IPage ipFromPage, IPage ipToPage, out double dblHeightRatio, out double dblWidthRatio)
        {
            m_ipUtils.Page_GetScaleRatio(ipFromPage, ipToPage, out dblHeightRatio, out dblWidthRatio);
        }

        /// <summary>
        /// Looks up a layout element by strName, and blnCaseSensitive is forwarded so IPLTSUtils
        /// decides how the names are compared.
        /// </summary>
        public static IElement PageLayout_GetElementFromName(IPageLayout ipPageLayout, string strName, bool blnCaseSensitive)
        {
            return m_ipUtils.PageLayout_GetElementFromName(ipPageLayout, strName, blnCaseSensitive);
        }

        public static IElement PageLayout_GetElementFromObjectPointer(IPageLayout ipPageLayout, int intObjPtr)
        {
            return m_ipUtils.PageLayout_GetElementFromObjectPointer(ipPageLayout, intObjPtr);
        }

        public static IElementArray PageLayout_GetMapFrames(IPageLayout ipPageLayout, bool blnRecursive)
        {
            return m_ipUtils.PageLayout_GetMapFrames(ipPageLayout, blnRecursive);
        }

        public static double PageUnitsToMeters(double dblPageUnits, IPage ipPage)
        {
            return m_ipUtils.PageUnitsToMeters(dblPageUnits, ipPage);
        }

        /// <summary>
        /// The projection angle and center-point helpers take the same ITextElement and IDisplay
        /// pair as the envelope and outline helpers above.
        /// </summary>
        public static double TextElement_GetProjectionAngle(ITextElement ipTextElement, IDisplay ipDisplay)
        {
            return m_ipUtils.TextElement_GetProjectionAngle(ipTextElement, ipDisplay);
        }

        public static IPoint TextElement_GetTextBoxCenterPoint(ITextElement ipTextElement, IDisplay ipDisplay)
        {
            return m_ipUtils.TextElement_GetTextBoxCenterPoint(ipTextElement, ipDisplay);
        }

        /// <summary>
        /// Height comes before width here, unlike the scaled-area search above. Both doubles are
        /// forwarded untouched.
        /// </summary>
        public static void Element_Resize(IElement ipElement, double dblHeight, double dblWidth)
        {
            m_ipUtils.Element_Resize(ipElement, dblHeight, dblWidth);
        }

        /// <summary>
        /// The returned IActiveView can be passed as the ipActiveView argument of the positioning
        /// wrappers above.
        /// </summary>
        public static IActiveView PageLayout_GetActiveView(IPageLayout ipPageLayout)
        {
            return m_ipUtils.PageLayout_GetActiveView(ipPageLayout);
        }

        /// <summary>
        /// Finds a map in the layout by strName. Unlike the other name lookups in this class, it
        /// takes no case-sensitivity flag.
        /// </summary>
        public static IMap PageLayout_GetMapByName(IPageLayout ipPagelayout, string strName)
        {
            return m_ipUtils.PageLayout_GetMapByName(ipPagelayout, strName);
        }

        public static void PageLayout_FlashElement(IPageLayout ipPageLayout, IElement ipElement)
        {
            m_ipUtils.PageLayout_FlashElement(ipPageLayout, ipElement);
        }

        /// <summary>
        /// Matches a layer by its feature class object rather than by name, which complements the
        /// name-based layer lookups above.
        /// </summary>
        public static IFeatureLayer Map_FindFeatureLayer(IMap ipMap, IFeatureClass ipFeatureClass)
        {
            return m_ipUtils.Map_FindFeatureLayer(ipMap, ipFeatureClass);
        }

        /// <summary>
        /// Returns the bool from IPLTSUtils unchanged, telling whether ipElement is in the
        /// container.
        /// </summary>
        public static bool GraphicsContainer_ElementExists(IGraphicsContainer ipGraphicsContainer, IElement ipElement)
        {
            return m_ipUtils.GraphicsContainer_ElementExists(ipGraphicsContainer, ipElement);
        }

        /// <summary>
        /// Collects maps from the container as an IMapArray, with blnRecursive forwarded like the
        /// other search methods.
        /// </summary>
        public static IMapArray GraphicsContainer_GetMaps(IGraphicsContainer ipGContainer, bool blnRecursive)
        {
            return m_ipUtils.GraphicsContainer_GetMaps(ipGContainer, blnRecursive);
        }
        
        /// <summary>
        /// The COM method returns the selected workspace, and this wrapper assigns that return to
        /// the ref parameter. Whatever the caller stored in pipSelectedWorkspace beforehand is
        /// therefore always overwritten, even when the result is null. hWndParent, bstrTitle and
        /// vblnItalicizeReplica are forwarded unchanged.
        /// </summary>
        public static void Map_SelectWorkspace(IMap ipMap, int hWndParent, string bstrTitle, bool vblnItalicizeReplica, ref IWorkspace pipSelectedWorkspace)
        {
            pipSelectedWorkspace = m_ipUtils.Map_SelectWorkspace(ipMap, hWndParent, bstrTitle, vblnItalicizeReplica);
        }

        /// <summary>
        /// Works like Map_SelectWorkspace but over an IMaps collection, and the ref parameter is
        /// likewise always overwritten with the COM result.
        /// </summary>
        public static void Maps_SelectWorkspace(IMaps ipMap, int hWndParent, string bstrTitle, bool vblnItalicizeReplica, ref IWorkspace pipSelectedWorkspace)
        {
            pipSelectedWorkspace = m_ipUtils.Maps_SelectWorkspace(ipMap, hWndParent, bstrTitle, vblnItalicizeReplica);
        }


    }

    /// <summary>
    /// Static facade over IPLTSUtils for product library files and production workspace setup. Like
    /// CartoUtilities, it is hidden from COM and has no instance members.
    /// </summary>
    [ComVisible(false)]
    public class UpgradeUtilities
    {
        /// <summary>
        /// This IPLTSUtils instance is separate from the one in CartoUtilities and is created by
        /// its own field initializer. Replacing one field does not affect the other.
        /// </summary>
        static public IPLTSUtils m_ipUtils = new PLTSUtilsClass();

        /// <summary>
        /// Drops the current IPLTSUtils reference and creates a fresh PLTSUtilsClass, so every
        /// later UpgradeUtilities call goes to the new object. The old object is not released here,
        /// and CartoUtilities.m_ipUtils is left untouched. The field initializer already creates an
        /// instance, so calling this method is not needed before first use.
        /// </summary>
        public static void InitializeInternalUtilities()
        {
            m_ipUtils = new PLTSUtilsClass();
        }

        /// <summary>
        /// Returns the UID that IPLTSUtils assigns to the new entry, with ipAssociatedID forwarded
        /// as is. That UID has the type the ipPCatEntryID parameters of the methods below expect.
        /// </summary>
        public static UID ProductLibrary_CreateCKBFile(IProductionWorkspace ipProductionWorkspace, string strFilename, string strDescription, string strComment, string strFileLocation, 
            string strMetadata, UID ipAssociatedID)
        {
            return m_ipUtils.ProductLibrary_CreateCKBFile(ipProductionWorkspace, strFilename, strDescription, strComment, strFileLocation, strMetadata, ipAssociatedID);
        }

        /// <summary>
        /// Checkout, check-in and get-to-disk return the bool from the COM call unchanged. A false
        /// result reaches the caller as false and is not turned into an exception.
        /// </summary>
        public static bool ProductLibrary_CheckoutCKBFile(IProductionWorkspace ipProductionWorkspace, UID ipPCatEntryID, string sFileName, string sCheckoutLocation, bool blnOverwrite)
        {
            return m_ipUtils.ProductLibrary_CheckoutCKBFile(ipProductionWorkspace, ipPCatEntryID, sFileName, sCheckoutLocation, blnOverwrite); 
        }

        /// <summary>
        /// Check-in takes sMetadata in the position where checkout takes blnOverwrite. The other
        /// four arguments line up with the checkout call.
        /// </summary>
        public static bool ProductLibrary_CheckinCKBFile(IProductionWorkspace ipProductionWorkspace, UID ipPCatEntryID, string sFileName, string sCheckoutLocation, string sMetadata)
        {
            return m_ipUtils.ProductLibrary_CheckinCKBFile(ipProductionWorkspace, ipPCatEntryID, sFileName, sCheckoutLocation, sMetadata);
        }

        public static bool ProductLibrary_GetFileToDisk(IProductionWorkspace ipProductionWorkspace, UID ipPCatEntryID, string sFileName, string sCheckoutLocation, bool blnOverwrite)
        {
            return m_ipUtils.ProductLibrary_GetFileToDisk(ipProductionWorkspace, ipPCatEntryID, sFileName, sCheckoutLocation, blnOverwrite);
        }

        /// <summary>
        /// GetEntryPathByID and GetIDByEntryPath map between a UID and a path string in opposite
        /// directions, and both resolve within ipProductionWorkspace.
        /// </summary>
        public static string ProductLibrary_GetEntryPathByID(IProductionWorkspace ipProductionWorkspace, UID ipPCatEntryID)
        {
            return m_ipUtils.ProductLibrary_GetEntryPathByID(ipProductionWorkspace, ipPCatEntryID);
        }

        public static UID ProductLibrary_GetIDByEntryPath(IProductionWorkspace ipProductionWorkspace, string strEntryPath)
        {
            return m_ipUtils.ProductLibrary_GetIDByEntryPath(ipProductionWorkspace, strEntryPath);
        }

        /// <summary>
        /// Forwards to Upgrade_ReplaceDataModelVersion rather than to a ProductLibrary_ method, so
        /// search for that name when tracing this call into IPLTSUtils.
        /// </summary>
        public static void ProductLibrary_ReplaceDataModelVersion(IProductionWorkspace ipProductionWorkspace, UID ipModelVersionID, tagCDBVersionData tNewVersion, string strSchemaXml)
        {
            m_ipUtils.Upgrade_ReplaceDataModelVersion(ipProductionWorkspace, ipModelVersionID, tNewVersion, strSchemaXml);
        }

        /// <summary>
        /// Returns the IBSTRArray that IPLTSUtils produces for strModelName, as received.
        /// </summary>
        public static IBSTRArray Upgrade_GetRelatedModelVersions(IProductionWorkspace ipProductionWorkspace, string strModelName)
        {
            return m_ipUtils.Upgrade_GetRelatedModelVersions(ipProductionWorkspace, strModelName);
        }

        /// <summary>
        /// The create, upgrade and remove calls take IGPMessages and ITrackCancel from the caller
        /// and pass them straight through, so message reporting and cancellation are handled by
        /// those objects and the COM code, not here. Create takes the list of supported solutions,
        /// while upgrade takes none.
        /// </summary>
        public static void ProductLibrary_CreateWorkspace(IWorkspace ipWorkspace, string strOwner, string strConfig, IBSTRArray ipSupportedSolutions, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel)
        {
            m_ipUtils.ProductLibrary_CreateWorkspace(ipWorkspace, strOwner, strConfig, ipSupportedSolutions, ipGPMessages, ipTrackCancel);
        }

        public static void ProductLibrary_UpgradeWorkspace(IWorkspace ipWorkspace, string strOwner, string strConfig, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel)
        {
            m_ipUtils.ProductLibrary_UpgradeWorkspace(ipWorkspace, strOwner, strConfig, ipGPMessages, ipTrackCancel);
        }

        /// <summary>
        /// Remove takes the list of removed solutions and no config string, unlike create and
        /// upgrade.
        /// </summary>
        public static void ProductLibrary_RemoveWorkspace(IWorkspace ipWorkspace, string strOwner, IBSTRArray ipRemovedSolutions, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel)
        {
            m_ipUtils.ProductLibrary_RemoveWorkspace(ipWorkspace, strOwner, ipRemovedSolutions, ipGPMessages, ipTrackCancel);
        }

        /// <summary>
        /// These three ProductionDatabase methods mirror the three ProductLibrary workspace methods
        /// above with identical parameter lists. They differ only in which IPLTSUtils method
        /// receives the arguments.
        /// </summary>
        public static void ProductionDatabase_CreateWorkspace(IWorkspace ipWorkspace, string strOwner, string strConfig, IBSTRArray ipSupportedSolutions, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel)
        {
            m_ipUtils.ProductionDatabase_CreateWorkspace(ipWorkspace, strOwner, strConfig, ipSupportedSolutions, ipGPMessages, ipTrackCancel);
        }

        public static void ProductionDatabase_UpgradeWorkspace(IWorkspace ipWorkspace, string strOwner, string strConfig, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel)
        {
            m_ipUtils.ProductionDatabase_UpgradeWorkspace(ipWorkspace, strOwner, strConfig, ipGPMessages, ipTrackCancel);
        }

        public static void ProductionDatabase_RemoveWorkspace(IWorkspace ipWorkspace, string strOwner, IBSTRArray ipRemovedSolutions, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel)
        {
            m_ipUtils.ProductionDatabase_RemoveWorkspace(ipWorkspace, strOwner, ipRemovedSolutions, ipGPMessages, ipTrackCancel);
        }

        /// <summary>
        /// Forwards the workspace, owner and productionDataWorkspaceType value, and returns the
        /// solution list exactly as IPLTSUtils gives it.
        /// </summary>
        public static IBSTRArray ProductionWorkspace_GetSupportedSolutions(IWorkspace ipWorkspace, string strOwner, productionDataWorkspaceType eWorkspaceType)
        {
            return m_ipUtils.ProductionWorkspace_GetSupportedSolutions(ipWorkspace, strOwner, eWorkspaceType);
        }

    }
}
