using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;

namespace ExplorerCore
{
    /// <summary>
    /// Keeps the geoprocessing tools the application knows: the tools of the installed add-ins,
    /// the tool chosen last (CurrentTool), the tools that are open in the Analysis window
    /// (active tools) and the tools that could not be loaded. Made once by ExplorerStartup and
    /// handed to AppCore.
    /// </summary>
    internal class GPToolsManager
    {
        private readonly List<AddIn> _tools = new List<AddIn>();
        private readonly List<IAnalysisToolInstanceWrapper> _activeTools = new List<IAnalysisToolInstanceWrapper>();
        private readonly List<AddIn> _invalidTools = new List<AddIn>();

        /// <summary>
        /// Raised when a tool is added to or removed from the active tools.
        /// </summary>
        public event EventHandler ActiveToolsChanged;

        /// <summary>
        /// The add-ins shown as tools: geoprocessing tools and add-ins marked to show in the
        /// tool gallery, read from the add-in runtime.
        /// </summary>
        public List<AddIn> Tools
        {
            get { return _tools; }
        }

        /// <summary>
        /// Tools that were added but could not be read.
        /// </summary>
        public List<AddIn> InvalidTools
        {
            get { return _invalidTools; }
        }

        /// <summary>
        /// The tools open in the Analysis window, in the order they were opened.
        /// </summary>
        public IList<IAnalysisToolInstanceWrapper> ActiveTools
        {
            get { return _activeTools.AsReadOnly(); }
        }

        /// <summary>
        /// The tool the Analysis window shows next.
        /// </summary>
        public AGSGPService CurrentTool { get; set; }

        /// <summary>
        /// Reads the tools of the installed add-ins again.
        /// </summary>
        public void Load(AddInRuntime runtime)
        {
            _tools.Clear();
            if (runtime == null)
                return;
            foreach (AddInStore store in runtime.AddInStores)
            {
                foreach (AddIn addin in store.AddIns)
                    AddNewTool(addin);
            }
        }

        /// <summary>
        /// Adds an add-in as a tool; an add-in whose service could not be read goes to the invalid
        /// tools. Returns the add-in's service (null for add-ins that are no service).
        /// </summary>
        public AGSGPService AddNewTool(AddIn addin)
        {
            if (addin == null)
                return null;
            if (addin.Type == AddInType.GPTool && (addin.GPService == null || addin.IsInvalidGPTool))
            {
                addin.IsInvalidGPTool = true;
                if (!_invalidTools.Contains(addin))
                    _invalidTools.Add(addin);
                return null;
            }
            if (addin.Type != AddInType.GPTool && !addin.ShowInGPToolGallery)
                return null;
            if (!_tools.Contains(addin))
                _tools.Add(addin);
            return addin.GPService;
        }

        /// <summary>
        /// Adds a service found on a server as a tool and makes it the current tool.
        /// </summary>
        public AGSGPService AddNewTool(AGSGPService service)
        {
            if (service == null)
                return null;
            CurrentTool = service;
            return service;
        }

        /// <summary>
        /// The caption a tool is listed under: the service's display name for geoprocessing
        /// tools, else the add-in's caption.
        /// </summary>
        public static string GetAddinCaption(AddIn addin)
        {
            if (addin.GPService != null && !String.IsNullOrEmpty(addin.GPService.DisplayName))
                return addin.GPService.DisplayName;
            return addin.Caption;
        }

        /// <summary>
        /// Opens the Analysis window on the current tool.
        /// </summary>
        public void ActivateCurrentTool()
        {
            if (CurrentTool == null)
                return;
            GPToolDockView view = GPToolDockView.Find();
            if (view == null)
                return;
            view.Visible = true;
            view.Activate();
        }

        /// <summary>
        /// Shows a running tool in the Analysis window.
        /// </summary>
        public void ShowTool(RunningGPToolWrapper tool)
        {
            GPToolDockView view = GPToolDockView.Find();
            if (view == null)
                return;
            view.SetupToolControl(tool);
            view.Visible = true;
            view.Activate();
        }

        public void AddActiveTool(IAnalysisToolInstanceWrapper tool)
        {
            if (tool == null || _activeTools.Contains(tool))
                return;
            _activeTools.Add(tool);
            OnActiveToolsChanged();
        }

        public void RemoveActiveTool(IAnalysisToolInstanceWrapper tool)
        {
            if (_activeTools.Remove(tool))
                OnActiveToolsChanged();
        }

        /// <summary>
        /// Tells the user which tools failed to load since the count given.
        /// </summary>
        public void ReportFailedTools(int initialFailedToolCount)
        {
            if (_invalidTools.Count <= initialFailedToolCount)
                return;
            StringBuilder names = new StringBuilder();
            for (int i = initialFailedToolCount; i < _invalidTools.Count; i++)
                names.AppendLine(_invalidTools[i].Caption);
            MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, String.Format(Properties.Resources.AddAddInFailed, names), ESRI.ArcGIS.Desktop.Framework.Application.Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void OnActiveToolsChanged()
        {
            EventHandler handler = ActiveToolsChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
