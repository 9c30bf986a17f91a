/*
 * Ribbon command that runs ExcelHelper.SelectInExcelLayers on the map layers intersecting the
 * current Excel selection. The command is shown only while the dynamic-menu variant is hidden.
 * CanExecute also needs exactly one map to intersect the selection, then asks that map's browser
 * bridge for its heat map layer ids and blocks until the reply arrives. It passes those ids to
 * ExcelHelper.CanSelectInEMFLayers to decide. Execute logs a usage event before selecting.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    using ESRI.ArcGIS.Mapping.EUEI;
    using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
    using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Properties;
    using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;
    using System;
    using System.Linq;

    public class SelectOnCurrentMapCommand : RibbonCommandBase
    {
        /// <summary>
        /// Static, so all instances share one dynamic menu command, created on the first IsVisible
        /// call.
        /// </summary>
        private static SelectOnMapDynamicMenuCommand _selectOnMapDynamicMenuCommand;
        /// <summary>
        /// Cached by IsVisible and read by CanExecute, which returns false until IsVisible has
        /// reported the command as visible.
        /// </summary>
        private bool _isVisible;

        public SelectOnCurrentMapCommand(string id) : base(id, Strings.SelectOnMapLabel, Strings.SelectOnMapScreentip, Properties.Resources.SelectOne16, null)
        { }

        public override bool CanExecute(object parameter)
        {
            if (!_isVisible)
                return false;

            EMFMap currentMap = null;
            MapManager manager = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (manager != null)
            {
                var maps = ExcelHelper.CurrentSelectionMapIntersection(manager);
                // Zero maps and several maps both disable the command.
                if (maps.Count != 1)
                    return false;
                else
                    currentMap = maps.First();
            }
            else return false;

            // A countdown of 1 turns the asynchronous bridge call into a blocking wait. The
            // continuation signals after handling the reply, which lets Wait return.
            System.Threading.CountdownEvent pendingResponses = new System.Threading.CountdownEvent(1);
            string[] heatLayerIds = null;
            (currentMap.InvokeBridge("getHeatmapLayerIds", null) as System.Threading.Tasks.Task<CefSharp.JavascriptResponse>).ContinueWith(
                delegate(System.Threading.Tasks.Task<CefSharp.JavascriptResponse> result)
                {
                    if (result != null && result.Status == System.Threading.Tasks.TaskStatus.RanToCompletion)
                    {
                        if (result.Result != null)
                        {
                            // The reply is a JSON array string. For example, ["h1","h2"] becomes {
                            // "h1", "h2" }, while an empty array leaves heatLayerIds null.
                            string heatLayerIdStr = (string)result.Result.Result;
                            if (!String.IsNullOrEmpty(heatLayerIdStr))
                            {
                                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                                // The limit is raised to int.MaxValue so that a long id list does
                                // not exceed the serializer's default limit.
                                serializer.MaxJsonLength = int.MaxValue;
                                object[] ids = (object[])serializer.DeserializeObject(heatLayerIdStr);

                                if (ids != null && ids.Length > 0)
                                {
                                    heatLayerIds = new string[ids.Length];
                                    for (int i = 0; i < ids.Length; i++)
                                        heatLayerIds[i] = (string)ids[i];
                                }
                            }
                        }
                    }
                    pendingResponses.Signal();
                });
            pendingResponses.Wait();

            // heatLayerIds is null when the call did not complete or returned no ids.
            return ExcelHelper.CanSelectInEMFLayers(currentMap.Layers, heatLayerIds);
        }

        public override void Execute(object parameter)
        {
            UserExperienceLog.LogEueiEvent(ESRI.ArcGIS.Mapping.EUEI.esriUserExperienceEvent.esriUEE_MapButton, "SelectLocation", string.Empty);

            MapManager manager = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (manager != null)
            {
                var intersectedLayers = ExcelHelper.GetIntersectedEMFLayers(manager, true);
                if (intersectedLayers != null)
                    ExcelHelper.SelectInExcelLayers(intersectedLayers);
            }
        }

        public override bool IsVisible(object parameter)
        {
            if (_selectOnMapDynamicMenuCommand == null)
                _selectOnMapDynamicMenuCommand = new SelectOnMapDynamicMenuCommand(null, (string)parameter);
            
            // The result is the inverse of the dynamic menu command's visibility, so only one of
            // the two is shown.
            _isVisible = !_selectOnMapDynamicMenuCommand.IsVisible(parameter);
            return _isVisible;
        }
    }
}
