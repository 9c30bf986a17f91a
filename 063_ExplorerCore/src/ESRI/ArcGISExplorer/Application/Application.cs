using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using System.Drawing;
using System.IO;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// Collection of application-level settings and state along with various properties that map to properties of other E³ objects. 
    /// The object model hierarchy is shown below.
    /// <para>
    /// <img src="explorer_2.0_sdk_local/Images/Diagram_02.jpg" alt="Application Object Model" style="max-width:650px;max-height:400px;"/>
    /// </para>
    /// </summary>
    public static class Application
    {
        #region Static Fields

        private static Presentation _presentation;

        #endregion

        #region Constructors

        /// <summary>
        /// Runs once, the first time any member of this class is used. The ShuttingDown event is
        /// routed to MapClosedHandler, so map listeners are detached and DocumentClosed is raised
        /// on shutdown as well as on an ordinary close.
        /// </summary>
        static Application()
        {
            ExplorerCore.AppCore appCore = ExplorerCore.AppCore.Current;
            appCore.MapLoaded += MapLoadedHandler;
            appCore.MapClosed += MapClosedHandler;
            appCore.ShuttingDown += MapClosedHandler;
            appCore.MapItemSelectionChanged += MapItemSelectionChangedHandler;
            ESRI.ArcGIS.Desktop.Framework.Application.Exit += ExitHandler;

            // If a document is already open when this class is first touched, its MapLoaded event
            // has already fired, so listening must start here or map events would be missed until
            // the next load.
            if (appCore.Document != null)
                StartListeningToMapEvents();
        }

        #endregion

        #region Basemaps

        /// <summary>
        /// Gets the basemaps available to the application: the installed basemaps (if the application
        /// configuration includes them), the basemaps of the application configuration and the user's basemaps.
        /// </summary>
        public static ReadOnlyCollection<Basemap> GetBasemaps()
        {
            // The order is installed, then configuration, then user basemaps. Duplicates are not
            // removed, so the same file can appear more than once.
            List<Basemap> basemaps = new List<Basemap>();
            if (ExplorerCore.AppCore.Current.AppConfig.IncludeDefaultBasemaps)
                basemaps.AddRange(GetDefaultBasemaps());
            basemaps.AddRange(GetAppConfigBasemaps());
            basemaps.AddRange(GetUserBasemaps());
            return new ReadOnlyCollection<Basemap>(basemaps);
        }

        private static IEnumerable<Basemap> GetUserBasemaps()
        {
            // A missing user folder yields no basemaps rather than an error. Only .nmf files
            // directly in the folder are listed; subfolders are not searched.
            if (Directory.Exists(ExplorerCore.E3Environment.UserBasemapDirectory))
            {
                foreach (string file in Directory.GetFiles(ExplorerCore.E3Environment.UserBasemapDirectory, "*.nmf"))
                {
                    // The display name is the file name without its extension. For example,
                    // "Streets.nmf" gives "Streets".
                    string name = Path.GetFileNameWithoutExtension(file);
                    yield return new Basemap(file, name);
                }
            }
        }

        private static IEnumerable<Basemap> GetAppConfigBasemaps()
        {
            foreach (ExplorerCore.BasemapEntry basemap in ExplorerCore.AppCore.Current.AppConfig.Basemaps)
            {
                string name = Path.GetFileNameWithoutExtension(basemap.File);
                // A null or empty configured name falls back to the file name without its
                // extension.
                yield return new Basemap(basemap.File, string.IsNullOrEmpty(basemap.Name) ? name : basemap.Name);
            }
        }

        private static IEnumerable<Basemap> GetDefaultBasemaps()
        {
            // These iterators are lazy and run only when GetBasemaps enumerates them in AddRange.
            foreach (BasemapInfo item in BasemapInfo.GetInstalledBasemaps())
                yield return new Basemap(item.FullPath, item.Name);
        }

        #endregion // Basemaps

        #region Static Properties

        #region Application

        /// <summary>
        /// Gets a window handle to use as the owner window when displaying message boxes and forms,
        /// such as login dialogs.
        /// <para />
        /// The following C# sample shows how to obtain a window handle to show a ESRI.ArcGISExplorer.Services.LoginForm.
        /// <code>
        ///   // Create LoginForm
        ///   LoginForm loginForm = new LoginForm();
        ///   loginForm.ServerUrl = ServerUrl;
        ///   loginForm.RequireDialogLogin = true;
        /// 
        ///   // Show the form using Application.Window as the dialog owner
        ///   loginForm.ShowDialog(Application.Window);
        /// </code>
        /// </summary>
        public static IWin32Window Window
        {
            get
            {
                return ESRI.ArcGIS.Desktop.Framework.Application.Window;
            }
        }
        /// <overloads>Opens an existing ESRI map file.
        /// <para />
        /// To open an application configuration (ESRI application configuration file), 
        /// use ESRI.ArcGISExplorer.ApplicationConfiguration.OpenFromUrl.
        /// <para />
        /// To open an existing map (.3MAP) or application template (.3APT) file, use LoadDocument or 
        /// ESRI.ArcGISExplorer.ApplicationConfiguration.OpenFromFile.
        /// </overloads>
        /// <summary>
        /// Loads an existing ESRI Map file (.3MAP). If the current and new ESRI Map document have 
        /// unsaved changes, a message box will appear asking if the user wants to save the changes
        /// in the current document before loading the new document.
        /// </summary>
        /// <param name="path">Path to an ESRI map document (.3MAP)</param>
        public static void LoadDocument(string path)
        {
            // Prompts are shown by default.
            LoadDocument(path, true);
        }

        /// <summary>
        /// Loads an existing ESRI Map file (.3MAP). If the current and new ESRI Map document have 
        /// unsaved changes, a message box will appear asking if the user wants to save the changes
        /// in the current document before loading the new document, if showPrompts is true.
        /// </summary>
        /// <param name="path">Path to an ESRI Map document (.3MAP)</param>
        /// <param name="showPrompts">Whether prompts will be shown to the user</param>
        public static void LoadDocument(string path, bool showPrompts)
        {
            ExplorerCore.AppCore.Current.OpenMap(path, true, showPrompts);
        }

        /// <summary>
        /// Save the active document, i.e. the last document that was opened.
        /// </summary>
        public static void SaveDocument()
        {
            ExplorerCore.AppCore.Current.SaveMap();
        }
        /// <summary>
        /// Save the active document under the specified path.
        /// </summary>
        /// <param name="path">Path to a document to save under</param>
        public static void SaveDocument(string path)
        {
            ExplorerCore.AppCore.Current.SaveMapAs(path);
        }

        /// <summary>
        /// Create a new document.
        /// </summary>
        public static void NewDocument()
        {
            ExplorerCore.AppCore.Current.CreateNewMap();
        }
        /// <summary>
        /// Create a new document.
        /// Parameter to specify whether to show a save current document prompt if the catalog is dirty.
        /// </summary>
        public static void NewDocument(bool showPrompts)
        {
            ExplorerCore.AppCore.Current.CreateNewMap(showPrompts);
        }

        /// <summary>
        /// Prefix text to appear before name in title bar.
        /// </summary>
        public static string Caption
        {
            get
            {
                return ESRI.ArcGIS.Desktop.Framework.Application.Caption;
            }
            set
            {
                ESRI.ArcGIS.Desktop.Framework.Application.Caption = value;
            }
        }

        /// <summary>
        /// Name of the application and main window.
        /// </summary>
        public static string Name
        {
            get
            {
                return ESRI.ArcGIS.Desktop.Framework.Application.Name;
            }
        }

        /// <summary>
        /// Product version. (Format major.minor.build.revision - 2.0.0.1500)
        /// </summary>
        public static string Version
        {
            get
            {
                return ESRI.ArcGISExplorer.Internal.Environment.VersionNumber;
            }
        }

        /// <summary>
        /// Whether the application window is visible.
        /// </summary>
        public static bool Visible
        {
            get
            {
                return ESRI.ArcGIS.Desktop.Framework.Application.Visible;
            }
        }

        /// <summary>
        /// Collection of item(s) that are selected in the MapView (items that return Selected == true).
        /// <para />
        /// SelectedItems.Count can be zero.
        /// </summary>
        public static SelectedItemsCollection SelectedItems
        {
            get
            {
                return ExplorerCore.AppCore.Current.SelectedItems;
            }
        }

        /// <summary>
        /// Gets the MapDisplay for the MapView that the user is currently editing. 
        /// <para />
        /// The active map display can be any of the map displays in an ESRI.ArcGISExplorer.Application.MapDisplays collection.
        /// ESRI.ArcGISExplorer.Mapping.MapDisplay objects are created inside of ESRI.ArcGISExplorer.Layers.GroupLayer
        /// objects for each ESRI.ArcGISExplorer.Layers.GroupLayer with an associated document.
        /// </summary>
        public static MapDisplay ActiveMapDisplay
        {
            get
            {
                // This reads whichever view is active at the time of the call, so the result can
                // differ between calls.
                return ExplorerCore.MapView.ActiveView.MapDisplay;
            }
        }
        /// <summary>
        /// Gets the Presentation object contained by the current document.
        /// </summary>
        public static Presentation Presentation
        {
            get
            {
                // Created on first access and reused for every later call in the process.
                if (_presentation == null)
                    _presentation = new Presentation();
                return _presentation;
            }
        }

        /// <summary>
        /// Get the URL to the application configuration used to open the current document if the 
        /// current document if open from an application configuration; Otherwise, if the current document 
        /// isn't open from an application configuration, null will be returned. (Note that the E³ window title
        /// initially displays the application configuration URL if the document is open from a configuration.)
        /// </summary>
        public static string ApplicationConfigurationPath
        {
            get
            {
                return ExplorerCore.AppCore.Current.AppConfig.Url;
            }
        }

        /// <summary>
        /// If the active map document was opened from an application configuration, true 
        /// will be returned; Otherwise, false will be returned.
        /// </summary>
        public static bool IsUsingApplicationConfiguration
        {
            get
            {
                ExplorerCore.AppConfig appConfig = ExplorerCore.AppCore.Current.AppConfig;
                // Both conditions are required: a configuration URL alone is not enough if that
                // configuration failed to load.
                return !string.IsNullOrEmpty(appConfig.Url) && appConfig.LoadError == ExplorerCore.LoadError.None;
            }
        }

        /// <summary>
        /// If the active map document was opened from an existing ESRI Map document file (.3MAP), 
        /// the path to the document will be returned; 
        /// Otherwise, null will be returned. 
        /// </summary>
        public static string DocumentPath
        {
            get
            {
                // This reads the Document directly, with no check for an open document.
                return ExplorerCore.AppCore.Current.Document.Path;
            }
        }

        /// <summary>
        /// Returns true if the current document has been modified and not saved.
        /// </summary>
        public static bool IsDocumentDirty
        {
            get
            {
                return ExplorerCore.AppCore.Current.Document.IsDirty;
            }
        }

        #endregion // Application

        #region Color Scheme

        /// <summary>
        /// Called after the application's color scheme has changed.
        /// <para/>
        /// For example, this event might be raised for developers that have saved custom UI elements
        /// for each color scheme; in this case developers could create default instances of these
        /// UI elements when this event is raised.
        /// </summary>
        public static event EventHandler ColorSchemeChanged;
        
        /// <summary>
        /// The graphical theme that the main console window and controlling canvases are drawn with.
        /// Changes to this setting will not be persisted in the ESRI application template settings unless IsDirty returns true.
        /// </summary>
        public static ColorScheme ColorScheme
        {
            get 
            { 
                return ESRI.ArcGIS.Desktop.Framework.Application.Window.ColorScheme.ToExplorerColorScheme(); 
            }
            set
            {
                ESRI.ArcGIS.Desktop.Framework.ColorScheme scheme = value.ToDADFColorScheme();
                // Assigning the scheme already in use does nothing: no setting is written and
                // ColorSchemeChanged is not raised.
                if (scheme != ESRI.ArcGIS.Desktop.Framework.Application.Window.ColorScheme)
                {
                    ESRI.ArcGIS.Desktop.Framework.Application.Window.ColorScheme = scheme;
                    // The new scheme is persisted before subscribers are notified, so a handler
                    // that reads the stored setting sees the new value.
                    SaveColorSchemeSetting();
                    // The event is raised with a null sender because this class is static.
                    if (ColorSchemeChanged != null)
                        ColorSchemeChanged(null, EventArgs.Empty);
                }
            }
        }

        internal static void SaveColorSchemeSetting()
        {
            // The scheme is stored as the integer value of the framework's colour scheme
            // enumeration.
            ExplorerCore.E3Environment.Settings.WriteValue("ColorScheme", (int)ColorScheme.ToDADFColorScheme());
        }

        internal static void LoadColorSchemeSetting()
        {
            // The variable starts at 0, so a value is defined before the settings read.
            int scheme = 0;
            ExplorerCore.E3Environment.Settings.ReadValue("ColorScheme", ref scheme);
            // Assigning through the property applies, re-saves and announces the scheme only if it
            // differs from the current one.
            ColorScheme = (ColorScheme)scheme;
        }

        #endregion // Color Scheme

        #endregion

        #region Static Methods

        #region Document

        private static void StartListeningToMapEvents()
        {
            // Detaching first keeps a second MapLoaded from subscribing the handlers twice, which
            // would raise MapItemChanged and SettingsChanged twice per change.
            StopListeningToMapEvents();

            ExplorerCore.AppCore.Current.Map.MapItemChanged += MapItemChangedHandler;
            ExplorerCore.MapView.ActiveView.MapDisplay.SettingsChanged += SettingsChangedHandler;
            _listeningToMapEvents = true;
        }
        private static void StopListeningToMapEvents()
        {
            // The flag prevents touching the Map and active view when nothing was attached, for
            // example when a close arrives before any load.
            if (_listeningToMapEvents)
            {
                // Handlers are removed from the Map and active display current at this moment, so
                // this must run before the document is replaced.
                ExplorerCore.AppCore.Current.Map.MapItemChanged -= MapItemChangedHandler;
                ExplorerCore.MapView.ActiveView.MapDisplay.SettingsChanged -= SettingsChangedHandler;
                _listeningToMapEvents = false;
            }
        }

        /// <summary>
        /// True only between StartListeningToMapEvents and the next StopListeningToMapEvents.
        /// </summary>
        static bool _listeningToMapEvents;

        /// <summary>
        /// Called after an ESRI Map document is successfully opened using ESRI.ArcGISExplorer.Application.LoadDocument.
        /// For example, any ESRI.ArcGISExplorer.GroupLayers that are contained inside the document will now be listed
        /// in the ESRI.ArcGISExplorer.MapDisplays, and any map items (such as ESRI.ArcGISExplorer.Mapping.MapGraphic objects)
        /// will now be listed inside of ESRI.ArcGISExplorer.Mapping.Map.Items. So after this event fires, developers will
        /// usually want to take a look at these collections.
        /// </summary>
        public static event EventHandler DocumentOpened;
        private static void MapLoadedHandler(object sender, EventArgs e)
        {
            // Listening starts before DocumentOpened is raised, so subscribers that change the map
            // inside their handler already get MapItemChanged for those changes.
            StartListeningToMapEvents();

            if (DocumentOpened != null)
                DocumentOpened(null, EventArgs.Empty);
        }

        /// <summary>
        /// Called after an ESRI Map document is closed (e.g. because ESRI.ArcGISExplorer.Application.LoadDocument
        /// was called).
        /// </summary>
        public static event EventHandler DocumentClosed;
        private static void MapClosedHandler(object sender, EventArgs e)
        {
            // Listeners are detached before DocumentClosed is raised, so no map events from the
            // closing document reach subscribers after the close.
            StopListeningToMapEvents();

            if (DocumentClosed != null)
                DocumentClosed(null, EventArgs.Empty);
        }

        #endregion // Document

        #region MapItemSelectionChanged

        /// <summary>
        /// Called when the collection of ESRI.ArcGISExplorer.Application.SelectedItems changes.
        /// </summary>
        public static event EventHandler MapItemSelectionChanged;
        private static void MapItemSelectionChangedHandler(object sender, EventArgs e)
        {
            // Unlike the other events of this class, the original sender is passed through to
            // subscribers.
            if (MapItemSelectionChanged != null)
                MapItemSelectionChanged(sender, EventArgs.Empty);
        }

        #endregion // MapItemSelectionChanged

        #region Exit

        /// <summary>
        /// Called when the application is closing or is about to close because a user closed the main window with 
        /// the "X" button, because Exit was called, or for other circumstances.
        /// </summary>
        public static event EventHandler Exit;
        private static void ExitHandler(object sender, EventArgs e)
        {
            if (Exit != null)
                Exit(null, EventArgs.Empty);
        }

        #endregion // Exit

        #region SettingsChanged

        /// <summary>
        /// Called when the settings of the map display have been changed. For a list of the MapDisplay 
        /// properties that when changed cause this method to be called, see ESRI.ArcGISExplorer.Mapping.MapDisplay.SettingsChanged in the MapDisplay class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [InternalUseOnly]
        public static event EventHandler SettingsChanged;
        private static void SettingsChangedHandler(object sender, EventArgs e)
        {
            if (SettingsChanged != null)
                SettingsChanged(null, EventArgs.Empty);
        }

        #endregion // SettingsChanged

        #region MapItemChanged
        /// <summary>
        /// Called when the settings of one of the ESRI.ArcGISExplorer.Mapping.MapItems that are posted to the ESRI.ArcGISExplorer.Mapping.Map have been changed. 
        /// For a list of the MapDisplay properties that when changed cause this method to be called, see ESRI.ArcGISExplorer.Mapping.MapItemChanged in the MapItem class.
        /// </summary>
        public static event EventHandler<MapItemEventArgs> MapItemChanged;
        private static void MapItemChangedHandler(object sender, MapItemEventArgs e)
        {
            // The original sender and event arguments are forwarded unchanged.
            if (MapItemChanged != null)
                MapItemChanged(sender, e);
        }

        #endregion // MapItemChanged

        #endregion // Static Methods
    }
}
