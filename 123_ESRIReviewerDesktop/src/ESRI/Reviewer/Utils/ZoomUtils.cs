/*
 * Drives the map view of an ArcGIS desktop application: it sets the focus map's scale from an
 * envelope or a given value, pans to a geometry's centre, selects or fetches a feature by dataset
 * name and ID, briefly flashes a geometry on screen, and zooms or pans to a layer's selected
 * features. Initialize must run first, because it stores the application and its map document, and
 * every method that reads that stored document returns early or returns null until then.
 * Geometries whose spatial reference differs from the focus map's are projected in place before
 * use, so the caller's objects change. The view-changing methods end with a Refresh so the new
 * extent is redrawn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;

using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.DataSourcesGDB;

using ESRI.ArcGIS.Controls;

using ESRI.Reviewer.Public.Desktop;

namespace ESRI.Reviewer.Utils
{
    /// <summary>
    /// Summary description for ZoomUtils.
    /// </summary>
    [ComVisible(true), Guid("9B522693-1318-4127-A800-A80CCC44D008")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ZoomUtils : IRevDesktopZoomUtils
    {
        #region class members
        /// <summary>
        /// Set only by Initialize; while null, the methods that reach the document through this
        /// class stop at their first check.
        /// </summary>
        private IApplication m_ipApp;
        /// <summary>
        /// Read once from the application in Initialize and not refreshed afterwards; it is cast
        /// with 'as', so it is null if the document is not an IMxDocument.
        /// </summary>
        private IMxDocument m_ipMxDoc;
        private List<IElement> m_GraphicsArray;
        #endregion

        #region constructor/destructor
        public ZoomUtils()
        {
            m_GraphicsArray = new List<IElement>();
        }
        ~ZoomUtils()
        {
            m_ipApp = null;
            m_ipMxDoc = null;
            if (m_GraphicsArray.Count != 0)
            {
                m_GraphicsArray.Clear();
            }
            m_GraphicsArray = null;
        }
        #endregion

        #region public methods

        /// <summary>
        /// Must be called before the zoom, pan, select and flash methods do anything, since they
        /// depend on both stored references.
        /// </summary>
        public void Initialize(IApplication Application)
        {
            m_ipApp = Application;
            m_ipMxDoc = ((IApplication)m_ipApp).Document as IMxDocument;
        }

        /// <summary>
        /// Sets a new scale instead of setting the extent directly: the current scale is multiplied
        /// by Ratio and by the envelope's longer side over the same side of the current visible
        /// extent. For example, scale 10000, Ratio 1.5, an envelope 200 wide and 100 high, and a
        /// view 1000 wide give 1.5 * 10000 * 200 / 1000 = 3000. A COMException is swallowed, which
        /// leaves the scale as it was.
        /// </summary>
        public void ZoomToExtentScale(IEnvelope ipEnvelope, double Ratio)
        {
            if (m_ipApp == null)
            {
                return;
            }

            // With no layers and no spatial reference, the map has no coordinate system to project
            // the envelope into.
            if (m_ipMxDoc.FocusMap.LayerCount == 0 && m_ipMxDoc.FocusMap.SpatialReference == null)
            {
                return;
            }

            if (ipEnvelope != null)
            {
                // A zero width or height would make the computed scale zero, so degenerate
                // envelopes are ignored.
                if (ipEnvelope.Width > 0 && ipEnvelope.Height > 0)
                {
                    IClone envelopeClone = ipEnvelope.SpatialReference as IClone;
                    IClone fmClone = m_ipMxDoc.FocusMap.SpatialReference as IClone;

                    // test if sptial references are the same
                    if (envelopeClone == null || !envelopeClone.IsEqual(fmClone))
                    {
                        // Projects the caller's envelope in place; the caller sees projected
                        // coordinates afterwards.
                        ipEnvelope.Project(m_ipMxDoc.FocusMap.SpatialReference);
                    }
                    // Zoom here
                    IMap fm = m_ipMxDoc.ActiveView.FocusMap;
                    if (fm != null)
                    {
                        IActiveView fmAV = fm as IActiveView;
                        // The extent type belongs to the map frame on the page layout, so the
                        // frame that holds this map is looked up first; without a frame, nothing
                        // changes.
                        IMapFrame mf = (m_ipMxDoc.PageLayout as IGraphicsContainer).FindFrame(fmAV) as IMapFrame;
                        if (mf != null)
                        {
                            // The scale is changed only for frames whose extent type is
                            // esriExtentDefault or esriExtentFixedDefault; frames with any other
                            // extent type are left alone.
                            if (mf.ExtentType == esriExtentTypeEnum.esriExtentDefault
                                || mf.ExtentType == esriExtentTypeEnum.esriExtentDefault
                                || mf.ExtentType == esriExtentTypeEnum.esriExtentFixedDefault)
                            {
                                double newMapScale = 0;
                                double mapScale = 0;
                                try
                                {
                                    mapScale = fm.MapScale;

                                    // The longer side of the envelope decides the ratio, so the
                                    // whole envelope fits along that dimension at the new scale.
                                    if (ipEnvelope.Height > ipEnvelope.Width)
                                    {
                                        newMapScale = (Ratio * mapScale) * ipEnvelope.Height / fmAV.Extent.Height;
                                    }
                                    else
                                    {
                                        newMapScale = (Ratio * mapScale) * ipEnvelope.Width / fmAV.Extent.Width;
                                    }
                                    fm.MapScale = newMapScale;
                                    fmAV.Refresh();
                                }
                                catch (COMException)
                                {
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies Scale as given, with no range check, under the same frame extent-type condition
        /// as ZoomToExtentScale.
        /// </summary>
        public void ZoomToScale(double Scale)
        {
            if (m_ipApp == null)
            {
                return;
            }

            IMap fm = m_ipMxDoc.ActiveView.FocusMap;
            if (fm != null)
            {
                IActiveView fmAV = fm as IActiveView;
                IMapFrame mf = (m_ipMxDoc.PageLayout as IGraphicsContainer).FindFrame(fmAV) as IMapFrame;
                if (mf != null)
                {
                    if (mf.ExtentType == esriExtentTypeEnum.esriExtentDefault
                        || mf.ExtentType == esriExtentTypeEnum.esriExtentDefault
                        || mf.ExtentType == esriExtentTypeEnum.esriExtentFixedDefault)
                    {
                        fm.MapScale = Scale;
                        fmAV.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Recentres the view on the centre of the geometry's envelope without changing the scale.
        /// Frames with a bounds, fixed-scale, GCS or fixed-bounds extent type are left unchanged.
        /// </summary>
        public void PanToGeometry(IGeometry Geometry)
        {
            if (m_ipApp == null)
            {
                return;
            }

            if (Geometry != null)
            {
                IEnvelope ipEnvelope = Geometry.Envelope;
                // Pan here
                IMap fm = m_ipMxDoc.ActiveView.FocusMap;
                if (fm != null)
                {
                    IActiveView fmAV = fm as IActiveView;
                    IMapFrame mf = (m_ipMxDoc.PageLayout as IGraphicsContainer).FindFrame(fmAV) as IMapFrame;
                    if (mf != null)
                    {
                        if (mf.ExtentType != esriExtentTypeEnum.esriExtentBounds
                        && mf.ExtentType != esriExtentTypeEnum.esriExtentBounds
                        && mf.ExtentType != esriExtentTypeEnum.esriExtentFixedScale
                        && mf.ExtentType != esriExtentTypeEnum.esriExtentGCS
                        && mf.ExtentType != esriExtentTypeEnum.esriExtentFixedBounds)
                        {
                            IClone envelopeClone = ipEnvelope.SpatialReference as IClone;
                            IClone fmClone = m_ipMxDoc.FocusMap.SpatialReference as IClone;

                            // test if sptial references are the same
                            if (envelopeClone == null || !envelopeClone.IsEqual(fmClone))
                            {
                                ipEnvelope.Project(m_ipMxDoc.FocusMap.SpatialReference);
                            }

                            // CenterAt moves this envelope while keeping its width and height, and
                            // writing it back to VisibleBounds applies the pan.
                            IEnvelope v = fmAV.ScreenDisplay.DisplayTransformation.VisibleBounds;

                            IPoint ipCenter;
                            if (ipEnvelope != null)
                            {
                                ipCenter = new PointClass();
                                // Midpoint of the envelope; for example, XMin 10 and XMax 30 give
                                // X = 20. For a point geometry, this is the point itself.
                                ipCenter.X = (ipEnvelope.XMin + ipEnvelope.XMax) / 2;
                                ipCenter.Y = (ipEnvelope.YMin + ipEnvelope.YMax) / 2;
                            }
                            else
                            {
                                // Used only when there is no envelope, and it yields a centre only
                                // if the geometry is itself a point.
                                ipCenter = Geometry as IPoint;
                            }

                            if (ipCenter != null)
                            {
                                v.CenterAt(ipCenter);
                                fmAV.ScreenDisplay.DisplayTransformation.VisibleBounds = v;
                                fmAV.Refresh();
                            }
                        }
                    }
                }
            }
        }

        public IFeature SelectFeature(string DatasetName, int FeatureID)
        {
            return SafeSelectFeature(DatasetName, FeatureID, string.Empty);
        }

        /// <summary>
        /// Clears the focus map's feature selection and then calls ClearDisplayedGraphic.
        /// </summary>
        public void ClearAllSelections()
        {
            if (m_ipApp == null)
            {
                return;
            }

            IMap map = m_ipMxDoc.FocusMap;
            map.ClearSelection();

            ClearDisplayedGraphic();
        }

        /// <summary>
        /// Briefly flash the Geometry on the map display
        /// </summary>
        /// <param name="Geometry"></param>
        public void DisplayGeometryAsGraphic(IGeometry Geometry)
        {
            if (m_ipApp == null)
            {
                return;
            }

            IMap map = m_ipMxDoc.FocusMap;
            // Need to allow the display to update any pending Graphic Elements (like Quality Check Tool).
            // without this command the Geometry placed will get overdrawn.
            Application.DoEvents();

                if (map != null)
                {
                    // A geometry with no spatial reference is also projected to the focus map's,
                    // in place on the caller's object.
                    IClone geomCloneSR = Geometry.SpatialReference as IClone;
                    IClone fmCloneSR = m_ipMxDoc.FocusMap.SpatialReference as IClone;

                    // test if geometry spatial references are the same
                    if (geomCloneSR == null || !geomCloneSR.IsEqual(fmCloneSR))
                    {
                        // project the geometry to the data frame...
                        Geometry.Project(m_ipMxDoc.FocusMap.SpatialReference);
                    }

                    IActiveView activeView = m_ipMxDoc.ActiveView;

                    // Drawing goes straight to the screen with no cache, so the flash appears at
                    // once; FinishDrawing further down closes this drawing block.
                    activeView.ScreenDisplay.StartDrawing(0, (short)esriScreenCache.esriNoScreenCache);

                    // Only polylines, polygons and multipoints are flashed; for any other geometry
                    // type, nothing is drawn between StartDrawing and FinishDrawing.
                    if (Geometry.GeometryType == esriGeometryType.esriGeometryPolyline)
                    {
                        FlashLine(activeView.ScreenDisplay, Geometry);
                    }
                    else if (Geometry.GeometryType == esriGeometryType.esriGeometryPolygon)
                    {
                        FlashPolygon(activeView.ScreenDisplay, Geometry);
                    }
                    else if (Geometry.GeometryType == esriGeometryType.esriGeometryMultipoint)
                    {
                        FlashMultiPoint(activeView.ScreenDisplay, Geometry);
                    }

                    activeView.ScreenDisplay.FinishDrawing();
                }
        }

        /// <summary>
        /// Flashes the points as circle markers with Blue set to 255. The NotXOrPen raster op is
        /// its own inverse: drawing the same geometry again after the 300 ms pause restores the
        /// original pixels, so the mark vanishes without a map redraw. The calling thread is
        /// blocked during the pause, and the colour seen depends on what lies beneath.
        /// </summary>
        private void FlashMultiPoint(IScreenDisplay pDisplay, IGeometry pGeometry)
        {
            ISimpleMarkerSymbol sms = new SimpleMarkerSymbolClass();
            ISymbol pSymbol = (ISymbol)sms;
            IRgbColor pColor = new RgbColorClass();
            pColor.Blue = 255;
            pSymbol.ROP2 = esriRasterOpCode.esriROPNotXOrPen;
            sms.Style = esriSimpleMarkerStyle.esriSMSCircle;
            sms.Color = pColor;
            
            pDisplay.SetSymbol((ISymbol)sms);
            pDisplay.DrawMultipoint(pGeometry);
            System.Threading.Thread.Sleep(300);
            pDisplay.DrawMultipoint(pGeometry);
        }

        /// <summary>
        /// Same draw, wait and redraw pattern as FlashMultiPoint, using a fill symbol.
        /// </summary>
        private void FlashPolygon(IScreenDisplay pDisplay, IGeometry pGeometry)
        {
            ISimpleFillSymbol sfs = new SimpleFillSymbolClass();
            ISymbol pSymbol = (ISymbol)sfs;
            IRgbColor pColor = new RgbColorClass();
            pColor.Blue = 255;
            pSymbol.ROP2 = esriRasterOpCode.esriROPNotXOrPen;

            // Without an outline, only the fill is drawn, so the second draw inverts exactly the
            // pixels the first one changed.
            sfs.Outline = null;
            sfs.Color = pColor;
            pDisplay.SetSymbol((ISymbol)sfs);
            pDisplay.DrawPolygon(pGeometry);
            System.Threading.Thread.Sleep(300);
            pDisplay.DrawPolygon(pGeometry);
        }

        /// <summary>
        /// Same draw, wait and redraw pattern as FlashMultiPoint, using a 4-pixel line symbol.
        /// </summary>
        private void FlashLine(IScreenDisplay pDisplay, IGeometry pGeometry)
        {
            ISimpleLineSymbol sls = new SimpleLineSymbolClass();
            ISymbol pSymbol = (ISymbol)sls; 
            IRgbColor pColor = new RgbColorClass();
            pColor.Blue = 255;
            pSymbol.ROP2 = esriRasterOpCode.esriROPNotXOrPen;

            sls.Width = 4;
            sls.Color = pColor;
            pDisplay.SetSymbol((ISymbol)sls);
            pDisplay.DrawPolyline(pGeometry);
            System.Threading.Thread.Sleep(300);
            pDisplay.DrawPolyline(pGeometry);
        }

        public void ClearDisplayedGraphic()
        {
        }

        /// <summary>
        /// Finds the layer through Utilities.GetFeatureLayer using the dataset name and connection
        /// string, fetches the feature by ID, and adds it to the focus map's selection. It returns
        /// that feature, or null if the application is not initialized or if the layer, feature
        /// class or feature is not found.
        /// </summary>
        public IFeature SafeSelectFeature(string DatasetName, int FeatureID, string WorkspaceConnectionString)
        {
            if (m_ipApp == null)
            {
                return null;
            }

            ILayer ipLayer = Utilities.GetFeatureLayer(m_ipApp, DatasetName, WorkspaceConnectionString);
            if (ipLayer != null)
            {
                IFeatureLayer featLayer = ipLayer as IFeatureLayer;
                if (featLayer != null)
                {
                    IFeatureClass featClass = featLayer.FeatureClass;
                    if (featClass != null)
                    {
                        IFeature feature = featClass.GetFeature(FeatureID);
                        if (feature != null)
                        {
                            m_ipMxDoc.FocusMap.SelectFeature(ipLayer, feature);
                            return feature;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Selects the feature and notifies listeners of the change.
        /// </summary>
        public void SafeSelectFeature_2(IFeatureLayer featLayer, int FeatureID)
        {
            SafeSelectFeature_2(featLayer, FeatureID, true);
        }

        /// <summary>
        /// Selects the one feature in the layer; listeners are told of the new selection when asked.
        /// </summary>
        public void SafeSelectFeature_2(IFeatureLayer featLayer, int FeatureID, bool blnNotifySelectionChanged)
        {
            if (featLayer == null)
            {
                return;
            }
            IFeatureSelection pFeatSel = featLayer as IFeatureSelection;
            // Clearing first leaves the selection set holding this one ID, whatever was selected
            // before.
            pFeatSel.Clear();
            pFeatSel.SelectionSet.Add(FeatureID);
            // When false, the selection set changes but SelectionChanged is not raised, so
            // listeners are not told until something raises it.
            if (blnNotifySelectionChanged)
                pFeatSel.SelectionChanged();
        }

        /// <summary>
        /// Uses the same lookup as SafeSelectFeature but leaves the map selection untouched;
        /// returns null when any step of the lookup fails.
        /// </summary>
        public IFeature SafeGetFeature(string DatasetName, int FeatureID, string WorkspaceConnectionString)
        {
            if (m_ipApp == null)
            {
                return null;
            }

            IFeature feature = null;

            ILayer ipLayer = Utilities.GetFeatureLayer(m_ipApp, DatasetName, WorkspaceConnectionString);
            if (ipLayer != null)
            {
                IFeatureLayer featLayer = ipLayer as IFeatureLayer;
                if (featLayer != null)
                {
                    IFeatureClass featClass = featLayer.FeatureClass;
                    if (featClass != null)
                    {
                        feature = featClass.GetFeature(FeatureID);
                    }
                }
            }
            return feature;
        }

        /// <summary>
        /// Zooms to, or pans to, the extent of the layer's current selection. There are three
        /// cases: a single-point extent becomes a pan, an extent with no area is squared, and any
        /// other extent is enlarged by 15%. This method uses the passed view instead of the stored
        /// document, so it works without Initialize.
        /// </summary>
        public void ZoomToExtentOfSelectedFeatures(IActiveView activeView, IFeatureLayer featLayer, bool panOnly)
        {
            IEnvelope selExtent = ExtentOfSelectedFeatures(featLayer);
            if (selExtent == null)
            {
                return;
            }

            // check for zero-length line segment
            IPoint pCenter = new PointClass();
            // Both sides zero means that all selected geometry sits at one point, and a zero-size
            // extent cannot be zoomed to, so the method only pans to that point whatever panOnly
            // was.
            if (Math.Abs(selExtent.Width - 0) < double.Epsilon && Math.Abs(selExtent.Height - 0) < double.Epsilon)
            {
                // line 'area' is zero so the selected feature is a zero-length line segment  
                pCenter.X = selExtent.XMin;
                pCenter.Y = selExtent.YMin;
                panOnly = true;
            }

            else if (Math.Abs(selExtent.Width - 0) < double.Epsilon || Math.Abs(selExtent.Height - 0) < double.Epsilon)
            {
                // there is no area, so make the extent square using its longer side and center on it
                double maxLength;
                // The non-zero side becomes both sides. For example, if maxLength is 50 and XMin
                // and YMin read 100 and 200 after the resize, the centre is (125, 225).
                if (selExtent.Width > 0)
                {
                    maxLength = selExtent.Width;
                }
                else
                {
                    maxLength = selExtent.Height;
                }
                selExtent.Width = maxLength;
                selExtent.Height = maxLength;
                pCenter.X = selExtent.XMin + ((maxLength) * 0.5);
                pCenter.Y = selExtent.YMin + ((maxLength) * 0.5);
            }
            else
            {
                // The centre is the midpoint; Expand with ratio 1.15 grows each side by 15% about
                // that centre, so a 200 x 100 extent becomes 230 x 115 and the features are not
                // drawn against the view's edge.
                pCenter.X = selExtent.XMin + (((selExtent.XMax) - (selExtent.XMin)) * 0.5);
                pCenter.Y = selExtent.YMin + (((selExtent.YMax) - (selExtent.YMin)) * 0.5);
                
                // enlarge the extent a bit
                selExtent.Expand(1.15, 1.15, true);
            }

            // Gives the extent a source coordinate system from the feature class when it has none,
            // so the projection below has something to project from.
            if (selExtent.SpatialReference == null)
                 {
                 selExtent.SpatialReference = ((IGeoDataset)featLayer.FeatureClass).SpatialReference;
                 }

            // The centre gets the same reference as the extent, so both are projected the same way
            // into the focus map's coordinates.
            pCenter.SpatialReference = selExtent.SpatialReference;
            selExtent.Project(activeView.FocusMap.SpatialReference);
            pCenter.Project(activeView.FocusMap.SpatialReference);

            // Panning keeps the current scale and only moves the visible bounds, while the other
            // branch makes the extent itself the visible bounds.
            if (panOnly)
            {
                IEnvelope visEnv = activeView.ScreenDisplay.DisplayTransformation.VisibleBounds;
                visEnv.CenterAt(pCenter);
                activeView.ScreenDisplay.DisplayTransformation.VisibleBounds = visEnv;
            }
            else
            {
                activeView.ScreenDisplay.DisplayTransformation.VisibleBounds = selExtent;
            }

            activeView.Refresh();
        }

        /// <summary>
        /// Merges the geometries of all selected features into one geometry and copies its envelope
        /// coordinates into a new envelope tagged with the feature class's spatial reference. The
        /// result is a separate object that callers can resize and project. It returns null when
        /// nothing is selected or when the merged geometry is null or empty.
        /// </summary>
        public IEnvelope ExtentOfSelectedFeatures(IFeatureLayer featLayer)
        {
            if (((IFeatureSelection)featLayer).SelectionSet.Count > 0)
            {
                IEnvelope envelope = null;

                IEnumGeometryBind enumGeomBind = new EnumFeatureGeometryClass();
                // The first argument is left null, so nothing narrows the selection set before its
                // geometries are enumerated.
                enumGeomBind.BindGeometrySource(null, ((IFeatureSelection)featLayer).SelectionSet);

                IGeometryFactory geomFactory = new GeometryEnvironmentClass();
                // The geometry factory combines the enumerated geometries into one geometry, whose
                // envelope covers the whole selection.
                IGeometry selectedGeometries = geomFactory.CreateGeometryFromEnumerator(enumGeomBind as IEnumGeometry);

                if (selectedGeometries == null || selectedGeometries.IsEmpty)
                {
                    return null;
                }

                envelope = new EnvelopeClass();
                envelope.PutCoords(selectedGeometries.Envelope.XMin, selectedGeometries.Envelope.YMin,
                                    selectedGeometries.Envelope.XMax, selectedGeometries.Envelope.YMax);
                envelope.SpatialReference = ((IGeoDataset)featLayer.FeatureClass).SpatialReference;
               
                return envelope;
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
