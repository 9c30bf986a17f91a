/*
 * Builds the Select submenu, one button per intersecting map, through the inherited Execute. It
 * adds a cached visibility flag that gates CanExecute.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Properties;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public class SelectOnMapDynamicMenuCommand : DynamicMenuCommandBase, IRibbonCommand
    {
        /// <summary>
        /// Set by IsVisible and refreshed by CanExecute. It starts false, so CanExecute stays false
        /// until IsVisible has found more than one intersecting map.
        /// </summary>
        private bool _isVisible;

        public SelectOnMapDynamicMenuCommand(string id, string itemCommandId)
            : base(id, Strings.SelectOnMapLabel, Strings.SelectOnMapScreentip, Properties.Resources.SelectOne16, itemCommandId)
        {
        }

        public override string ButtonXML
        {
            get { return "<button id=\"{0}\" label=\"{1}\" onAction=\"OnDynamicContextMenuItemClick\" getEnabled=\"OnDynamicContextMenuItemGetEnabled\"/>"; }
        }

        public override bool IsVisible(object parameter)
        {
            MapManager mapManager = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapManager != null)
            {
                // A missing map manager returns false without touching the cached flag.
                return _isVisible = ExcelHelper.CurrentSelectionMapIntersection(mapManager).Count > 1;
            }

            return false;
        }

        public override bool CanExecute(object parameter)
        {
            if (!_isVisible)
            {
                return false;
            }

            MapManager mapManager = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapManager != null)
            {
                // Recomputes the same more-than-one-map test and stores it, so the flag follows
                // the latest selection.
                return _isVisible = ExcelHelper.CurrentSelectionMapIntersection(mapManager).Count > 1;
            }

            return false;
        }
    }
}
