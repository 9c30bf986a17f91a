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

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Toolbar command that moves the single selected grid cell to the cell below it, selects that cell and
    /// zooms the application's map to it.
    /// </summary>
    [Guid("89aa9af4-d013-49d9-b1d4-b7a15b436154")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.Reviewer.Desktop.RevOverviewWindowDownCommand")]
    public sealed class RevOverviewWindowDownCommand : BaseCommand
    {
        #region COM Registration Function(s)
        [System.Runtime.InteropServices.ComRegisterFunctionAttribute]
        [ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

        [System.Runtime.InteropServices.ComUnregisterFunctionAttribute]
        [ComVisible(false)]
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
            // The CLSID key is built from the type's Guid attribute, so changing that Guid moves
            // the registration to a different key; the doubled braces yield literal braces around
            // the GUID.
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

        private IHookHelper m_hookHelper = null;

        /// <summary>
        /// Caption, message and tooltip come from resource strings; a missing bitmap resource is
        /// only traced, so the command still loads without an icon.
        /// </summary>
        public RevOverviewWindowDownCommand()
        {
            m_category = "Data Reviewer"; 
            m_caption = ReviewerDesktopDotNet.RevOverviewDownCommandCaption;
            m_message = ReviewerDesktopDotNet.RevOverviewDownCommandMessage;
            m_toolTip = ReviewerDesktopDotNet.RevOverviewDownCommandCaption;
            m_name = "OverviewWindowDown";
            try
            {
                m_bitmap = ESRI.Reviewer.Desktop.Properties.Resources.OWSelectandZoomtoCellBelow;
            }
            catch(Exception ex )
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
            // The hook is expected to be a toolbar control whose buddy is a map control; any other
            // hook makes these casts null and the next line throws.
            IToolbarControl toolbarControl = m_hookHelper.Hook as IToolbarControl;
            IMapControl2 mapControl = toolbarControl.Buddy as IMapControl2;
            mapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;

            //Get AppRef
            Type type = System.Type.GetTypeFromProgID("esriFramework.AppRef");
            object obj = System.Activator.CreateInstance(type);
            IApplication app = obj as IApplication;
            IMxDocument pMxDoc = app.Document as IMxDocument;
            IActiveView pActiveView = pMxDoc.FocusMap as IActiveView;

            IDisplayTransformation pDisplayTransformation = pActiveView.ScreenDisplay.DisplayTransformation;
            IFeatureSelection featureSelection = mapControl.Map.FeatureSelection as IFeatureSelection;
            // The overview dialog is stored in the map control's CustomProperty; unlike the Left
            // command, a null dialog is not checked here and throws on the next line.
            RevOverviewWindowDialog revOverviewWindowDialog = (mapControl as IMapControlDefault).CustomProperty as RevOverviewWindowDialog;
            IFeatureLayer featureLayer = revOverviewWindowDialog.GetActiveGridFeatureLayer();

            ITableSelection activeFeatureLayerSelection = featureLayer as ITableSelection;
            // Stepping only runs when exactly one grid cell is selected, so zero or several
            // selected cells make the click do nothing.
            if ((activeFeatureLayerSelection != null) && (activeFeatureLayerSelection.SelectionSet.Count == 1))
            {

                ICursor cursor;
                activeFeatureLayerSelection.SelectionSet.Search(null, false , out cursor);

                IFeatureCursor featureCursor = cursor as IFeatureCursor;
                IFeature sourceFeature = featureCursor.NextFeature();
                if (sourceFeature == null)
                    return;
                IFeatureClass sourceFeatureClass = sourceFeature.Class as IFeatureClass;
                ISpatialFilter spatialFilter = new SpatialFilterClass();
                IPoint point = new PointClass();
                // The probe point sits half a cell height below the cell's bottom edge, centred
                // horizontally. For a cell spanning Y 100 to 120 and X 0 to 20, the point is (10,
                // 90), inside the cell below if cells share one size.
                point.X = (sourceFeature.Shape.Envelope.XMax + sourceFeature.Shape.Envelope.XMin) / 2;
                point.Y = sourceFeature.Shape.Envelope.YMin - sourceFeature.Shape.Envelope.Height / 2;
                spatialFilter.Geometry = point;
                spatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
                spatialFilter.GeometryField = sourceFeatureClass.ShapeFieldName;

                // Only the first intersecting feature is used; if the point lands on a shared
                // boundary, which neighbour comes first depends on the search order.
                IFeatureCursor neighborCursor = sourceFeatureClass.Search(spatialFilter, false);              
                IFeature neighborFeature = neighborCursor.NextFeature();
                // When no cell lies below, for example at the grid's edge, the command returns and
                // the current selection is left unchanged.
                if (neighborFeature == null)
                    return;

                IDataset ds = sourceFeatureClass as IDataset;
                // This selects the neighbour through the feature class, which feeds the layer
                // search below; the result of this call is not kept.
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

                // The map selection is cleared before selecting, so only the neighbour cell stays
                // selected before the dialog zooms to it.
                mapControl.Map.ClearSelection();
                mapControl.Map.SelectFeature(globalFS as ILayer, neighborFeature);
                revOverviewWindowDialog.ZoomToSelection(pMxDoc);
            }

        }

        #endregion
    }
}
