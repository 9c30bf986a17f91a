using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;

namespace ExplorerCore
{
    //
    // The global dock view for all add-in dock windows: the ribbon customization names this
    // class for each of them, and the host makes one per add-in with the add-in's dock view ID.
    //
    class CustomDockView : DockView
    {
        private DockWindow _dockWindow;

        /// <summary>
        /// The add-in's dock window, found by this view's ID among the installed add-ins and then
        /// among those of the application configuration.
        /// </summary>
        protected override Control OnCreateControl()
        {
            AppCore app = AppCore.Current;
            AddIn addIn = null;
            foreach (AddInRuntime runtime in new AddInRuntime[] { app.AddInRuntime, app.AppConfig == null ? null : app.AppConfig.AddInRuntime })
            {
                if (runtime == null)
                    continue;
                foreach (AddInStore store in runtime.AddInStores)
                {
                    foreach (AddIn candidate in store.AddIns)
                    {
                        if (candidate.Type == AddInType.DockWindow && candidate.DockViewID == ID)
                            addIn = candidate;
                    }
                }
                if (addIn != null)
                    break;
            }
            _dockWindow = addIn == null ? null : addIn.InternalObject as DockWindow;
            return _dockWindow ?? base.OnCreateControl();
        }

        protected override bool OnShow(bool visible)
        {
            if (_dockWindow != null)
            {
                if (visible)
                    _dockWindow.OnShow();
                else
                    _dockWindow.OnHide();
            }
            return base.OnShow(visible);
        }

        protected override void OnActivate(bool bActive)
        {
            if (_dockWindow == null)
                return;
            if (bActive)
                _dockWindow.OnActivate();
            else
                _dockWindow.OnDeactivate();
        }
    }
}
