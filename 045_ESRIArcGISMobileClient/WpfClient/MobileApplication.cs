// Written from its callers: the tablet client's application object, holding the settings, the open
// project, the map, the GPS and the page shown in the main window.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using ESRI.ArcGIS.Mobile.Client.Tasks.Routing;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// The one application object of the tablet client; pages reach it through <see cref="Current"/>.
    /// </summary>
    public class MobileApplication : INotifyPropertyChanged
    {
        /// <summary>
        /// LoadLocalImageResource appends a file name to this pack URI, which points at the Images
        /// folder inside the client assembly.
        /// </summary>
        private const string _imageUriPrefix = "pack://application:,,,/ESRI.ArcGIS.Mobile.Client;Component/Images/";
        private const string _helpDirectoryName = "Help";
        private const string _skinsDirectoryName = "Skins";
        private const string _arcgisDirName = "ArcGIS Mobile";

        /// <summary>
        /// Set only by the constructor. Current is null before the first construction and then
        /// always returns that first instance.
        /// </summary>
        private static MobileApplication _current;

        private readonly ApplicationSettings _settings;
        private readonly ExtensionCollection<Task> _tasks = new ExtensionCollection<Task>();
        private readonly ObservableCollection<IPage> _settingsPages = new ObservableCollection<IPage>();
        private readonly ESRI.ArcGIS.Mobile.WPF.Map _map = new ESRI.ArcGIS.Mobile.WPF.Map();
        private IPage _currentPage;
        private Project _project;
        private IRoutingService _routingService;
        private Gps.GpsConnectionManager _gpsConnectionManager;
        private bool _showGpsQualityIndicator;
        private string _appPath;

        public MobileApplication(ApplicationSettings settings)
        {
            // A second construction throws, which keeps Current pointing at a single object.
            if (_current != null)
                throw new InvalidOperationException("The application object exists already.");
            // A null argument is replaced with default settings, so _settings is never null
            // afterwards.
            _settings = settings ?? new ApplicationSettings();
            _current = this;
        }

        public static MobileApplication Current
        {
            get { return _current; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<CancelEventArgs> ProjectClosing;

        public event EventHandler ProjectClosed;

        #region Application state

        public ApplicationSettings Settings
        {
            get { return _settings; }
        }

        public Dispatcher Dispatcher
        {
            // When no WPF Application exists, Dispatcher.CurrentDispatcher returns the dispatcher
            // of the calling thread, creating one if needed. The result then depends on which
            // thread asks.
            get { return Application.Current != null ? Application.Current.Dispatcher : Dispatcher.CurrentDispatcher; }
        }

        public ESRI.ArcGIS.Mobile.WPF.Map Map
        {
            get { return _map; }
        }

        /// <summary>
        /// The GPS connection manager, created on first use.
        /// </summary>
        public Gps.GpsConnectionManager GpsConnectionManager
        {
            get
            {
                // Created on the first read and kept, so every later read returns the same
                // manager.
                if (_gpsConnectionManager == null)
                    _gpsConnectionManager = new Gps.GpsConnectionManager();
                return _gpsConnectionManager;
            }
        }

        public ExtensionCollection<Task> Tasks
        {
            get { return _tasks; }
        }

        public ObservableCollection<IPage> SettingsPages
        {
            get { return _settingsPages; }
        }

        public bool ShowGpsQualityIndicator
        {
            get { return _showGpsQualityIndicator; }
            set
            {
                // PropertyChanged is raised only on a real change, so setting the same value again
                // notifies no binding.
                if (_showGpsQualityIndicator == value)
                    return;
                _showGpsQualityIndicator = value;
                OnPropertyChanged("ShowGpsQualityIndicator");
            }
        }

        /// <summary>
        /// The routing service on the street map data the settings name; null while none is set or valid.
        /// </summary>
        public IRoutingService RoutingService
        {
            get
            {
                // While no valid service is stored, each read tries again. A service built from a
                // path that is later set or fixed is picked up on a later read. Once one is
                // stored, changes to StreetMapDatasetPath no longer take effect.
                if (_routingService == null && !string.IsNullOrEmpty(_settings.StreetMapDatasetPath))
                {
                    RoutingService service = new RoutingService(_settings.StreetMapDatasetPath, (int)_settings.StreetMapTolerance);
                    // An invalid service is discarded, so the property stays null.
                    if (service.IsValid)
                        _routingService = service;
                }
                return _routingService;
            }
        }

        public CredentialsRequiredCallback CredentialsRequiredCallback { get; set; }

        internal string ApplicationPath
        {
            get
            {
                // Computed on the first read as the folder holding the executing assembly's file,
                // then cached.
                if (string.IsNullOrEmpty(_appPath))
                    _appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                return _appPath;
            }
        }

        #endregion

        #region Pages

        public IPage CurrentPage
        {
            get { return _currentPage; }
        }

        /// <summary>
        /// Shows a page in the main window. A page shown for the first time remembers the page it
        /// came from, so its back command can return there.
        /// </summary>
        public void Transition(IPage nextPage)
        {
            // A null page or the page already shown is ignored; CurrentPage does not change and no
            // PropertyChanged is raised.
            if (nextPage == null || nextPage == _currentPage)
                return;

            // Only a page with no PreviousPage gets one, and never the page the current page came
            // from. For example, A is shown, then B gets PreviousPage = A. Going back from B to A
            // leaves A's PreviousPage null, because A equals B.PreviousPage. Without the second
            // test A would point back to B, and back commands would loop between the two.
            if (nextPage.PreviousPage == null && nextPage != (_currentPage == null ? null : _currentPage.PreviousPage))
                nextPage.PreviousPage = _currentPage;

            _currentPage = nextPage;
            OnPropertyChanged("CurrentPage");
        }

        public Uri GetContextHelpUri(IPage page)
        {
            if (page == null)
                return null;
            // For a MeasurePage under de-DE, this builds <app>\Help\de-DE\MeasurePage.htm when
            // that folder exists, otherwise <app>\Help\de\MeasurePage.htm. A missing file gives
            // null.
            string helpFile = Path.Combine(GetCultureSubDirectoryPath(Path.Combine(ApplicationPath, _helpDirectoryName), CultureInfo.CurrentUICulture), page.GetType().Name + ".htm");
            return File.Exists(helpFile) ? new Uri(helpFile) : null;
        }

        public Task FindTask(Type type)
        {
            // Returns the first task, in collection order, whose type is the given type or derives
            // from it.
            foreach (Task task in _tasks)
            {
                if (type.IsInstanceOfType(task))
                    return task;
            }
            return null;
        }

        #endregion

        #region Project

        public Project Project
        {
            get { return _project; }
            // Both notifications are raised on every set, even when the value is unchanged.
            // Initialized and CurrentGpsQualityFilter also depend on _project, but they get no
            // notification of their own.
            internal set
            {
                _project = value;
                OnPropertyChanged("Project");
                OnPropertyChanged("IsProjectOpen");
            }
        }

        /// <summary>
        /// True once a project is open and initialized.
        /// </summary>
        public bool Initialized
        {
            get { return _project != null && _project.Initialized; }
        }

        /// <summary>
        /// The GPS quality filter of the open project; null without one.
        /// </summary>
        public ESRI.ArcGIS.Mobile.Gps.GpsQualityFilter CurrentGpsQualityFilter
        {
            get { return _project == null ? null : _project.CurrentGpsQualityFilter; }
        }

        public bool IsProjectOpen
        {
            get { return _project != null; }
        }

        /// <summary>
        /// Closes the open project (unless a handler cancels), reads the chosen one and readies
        /// it; the first of its tasks then runs. False when the open project stays open.
        /// </summary>
        /// <exception cref="ProjectOpenException">The file is no project.</exception>
        internal bool OpenProject(ProjectFile projectFile)
        {
            // When a ProjectClosing handler cancels, the open project stays open and the file is
            // not read.
            if (!CloseProject())
                return false;
            // By this point the old project is already closed. If reading the file throws, Project
            // stays null.
            Project project = Project.CreateFromFile(projectFile);
            // The project is published before Initialize runs, so PropertyChanged handlers see it
            // before it is initialized. If Initialize throws, the project stays current and
            // LastProject is not updated.
            Project = project;
            project.Initialize();
            _settings.LastProject = projectFile.FileInfo.FullName;
            // Only the first task runs; a project without tasks just opens.
            if (project.Tasks.Count > 0)
                project.Tasks[0].Execute();
            return true;
        }

        /// <summary>
        /// Closes the open project unless a ProjectClosing handler cancels.
        /// </summary>
        internal bool CloseProject()
        {
            // With nothing open, closing succeeds at once, so OpenProject can go on.
            if (_project == null)
                return true;
            CancelEventArgs e = new CancelEventArgs();
            // The delegate is copied to a local, so removing a handler between the null test and
            // the call cannot cause a null call. All handlers share one CancelEventArgs, so a
            // later handler sees an earlier one's Cancel.
            EventHandler<CancelEventArgs> closing = ProjectClosing;
            if (closing != null)
                closing(this, e);
            if (e.Cancel)
                return false;
            // The project is uninitialized before Project becomes null. ProjectClosed is raised
            // only after Project notifies its change.
            _project.Uninitialize();
            Project = null;
            EventHandler closed = ProjectClosed;
            if (closed != null)
                closed(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// The project folders the settings list, those that exist.
        /// </summary>
        public IList<DirectoryInfo> ArcGISDirectories
        {
            // Each read checks the disk again. Empty or missing paths are dropped, and the order
            // of the settings is kept.
            get { return ExistingDirectories(_settings.ProjectPaths); }
        }

        internal IList<DirectoryInfo> BasemapDirectories
        {
            get { return ExistingDirectories(_settings.BasemapPaths); }
        }

        /// <summary>
        /// The projects (.amp files) one folder level below each project folder.
        /// </summary>
        public IList<ProjectFile> GetMobileProjects()
        {
            List<ProjectFile> projects = new List<ProjectFile>();
            foreach (DirectoryInfo arcgisDirectory in ArcGISDirectories)
            {
                // Projects are looked for only directly inside each subfolder. For example,
                // <root>\Survey\survey.amp is found, but neither <root>\x.amp nor <root>\a\b\x.amp
                // is.
                foreach (DirectoryInfo projectDirectory in arcgisDirectory.GetDirectories())
                {
                    foreach (FileInfo fileInfo in projectDirectory.GetFiles("*" + ProjectFile.ProjectFileExtension))
                        projects.Add(new ProjectFile(fileInfo));
                }
            }
            return projects;
        }

        /// <summary>
        /// The first existing project folder; the default folder is created when none exists.
        /// </summary>
        public DirectoryInfo ChooseArcGisMobileDirectory()
        {
            IList<DirectoryInfo> directories = ArcGISDirectories;
            if (directories.Count > 0)
                return directories[0];
            // CreateDirectory also succeeds when the folder already exists. The folder is added to
            // the settings so later reads of ArcGISDirectories list it.
            DirectoryInfo directory = Directory.CreateDirectory(DefaultMobileProjectsPath);
            _settings.ProjectPaths.Add(directory.FullName);
            return directory;
        }

        public string GetTempFileName(string extension)
        {
            // The "N" format gives 32 hex digits without hyphens. The extension is appended as
            // given, so the caller supplies the dot. No file is created.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        internal string FindTileCachePath(IList<DirectoryInfo> sourceDirectories, string tileCachePath)
        {
            // A tile cache folder is recognised by a conf.xml inside it.
            return FindDataPath(sourceDirectories, tileCachePath, "conf.xml", false);
        }

        internal string FindStreetmapPath(IList<DirectoryInfo> sourceDirectories, string streetmapPath)
        {
            return FindDataPath(sourceDirectories, streetmapPath, "_Map.navmap", false);
        }

        internal string FindNavmapFile(IList<DirectoryInfo> sourceDirectories, string navmapPath)
        {
            // Unlike the two above, this one skips the lookup beside the project and returns the
            // path of the _Map.navmap file itself.
            return FindDataPath(sourceDirectories, navmapPath, "_Map.navmap", true);
        }

        internal Type GetTypeFromQualifiedName(string assemblyQualifiedName)
        {
            // Type.GetType with throwOnError false returns null when the type is not found.
            Type type = Type.GetType(assemblyQualifiedName, false);
            if (type != null)
                return type;
            // The fallback for a name such as "Ns.Tool, MyExt" takes parts[0] as the type name and
            // parts[1] as the simple assembly name. If MyExt is not this assembly, it loads
            // <app>\MyExt.dll and looks up Ns.Tool there.
            string[] parts = assemblyQualifiedName.Split(',');
            if (parts.Length < 2)
                return null;
            string assemblyName = parts[1].Trim();
            Assembly assembly = Assembly.GetExecutingAssembly();
            if (assembly.GetName().Name != assemblyName)
            {
                string path = Path.Combine(ApplicationPath, assemblyName + ".dll");
                if (!File.Exists(path))
                    return null;
                assembly = Assembly.LoadFrom(path);
            }
            // Assembly.GetType returns null when that assembly has no such type.
            return assembly.GetType(parts[0].Trim());
        }

        // A relative data path is looked up beside the open project first, then in each source
        // directory holding the marker file; returns the folder, or the marker file itself.
        private string FindDataPath(IList<DirectoryInfo> sourceDirectories, string relativePath, string markerFile, bool returnMarker)
        {
            if (string.IsNullOrEmpty(relativePath))
                return null;
            // The folder beside the project is accepted without a marker file, and only when a
            // folder, not a marker, is wanted.
            if (!returnMarker && _project != null && _project.ProjectFile != null)
            {
                string projectPath = Path.Combine(_project.ProjectFile.DirectoryName, relativePath);
                if (Directory.Exists(projectPath))
                    return projectPath;
            }
            if (sourceDirectories == null)
                return null;
            foreach (DirectoryInfo sourceDir in sourceDirectories)
            {
                string dirPath = Path.Combine(sourceDir.FullName, relativePath);
                string marker = Path.Combine(dirPath, markerFile);
                // The first source directory, in list order, that holds both the folder and its
                // marker wins.
                if (Directory.Exists(dirPath) && File.Exists(marker))
                    return returnMarker ? marker : dirPath;
            }
            return null;
        }

        private static IList<DirectoryInfo> ExistingDirectories(IEnumerable<string> paths)
        {
            List<DirectoryInfo> directories = new List<DirectoryInfo>();
            // A null path list gives an empty list rather than null.
            if (paths == null)
                return directories;
            foreach (string path in paths)
            {
                if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
                    directories.Add(new DirectoryInfo(path));
            }
            return directories;
        }

        #endregion

        #region Skins and resources

        public static string DefaultMobileProjectsPath
        {
            // Environment.SpecialFolder.Personal is the user's documents folder, so the result is
            // <Documents>\ArcGIS Mobile.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), _arcgisDirName); }
        }

        public static ImageSource LoadLocalImageResource(string fileName)
        {
            return new BitmapImage(new Uri(_imageUriPrefix + fileName));
        }

        /// <summary>
        /// The sub folder of a directory for a UI culture (its name, e.g. "de-DE", else the language).
        /// </summary>
        public static string GetCultureSubDirectoryPath(string directoryPath, CultureInfo culture)
        {
            // For de-DE this tries <dir>\de-DE first. The language folder <dir>\de is returned
            // without checking that it exists.
            string specific = Path.Combine(directoryPath, culture.Name);
            if (Directory.Exists(specific))
                return specific;
            return Path.Combine(directoryPath, culture.TwoLetterISOLanguageName);
        }

        public static ObservableCollection<SkinInfo> GetSkins()
        {
            string skinsPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), _skinsDirectoryName);
            return SkinInfo.GetSkins(skinsPath);
        }

        /// <summary>
        /// Puts the skin's resources in place of the previous skin's; false when the skin cannot be read.
        /// </summary>
        public bool ApplySkin(SkinInfo skin)
        {
            // A null skin, or one that does not exist, changes nothing.
            if (skin == null || !skin.Exists())
                return false;
            ResourceDictionary resources;
            try
            {
                resources = skin.GetSkinResources();
            }
            catch (Exception)
            {
                // Any exception while reading the skin is reported as false, and the current
                // resources stay in place.
                return false;
            }
            if (resources == null)
                return false;
            Collection<ResourceDictionary> merged = Application.Current.Resources.MergedDictionaries;
            // Clear removes every merged dictionary of the application, not only the previous
            // skin's, before the new one is added.
            merged.Clear();
            merged.Add(resources);
            // The skin is saved in the settings only after its resources are in place.
            _settings.CurrentSkin = skin;
            return true;
        }

        #endregion

        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local so it cannot become null between the test and the
            // call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
