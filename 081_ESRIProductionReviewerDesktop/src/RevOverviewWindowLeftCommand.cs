/*
 * Moves the overview window's selection one grid cell to the left. OnCreate stores the hook in a
 * HookHelper. OnClick reads that hook as a toolbar control whose buddy map control carries a
 * RevOverviewWindowDialog in its CustomProperty, and that dialog names the active grid layer and
 * performs the zoom. When exactly one cell of that layer is selected, OnClick probes a point half
 * a cell left of it, selects the cell found there on the map and asks the dialog to zoom to it.
 * The static register functions add and remove the class's CLSID key through ControlsCommands
 * during COM registration.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Resources;
using System.Diagnostics;

using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ADF.BaseClasses;
using esriControlsMousePointer = ESRI.ArcGIS.Controls.esriControlsMousePointer;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Summary description for RevOverviewWindowLeftCommand.
    /// </summary>
    [Guid("f65f6ef1-b7a7-428a-bf8d-7036b1af4e9d")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.Production.Reviewer.Desktop.RevOverviewWindowLeftCommand")]
    public sealed class RevOverviewWindowLeftCommand : BaseCommand
    {
        #region COM Registration Function(s)
        /// <summary>
        /// ComVisible(false) keeps these helpers off the COM surface, while the registration
        /// attribute still lets COM registration call them.
        /// </summary>
        [ComVisible(false)]
        [System.Runtime.InteropServices.ComRegisterFunctionAttribute]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

        [ComVisible(false)]
        [System.Runtime.InteropServices.ComUnregisterFunctionAttribute]
        static void UnregisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryUnregistration(registerType);
        }

        #region ArcGIS Component Category Registrar generated code
        /// <summary>
        /// Required method for ArcGIS Component Category registration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryRegistration(Type registerType)
        {
            // The doubled braces yield literal braces, so the key ends in the braced GUID under
            // CLSID.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            ControlsCommands.Register(regKey);
        }
        /// <summary>
        /// Required method for ArcGIS Component Category unregistration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            ControlsCommands.Unregister(regKey);
        }

        #endregion
        #endregion

        /// <summary>
        /// Only OnCreate sets this, and OnClick dereferences it, which assumes OnCreate ran first
        /// with a non-null hook.
        /// </summary>
        private IHookHelper m_hookHelper = null;

        public RevOverviewWindowLeftCommand()
        {
            // Caption, message and tooltip are resource strings from ReviewerDesktopDotNet, while
            // category and name are fixed strings identifying the command.
            m_category = "Data Reviewer"; 
            m_caption = ReviewerDesktopDotNet.RevOverviewLeftCommandCaption;
            m_message = ReviewerDesktopDotNet.RevOverviewLeftCommandMessage;
            m_toolTip = ReviewerDesktopDotNet.RevOverviewLeftCommandCaption;
            m_name = "OverviewWindowLeft";
            // If the bitmap cannot be loaded, the error goes to the trace and the command is built
            // without an image.
            try
            {
                m_bitmap = ESRI.Production.Reviewer.Desktop.Properties.Resources.OWSelectandZoomtoLeftCell;
            }
            catch(Exception ex)
            {
                Trace.WriteLine(ex.Message, "Invalid Bitmap");
            }
        }

        #region Overriden Class Methods
        /// <summary>
        /// Occurs when this command is created
        /// </summary>
        /// <param name="hook">Instance of the application</param>
        public override void OnCreate(object hook)
        {
            // A null hook returns early and keeps any helper and hook set before.
            if (hook == null)
                return;

            if (m_hookHelper == null)
                m_hookHelper = new HookHelperClass();

            m_hookHelper.Hook = hook;
        }

        /// <summary>
        /// Occurs when this command is clicked
        /// </summary>
        public override void OnClick()
        {
            // The hook must be a toolbar control buddied to an IMapControl2; with any other hook
            // the casts give null.
            IToolbarControl toolbarControl = m_hookHelper.Hook as IToolbarControl;
            IMapControl2 mapControl = toolbarControl.Buddy as IMapControl2;
            mapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;

            //Get AppRef
            Type type = System.Type.GetTypeFromProgID("esriFramework.AppRef");
            // AppRef yields the running application, and its document is passed to ZoomToSelection
            // at the end.
            object obj = System.Activator.CreateInstance(type);
            IApplication app = obj as IApplication;
            IMxDocument pMxDoc = app.Document as IMxDocument;
            IActiveView pActiveView = pMxDoc.FocusMap as IActiveView;

            IDisplayTransformation pDisplayTransformation = pActiveView.ScreenDisplay.DisplayTransformation;
            IFeatureSelection featureSelection = mapControl.Map.FeatureSelection as IFeatureSelection;

            // If the map control's CustomProperty is not a RevOverviewWindowDialog, the click ends
            // here with nothing changed.
            RevOverviewWindowDialog revOverviewWindowDialog = (mapControl as IMapControlDefault).CustomProperty as RevOverviewWindowDialog;
            if(revOverviewWindowDialog == null)
                return;
            IFeatureLayer featureLayer = revOverviewWindowDialog.GetActiveGridFeatureLayer();

            // The grid layer is read as an IFeatureSelection, and a layer that does not support it
            // skips the move entirely.
            IFeatureSelection activeFeatureLayerSelection = featureLayer as IFeatureSelection;
            if (activeFeatureLayerSelection != null)
            {
                // SelectionChanged is raised on the layer before its selection count is read.
                activeFeatureLayerSelection.SelectionChanged();

                // Only one selected cell has a defined left neighbour, so zero or several selected
                // cells leave the map unchanged.
                if (activeFeatureLayerSelection.SelectionSet.Count == 1)
                {
                    ICursor cursor;
                    // A null query filter returns all rows of the selection set, here the single
                    // selected cell.
                    activeFeatureLayerSelection.SelectionSet.Search(null, false, out cursor);

                    IFeatureCursor featureCursor = cursor as IFeatureCursor;
                    IFeature sourceFeature = featureCursor.NextFeature();
                    if (sourceFeature == null)
                        return;
                    IFeatureClass sourceFeatureClass = sourceFeature.Class as IFeatureClass;
                    ISpatialFilter spatialFilter = new SpatialFilterClass();
                    IPoint point = new PointClass();
                    // The probe point sits at the cell's vertical centre, half a cell width left
                    // of its left edge. For XMin 0, XMax 10, YMin 20, YMax 30 this gives Y = 25
                    // and X = 0 - 10/2 = -5, the middle of a same-sized cell directly to the left.
                    point.Y = (sourceFeature.Shape.Envelope.YMax + sourceFeature.Shape.Envelope.YMin) / 2;
                    point.X = sourceFeature.Shape.Envelope.XMin - sourceFeature.Shape.Envelope.Width / 2;
                    spatialFilter.Geometry = point;
                    spatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
                    // The filter uses the shape field of the selected cell's own feature class, so
                    // the neighbour is found in the same grid.
                    spatialFilter.GeometryField = sourceFeatureClass.ShapeFieldName;

                    IFeatureCursor neighborCursor = sourceFeatureClass.Search(spatialFilter, false);
                    // Only the first intersecting feature is taken. Left of the grid's edge
                    // nothing intersects, and the click returns without touching the selection.
                    IFeature neighborFeature = neighborCursor.NextFeature();
                    if (neighborFeature == null)
                        return;

                    IDataset ds = sourceFeatureClass as IDataset;
                    
                    sourceFeatureClass.Select(spatialFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, ds.Workspace);

                    IFeatureSelection globalFS = null;

                    // The active grid layer becomes the target layer. If it is not found, the loop
                    // ends with the last layer, or with null when the map has no layers.
                    for (int i = 0; i < mapControl.Map.LayerCount; i++)
                    {
                        globalFS = mapControl.Map.get_Layer(i) as IFeatureSelection;
                        if (globalFS != null && (globalFS as ILayer) == (featureLayer as ILayer))
                            break;
                    }

                    // Clearing first leaves the neighbour as the only selected cell, which makes
                    // it the starting cell for the next click.
                    mapControl.Map.ClearSelection();
                    mapControl.Map.SelectFeature(globalFS as ILayer, neighborFeature);
                    // The dialog zooms using the ArcMap document obtained from AppRef, after the
                    // new cell has been selected.
                    revOverviewWindowDialog.ZoomToSelection(pMxDoc);
                }
            }
        }

        #endregion
    }
}
