/*
 * Builds the Go To submenu when the Excel selection intersects more than one EMF layer, with one
 * button per layer labelled by sheet, map and layer name. Button ids embed the layer's TableId
 * where the base class puts a map id. GoToOnMapCommand reads it back through ExtractMapId when an
 * item is clicked.
 */
using ESRI.ArcGIS.Mapping.EUEI;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Properties;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public class GoToOnMapDynamicMenuCommand : DynamicMenuCommandBase, IRibbonCommand
    {       
        public GoToOnMapDynamicMenuCommand(string id, string itemCommandId)
            : base(id, Strings.GoToLocationLabel, Strings.GoToLocationScreentip, Properties.Resources.GoToLayerCommand16, itemCommandId)
        {
        }

        /// <summary>
        /// Counts intersecting layers rather than maps as the base class does, so two layers in one
        /// map are enough.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            MapManager mapManager = Globals.ThisAddIn.ActiveWorkbookMapManager;
            return mapManager != null && ExcelHelper.GetIntersectedEMFLayers(mapManager, true).ToList().Count > 1;
        }

        public override string ButtonXML
        {
            get { return "<button id=\"{0}\" label=\"{1}\" onAction=\"OnDynamicContextMenuItemClick\" getEnabled=\"OnDynamicContextMenuItemGetEnabled\"/>"; }
        }

        public override void Execute(object parameter)
        {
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
            // As in the base class, the parameter must be a DynamicContextMenuClickArgs.
            DynamicContextMenuClickArgs e = parameter as DynamicContextMenuClickArgs;
            
            StringBuilder xmlContent = new StringBuilder();
            e.MenuItemIdToCommandIdMapping = new Dictionary<string, string>();
            foreach (EMFLayerBase layer in layerEnumerable)
            {
                // The Dictionary.Add below throws if two intersecting layers share a TableId.
                string menuItemId = string.Format("Map_{0}{1}{2}", layer.TableId, COMMAND_ID_SEPARATOR_, ItemCommandId);
                // A layer "Sales" on map "MyMap" in "Sheet1" is labelled "Sheet1: MyMap: Sales".
                // The whole label is escaped for XML next.
                string title = string.Format("{0}: {1}", GetViewModelTitle(layer.Map), layer.LayerName);
                xmlContent.Append(string.Format(ButtonXML, menuItemId, System.Security.SecurityElement.Escape(title)));
                e.MenuItemIdToCommandIdMapping.Add(menuItemId, ItemCommandId);
            }

            e.Content = string.Format("<menu xmlns=\"http://schemas.microsoft.com/office/2009/07/customui\">{0}</menu>", xmlContent.ToString());
        }

        /// <summary>
        /// Visible under the same more-than-one-layer rule as CanExecute.
        /// </summary>
        public override bool IsVisible(object parameter)
        {
            return CanExecute(parameter);
        }
    }
}
