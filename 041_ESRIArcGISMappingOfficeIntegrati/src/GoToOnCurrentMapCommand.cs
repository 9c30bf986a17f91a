/*
 * Ribbon command that zooms to the selected rows when the Excel selection intersects exactly one
 * EMF layer, handing the work to GoToSelectedCommand. Its visibility is the inverse of a shared
 * GoToOnMapDynamicMenuCommand's, so this single-layer command and the per-layer menu are not both
 * visible.
 */
using ESRI.ArcGIS.Mapping.EUEI;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Properties;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;
using System.Collections.Generic;
using System.Linq;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public class GoToOnCurrentMapCommand : RibbonCommandBase
    {
        /// <summary>
        /// Static, so one instance serves every GoToOnCurrentMapCommand. It is built on the first
        /// IsVisible call, using that call's parameter as its item command id, and that parameter
        /// must be a string.
        /// </summary>
        private static GoToOnMapDynamicMenuCommand _goToOnMapDynamicMenuCommand;

        bool _isVisible;

        public GoToOnCurrentMapCommand(string id)
            : base(id, Strings.GoToLocationLabel, Strings.GoToLocationScreentip, Properties.Resources.GoToLayerCommand16, null)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // _isVisible is set only by IsVisible, so CanExecute returns false until IsVisible has
            // returned true.
            if (!_isVisible)
            {
                return false;
            }
            MapManager mapManager = Globals.ThisAddIn.ActiveWorkbookMapManager;
            return mapManager != null && ExcelHelper.GetIntersectedEMFLayers(mapManager, true).ToList().Count == 1;
        }

        public override void Execute(object parameter)
        {
            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.OfficeIntgCommand, "GoToLocation", "");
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
            // Only the first intersecting layer is used; CanExecute has required there to be
            // exactly one.
            EMFLayerBase layer = layerEnumerable.FirstOrDefault();
            if (layer == null)
            {
                return;
            }
            GoToSelectedCommand navigateCommand = new GoToSelectedCommand();
            if (navigateCommand.CanExecute(layer))
            {
                navigateCommand.Execute(layer);
            }
            
        }

        public override bool IsVisible(object parameter)
        {
            if (_goToOnMapDynamicMenuCommand == null)
            {
                _goToOnMapDynamicMenuCommand = new GoToOnMapDynamicMenuCommand(null, (string)parameter);
            }

            _isVisible = !_goToOnMapDynamicMenuCommand.IsVisible(parameter);
            return _isVisible;
        }
    }
}
