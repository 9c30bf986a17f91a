/*
 * Ribbon command run from a per-layer menu item. The parameter is the clicked item id, whose
 * middle part is taken as a layer TableId and matched against the EMF layers intersecting the
 * Excel selection. CanExecute and Execute repeat the same lookup and then defer to
 * GoToSelectedCommand, which zooms the layer's map to the selected rows.
 */
using ESRI.ArcGIS.Mapping.EUEI;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Properties;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;
using System.Collections.Generic;
using System.Linq;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public class GoToOnMapCommand : RibbonCommandBase
    {
        public GoToOnMapCommand(string id)
            : base(id, Strings.GoToLocationLabel, Strings.GoToLocationScreentip, Properties.Resources.GoToLayerCommand16, null)
        {
        }

        public override bool CanExecute(object parameter)
        {
            string tableId = parameter as string;
            if (string.IsNullOrWhiteSpace(tableId))
            {
                return false;
            }
            // For an item built by GoToOnMapDynamicMenuCommand, "Map_t1_CommandIdX" gives the
            // TableId "t1".
            tableId = DynamicMenuCommandBase.ExtractMapId(tableId);
            IEnumerable<EMFLayerBase> layerEnumerable = null;
            MapManager mapManager = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapManager != null)
            {
                layerEnumerable = ExcelHelper.GetIntersectedEMFLayers(mapManager, true);
                if (layerEnumerable == null)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // The first intersecting layer whose TableId equals the extracted id is used; no match
            // disables the command.
            EMFLayerBase layer = layerEnumerable.FirstOrDefault(l => l.TableId == tableId);
            if (layer == null)
            {
                return false;
            }
            GoToSelectedCommand navigateCommand = new GoToSelectedCommand();
            return navigateCommand.CanExecute(layer);
        }

        public override void Execute(object parameter)
        {
            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.OfficeIntgCommand, "GoToLocation", "");
            string tableId = parameter as string;
            if (string.IsNullOrWhiteSpace(tableId))
            {
                return;
            }
            tableId = DynamicMenuCommandBase.ExtractMapId(tableId);
            IEnumerable<EMFLayerBase> layerEnumerable = null;
            MapManager mapManager = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapManager != null)
            {
                layerEnumerable = ExcelHelper.GetIntersectedEMFLayers(mapManager, true);
                if (layerEnumerable == null)
                {
                    return;
                }
            }
            else
            {
                return;
            }
            EMFLayerBase layer = layerEnumerable.FirstOrDefault(l => l.TableId == tableId);
            if (layer == null)
            {
                return;
            }
            GoToSelectedCommand navigateCommand = new GoToSelectedCommand();
            // GoToSelectedCommand.CanExecute is not consulted here. If no selected rows fall in
            // the layer, no ids are gathered and the map is not moved.
            navigateCommand.Execute(layer);
        }

        /// <summary>
        /// Visibility follows CanExecute, so the item shows only when its layer has selected rows
        /// to go to.
        /// </summary>
        public override bool IsVisible(object parameter)
        {
            return CanExecute(parameter);
        }
    }
}
