/*
 * Ribbon command run from a per-map menu item. The parameter is the clicked item id, from which
 * ExtractMapId recovers a map id. The map is then confirmed among the maps of its own workbook
 * that have layers intersecting the Excel selection. CanExecute also fetches heatmap layer ids
 * through InvokeBridge and passes them to CanSelectInEMFLayers. Execute selects in the map's
 * layers and then goes to the map.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Mapping.EUEI;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Properties;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;
using System.Linq;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public class SelectOnMapCommand : RibbonCommandBase
    {
        public SelectOnMapCommand(string id)
            : base(id, Strings.SelectOnMapLabel, Strings.SelectOnMapScreentip, Properties.Resources.SelectOne16, null)
        {
        }

        public override bool CanExecute(object parameter)
        {
            string mapId = parameter as string;
            if (string.IsNullOrWhiteSpace(mapId))
            {
                return false;
            }
            mapId = DynamicMenuCommandBase.ExtractMapId(mapId);

            // The map manager comes from the map's own WorkbookId rather than from
            // ActiveWorkbookMapManager. A map with a null or empty WorkbookId disables the
            // command.
            EMFMap map = Globals.ThisAddIn.GlobalGetMapFromId(mapId);
            if (map != null && !string.IsNullOrEmpty(map.WorkbookId))
            {
                IEnumerable<EMFMap> mapEnumerable = ExcelHelper.GetEMFMapsWithIntersectingLayers(Globals.ThisAddIn.GetMapManagerFromWorkbookId(map.WorkbookId));
                if (mapEnumerable == null)
                {
                    return false;
                }
                // The map must still have layers intersecting the current selection; otherwise it
                // is absent from mapEnumerable and the command is disabled.
                EMFMap mapInConsideration = mapEnumerable.FirstOrDefault(m => m.Id == mapId);

                // Adding validation on MapControl to prevent exceptions while interacting
                // with applicationDataModel in case the geo viz is not yet ready
                if (mapInConsideration == null || mapInConsideration.MapControl == null)
                {
                    return false;
                }

                // Stays null when the bridge returns null, an empty string or an empty JSON array,
                // and CanSelectInEMFLayers then receives null.
                string[] idArray = null;
                // Returns concatenated id array from geoviz applicationDataModel
                var result = mapInConsideration.InvokeBridge("getHeatmapLayerIds", null) as string;
                if (!string.IsNullOrEmpty(result))
                {
                    // using JavaScriptSerializer, so that DataContracJsonSerializer does not run into MaxSize issue on large data
                    var serializer = new JavaScriptSerializer();
                    // Lifts the serializer's default length limit so long id lists deserialize.
                    // The result must be a JSON array of strings, because the casts below throw on
                    // any other shape.
                    serializer.MaxJsonLength = int.MaxValue;

                    // Converting JavaScriptSerializer output to String[]
                    var heatmapLayerIdObject = (object[])serializer.DeserializeObject(result);
                    if (heatmapLayerIdObject != null && heatmapLayerIdObject.Length != 0)
                    {
                        // A result of ["a","b"] becomes the array {"a","b"}.
                        idArray = new string[heatmapLayerIdObject.Length];
                        for (int i = 0; i < heatmapLayerIdObject.Length; i++)
                        {
                            idArray[i] = (string)heatmapLayerIdObject[i];
                        }
                    }
                }
                return mapInConsideration != null && ExcelHelper.CanSelectInEMFLayers(mapInConsideration.Layers, idArray);
            }
            return false;
        }

        public override void Execute(object parameter)
        {
            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.OfficeIntgCommand, "SelectLocation", "");
            string mapId = parameter as string;
            if (string.IsNullOrWhiteSpace(mapId))
            {
                return;
            }
            mapId = DynamicMenuCommandBase.ExtractMapId(mapId);

            EMFMap map = Globals.ThisAddIn.GlobalGetMapFromId(mapId);
            if (map != null && !string.IsNullOrEmpty(map.WorkbookId))
            {
                IEnumerable<EMFMap> mapEnumerable = ExcelHelper.GetEMFMapsWithIntersectingLayers(Globals.ThisAddIn.GetMapManagerFromWorkbookId(map.WorkbookId));
                if (mapEnumerable == null)
                {
                    return;
                }
                // Unlike CanExecute, this path needs only the map to be found. It selects in the
                // map's layers and then calls MapUtilities.GotoMap.
                EMFMap mapInConsideration = mapEnumerable.FirstOrDefault(m => m.Id == mapId);
                if (mapInConsideration == null)
                {
                    return;
                }
                ExcelHelper.SelectInExcelLayers(mapInConsideration.Layers);
                MapUtilities.GotoMap(mapInConsideration);
                
            }
        }

        /// <summary>
        /// Visible only under the same checks as CanExecute, including the bridge call.
        /// </summary>
        public override bool IsVisible(object parameter)
        {
            return CanExecute(parameter);
        }
    }
}
