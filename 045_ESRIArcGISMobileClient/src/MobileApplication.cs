#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Gps;
using ESRI.ArcGIS.Mobile.Native;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;
using ESRI.ArcGIS.Mobile.Gps;
using Microsoft.WindowsMobile.Status;
using DialogResult=System.Windows.Forms.DialogResult;
using Rectangle = System.Drawing.Rectangle;
using System.Collections;
using ESRI.ArcGIS.Mobile.CatalogServices;
using System.Net;
using Microsoft.Win32;
using ProjectFile = ESRI.ArcGIS.Mobile.Client.ProjectFile;
using Process = System.Diagnostics.Process;

#endregion

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Application menu class
    /// </summary>
    public class MobileApplication : INotifyPropertyChanged
    {
        #region Private Members
        private ApplicationSettings _appSettings = new ApplicationSettings();
        private ExtensionCollection<ApplicationExtension> _applicationExtensions = new ExtensionCollection<ApplicationExtension>();
        private ExtensionCollection<ProjectExtension> _projectExtensions = new ExtensionCollection<ProjectExtension>();
        private ExtensionCollection<Task> _tasks = new ExtensionCollection<Task>();

        private Dictionary<FileInfo, AmeDictionaryEntry> _ameDictionary = new Dictionary<FileInfo, AmeDictionaryEntry>();
        private const string _deploymentFileExtension = ".ame";
        private const string _appSettingsFileName = "ApplicationSettings.xml";
        private const string m_arcgisDirName = @"ArcGIS Mobile";
        private string _appPath;
        private string _pluginsPath;
        private IGpsConnectionManager _gpsConnectionManager;
        private bool _settingsInitialized;
        private PropertyChangedEventHandler _propertyChanged;
        private static MobileApplication _current;

        private SystemState _batteryLevel;
        private SystemState _batteryState;
        private GpsQualityFilter _CurrentGpsQualityFilter;
        private IPage _currentPage;
        private static Project m_project;

        #endregion

        #region Constructor
        private MobileApplication()
        {
            Disposables = new List<IDisposable>();
        }
        #endregion

        #region Internal Members

        internal string DeploymentFileExtension
        {
            get
            {
                return _deploymentFileExtension;
            }
        }

        internal string ApplicationPath
        {
            get
            {
                if (string.IsNullOrEmpty(_appPath))
                {
                    _appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
                }
                return _appPath;
            }
        }

        internal string ExtensionsPath
        {
            get
            {
                if (string.IsNullOrEmpty(_pluginsPath))
                {
                    _pluginsPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
                }
                return _pluginsPath;
            }
        }

        internal string CurrentProjectDirectory { get; set; }

        internal string FindTileCachePath(IList<DirectoryInfo> sourceDirectories, string tileCachePath)
        {
            if (string.IsNullOrEmpty(tileCachePath))
            {
                return null;
            }

            string projPath = Path.Combine(Current.Project.ProjectFile.DirectoryName, tileCachePath);
            if (Directory.Exists(projPath))
            {
                return projPath;
            }

            // Assume all the paths in the navMapIndex are relative 
            // we need to check the index against all the source directories 
            // and return the correct full path
            foreach (DirectoryInfo sourceDir in sourceDirectories)
            {
                string dirPath = Path.Combine(sourceDir.FullName, tileCachePath);
                if (Directory.Exists(dirPath))
                {
                    string tempPath = Path.Combine(dirPath, "conf.xml");
                    if (File.Exists(tempPath))
                    {
                        return dirPath;
                    }
                }
            }
            return null;
        }

        internal string FindStreetmapPath(IList<DirectoryInfo> sourceDirectories, string streetmapPath)
        {
            if (string.IsNullOrEmpty(streetmapPath))
            {
                return null;
            }

            string projectPath = Path.Combine(Current.Project.ProjectFile.DirectoryName, streetmapPath);
            if (Directory.Exists(projectPath))
            {
                return projectPath;
            }

            // Assume all the paths in the navMapIndex are relative 
            // we need to check the index against all the source directories 
            // and return the correct full path
            foreach (DirectoryInfo sourceDir in sourceDirectories)
            {
                string dirPath = Path.Combine(sourceDir.FullName, streetmapPath);
                if (Directory.Exists(dirPath))
                {
                    string tempPath = Path.Combine(dirPath, "_Map.navmap");
                    if (File.Exists(tempPath))
                    {
                        return dirPath;
                    }
                }
            }
            return null;
        }

        internal string FindNavmapFile(IList<DirectoryInfo> sourceDirectories, string navmapPath)
        {
            if (sourceDirectories == null || String.IsNullOrEmpty(navmapPath))
            {
                return null;
            }

            // Assume all the paths in the navMapIndex are relative 
            // we need to check the index against all the source directories 
            // and return the correct full path
            foreach (DirectoryInfo sourceDir in sourceDirectories)
            {
                string dirPath = Path.Combine(sourceDir.FullName, navmapPath);
                if (Directory.Exists(dirPath))
                {
                    string tempPath = Path.Combine(dirPath, "_Map.navmap");
                    if (File.Exists(tempPath))
                    {
                        return tempPath;
                    }
                }
            }
            return null;
        }

        internal Type GetTypeFromQualifiedName(string assemblyQualifiedName)
        {
            Type t = null;
            try
            {
                t = Type.GetType(assemblyQualifiedName);
            }
            catch
            {
            }
            if (t != null)
                return t;

            string[] parts = assemblyQualifiedName.Split(new char[] { ',' });
            if (parts.Length < 2)
                return null;

            string assemblyName = parts[1].Trim();
            Assembly assm = null;
            Assembly execAssm = Assembly.GetExecutingAssembly();

            //attempt to load it from where the executing assembly is
            if (execAssm.GetName().Name == assemblyName)
            {
                assm = execAssm;
            }
            else
            {
                //attempt to load it from the document relative extensions folder 
                if (!string.IsNullOrEmpty(CurrentProjectDirectory))
                {
                    string p = null;
                    p = Path.Combine(CurrentProjectDirectory, @"extensions\winCE\" + assemblyName + ".dll");

                    if (File.Exists(p))
                    {
                        assm = Assembly.LoadFrom(p);
                    }
                }
                if (assm == null)
                {
                    //attempt to load it from the global extensions folder.
                    string appDir = Current.ExtensionsPath;
                    assm = Assembly.LoadFrom(Path.Combine(appDir, assemblyName + ".dll"));

                    if (assm == null)
                    {
                        return null;
                    }
                }
            }

            return assm.GetType(parts[0]);
        }

        internal bool Initialized { get; private set; }

        #endregion

        #region Public Extensibility Members
        public ApplicationSettings Settings
        {
            get
            {
                return _appSettings;
            }

            private set
            {
                _appSettings = value;
                OnPropertyChanged("Settings");
            }
        }

        public ExtensionCollection<ApplicationExtension> ApplicationExtensions
        {
            get
            {
                return _applicationExtensions;
            }
        }

        public ExtensionCollection<ProjectExtension> GlobalProjectExtensions
        {
            get
            {
                return _projectExtensions;
            }
        }

        public ExtensionCollection<Task> GlobalTasks
        {
            get
            {
                return _tasks;
            }
        }

        public IGpsConnectionManager GpsConnectionManager
        {
            get
            {
                if (_gpsConnectionManager == null)
                    _gpsConnectionManager = new Gps.GpsConnectionManager();
                return _gpsConnectionManager;
            }
            set
            {
                if (Initialized)
                {
                    throw new NotSupportedException("Cannot change the GpsConnectionManager once the Application has been initialized.");
                }
                _gpsConnectionManager = value;
            }
        }

        internal bool CanSaveSettings { get; set; }

        public ProjectExtension FindProjectExtension(Type type)
        {
            ProjectExtension ext = null;

            if (Project != null)
            {
                ext = Project.ProjectExtensions.GetFirstExtensionOfType(type);
            }

            if (ext == null)
            {
                ext = GlobalProjectExtensions.GetFirstExtensionOfType(type);
            }

            return ext;
        }

        public Task FindTask(Type type)
        {
            Task task = null;

            if (Project != null)
            {
                task = Project.Tasks.GetFirstExtensionOfType(type);
            }

            if (task == null)
            {
                task = GlobalTasks.GetFirstExtensionOfType(type);
            }

            return task;
        }
        #endregion

        #region Initialization and Shutdown
        private void InitializeSettings()
        {
            if (_settingsInitialized)
            {
                return;
            }

            Settings = ApplicationSettings.GetSettings(Path.Combine(ApplicationPath, _appSettingsFileName));
            _settingsInitialized = true;
        }

        private void Initialize()
        {
            InitializeSettings();
            ReadInAmeFiles();

            if (ApplicationExtensions != null)
            {
                foreach (ApplicationExtension ext in ApplicationExtensions)
                {
                    ext.Initialize();
                }

                ApplicationExtensions.HandleInitialization = true;
            }

            if (ApplicationExtensions != null)
            {
                foreach (ApplicationExtension ext in ApplicationExtensions)
                {
                    ext.OnOwnerInitialized();
                }
            }


            CanSaveSettings = true;
            Initialized = true;
        }

        private void Uninitialize()
        {
            if (ApplicationExtensions != null)
            {
                ApplicationExtensions.HandleInitialization = false;

                foreach (ApplicationExtension ext in ApplicationExtensions)
                {
                    ext.Uninitialize();
                }
            }

            SaveExtensions();

            // Save the settings.
            try
            {
                ApplicationSettings.Save(_appSettings, Path.Combine(ApplicationPath, _appSettingsFileName));
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }

            if (_gpsConnectionManager != null)
            {
                try
                {
                    _gpsConnectionManager.SaveConnectionSettings();
                    if (_gpsConnectionManager.Connection != null)
                        _gpsConnectionManager.Connection.Close();
                    _gpsConnectionManager.Dispose();
                    _gpsConnectionManager = null;
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                }
            }
        }

        private void SaveExtensions()
        {
            foreach (KeyValuePair<FileInfo, AmeDictionaryEntry> kvp in _ameDictionary)
            {
                FileInfo file = kvp.Key;
                AmeDictionaryEntry e = kvp.Value;

                WriteExtensionsToFile(file.FullName, e.ApplicationExtensions, e.ProjectExtensions, e.Tasks);
            }
        }

        private void ReadInAmeFiles()
        {
            _ameDictionary.Clear();

            DirectoryInfo extensionDir = new DirectoryInfo(ExtensionsPath);
            if (extensionDir.Exists)
            {
                FileInfo[] ameFiles = extensionDir.GetFiles("*" + DeploymentFileExtension);
                foreach (FileInfo fi in ameFiles)
                {
                    AmeDictionaryEntry entry = new AmeDictionaryEntry();
                    ReadExtensionsFromFile(fi.FullName, entry.ApplicationExtensions, entry.ProjectExtensions, entry.Tasks);

                    _ameDictionary.Add(fi, entry);
                    _applicationExtensions.AddRange(entry.ApplicationExtensions);
                    _projectExtensions.AddRange(entry.ProjectExtensions);
                    _tasks.AddRange(entry.Tasks);
                }
            }
        }

        internal static void ReadExtensionsFromFile(string fileName, ExtensionCollection<ApplicationExtension> applicationExtensions, ExtensionCollection<ProjectExtension> projectExtensions, ExtensionCollection<Task> tasks)
        {
            XmlReader reader = null;
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;

            if (applicationExtensions == null)
                applicationExtensions = new ExtensionCollection<ApplicationExtension>();

            if (projectExtensions == null)
                projectExtensions = new ExtensionCollection<ProjectExtension>();

            if (tasks == null)
                tasks = new ExtensionCollection<Task>();

            try
            {
                reader = XmlReader.Create(fileName, settings);
                reader.MoveToContent();
                reader.Read();
                while (true)
                {
                    if (reader.Name == "ApplicationExtensions")
                    {
                        DynamicXmlSerializer<ApplicationExtension>.ReadObjects(reader, ExtensionCollection<ApplicationExtension>.CollectionXmlRoot, ExtensionCollection<ApplicationExtension>.XmlRoot, applicationExtensions, applicationExtensions.UnloadableExtensions);
                    }
                    else if (reader.Name == "ProjectExtensions")
                    {
                        DynamicXmlSerializer<ProjectExtension>.ReadObjects(reader, ExtensionCollection<ProjectExtension>.CollectionXmlRoot, ExtensionCollection<ProjectExtension>.XmlRoot, projectExtensions, projectExtensions.UnloadableExtensions);
                    }
                    else if (reader.Name == "Tasks")
                    {
                        DynamicXmlSerializer<Task>.ReadObjects(reader, ExtensionCollection<Task>.CollectionXmlRoot, ExtensionCollection<Task>.XmlRoot, tasks, tasks.UnloadableExtensions);
                    }
                    else if (reader.Name == "Extensions" && reader.NodeType == XmlNodeType.EndElement)
                    {
                        reader.Read();
                        break;
                    }
                    else
                    {
                        if (reader.EOF)
                        {
                            break;
                        }
                        reader.Skip();
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Unexpected error occurred while attempting to read: " + fileName);
                Debug.WriteLine("Message: " + ex.Message);
                return;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        internal static void WriteExtensionsToFile(string fileName, ExtensionCollection<ApplicationExtension> applicationExtensions, ExtensionCollection<ProjectExtension> projectExtensions, ExtensionCollection<Task> tasks)
        {
            XmlTextWriter writer = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);
            writer.Formatting = Formatting.Indented;

            try
            {
                writer.WriteStartElement("Extensions");
                DynamicXmlSerializer<ApplicationExtension>.WriteObjects(writer, ExtensionCollection<ApplicationExtension>.CollectionXmlRoot, ExtensionCollection<ApplicationExtension>.XmlRoot, applicationExtensions, applicationExtensions.UnloadableExtensions);
                DynamicXmlSerializer<ProjectExtension>.WriteObjects(writer, ExtensionCollection<ProjectExtension>.CollectionXmlRoot, ExtensionCollection<ProjectExtension>.XmlRoot, projectExtensions, projectExtensions.UnloadableExtensions);
                DynamicXmlSerializer<Task>.WriteObjects(writer, ExtensionCollection<Task>.CollectionXmlRoot, ExtensionCollection<Task>.XmlRoot, tasks, tasks.UnloadableExtensions);
                writer.WriteEndElement();
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Unexpected error occurred while attempting to write: " + fileName);
                Debug.WriteLine("Message: " + ex.Message);
            }
            finally
            {
                writer.Close();
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Provides a notification mechanism whenever a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _propertyChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _propertyChanged -= value;
            }
        }

        /// <summary>
        /// Allows consumers to be explicitly notified when a property changes
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        internal bool ShowGpsQualityFilterOnTitleBar { get; set; }

        internal GpsQualityFilter CurrentGpsQualityFilter
        {
            get
            {
                if (_CurrentGpsQualityFilter == null)
                    _CurrentGpsQualityFilter = new GpsQualityFilter();
                return _CurrentGpsQualityFilter;
            }
        }

        [MTAThread]
        internal void Main(string[] args)
        {
            try
            {
                //show THE Splash!
                SplashPage.ShowSplash();

                _batteryLevel = new SystemState(SystemProperty.PowerBatteryStrength);
                _batteryLevel.ComparisonType = StatusComparisonType.LessOrEqual;
                _batteryLevel.ComparisonValue = 0;
                _batteryLevel.Changed += BatteryLevelVeryLow;
                if (SystemState.PowerBatteryStrength == BatteryLevel.VeryLow)
                {
                    BatteryLevelVeryLow(null, null); //Force the evaluation at startup
                }

                _batteryState = new SystemState(SystemProperty.PowerBatteryState);
                _batteryState.ComparisonType = StatusComparisonType.Equal;
                _batteryState.ComparisonValue = (int)BatteryState.Critical;
                _batteryState.Changed += BatteryStateCritical;
                if (SystemState.PowerBatteryState == BatteryState.Critical)
                {
                    BatteryStateCritical(null, null); //Force the evaluation at startup
                }

                string startArg = null;
                if (args.Length > 0)
                    startArg = args[0];

                if (!String.IsNullOrEmpty(startArg))
                {
                    FileInfo fi = new FileInfo(startArg);
                    if (fi.Exists)
                    {
                        if (fi.FullName.EndsWith(".amp"))
                        {
                            StartupProject = Utility.MoveProjectToCorrectLocation(new ProjectFile(fi, null));
                        }
                        else if (fi.FullName.EndsWith(".wmpk"))
                        {
                            StartupProject = Utility.ExtractStartupProjectFromPackage(fi);
                        }
                    }
                }

                Initialize();
                ChooseProjectPage = new ChooseProjectPage();

                if (StartupProject == null && !String.IsNullOrEmpty(Settings.LastProject) && File.Exists(Settings.LastProject))
                {
                    StartupProject = new ProjectFile(new FileInfo(Settings.LastProject));
                }

                GpsConnectionManager.Connection.GpsError += GpsError;

                if (_appSettings.OpenGpsOnStartup)
                {
                    ThreadPool.QueueUserWorkItem(OpenGpsConnection);
                }

                _currentPage = ChooseProjectPage;
                this.CurrentForm = ChooseProjectPage;
                StartupForm = ChooseProjectPage;

                Utility.MoveTaskBar(false, StartupForm);
                Application.Run(ChooseProjectPage);
            }
            catch (Exception e)
            {
                Current.CanSaveSettings = false;
                Cursor.Current = Cursors.Default;

                // Log this error
                LogUnhandledException(e);

                // Close the splash screen if it's still showing
                SplashPage.CloseSplash();

                Thread thread = new Thread(new ThreadStart(
                    delegate
                    {
                        ErrorPage ep = new ErrorPage(e);
                        Application.Run(ep);
                    }));
                thread.Start();
            }
            finally
            {
                Shutdown();
            }
        }

        #region Global Singletons

        public static MobileApplication Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new MobileApplication();
                }
                return _current;
            }
        }

        #endregion

        #region GPS
        private void GpsError(object sender, GpsErrorEventArgs e)
        {
            if (e.Exception is TimeoutException)
            {
                // No big deal. Ignore any timeout exceptions
#if DEBUG
                Debug.WriteLine("MobileApplication.GpsError  : TimeoutException occurred");
#endif                
                return;
            }
            if (e.Exception is System.IO.IOException)
            {

                // Sometimes the DMI or custom GPS driver isn't quite ready to process data when the GPS connection is first open up 
                // This isn't necessarily a fatal error for the GPS connection
#if DEBUG
                Debug.WriteLine("MobileApplication.GpsError  : IOException occurred");
#endif                
            }
            else if (e.Exception is System.IO.InvalidDataException)
            {
                // Sometimes a device will not wake up in time to process GPS data coming in from the GPS device.
#if DEBUG
                Debug.WriteLine("MobileApplication.GpsError  : InvalidDataException");
#endif                
            }
            else if (e.Exception is System.OutOfMemoryException)
            {
#if DEBUG
                Debug.WriteLine("MobileApplication.GpsError  : OutOfMemoryException");
#endif                

                Cursor.Current = Cursors.WaitCursor;
                // wait for pending finalizers before asking the user what to do
                GC.WaitForPendingFinalizers();
                Cursor.Current = Cursors.Default;
            }

            DialogResult result = MessageDialog.Show(Resources.GpsErrorHasOccurred, Resources.GpsError, MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                Current.StopGps();
                Current.StartGps(false);
            }
            else
            {
                Current.StopGps();
            }
        }
        private void OpenGpsConnection(Object o)
        {
            try
            {
                GpsConnectionManager.Connection.Open();
            }
            catch
            {
                GpsConnectionManager.Connection.Close();
                MessageBox.Show(Resources.ErrorOpeningGpsConnection, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        #endregion

        #region Error Handling

        internal void LogUnhandledException(Exception ex)
        {
            StreamWriter streamWriter = null;
            try
            {
                string strFileName = Path.Combine(ApplicationPath, "errorLog_" + DateTime.Now.ToString("MMM.d.yyyy_h.mm.ss.tt") + ".txt");

                StringBuilder sb = new StringBuilder();
                AssemblyFileVersionAttribute version = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)[0] as AssemblyFileVersionAttribute;
                sb.Append(Resources.AboutPageElteLixMobile);
                sb.Append(" ");
                sb.Append(version.Version);
                sb.Append("\r\n");
                sb.Append(DateTime.Now.ToString("F"));
                sb.Append("\r\n");

                while (ex != null)
                {
                    sb.Append("\r\n-----\r\n");
                    sb.Append("Message:\r\n" + ex.Message);
                    sb.Append("\r\n");
                    sb.Append("Stack Trace:\r\n" + ex.StackTrace);
                    sb.Append("\r\n-----\r\n\r\n");

                    ex = ex.InnerException;
                }

                streamWriter = File.CreateText(strFileName);
                streamWriter.Write(sb.ToString());
            }
            finally
            {
                if (streamWriter != null)
                {
                    streamWriter.Close();
                }
            }
        }

        #endregion Error Handling

        #region System State Change Handling

        private void BatteryStateCritical(object sender, ChangeEventArgs args)
        {
            //Our only option here because if we don't our application will thrown an exception because of the way Windows Mobile works regarding the battery state.
            Application.Exit();
        }

        private void BatteryLevelVeryLow(object sender, ChangeEventArgs args)
        {
            if (WindowsApi.GetBatteryLeftPercentage() < 20)
            {
                MessageDialog.Show(Resources.BatteryLevelIsVeryLowWarning, Resources.Error);
            }
        }

        #endregion


        internal IPage CurrentPage
        {
            get
            {
                return _currentPage;
            }
            set
            {
                if (value != null)
                {
                    _currentPage = value;
                }
            }
        }

        internal ChooseProjectPage ChooseProjectPage { get; private set; }

        internal IList<IDisposable> Disposables { get; private set; }

        internal ProjectFile StartupProject { get; set; }

        internal Form StartupForm { get; set; }

        #region Application State Handling

        internal void ExitApplication()
        {
            if (ConfirmCancelAnySynchronization())
            {
                Application.Exit();
            }
        }

        internal bool ConfirmCancelAnySynchronization()
        {
            if (Current.Project == null)
                return true;

            if (Current.Project.SynchronizeTask == null)
                return true;

            if (Current.Project.SynchronizeTask.IsSynchronizing)
            {
                if (MessageDialog.Show(Resources.SyncInProgressWillBeCanceled, Resources.Warning, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        internal void Shutdown()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Stop listening for state changes.
                try
                {
                    if (_batteryState != null)
                    {
                        _batteryState.Changed -= BatteryStateCritical;
                        _batteryState.Dispose();
                        _batteryState = null;
                    }

                    if (_batteryLevel != null)
                    {
                        _batteryLevel.Changed -= BatteryLevelVeryLow;
                        _batteryLevel.Dispose();
                        _batteryLevel = null;
                    }
                    Utility.MoveTaskBar(true, StartupForm);
                }
                catch (Exception e)
                {
                    Debug.WriteLine("Error trying to detach state monitoring.");
                    Debug.WriteLine("Error: " + e.Message);
                    Debug.WriteLine(e.StackTrace);
                }

                if (Current.Project != null)
                {
                    try
                    {
                        SaveProject();
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine("Error trying to save the current project.");
                        Debug.WriteLine("Error: " + e.Message);
                        Debug.WriteLine(e.StackTrace);
                    }

                    try
                    {
                        CloseProject();
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine("Error trying to close the current project.");
                        Debug.WriteLine("Error: " + e.Message);
                        Debug.WriteLine(e.StackTrace);
                    }
                }

                Uninitialize();

                // Dispose consumed disposables.
                try
                {
                    foreach (IDisposable disposable in Disposables)
                    {
                        try
                        {
                            if (disposable != null)
                            {
                                disposable.Dispose();
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.WriteLine(ex.Message);
                        }
                    }
                    Disposables.Clear();
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Form Handling

        public Form CurrentForm { get; internal set; }

        public void Transition(IPage nextPage)
        {
            if (nextPage == null && Current.Project != null)
            { //Prevent a transition to no where. (It will close the app).
                nextPage = Current.Project.SelectTaskPage;
            }

            if (nextPage == _currentPage)
            {
                return;
            }

            if (nextPage.BackPage == null)
            {
                nextPage.BackPage = _currentPage;
            }

            IPage oldPage = _currentPage;

            Utility.MoveTaskBar(false, nextPage.Form);

            nextPage.Show();

            _currentPage = nextPage;
            this.CurrentForm = nextPage.Form;

            if (SplashPage.SplashShown)
            {
                SplashPage.CloseSplash();

                ThreadPool.QueueUserWorkItem(RestoreTaskBar);
            }
            else
            {
                Utility.MoveTaskBar(true, nextPage.Form);
            }

            if (oldPage != null)
            {
                oldPage.Hide();
            }

        }

        public void Transition(IPage2 nextPage, bool disposeWhenDismissed)
        {
            nextPage.DisposeWhenDismissed = disposeWhenDismissed;
            Transition(nextPage);
        }

        /// <summary>
        /// Shows a page; with saveCurrentPage the page shown now becomes its back page.
        /// </summary>
        public void Transition(IPage nextPage, bool saveCurrentPage)
        {
            if (saveCurrentPage && nextPage != null && nextPage != _currentPage)
            {
                nextPage.BackPage = _currentPage;
            }
            Transition(nextPage);
        }

        internal void InternalTryTransition(IPage nextPage, bool disposeWhenDismissed)
        {
            if (nextPage is IPage2)
            {
                Transition((IPage2)nextPage, disposeWhenDismissed);
            }
            else
            {
                Transition(nextPage);
            }
        }

        private void RestoreTaskBar(object o)
        {
            Current
                .BeginInvoke(new ThreadStart(() =>
                {
                    Utility.MoveTaskBar(true, Current.CurrentForm);
                }));
        }

        public DialogResult ShowDialog(Form dialog)
        {
            if (dialog == null)
            {
                throw new ArgumentNullException();
            }

            if (dialog == Current.CurrentForm)
            {
                return DialogResult.None;
            }

            Form parentWindow = Current.CurrentForm;

            string windowTitle = null;
            if (parentWindow != null)
            {
                windowTitle = parentWindow.Text;
                parentWindow.Text = null;
            }

            dialog.Owner = CurrentForm;
            CurrentForm = dialog;

            Utility.MoveTaskBar(false, CurrentForm);

            dialog.Activated += DialogActivated;
            dialog.Closing += DialogClosing;
            DialogResult result = dialog.ShowDialog();

            Utility.MoveTaskBar(true, CurrentForm);
            if (windowTitle != null)
            {
                parentWindow.Text = windowTitle;
            }

            CurrentForm = parentWindow;

            return result;
        }

        private void DialogClosing(object sender, CancelEventArgs e)
        {
            Form window = (Form)sender;
            window.Closing -= DialogClosing;

            Utility.MoveTaskBar(false, window);
        }

        private void DialogActivated(object sender, EventArgs e)
        {
            ((Form)sender).Activated -= DialogActivated;

            Cursor.Current = Cursors.Default;
            Utility.MoveTaskBar(true, (Form)sender);
        }

        public bool InvokeRequired
        {
            get
            {
                if (CurrentForm == null)
                {
                    throw new InvalidOperationException();
                }

                return CurrentForm.InvokeRequired;
            }
        }

        public IAsyncResult BeginInvoke(Delegate method)
        {
            if (CurrentForm == null)
            {
                throw new InvalidOperationException();
            }

            return CurrentForm.BeginInvoke(method);
        }

        public IAsyncResult BeginInvoke(Delegate method, params object[] args)
        {
            if (CurrentForm == null)
            {
                throw new InvalidOperationException();
            }

            return CurrentForm.BeginInvoke(method, args);
        }

        public object Invoke(Delegate method)
        {
            if (CurrentForm == null)
            {
                throw new InvalidOperationException();
            }

            return CurrentForm.Invoke(method);
        }

        public object Invoke(Delegate method, params object[] args)
        {
            if (CurrentForm == null)
            {
                throw new InvalidOperationException();
            }

            return CurrentForm.Invoke(method, args);
        }

        public object EndInvoke(IAsyncResult asyncResult)
        {
            if (CurrentForm == null)
            {
                throw new InvalidOperationException();
            }

            return CurrentForm.EndInvoke(asyncResult);
        }

        public int CalculateIconDimensions(IconSize iconSize)
        {
            return Utility.GetIconSize(iconSize);
        }
        #endregion

        #region GPS Connection

        /// <remarks>This function may take up a fair amount of time on slower platforms. Begin invoke from a different thread if UI is critical.</remarks>
        public bool StartGps(bool suppressError)
        {
            if (Current.GpsConnectionManager.Connection.IsOpen)
            {
                return true;
            }
            
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Current.GpsConnectionManager.Connection.Open();
                return true;
            }
            catch (Exception)
            {
                Current.GpsConnectionManager.Connection.Close();
                if (!suppressError)
                {
                    MessageDialog.Show(Resources.ErrorOpeningGpsConnection, Resources.Error);
                }
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public bool StartGps()
        {
            return StartGps(false);
        }

        public bool StopGps()
        {
            if (!Current.GpsConnectionManager.Connection.IsOpen)
            {
                return true;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Current.GpsConnectionManager.Connection.Close();
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Open/Close/Save Project

        public Project Project
        {
            get
            {
                return m_project;
            }
        }

        internal void SaveProject()
        {
            if (m_project == null)
            {
                return;
            }

            try
            {
                Project.SaveToFile(m_project);
                Settings.LastProject = m_project.ProjectFile.FileInfo.FullName;
            }
            catch (InvalidOperationException)
            {
                MessageDialog.Show(Resources.ErrorSavingProjectFile, Resources.Error);
            }
        }

        internal void CloseProject()
        {
            if (m_project == null)
            {
                return;
            }
            m_project.Uninitialize();
            m_project.Dispose();
            m_project = null;
        }

        public event EventHandler ProjectInitializing;
        private void OnProjectInitializing(EventArgs e)
        {
            if (ProjectInitializing != null)
            {
                ProjectInitializing(m_project, e);
            }
        }

        public event EventHandler ProjectInitialized;
        private void OnOwnerInitialized(EventArgs e)
        {
            if (ProjectInitialized != null)
            {
                ProjectInitialized(m_project, e);
            }
        }

        internal object GetCredentials(CredentialsType type, object connection)
        {
            if (Current.InvokeRequired)
            {
                object retVal = null;
                Current.Invoke(new ThreadStart(() => retVal = GetCredentials(type, connection)));
                return retVal;
            }
            else
            {
                object returnValue = null;
                TokenCredential token = null;
                NetworkCredential network = null;
                string url = null;
                if (connection is MobileServiceConnection)
                {
                    url = ((MobileServiceConnection)connection).Url;
                    token = ((MobileServiceConnection)connection).TokenCredential;
                    network = ((MobileServiceConnection)connection).WebClientProtocol.Credentials as NetworkCredential;
                }
                else if (connection is ESRI.ArcGIS.Mobile.WebServices.ArcGISServices.MapServices.TileServiceMapLayer)
                {
                    url = ((ESRI.ArcGIS.Mobile.WebServices.ArcGISServices.MapServices.TileServiceMapLayer)connection).Url;
                    token = ((ESRI.ArcGIS.Mobile.WebServices.ArcGISServices.MapServices.TileServiceMapLayer)connection).TokenCredential;
                    network = ((ESRI.ArcGIS.Mobile.WebServices.ArcGISServices.MapServices.TileServiceMapLayer)connection).NetworkCredential;
                }
                else if (connection is FeatureServiceReplicaManager)
                {
                    url = ((FeatureServiceReplicaManager)connection).Url;
                    token = ((FeatureServiceReplicaManager)connection).TokenCredential;
                    network = ((FeatureServiceReplicaManager)connection).Credentials as NetworkCredential;
                }

                switch (type)
                {
                    case CredentialsType.WebCredentials:
                        WebServiceSettingsDialog webDialog = new WebServiceSettingsDialog(String.Format(Resources.ConnectionFailedPleaseEnterCredentialsFormatString, url), network);
                        Cursor.Current = Cursors.Default;
                        MobileApplication.Current.ShowDialog(webDialog);
                        Cursor.Current = Cursors.WaitCursor;

                        returnValue = webDialog.NetworkCredential;
                        webDialog.Dispose();
                        break;
                    case CredentialsType.TokenCredentials:
                        TokenSecuritySettingsDialog tokenDialog = new TokenSecuritySettingsDialog(String.Format(Resources.ConnectionFailedPleaseEnterCredentialsFormatString, url), token);
                        Cursor.Current = Cursors.Default;
                        MobileApplication.Current.ShowDialog(tokenDialog);
                        Cursor.Current = Cursors.WaitCursor;

                        returnValue = tokenDialog.TokenCredential;
                        tokenDialog.Dispose();
                        break;
                }
                return returnValue;
            }
        }

        internal bool OpenProject(ProjectFile projectFile)
        {
            #region Close the current project.
            if (ConfirmCancelAnySynchronization())
            {
                if (Current.Project != null)
                {
                    SaveProject();
                    CloseProject();
                }
            }
            else
            {
                return false;
            }
            #endregion

            //Start new Project deserialization.
            try
            {
                SplashPage.UpdateStatus(Resources.OpeningProjectEllipsis);
                m_project = Project.CreateFromFile(projectFile);

                SplashPage.UpdateStatus(Resources.InitializingProjectEllipsis);
                OnProjectInitializing(EventArgs.Empty);
                m_project.Initialize(GetCredentials);
                OnOwnerInitialized(EventArgs.Empty);

                Cursor.Current = Cursors.WaitCursor;
                foreach (Dialog dialog in m_project.InitialDialogs)
                {
                    if (MobileApplication.Current.ShowDialog(dialog) == DialogResult.Cancel)
                    {
                        CloseProject();
                        return false;
                    }
                    dialog.Dispose();
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception e)
            {
                CloseProject();
                Cursor.Current = Cursors.Default;
                throw e;
            }

            return true;
        }

        internal void DeleteProject(ProjectFile projectFile)
        {
            if (m_project != null && m_project.ProjectFile.EquivalentTo(projectFile))
            {
                CloseProject();
            }

            try
            {
                //Manually delete the extensions directory which might hold open a few extensions (dlls). 
                if (Directory.Exists(projectFile.DirectoryName + "\\extensions"))
                {
                    Directory.Delete(projectFile.DirectoryName + "\\extensions", true);
                }
                Directory.Delete(projectFile.DirectoryName, true);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region Project Discovery

        // A collection of directories of the form: '<root>\<m_arcgisDirName>'
        static List<DirectoryInfo> m_arcgisDirectories = new List<DirectoryInfo>();
        // A collection of 'StorageLocationInfo' objects that represents each storage device.
        static List<StorageLocationInfo> m_rootDirectories = new List<StorageLocationInfo>();

        /// <summary>
        /// A collection of directories that have been identified as containing projects.
        /// </summary>
        internal IList<DirectoryInfo> ProjectDirectories
        {
            get
            {
                if (m_arcgisDirectories.Count == 0)
                {
                    DiscoverProjects();
                }
                return m_arcgisDirectories;
            }
        }

        /// <summary>
        /// A collection of directories of the form: '<root>\<m_arcgisDirName>'
        /// </summary>
        internal IList<DirectoryInfo> BasemapDirectories
        {
            get
            {
                if (m_arcgisDirectories.Count == 0)
                {
                    DiscoverProjects();
                }
                return m_arcgisDirectories;
            }
        }

        /// <summary>
        /// A collection of 'StorageLocationInfo' objects that represents each storage device.
        /// </summary>
        internal IList<StorageLocationInfo> RootDirectories
        {
            get
            {
                if (m_rootDirectories.Count == 0)
                {
                    DiscoverProjects();
                }
                return m_rootDirectories;
            }
        }

        internal IList<ProjectFile> DiscoverProjects()
        {
            List<ProjectFile> projects = new List<ProjectFile>();
            m_rootDirectories.Clear();
            m_arcgisDirectories.Clear();

            m_rootDirectories.Add(StorageLocationInfo.MainMemory);

            DirectoryInfo myDocumentsDirectory = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            m_deviceArcgisDirectory = new DirectoryInfo(Path.Combine(myDocumentsDirectory.FullName, m_arcgisDirName));

            if (m_deviceArcgisDirectory.Exists)
            {
                m_arcgisDirectories.Add(m_deviceArcgisDirectory);  // Add the ArcGIS directory

                foreach (DirectoryInfo projectDirectory in m_deviceArcgisDirectory.GetDirectories())
                {
                    FileInfo[] fileInfos = projectDirectory.GetFiles("*" + ProjectFile.ProjectFileExtension);
                    if (fileInfos != null)
                    {
                        foreach (FileInfo fileInfo in fileInfos)
                        {
#if DEBUG
                            Debug.WriteLine("projectDirectory.FullName:" + projectDirectory.FullName);
                            Debug.WriteLine("fileInfo.FullName:" + fileInfo.FullName);
#endif
                            projects.Add(new ProjectFile(fileInfo, StorageLocationInfo.MainMemory));
                        }
                    }
                }
            }

            // Check for storage device directories
            DirectoryInfo root = new DirectoryInfo(Path.DirectorySeparatorChar.ToString());
            foreach (DirectoryInfo directory in root.GetDirectories())
            {
                if ((directory.Attributes & FileAttributes.Temporary) != 0)
                {
                    StorageLocationInfo locationInfo = new StorageLocationInfo(directory);
                    m_rootDirectories.Add(locationInfo);

                    DirectoryInfo arcgisDirectory = new DirectoryInfo(GetArcGisDirectoryName(directory.FullName));
                    if (arcgisDirectory.Exists)
                    {
                        m_arcgisDirectories.Add(arcgisDirectory);  // Add the ArcGIS directory

                        foreach (DirectoryInfo projectDirectory in arcgisDirectory.GetDirectories())
                        {
                            FileInfo[] fileInfos = projectDirectory.GetFiles("*" + ProjectFile.ProjectFileExtension);
                            if (fileInfos != null)
                            {
                                foreach (FileInfo fileInfo in fileInfos)
                                {
#if DEBUG
                                    Debug.WriteLine("projectDirectory.FullName:" + projectDirectory.FullName);
                                    Debug.WriteLine("fileInfo.FullName:" + fileInfo.FullName);
#endif
                                    projects.Add(new ProjectFile(fileInfo, locationInfo));
                                }
                            }
                        }
                    }
                }
            }
            return projects;
        }


        static DirectoryInfo m_deviceArcgisDirectory;
        internal string GetArcGisDirectoryName(string root)
        {
            if (root == null)
            {
                throw new ArgumentNullException("root");
            }

            if (root.EndsWith("\\"))
            {
                root = root.Remove(root.Length - 1, 1);
            }

            // Main memory (root "\") keeps its projects under the documents folder, a storage card
            // at the card's root.
            if (root.Length == 0)
                return m_deviceArcgisDirectory.FullName;

            return string.Format(CultureInfo.CurrentUICulture.NumberFormat, "{0}\\{1}", root, m_arcgisDirName);
        }

        #endregion
    }
}
