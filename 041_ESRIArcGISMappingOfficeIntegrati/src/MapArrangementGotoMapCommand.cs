/*
 * Ribbon command that opens the map arrangement dialog modally for the active workbook's map
 * manager, with the go-to-map label as its title.
 */
using ESRI.ArcGIS.Mapping.EUEI;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Properties;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public class MapArrangementGotoMapCommand : RibbonCommandBase, IDoesNotRequireSubscription
    {
        public MapArrangementGotoMapCommand(string id)
            : base(id,
                   Strings.MapArrangementGotoMapLabel,
                   Strings.MapArrangementGotoMapLabel,
                   Properties.Resources.goToMap,
                   Strings.MapArrangementGotoMapSupertip)
        {
        }

        /// <summary>
        /// Enabled only when the base check passes, a user is signed in, no WPF layer import is
        /// running, and the active workbook holds at least one map. A null manager or null map list
        /// disables it.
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
                return true;
            }
            return false;
        }

        /// <summary>
        /// The click is logged before the manager is checked, so it is recorded even when there is
        /// no manager and no dialog opens.
        /// </summary>
        public override void Execute(object parameter)
        {
            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.esriUEET_ItemClicked, Id);
            var mapMgr = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapMgr != null)
            {
                var arrangementView = new MapArrangementView(new MapArrangementViewModel(mapMgr))
                {
                    Title = Strings.MapArrangementGotoMapLabel
                };
                arrangementView.ShowDialog();
            }
        }
    }
}
