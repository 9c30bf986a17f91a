/*
 * A map command that opens a query builder on the first valid, selectable feature layer in the
 * focus map, found by searching into group layers too. The map's selection is then replaced with
 * the rows the query returns. OnCreate must set the hook before OnClick reads the focus map and
 * active view. Only one layer is ever queried per click. Layers marked unselectable, such as those
 * added by AddUnselectableDataCommand, are skipped.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;

using ESRI.Production.Engine;

 
using System.Windows.Forms;
using ESRI.ArcGIS.Carto;

namespace ESRI.Production.Desktop
{
    [ClassInterface(ClassInterfaceType.None),
    Guid("688a385f-81de-45e9-825a-0e2a28e6bc02")]
    public class SelectFeaturesByQueryCommand : BaseCommand
    {
        #region Private Members
        private IHookHelper m_ipHookHelper = new HookHelperClass();
        #endregion
        #region COM Registration Functions

        /// <summary>
        /// Adds the command to the ArcMap and controls command categories, reporting any failure
        /// through the shared handler.
        /// </summary>
        [ComRegisterFunction()]
        public static void Reg(string regKey)
        {
            try
            {
                MxCommands.Register(regKey);
                ControlsCommands.Register(regKey); 
            }
            catch (Exception ex)
            {
                PLTSExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Unlike Reg, a failure here is swallowed without being reported.
        /// </summary>
        [ComUnregisterFunction()]
        public static void Unreg(string regKey)
        {
            try
            {
                MxCommands.Unregister(regKey);
                ControlsCommands.Unregister(regKey);
            }
            catch (Exception)
            {
            }
        }




        #endregion

        #region Constructor
        public SelectFeaturesByQueryCommand()
        {
            m_caption = ProductionSolutionInternalDesktop.SelectFeaturesSQLCaption ;
            m_category = ProductionSolutionInternalDesktop.SelectFeaturesSQLCategory ;
            m_enabled = true;
            m_helpFile = "";
            m_helpID = 0;
            m_message = ProductionSolutionInternalDesktop.SelectFeaturesSQLMessage;
            m_name = ProductionSolutionInternalDesktop.SelectFeaturesSQLName ;
            m_toolTip = ProductionSolutionInternalDesktop.SelectFeaturesSQLToolTip;

            try
            {
                m_bitmap = ProductionSolutionInternalDesktop.SelectFeaturesByQuery;
                if (m_bitmap != null) 
                { 
                }
            }
            catch (Exception ex)
            {
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        public override void OnClick()
        {
            try
            {
                IMap ipMap = m_ipHookHelper.FocusMap;

                // An empty map ends the command at once with a message box.
                if (ipMap.LayerCount <= 0)
                {
                    MessageBox.Show("No Layers found");
                    return;
                }
                // A null UID asks for layers of every type, and true makes the enumeration descend
                // into group layers, so nested feature layers are also candidates.
                IEnumLayer ipEnumLayer = ipMap.get_Layers(null, true);
                ILayer ipLayer = ipEnumLayer.Next();
                while (ipLayer != null)
                {
                    IFeatureLayer ipFLayer = ipLayer as IFeatureLayer;
                    // The next layer is fetched before the checks, so each continue below moves on
                    // rather than repeating the same layer.
                    ipLayer = ipEnumLayer.Next();
                    if (ipFLayer == null)
                    {
                        continue;
                    }
                    if (ipFLayer.Valid == false)
                    { 
                        continue;
                    }
                    if (ipFLayer.Selectable == false)
                    {
                        continue;
                    }
                    QueryBuilderDialog qBuilder = new QueryBuilderDialog();
                    // The dialog is owned by the map display's window. A null result, such as from
                    // cancelling, ends the loop and leaves the current selection as it was.
                    IFeatureCursor ipFCursor = qBuilder.SelectRows(ipFLayer.FeatureClass as ITable,
                        new IntPtr(m_ipHookHelper.ActiveView.ScreenDisplay.hWnd)) as IFeatureCursor;
                    if (ipFCursor == null)
                    {
                        break;
                    }
                    IFeature ipFeat = ipFCursor.NextFeature();
                    // The old selection is cleared only after a cursor comes back, so the query
                    // replaces the selection rather than adding to it.
                    ipMap.ClearSelection();
                    while (ipFeat != null)
                    {
                        // Lets the UI process pending messages between features, so a long result
                        // doesn't freeze the window.
                        Utilities.DoEvents();
                        ipMap.SelectFeature(ipFLayer, ipFeat);
                        ipFeat = ipFCursor.NextFeature();
                    }
                    m_ipHookHelper.ActiveView.Refresh();
                    // Stops after the first qualifying layer, even if the map holds other
                    // selectable feature layers.
                    break;
                }
                // base.OnClick is reached both after a query and when no layer qualified. An
                // exception skips it and goes to the handler.
                base.OnClick();
            }
            catch (Exception ex)
            {
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        public override void OnCreate(object hook)
        {
            try
            {
                // The hook helper must hold the hook before OnClick uses FocusMap and ActiveView.
                m_ipHookHelper.Hook = hook ;
            }
            catch (Exception ex)
            {
                PLTSExceptionHandler.HandleException(ex);
            }
        }

    }
}
