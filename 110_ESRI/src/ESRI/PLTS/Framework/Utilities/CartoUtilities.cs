/*
 * Gives .NET callers static access to a set of helpers for maps, page layouts, elements, element
 * arrays and text, by forwarding each call with its arguments unchanged to one IPLTSUtils object
 * held in m_ipUtils. No method here adds logic, checks arguments or catches errors, so behaviour
 * on null or invalid input is whatever that object does. The object is created once when the type
 * is first used, and every caller shares it. The class is hidden from COM, so only managed code
 * reaches these wrappers.
 */
using System;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.esriSystem;
using ESRI.PLTS.Framework.COM;
using ESRI.PLTS.Framework.Utilities;

namespace ESRI.PLTS.Framework.Utilities
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CartoUtilities
    {
        #region Element Methods
        /// <summary>
        /// The alignment methods (AlignBottom through AlignTop, plus Left, Right, Up and Down
        /// below) pass two elements, the active view and blnRefresh straight through. How the
        /// elements are placed and whether the view is redrawn are decided by m_ipUtils, not here.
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
        /// Each builder returns the element m_ipUtils creates from the geometry and symbol given.
        /// Nothing is added to any graphics container in this class.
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
        /// dblAngle is forwarded with the point, symbol and text without conversion.
        /// </summary>
        public static ITextElement Element_BuildTextElement(IPoint ipPoint, ITextSymbol ipTextSymbol, string strText, double dblAngle)
        {
            return m_ipUtils.Element_BuildTextElement(ipPoint, ipTextSymbol, strText, dblAngle);
        }
        /// <summary>
        /// These methods take three elements plus the view. How the three are used is set by the
        /// m_ipUtils implementation.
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
        /// dblScaleWidth and dblScaleHeight are passed in that order, width before height, along
        /// with the element and the array to search.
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
        /// dblX and dblY are filled directly from the forwarded call's out parameters.
        /// </summary>
        public static void Element_GetCenterOffset(IElement ipFromElement, IElement ipToElement,out double dblX, out double dblY)
        {
            m_ipUtils.Element_GetCenterOffset(ipFromElement, ipToElement, out dblX, out dblY);
        }
        /// <summary>
        /// Both text geometry helpers take the display along with the element and return
        /// m_ipUtils's envelope or outline as is.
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
        /// The returned name comes entirely from m_ipUtils, based on the proposed name and the
        /// contents of the container.
        /// </summary>
        public static string Element_GetUniqueElementName(string strProposedName, IGraphicsContainer ipGContainer)
        {
            return m_ipUtils.Element_GetUniqueElementName(strProposedName, ipGContainer);
        }
        /// <summary>
        /// The GreaterThan and LessThan methods add a dblDistance argument between the elements and
        /// the view. Its units and the comparison itself live in m_ipUtils.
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
        /// <summary>
        /// dblXMin and dblYMin are forwarded as given, together with the view and refresh flag, as
        /// in the other element placement methods.
        /// </summary>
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
        #endregion

        #region Element Array Methods
        /// <summary>
        /// Returns nothing, so any effect of the copy is visible only through the two arrays passed
        /// in.
        /// </summary>
        public static void ElementArray_AppendElements(IElementArray ipFromArray, IElementArray ipToArray)
        {
            m_ipUtils.ElementArray_AppendElements(ipFromArray, ipToArray);
        }

        /// <summary>
        /// blnRecursive is forwarded unchanged, as in GroupElement_FindMapFrames and
        /// PageLayout_GetMapFrames.
        /// </summary>
        public static IElementArray ElementArray_FindMapFrames(IElementArray ipElements, bool blnRecursive)
        {
            return m_ipUtils.ElementArray_FindMapFrames(ipElements, blnRecursive);
        }
        #endregion

        #region Group Element Methods
        public static IElementArray GroupElement_FindMapFrames(IGroupElement ipGroupElement, bool blnRecursive)
        {
            return m_ipUtils.GroupElement_FindMapFrames(ipGroupElement, blnRecursive);
        }

        /// <summary>
        /// Hands the group and the graphics container to m_ipUtils as is. The effect on the
        /// container depends on that call.
        /// </summary>
        public static void GroupElement_UngroupAndRemove(IGroupElement ipGroupElement, IGraphicsContainer ipGraphicsContainer)
        {
            m_ipUtils.GroupElement_UngroupAndRemove(ipGroupElement, ipGraphicsContainer);
        }
        #endregion

        #region Map Methods
        /// <summary>
        /// Both maps are passed in the order given, the source first and the destination second.
        /// </summary>
        public static void Map_AppendLayersFromMap(IMap ipFromMap, IMap ipToMap)
        {
            m_ipUtils.Map_AppendLayersFromMap(ipFromMap, ipToMap);
        }

        /// <summary>
        /// Name lookups pass the name and, where the method has one, blnCaseSensitive unchanged.
        /// The matching rules belong to m_ipUtils.
        /// </summary>
        public static IFeatureClass Map_GetFeatureClassFromName(IMap ipMap, string strUnqualifiedName)
        {
            return m_ipUtils.Map_GetFeatureClassFromName(ipMap, strUnqualifiedName);
        }

        /// <summary>
        /// eGeometryType is forwarded with the layer name, without translation, as an extra
        /// condition on the lookup.
        /// </summary>
        public static IFeatureLayer Map_GetFeatureLayer(IMap ipMap, string strLayerName, esriGeometryType eGeometryType, bool blnCaseSensitive)
        {
            return m_ipUtils.Map_GetFeatureLayer(ipMap, strLayerName, eGeometryType, blnCaseSensitive);
        }

        public static IFeatureLayer Map_GetFeatureLayerFromFeatureClassName(IMap ipMap, String strFeatureClassName,
                esriGeometryType eGeometryType, bool blnCaseSensitive)
        {
            return m_ipUtils.Map_GetFeatureLayerFromFeatureClassName(ipMap, strFeatureClassName, eGeometryType, blnCaseSensitive);
        }

        /// <summary>
        /// The selection-based lookups take only the map and return m_ipUtils's result directly.
        /// </summary>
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

        /// <summary>
        /// Looks up the layer by feature class object rather than by name.
        /// </summary>
        public static IFeatureLayer Map_FindFeatureLayer(IMap ipMap, IFeatureClass ipFeatureClass)
        {
            return m_ipUtils.Map_FindFeatureLayer(ipMap, ipFeatureClass);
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
        #endregion

        #region MapFrame Methods
        /// <summary>
        /// The MapFrame methods give the frame and the AOI polygon to m_ipUtils. SizeMapFrame also
        /// passes the scale and the page layout.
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
        #endregion

        #region Map Rotation Methods
        /// <summary>
        /// Each rotation helper returns a double computed by m_ipUtils from the polygon.
        /// GetBestFitAngle also forwards blnVertical.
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
        #endregion
        #region Mapping Units Methods

        /// <summary>
        /// MetersToPage and PageUnitsToMeters forward the value and the page and return the
        /// converted double unchanged.
        /// </summary>
        public static double MetersToPage(double dblMeters, IPage ipPage)
        {
            return m_ipUtils.MetersToPage(dblMeters, ipPage);
        }

        /// <summary>
        /// Both ratios come back through out parameters filled by the forwarded call. The order is
        /// height then width, the reverse of the width-then-height order used by
        /// Element_FindClosestElementByScaledArea.
        /// </summary>
        public static void Page_GetScaleRatio(IPage ipFromPage, IPage ipToPage, out double dblHeightRatio, out double dblWidthRatio)
        {
            m_ipUtils.Page_GetScaleRatio(ipFromPage, ipToPage, out dblHeightRatio, out dblWidthRatio);
        }

        public static double PageUnitsToMeters(double dblPageUnits, IPage ipPage)
        {
            return m_ipUtils.PageUnitsToMeters(dblPageUnits, ipPage);
        }
        #endregion


        #region PageLayout Methods
        /// <summary>
        /// blnCaseSensitive is forwarded as given, and the element returned is m_ipUtils's match
        /// for strName.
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
        #endregion

        #region Text Element Methods
        /// <summary>
        /// Both text element helpers take the display as well as the element and return m_ipUtils's
        /// result without change.
        /// </summary>
        public static double TextElement_GetProjectionAngle(ITextElement ipTextElement, IDisplay ipDisplay)
        {
            return m_ipUtils.TextElement_GetProjectionAngle(ipTextElement, ipDisplay);
        }

        public static IPoint TextElement_GetTextBoxCenterPoint(ITextElement ipTextElement, IDisplay ipDisplay)
        {
            return m_ipUtils.TextElement_GetTextBoxCenterPoint(ipTextElement, ipDisplay);
        }
        #endregion
        #region Added for CDRG Provider
        /// <summary>
        /// dblHeight comes before dblWidth, the same order as Page_GetScaleRatio's outputs.
        /// </summary>
        public static void Element_Resize(IElement ipElement, double dblHeight, double dblWidth)
        {
            m_ipUtils.Element_Resize(ipElement, dblHeight, dblWidth);
        }
        #endregion
        #region Added for Collar Symbols
        /// <summary>
        /// Used to return a page layout's active view
        /// </summary>
        /// <param name="ipPageLayout"></param>
        /// <returns></returns>
        public static IActiveView PageLayout_GetActiveView(IPageLayout ipPageLayout)
        {
            return m_ipUtils.PageLayout_GetActiveView(ipPageLayout);
        }
        /// <summary>
        /// Finds a map by name through m_ipUtils. Unlike PageLayout_GetElementFromName, it has no
        /// case-sensitivity option.
        /// </summary>
        public static IMap PageLayout_GetMapByName (IPageLayout ipPagelayout, string strName)
        {
            return m_ipUtils.PageLayout_GetMapByName(ipPagelayout, strName);
        }

        /// <summary>
        /// Passes the layout and the element to m_ipUtils and returns nothing.
        /// </summary>
        public static void PageLayout_FlashElement(IPageLayout ipPageLayout, IElement ipElement)
        {
            m_ipUtils.PageLayout_FlashElement(ipPageLayout, ipElement);
        }
        #endregion
        #region Added to Support Infragistics
        /// <summary>
        /// Returns m_ipUtils's answer on whether ipElement is in the container, with no check of
        /// its own.
        /// </summary>
        public static bool GraphicsContainer_ElementExists(IGraphicsContainer ipGraphicsContainer, IElement ipElement)
        {
            return m_ipUtils.GraphicsContainer_ElementExists(ipGraphicsContainer, ipElement);
        }
        #endregion
        #region Added for Relief and Contour Label types
        /// <summary>
        /// Returns an IMapArray rather than the IElementArray that the map frame searches return.
        /// blnRecursive is forwarded unchanged.
        /// </summary>
        public static IMapArray GraphicsContainer_GetMaps(IGraphicsContainer ipGContainer, bool blnRecursive)
        {
            return m_ipUtils.GraphicsContainer_GetMaps(ipGContainer, blnRecursive);
        }
        #endregion



        /// <summary>
        /// Set by a static field initializer, which runs before any method above first uses it. If
        /// creating PLTSUtilsClass fails, the error surfaces as a TypeInitializationException on
        /// that first call and on every later call to the type. The field is public and not
        /// readonly, so assigning it changes what every wrapper calls.
        /// </summary>
        public static IPLTSUtils m_ipUtils = (IPLTSUtils)new PLTSUtilsClass();
    }
}
