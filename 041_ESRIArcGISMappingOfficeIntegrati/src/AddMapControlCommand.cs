using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Properties;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;
using System.Windows.Forms;
using ESRI.ArcGIS.Mapping.EUEI;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// The add map control command does the following when executed,
    /// - Adds a new Map control to the current workbook.
    /// - Displays an error message if the current workbook cannot open in Macro-enabled format
    /// </summary>
    public class AddMapControlCommand : RibbonCommandBase, IDoesNotRequireSubscription
    {
        /// <summary>
        /// Initializes a new instance of the AddMapControlCommand class.
        /// </summary>
        /// <param name="id">Id of the command</param>
        public AddMapControlCommand(string id) : base(id, Resources.Strings.AddMapControlLabel, null, Properties.Resources.NewMap, null)
        {
        }

        /// <summary>
        /// Returns the tool tip to be displayed.
        /// </summary>
        /// <returns>Tool tip for the command.</returns>
        public override string GetScreenTip()
        {
            return Resources.Strings.AddMapControlLabel;
        }

        /// <summary>
        /// Returns the super tip to be displayed.
        /// </summary>
        /// <returns>Super tip for the command.</returns>
        public override string GetSuperTip()
        {
            // Reads the manager of the active workbook, which is null when no manager exists; in
            // that case the normal supertip is shown.
            MapManager mapManager = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapManager != null && mapManager.IsWorkbookCorrupted)
            {
                return Resources.Strings.AddMapControlCorruptedSupertip;
            }
            else
            {
                return Resources.Strings.AddMapControlSupertip;
            }
        }
        

        /// <summary>
        /// Executes the add map control command.
        /// - Adds a new Map control to the current workbook.
        /// - Displays an error message if the current workbook cannot open in Macro-enabled format
        /// </summary>
        /// <param name="parameter">Parameter to the command.</param>
        public override void Execute(object parameter)
        {
            MapManager mapManager = Globals.ThisAddIn.ActiveWorkbookMapManager;
            // A null manager skips the format check and goes straight to adding a map, so only a
            // known-invalid format shows the warning.
            if (mapManager != null && !mapManager.IsWorkbookFormatValid)
            {
                RTLHelper.Instance.FormsMessageBox(Resources.Strings.ErrorInvalidExcelDocumentType, Resources.Strings.EsriMapsTaskPane, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (Globals.ThisAddIn.UserManager.IsUserSignedIn)
                {
                    Globals.ThisAddIn.AddEMFMap(Globals.ThisAddIn.Application.ActiveWorkbook);
                    mapManager = Globals.ThisAddIn.ActiveWorkbookMapManager;
                    // The map count is read after AddEMFMap, so the logged value already includes
                    // the new map. mapManager is read again here, as AddEMFMap makes the workbook's
                    // manager when it had none.
                    UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.OfficeIntgCommand, Id, mapManager.Maps.Count.ToString());
                }
            }
        }

        /// <summary>
        /// Enabled only when the user is signed in, a workbook is open, the workbook is not marked
        /// corrupted, and no map is still importing layers. A null manager does not block the
        /// command.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (!Globals.ThisAddIn.UserManager.IsUserSignedIn)
            {
                return false;
            }

            if (Globals.ThisAddIn.Application.ActiveWorkbook == null)
            {
                return false;
            }

            MapManager mapManager = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapManager != null && mapManager.IsWorkbookCorrupted)
            {
                return false;
            }

            // Check to prevent adding more maps when some map is still initializing
            if (Globals.ThisAddIn.IsBusyImportingWpfLayers)
            {
                return false;
            }

            return true;
        }
    }
}
