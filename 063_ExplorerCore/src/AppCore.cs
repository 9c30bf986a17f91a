using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The application's central object: holds the open map document, the selection, the
    /// configuration and add-ins handed over by ExplorerStartup, and opens, saves and closes maps.
    /// One instance per process (Current).
    /// </summary>
    internal class AppCore
    {
        private static AppCore _current;
        private NmfDocument _document;
        private SelectedItemsCollection _selectedItems;
        private WebReferenceSettings _webServiceConnectionSettings;

        private AppCore()
        {
            PresentationManager = new PresentationManager();
            GPToolsManager = new GPToolsManager();
        }

        /// <summary>
        /// The one application core, made on first use.
        /// </summary>
        public static AppCore Current
        {
            get
            {
                if (_current == null)
                    _current = new AppCore();
                return _current;
            }
        }

        /// <summary>
        /// The popup manager ExplorerStartup hands to the active map display.
        /// </summary>
        public static PopupManager PopupManager
        {
            get { return MapView.ActiveView == null ? null : MapView.ActiveView.MapDisplay.PopupManager as PopupManager; }
        }

        /// <summary>
        /// The graphic that shows the GPS position while a signal is received.
        /// </summary>
        public static Graphic GPSGraphic { get; set; }

        public event EventHandler MapItemSelectionChanged;
        public event EventHandler EditOperationStarted;
        public event EventHandler EditOperationStopped;

        /// <summary>
        /// Raised when the application is about to close, before the add-ins are told.
        /// </summary>
        public event EventHandler ShuttingDown;
        public event EventHandler MapClosed;
        public event EventHandler MapLoaded;

        public AppConfig AppConfig { get; set; }

        /// <summary>
        /// The installed add-ins; handing them in also lists their geoprocessing tools.
        /// </summary>
        public AddInRuntime AddInRuntime
        {
            get { return _addInRuntime; }
            set
            {
                _addInRuntime = value;
                if (GPToolsManager != null)
                    GPToolsManager.Load(value);
            }
        }

        private AddInRuntime _addInRuntime;

        public MRUList MRUList { get; set; }

        public PresentationManager PresentationManager { get; set; }

        public GPToolsManager GPToolsManager { get; set; }

        /// <summary>
        /// Sign-ins of the custom web services, read from the user's settings on first use.
        /// </summary>
        public WebReferenceSettings WebServiceConnectionSettings
        {
            get
            {
                if (_webServiceConnectionSettings == null)
                    _webServiceConnectionSettings = WebReferenceSettings.LoadFile(WebReferenceSettingsFile);
                return _webServiceConnectionSettings;
            }
        }

        internal static string WebReferenceSettingsFile
        {
            get { return Path.Combine(E3Environment.AppDataRoamingDirectory, "WebReferences.xml"); }
        }

        public ConnectionsSettings ConnectionSettings
        {
            get { return AppConfig == null ? null : AppConfig.ConnectionSettings; }
        }

        /// <summary>
        /// True while a context menu is opened from the map rather than the contents view; the
        /// menu then anchors at MenuPoint.
        /// </summary>
        public bool ContextMenuFromMap { get; set; }

        public ESRI.ArcGISExplorer.Geometry.Point MenuPoint { get; set; }

        /// <summary>
        /// The open map document, null before the first map is opened.
        /// </summary>
        public NmfDocument Document
        {
            get { return _document; }
        }

        public Map Map
        {
            get { return _document == null ? null : _document.Map; }
        }

        public SelectedItemsCollection SelectedItems
        {
            get
            {
                if (_selectedItems == null)
                {
                    _selectedItems = new SelectedItemsCollection();
                    _selectedItems.Changed += delegate { OnMapItemSelectionChanged(); };
                }
                return _selectedItems;
            }
        }

        /// <summary>
        /// Makes the item the only selected one; zoomTo also brings it into view.
        /// </summary>
        public void SelectItem(MapItem item, bool zoomTo)
        {
            SelectedItems.Select(item);
            if (item != null && zoomTo && MapView.ActiveView != null)
                MapView.ActiveView.MapDisplay.ZoomTo(item);
        }

        internal void OnMapItemSelectionChanged()
        {
            if (MapItemSelectionChanged != null)
                MapItemSelectionChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Groups map changes into one operation: the display is suspended until it is disposed.
        /// </summary>
        public Edit StartEditOperation()
        {
            Edit edit = new Edit(MapView.ActiveView.MapDisplay.SuspendDisplay(), OnEditOperationStopped);
            EventHandler handler = EditOperationStarted;
            if (handler != null)
                handler(this, EventArgs.Empty);
            return edit;
        }

        private void OnEditOperationStopped()
        {
            EventHandler handler = EditOperationStopped;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Opens a new e-mail in the user's mail program with the file attached.
        /// </summary>
        public void EmailFile(string subject, string body, string path)
        {
            if (!MapiMail.SendMail(ESRI.ArcGIS.Desktop.Framework.Application.Window.Handle, subject, body, path))
                MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, Properties.Resources.EmailFailed, ESRI.ArcGIS.Desktop.Framework.Application.Name);
        }

        /// <summary>
        /// E-mails the open map as a map file.
        /// </summary>
        public void EmailMap()
        {
            string name = Util.ReplaceInvalidFileNameChars(Map.Name);
            string path = Path.Combine(Util.GetUniqueTempFoldername(), name + ".nmf");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            SaveDocument(path);
            EmailFile(Properties.Resources.EmailSubjectMap, Properties.Resources.EmailBodyView, path);
        }

        /// <summary>
        /// E-mails a picture of what the map display shows.
        /// </summary>
        public void EmailView()
        {
            string path = Path.Combine(Util.GetUniqueTempFoldername(), Util.ReplaceInvalidFileNameChars(Map.Name) + ".jpg");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (System.Drawing.Bitmap bitmap = MapView.ActiveView.MapDisplay.GetBitmap())
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
            EmailFile(Properties.Resources.EmailSubjectView, Properties.Resources.EmailBodyView, path);
        }

        /// <summary>
        /// E-mails the given items, or the selected ones, as a map content file named after the
        /// first.
        /// </summary>
        public void EmailItems(params MapItem[] items)
        {
            List<MapItem> toSend = new List<MapItem>(items != null && items.Length > 0 ? items : new List<MapItem>(SelectedItems).ToArray());
            if (toSend.Count == 0)
                return;
            string path = Path.Combine(Util.GetUniqueTempFoldername(), Util.ReplaceInvalidFileNameChars(toSend[0].Name) + ".nmc");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            MapItemFile.Save(toSend, path);
            EmailFile(Properties.Resources.EmailSubjectContent, Properties.Resources.EmailBodyView, path);
        }

        /// <summary>
        /// Starts watching the connection to the portal and signs in where the portal asks for a
        /// certificate.
        /// </summary>
        public void ShowConnectionStatus()
        {
            ESRI.ArcGISExplorer.Application.Internal.PortalAuthenticationHelper.CheckAuthentication();
        }

        /// <summary>
        /// Shows the context menu of the selected items at the screen point; the menu is the
        /// native shell's.
        /// </summary>
        public void ShowPopupMenu(int x, int y)
        {
            ContextMenuFromMap = false;
            ESRI.ArcGIS.Desktop.Framework.Application.ShowContextMenu(x, y);
        }

        /// <summary>
        /// Called as the application closes so the display can record how fast it drew this
        /// session; the measuring is done by the native display, so nothing is recorded here.
        /// </summary>
        public void CheckGraphicsPerformance()
        {
        }

        /// <summary>
        /// Asks to stop the analysis tools still running; false when the user keeps them.
        /// </summary>
        public bool ShutdownRunningGPTools()
        {
            if (GPToolsManager == null)
                return true;
            List<IAnalysisToolInstanceWrapper> running = new List<IAnalysisToolInstanceWrapper>();
            foreach (IAnalysisToolInstanceWrapper tool in GPToolsManager.ActiveTools)
            {
                if (tool.ToolState == RunningGPToolWrapper.RunningState.Running)
                    running.Add(tool);
            }
            if (running.Count == 0)
                return true;
            if (MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, Properties.Resources.GPToolsStillRunning,
                    ESRI.ArcGIS.Desktop.Framework.Application.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            foreach (IAnalysisToolInstanceWrapper tool in running)
                tool.CancelTool();
            return true;
        }

        public void OpenMap(string path)
        {
            OpenMap(path, true, true);
        }

        public void OpenMap(string path, bool promptToSave)
        {
            OpenMap(path, promptToSave, true);
        }

        /// <summary>
        /// Opens a map (.nmf) in place of the current one, or adds the content of a collection to
        /// it; errors are reported to the user when showPrompts is set.
        /// </summary>
        public void OpenMap(string path, bool promptToSave, bool showPrompts)
        {
            List<string> errors = new List<string>();
            bool cancelled;
            using (ProgressHelper progressHelper = new ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name, Properties.Resources.LoadingMapFile, Path.GetFileName(path)))
            {
                FileHandler.AddMapContent(path, promptToSave, showPrompts, progressHelper, errors, out cancelled);
            }
            if (errors.Count > 0 && showPrompts)
            {
                MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, String.Join(System.Environment.NewLine, errors.ToArray()),
                    ESRI.ArcGIS.Desktop.Framework.Application.Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the user's default map, made and saved empty when it does not exist yet.
        /// </summary>
        public void OpenDefaultMap()
        {
            string path = E3Environment.DefaultMap;
            NmfDocument document = File.Exists(path) ? NmfDocument.LoadFromFile(path) : null;
            if (document == null)
            {
                document = new NmfDocument();
                document.SaveAs(path);
            }
            LoadMap(document, null, false);
        }

        public void CreateNewMap()
        {
            CreateNewMap(true);
        }

        public void CreateNewMap(bool showPrompts)
        {
            if (showPrompts && !PromptToSaveExisting())
                return;
            LoadMap(new NmfDocument(), null, showPrompts);
        }

        /// <summary>
        /// Replaces the open document with the loaded one: the old map closes, the selection
        /// clears, and the new map's path goes to the recent list.
        /// </summary>
        public void LoadMap(NmfDocument document, ProgressHelper progressHelper, bool showPrompts)
        {
            if (_document != null)
            {
                SelectedItems.Clear();
                if (MapClosed != null)
                    MapClosed(this, EventArgs.Empty);
            }
            _document = document;
            // The display shows the open document's map.
            if (MapView.ActiveView != null)
                MapView.ActiveView.MapDisplay.Map = document.Map;
            if (MRUList != null && !String.IsNullOrEmpty(document.Path))
                MRUList.Add(document.Path);
            if (MapLoaded != null)
                MapLoaded(this, EventArgs.Empty);
        }

        public void LoadWebMap(string filename, ProgressHelper progressHelper)
        {
            LoadMap(NmfDocument.LoadFromFile(filename), progressHelper, true);
        }

        /// <summary>
        /// Starts the add-in extensions once the application is ready.
        /// </summary>
        public void StartupExtensions()
        {
            foreach (Extension extension in AddInRuntime.Extensions)
                extension.OnStartup();
        }

        /// <summary>
        /// Shuts the add-in extensions down and keeps the user's connection and web service
        /// sign-ins for the next run.
        /// </summary>
        public void NotifyShuttingDown()
        {
            EventHandler shuttingDown = ShuttingDown;
            if (shuttingDown != null)
                shuttingDown(this, EventArgs.Empty);
            if (AddInRuntime != null)
            {
                foreach (Extension extension in AddInRuntime.Extensions)
                    extension.OnShutdown();
            }
            if (AppConfig != null)
                AppConfig.ConnectionSettings.SaveFile(Path.Combine(E3Environment.AppDataRoamingDirectory, "Connections.xml"));
            if (_webServiceConnectionSettings != null)
                _webServiceConnectionSettings.SaveWebRefFile(WebReferenceSettingsFile);
        }

        /// <summary>
        /// Asks whether to save a changed map; false when the user cancels or the save fails.
        /// </summary>
        public bool PromptToSaveExisting()
        {
            if (_document == null || !_document.IsDirty)
                return true;
            if (AppConfig != null && AppConfig.Permissions.Contains("E3_DenySaveState"))
                return true;
            string message = String.Format(Properties.Resources.SaveChangesMsg, Path.GetFileNameWithoutExtension(_document.Path));
            DialogResult result = MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, message,
                ESRI.ArcGIS.Desktop.Framework.Application.Name, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
            if (result == DialogResult.Cancel || (result == DialogResult.Yes && !SaveMap()))
                return false;
            return true;
        }

        public bool SaveMap()
        {
            if (_document == null)
                return false;
            if (String.IsNullOrEmpty(_document.Path))
                return SaveMapAs();
            _document.Save();
            return true;
        }

        public bool SaveMapAs()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "*.nmf|*.nmf";
                dialog.InitialDirectory = E3Environment.DefaultMapLocation;
                if (dialog.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) != DialogResult.OK)
                    return false;
                return SaveMapAs(dialog.FileName);
            }
        }

        public bool SaveMapAs(string path)
        {
            if (_document == null)
                return false;
            _document.SaveAs(path);
            if (MRUList != null)
                MRUList.Add(path);
            return true;
        }

        /// <summary>
        /// Writes the open map to a file without making it the document's path (for upload), in
        /// the UTF-16 its XML declaration names.
        /// </summary>
        public void SaveDocument(string path)
        {
            File.WriteAllText(path, _document.ToXmlString(), System.Text.Encoding.Unicode);
        }
    }
}
