// Written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration;
using Microsoft.Office.Tools.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration
{
    /// <summary>
    /// The add-in the host loads. On start it makes the add-in's services (sign-in state, the watch on Excel's cell
    /// editor, the map application layer) and, for each workbook open or opened later, the workbook's map
    /// manager: the maps of an older workbook (the WPF version's map controls) are carried over to web maps first.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObject(0)]
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.AddInBase
    {
        private readonly Dictionary<string, MapManager> _mapManagers = new Dictionary<string, MapManager>();
        private readonly Dictionary<int, PersistenceManager> _persistenceManagers = new Dictionary<int, PersistenceManager>();
        private Core.TaskPaneTabControlContainer _taskPaneContainer;
        private FloatingMap _signInMap;
        private bool? _webRootAccessible;

        public ThisAddIn(Excel.Application application)
        {
            Application = application;
            Startup += ThisAddIn_Startup;
            Shutdown += ThisAddIn_Shutdown;
        }

        public Excel.Application Application { get; private set; }

        internal UserManager UserManager { get; private set; }

        internal ExcelEditorModeEventHelper editorModeEventPublisher { get; private set; }

        /// <summary>Excel's cut or copy state (the marquee around cut or copied cells).</summary>
        internal ExcelCutCopyMode Mode
        {
            get { return (ExcelCutCopyMode)(int)Application.CutCopyMode; }
        }

        /// <summary>The address (with sheet) of the cells last selected before a cut or copy.</summary>
        internal string MarqueeAddress { get; private set; }

        /// <summary>The id of the map that last had the focus.</summary>
        internal string MapIdLastFocus { get; set; }

        internal bool IsHibernatingMaps { get; set; }

        internal bool IsSignInActive
        {
            get { return _signInMap != null; }
        }

        /// <summary>Whether the map page's address answers (asked once).</summary>
        internal bool IsEsriWebRootContentAccessible
        {
            get
            {
                if (_webRootAccessible == null)
                {
                    try
                    {
                        var request = (HttpWebRequest)WebRequest.Create(MapUtilities.EMFAppUrl);
                        request.Method = "HEAD";
                        request.Timeout = 3000;
                        using (request.GetResponse())
                            _webRootAccessible = true;
                    }
                    catch (Exception)
                    {
                        _webRootAccessible = false;
                    }
                }
                return _webRootAccessible.Value;
            }
        }

        protected override void Initialize()
        {
            Globals.ThisAddIn = this;
            Globals.Factory = new ApplicationFactory();
        }

        private void ThisAddIn_Startup(object sender, EventArgs e)
        {
            // The add-in's settings file (its assembly's .config beside it), copied to the user's folder and read.
            WPF.AppConfigHelper.LoadConfig(typeof(ThisAddIn).Assembly.ManifestModule.Name);
            UserManager = new UserManager();
            try
            {
                editorModeEventPublisher = new ExcelEditorModeEventHelper(Application);
            }
            catch (Exception)
            {
                // No cell editor window to watch (no Excel window): an observer that never reports edit mode.
                editorModeEventPublisher = new ExcelEditorModeEventHelper(IntPtr.Zero);
            }
            ExcelApplication.Initialize(Application, new IntPtr(Application.Hwnd));

            Application.WorkbookOpen += workbook => WorkbookOpened(workbook);
            Application.WorkbookBeforeClose += WorkbookClosing;
            Application.SheetSelectionChange += SheetSelectionChanged;
            foreach (Excel.Workbook workbook in Application.Workbooks)
                WorkbookOpened(workbook);
        }

        private void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            foreach (var manager in _mapManagers.Values)
                manager.Dispose();
            _mapManagers.Clear();
            foreach (var manager in _persistenceManagers.Values.ToList())
                manager.Dispose();
            if (editorModeEventPublisher != null)
                editorModeEventPublisher.Dispose();
            ExcelApplication.Dispose();
        }

        /// <summary>
        /// A workbook is opened: its WPF-version maps are loaded and carried over to web maps, then its map
        /// manager reads the maps the workbook keeps.
        /// </summary>
        internal MapManager WorkbookOpened(Excel.Workbook workbook)
        {
            var persistence = new PersistenceManager(workbook);
            _persistenceManagers[workbook.GetHashCode()] = persistence;
            persistence.Init();
            if (WpfMapImportHelper.HasWpfMaps(workbook))
            {
                WpfMapImportHelper.TransferWpfMaps(workbook);
                ExcelHelper.RemoveAllWpfMaps(workbook);
            }

            var manager = new MapManager(workbook);
            _mapManagers[manager.WorkbookId] = manager;
            manager.ReadMapsFromStorage();
            return manager;
        }

        private void WorkbookClosing(Excel.Workbook workbook, ref bool cancel)
        {
            var id = ExcelHelper.GetEsriWorkbookId(workbook);
            MapManager manager;
            if (id != null && _mapManagers.TryGetValue(id, out manager))
            {
                manager.Dispose();
                _mapManagers.Remove(id);
            }
        }

        private void SheetSelectionChanged(object sheet, Excel.Range target)
        {
            if (Application.CutCopyMode == Excel.XlCutCopyMode.xlNone && target != null)
                MarqueeAddress = target.Address[true, true, Excel.XlReferenceStyle.xlA1, true];
        }

        internal void RemovePersistenceManager(int workbookHash)
        {
            _persistenceManagers.Remove(workbookHash);
        }

        internal MapManager GetMapManagerFromWorkbookId(string workbookId)
        {
            MapManager manager;
            return workbookId != null && _mapManagers.TryGetValue(workbookId, out manager) ? manager : null;
        }

        internal EMFMap GlobalGetMapFromId(string mapId)
        {
            return _mapManagers.Values.SelectMany(m => m.Maps).FirstOrDefault(m => m.Id == mapId);
        }

        internal EMFMap GetFocusMap()
        {
            return string.IsNullOrEmpty(MapIdLastFocus) ? null : GlobalGetMapFromId(MapIdLastFocus);
        }

        /// <summary>Shows the map as the focused one and every other map of its workbook as not focused.</summary>
        internal void HiliteMap(EMFMap map)
        {
            var manager = GetMapManagerFromWorkbookId(map.WorkbookId);
            if (manager == null)
                return;
            MapIdLastFocus = map.Id;
            foreach (var other in manager.Maps)
                other.Hilite(other == map, manager);
        }

        /// <summary>A map window got the focus.</summary>
        internal void HiliteControl(IM4OMapControl control)
        {
            foreach (var manager in _mapManagers.Values)
            {
                var map = manager.GetMapInstance(control);
                if (map != null)
                {
                    HiliteMap(map);
                    return;
                }
            }
        }

        internal void RemoveMap(EMFMap map)
        {
            var manager = GetMapManagerFromWorkbookId(map.WorkbookId);
            if (manager != null)
                manager.RemoveMap(map);
        }

        /// <summary>After a sign-in the ribbon shows the signed-in state.</summary>
        internal void UserSignedIn()
        {
            RibbonHelper.Refresh();
        }

        /// <summary>Opens the page's sign-in in a map window of its own.</summary>
        internal void CreateSignInMap()
        {
            if (_signInMap != null)
                return;
            _signInMap = new FloatingMap(MapUtilities.EMFAppUrl, true);
            _signInMap.Show();
        }

        internal void CloseSignInMap()
        {
            if (_signInMap == null)
                return;
            var form = _signInMap;
            _signInMap = null;
            form.Close();
            form.Dispose();
        }

        internal void GlobalReloadMaps()
        {
            foreach (var manager in _mapManagers.Values)
                manager.ReloadMaps();
        }

        /// <summary>The task pane of map contents, search and lookup errors (made on first use).</summary>
        internal Core.TaskPaneTabControlContainer GetApplicationTabPaneContainer()
        {
            if (_taskPaneContainer == null)
                _taskPaneContainer = new Core.TaskPaneTabControlContainer();
            return _taskPaneContainer;
        }
    }
}
