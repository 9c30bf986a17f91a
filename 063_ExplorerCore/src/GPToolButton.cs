/*
 * Runs one geoprocessing service from a button: on each click, the service given at construction
 * becomes the GPToolsManager's current tool and is then activated.
 */
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Data;

namespace ExplorerCore
{
    class GPToolButton : ESRI.ArcGISExplorer.Application.Button
    {
        private AGSGPService _serviceToRun = null;

        public GPToolButton(AGSGPService serviceToRun)
        {
            _serviceToRun = serviceToRun;
        }

        public override void OnClick()
        {
            GPToolsManager gpToolMgr = AppCore.Current.GPToolsManager;
            gpToolMgr.CurrentTool = _serviceToRun;
            gpToolMgr.ActivateCurrentTool();
        }
    }
}
