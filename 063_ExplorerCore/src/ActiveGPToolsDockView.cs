/*
 * Dock view whose content is an ActiveGPToolsControl, created when the framework asks the view for
 * its control, plus a static lookup of the registered view by its ID.
 */
using ESRI.ArcGIS.Desktop;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    internal class ActiveGPToolsDockView : DockView
    {
        private ActiveGPToolsControl _activeToolsControl;

        public static new ActiveGPToolsDockView Find()
        {
            // The cast throws if that ID is registered to a different dock view type.
            return (ActiveGPToolsDockView)Application.DockViews.Find("E3_ActiveAnalysisToolsDockView");
        }

        protected override System.Windows.Forms.Control OnCreateControl()
        {
            _activeToolsControl = new ActiveGPToolsControl();
            return _activeToolsControl;
        }    
    }
}
