/*
 * A toolbar command for an overview map control that moves the single selected cell of the active
 * grid layer one cell to the right and then zooms to it. The map control's CustomProperty holds a
 * RevOverviewWindowDialog, which supplies the active grid layer and performs the zoom. The running
 * application document is obtained through AppRef for that zoom. OnCreate must receive a
 * toolbar-control hook before OnClick runs. A click does nothing unless exactly one cell is
 * selected and a neighbouring cell lies to the right.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Drawing;

using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Summary description for RevOverviewWindowRightCommand.
    /// </summary>
    [Guid("973a082b-be42-4121-b6ab-87e671dbe45e")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.Production.Reviewer.Desktop.RevOverviewWindowRightCommand")]
    public sealed class RevOverviewWindowRightCommand : BaseCommand 
    {
        #region COM Registration Function(s)
        /// <summary>
        /// .NET calls this while the assembly is registered for COM, so that ArcGIS lists the
        /// command under the controls-commands category.
        /// </summary>
        [ComRegisterFunction(), ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

        /// <summary>
        /// Called while the assembly is unregistered, to remove the category entry that the
        /// register function added.
        /// </summary>
        [ComUnregisterFunction(), ComVisible(false)]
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
            // The tripled braces escape to a literal pair around the GUID, giving a key such as
            // HKEY_CLASSES_ROOT\CLSID\{973a082b-be42-4121-b6ab-87e671dbe45e}.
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
        /// Set in OnCreate and dereferenced in OnClick without a null check, so OnClick relies on
        /// OnCreate having run with a non-null hook.
        /// </summary>
        private IHookHelper m_hookHelper = null;

        public RevOverviewWindowRightCommand()
        {
            m_category = "Data Reviewer";
            m_caption = ReviewerDesktopDotNet.RevOverviewRightCommandCaption;
            m_message = ReviewerDesktopDotNet.RevOverviewRightCommandMessage;
            m_toolTip = ReviewerDesktopDotNet.RevOverviewRightCommandCaption;
            m_name = "OverviewWindowLeft";
            try
            {
                // If the resource cannot be loaded, the failure is only traced and the command is
                // still created without an image.
                m_bitmap = Properties.Resources.OWSelectandZoomtoRightCell;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message, "Invalid Bitmap");
            }
        }

        /// <summary>
        /// Occurs when this command is created
        /// </summary>
        /// <param name="hook">Instance of the application</param>
        public override void OnCreate(object hook)
        {
            // A null hook leaves the helper unset.
            if (hook == null)
                return;

            // The helper is created once and reused, so a repeated OnCreate only re-points its
            // hook.
            if (m_hookHelper == null)
                m_hookHelper = new HookHelperClass();
            // Set the hook
            m_hookHelper.Hook = hook;
        }

        /// <summary>
        /// Occurs when this command is clicked
        /// </summary>
        public override void OnClick()
        {
            // The hook must be a toolbar control whose buddy is a map control. Otherwise one of
            // these casts yields null and the next dereference throws.
            IToolbarControl toolbarControl = m_hookHelper.Hook as IToolbarControl;
            IMapControl2 mapControl = toolbarControl.Buddy as IMapControl2;

            // Clear any existing cursor by setting to the default
            mapControl.MousePointer = ESRI.ArcGIS.Controls.esriControlsMousePointer.esriPointerDefault;                        
            // AppRef returns the running application, whose document is later passed to
            // ZoomToSelection.
            Type oType = Type.GetTypeFromProgID("esriFramework.AppRef");
            object o = Activator.CreateInstance(oType);
            ESRI.ArcGIS.Framework.IApplication pApp = o as ESRI.ArcGIS.Framework.IApplication; // Running instance of ArcMap
            IMxDocument pMxDoc = (IMxDocument)pApp.Document;
            IActiveView pActiveView = (IActiveView)pMxDoc.FocusMap;  // Data frame
            IDisplayTransformation pDT = pActiveView.ScreenDisplay.DisplayTransformation;
            IEnumFeature mapFeatureEnum = (IEnumFeature)mapControl.Map.FeatureSelection;

            // The dialog is found through the map control's CustomProperty, so that property must
            // already hold a RevOverviewWindowDialog.
            RevOverviewWindowDialog dialog = (mapControl as IMapControlDefault).CustomProperty as RevOverviewWindowDialog;
            IFeatureLayer pActiveGridLayer = dialog.GetActiveGridFeatureLayer();

            ITableSelection selection = pActiveGridLayer as ITableSelection;

            if (selection != null)
            {
                // Only a single selected cell defines a starting point. Zero or several selected
                // cells leave the map unchanged.
                if (selection.SelectionSet.Count == 1)
                {
                    ICursor cursor;
                    // A null filter returns every row in the selection set, which here is the one
                    // selected cell.
                    selection.SelectionSet.Search(null, false, out cursor);
                    IFeatureCursor pCursor = cursor as IFeatureCursor;

                    IFeature selectedFeature = pCursor.NextFeature();
                    if (selectedFeature == null)
                        return;

                    IFeatureClass pFeatureClass = selectedFeature.Class as IFeatureClass;

                    ISpatialFilter spatialFilter = new SpatialFilterClass();
                    IPoint point = new PointClass();
                    // The probe point sits at the vertical middle of the cell and half a cell
                    // width past its right edge. For an envelope of X 0 to 10 and Y 0 to 10, this
                    // gives X = 10 + 5 = 15 and Y = 5. With equal-sized cells, that point is the
                    // centre of the next cell to the right.
                    point.Y = (selectedFeature.Shape.Envelope.YMax + selectedFeature.Shape.Envelope.YMin) / 2;
                    point.X = selectedFeature.Shape.Envelope.XMax + (selectedFeature.Shape.Envelope.Width / 2);
                    spatialFilter.Geometry = point;
                    spatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
                    spatialFilter.GeometryField = pFeatureClass.ShapeFieldName;
                    IFeatureCursor pSearchCursor = pFeatureClass.Search(spatialFilter, false);

                    IFeature foundFeature = pSearchCursor.NextFeature();
                    // At the right edge of the grid no feature covers the point, so the method
                    // returns and the current selection stays.
                    if (foundFeature == null)
                        return;

                    IDataset pDataset = pFeatureClass as IDataset;
                    pFeatureClass.Select(spatialFilter, esriSelectionType.esriSelectionTypeIDSet, esriSelectionOption.esriSelectionOptionNormal, pDataset.Workspace);

                    IFeatureSelection pFeatureSelection = null;
                    // Finds the active grid layer so the new cell is selected on it; if it is not
                    // found, the last layer examined is used.
                    for (int i = 0; i < mapControl.Map.LayerCount; i++)
                    {
                        pFeatureSelection = mapControl.Map.get_Layer(i) as IFeatureSelection;
                        if (pFeatureSelection != null && (pFeatureSelection as ILayer) == (pActiveGridLayer as ILayer))
                            break;
                    }

                    // The map selection is cleared first because SelectFeature adds to the
                    // existing selection. Without the clear, the old cell would stay selected next
                    // to the new one.
                    mapControl.Map.ClearSelection();
                    mapControl.Map.SelectFeature(pFeatureSelection as ILayer, foundFeature);

                    // The zoom uses the application document obtained from AppRef rather than the
                    // map control's own map.
                    dialog.ZoomToSelection(pMxDoc);
                }
            }
        }
    }
}
