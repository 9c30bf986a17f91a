/*
 * Zooms the host map to search-result extents, turns place phrases in the search text into a
 * spatial filter, draws or removes outlines for every result's bounding box, and drives the
 * options drop-down menu. The host application name picks the graphics container and hook helper:
 * ArcGlobe, ArcScene, ArcMap or ArcCatalog. For a phrase such as "X near Place", the text after
 * the proximity term goes to the geocoder, and the first candidate's extent is projected to WGS84
 * and then into map coordinates. The search text is cut at the term, and the map may zoom to that
 * extent. ShowAllExtents records the graphics already present, adds one hollow envelope per
 * result, and stores the new elements in _extentsOfALlResults so that RemoveAllHiglightedExtents
 * can delete exactly those later. Menu handlers set flags that other parts of the control read,
 * and they enable items based on the application, the organization account and the result types.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Web.Script.Serialization;
using System.Reflection;
using System.Globalization;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.ArcScene;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Search;
using ESRI.ArcGIS.SearchCore;
using ESRI.ArcGISExplorer.SearchControl.Properties;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGISExplorer.SearchControl
{ 
    public partial class SearchWindowControl : UserControl,ISearchWindow
    {
        #region Private Functions

        /// <summary>
        /// zoom to the bbox extent of the record
        /// </summary>
        private void ZoomToExtent(int itemIndex)
        {
            //upon zooming to a bbox extent, out of bounds map extent may happen and show empty screen
            //in order to prompt user, a search message in task pain will be shown if it happens later
            _bShowMissingBoundingCoordinatesMessage = true;

            // The helper returns null or an empty envelope when the record has no usable bounding
            // box; the method then stops, but the message flag set above stays true.
            IEnvelope env = GetItemEnvelopeInMapCoords(itemIndex);
            if (env == null || env.IsEmpty)
                return;
            
            // With asRatio true, width and height are scaled by 1.2 around the center, so a 10 x
            // 10 box becomes 12 x 12, which leaves a 10% margin on each side.
            env.Expand(1.2, 1.2, true);
            PerformHookAction(env, esriHookActions.esriHookActionsZoom);
        }

        /// <summary>
        /// Open a tool tip at cursor position: used to repar error
        /// </summary>
        /// <param name="message"></param>
        private void ShowToolTipUnderCursor(string message)
        {
            // The cursor position is made relative to webBrowser1, then moved 10 pixels left and
            // 30 up so the tip appears just above and left of the pointer.
            System.Drawing.Point pointCur = this.webBrowser1.PointToClient(Control.MousePosition);
            pointCur.X = pointCur.X - 10;
            pointCur.Y = pointCur.Y - 30;
            // OwnerDraw makes the tooltip raise its Draw event instead of painting itself;
            // toolTip1_Draw paints that event with caption colors. The tip is shown for 2000 ms.
            toolTip1.OwnerDraw = true;
            toolTip1.Show(message, this, pointCur, 2000);
        }

        /// <summary>
        /// convert envelope's coordinates to Map coordinates
        /// </summary>
        /// <param name="env"></param>
        private void ConvertEnvelopeCoordToMapCoord(ref IEnvelope env)
        {
            // A projection needs a known source system, so envelopes without one, or with an
            // unknown coordinate system, are left exactly as they are.
            if (env == null || env.IsEmpty || env.SpatialReference == null)
                return;
            if (env.SpatialReference is IUnknownCoordinateSystem)
                return;

            try
            {
                // In ArcGlobe the coordinates are not transformed; the envelope is only labeled
                // WGS84. The callers shown here pass envelopes already projected to WGS84, so the
                // numbers still match the label.
                if (_application.Name.ToLower() == "arcglobe")
                //globe
                {
                    ISpatialReferenceFactory spatialReferenceFactory = new
                    SpatialReferenceEnvironmentClass();
                    env.SpatialReference = (ISpatialReference)spatialReferenceFactory.CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);
                }
                else
                    //mxd
                {
                    // Project changes the envelope object in place to the map's spatial reference,
                    // so the caller's reference sees the new coordinates even without
                    // reassignment.
                    env.Project(_map.SpatialReference);
                }
            }
            catch (Exception exception)
            {
                // A failed projection is only logged, so the envelope may stay in its original
                // spatial reference.
                SearchCoreUtil.LogTraceException(exception.Message);
            }
        }

        /// <summary>
        /// get hook action
        /// </summary>
        /// <returns></returns>
        private IHookActions GetHookAction()
        {
            // Stays null for ArcScene, because the scene helper is not cast to IHookActions; zoom
            // and graphic actions therefore do nothing there.
            IHookActions action = null;
            try
            {
                if (_application.Name.ToLower() == "arcglobe")
                //globe
                {
                    IGlobeHookHelper globeHook = new GlobeHookHelperClass();
                    // Binding the helper to the application gives it access to the active view or
                    // globe it acts on.
                    globeHook.Hook = _application;
                    action = globeHook as IHookActions;
                }
                else if (_application.Name.ToLower() == "arcscene")
                //scene
                {
                    ISceneHookHelper sceneHook = new SceneHookHelperClass();
                    sceneHook.Hook = _application;
                    //currently ISceneHookHelper doesn't derive from IHookActions
                }
                else
                {
                    // Every other application name, including ArcMap, uses the generic hook
                    // helper.
                    IHookHelper hook = new HookHelperClass();
                    hook.Hook = _application;
                    action = hook as IHookActions;
                }
            }
            catch (Exception exception)
            {
                SearchCoreUtil.LogTraceException(exception.Message);
            }
            // A new helper is created on each call, so nothing is cached between actions.
            return action;
        }

        /// <summary>
        /// Perform scene,globe and mxd zoom,highlight animation
        /// </summary>
        /// <param name="hookAction"></param>
        private void PerformHookAction(object ob, esriHookActions hookAction)
        {
            if (ob == null)
                return;

            try
            {
                // Errors from creating the helper or from the action are logged and swallowed, so
                // callers never see an exception from here.
                IHookActions action = GetHookAction();
                if (action != null)
                {
                    action.DoAction(ob, hookAction);
                }
            }
            catch (Exception exception)
            {
                SearchCoreUtil.LogTraceException(exception.Message);
            }
        }

        /// <summary>
        /// get Text-based spatial filter string found at a index in text string
        /// </summary>
        /// <param name="proximityIndex"></param>
        /// <param name="spatialRelation"></param>
        /// <returns></returns>
        private string CheckTextForProximityTerms(string text,ref int proximityIndex, ref SearchSpatialRelation spatialRelation)
        {
            // The flag is reset on every call, including empty input, so it only reflects the most
            // recent text checked.
            _bTextBasedSearchDetected = false;
            if (String.IsNullOrEmpty(text))
                return "";
          
            string tempText = "";
            // The terms are padded with spaces so that only whole words match. If
            // NearProximityTerm were "near", "parks near Boston" would find " near " at index 5,
            // set proximityIndex to 5, and return "Boston".
            string nearTerm = " " + Resources.NearProximityTerm.ToLower() + " ";
            string inTerm = " " + Resources.InProximityTerm.ToLower() + " ";
            int nearIndex = -1;
            int inIndex = -1;
            int nearTermLength = nearTerm.Length;
            int inTermLength=inTerm.Length;

            //first
            nearIndex = text.ToLower().IndexOf(nearTerm,0);
            //in
            inIndex = text.ToLower().IndexOf(inTerm,0);

            // The near term takes precedence: it is used even when the in term occurs earlier in
            // the text.
            if (nearIndex != -1)
            {
                tempText = text.Substring(nearIndex + (nearTermLength));
                proximityIndex = nearIndex;
                spatialRelation = SearchSpatialRelation.EsriSpatialRelNear;
                _bTextBasedSearchDetected = true;
            }
            else if (inIndex != -1)
            {
                tempText = text.Substring(inIndex + (inTermLength));
                proximityIndex = inIndex;
                spatialRelation = SearchSpatialRelation.EsriSpatialRelWithin;
                _bTextBasedSearchDetected = true;
            }
            // Returns "" when neither term is found; in that case proximityIndex and
            // spatialRelation keep the values the caller passed in.
            return tempText;
        }

        /// <summary>
        /// Remove all high lighted extents
        /// </summary>
        /// <param name="listOfExtentElements"></param>
        private void RemoveAllHiglightedExtents(List<IElement> listOfExtentElements)
        {
            // A null or empty list means nothing was drawn, so the container is not touched.
            if (listOfExtentElements == null || listOfExtentElements.Count == 0)
                return;
            try
            {
                IGraphicsContainer container = GetGraphicContainer();
                if (container == null)
                    return;

                // Checks first whether the container holds any element at all, so the full scan
                // and refresh are skipped when it is empty.
                container.Reset();
                if (container.Next() == null)
                    return;

                bool bDeleted = false;
                container.Reset();
                IElement element = container.Next();
                while (element != null)
                {
                    // Only elements recorded in the list are deleted; graphics the user added stay
                    // in place. The list itself is not cleared here.
                    if (listOfExtentElements.Contains(element))
                    {
                        container.DeleteElement(element);
                        bDeleted = true;
                    }
                    element = container.Next();
                }

                // The view is refreshed only when something was actually removed, which avoids a
                // redraw in the common case.
                IActiveView activeView = ((IBasicDocument2)_application.Document).ActiveView;
                //for ArcScene and ArcGlobe, scene graphics need to be refreshed
                if (bDeleted&& activeView!=null)
                {
                    activeView.Refresh();
                }
            }
            catch (Exception exception)
            {
                SearchCoreUtil.LogTraceException(exception.Message);
            }
        }

        /// <summary>
        /// Update the extents of all results
        /// </summary>
        /// <param name="preExistingElements"></param>
        private void UpdateExtentsOfAllResults(List<IElement> preExistingElements)
        {
            // Works together with ShowAllExtents: every container element not found in the
            // snapshot is treated as a newly drawn extent. With snapshot {A, B} and container {A,
            // B, C, D}, C and D are appended.
            try
            {
                IGraphicsContainer container = GetGraphicContainer();
                if (container == null)
                    return;

                container.Reset();
                if (container.Next() == null)
                    return;

                if (_extentsOfALlResults == null)
                {
                    // Created lazily on first use; later calls append to the existing list and
                    // never clear it.
                    _extentsOfALlResults = new List<IElement>();
                }

                container.Reset();
                IElement curElement = container.Next();
                // With no snapshot, every element in the container is recorded, including graphics
                // that existed before.
                if (preExistingElements != null)
                {
                    while (curElement != null)
                    {
                        if (!preExistingElements.Contains(curElement))
                        {
                            _extentsOfALlResults.Add(curElement);
                        }
                        curElement = container.Next();
                    }
                }
                else
                {
                    while (curElement != null)
                    {
                        _extentsOfALlResults.Add(curElement);
                        curElement= container.Next();
                    }
                }
            }
            catch (Exception exception)
            {
                SearchCoreUtil.LogTraceException(exception.Message);
            }
        }

        /// <summary>
        /// Remove element 
        /// </summary>
        /// <param name="element"></param>
        private void RemoveGraphicsElement(IElement element)
        {
            IGraphicsContainer container = null;
            IActiveView activeView = null;

            try
            {
                // ArcCatalog has no map graphics, so nothing is done there.
                string appName = _application.Name.ToLower();
                if (appName == "arccatalog")
                    return;

                if (appName == "arcglobe")// arc globe
                {
                    container = (((IGlobe)_map as IScene).BasicGraphicsLayer as IGraphicsContainer);
                }
                else if (appName == "arcmap")//arc map
                {
                    activeView = ((IBasicDocument2)_application.Document).ActiveView;
                    container = activeView.GraphicsContainer;
                }
                if (container == null)
                    return;

                // Elements that are null or have empty geometry are not deleted.
                if (element != null && !element.Geometry.IsEmpty)
                {
                    container.DeleteElement(element);
                }

                if (activeView != null && _higlightEnvelope != null)
                {
                    IScreenDisplay display = activeView.ScreenDisplay;
                    // Expand changes _higlightEnvelope itself, so each call enlarges it by another
                    // 20% before that area is repainted without the screen cache.
                    _higlightEnvelope.Expand(1.2, 1.2, true);
                    display.Invalidate(_higlightEnvelope, true, (short)esriScreenCache.esriNoScreenCache);
                }
            }
            catch (Exception exception)
            {
              SearchCoreUtil.LogTraceException(exception.Message);
            }
        }
        #endregion
        #region Other functions
        /// <summary>
        /// Find specific control on a winfowm Control
        /// </summary>
        /// <param name="form"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static Control FindControl(Form form, string name)
        {
            // Searches depth-first through each top-level control and returns the first one whose
            // Name matches exactly, or null when none does.
            foreach (Control child in form.Controls)
            {
                Control control = FindControl(form, child, name);
                if (control != null)
                {
                    return control;
                }
            }
            return null;
        }

        /// <summary>
        /// Find specific control on a winfowm Control
        /// </summary>
        /// <param name="form"></parame>
        /// <param name="control"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private static Control FindControl(Form form, Control control, string name)
        {
            // A control matches before its children are searched. The form argument is only passed
            // down through the recursion.
            if (control.Name == name)
            {
                return control;
            }
            foreach (Control child in control.Controls)
            {
                Control result = FindControl(form, child, name);
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Call ESRI geocoding to find text-based spatial filter point
        /// </summary>
        /// <param name="searchText"></param>

        private IEnvelope HandleTextBasedSpatialFiler(ISearchOption option, ISearchSpatialFilter spatialFilter)
        {
            // Place-name geocoding runs only when ArcGIS Online is enabled; otherwise there is no
            // spatial filter and null is returned.
            if (!ArcGISOnlineEnabled())
                return null;

            IEnvelope env = null;
            SearchSpatialRelation spatialRelation = SearchSpatialRelation.EsriSpatialRelNear;
            int proximityIndex = 0;
            // proximityIndex receives the position where the near or in term starts, and it is
            // used below to cut the search text.
            string queryText = CheckTextForProximityTerms(option.SearchText,  ref proximityIndex, ref spatialRelation);
            // Needs at least two characters after the proximity term, so text that merely ends
            // with the term, or a one-letter place, is not geocoded.
            if (String.IsNullOrEmpty(queryText)||queryText.Length<2)
                return null;

            //call ESRI geocoding
            string wkid = "";
            // The geocoding service also returns the WKID of the candidates' coordinates through
            // wkid, which may be empty.
            ArrayList candidates = GetCanditatesFromEsriGeocodingService(queryText, out wkid);

            //get specified geocoding result 
            if (candidates != null && candidates.Count > 0)
            {
                // Only the first candidate is used; its extent comes back projected to WGS84, or
                // null on failure.
                env = GetLocationEnvelopeUsingESRIGeocoders(candidates[0] as SearchCoreUtil.EsriGeocodeLocation,wkid);
            }

            if (env != null)
            {
                // The new EnvelopeClass is replaced at once by env.Envelope.
                IEnvelope newEnv = new EnvelopeClass();
                newEnv = env.Envelope;
                if (newEnv != null && !newEnv.IsEmpty)
                {
                    // isNear is true whenever the near term occurs anywhere in the text, which
                    // matches the precedence used in CheckTextForProximityTerms.
                    int nearness = option.SearchText.ToLower().IndexOf(" " + Resources.NearProximityTerm.ToLower() + " ") == -1 ? 0 : 1;
                    bool isNear = (nearness != 0);
                    // Removes everything from the term onward, so "parks near Boston" becomes
                    // "parks" before the search runs.
                    option.SearchText = option.SearchText.Remove(proximityIndex);

                    //update spatial filter
                    spatialFilter.SpatialRelation = spatialRelation;

                    //convert to Map SR
                    ConvertEnvelopeCoordToMapCoord(ref newEnv);

                    //draw geocoding goemetry and extent
                    if (newEnv != null)
                    {
                        // Automatic result updates are switched off before any zoom below changes
                        // the map extent.
                        _bUpdateSearchResultsAutomatically = false;

                        IPolyline polyline = new PolylineClass();
                        SearchCoreUtil.EnvelopeToPolyline(newEnv, ref polyline);
                        if (_bZoomAfterGeocoding)
                        {
                            //zoom to new extent
                            if (isNear)
                            {
                                // A near search zooms to twice the place's size, so a 10 km box
                                // shows 20 km; an in search adds only a 20% margin.
                                newEnv.Expand(2, 2, true);
                            }
                            else
                            {
                                newEnv.Expand(1.2, 1.2, true);
                            }
                            PerformHookAction(newEnv, esriHookActions.esriHookActionsZoom);
                        }
                    }
                }
            }
            // Returns env from the geocoding step, or null when geocoding is off, the text is too
            // short, or no candidate was found.
            return env;
        }

        /// <summary>
        /// Get Location's extent
        /// </summary>
        /// <param name="index"></param>
        /// <param name="candidatesArray"></param>
        /// <returns></returns>
        private IEnvelope GetLocationEnvelopeUsingESRIGeocoders(int index, IArray candidatesArray)
        {
            // An empty candidate array or a negative index gives null. An index past the end
            // throws inside the try, which is logged and also gives null.
            if (candidatesArray == null || candidatesArray.Count == 0)
                return null;
            if (index < 0)
                return null;
            IEnvelope env = new EnvelopeClass();
            try
            {
                IPropertySet propSet = candidatesArray.get_Element(index) as IPropertySet;
                double xMin = Convert.ToDouble(propSet.GetProperty("West_Lon") as string);
                double yMin = Convert.ToDouble(propSet.GetProperty("South_Lat") as string);
                double xMax = Convert.ToDouble(propSet.GetProperty("East_Lon") as string);
                double yMax = Convert.ToDouble(propSet.GetProperty("North_Lat") as string);
                //set location envelope
                env.PutCoords(xMin, yMin, xMax, yMax);
                //get set spatial reference
                IGeometry geom = (IGeometry)propSet.GetProperty("Shape");
                // The envelope takes the candidate shape's spatial reference, so the projection
                // below knows which system the corner values are in.
                if (geom != null)
                {
                    env.SpatialReference = geom.SpatialReference;
                }
                //get geographic spatial reference system
                ISpatialReferenceFactory spatialReferenceFactory = new
                                SpatialReferenceEnvironmentClass();
                ISpatialReference wgs84 = (ISpatialReference)spatialReferenceFactory.
                                    CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);
                // The result is always returned in WGS84, or as null when any step throws.
                env.Project(wgs84);
            }
            catch (Exception exception)
            {
                SearchCoreUtil.LogTraceException(exception.Message);
                return null;
            }
            return env;
        }

        /// <summary>
        /// Builds the envelope from the geocoder's xmin, ymin, xmax and ymax values, interprets
        /// them in the returned WKID (or in WGS84 when none is given), and then projects to WGS84.
        /// </summary>
        private IEnvelope GetLocationEnvelopeUsingESRIGeocoders(SearchCoreUtil.EsriGeocodeLocation location,string wkid)
        {
            if (location == null)
                return null;
            IEnvelope env = new EnvelopeClass();
            try
            {
                double xMin = Convert.ToDouble(location.Extent["xmin"]);
                double yMin = Convert.ToDouble(location.Extent["ymin"]);
                double xMax = Convert.ToDouble(location.Extent["xmax"]);
                double yMax = Convert.ToDouble(location.Extent["ymax"]);
                env.PutCoords(xMin, yMin, xMax, yMax);

                // With no WKID the coordinates are assumed to be WGS84 already, so the projection
                // below changes nothing.
                if (String.IsNullOrEmpty(wkid))
                {
                    //get geographic spatial reference system
                    ISpatialReferenceFactory spatialReferenceFactory = new
                                    SpatialReferenceEnvironmentClass();
                    ISpatialReference wgs84 = (ISpatialReference)spatialReferenceFactory.
                                        CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);
                    env.SpatialReference = wgs84;
                }
                else
                {
                    // An unparsable or unknown WKID falls back to WGS84 inside
                    // GetSpatialReferenceFomWKID, so this assignment never receives null from
                    // those paths.
                    env.SpatialReference = GetSpatialReferenceFomWKID(wkid);
                }

                //get geographic spatial reference system
                ISpatialReferenceFactory spatialReferenceFactory1 = new
                                SpatialReferenceEnvironmentClass();
                ISpatialReference wgs841 = (ISpatialReference)spatialReferenceFactory1.
                                    CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);
                env.Project(wgs841);

            }
            catch (Exception exception)
            {
                SearchCoreUtil.LogTraceException(exception.Message);
                return null;
            }
            return env;
        }

        /// <summary>
        /// Turns a WKID string into a spatial reference, trying a geographic system first and a
        /// projected one second, with WGS84 as the fallback.
        /// </summary>
        private ISpatialReference GetSpatialReferenceFomWKID(string wkid)
        {
            ISpatialReference sr = null;
            int id = 0;
            try
            {
                // Non-numeric text, such as "abc", makes the conversion throw, and the method
                // returns WGS84 at once.
                id = Convert.ToInt32(wkid);
            }
            catch (Exception)
            {
                                //get geographic spatial reference system
                ISpatialReferenceFactory spatialReferenceFactory1 = new
                                SpatialReferenceEnvironmentClass();
                ISpatialReference wgs841 = (ISpatialReference)spatialReferenceFactory1.
                                    CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);
                sr = wgs841;
                return sr;
            }
    
            try
            {
                ISpatialReferenceFactory spatialReferenceFactory = new
                                    SpatialReferenceEnvironmentClass();
                // The factory throws for a code that is not a geographic system, and that
                // exception leads to the projected-system attempt.
                IGeographicCoordinateSystem wgs84 = (IGeographicCoordinateSystem)spatialReferenceFactory.
                                        CreateGeographicCoordinateSystem(id);
                if (wgs84 != null)
                {
                    sr = wgs84;
                }
            }
            catch (Exception)
            {
                try
                {
                    ISpatialReferenceFactory spatialReferenceFactory = new
                                    SpatialReferenceEnvironmentClass();
                    // A projected WKID succeeds here after the geographic attempt has thrown; a
                    // code that is neither type falls through to the logged WGS84 default.
                    IProjectedCoordinateSystem wgs84 = (IProjectedCoordinateSystem)spatialReferenceFactory.
                                        CreateProjectedCoordinateSystem(id);
                    if (wgs84 != null)
                    {
                        sr = wgs84;
                    }
                }
                catch (Exception exception)
                {
                    SearchCoreUtil.LogTraceException(exception.Message);
                    //get geographic spatial reference system
                    ISpatialReferenceFactory spatialReferenceFactory1 = new
                                    SpatialReferenceEnvironmentClass();
                    ISpatialReference wgs841 = (ISpatialReference)spatialReferenceFactory1.
                                        CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);
                    sr = wgs841;
                }
            }
            return sr;
        }

        #endregion

        #region Event Handlers

        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            // Paints the background in the system's gradient caption color, since OwnerDraw
            // disables the default tooltip look.
            e.Graphics.FillRectangle(SystemBrushes.GradientActiveCaption, e.Bounds);
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                // HotkeyPrefix.None shows '&' characters literally instead of treating them as
                // accelerator marks. NoWrap keeps the message on a single line.
                sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                sf.FormatFlags = StringFormatFlags.NoWrap;
                // The Font and the StringFormat are disposed by their using blocks after each
                // paint.
                using (Font f = new System.Drawing.Font("Segoe UI", 9))
                {
                    e.Graphics.DrawString(e.ToolTipText, f, SystemBrushes.ActiveCaptionText, e.Bounds, sf);
                }
            }
        }
        private void indexSearchOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {   
            // The menu item and the split button's main part both open the same options dialog.
            LaunchOptionsDialog();
        }

        
        private void toolStripSplitButtonOptions_ButtonClick(object sender, EventArgs e)
        {
            LaunchOptionsDialog();
        }

        /// <summary>
        /// Enabled states are recalculated every time the drop-down opens, so they follow the
        /// current map, account and results.
        /// </summary>
        private void toolStripSplitButtonOptions_DropDownOpened(object sender, EventArgs e)
        {
            //design time
            if (_application != null)
            {
                //Enable show all extents only when application is ArcMap
                if (_application.Name.ToLower() == "arcmap")
                {
                    // Extents can only be drawn against layers, so the item is enabled only when
                    // the map has at least one. In other applications the item keeps its previous
                    // state.
                    if (_map != null && _map.LayerCount > 0)
                    {
                        showAllExtentsToolStripMenuItem.Enabled = true;  
                    }
                    else
                    {
                        showAllExtentsToolStripMenuItem.Enabled = false;
                    }
                }
            }

            //Enable search my organization only when org repo is used local search and geoportal are not
            searchMyOrganizationOnlyToolStripMenuItem.Enabled = false;
            // _urlAddress is compared with lowercased resource strings, so it is expected to be
            // stored in lowercase. Local and enterprise searches never enable the organization
            // filter.
            if (_urlAddress != Resources.LocalSearch.ToLower() && _urlAddress != Resources.Enterprise.ToLower())
            {
                OrganizationInfo orgInfo = GetOrganization();
                if (orgInfo != null && !String.IsNullOrEmpty(orgInfo.Id))
                {
                    OnlineUserResponseInfo onlineUserInfo = GetOnlineUserResponseInfo();
                    if (onlineUserInfo != null)
                    {
                        // The item needs an organization with an Id and user information. It is
                        // then enabled when the organization allows public search or the user's
                        // role is account_admin.
                        if (orgInfo.CanSearchPublic || (onlineUserInfo.Role == "account_admin"))
                        {
                            searchMyOrganizationOnlyToolStripMenuItem.Enabled = true;  
                        }
                    }
                }
            }

            //Enable Show raster images as mosaic
            addAllToMosaicToolStripMenuItem.Enabled = false;
            // The mosaic item is enabled as soon as one result has a raster-like type; the loop
            // stops at the first match.
            int nCount = 0;
            if (_catalogItems != null)
            {
                nCount = _catalogItems.Count;
                for (int i = 0; i < nCount; i++)
                {
                    CatalogItem item = _catalogItems[i] as CatalogItem;
                    if (item.Type.ToLower() == Resources.MosaicDataset.ToLower()
                        || item.Type.ToLower() == Resources.MosaicDatasetItem.ToLower()
                        || item.Type.ToLower() == Resources.RasterDataset.ToLower()
                        || item.Type.ToLower() == Resources.RasterCatalog.ToLower()
                        || item.Type.ToLower() == Resources.RasterProduct.ToLower()
                        || item.Type.ToLower() == Resources.ImageServiceItem.ToLower()
                        )
                    {
                        addAllToMosaicToolStripMenuItem.Enabled = true;  
                        break;
                    }
                }
            }
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayHelpPage(120000018);

        }

        private void enableScaleBasedSpatialFilterToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // The whole search runs again with the last search text, so the scale filter applies
            // immediately.
            _enableScaleFilter = enableScaleBasedSpatialFilterToolStripMenuItem.Checked;
            //do search
            DoSearch(_searchText);
        }

        private void showAllExtentsToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            _bShowAllExtents = showAllExtentsToolStripMenuItem.Checked;
            // Unchecking deletes only the extent graphics this control drew; checking rebuilds
            // them from the current results.
            if (!_bShowAllExtents)
            {
                RemoveAllHiglightedExtents(_extentsOfALlResults);
                return;
            }
            //show all extents
            ShowAllExtents();
        }

        #endregion

        /// <summary>
        /// Gives null for ArcCatalog, the globe's basic graphics layer for ArcGlobe, and for all
        /// other applications the active view's graphics container.
        /// </summary>
        private IGraphicsContainer GetGraphicContainer()
        {
            IGraphicsContainer container = null;
            string updatingAppName = _application.Name.ToLower();
            if (updatingAppName == "arccatalog")
                return null;

            if (updatingAppName == "arcglobe")// arc globe
            {
                container = (((IGlobe)_map as IScene).BasicGraphicsLayer as IGraphicsContainer);
            }
           else
            {
                container = ((IBasicDocument2)_application.Document).ActiveView.GraphicsContainer;
            }
            return container;
        }

        private void searchMyOrganizationOnlyToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Only the flag is stored; unlike the scale filter, no new search is started here.
            _bSearchMyOrganizationOnly = searchMyOrganizationOnlyToolStripMenuItem.Checked;
        }

        private void ShowAllExtents()
        {
            // Earlier outlines are always removed first, so repeated calls do not stack up
            // duplicate graphics.
            RemoveAllHiglightedExtents(_extentsOfALlResults);
            if (_catalogItems == null || _catalogItems.Count == 0)
                return;

            // Result boxes are projected into the map's system, so a missing or unknown system
            // ends the method with nothing drawn.
            if (_map.SpatialReference == null ||
                _map.SpatialReference is IUnknownCoordinateSystem)
                return;

            // Get the graphics container.
            IGraphicsContainer container = GetGraphicContainer();
            if (container == null)
                return;

            // Takes a snapshot of the elements present before drawing, so
            // UpdateExtentsOfAllResults can later tell which elements were just added.
            if (_existingGraphicElements == null)
            {
                _existingGraphicElements = new List<IElement>();
            }
            else
            {
                _existingGraphicElements.Clear();
            }
            // Get back elements currently in the container.
            container.Reset();
            IElement element = container.Next();
            while (element != null)
            {
                _existingGraphicElements.Add(element);
                element = container.Next();
            }
        
            //add extent if there is as spatial footprint
            ArrayList arrayToUpdate;
            // Remote searches draw the grouped and sorted enterprise results; local searches use
            // the top items when present and otherwise all items.
            if (_bIsRemoteSearch)
            {
                arrayToUpdate = GetEnterpriseResultsForGroupByAndSort();
            }
            else
            {
                arrayToUpdate = _topCatalogItems != null ? _topCatalogItems : _catalogItems;
            }

            IEnvelope extent;

            IArray earray = new ArrayClass();
            int nStartIndex = 0;
            // With page 30 and 50 items per page, nmaxCount is 1500, which is over 1200, so
            // drawing starts at index 1450 and only the current page onward is drawn.
            int nUpperLimit = 1200;
            int nmaxCount=(int)_pageNumberOnCurrentpage * _maxItemsPerPage;
            if (nmaxCount > nUpperLimit)
            {
                nStartIndex = nmaxCount - _maxItemsPerPage;// only the current page items
            }

            int ncount = 0;

           for (int n = nStartIndex; n < arrayToUpdate.Count; n++)
            {
                ncount++;
                // The counter is increased before the check, so at most 1199 items are processed
                // in one call.
                if (ncount >= nUpperLimit)
                {
                    break;
                }
                extent = null;
                CatalogItem item =(CatalogItem)arrayToUpdate[n];
                
                // Skips items without an extent and types that have no map footprint, such as
                // tools, toolboxes, files, geodatabases, tables and schematics, as well as
                // anything whose keywords contain "tool".
                if(item!=null && !String.IsNullOrEmpty(item.Extent)
                    && item.Type.ToLower()!=Resources.Tool.ToLower()
                        && item.Type.ToLower()!=Resources.Toolset.ToLower()
                        && item.Type.ToLower()!=Resources.Toolbox.ToLower()
                        && item.Type.ToLower()!=Resources.File.ToLower()
                        && item.Type.ToLower() != Resources.FileGeodatabase.ToLower()
                        && item.Type.ToLower() != Resources.PersonalGeodatabase.ToLower()
                        && item.Type.ToLower().IndexOf(Resources.ProjectionFile.ToLower())==-1
                        && item.Type.ToLower().IndexOf(Resources.Table.ToLower()) == -1
                        && item.Type.ToLower().IndexOf(Resources.Schematic.ToLower()) == -1
                        && item.Type.ToLower().IndexOf(Resources.Relationship.ToLower()) == -1
                        && item.TypeKeywords.ToLower().IndexOf(Resources.Tool.ToLower()) == -1
                        && item.TypeKeywords.ToLower().IndexOf("tool") == -1
                     )
                {
                    char[] separator;
                    string[] bbox;
                    // get extent from catalog item
                    separator = " ".ToCharArray();
                    // The extent string holds four space-separated numbers in the order xmin ymin
                    // xmax ymax, such as "-10 40 5 50", parsed with invariant culture. Any other
                    // count or an unparsable value skips that item.
                    bbox = item.Extent.Split(separator,StringSplitOptions.RemoveEmptyEntries);
                    double nXMin, nYMin, nXMax, nYMax;
                    if (bbox.Length == 4
                        && Double.TryParse(bbox[0], NumberStyles.Float, CultureInfo.InvariantCulture, out nXMin)
                        && Double.TryParse(bbox[1], NumberStyles.Float, CultureInfo.InvariantCulture, out nYMin)
                        && Double.TryParse(bbox[2], NumberStyles.Float, CultureInfo.InvariantCulture, out nXMax)
                        && Double.TryParse(bbox[3], NumberStyles.Float, CultureInfo.InvariantCulture, out nYMax))
                    {

                        //create envelope element
                        extent = new EnvelopeClass();

                        //assuming extent raw coords are in GCS WGS84
                        ISpatialReferenceFactory spatialReferenceFactory = new
                                        SpatialReferenceEnvironmentClass();
                        extent.SpatialReference = (ISpatialReference)spatialReferenceFactory.
                                        CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);
                        extent.PutCoords(nXMin, nYMin, nXMax, nYMax);
                        try
                        {
                            // A failed projection aborts the whole method: a tooltip is shown and
                            // none of the collected extents are drawn.
                            extent.Project(_map.SpatialReference);
                        }
                        catch(Exception exception)
                        {
                            ShowToolTipUnderCursor(Resources.CannotConvertToMapSR);
                            SearchCoreUtil.LogTraceException(exception.Message);
                            return;
                        }
                    }
                }
                // Items that were skipped or gave empty boxes are not added to the array.
                if (extent != null && !extent.IsEmpty)
                {
                   earray.Add(extent);
                }
            }

            try
            {
                // Define a symbol.
                IDocumentDefaultSymbols doc = _application.Document as IDocumentDefaultSymbols;
                // The document's default fill symbol is saved here and put back after drawing, so
                // the user's own graphics keep their usual symbol.
                IFillSymbol originalSymbol = doc.FillSymbol;

                ILineSymbol outline = new SimpleLineSymbolClass();
                IRgbColor black = new RgbColorClass();
                black.Red = 0;
                black.Green = 0;
                black.Blue = 0;
                outline.Color = black;
                outline.Width = 1;

                IFillSymbol redFill = new SimpleFillSymbolClass();
                IRgbColor empty = new RgbColorClass();
                // A null color gives a hollow fill, so only the 1-pixel black outline of each box
                // is visible.
                empty.NullColor = true;
                redFill.Color = empty;

                redFill.Outline = outline;
                // The temporary symbol has to be set before the hook action creates the graphics
                // and restored right after.
                doc.FillSymbol = redFill;

                //add the extents as graphics
                IHookActions action = GetHookAction();
                if (action != null)
                {
                    // Creates one graphic for each envelope in earray in a single call. In
                    // ArcScene no action is available, so nothing is drawn.
                    action.DoActionOnMultiple(earray, esriHookActions.esriHookActionsGraphic);
                }
                //reset original
                doc.FillSymbol = originalSymbol;

                //update extents of all results
                UpdateExtentsOfAllResults(_existingGraphicElements);

                IActiveView activeView = ((IBasicDocument2)_application.Document).ActiveView;
                // The whole visible extent is invalidated without the screen cache, so all new
                // outlines appear at once.
                activeView.ScreenDisplay.Invalidate(activeView.Extent, true, (short)esriScreenCache.esriNoScreenCache);
            }
            catch (Exception exception)
            {
                SearchCoreUtil.LogTraceException(exception.Message);
            }
        }

        private void addAllToMosaicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Null arguments are passed to the same routine used for individual rasters; the menu
            // item is only enabled when raster-type results exist.
            AddRasterToMosaic(null, null);
        }
    }
}
