using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Properties;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;
using System.Linq;
using ESRI.ArcGIS.Mapping.EUEI;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// The clear selection command does the following when executed,
    /// - clears selection (if any) on all EMF layers in the current worksheet.
    /// </summary>
    public class ClearSelectionCommand : RibbonCommandBase
    {
        /// <summary>
        /// Initializes a new instance of the ClearSelectionCommand class.
        /// </summary>
        /// <param name="id">Id of the command</param>
        public ClearSelectionCommand(string id) : base(id, Resources.Strings.ClearSelectionLabel, Resources.Strings.ClearSelectionScreentip, Properties.Resources.ClearSelectionCommand16, null)
        {
        }

        /// <summary>
        /// Returns whether any EMF layer in the current worksheet has selected graphics.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            MapManager mapManager = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapManager != null)
            {
                // Only layers that overlap the current selection are checked. A layer counts only
                // if it already has selected graphics.
                var selectedLayers = ExcelHelper.GetIntersectedEMFLayers(mapManager, true).Where(l => l.HasSelectedGraphics());
                return selectedLayers.Any();
            }
            return false;
        }

        /// <summary>
        /// Clears the selection on all EMF layers in the current worksheet.
        /// </summary>
        public override void Execute(object parameter)
        {
            // Logged before the manager check, so a click is recorded even when nothing is
            // cleared.
            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.OfficeIntgCommand, "ClearSelection", "");
            MapManager mapManager = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapManager != null)
            {
                // The same intersected layers that CanExecute checks are cleared here. Clearing a
                // layer with no selection is simply repeated for every layer in the set.
                foreach (EMFLayerBase layer in ExcelHelper.GetIntersectedEMFLayers(mapManager, true))
                {
                    layer.ClearSelectedGraphics();
                }
            }
        }

        /// <summary>
        /// The button is shown only while there is something to clear.
        /// </summary>
        public override bool IsVisible(object parameter)
        {
            return CanExecute(parameter);
        }
    }
}
