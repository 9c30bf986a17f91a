/*
 * Context-menu command that removes one map after the user confirms an OK/Cancel warning. The map
 * is found through the control's browser scripting object; if the browser, scripting object or map
 * is missing, nothing is removed.
 */
using System;
using System.Windows.Input;
using ESRI.ArcGIS.Mapping.EUEI;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    // Command to Remove map (used on the IM4OMapControl)
    public class RemoveMapCommand : ICommand
    {
        private IM4OMapControl _control;

        public RemoveMapCommand(IM4OMapControl map)
        {
            _control = map;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;
        /// <summary>
        /// The click is logged before the user is asked, so cancelled removals are logged too.
        /// </summary>
        public void Execute(object parameter)
        {
            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.esriUEET_ItemClicked, "RemoveMap");//Don't localize.
            // This needs to be in execute since context menu is for a specific map
            if (RTLHelper.Instance.FormsMessageBox(Strings.RemoveMap_Warning_Message, Strings.RemoveMap, System.Windows.Forms.MessageBoxButtons.OKCancel,
                                                   System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
            {
                // This stays null unless both WebBrowser and ObjectForScripting are present, and a
                // null map means the add-in's RemoveMap is not called.
                EMFMap map = null;
                if (_control.WebBrowser != null && _control.WebBrowser.ObjectForScripting != null)
                {
                    var scripting = _control.WebBrowser.ObjectForScripting;
                    if (scripting != null)
                    {
                        map = scripting.Map;
                    }
                }
                if (map != null)
                {
                    Globals.ThisAddIn.RemoveMap(map);
                }
            }
        }
    }
}
