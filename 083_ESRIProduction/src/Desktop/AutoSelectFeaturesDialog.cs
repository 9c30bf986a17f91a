/*
 * Lets the user choose how to gather features from a set of layers: the whole database, the
 * layers' current selections, or a spatial query against the map extent, one selected polygon
 * feature or one selected graphic. Initialize stores the bit mask of allowed options, the layer
 * set and the map, then scans the map's feature and graphic selections to decide how each list
 * entry is labelled. While the dialog is open, the list handlers keep the user off entries whose
 * text contains "(" and switch the definition-query box on or off. Clicking OK runs
 * CreateSelectionSets, which turns the chosen entry into a SelectionData holding the user's
 * choice, any query geometry and a selection set for each matching visible layer that yields
 * features; callers read it back through SelectionData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using Button = System.Windows.Forms.Button;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Desktop
{
	[Guid("92A9D836-AF83-4fd9-AE5E-F2F60AD0EF36")]
	[ClassInterface(ClassInterfaceType.None)]
	public partial class AutoSelectFeaturesDialog : ESRI.Production.Engine.BaseDialog, IAutoSelectFeaturesDialog
    {
        /// <summary>
        /// Map whose feature selection, graphics layer and current extent feed both the option scan
        /// and the queries; Initialize must supply a non-null map, since the scan reads its
        /// FeatureSelection directly.
        /// </summary>
        private IMap m_ipMap = null;
        /// <summary>
        /// Set of layers to search; CreateSelectionSets walks it once to build layer keys and again
        /// for the chosen query, so each pass calls Reset first.
        /// </summary>
        ISet m_ipEnumDS;
        /// <summary>
        /// Result of the last OK; stays null until CreateSelectionSets finishes with an entry
        /// selected, and keeps its old value when building fails.
        /// </summary>
        private ISelectionData m_ipSelectionData = null;
        private bool m_bDisposed = false;
        /// <summary>
        /// Index of the last entry the user could legitimately pick; -1 means none yet, so a click
        /// on a blocked entry clears the selection instead of restoring one.
        /// </summary>
        private int m_iLastValidSelIndex = -1;
        /// <summary>
        /// Geometry used as the spatial filter: filled with the selected graphic's shape during the
        /// scan, then replaced by the view extent or the selected polygon when one of those options
        /// is chosen.
        /// </summary>
        private IGeometry m_ipSelectionGeometry = null;
        /// <summary>
        /// Shape of the selected polygon feature; the Feature options are offered plainly only when
        /// exactly one polygon is selected, which is when this holds that polygon's shape.
        /// </summary>
        private IGeometry m_ipPolygonFeatureGeometry = null;

        #region private members
        /// <summary>
        /// Bit mask of the options to list; defaults to every option and is replaced by Initialize.
        /// </summary>
        private int m_iVisibleChoices = Convert.ToInt32(asfSelectionOption.asfSOAll);
        #endregion
        public AutoSelectFeaturesDialog()
        {
            // Creates the controls declared in the designer part; the list stays empty until
            // Initialize fills it.
            InitializeComponent();
        }
        /// <summary>
        /// The finalizer path calls Dispose(false), so the designer's components are released only
        /// by an explicit Dispose.
        /// </summary>
        ~AutoSelectFeaturesDialog()
        {
            Dispose(false);
        }
        /// <summary>
        /// Null until an OK click has built a result.
        /// </summary>
        public ISelectionData SelectionData
        {
            get
            {
                return m_ipSelectionData;
            }
        }
        /// <summary>
        /// Centres the dialog on the primary screen's working area before showing it; for example a
        /// working area 1920 pixels wide and a dialog 400 wide give Left = (1920 - 400) / 2 = 760.
        /// </summary>
        public override void DoModal(Int32 hWndParent)
        {
            Left =
            (Screen.PrimaryScreen.WorkingArea.Width - Width) / 2;
            Top =
            (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2;

            base.DoModal(hWndParent);
        }

        /// <summary>
        /// Must run before DoModal, because it fills the list; a second call appends a second copy
        /// of the entries, since the list is never cleared. m_blnWasCanceled starts as true, so
        /// closing the dialog any way but OK reports a cancel.
        /// </summary>
        public void Initialize(Int32 iVisibleChoices, ISet ipDSList, IMap ipMap)
        {
            m_iVisibleChoices = iVisibleChoices;
            m_ipEnumDS = ipDSList;
            m_ipMap = ipMap;
            m_blnWasCanceled = true;
            InitializeVisibleChoices();
        }

        /// <summary>
        /// Builds the list from the bit mask and the map's current state. Each option is offered
        /// under its plain label only when its input is unambiguous; otherwise a space and an ASF
        /// message string are appended to the base label.
        /// </summary>
        private void InitializeVisibleChoices()
        {
            ISelection ipSelection;
            IEnumFeature ipEnumFeatures;
            IFeature ipFeature;
            int iFeatureCount = 0;
            int iPolygonSelFeatureCount = 0;

            // Counts the selected features and, separately, how many of them are polygons. The
            // shape copy of a selected polygon is kept in m_ipPolygonFeatureGeometry.
            ipSelection = m_ipMap.FeatureSelection;
            // The feature selection is cast to IEnumFeature to walk the selected features, and
            // Reset puts the cursor back at the start before reading.
            ipEnumFeatures = (IEnumFeature)ipSelection;
            ipEnumFeatures.Reset();
            ipFeature = ipEnumFeatures.Next();
            if (null != ipFeature)
            {
                while (null != ipFeature)
                {
                    iFeatureCount++;
                    // ShapeCopy yields a separate geometry, so the stored polygon does not share
                    // the feature's own shape object.
                    IGeometry ipShape = ipFeature.ShapeCopy;
                    if (ipShape.GeometryType == esriGeometryType.esriGeometryPolygon)
                    {
                        m_ipPolygonFeatureGeometry = ipShape;
                        iPolygonSelFeatureCount++;
                        // Stopping at the second polygon caps the polygon count at 2, which is all
                        // the label logic needs. For example, with a point and then two polygons
                        // selected, the loop ends with iFeatureCount 3, a polygon count of 2, and
                        // the second polygon in m_ipPolygonFeatureGeometry.
                        if (iPolygonSelFeatureCount > 1)
                        { break; }//don't to anything else, this condition will block the interface option
                    }
                    ipFeature = ipEnumFeatures.Next();
                }
            }
            IGraphicsLayer ipBasicGraphicsLayer;
            IEnumElement ipDesktopElements;
            IGraphicsContainerSelect ipContainerForGraphics;
            IGraphicElement ipDesktopFeature;
            IElement ipElement = new PolygonElement();
            int iElementCount = 0;

            // Scans the selected graphics after the features. If any graphic element is selected,
            // its geometry is kept in m_ipSelectionGeometry.
            ipBasicGraphicsLayer = m_ipMap.BasicGraphicsLayer;
            // The basic graphics layer is cast to IGraphicsContainerSelect to reach its currently
            // selected elements.
            ipContainerForGraphics = (IGraphicsContainerSelect)ipBasicGraphicsLayer;
            ipDesktopElements = ipContainerForGraphics.SelectedElements;
            ipDesktopFeature = ipDesktopElements.Next() as IGraphicElement;
            if (null != ipDesktopFeature)
            {
                while (null != ipDesktopFeature)
                {
                    // Only elements that also expose IElement supply a geometry; each one counts
                    // regardless of its geometry type, and the count stops at 2.
                    ipElement = ipDesktopFeature as IElement;
                    if (null != ipElement)
                    {
                        m_ipSelectionGeometry = ipElement.Geometry;
                        iElementCount++;
                        if (iElementCount > 1)
                        { break; }//don't to anything else, this condition will block the interface option
                    }
                    ipDesktopFeature = ipDesktopElements.Next() as IGraphicElement;
                }
            }

            //setup the interface
            if ((m_iVisibleChoices & Convert.ToInt32(asfSelectionOption.asfSOFullDatabase)) != 0)
            {
                // Each option is listed only when its bit is set in m_iVisibleChoices, and entries
                // appear in the order of these checks; CreateSelectionSets later identifies the
                // choice by the entry's text, not by its index.
                lbxSelectionOptions.Items.Add(ProductionSolutionInternalDesktop.ASFSOFullDatabaseStr);
            }
            if ((m_iVisibleChoices & Convert.ToInt32(asfSelectionOption.asfSOSelectionSets)) != 0)
            {
                // Selection sets needs at least two selected features; for example a single
                // selected feature gives the base label, a space and ASFTooFewSelFeatures.
                if (1 < iFeatureCount)
                {
                    lbxSelectionOptions.Items.Add(ProductionSolutionInternalDesktop.ASFSOSelectionSetsStr);
                }
                else
                {
                    lbxSelectionOptions.Items.Add(ProductionSolutionInternalDesktop.ASFSOSelectionSetsStr + " " +
                        ProductionSolutionInternalDesktop.ASFTooFewSelFeatures);
                }
            }
            if ((m_iVisibleChoices & Convert.ToInt32(asfSelectionOption.asfSOIntersectExtent)) != 0)
            {
                // Extent options depend on no prior selection, so their label never gets a suffix.
                lbxSelectionOptions.Items.Add(ProductionSolutionInternalDesktop.ASFSOIntersectExtentStr);
            }
            if ((m_iVisibleChoices & Convert.ToInt32(asfSelectionOption.asfSOIntersectFeature)) != 0)
            {
                // Feature options need exactly one selected polygon: a count of 0 or of 2 (the
                // capped maximum) picks a different appended message.
                if (0 == iPolygonSelFeatureCount)
                {
                    lbxSelectionOptions.Items.Add(ProductionSolutionInternalDesktop.ASFSOIntersectFeatureStr + " " +
                        ProductionSolutionInternalDesktop.ASFNoSelPolygonFeatures);
                }
                else if (1 == iPolygonSelFeatureCount)
                {
                    lbxSelectionOptions.Items.Add(ProductionSolutionInternalDesktop.ASFSOIntersectFeatureStr);
                }
                else
                {
                    lbxSelectionOptions.Items.Add(ProductionSolutionInternalDesktop.ASFSOIntersectFeatureStr + " " +
                        ProductionSolutionInternalDesktop.ASFTooManySelPolygonFeatures);
                }
            }
            if ((m_iVisibleChoices & Convert.ToInt32(asfSelectionOption.asfSOIntersectGraphic)) != 0)
            {
                // Graphic options likewise need exactly one selected graphic element, with
                // separate messages for none and for more than one.
                if (0 == iElementCount)
                {
                    lbxSelectionOptions.Items.Add(ProductionSolutionInternalDesktop.ASFSOIntersectGraphicStr + " " +
                        ProductionSolutionInternalDesktop.ASFNoSelPolygonGraphics);
                }
                else if (1 == iElementCount)
                {
                    lbxSelectionOptions.Items.Add(ProductionSolutionInternalDesktop.ASFSOIntersectGraphicStr);
                }
                else
                {
                    lbxSelectionOptions.Items.Add(ProductionSolutionInternalDesktop.ASFSOIntersectGraphicStr + " " +
                        ProductionSolutionInternalDesktop.ASFTooManySelPolygonGraphics);
                }
            }
            if ((m_iVisibleChoices & Convert.ToInt32(asfSelectionOption.asfSOWithinExtent)) != 0)
            {
                lbxSelectionOptions.Items.Add(ProductionSolutionInternalDesktop.ASFSOWithinExtentStr);
            }
            if ((m_iVisibleChoices & Convert.ToInt32(asfSelectionOption.asfSOWithinFeature)) != 0)
            {
                if (0 == iPolygonSelFeatureCount)
                {
                    lbxSelectionOptions.Items.Add(ProductionSolutionInternalDesktop.ASFSOWithinFeatureStr + " " +
                        ProductionSolutionInternalDesktop.ASFNoSelPolygonFeatures);
                }
                else if (1 == iPolygonSelFeatureCount)
                {
                    lbxSelectionOptions.Items.Add(ProductionSolutionInternalDesktop.ASFSOWithinFeatureStr);
                }
                else
                {
                    lbxSelectionOptions.Items.Add(ProductionSolutionInternalDesktop.ASFSOWithinFeatureStr + " " +
                        ProductionSolutionInternalDesktop.ASFTooManySelPolygonFeatures);
                }
            }
            if ((m_iVisibleChoices & Convert.ToInt32(asfSelectionOption.asfSOWithinGraphic)) != 0)
            {
                if (0 == iElementCount)
                {
                    lbxSelectionOptions.Items.Add(ProductionSolutionInternalDesktop.ASFSOWithinGraphicStr + " " +
                        ProductionSolutionInternalDesktop.ASFNoSelPolygonGraphics);
                }
                else if (1 == iElementCount)
                {
                    lbxSelectionOptions.Items.Add(ProductionSolutionInternalDesktop.ASFSOWithinGraphicStr);
                }
                else
                {
                    lbxSelectionOptions.Items.Add(" " + ProductionSolutionInternalDesktop.ASFSOWithinGraphicStr + " " +
                        ProductionSolutionInternalDesktop.ASFTooManySelPolygonGraphics);
                }
            }
        }
        /// <summary>
        /// Runs after OK: matches the selected entry's text against the option labels with
        /// Contains, builds a SelectionData for that option and stores it in m_ipSelectionData.
        /// Nothing happens when no entry is selected, and any exception is passed to
        /// ExceptionHandler, leaving the previous result in place.
        /// </summary>
        private void CreateSelectionSets()
        {
            try
            {
                if (null != lbxSelectionOptions.SelectedItem)
                {
                    //do search and set selection
                    String ssSelErr = lbxSelectionOptions.SelectedItem.ToString();
                    // First pass: a key of dataset name, a space and the workspace connection
                    // string for every feature layer in the set. Later passes act only on layers
                    // whose key is in this list, and do nothing at all when the list is empty.
                    List<String> slHandledDS = new List<String>();
                    m_ipEnumDS.Reset();
                    object ipNextDS = m_ipEnumDS.Next();
                    while (ipNextDS != null)
                    {
                        IFeatureLayer ipFL;
                        IFeatureClass ipImgFC;
                        ipFL = ipNextDS as IFeatureLayer;
                        if (null != ipFL)
                        {
                            ipImgFC = ipFL.FeatureClass;
                            if (null != ipImgFC)
                            {
                                IDataset ipDS;
                                ipDS = ipImgFC as IDataset;
                                if (ipDS != null)
                                {
                                    String strTheKey = ipDS.Name + " " + ((IWorkspaceName2)((IDataset)ipDS.Workspace).FullName).ConnectionString;
                                    slHandledDS.Add(strTheKey);
                                }
                            }
                        }
                        ipNextDS = m_ipEnumDS.Next();
                    }

                    ISelectionData ipSelData = new SelectionData();

                    // Selection sets is tested first, so the query branches below run only when
                    // its label is absent from the chosen text.
                    if (ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOSelectionSetsStr))
                    {
                        ipSelData.UserChoice = asfSelectionOption.asfSOSelectionSets;

                        m_ipEnumDS.Reset();
                        ILayer ipLayer;
                        IFeatureLayer ipFL;
                        IFeatureClass ipIFC;
                        IDataset ipDS;
                        String ssKeyStr;
                        IFeatureSelection ipFS;
                        ISelectionSet ipSelSet;
                        ipLayer = m_ipEnumDS.Next() as ILayer;
                        // Takes each visible matching layer's existing selection set as it stands,
                        // adding it only when it holds at least one feature; no query is run and
                        // hidden layers are skipped.
                        while (ipLayer != null && slHandledDS.Count > 0)
                        {
                            ipFL = ipLayer as IFeatureLayer;
                            if (null != ipFL && ipLayer.Visible)
                            {
                                ipIFC = ipFL.FeatureClass;
                                if (null != ipIFC)
                                {
                                    ipDS = ipIFC as IDataset;
                                    if (ipDS != null)
                                    {
                                        ssKeyStr = ipDS.Name + " " + ((IWorkspaceName2)((IDataset)ipDS.Workspace).FullName).ConnectionString;
                                        if (slHandledDS.Contains(ssKeyStr))
                                        {
                                            ipFS = ipLayer as IFeatureSelection;
                                            if (null != ipFS)
                                            {
                                                ipSelSet = ipFS.SelectionSet;
                                                if (null != ipSelSet && ipSelSet.Count > 0)
                                                {
                                                    ipSelData.AddSelectionSet(ipSelSet);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            ipLayer = m_ipEnumDS.Next() as ILayer;
                        }
                    }
                    else//have to do a query
                    {
                        if (ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOIntersectExtentStr) ||
                            ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOIntersectFeatureStr) ||
                            ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOIntersectGraphicStr) ||
                            ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOWithinExtentStr) ||
                            ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOWithinFeatureStr) ||
                            ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOWithinGraphicStr))
                        {
                            ISpatialFilter ipSptlFilter;
                            ipSptlFilter = new SpatialFilter();
                            // Intersects is the starting relation; each branch below sets the
                            // relation again for its own option.
                            ipSptlFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;

                            // Intersect labels are tested before Within labels, and the first
                            // label found decides both UserChoice and the spatial relation.
                            if (ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOIntersectExtentStr))
                            {
                                ipSelData.UserChoice = asfSelectionOption.asfSOIntersectExtent;
                                ipSptlFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
                            }
                            else if (ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOIntersectFeatureStr))
                            {
                                ipSelData.UserChoice = asfSelectionOption.asfSOIntersectFeature;
                                ipSptlFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
                            }
                            else if (ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOIntersectGraphicStr))
                            {
                                ipSelData.UserChoice = asfSelectionOption.asfSOIntersectGraphic;
                                ipSptlFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
                            }
                            else if (ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOWithinExtentStr))
                            {
                                ipSelData.UserChoice = asfSelectionOption.asfSOWithinExtent;
                                // With Contains, the filter geometry must contain the feature, so
                                // only features lying inside the extent, polygon or graphic are
                                // returned.
                                ipSptlFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelContains;
                            }
                            else if (ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOWithinFeatureStr))
                            {
                                ipSelData.UserChoice = asfSelectionOption.asfSOWithinFeature;
                                ipSptlFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelContains;
                            }
                            else if (ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOWithinGraphicStr))
                            {
                                ipSelData.UserChoice = asfSelectionOption.asfSOWithinGraphic;
                                ipSptlFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelContains;
                            }

                            if (null != m_ipMap)
                            {
                                IActiveView ipActiveView;
                                ipActiveView = m_ipMap as IActiveView;
                                // Extent options query the map's current visible extent and
                                // feature options the single selected polygon; graphic options
                                // leave m_ipSelectionGeometry as captured from the selected
                                // element in InitializeVisibleChoices.
                                if (ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOIntersectExtentStr) ||
                                    ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOWithinExtentStr))
                                {
                                    IEnvelope ipEnv;
                                    ipEnv = ipActiveView.Extent;
                                    m_ipSelectionGeometry = ipEnv;
                                }
                                else if (ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOIntersectFeatureStr) ||
                                    ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOWithinFeatureStr))
                                {
                                    m_ipSelectionGeometry = m_ipPolygonFeatureGeometry;
                                }
                                // The query geometry is recorded in the result as well as set on
                                // the filter.
                                ipSelData.SelectionGeometry = m_ipSelectionGeometry;
                                ipSptlFilter.Geometry = m_ipSelectionGeometry;
                                m_ipEnumDS.Reset();
                                ILayer ipLayer;
                                IFeatureLayer ipFL;
                                IFeatureClass ipIFC;
                                IDataset ipDS;
                                String ssKeyStr;
                                ISelectionSet ipSelSet;
                                ipLayer = m_ipEnumDS.Next() as ILayer;
                                while (ipLayer != null && slHandledDS.Count > 0)
                                {
                                    ipFL = ipLayer as IFeatureLayer;
                                    if (null != ipFL && ipLayer.Visible)
                                    {
                                        ipIFC = ipFL.FeatureClass;
                                        if (null != ipIFC)
                                        {
                                            ipDS = ipIFC as IDataset;
                                            if (ipDS != null)
                                            {
                                                ssKeyStr = ipDS.Name + " " + ((IWorkspaceName2)((IDataset)ipDS.Workspace).FullName).ConnectionString;
                                                if (slHandledDS.Contains(ssKeyStr))
                                                {
                                                    ipFL = ipLayer as IFeatureLayer;
                                                    ipIFC = ipFL.FeatureClass;
                                                    IDataset ipIDS;
                                                    ipIDS = ipIFC as IDataset;
                                                    IWorkspace ipIWS;
                                                    ipIWS = ipIDS.Workspace;
                                                    IFeatureLayerDefinition ipFLD;
                                                    ipFLD = ipLayer as IFeatureLayerDefinition;
                                                    // Each layer's own definition expression becomes the
                                                    // attribute part of the query; the filter object is
                                                    // shared across layers, so this is assigned afresh
                                                    // for every layer.
                                                    ipSptlFilter.WhereClause = ipFLD.DefinitionExpression;
                                                    // Queries the feature class itself with a hybrid
                                                    // selection type, the normal option and the layer's
                                                    // workspace; empty or null results are not added.
                                                    ipSelSet = ipIFC.Select(ipSptlFilter, ESRI.ArcGIS.Geodatabase.esriSelectionType.esriSelectionTypeHybrid, ESRI.ArcGIS.Geodatabase.esriSelectionOption.esriSelectionOptionNormal, ipIWS);
                                                    if (null != ipSelSet && ipSelSet.Count > 0)
                                                    {
                                                        ipSelData.AddSelectionSet(ipSelSet);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    ipLayer = m_ipEnumDS.Next() as ILayer;
                                }
                            }
                        }
                        else if (ssSelErr.Contains(ProductionSolutionInternalDesktop.ASFSOFullDatabaseStr))
                        {
                            IQueryFilter ipQF;
                            ipQF = new QueryFilter();

                            m_ipEnumDS.Reset();
                            ILayer ipLayer;
                            IFeatureLayer ipFL;
                            IFeatureClass ipIFC;
                            IDataset ipDS;
                            String ssKeyStr;
                            ipLayer = m_ipEnumDS.Next() as ILayer;
                            // Full-database pass: a non-feature layer gives a null key, which the
                            // list never contains, so it is skipped along with hidden layers.
                            while (ipLayer != null && slHandledDS.Count > 0)
                            {
                                ipFL = ipLayer as IFeatureLayer;
                                ipIFC = (null != ipFL) ? ipFL.FeatureClass : null;
                                ipDS = ipIFC as IDataset;
                                ssKeyStr = (null != ipDS) ? ipDS.Name + " " + ((IWorkspaceName2)((IDataset)ipDS.Workspace).FullName).ConnectionString : null;
                                if (slHandledDS.Contains(ssKeyStr)
                                  && ipLayer.Visible
                                    )
                                {
                                    if (null != ipDS)
                                    {
                                        IWorkspace ipIWS;
                                        ipIWS = ipDS.Workspace;
                                        IFeatureLayerDefinition ipFLD;
                                        ipFLD = ipLayer as IFeatureLayerDefinition;
                                        //here we can set the selection options
                                        if (cbxUseDefQuery.Checked)
                                        {
                                            ipSelData.UserChoice = asfSelectionOption.asfSOFullDatabaseUseDef;
                                            ipQF.WhereClause = ipFLD.DefinitionExpression;
                                        }
                                        else
                                        {
                                            ipSelData.UserChoice = asfSelectionOption.asfSOFullDatabase;
                                            ipQF.WhereClause = "";
                                        }
                                        ISelectionSet ipSelSet;
                                        ipSelSet = ipIFC.Select(ipQF, ESRI.ArcGIS.Geodatabase.esriSelectionType.esriSelectionTypeHybrid, ESRI.ArcGIS.Geodatabase.esriSelectionOption.esriSelectionOptionNormal, ipIWS);
                                        if (null != ipSelSet && ipSelSet.Count > 0)
                                        {
                                            ipSelData.AddSelectionSet(ipSelSet);
                                        }
                                    }
                                }
                                ipLayer = m_ipEnumDS.Next() as ILayer;
                            }
                        }
                    }

                    // Stored even when no layer added a set, so an empty SelectionData still
                    // carries the chosen option.
                    m_ipSelectionData = ipSelData;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("PLTS Framework", ex);
            }
        }
        #region required windows code
        #region Windows Form Designer generated code
		private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ListBox lbxSelectionOptions;
        private CheckBox cbxUseDefQuery;
        private Button btnCancel;
        private GroupBox gbxSelectionMethod;

        /// <summary>
        /// Owner-draw handler: entries containing "(" are drawn light grey and all others black,
        /// matching the entries the selection handler refuses.
        /// </summary>
        private void lbxSelectionOptions_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Brush myBrush = Brushes.Black;
            if (lbxSelectionOptions.Items[e.Index].ToString().Contains("("))
            {
                myBrush = Brushes.LightGray;
            }
            e.Graphics.DrawString(lbxSelectionOptions.Items[e.Index].ToString(),
                e.Font, myBrush, e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Keeps blocked entries unselectable: choosing one whose text contains "(" snaps back to
        /// the last valid index, or clears the selection when there was none. Setting SelectedIndex
        /// here raises this handler again, which then finds a valid entry and records it.
        /// </summary>
        private void lbxSelectionOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (null != lbxSelectionOptions.SelectedItem)
            {
                if (lbxSelectionOptions.SelectedItem.ToString().Contains("("))
                {
                    if (m_iLastValidSelIndex > -1)
                    {
                        lbxSelectionOptions.SelectedIndex = m_iLastValidSelIndex;
                    }
                    else
                    {
                        lbxSelectionOptions.ClearSelected();
                    }
                }
                else
                {
                    m_iLastValidSelIndex = lbxSelectionOptions.SelectedIndex;
                }
            }
            // The definition-query box is editable only when the full-database entry is chosen and
            // the UseDef bit is set in the mask; in every other case it is forced to checked and
            // disabled, and that checked state is what CreateSelectionSets reads.
            if ((m_iVisibleChoices & Convert.ToInt32(asfSelectionOption.asfSOFullDatabaseUseDef)) != 0 &&
                null != lbxSelectionOptions.SelectedItem &&
                lbxSelectionOptions.SelectedItem.ToString().Contains(ProductionSolutionInternalDesktop.ASFSOFullDatabaseStr))
            {
                cbxUseDefQuery.Enabled = true;
            }
            else
            {
                cbxUseDefQuery.Checked = true;
                cbxUseDefQuery.Enabled = false;
            }
        }

        /// <summary>
        /// Marks the dialog as not canceled before building the result, so if CreateSelectionSets
        /// reports an error the caller still sees OK, with SelectionData unchanged. The dialog is
        /// hidden before the queries run.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            m_blnWasCanceled = false;
            this.Hide();
            CreateSelectionSets();
        }
        /// <summary>
        /// Hides the dialog without touching m_blnWasCanceled, which Initialize left true, so the
        /// caller sees a cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
        #endregion
        #endregion
    }
}
