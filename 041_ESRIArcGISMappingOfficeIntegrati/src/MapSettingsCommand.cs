/*
 * Context-menu command that opens the settings UI inside one map's browser and copies the
 * browser's next title change into that map's Name. The TitleChanged handler runs once, because it
 * unsubscribes itself the first time it runs.
 */
using System;
using System.Windows.Input;
using CefSharp;
using ESRI.ArcGIS.Mapping.EUEI;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    // Command to show Map Settings (used on the IM4OMapControl)
    public class MapSettingsCommand : ICommand
    {
        private readonly IM4OMapControl _mapControl;

        public MapSettingsCommand(IM4OMapControl mapControl)
        {
            _mapControl = mapControl;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.esriUEET_ItemClicked, "Settings");//Don't localize.
            // this needs to be in execute since context menu is for a specific map
            var browser = _mapControl.WebBrowser;
            // Subscribed before the interop call so that a title change caused by that call is not
            // missed.
            browser.TitleChanged += wb_TitleChanged;
            browser.InvokeInterOp("MapSettings");
        }

        void wb_TitleChanged(object sender, TitleChangedEventArgs e)
        {
            // Dispatcher.Invoke moves the unsubscribe and rename onto the add-in's dispatcher
            // thread rather than the thread that raised the event.
            Globals.ThisAddIn.Dispatcher.Invoke(new Action(() => _TitleChanged((M4OWebBrowser)sender, e)));
        }

        void _TitleChanged(M4OWebBrowser wb, TitleChangedEventArgs e)
        {
            wb.TitleChanged -= wb_TitleChanged;
            wb.ObjectForScripting.Map.Name = e.Title;
        }
    }
}
