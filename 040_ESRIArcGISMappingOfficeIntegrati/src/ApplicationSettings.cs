/*
 * Keeps one shared, lazily created set of add-in settings in memory and raises PropertyChanged
 * when a setting changes. Each property keeps its value in a private field and reports the change
 * under its key constant, whose text equals the property's own name, so both data bindings and
 * listeners that match on the constants see it. Setters other than ArcGISConnection compare with
 * the stored value first and raise nothing when it is the same. Setting CheckForUpgrades can also
 * fill in LastCheckForUpgrades, so that notification comes first. Fields start at type defaults,
 * except ShowAddDataConfirmationPage, which starts true.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// Notifications are raised synchronously on the thread doing the assignment, so every listener
    /// has run before the setter returns.
    /// </summary>
    public class ApplicationSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// Null until Instance is first read; the private constructor leaves Instance as the only
        /// way to get an object, so every caller shares these values and the same PropertyChanged
        /// subscribers.
        /// </summary>
        private static ApplicationSettings _instance;
        private ApplicationSettings()
        {
        }

        public static ApplicationSettings Instance
        {
            get
            {
                // Created on the first read and returned unchanged after that; no setting is given
                // a value here, so the new object carries the field defaults.
                if (_instance == null)
                    _instance = new ApplicationSettings();
                return _instance;
            }
        }

        /// <summary>
        /// These strings become the PropertyName of each change notification; a key's text matches
        /// the property that raises it (for example EsriMapsWebProxy for WEB_SERVER_PROXY), so
        /// renaming a property without its key makes name-based bindings miss the event.
        /// </summary>
        public const string ARCGIS_CONNECTION_KEY = "ArcGISConnection";
        public const string ESRI_MAPS_WEB_ROOT = "EsriMapsWebRoot";
        public const string PROXY_SERVER_KEY = "ProxyServer";
        public const string GEOMETRY_SERVER = "GeometryServer";
        public const string GEOENRICH_SERVER = "GeoenrichmentServer";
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
        public const string EXPORT_LAYER_USE_WKID = "ExportLayerUseWkid";
        public const string EXPORT_LAYER_WKID = "ExportLayerWkid";
        public const string EXPORT_LAYER_WKID_NAME = "ExportLayerWkidName";

        private string _arcGISConnection;
        public string ArcGISConnection
        {
            get { return _arcGISConnection; }
            // Unlike the other setters there is no equality check, so assigning the current value
            // again still raises the event.
            set
            {
                _arcGISConnection = value;
                OnPropertyChanged(ARCGIS_CONNECTION_KEY);
            }
        }

        private string _oauthAppId;
        public string OAuthAppId
        {
            get { return _oauthAppId; }
            set
            {
                // String != compares text, not references, so assigning an equal string raises
                // nothing; null and the empty string count as different, so going from null to ""
                // does raise.
                if (value != _oauthAppId)
                {
                    _oauthAppId = value;
                    OnPropertyChanged(ApplicationSettings.SECURITY_OAUTH_APP_ID);
                }
            }
        }

        private string _recentMaps;
        public string RecentMaps
        {
            get { return _recentMaps; }
            set
            {
                if (_recentMaps != value)
                {
                    _recentMaps = value;
                    OnPropertyChanged(ApplicationSettings.RECENT_MAPS);
                }
            }
        }

        private string _recentLocationTypes;
        public string RecentLocationTypes
        {
            get { return _recentLocationTypes; }
            set
            {
                if (_recentLocationTypes != value)
                {
                    _recentLocationTypes = value;
                    OnPropertyChanged(ApplicationSettings.RECENT_LOCATION_TYPES);
                }
            }
        }

        /// <summary>
        /// Any int is stored as given, including zero or negatives; no range is enforced here.
        /// </summary>
        int locationLookupBatchSize;
        public int LocationLookupBatchSize
        {
            get
            {
                return locationLookupBatchSize;
            }
            set
            {
                if (value != locationLookupBatchSize)
                {
                    locationLookupBatchSize = value;
                    OnPropertyChanged(ApplicationSettings.LOCATION_LOOKUP_BATCH_SIZE);
                }
            }
        }

        private bool _checkForUpgrades;
        public bool CheckForUpgrades
        {
            get { return _checkForUpgrades; }
            set
            {
                // Runs when the flag changes in either direction, but only stamps the time if none
                // is stored yet, so this setter never overwrites a recorded check time.
                if (_checkForUpgrades != value)
                {
                    _checkForUpgrades = value;
                    if (string.IsNullOrEmpty(LastCheckForUpgrades))
                        LastCheckForUpgrades = DateTime.Now.ToString(CultureInfo.InvariantCulture);
                    OnPropertyChanged(ApplicationSettings.CHECK_FOR_UPGRADES);
                }
            }
        }

        private int _upgradeCheckInterval;
        public int UpgradeCheckInterval
        {
            get { return _upgradeCheckInterval; }
            set
            {
                // As with the other numeric settings, any int value, including zero, is stored and
                // announced.
                if (_upgradeCheckInterval != value)
                {
                    _upgradeCheckInterval = value;
                    OnPropertyChanged(ApplicationSettings.UPGRADE_CHECK_INTERVAL);
                }
            }
        }

        /// <summary>
        /// Held as text rather than a DateTime; the CheckForUpgrades setter fills it with an
        /// invariant-culture timestamp when it is null or empty.
        /// </summary>
        private string _lastCheckForUpgrades;
        public string LastCheckForUpgrades
        {
            get { return _lastCheckForUpgrades; }
            set
            {
                if (_lastCheckForUpgrades != value)
                {
                    _lastCheckForUpgrades = value;
                    OnPropertyChanged(ApplicationSettings.LAST_CHECK_FOR_UPGRADES);
                }
            }
        }

        private string _esriMapsWebRoot;
        public string EsriMapsWebRoot
        {
            get { return _esriMapsWebRoot; }
            set
            {
                if (_esriMapsWebRoot != value)
                {
                    _esriMapsWebRoot = value;
                    OnPropertyChanged(ApplicationSettings.ESRI_MAPS_WEB_ROOT);
                }
            }
        }

        private string _mapEnrichmentServer;
        public string MapEnrichmentServer
        {
            get { return _mapEnrichmentServer; }
            set
            {
                if (_mapEnrichmentServer != value)
                {
                    _mapEnrichmentServer = value;
                    OnPropertyChanged(ApplicationSettings.MAP_ENRICHMENT_SERVER);
                }
            }
        }

        private string _esriMapsWebProxy;
        public string EsriMapsWebProxy
        {
            get { return _esriMapsWebProxy; }
            set
            {
                if (_esriMapsWebProxy != value)
                {
                    _esriMapsWebProxy = value;
                    OnPropertyChanged(ApplicationSettings.WEB_SERVER_PROXY);
                }
            }
        }

        private bool _displayGettingStarted;
        public bool DisplayGettingStarted
        {
            get { return _displayGettingStarted; }
            set
            {
                if (_displayGettingStarted != value)
                {
                    _displayGettingStarted = value;
                    OnPropertyChanged(ApplicationSettings.DISPLAY_GETTING_STARTED);
                }
            }
        }

        /// <summary>
        /// Starts true, unlike the other flags, so a new instance reports the confirmation page as
        /// shown until false is assigned.
        /// </summary>
        bool _showAddDataConfirmationPage = true;
        public bool ShowAddDataConfirmationPage
        {
            get { return _showAddDataConfirmationPage; }
            set
            {
                if (_showAddDataConfirmationPage != value)
                {
                    _showAddDataConfirmationPage = value;
                    OnPropertyChanged(ApplicationSettings.SHOW_ADD_DATA_CONFIRMATION_PAGE);
                }
            }
        }

        private bool _fallbackToCloudResources;
        public bool FallbackToCloudResources
        {
            get { return _fallbackToCloudResources; }
            set
            {
                if (_fallbackToCloudResources != value)
                {
                    _fallbackToCloudResources = value;
                    OnPropertyChanged(ApplicationSettings.FALLBACK_TO_CLOUD_RESOURCES);
                }
            }
        }

        /// <summary>
        /// Field name differs from the property; the notification uses FALLBACK_RESOURCE_LOCATION,
        /// whose text matches the property name FallbackResourceLocation.
        /// </summary>
        private string _fallbackToCloudResourcesLocation;
        public string FallbackResourceLocation
        {
            get { return _fallbackToCloudResourcesLocation; }
            set
            {
                if (_fallbackToCloudResourcesLocation != value)
                {
                    _fallbackToCloudResourcesLocation = value;
                    OnPropertyChanged(ApplicationSettings.FALLBACK_RESOURCE_LOCATION);
                }
            }
        }

        private string _lastValidPortalInfo;

        public string LastValidPortalInfo
        {
            get { return _lastValidPortalInfo; }
            set
            {
                if (_lastValidPortalInfo != value)
                {
                    _lastValidPortalInfo = value;
                    OnPropertyChanged(ApplicationSettings.LAST_VALID_PORTAL_INFO);
                }
            }
        }

        private bool _enableUserFeedback;
        public bool EnableUserFeedback
        {
            get { return _enableUserFeedback; }
            set
            {
                if (_enableUserFeedback != value)
                {
                    _enableUserFeedback = value;
                    OnPropertyChanged(ApplicationSettings.ENABLE_USER_FEEDBACK);
                }
            }
        }

        private bool _exportLayerUseWkid;
        public bool ExportLayerUseWkid
        {
            get { return _exportLayerUseWkid; }
            set
            {
                if (_exportLayerUseWkid != value)
                {
                    _exportLayerUseWkid = value;
                    OnPropertyChanged(ApplicationSettings.EXPORT_LAYER_USE_WKID);
                }
            }
        }

        /// <summary>
        /// Backs ExportLayerWkid despite its field name; changes are reported as EXPORT_LAYER_WKID.
        /// </summary>
        private int _exportLayerSheetWkid;
        public int ExportLayerWkid
        {
            get { return _exportLayerSheetWkid; }
            set
            {
                if (_exportLayerSheetWkid != value)
                {
                    _exportLayerSheetWkid = value;
                    OnPropertyChanged(ApplicationSettings.EXPORT_LAYER_WKID);
                }
            }
        }

        private string _exportLayerWkidName;
        public string ExportLayerWkidName
        {
            get { return _exportLayerWkidName; }
            set
            {
                if (_exportLayerWkidName != value)
                {
                    _exportLayerWkidName = value;
                    OnPropertyChanged(ApplicationSettings.EXPORT_LAYER_WKID_NAME);
                }
            }
        }

        /// <summary>
        /// Subscribers receive the singleton as sender and the key constant as PropertyName.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a subscriber removed on another thread
            // between the null check and the call cannot leave a null delegate to be invoked.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
