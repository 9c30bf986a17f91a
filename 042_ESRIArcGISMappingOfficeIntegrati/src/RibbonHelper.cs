// Written from its callers.
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// The add-in's ribbon and task pane as the rest of the add-in reaches them: refreshing the ribbon, showing a
    /// tab of the task pane, the lookup-errors tab's model.
    /// </summary>
    public static class RibbonHelper
    {
        /// <summary>The add-in's ribbon (an ExcelRibbon once the host has loaded it).</summary>
        public static object Ribbon { get; set; }

        /// <summary>The model of the task pane's lookup-errors tab; null while the pane does not exist.</summary>
        public static LookupErrorsViewModel ErrorsTabViewModel
        {
            get
            {
                var container = Globals.ThisAddIn == null ? null : Globals.ThisAddIn.GetApplicationTabPaneContainer();
                if (container == null || container.TaskPaneTabControl == null || container.TaskPaneTabControl.FixLocations == null)
                    return null;
                return container.TaskPaneTabControl.FixLocations.ViewModel;
            }
        }

        /// <summary>Asks the host to query the ribbon's controls again.</summary>
        public static void Refresh()
        {
            var ribbon = Ribbon as ExcelRibbon;
            if (ribbon != null)
                ribbon.Refresh();
        }

        /// <summary>Selects the task pane's tab; None leaves the pane as it is.</summary>
        public static void ShowHideTaskPane(TaskPaneTabs tab)
        {
            if (tab == TaskPaneTabs.None || Globals.ThisAddIn == null)
                return;
            var container = Globals.ThisAddIn.GetApplicationTabPaneContainer();
            if (container != null)
                container.SelectTab(tab);
        }

        /// <summary>
        /// A map was put on a sheet: it becomes the map the ribbon's commands and context menus act on, and the
        /// ribbon is asked to build its menus again.
        /// </summary>
        public static void PopulateContextMenus(ViewModel viewModel, MapControlHost mapControlHost)
        {
            RibbonManager.ActiveMapControlHost = mapControlHost;
            Refresh();
        }
    }
}
