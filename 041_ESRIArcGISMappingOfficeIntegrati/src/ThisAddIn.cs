// Written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Threading;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using Microsoft.Office.Tools.Excel;
using XL = Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// The add-in the host loads. On start it makes the add-in's services (sign-in state, the ribbon and its
    /// commands) and, for each workbook open or opened later, the workbook's map manager, which reads the maps the
    /// workbook keeps and brings them back. It knows the maps of every workbook, the map last in focus and the
    /// sign-in window.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObject(0)]
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.AddInBase
    {
        private readonly Dictionary<string, MapManager> _mapManagers = new Dictionary<string, MapManager>();
        private FloatingMap _signInMap;

        public ThisAddIn(XL.Application application)
        {
            Application = application;
            Startup += ThisAddIn_Startup;
            Shutdown += ThisAddIn_Shutdown;
        }

        public XL.Application Application { get; private set; }

        internal UserManager UserManager { get; private set; }

        internal ExcelRibbon Ribbon { get; private set; }

        /// <summary>The add-in's UI thread.</summary>
        internal Dispatcher Dispatcher { get; private set; }

        /// <summary>Excel's cut or copy state (the marquee around cut or copied cells).</summary>
        internal ExcelCutCopyMode Mode
        {
            get
            {
                switch (Application.CutCopyMode)
                {
                    case XL.XlCutCopyMode.xlCut:
                        return ExcelCutCopyMode.Cut;
                    case XL.XlCutCopyMode.xlCopy:
                        return ExcelCutCopyMode.Copy;
                    default:
                        return ExcelCutCopyMode.None;
                }
            }
        }

        /// <summary>The address (with sheet) of the cells last selected before a cut or copy.</summary>
        internal string MarqueeAddress { get; private set; }

        /// <summary>The id of the map that last had the focus.</summary>
        internal string MapIdLastFocus { get; set; }

        /// <summary>The version of the map information the workbook keeps.</summary>
        internal int MapInfoVersion { get; set; }

        internal bool IsHibernatingMaps { get; private set; }

        /// <summary>This version imports no layers of the WPF version: never busy with them.</summary>
        internal bool IsBusyImportingWpfLayers { get; private set; }

        internal bool IsSignInActive
        {
            get { return _signInMap != null; }
        }

        /// <summary>The map manager of the active workbook (made on first use).</summary>
        internal MapManager ActiveWorkbookMapManager
        {
            get
            {
                var workbook = Application.ActiveWorkbook;
                return workbook == null ? null : GetOrAddMapManager(workbook);
            }
        }

        /// <summary>Whether the portal the add-in signs in to answers.</summary>
        internal bool IsEsriServerAccessible
        {
            get { return Answers(ApplicationSettings.Instance.ArcGISConnection); }
        }

        /// <summary>Whether the map page's address answers.</summary>
        internal bool IsEsriWebRootContentAccessible
        {
            get { return Answers(MapUtilities.EMFAppUrl); }
        }

        private static bool Answers(string url)
        {
            if (string.IsNullOrEmpty(url))
                return false;
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "HEAD";
                request.Timeout = 3000;
                using (request.GetResponse())
                    return true;
            }
            catch (Exception)
            {
                return false;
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
            AppConfigHelper.LoadConfig(typeof(ThisAddIn).Assembly.ManifestModule.Name);
            Dispatcher = Dispatcher.CurrentDispatcher;
            UserManager = new UserManager();
            ExcelApplication.Initialize(Application, new IntPtr(Application.Hwnd));

            Application.WorkbookOpen += workbook => WorkbookOpened(workbook);
            Application.WorkbookBeforeClose += WorkbookClosing;
            Application.SheetSelectionChange += SheetSelectionChanged;
            foreach (XL.Workbook workbook in Application.Workbooks)
                WorkbookOpened(workbook);
        }

        /// <summary>The ribbon, with its commands by control id (the host asks for it when it loads the add-in).</summary>
        protected override object CreateRibbonExtensibilityObject()
        {
            Ribbon = new ExcelRibbon(new IRibbonCommand[]
            {
                new ExcelLoginCommand("SignIn"),
                new AddMapControlCommand("AddMap"),
                new GettingStartedCommand("GettingStarted"),
                new LinkExtentsCommand("LinkExtents"),
                new SelectOnCurrentMapCommand("SelectOnCurrentMap"),
                new GoToOnCurrentMapCommand("GoToOnCurrentMap"),
                new ClearSelectionCommand("ClearSelection"),
                new MapArrangementGotoMapCommand("MapArrangementGotoMap"),
                new MapArrangementPinnedCommand("MapArrangementPinned"),
                new MapArrangementUnPinnedCommand("MapArrangementUnPinned"),
                new GoToOnMapCommand("GoToOnMap"),
                new GoToOnMapDynamicMenuCommand("GoToOnMapMenu", "GoToOnMap"),
                new SelectOnMapCommand("SelectOnMap"),
                new SelectOnMapDynamicMenuCommand("SelectOnMapMenu", "SelectOnMap")
            });
            return Ribbon;
        }

        private void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            foreach (var manager in _mapManagers.Values)
                manager.Dispose();
            _mapManagers.Clear();
            ExcelApplication.Dispose();
        }

        /// <summary>A workbook is opened: its map manager reads the maps the workbook keeps and brings them back.</summary>
        internal MapManager WorkbookOpened(XL.Workbook workbook)
        {
            var manager = GetOrAddMapManager(workbook);
            manager.ReadMapsFromStorage();
            if (manager.Maps.Count > 0)
                manager.SnapshotRevive();
            return manager;
        }

        private MapManager GetOrAddMapManager(XL.Workbook workbook)
        {
            var id = ExcelHelper.GetEsriWorkbookId(workbook);
            MapManager manager;
            if (id != null && _mapManagers.TryGetValue(id, out manager))
                return manager;
            manager = new MapManager(workbook);
            // A workbook that cannot keep the add-in's id (read-only, damaged) cannot keep its maps either.
            manager.IsWorkbookFormatValid = !string.IsNullOrEmpty(manager.WorkbookId);
            if (manager.WorkbookId != null)
                _mapManagers[manager.WorkbookId] = manager;
            return manager;
        }

        private void WorkbookClosing(XL.Workbook workbook, ref bool cancel)
        {
            var id = ExcelHelper.GetEsriWorkbookId(workbook);
            MapManager manager;
            if (id != null && _mapManagers.TryGetValue(id, out manager))
            {
                manager.Dispose();
                _mapManagers.Remove(id);
            }
        }

        private void SheetSelectionChanged(object sheet, XL.Range target)
        {
            if (Application.CutCopyMode == XL.XlCutCopyMode.xlNone && target != null)
                MarqueeAddress = target.Address[true, true, XL.XlReferenceStyle.xlA1, true];
        }

        /// <summary>Adds a new map to the workbook (the ribbon's add-map button).</summary>
        internal EMFMap AddEMFMap(XL.Workbook workbook)
        {
            var manager = GetOrAddMapManager(workbook);
            var map = manager.AddMap();
            if (map != null)
                HiliteMap(map);
            return map;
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
            MapIdLastFocus = map.Id;
            if (manager == null)
                return;
            foreach (var other in manager.Maps.Where(m => m.MapControl != null))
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

        internal bool GlobalRestoreInProgress()
        {
            return _mapManagers.Values.Any(m => m.RestoreInProgress());
        }

        /// <summary>Brings every workbook's maps back from their pictures (after sign-in or sign-out).</summary>
        internal void GlobalReviveMaps()
        {
            foreach (var manager in _mapManagers.Values.ToList())
                manager.SnapshotRevive();
        }

        /// <summary>Signing out: every map is put to rest as a picture (its page signed in no longer).</summary>
        internal void SignOutUser()
        {
            IsHibernatingMaps = true;
            try
            {
                foreach (var manager in _mapManagers.Values.ToList())
                    manager.SnapshotCreate(false, false);
            }
            finally
            {
                IsHibernatingMaps = false;
            }
            EmfEnvironment.User = null;
        }

        /// <summary>Opens the page's sign-in in a window of its own.</summary>
        internal void CreateSignInMap()
        {
            if (_signInMap != null)
                return;
            _signInMap = new FloatingMap(MapUtilities.EMFAppUrl, true);
            _signInMap.WebBrowser.ObjectForScripting = new Scripting.ScriptingHelper(null, ActiveWorkbookMapManager);
            _signInMap.CanCloseForm = true;
            _signInMap.Show();
        }

        internal void BringSignInToFront()
        {
            if (_signInMap != null)
            {
                _signInMap.Activate();
                _signInMap.BringToFront();
            }
        }

        /// <summary>
        /// Closes the sign-in window, whether the sign-in ended in an error (failed) or not; the ribbon then shows
        /// the sign-in state.
        /// </summary>
        internal void CloseSignInMap(bool failed)
        {
            if (_signInMap == null)
                return;
            var form = _signInMap;
            _signInMap = null;
            form.Close();
            form.Dispose();
            RibbonHelper.Refresh();
        }
    }
}
