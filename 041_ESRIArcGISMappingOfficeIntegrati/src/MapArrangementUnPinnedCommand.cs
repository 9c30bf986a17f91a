/*
 * Ribbon command that arranges the active workbook's unpinned maps, meaning those with a
 * FloatingMap window, through MapArrangementHelper.ArrangeUnPinnedMaps.
 */
using System.Linq;
using ESRI.ArcGIS.Mapping.EUEI;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Properties;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public class MapArrangementUnPinnedCommand : RibbonCommandBase, IDoesNotRequireSubscription
    {
        public MapArrangementUnPinnedCommand(string id)
            : base(id,
                   Strings.MapArrangementUnPinnedLabel,
                   Strings.MapArrangementUnPinnedLabel,
                   Properties.Resources.arrangeUnpinned,
                   Strings.MapArrangementUnPinnedSupertip)
        {

        }

        /// <summary>
        /// Enabled only when the base check passes, a user is signed in, no WPF layer import is
        /// running, and at least one map has a non-null FloatingMap. If no map has one, the command
        /// stays disabled.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (!base.CanExecute(parameter))
            {
                return false;
            }
            if (Globals.ThisAddIn.UserManager.IsUserSignedIn == false)
            {
                return false;
            }

            if (Globals.ThisAddIn.IsBusyImportingWpfLayers)
                return false;

            var mapMgr = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapMgr != null && mapMgr.Maps != null && mapMgr.Maps.Count > 0)
            {
                return mapMgr.Maps.FirstOrDefault(x => x.FloatingMap != null) != null;
            }
            return false;
        }

        /// <summary>
        /// Logs the click first, then builds a new helper for each click; with no active map
        /// manager nothing is arranged.
        /// </summary>
        public override void Execute(object parameter)
        {
            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.esriUEET_ItemClicked, Id);
            var mapMgr = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapMgr != null)
            {
                var helper = new MapArrangementHelper(mapMgr);
                helper.ArrangeUnPinnedMaps();
            }
        }
    }
}
