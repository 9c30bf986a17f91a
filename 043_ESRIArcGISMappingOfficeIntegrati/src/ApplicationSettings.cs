/*
 * Holds the add-in's user settings in one shared instance and reports each accepted change through
 * PropertyChanged, using the key constants below as event names. Most properties keep a private
 * field and raise an event only when the new value differs from the stored one. ProxyServer keeps
 * no field of its own and reads and writes Five20Environment.ConfigurationUrls instead.
 * ArcGISConnection raises on every assignment, and while no portal root is saved it also seeds
 * that root and starts application initialization once the proxy is ready. Turning
 * CheckForUpgrades on or off can also stamp LastCheckForUpgrades, so one assignment may raise two
 * events.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using System;
using System.ComponentModel;
using System.Configuration.Provider;
using System.Globalization;
using System.Windows;

using ESRI.ArcGIS.Client.FeatureService;
using ESRI.ArcGIS.Mapping.ArcGISOnline;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Singleton for accessing user application settings.  Raises change events for every setting.
    /// </summary>
    public class ApplicationSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// These keys double as the PropertyName of change events, so a listener tells settings
        /// apart by comparing e.PropertyName with them; for example, assigning a new
        /// RememberCredentials value raises REMEMBER_CREDENTIALS_KEY.
        /// </summary>
        public const string BING_KEY = "BingKey";
        public const string REMEMBER_CREDENTIALS_KEY = "RememberCredentials";
        public const string SHOW_ESRI_SHAPES_SHEET = "ShowEsriShapesSheet";
        public const string CLEAR_CACHE_SHAPE_TABLE = "ClearCacheShapeTable";
        public const string ARCGIS_CONNECTION_KEY = "ArcGISConnection";
        public const string ESRI_MAPS_WEB_ROOT = "EsriMapsWebRoot";
        public const string GEOPROCESSOR_CONNECTION_KEY = "ArcGISGeoprocessorConnection";
        public const string PROXY_SERVER_KEY = "ProxyServer";
        public const string GEOMETRY_SERVER = "GeometryServer";
        public const string GEOENRICH_SERVER = "GeoenrichmentServer";
        public const string USE_ACCELERATED_DISPLAY = "UseAcceleratedDisplay";
        public const string LOCATION_LOOKUP_BATCH_SIZE = "LocationLookupBatchSize";
        public const string CHECK_FOR_UPGRADES = "CheckForUpgrades";
        public const string UPGRADE_CHECK_INTERVAL = "UpgradeCheckInterval";
        public const string LAST_CHECK_FOR_UPGRADES = "LastCheckForUpgrades";
        public const string SECURITY_OAUTH_APP_ID = "OAuthAppId";
        public const string MAP_ENRICHMENT_SERVER = "MapEnrichmentServer";
        public const string WEB_SERVER_PROXY = "EsriMapsWebProxy";
        public const string LAST_APP_CONFIG_UPDATE = "LastAppConfigUpdate";
        public const string ADD_IN_VERSION = "Version";
        public const string DISPLAY_GETTING_STARTED = "DisplayGettingStarted";
        public const string SHOW_ADD_DATA_CONFIRMATION_PAGE = "ShowAddDataConfirmationPage";
        public const string FALLBACK_TO_CLOUD_RESOURCES = "FallbackToCloudResources";
        public const string FALLBACK_RESOURCE_LOCATION = "FallbackResourceLocation";
        public const string LAST_VALID_PORTAL_INFO = "LastValidPortalInfo";
        public const string ENABLE_USER_FEEDBACK = "EnableUserFeedback";
        public const string RECENT_MAPS = "RecentMaps";
        public const string RECENT_LOCATION_TYPES = "RecentLocationTypes";

        /// <summary>
        /// Created on the first read of Instance and reused after that. The constructor is private,
        /// so this is the only way to get an instance.
        /// </summary>
        private static ApplicationSettings _instance;

        private string _bingKey;
        private double _zoomFactor = 1000;
        private bool _rememberCredentials;
        private string _arcGISConnection;
        private string _oauthAppId;
        private string _arcgGISGeoprocessorConnection;
        private string _recentMaps;
        private string _recentLocationTypes;
        private bool _showEsriShapesSheet;
        private bool _clearCacheShapeTable;
        private bool _useraccelDisplay;
        private bool _enableAcceleratedDisplay;
        private int locationLookupBatchSize;
        private bool _checkForUpgrades;
        private int _upgradeCheckInterval;
        private string _lastCheckForUpgrades;
        private string _geoenrichmentConnection;
        private string _esriMapsWebRoot;
        private string _mapEnrichmentServer;
        private string _esriMapsWebProxy;
        private bool _displayGettingStarted;
        /// <summary>
        /// Starts true, while every other bool setting here starts false until it is assigned.
        /// </summary>
        private bool _showAddDataConfirmationPage = true;
        private bool _fallbackToCloudResources;
        private string _fallbackToCloudResourcesLocation;
        private string _lastValidPortalInfo;
        private bool _enableUserFeedback;

        private ApplicationSettings()
        {
        }

        /// <summary>
        /// Every caller reads and writes this same object, so a value set in one place is seen
        /// everywhere and fires events on the shared PropertyChanged.
        /// </summary>
        public static ApplicationSettings Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new ApplicationSettings();
                return _instance;
            }
        }

        public string BingKey
        {
            get { return _bingKey; }
            set
            {
                // Strings compare by value, so assigning an equal string raises nothing. The other
                // setters with this check behave the same way, which makes re-saving an unchanged
                // setting silent.
                if (_bingKey != value)
                {
                    _bingKey = value;
                    OnPropertyChanged(BING_KEY);
                }
            }
        }

        /// <summary>
        /// Has only a getter, and the field is set only by its initializer, so this always returns
        /// 1000.
        /// </summary>
        public double ZoomFactor
        {
            get { return _zoomFactor; }
        }

        public bool RememberCredentials
        {
            get { return _rememberCredentials; }
            set
            {
                if (_rememberCredentials != value)
                {
                    _rememberCredentials = value;
                    OnPropertyChanged(REMEMBER_CREDENTIALS_KEY);
                }
            }
        }

        public string ArcGISConnection
        {
            get { return _arcGISConnection; }
            set
            {
                // This setter has no equality check, so ARCGIS_CONNECTION_KEY is raised on every
                // assignment, even when the value is unchanged.
                this._arcGISConnection = value;
                if (string.IsNullOrEmpty(Five20Environment.ConfigurationUrls.PortalRoot))
                {
                    // Only set the portal root on cold start if no value is ever saved
                    Five20Environment.ConfigurationUrls.PortalRoot = value;
                    // Outside Excel, this assignment also drives start-up. The Initialized handler
                    // is attached before any Initialize call, so it is in place when
                    // initialization reports completion. It reads _arcGISConnection when it runs,
                    // so it passes the latest connection rather than the one given here.
                    if (!AppInitUtil.Instance.IsExcel)
                    {
                        AppInitUtil.Instance.Initialized += (s, a) => { Five20Environment.UpdateConfig(_arcGISConnection, null); };
                        // Initialization waits for the proxy. If the proxy is not ready yet,
                        // Initialize runs from the proxy's Initialized event; if it is ready,
                        // Initialize runs now. In both paths a canceled proxy skips Initialize.
                        if (!ProxyUtil.Instance.IsInitialized)
                        {
                            ProxyUtil.Instance.Initialized += (s, e) =>
                            {
                                if (!ProxyUtil.Instance.IsCanceled)
                                {
                                    AppInitUtil.Instance.Initialize();
                                }
                            };
                        }
                        else if (!ProxyUtil.Instance.IsCanceled)
                        {
                            AppInitUtil.Instance.Initialize();
                        }
                    }
                }
                OnPropertyChanged(ARCGIS_CONNECTION_KEY);
            }
        }

        public string OAuthAppId
        {
            get { return _oauthAppId; }
            set
            {
                if (value != _oauthAppId)
                {
                    _oauthAppId = value;
                    OnPropertyChanged(SECURITY_OAUTH_APP_ID);
                }
            }
        }

        /// <summary>
        /// The value lives in Five20Environment.ConfigurationUrls.ProxyServer. A change made there
        /// directly shows up here but raises no event; only a change made through this setter is
        /// announced.
        /// </summary>
        public string ProxyServer
        {
            get
            {
                return Five20Environment.ConfigurationUrls.ProxyServer;
            }
            set
            {
                if (Five20Environment.ConfigurationUrls.ProxyServer != value)
                {
                    Five20Environment.ConfigurationUrls.ProxyServer = value;
                    OnPropertyChanged(PROXY_SERVER_KEY);
                }
            }
        }

        public string ArcGISGeoprocessorConnection
        {
            get { return _arcgGISGeoprocessorConnection; }
            set
            {
                if (_arcgGISGeoprocessorConnection != value)
                {
                    _arcgGISGeoprocessorConnection = value;
                    OnPropertyChanged(GEOPROCESSOR_CONNECTION_KEY);
                }
            }
        }

        public string RecentMaps
        {
            get { return _recentMaps; }
            set
            {
                if (_recentMaps != value)
                {
                    _recentMaps = value;
                    OnPropertyChanged(RECENT_MAPS);
                }
            }
        }

        public string RecentLocationTypes
        {
            get { return _recentLocationTypes; }
            set
            {
                if (_recentLocationTypes != value)
                {
                    _recentLocationTypes = value;
                    OnPropertyChanged(RECENT_LOCATION_TYPES);
                }
            }
        }

        public bool ShowEsriShapesSheet
        {
            get { return _showEsriShapesSheet; }
            set
            {
            }
        }

        public bool ClearCacheShapeTable
        {
            get { return _clearCacheShapeTable; }
            set
            {
                if (_clearCacheShapeTable != value)
                {
                    _clearCacheShapeTable = value;
                    OnPropertyChanged(CLEAR_CACHE_SHAPE_TABLE);
                }
            }
        }

        public bool UseAcceleratedDisplay
        {
            get { return _useraccelDisplay; }
        }

        public bool EnableAcceleratedDisplay
        {
            get { return _enableAcceleratedDisplay; }
        }

        /// <summary>
        /// No range check is made, so zero or negative batch sizes are stored and announced as
        /// given; the same holds for UpgradeCheckInterval.
        /// </summary>
        public int LocationLookupBatchSize
        {
            get { return locationLookupBatchSize; }
            set
            {
                if (value != locationLookupBatchSize)
                {
                    locationLookupBatchSize = value;
                    OnPropertyChanged(LOCATION_LOOKUP_BATCH_SIZE);
                }
            }
        }

        public bool CheckForUpgrades
        {
            get { return _checkForUpgrades; }
            set
            {
                if (_checkForUpgrades != value)
                {
                    _checkForUpgrades = value;
                    // The first time the flag changes while no check time is stored, the current
                    // time is recorded before the flag's own event. That raises
                    // LAST_CHECK_FOR_UPGRADES ahead of CHECK_FOR_UPGRADES. Any later toggle leaves
                    // an existing time unchanged.
                    if (string.IsNullOrEmpty(this.LastCheckForUpgrades))
                    {
                        // The invariant culture writes month/day/year with a 24-hour time, so the
                        // stored text has the same layout whatever the user's regional settings
                        // are.
                        this.LastCheckForUpgrades = DateTime.Now.ToString(CultureInfo.InvariantCulture);
                    }
                    OnPropertyChanged(CHECK_FOR_UPGRADES);
                }
            }
        }

        public int UpgradeCheckInterval
        {
            get { return _upgradeCheckInterval; }
            set
            {
                if (_upgradeCheckInterval != value)
                {
                    _upgradeCheckInterval = value;
                    OnPropertyChanged(UPGRADE_CHECK_INTERVAL);
                }
            }
        }

        /// <summary>
        /// Kept as text, not a DateTime, so readers must parse it. Values written by
        /// CheckForUpgrades use the invariant culture.
        /// </summary>
        public string LastCheckForUpgrades
        {
            get { return _lastCheckForUpgrades; }
            set
            {
                if (_lastCheckForUpgrades != value)
                {
                    _lastCheckForUpgrades = value;
                    OnPropertyChanged(LAST_CHECK_FOR_UPGRADES);
                }
            }
        }

        public string GeoenrichmentConnection
        {
            get { return _geoenrichmentConnection; }
            set
            {
                if (_geoenrichmentConnection != value)
                {
                    _geoenrichmentConnection = value;
                    // Raised under the property's own name rather than one of the key constants
                    // above, so a listener must match this literal.
                    OnPropertyChanged("GeoenrichmentConnection");
                }
            }
        }

        public string EsriMapsWebRoot
        {
            get
            {
                return _esriMapsWebRoot;
            }
            set
            {
                if (_esriMapsWebRoot != value)
                {
                    _esriMapsWebRoot = value;
                    OnPropertyChanged(ESRI_MAPS_WEB_ROOT);
                }
            }
        }

        public string MapEnrichmentServer
        {
            get { return _mapEnrichmentServer; }
            set
            {
                if (_mapEnrichmentServer != value)
                {
                    _mapEnrichmentServer = value;
                    OnPropertyChanged(MAP_ENRICHMENT_SERVER);
                }
            }
        }

        public string EsriMapsWebProxy
        {
            get { return _esriMapsWebProxy; }
            set
            {
                if (_esriMapsWebProxy != value)
                {
                    _esriMapsWebProxy = value;
                    OnPropertyChanged(WEB_SERVER_PROXY);
                }
            }
        }

        public bool DisplayGettingStarted
        {
            get { return _displayGettingStarted; }
            set
            {
                if (_displayGettingStarted != value)
                {
                    _displayGettingStarted = value;
                    OnPropertyChanged(DISPLAY_GETTING_STARTED);
                }
            }
        }

        public bool ShowAddDataConfirmationPage
        {
            get { return _showAddDataConfirmationPage; }
            set
            {
                if (_showAddDataConfirmationPage != value)
                {
                    _showAddDataConfirmationPage = value;
                    OnPropertyChanged(SHOW_ADD_DATA_CONFIRMATION_PAGE);
                }
            }
        }

        public bool FallbackToCloudResources
        {
            get { return _fallbackToCloudResources; }
            set
            {
                if (_fallbackToCloudResources != value)
                {
                    _fallbackToCloudResources = value;
                    OnPropertyChanged(FALLBACK_TO_CLOUD_RESOURCES);
                }
            }
        }

        /// <summary>
        /// Independent of FallbackToCloudResources: setting either one leaves the other unchanged.
        /// </summary>
        public string FallbackResourceLocation
        {
            get { return _fallbackToCloudResourcesLocation; }
            set
            {
                if (_fallbackToCloudResourcesLocation != value)
                {
                    _fallbackToCloudResourcesLocation = value;
                    OnPropertyChanged(FALLBACK_RESOURCE_LOCATION);
                }
            }
        }

        public string LastValidPortalInfo
        {
            get { return _lastValidPortalInfo; }
            set
            {
                if (_lastValidPortalInfo != value)
                {
                    _lastValidPortalInfo = value;
                    OnPropertyChanged(LAST_VALID_PORTAL_INFO);
                }
            }
        }

        public bool EnableUserFeedback
        {
            get { return _enableUserFeedback; }
            set
            {
                if (_enableUserFeedback != value)
                {
                    _enableUserFeedback = value;
                    OnPropertyChanged(ENABLE_USER_FEEDBACK);
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        /// <summary>
        /// Copies the delegate into a local before the null check, so a handler removed between the
        /// check and the call cannot lead to invoking null.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
