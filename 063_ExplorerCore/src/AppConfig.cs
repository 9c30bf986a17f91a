using System;
using System.Collections.Generic;
using System.IO;

namespace ExplorerCore
{
    /// <summary>
    /// The application's configuration for this run: title, permissions, custom services,
    /// basemaps, add-ins and the user's saved connections. Without an application configuration
    /// file the defaults apply: the product's own title, no restrictions, the default services
    /// and basemaps, add-ins allowed.
    /// </summary>
    public class AppConfig
    {
        private readonly List<string> _permissions = new List<string>();
        private readonly List<BasemapEntry> _basemaps = new List<BasemapEntry>();

        internal AppConfig()
        {
            ApplicationTitle = ESRI.ArcGIS.Desktop.Framework.Application.Name;
            AllowAddIns = true;
            IncludeDefaultBasemaps = true;
            LoadError = LoadError.None;
            string connectionsFile = Path.Combine(E3Environment.AppDataRoamingDirectory, "Connections.xml");
            ConnectionSettings = File.Exists(connectionsFile) ? ConnectionsSettings.LoadFile(connectionsFile) : new ConnectionsSettings();
        }

        /// <summary>
        /// Address of the application configuration in use; null when none is.
        /// </summary>
        public string Url { get; internal set; }

        public LoadError LoadError { get; internal set; }

        /// <summary>
        /// True when the configuration asks the application to close before it starts.
        /// </summary>
        public bool ForceShutDown { get; internal set; }

        public string ApplicationTitle { get; internal set; }

        public string HelpUrl { get; internal set; }

        /// <summary>
        /// Ribbon customizations of the configuration (XML); null when there are none.
        /// </summary>
        public string CustomizationsXml { get; internal set; }

        /// <summary>
        /// Denied actions by name (E3_DenyOpenState, E3_DenySaveState...).
        /// </summary>
        public ICollection<string> Permissions
        {
            get { return _permissions; }
        }

        public bool AlwaysOpenDefaultMap { get; internal set; }

        public bool AllowAddIns { get; internal set; }

        public bool CustomAddInsLoaded
        {
            get { return AddInRuntime != null; }
        }

        internal AddInRuntime AddInRuntime { get; set; }

        public bool IncludeDefaultBasemaps { get; internal set; }

        internal IList<BasemapEntry> Basemaps
        {
            get { return _basemaps; }
        }

        public bool UseCustomAddressLocatorService { get; internal set; }
        public string CustomAddressLocatorServiceUrl { get; internal set; }
        public bool UseCustomPlaceFinderService { get; internal set; }
        public string CustomPlaceFinderServiceUrl { get; internal set; }
        public bool UseCustomRouteService { get; internal set; }
        public string CustomRouteServiceUrl { get; internal set; }

        public ConnectionsSettings ConnectionSettings { get; private set; }
    }
}
