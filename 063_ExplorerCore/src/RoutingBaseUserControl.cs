/*
 * Looks up addresses and builds driving routes on the map. A derived control must assign
 * FocusTextBox, GetDirectionButton, _progressHelper and the route stops before it calls in. DoFind
 * and UpdateResults start asynchronous geocoding on _placeFinder. The completion handlers marshal
 * back to the UI thread, report failures in balloons, and pass the found point and name to the
 * virtual AddAddressToTextBox hook. Route results come from one of three sources: a custom route
 * service, or the REST finder's asynchronous or simplified callback. Each is turned into a
 * "Directions" folder that holds the route line, stop flags, a view per direction step and an HTML
 * directions card, and the folder is inserted at the top of the map.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;

using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;

using System.IO;
using WebServices;
using System.Resources;
using System.Globalization;
using System.Threading;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Application;
using System.Xml;
using System.Xml.Serialization;
using ComboBox = System.Windows.Forms.ComboBox;
using Button = System.Windows.Forms.Button;

namespace ExplorerCore
{
    /// <summary>
    /// Base class for Routing functionality
    /// </summary>
    internal class RoutingBaseUserControl : ExplorerCore.Globalization.UserControl
    {
        /// <summary>
        /// Each route completion handler calls Close on this helper and then sets it to null,
        /// without a null check, so it must be assigned before a route request can finish; the
        /// geocode failure paths instead call Hide on it only when it is set.
        /// </summary>
        public ProgressHelper _progressHelper;

        /// <summary>
        /// Backing field for FocusTextBox. DoFind, UpdateResults and both geocode handlers use it
        /// without checking, so it has to be assigned first.
        /// </summary>
        private TextBox _textBox; // This is a text box where the result is to be displayed.
        /// <summary>
        /// RouteCompleted uses the from and to addresses only to build the folder name in the form
        /// "from To to", and the from address also labels the start flag.
        /// </summary>
        public string _toAddress = String.Empty;
        public string _fromAddress = String.Empty;

        /// <summary>
        /// Created only in CustomEndPoints when a custom route service is configured, and otherwise
        /// left null; SetCustomServiceLanguage and RouteCompleted dereference it, so they depend on
        /// that configuration.
        /// </summary>
        public RouteFinderService _routeFinder;
        /// <summary>
        /// The only geocoder; the constructor creates it and wires its completion events, and
        /// forward and reverse lookups both run through it.
        /// </summary>
        public PlaceFinderService _placeFinder;
        /// <summary>
        /// Created only by InitializeRESTServices, which the constructor calls only when no custom
        /// route service is configured.
        /// </summary>
        public ArcGISOnlineRESTRouteFinder _restRouteFinder;

        /// <summary>
        /// Its SelectedIndex is used directly as an index into the route finder's
        /// ArcGISOnlineCultures, so the item order of the combo box has to line up with that list.
        /// </summary>
        public ComboBox _languageComboBox; // This is the combo box for AGO languages
        public Point _toPoint;
        public Point _fromPoint;
        private string _serviceProvider = String.Empty;
        /// <summary>
        /// Ordered route stops: index 0 is the start and the last entry is the destination. The
        /// route handlers read both ends to anchor direction steps and to zoom when the route line
        /// is empty, so the list must not be empty when a route completes.
        /// </summary>
        public List<Point> _routeStops;
        /// <summary>
        /// RouteCompleted reads this in parallel with _routeStops: entry i labels stop i, and the
        /// last entry labels the destination, so both lists need the same length and order.
        /// </summary>
        public List<string> _addresses;

        /// <summary>
        /// Maps a localized display name from resources to a service language code;
        /// PopulateServiceLanguages binds it to a combo box, with the key as display text and the
        /// code as value.
        /// </summary>
        public Dictionary<string, string> _languagesREST;
        /// <summary>
        /// Holds the same 19 codes in the same order as the dictionary values; it is passed to the
        /// custom RouteFinderService constructor.
        /// </summary>
        public string[] _languagesArcWebServices;

        /// <summary>
        /// UpdateResults puts this text into the text box before starting a reverse geocode.
        /// </summary>
        public string _hintText; // This is what is displayed in the TextBox when it does not have focus

        /// <summary>
        /// Starts as the provider read from settings and is switched to ArcGISServer when a custom
        /// route service is configured.
        /// </summary>
        public WebServices.ServiceProvider _routeServiceProvider;

        /// <summary>
        /// Becomes a comma-and-space separated list of the custom locator's field names. DoFind
        /// splits it to pair the user's comma-separated input with field names, and because it is
        /// appended to, it relies on CustomEndPoints running only once.
        /// </summary>
        public string _customTooltipText = "";
        /// <summary>
        /// Created only when the custom locator reports at least one field name.
        /// </summary>
        public CustomLocatorTooltip _customTooltip;
        /// <summary>
        /// Set before a field-based custom address search. FindPlaceCompleted clears it and retries
        /// once as a plain text search when that search returns nothing.
        /// </summary>
        private bool _forceFindPlace = false;
        /// <summary>
        /// _token, _privilegedToExecute, _isPortal and _portalRoutingURL are filled only by
        /// InitializeRESTServices and UpdateRoutingPrivileges, using the same portal and privilege
        /// rules in both.
        /// </summary>
        public string _token = "";
        public bool _privilegedToExecute;
        public bool _isPortal;
        public string _portalRoutingURL = "";

        /// <summary>
        /// RoutingBaseUserControl constructor
        /// </summary>
        public RoutingBaseUserControl()
        {
            // The stop and address lists exist from construction on, so derived classes can fill
            // them before any route is requested.
            _routeStops = new List<Point>();
            _addresses = new List<string>();

            // The place finder is created and wired before the try block, so geocoding events are
            // connected even if the later setup throws.
            _placeFinder = new PlaceFinderService();
            _placeFinder.FindPlaceCompleted += new System.EventHandler<FindPlaceEventArgs>(_placeFinder_FindPlaceCompleted);
            _placeFinder.ReverseGeocodeCompleted += new System.EventHandler<FindPlaceEventArgs>(_placeFinder_ReverseGeocodeCompleted);

            // Any exception from language setup, endpoint configuration or REST setup is
            // swallowed. Construction still succeeds, but the steps after the failing one are
            // skipped and their fields keep their defaults.
            try
            {
                // AddLanguages has to run before CustomEndPoints, because the custom
                // RouteFinderService constructor receives _languagesArcWebServices and would get
                // null if the order were reversed.
                AddLanguages();
                CustomEndPoints();

                // On the normal path only one route finder exists: _routeFinder when a custom
                // route service is configured, _restRouteFinder otherwise.
                if (!AppCore.Current.AppConfig.UseCustomRouteService)
                {
                    InitializeRESTServices();
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Event that is fired when privileges get updated
        /// </summary>
        public static event EventHandler UpdatePrivileges;

        /// <summary>
        /// Raises the UpdatePrivileges event
        /// </summary>
        public static void RaiseUpdatePrivileges()
        {
            // The static event is shared by every instance that ran InitializeRESTServices. It is
            // raised with a null sender so that all subscribers recompute their routing
            // privileges.
            if (UpdatePrivileges != null)
            {
                UpdatePrivileges(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Check user privleges 
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">arguments for the event</param>
        private void UpdateRoutingPrivileges(object sender, EventArgs e)
        {
            // Privileges are reset first, so any path below that does not qualify leaves the
            // control without a token and not privileged.
            _token = "";
            _privilegedToExecute = false;
            // Unlike InitializeRESTServices, which creates an OnlineSearch only when there is
            // none, this handler always replaces the shared instance before it reads the
            // organization and token from it.
            MapCenterEnvironment.OnlineSearch = new OnlineSearch(null);
            // For a portal, the portal's route helper URL and a non-empty token are both required
            // before routing is enabled; if either is empty, the control stays unprivileged.
            if (MapCenterEnvironment.OnlineSearch.Organization.isPortal == true)
            {
                try
                {
                    // This reads a chain of nested properties; any exception on the way is caught
                    // below, which leaves the control unprivileged.
                    String _tempPortalRouteUrl = MapCenterEnvironment.OnlineSearch.PortalHelperServices.helperServices.route.url;
                    if (!String.IsNullOrEmpty(_tempPortalRouteUrl) && !String.IsNullOrEmpty(MapCenterEnvironment.OnlineSearch.Token))
                    {
                        _portalRoutingURL = _tempPortalRouteUrl;
                        _isPortal = true;
                        _token = MapCenterEnvironment.OnlineSearch.Token;
                        _privilegedToExecute = true;
                    }
                }
                catch
                {
                    // ignore incase of anything went wrong
                }
            }
            else
            {
                // Outside a portal, no portal URL is kept, and routing is enabled by a specific
                // user privilege instead.
                _isPortal = false;
                _portalRoutingURL = String.Empty;
                if (MapCenterEnvironment.OnlineSearch.Organization.user != null && MapCenterEnvironment.OnlineSearch.Organization.user.privileges != null)
                {
                    foreach (string privilege in MapCenterEnvironment.OnlineSearch.Organization.user.privileges)
                    {
                        // The privilege name is compared after ToLower, so any casing matches; if
                        // the privilege appears more than once, the token is simply assigned
                        // again.
                        if (privilege.ToLower().CompareTo("premium:user:networkanalysis") == 0)
                        {
                            _token = MapCenterEnvironment.OnlineSearch.Token;
                            _privilegedToExecute = true;
                        }
                    }
                }
            }
            FindDirectionsControl.RaiseUpdatePrivileges();
            FindRouteControl.RaiseUpdatePrivileges();
        }

        /// <summary>
        /// Sets customs URLs
        /// </summary>
        private void CustomEndPoints()
        {
            try
            {
                // Custom Address and PlaceFinder Service
                int serviceProvider;
                // The stored provider is read as an int, defaulting to ArcGISOnline, and cast to
                // the enum for the address, place and route providers alike; the custom settings
                // below can override each of them.
                serviceProvider = (int)E3Environment.ReadSettingsValue("ServiceProvider", (int)WebServices.ServiceProvider.ArcGISOnline);
                _placeFinder.AddressServiceProvider = (WebServices.ServiceProvider)serviceProvider;
                _placeFinder.PlaceFinderServiceProvider = (WebServices.ServiceProvider)serviceProvider;
                _routeServiceProvider = (WebServices.ServiceProvider)serviceProvider;

                WebReferenceInfo userInfo;
                if (AppCore.Current.AppConfig.UseCustomAddressLocatorService)
                {
                    // Stored credentials are looked up by service URL, and the password is
                    // decrypted before use. When both custom geocoders have stored credentials,
                    // the place finder block below runs later and its values replace these on the
                    // shared _placeFinder.
                    userInfo = AppCore.Current.WebServiceConnectionSettings.Find(AppCore.Current.AppConfig.CustomAddressLocatorServiceUrl);
                    if (userInfo != null)
                    {
                        _placeFinder.Username = userInfo.Username;
                        _placeFinder.Password = EncryptionHelper.Decrypt(userInfo.Password);
                        _placeFinder.SaveCredentials = userInfo.Save;
                    }
                    _placeFinder.CustomAddressServiceURL = AppCore.Current.AppConfig.CustomAddressLocatorServiceUrl;
                    // Forcing ArcGISServer here is what FindPlaceCompleted checks before it allows
                    // the one-time plain-text retry.
                    _placeFinder.AddressServiceProvider = WebServices.ServiceProvider.ArcGISServer;

                    ArcGISServerRedirect.Fields fields;
                    // The custom locator's input fields become the tooltip text; for example,
                    // fields Street, City and Zip give "Street, City, Zip".
                    fields = _placeFinder.AddressFieldsCustomLocator;
                    if (fields != null)
                    {
                        for (int i = 0; i < fields.FieldArray.Length; i++)
                        {
                            ArcGISServerRedirect.Field field = fields.FieldArray[i];
                            // A separator goes before every field name except the first, so the
                            // list has no leading or trailing comma.
                            if (i > 0)
                            {
                                _customTooltipText += ", ";
                            }
                            _customTooltipText += field.Name;
                        }

                        // The tooltip object exists only when at least one field name was
                        // collected; if fields is null or empty, it stays null.
                        if (!String.IsNullOrEmpty(_customTooltipText))
                        {
                            _customTooltip = new CustomLocatorTooltip();
                        }
                    }
                }

                if (AppCore.Current.AppConfig.UseCustomPlaceFinderService)
                {
                    // This follows the same pattern as the address locator: apply stored
                    // credentials if any, then point the place finder at the custom URL and switch
                    // its provider to ArcGISServer.
                    userInfo = AppCore.Current.WebServiceConnectionSettings.Find(AppCore.Current.AppConfig.CustomPlaceFinderServiceUrl);
                    if (userInfo != null)
                    {
                        _placeFinder.Username = userInfo.Username;
                        _placeFinder.Password = EncryptionHelper.Decrypt(userInfo.Password);
                        _placeFinder.SaveCredentials = userInfo.Save;
                    }

                    _placeFinder.CustomPlaceFinderServiceURL = AppCore.Current.AppConfig.CustomPlaceFinderServiceUrl;
                    _placeFinder.PlaceFinderServiceProvider = WebServices.ServiceProvider.ArcGISServer;
                }

                // Custom Route Service
                if (AppCore.Current.AppConfig.UseCustomRouteService)
                {
                    // The custom route finder gets the provider, the language codes from
                    // AddLanguages and the URL. Its completion is routed to
                    // _routeCommunication_FindRouteCompleted, which goes on to RouteCompleted when
                    // there is no error.
                    _routeServiceProvider = WebServices.ServiceProvider.ArcGISServer;
                    _routeFinder = new RouteFinderService(_routeServiceProvider, _languagesArcWebServices, AppCore.Current.AppConfig.CustomRouteServiceUrl);
                    _routeFinder.CustomRouteServiceURL = AppCore.Current.AppConfig.CustomRouteServiceUrl;
                    _routeFinder.FindRouteCompleted += new WebServices.RouteResultCompletedEventHandler(_routeCommunication_FindRouteCompleted);
                    // Stored credentials for the route URL are applied after construction.
                    // RouteCompleted saves them back only when the URL has no stored entry yet.
                    userInfo = AppCore.Current.WebServiceConnectionSettings.Find(AppCore.Current.AppConfig.CustomRouteServiceUrl);
                    if (userInfo != null)
                    {
                        _routeFinder.Username = userInfo.Username;
                        _routeFinder.Password = EncryptionHelper.Decrypt(userInfo.Password);
                        _routeFinder.SaveCredentials = userInfo.Save;
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Initalize REST Services
        /// </summary>
        private void InitializeRESTServices()
        {
            // Three events cover the outcomes: a full RouteEventArgs result, a
            // SimplifiedDirections result, and an Error. Each has its own handler below, and all
            // of them marshal to the UI thread.
            _restRouteFinder = new ArcGISOnlineRESTRouteFinder();
            _restRouteFinder.RouteCompleted += new System.EventHandler<RouteEventArgs>(_routeFinder_RESTRoutingCompleted);
            _restRouteFinder.RouteCompletedSync += new System.EventHandler<SimplifiedDirections>(_routeFinder_RESTRoutingCompletedSync);
            _restRouteFinder.RouteCompletedError += _routeFinder_RESTRoutingCompletedError;

            // Subscribing here lets RaiseUpdatePrivileges make this instance re-read the token and
            // privileges.
            UpdatePrivileges += UpdateRoutingPrivileges;
            // An existing shared OnlineSearch is reused; one is created only if none exists yet.
            if (MapCenterEnvironment.OnlineSearch == null)
            {
                MapCenterEnvironment.OnlineSearch = new OnlineSearch(null);
            }
            // The portal and privilege checks below apply the same rules as
            // UpdateRoutingPrivileges, setting the portal URL, token and privilege flag only when
            // their conditions hold.
            if (MapCenterEnvironment.OnlineSearch.Organization.isPortal == true)
            {
                try
                {
                    String _tempPortalRouteUrl = MapCenterEnvironment.OnlineSearch.PortalHelperServices.helperServices.route.url;
                    if (!String.IsNullOrEmpty(_tempPortalRouteUrl) && !String.IsNullOrEmpty(MapCenterEnvironment.OnlineSearch.Token))
                    {
                        _isPortal = true;
                        _portalRoutingURL = _tempPortalRouteUrl;
                        _token = MapCenterEnvironment.OnlineSearch.Token;
                        _privilegedToExecute = true;
                    }
                }
                catch
                {
                    // ignore incase of anything went wrong
                }
            }
            else
            {
                _isPortal = false;
                _portalRoutingURL = String.Empty;
                if (MapCenterEnvironment.OnlineSearch.Organization.user != null && MapCenterEnvironment.OnlineSearch.Organization.user.privileges != null)
                {
                    foreach (string privilege in MapCenterEnvironment.OnlineSearch.Organization.user.privileges)
                    {
                        // A case-insensitive match on this exact privilege name is the only thing
                        // that grants routing outside a portal.
                        if (privilege.ToLower().CompareTo("premium:user:networkanalysis") == 0)
                        {
                            _token = MapCenterEnvironment.OnlineSearch.Token;
                            _privilegedToExecute = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When _textBox gains focus
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">arguments</param>
        protected virtual void _textBox_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When _textBox loses focus
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">arguments</param>
        protected virtual void _textBox_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Add Address to Text Box
        /// </summary>
        /// <param name="point">Point</param>
        /// <param name="address">Address</param>
        protected virtual void AddAddressToTextBox(Point point, string address)
        {
        }

        /// <summary>
        /// Enable Get Directions Buttons
        /// </summary>
        protected virtual void EnableGetDirectionsButton()
        {
        }

        /// <summary>
        /// Item to add is being searched.
        /// </summary>
        /// <param name="searching">if true, points are being searched and not added.</param>
        protected virtual void NotifySearching(bool searching)
        {
        }

        /// <summary>
        /// Add Languages to dictionary
        /// </summary>
        private void AddLanguages()
        {
            // The keys come from localized resource strings. Dictionary.Add throws on a duplicate
            // key, so if two language names resolve to the same text, the exception ends the
            // constructor's try block.
            _languagesREST = new System.Collections.Generic.Dictionary<string, string>(); // Supported languages
            _languagesREST.Add(Properties.Resources.CultureArabic, "ar");
            _languagesREST.Add(Properties.Resources.CultureChinese, "zh-CN");
            _languagesREST.Add(Properties.Resources.CultureDutch, "nl");
            _languagesREST.Add(Properties.Resources.CultureEnglish, "en");
            _languagesREST.Add(Properties.Resources.CultureEstonian, "et");
            _languagesREST.Add(Properties.Resources.CultureFrench, "fr");
            _languagesREST.Add(Properties.Resources.CultureGerman, "de");
            _languagesREST.Add(Properties.Resources.CultureHebrew, "he");
            _languagesREST.Add(Properties.Resources.CultureItalian, "it");
            _languagesREST.Add(Properties.Resources.CultureJapanese, "ja");
            _languagesREST.Add(Properties.Resources.CultureKorean, "ko");
            _languagesREST.Add(Properties.Resources.CultureLatvian, "lv");
            _languagesREST.Add(Properties.Resources.CultureLithuanian, "lt");
            _languagesREST.Add(Properties.Resources.CulturePolish, "pl");
            _languagesREST.Add(Properties.Resources.CulturePortuguese, "pt-PT");
            _languagesREST.Add(Properties.Resources.CulturePortugueseBR, "pt-BR");
            _languagesREST.Add(Properties.Resources.CultureRussian, "ru");
            _languagesREST.Add(Properties.Resources.CultureSpanish, "es");
            _languagesREST.Add(Properties.Resources.CultureSwedish, "sv");

            // These 19 codes follow the same order as the values added to _languagesREST above.
            _languagesArcWebServices = new string[19] // Supported languages
            {
                "ar",// Arabic
                "zh-CN",// Chinese
                "nl",// Dutch
                "en",// English
                "et",// Estonian
                "fr",// French
                "de",// German
                "he",//Hebrew
                "it",// Italian
                "ja",// Japanese
                "ko",//  Korean
                "lv",//  Latvian
                "lt",//  Lithuanian
                "pl",//  Polish
                "pt-PT",// Portugese Portugal
                "pt-BR",// Portugese Brazil
                "ru",// Russian
                "es",// Spanish
                "sv"// Swedish
            };
        }

        /// <summary>
        /// Sets custom language
        /// </summary>
        /// <returns>true if can set; otherwise false</returns>
        public bool SetCustomServiceLanguage()
        {
            // The combo box index is used as is, so a SelectedIndex of -1 or a list order that
            // differs from the service's culture list selects the wrong entry or fails.
            int index = _languageComboBox.SelectedIndex;

            // A null culture list is treated as a failed connection to the route service. The
            // progress helper is closed, the user is told in a balloon on the directions button,
            // and false is returned so the caller stops.
            if (_routeFinder.ArcGISOnlineCultures == null)
            {
                _progressHelper.Close();
                _progressHelper = null;

                Balloon.Show(GetDirectionButton,
                        Properties.Resources.NoneFoundTitle,
                        Properties.Resources.ServerConnectionFailed,
                        Properties.Resources.InternetConnection,
                        Balloon.BalloonIcon.Information,
                        E3Environment.BalloonDuration);

                Cursor = Cursors.Default;

                return false;
            }
            else
            {
                // On success, the route finder's language is set to the culture at the same
                // position as the combo box selection.
                _routeFinder.ArcGISOnlineLanguage = _routeFinder.ArcGISOnlineCultures[index];
                return true;
            }
        }

        /// <summary>
        /// Calls FindPlace and gets the result
        /// </summary>
        /// <param name="findText">The text to search</param>
        public void DoFind(string findText)
        {
            // The busy cursor is reset as soon as the asynchronous request has started, not when
            // its result arrives.
            Cursor = Cursors.AppStarting;
            // Selecting and repainting the text before the lookup keeps the box up to date while
            // the request is prepared.
            _textBox.SelectAll();
            _textBox.Refresh();

            // Text that parses as an MGRS grid reference is resolved locally and then reverse
            // geocoded, so no address search is sent.
            if (ParseMGRS(findText))
            {
                return;
            }

            WebReferenceInfo userInfo;
            // Credentials are reapplied from the stored settings on every search. The address
            // locator's entry is applied second, so it wins when both URLs have stored
            // credentials.
            userInfo = AppCore.Current.WebServiceConnectionSettings.Find(AppCore.Current.AppConfig.CustomPlaceFinderServiceUrl);
            if (userInfo != null)
            {
                _placeFinder.Username = userInfo.Username;
                _placeFinder.Password = EncryptionHelper.Decrypt(userInfo.Password);
                _placeFinder.SaveCredentials = userInfo.Save;
            }
            userInfo = AppCore.Current.WebServiceConnectionSettings.Find(AppCore.Current.AppConfig.CustomAddressLocatorServiceUrl);
            if (userInfo != null)
            {
                _placeFinder.Username = userInfo.Username;
                _placeFinder.Password = EncryptionHelper.Decrypt(userInfo.Password);
                _placeFinder.SaveCredentials = userInfo.Save;
            }

            // For a custom locator, the input is split on commas and paired by position with the
            // field names. For example, fields "Street, City" and input "1 Main St,Springfield"
            // give the keys "Street" and " City" (keeping the space after the comma) with those
            // two values. Extra input parts are ignored, and empty parts leave their field out.
            if (AppCore.Current.AppConfig.UseCustomAddressLocatorService)
            {
                string delimeter = ",";
                char[] charDelimeterAry = delimeter.ToCharArray();
                string[] inputStrings = findText.Split(charDelimeterAry);
                string[] findArgs = _customTooltipText.Split(charDelimeterAry);

                Dictionary<string, string> addFieldsAndValue = new Dictionary<string, string>();
                for (int i = 0; i < findArgs.Length; i++)
                {
                    if (i < inputStrings.Length && !String.IsNullOrEmpty(inputStrings[i]))
                    {
                        addFieldsAndValue.Add(findArgs[i], inputStrings[i]);
                    }
                }

                // Arms the single retry in FindPlaceCompleted in case this field-based search
                // returns no result.
                _forceFindPlace = true; // satisfies the requirement for addressfinder to only get single result for every find call
                _placeFinder.FindAddressAsync(addFieldsAndValue);

                Cursor = Cursors.Default;
            }
            else
            {
                // Without a custom locator, the whole text is sent as one search string.
                _placeFinder.FindAddressAsync(findText);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Determines if text is a MGRS address
        /// </summary>
        /// <param name="text">The text to search</param>
        /// <returns>True if the text was a valid MGRS address</returns>
        private bool ParseMGRS(string text)
        {
            Envelope extent;
            Point p;

            // When the text is not MGRS, false lets DoFind go on to the address service; the
            // parsed extent is not used.
            if (!Unit.TryParseMGRS(text, out p, out extent))
            {
                return false;
            }
            // A parsed point goes through the same reverse-geocode path as a point picked on the
            // map, so it reaches AddAddressToTextBox with an address name.
            UpdateResults(p);

            return true;
        }

        /// <summary>
        /// Updates the FindResultForm
        /// </summary>
        /// <param name="point">The point to update the results to</param>
        public void UpdateResults(Point point)
        {
            // A null point is ignored without any feedback.
            if (point != null)
            {
                // The hint text is shown and the focus-gain hook is called directly, so a derived
                // control reacts as if the box had just been entered.
                _textBox.Text = _hintText;
                _textBox_Enter(_textBox, null);

                // Tells the derived control a lookup is running. Every failure path in the
                // reverse-geocode handler calls NotifySearching(false) to end that state.
                NotifySearching(true);

                // Need to convert this to 4326 wgs84 before going to arcgis online route
                Point point4326 = GeometryOperations.Project(point, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984) as Point;
                // The point is projected to WGS 1984 before the service call; the result comes
                // back on _placeFinder_ReverseGeocodeCompleted.
                _placeFinder.ReverseGeocodeAsync(point4326);
            }
        }

        /// <summary>
        /// populates the language dictionary
        /// </summary>
        /// <param name="comboBox">comboBox to populate</param>
        public void PopulateServiceLanguages(ComboBox comboBox)
        {
            // A null combo box makes this a no-op.
            if (comboBox == null)
            {
                return;
            }

            // The match uses the thread's current culture (formatting culture), not the UI
            // culture.
            System.Globalization.CultureInfo cultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;

            // The combo box is bound to the dictionary, so it shows the localized names and each
            // item's value is the service code.
            comboBox.DataSource = new BindingSource(_languagesREST, null);
            comboBox.ValueMember = "Value";
            comboBox.DisplayMember = "Key";

            bool success = false;
            // Only the two-letter language prefix is matched, so "fr-CA" becomes "FR" and matches
            // "fr". Portuguese keeps the full name so that "pt-BR" matches the Brazil entry rather
            // than "pt-PT".
            string cultureInfoName = cultureInfo.Name.Substring(0, 2);
            if (cultureInfo.Name.StartsWith("Pt", StringComparison.InvariantCultureIgnoreCase))
            {
                cultureInfoName = cultureInfo.Name; // needed to extract between PT-Portugal or PT-Brazil
            }
            cultureInfoName = cultureInfoName.ToUpper(cultureInfo);

            // The first entry whose code starts with the uppercased name is selected; for example,
            // "zh-TW" gives "ZH", which matches "zh-CN".
            foreach (KeyValuePair<string, string> value in _languagesREST)
            {
                if (value.Value.ToUpper().StartsWith(cultureInfoName))
                {
                    comboBox.Text = value.Key;
                    success = true;
                    break;
                }
            }
            if (success == false) // if none found, use English
            {
                // When no code matches, setting Text to the English display name selects the
                // English item in the bound list.
                comboBox.Text = Properties.Resources.DrivingInstructionEnglish;
            }
        }

        #region Geocoding Service Events

        /// <summary>
        /// Handles the ReverseGeoCodeCompleted event. ReverseGeocode will add the address found to the point 
        /// that is currently in the destination text box. 
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Resulting arguments.</param>
        private void _placeFinder_ReverseGeocodeCompleted(object sender, FindPlaceEventArgs e)
        {
            // Service callbacks can arrive on a worker thread. BeginInvoke re-enters this handler
            // on the UI thread without blocking the caller.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<FindPlaceEventArgs>(this._placeFinder_ReverseGeocodeCompleted), new object[] { sender, e });
                return;
            }

            // A null result means the service could not be reached. Like the two failure checks
            // below, this path resets the cursor, ends the searching state, and calls
            // AddAddressToTextBox with nulls so the derived control knows nothing was found.
            if (e == null)
            {
                Balloon.Show(_textBox,
                        Properties.Resources.ServerConnectionFailure,
                        Properties.Resources.ServerConnectionFailed,
                        Properties.Resources.InternetConnection,
                        Balloon.BalloonIcon.Information,
                        E3Environment.BalloonDuration);

                Cursor = Cursors.Default;

                NotifySearching(false);

                AddAddressToTextBox(null, null);

                return;
            }

            // A service error string is shown as a reverse-geocoding failure, without the
            // service's own text.
            if (e.ErrorString != null)
            {
                Balloon.Show(_textBox,
                        Properties.Resources.ReverseGeocode,
                        Properties.Resources.ReverseGeocodingFailed,
                        "",
                        Balloon.BalloonIcon.Information,
                        E3Environment.BalloonDuration);

                Cursor = Cursors.Default;

                NotifySearching(false);

                AddAddressToTextBox(null, null);

                return;
            }

            // An empty result list is reported as no address found for the point.
            if (e.Results.Count == 0)
            {
                Balloon.Show(_textBox,
                        Properties.Resources.NoneFoundTitle,
                        Properties.Resources.TrackPointAddressNotFound,
                        String.Empty,
                        Balloon.BalloonIcon.Information,
                        E3Environment.BalloonDuration);

                Cursor = Cursors.Default;

                NotifySearching(false);

                AddAddressToTextBox(null, null);

                return;
            }

            // Only the first result is used. Its coordinates are converted with the invariant
            // culture and placed in the coordinate system whose ID the result reports.
            double x = Convert.ToDouble(e.Results[0].Point.X, CultureInfo.InvariantCulture);
            double y = Convert.ToDouble(e.Results[0].Point.Y, CultureInfo.InvariantCulture);

            Point pnt = new Point(x, y, new CoordinateSystem(e.Results[0].CoordinateSystemID));

            AddAddressToTextBox(pnt, e.Results[0].Name);
        }

        /// <summary>
        /// Handles the FindPlaceCompleted event. FindPlace will add the address found to the point
        /// that is currently in the destination text box. 
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Resulting arguments.</param>
        private void _placeFinder_FindPlaceCompleted(object sender, FindPlaceEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // The result is marshalled to the UI thread in the same way as for reverse
                // geocoding.
                this.BeginInvoke(new EventHandler<FindPlaceEventArgs>(this._placeFinder_FindPlaceCompleted), new object[] { sender, e });
                return;
            }

            // Unlike the reverse-geocode failures, the forward-search failure paths also select
            // the text for easy retyping and hide and release the progress helper when one is set.
            if (e == null)
            {
                Balloon.Show(_textBox,
                        Properties.Resources.ServerConnectionFailure,
                        Properties.Resources.ServerConnectionFailed,
                        Properties.Resources.InternetConnection,
                        Balloon.BalloonIcon.Information,
                        E3Environment.BalloonDuration);

                _textBox.SelectAll();
                AddAddressToTextBox(null, null);

                Cursor = Cursors.Default;
                NotifySearching(false);

                if (_progressHelper != null)
                {
                    _progressHelper.Hide();
                    _progressHelper = null;
                }
                return;
            }

            // A service error string is reported as a generic geocoding failure.
            if (e.ErrorString != null)
            {
                Balloon.Show(_textBox,
                        Properties.Resources.Geocode,
                        Properties.Resources.GeocodingFailed,
                        "",
                        Balloon.BalloonIcon.Information,
                        E3Environment.BalloonDuration);

                _textBox.SelectAll();
                AddAddressToTextBox(null, null);

                Cursor = Cursors.Default;
                NotifySearching(false);

                if (_progressHelper != null)
                {
                    _progressHelper.Hide();
                    _progressHelper = null;
                }
                return;
            }

            // satisfies the requirement for addressfinder to only get single result for every find call
            if (_placeFinder.AddressServiceProvider == WebServices.ServiceProvider.ArcGISServer && e.Results.Count == 0 && _forceFindPlace)
            {
                // This applies only to a custom ArcGISServer locator whose field-based search
                // returned nothing. Clearing the flag before retrying with the whole box text as
                // one search means a second empty result falls through to "none found" instead of
                // retrying again.
                _forceFindPlace = false;
                _placeFinder.FindAddressAsync(_textBox.Text);
                return;
            }

            // With no results, a balloon appears only if the error message contains the
            // remote-name resource text or there is no error at all; other errors end the search
            // without a balloon.
            if (e.Results.Count == 0)
            {
                if (e.Error != null)
                {
                    if (e.Error.Message.Contains(Properties.Resources.AGORemoteNameException))
                    {
                        Balloon.Show(_textBox,
                                Properties.Resources.NoneFoundTitle,
                                Properties.Resources.UnableToConnectWithServer,
                                String.Empty,
                                Balloon.BalloonIcon.Information,
                                E3Environment.BalloonDuration);
                    }
                }
                else
                {
                    Balloon.Show(_textBox,
                            Properties.Resources.NoneFoundTitle,
                            Properties.Resources.NoneFoundDetails,
                            String.Empty,
                            Balloon.BalloonIcon.Information,
                            E3Environment.BalloonDuration);
                }

                _textBox.SelectAll();
                AddAddressToTextBox(null, null);

                NotifySearching(false);
                Cursor = Cursors.Default;

                if (_progressHelper != null)
                {
                    _progressHelper.Hide();
                    _progressHelper = null;
                }
                return;
            }

            // On success, the first result becomes the point passed to AddAddressToTextBox, using
            // the same conversion as the reverse-geocode handler.
            double x = Convert.ToDouble(e.Results[0].Point.X, CultureInfo.InvariantCulture);
            double y = Convert.ToDouble(e.Results[0].Point.Y, CultureInfo.InvariantCulture);
            Point pnt = new Point(x, y, new CoordinateSystem(e.Results[0].CoordinateSystemID));

            AddAddressToTextBox(pnt, e.Results[0].Name);

            // After a successful search, credentials in use are stored for each custom URL, but
            // only when that URL has no stored entry yet, so existing entries are never replaced.
            if (!String.IsNullOrEmpty(_placeFinder.Username) && !String.IsNullOrEmpty(_placeFinder.Password) && !String.IsNullOrEmpty(_placeFinder.CustomPlaceFinderServiceURL))
            {
                WebReferenceInfo connectionInfo;
                connectionInfo = AppCore.Current.WebServiceConnectionSettings.Find(_placeFinder.CustomPlaceFinderServiceURL);
                if (connectionInfo == null)
                {
                    connectionInfo = new WebReferenceInfo(_placeFinder.Username, _placeFinder.Password, "", _placeFinder.SaveCredentials);
                    AppCore.Current.WebServiceConnectionSettings.Add(_placeFinder.CustomPlaceFinderServiceURL, connectionInfo);
                }
            }

            if (!String.IsNullOrEmpty(_placeFinder.Username) && !String.IsNullOrEmpty(_placeFinder.Password) && !String.IsNullOrEmpty(_placeFinder.CustomAddressServiceURL))
            {
                WebReferenceInfo connectionInfo;
                connectionInfo = AppCore.Current.WebServiceConnectionSettings.Find(_placeFinder.CustomAddressServiceURL);
                if (connectionInfo == null)
                {
                    connectionInfo = new WebReferenceInfo(_placeFinder.Username, _placeFinder.Password, "", _placeFinder.SaveCredentials);
                    AppCore.Current.WebServiceConnectionSettings.Add(_placeFinder.CustomAddressServiceURL, connectionInfo);
                }
            }
        }

        #endregion

        #region REST Routing and Geocoding Events

        /// <summary>
        /// Handles the RouteCompleted event. RouteCompleted will add the result of ArcGISOnlineRESTRouteFinder that 
        /// was given the directions found to the MapResultsLayer.
        /// </summary>
        /// <param name="sender">Origin of the event</param>
        /// <param name="e">Resulting arguments.</param>
        private void _routeFinder_RESTRoutingCompleted(object sender, RouteEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("_routeFinder_RESTRoutingCompleted:");
            if (this.InvokeRequired)
            {
                // The result is marshalled to the UI thread like the geocode callbacks.
                this.BeginInvoke(new EventHandler<RouteEventArgs>(this._routeFinder_RESTRoutingCompleted), new object[] { sender, e });
                return;
            }

            // A null result closes the progress helper, reports a connection failure on the
            // directions button, and re-enables the button so another attempt can be made.
            if (e == null)
            {
                _progressHelper.Close();
                _progressHelper = null;

                Balloon.Show(GetDirectionButton,
                            Properties.Resources.ServerConnectionFailure,
                            Properties.Resources.ServerConnectionFailed,
                            Properties.Resources.InternetConnection,
                            Balloon.BalloonIcon.Information,
                            E3Environment.BalloonDuration);

                Cursor = Cursors.Default;
                EnableGetDirectionsButton();
                return;
            }

            System.Diagnostics.Debug.WriteLine("RoutingReq.. END:" + DateTime.UtcNow.ToString());

            // Only the first route feature is read, for the name, the geometry and the totals.
            string overallDirectionsName = e.OutputRoutes.value.features[0].attributes.Name;
            Folder overallFeatures = new Folder()
            {
                Name = overallDirectionsName,
                Tag = "Directions"
            };

            Polyline routePolyline = null;
            // A spatial reference with wkid 0 is taken to mean none was given, and WGS 1984 is
            // used instead.
            if (e.OutputRoutes.value.spatialReference.wkid != 0)
            {
                routePolyline = new Polyline(new CoordinateSystem(e.OutputRoutes.value.spatialReference.wkid));
            }
            else
            {
                routePolyline = new Polyline(CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);
            }

            // Only the first path of the first feature is copied; each vertex is an array whose
            // items 0 and 1 are x and y.
            for (int i = 0; i < e.OutputRoutes.value.features[0].geometry.paths[0].Count; i++)
            {
                double x = e.OutputRoutes.value.features[0].geometry.paths[0][i][0];
                double y = e.OutputRoutes.value.features[0].geometry.paths[0][i][1];

                routePolyline.AddPoint(new Point(x, y));
            }
            string strTotalDistance = string.Empty;
            string distAbbr = string.Empty;
            string unit = string.Empty;

            // Both units depend on Total_Miles being above zero. For example, with DistanceUnit
            // "Kilometers" and Total_Kilometers 12.345, the text becomes "12.35" plus the
            // kilometres word. If Total_Miles is 0, no distance text or abbreviation is set.
            if (e.OutputRoutes.value.features[0].attributes.Total_Miles > 0)
            {
                if (e.DistanceUnit.CompareTo("Miles") == 0)
                {
                    unit = Properties.Resources.DrivingInstructionMilesLowerCase;
                    strTotalDistance = (Math.Round(e.OutputRoutes.value.features[0].attributes.Total_Miles, 2).ToString()) + " " + unit;
                    distAbbr = Properties.Resources.DrivingInstructionMilesShort;
                }
                else
                {
                    unit = Properties.Resources.DrivingInstructionKilometersLowerCase;
                    strTotalDistance = (Math.Round(e.OutputRoutes.value.features[0].attributes.Total_Kilometers, 2).ToString()) + " " + unit;
                    distAbbr = Properties.Resources.DrivingInstructionKmShort;
                }
            }

            // The route name gets " : distance" and " : time" only when each is non-empty, for
            // example "Name : 12.35 miles : 1 hour 5 minutes" with English resources.
            string strTime = CalculateTravelTime(e.OutputRoutes.value.features[0].attributes.Total_Minutes);
            string outputName = overallDirectionsName;

            if (!string.IsNullOrEmpty(strTotalDistance))
                outputName = outputName + " : " + strTotalDistance;

            if (!string.IsNullOrEmpty(strTime))
                outputName = outputName + " : " + strTime;

            Note routeGraphic = new Note(outputName, routePolyline, ESRI.ArcGISExplorer.Mapping.Symbol.Line.Solid.Green);
            overallFeatures.ChildItems.Add(routeGraphic);

            //printable Stops
            Folder routePrintStops = new Folder() { Name = Properties.Resources.DrivingInstructionStops };
            // Stops are keyed by zero-based position so that enumeration follows route order
            // whatever the order they arrive in. SortedList.Add throws if two stops map to the
            // same key.
            SortedList<int, Note> stopList = new SortedList<int, Note>();            
            routePrintStops.Tag = "Directions";
            string firstStop = string.Empty;
            string lastStop = string.Empty;
            int index;
            for (index = 0; index < e.OutputStops.value.features.Count; index++)
            {
                ArcGISOnlineRESTRouteJSONOutputStops.Feature routeStop = e.OutputStops.value.features[index];
                Point pStop = new Point(routeStop.geometry.x, routeStop.geometry.y, new CoordinateSystem(e.OutputStops.value.spatialReference.wkid));
                if (pStop != null)
                {
                    // Sequence 1 becomes the green start flag under key 0. With a single stop,
                    // this branch wins over the last-stop branch, so lastStop stays empty.
                    if (routeStop.attributes.Sequence == 1)
                    {
                        firstStop = Properties.Resources.DrivingInstructionStart + " : " + routeStop.attributes.Name;
                        Note firstGraphic = new Note(firstStop, pStop, ESRI.ArcGISExplorer.Mapping.Symbol.Marker.Flag.Green);
                        stopList.Add(0, firstGraphic);
                    }
                    else if (routeStop.attributes.Sequence == e.OutputStops.value.features.Count)
                    {
                        // The stop whose sequence equals the stop count becomes the checkered end
                        // flag; with 3 stops, sequences 1, 2 and 3 land under keys 0, 1 and 2.
                        lastStop = String.Format("{0} : {1}", Properties.Resources.DrivingInstructionStop, routeStop.attributes.Name);
                        Note lastGraphic = new Note(lastStop, pStop, ESRI.ArcGISExplorer.Mapping.Symbol.Marker.Flag.Checkered);
                        stopList.Add(e.OutputStops.value.features.Count - 1, lastGraphic);
                    }
                    else
                    {
                        Note graphic = new Note(routeStop.attributes.Name, pStop, ESRI.ArcGISExplorer.Mapping.Symbol.Marker.Flag.Yellow);
                        // Intermediate stops get yellow flags and keep their service name without
                        // a prefix.
                        stopList.Add(routeStop.attributes.Sequence - 1 , graphic);
                    }
                }
            }

            // Enumerating the sorted list adds the flags to the folder in sequence order.
            foreach (KeyValuePair<int, Note> keyValue in stopList)
            {
                routePrintStops.ChildItems.Add(keyValue.Value);
            }
            overallFeatures.ChildItems.Add(routePrintStops);

            Folder routeDirections = new Folder() { Name = Properties.Resources.DrivingInstructions };
            routeDirections.Tag = "Directions";
            // add directions details
            {
                bool firstDirection = true;
                // One print segment is kept per direction feature, and the array is filled in step
                // with count.
                var segments = new Segment[e.RouteDirections.value.features.Count];
                int count = 0;
                foreach (ArcGISOnlineRESTRouteDirectionsJSON.Feature item in e.RouteDirections.value.features)
                {
                    Point dirPoint = null;

                    // The first step is anchored at the first route stop rather than at its own
                    // geometry.
                    if (firstDirection)
                    {
                        dirPoint = _routeStops[0];
                        firstDirection = false;
                    }
                    else if (item.geometry == null)
                    {
                        // A step without geometry is anchored at the last route stop; any other
                        // step uses the first vertex of its first path.
                        dirPoint = _routeStops[_routeStops.Count - 1];
                    }
                    else
                    {
                        double x = item.geometry.paths[0][0][0];
                        double y = item.geometry.paths[0][0][1];
                        dirPoint = new Point(x, y);
                    }
            
                    string dist = String.Empty;
                    string duration = String.Empty;
                    string dirText = item.attributes.Text;
                    Segment doc = new Segment();
                    doc.Direction = dirText;

                    // The distance is rounded to two places. A zero distance leaves the step text
                    // unchanged; otherwise the distance with its unit abbreviation and the step
                    // time are appended, for example "Turn left 1.23 mi 3 minutes" with English
                    // resources.
                    double distance = Math.Round(item.attributes.DriveDistance, 2);
                    if (distance > 0)
                    {
                        dist = distance.ToString() + " " + distAbbr;
                        duration = CalculateTravelTime(item.attributes.ElapsedTime);
                        dirText = dirText + " " + dist;
                        if (!String.IsNullOrEmpty(duration))
                        {
                            dirText = dirText + " " + duration;
                        }
                    }
                    doc.Distance = distance;
                    segments[count] = doc;

                    // set print card
                    Note turnPointGraphic = new Note(dirText, dirPoint);
                    // Each step is built as a Note so that its popup settings can be copied; only
                    // the View made from it below is added to the folder.
                    turnPointGraphic.Popup.Content = dirText;

                    Point p1 = (Point)turnPointGraphic.Graphic.Geometry;

                    Point p2 = new Point(p1.X, p1.Y);

                    Viewpoint vp = null;
                    // Without a surface elevation, the view frames the point's envelope. Otherwise
                    // the camera is placed 300 above the point's Z, offset by 1e-6 in X and Y so
                    // the camera and target are not the same point, and looks at the point.
                    double elevation = MapView.ActiveView.MapDisplay.GetSurfaceElevation(p1);
                    if (double.IsNaN(elevation))
                    {
                        vp = new Viewpoint(p2.GetEnvelope());
                    }
                    else
                    {
                        Point locationPoint = new Point(p1.X + 1e-6, p1.Y + 1e-6, p1.Z + 300);
                        vp = new Viewpoint(locationPoint, p1);
                    }

                    // The step is added as a View named after the step text and carries over the
                    // note's popup content, title and size.
                    ESRI.ArcGISExplorer.Mapping.View popupView = new ESRI.ArcGISExplorer.Mapping.View(dirText, vp);
                    popupView.Popup.Content = turnPointGraphic.Popup.Content;
                    popupView.Popup.Title = turnPointGraphic.Popup.Title;
                    popupView.Popup.PopupSizePosition.PopupSize = turnPointGraphic.Popup.PopupSizePosition.PopupSize;
                    routeDirections.ChildItems.Add(popupView);
                    count++;
                }
                overallFeatures.ChildItems.Add(routeDirections);

                // The printable card gets the totals, the start and end labels and the per-step
                // segments, with the install Styles folder as its support path.
                PrintableDirections printDirections = new PrintableDirections();

                string assemblyFolder = E3Environment.InstallDirectory + "\\Styles";
                printDirections.SupportFilePath = assemblyFolder;
                printDirections.TotalDistance = strTotalDistance;
                printDirections.TotalTime = strTime;
                printDirections.Units = unit;
                printDirections.StartLocation = firstStop;
                printDirections.EndLocation = lastStop;

                printDirections.DirectionsSegments = segments;

                // The card is serialized to XML and turned into HTML with the StyleSheet.xsl
                // stylesheet. If serialization returns an empty string, popups keep their plain
                // text.
                string serializeDirection = Serialize_Directions(printDirections);
                if (!String.IsNullOrEmpty(serializeDirection))
                {
                    StreamReader stylesheet = new StreamReader(E3Environment.StylesDirectory + "\\StyleSheet.xsl");
                    XmlDocument xDoc = new XmlDocument();
                    xDoc.LoadXml(serializeDirection);
                    serializeDirection = Util.TransformXMLtoHTML(xDoc, stylesheet.ReadToEnd());

                    // Every Note in the folder tree, meaning the route line and the stop flags,
                    // gets the whole HTML card as its popup content.
                    foreach (ESRI.ArcGISExplorer.Mapping.MapItem graphicData in overallFeatures.Descendants)
                    {
                        if (graphicData as Note != null)
                        {
                            ((Note)graphicData).Popup.Content = serializeDirection;
                        }
                    }
                }
            }

            // Zoom Max
            MapView mapControl = MapView.ActiveView;

            // The progress helper is closed before the map changes and released only at the end,
            // so it must not be nulled elsewhere while this runs.
            _progressHelper.Close();

            // Inserting at index 0 puts the newest directions folder first among the map's items.
            AppCore.Current.Map.ChildItems.Insert(0, overallFeatures);
            // The map zooms to the route line when it has any path, and otherwise to the start
            // stop.
            if (routePolyline.PathCount > 0)
            {
                mapControl.ZoomTo(routePolyline.GetEnvelope());
            }
            else
            {
                mapControl.ZoomTo(_routeStops[0].GetEnvelope());
            }

            _progressHelper = null;

            // Re-enables the directions button once the result is on the map.
            EnableGetDirectionsButton();

        }

        /// <summary>
        /// Handles the RouteCompleted event. RouteCompleted will add the result of ArcGISOnlineRESTRouteFinder that 
        /// was given the directions found to the MapResultsLayer.
        /// </summary>
        /// <param name="sender">Origin of the event</param>
        /// <param name="directionInfo">DirectionInfo</param>
        private void _routeFinder_RESTRoutingCompletedSync(object sender, SimplifiedDirections directionInfo)
        {
            System.Diagnostics.Debug.WriteLine("_routeFinder_RESTRoutingCompleted:");
            if (this.InvokeRequired)
            {
                // This handler builds the same folder as the RouteEventArgs handler, but from the
                // already simplified result.
                this.BeginInvoke(new EventHandler<SimplifiedDirections>(this._routeFinder_RESTRoutingCompletedSync), new object[] { sender, directionInfo });
                return;
            }

            // A null result follows the same failure path as the asynchronous handler: close
            // progress, show a connection balloon, reset the cursor, re-enable the button.
            if (directionInfo == null)
            {
                _progressHelper.Close();
                _progressHelper = null;

                Balloon.Show(GetDirectionButton,
                            Properties.Resources.ServerConnectionFailure,
                            Properties.Resources.ServerConnectionFailed,
                            Properties.Resources.InternetConnection,
                            Balloon.BalloonIcon.Information,
                            E3Environment.BalloonDuration);

                Cursor = Cursors.Default;
                EnableGetDirectionsButton();
                return;
            }

            System.Diagnostics.Debug.WriteLine("RoutingReq.. END:" + DateTime.UtcNow.ToString());

            string overallDirectionsName = directionInfo.DirectionsName;
            Folder overallFeatures = new Folder()
            {
                Name = overallDirectionsName,
                Tag = "Directions"
            };
            // The route line is taken directly from the simplified result instead of being built
            // vertex by vertex.
            Polyline routePolyline = directionInfo.RouteGeometry;
            string strTotalDistance = string.Empty;
            string distAbbr = string.Empty;
            string unit = string.Empty;

            // The total-distance text follows the same rule as above: both units require the mile
            // total to be above zero.
            if (directionInfo.TotalMilesTravelled > 0)
            {
                if (directionInfo.DistanceUnit.CompareTo("Miles") == 0)
                {
                    unit = Properties.Resources.DrivingInstructionMilesLowerCase;
                    strTotalDistance = (Math.Round(directionInfo.TotalMilesTravelled, 2).ToString()) + " " + unit;
                    distAbbr = Properties.Resources.DrivingInstructionMilesShort;
                }
                else
                {
                    unit = Properties.Resources.DrivingInstructionKilometersLowerCase;
                    strTotalDistance = (Math.Round(directionInfo.TotalKilometersTravelled, 2).ToString()) + " " + unit;
                    distAbbr = Properties.Resources.DrivingInstructionKmShort;
                }
            }

            string strTime = CalculateTravelTime(directionInfo.TotalMinutes);
            string outputName = overallDirectionsName;

            if (!string.IsNullOrEmpty(strTotalDistance))
                outputName = outputName + " : " + strTotalDistance;

            if (!string.IsNullOrEmpty(strTime))
                outputName = outputName + " : " + strTime;

            Note routeGraphic = new Note(outputName, routePolyline, ESRI.ArcGISExplorer.Mapping.Symbol.Line.Solid.Green);
            overallFeatures.ChildItems.Add(routeGraphic);

            //printable Stops
            Folder routePrintStops = new Folder() { Name = Properties.Resources.DrivingInstructionStops };
            SortedList<int, Note> stopList = new SortedList<int, Note>();
            routePrintStops.Tag = "Directions";
            string firstStop = string.Empty;
            string lastStop = string.Empty;
            int index;
            for (index = 0; index < directionInfo.RouteStops.Count; index++)
            {
                SimplifiedDirections.StopRoute stopRoute = directionInfo.RouteStops[index];
                Point pStop = stopRoute.StopGeometry;
                // Unlike the asynchronous handler, a stop with no geometry is skipped, so it gets
                // no flag and no key.
                if (pStop != null)
                {
                    // Keys and flag colours follow the same sequence rules as the asynchronous
                    // handler: 1 is the start, the stop count is the end, and the rest go at
                    // sequence minus one.
                    if (stopRoute.StopSequence == 1)
                    {
                        firstStop = Properties.Resources.DrivingInstructionStart + " : " + stopRoute.StopName;
                        Note firstGraphic = new Note(firstStop, pStop, ESRI.ArcGISExplorer.Mapping.Symbol.Marker.Flag.Green);
                        stopList.Add(0, firstGraphic);
                    }
                    else if (stopRoute.StopSequence == directionInfo.RouteStops.Count)
                    {
                        lastStop = String.Format("{0} : {1}", Properties.Resources.DrivingInstructionStop, stopRoute.StopName);
                        Note lastGraphic = new Note(lastStop, pStop, ESRI.ArcGISExplorer.Mapping.Symbol.Marker.Flag.Checkered);
                        stopList.Add(directionInfo.RouteStops.Count - 1, lastGraphic);
                    }
                    else
                    {
                        Note graphic = new Note(stopRoute.StopName, pStop, ESRI.ArcGISExplorer.Mapping.Symbol.Marker.Flag.Yellow);
                        stopList.Add(stopRoute.StopSequence - 1, graphic);
                    }
                }
            }

            foreach (KeyValuePair<int, Note> keyValue in stopList)
            {
                routePrintStops.ChildItems.Add(keyValue.Value);
            }
            overallFeatures.ChildItems.Add(routePrintStops);

            Folder routeDirections = new Folder() { Name = Properties.Resources.DrivingInstructions };
            routeDirections.Tag = "Directions";
            // add directions details
            {
                bool firstDirection = true;
                var segments = new Segment[directionInfo.DrivingDirections.Count];
                int count = 0;
                foreach (SimplifiedDirections.DrivingSegment drivingInfo in directionInfo.DrivingDirections)
                {
                    Point dirPoint = null;

                    // The first step is anchored at the first route stop; every later step uses
                    // its own segment geometry, with no fallback to the last stop.
                    if (firstDirection)
                    {
                        dirPoint = _routeStops[0];
                        firstDirection = false;
                    }
                    else
                    {
                        dirPoint = drivingInfo.SegmentGeometry;
                    }
                    
                    string dist = String.Empty;
                    string duration = String.Empty;
                    string dirText = drivingInfo.Name;
                    Segment doc = new Segment();
                    doc.Direction = dirText;

                    // The step text gets the rounded distance and time only when the distance is
                    // above zero, as in the asynchronous handler.
                    double distance = Math.Round(drivingInfo.Distance, 2);
                    if (distance > 0)
                    {
                        dist = distance.ToString() + " " + distAbbr;
                        duration = CalculateTravelTime(drivingInfo.ElapsedTime);
                        dirText = dirText + " " + dist;
                        if (!String.IsNullOrEmpty(duration))
                        {
                            dirText = dirText + " " + duration;
                        }
                    }
                    doc.Distance = distance;
                    segments[count] = doc;

                    // set print card
                    Note turnPointGraphic = new Note(dirText, dirPoint);
                    turnPointGraphic.Popup.Content = dirText;

                    Point p1 = (Point)turnPointGraphic.Graphic.Geometry;

                    Point p2 = new Point(p1.X, p1.Y);

                    Viewpoint vp = null;
                    // The viewpoint is chosen as above: the envelope when there is no elevation,
                    // otherwise a camera 300 above the point's Z.
                    double elevation = MapView.ActiveView.MapDisplay.GetSurfaceElevation(p1);
                    if (double.IsNaN(elevation))
                    {
                        vp = new Viewpoint(p2.GetEnvelope());
                    }
                    else
                    {
                        Point locationPoint = new Point(p1.X + 1e-6, p1.Y + 1e-6, p1.Z + 300);
                        vp = new Viewpoint(locationPoint, p1);
                    }

                    ESRI.ArcGISExplorer.Mapping.View popupView = new ESRI.ArcGISExplorer.Mapping.View(dirText, vp);
                    popupView.Popup.Content = turnPointGraphic.Popup.Content;
                    popupView.Popup.Title = turnPointGraphic.Popup.Title;
                    popupView.Popup.PopupSizePosition.PopupSize = turnPointGraphic.Popup.PopupSizePosition.PopupSize;
                    routeDirections.ChildItems.Add(popupView);
                    count++;
                }
                overallFeatures.ChildItems.Add(routeDirections);

                PrintableDirections printDirections = new PrintableDirections();

                string assemblyFolder = E3Environment.InstallDirectory + "\\Styles";
                printDirections.SupportFilePath = assemblyFolder;
                printDirections.TotalDistance = strTotalDistance;
                printDirections.TotalTime = strTime;
                printDirections.Units = unit;
                printDirections.StartLocation = firstStop;
                printDirections.EndLocation = lastStop;

                printDirections.DirectionsSegments = segments;

                // The HTML card replaces the popup content of every Note in the folder once
                // serialization produced text.
                string serializeDirection = Serialize_Directions(printDirections);
                if (!String.IsNullOrEmpty(serializeDirection))
                {
                    StreamReader stylesheet = new StreamReader(E3Environment.StylesDirectory + "\\StyleSheet.xsl");
                    XmlDocument xDoc = new XmlDocument();
                    xDoc.LoadXml(serializeDirection);
                    serializeDirection = Util.TransformXMLtoHTML(xDoc, stylesheet.ReadToEnd());

                    foreach (ESRI.ArcGISExplorer.Mapping.MapItem graphicData in overallFeatures.Descendants)
                    {
                        if (graphicData as Note != null)
                        {
                            ((Note)graphicData).Popup.Content = serializeDirection;
                        }
                    }
                }
            }
            // Zoom Max
            MapView mapControl = MapView.ActiveView;

            _progressHelper.Close();

            // The folder is inserted first in the map, and the map zooms to the route or to the
            // start stop.
            AppCore.Current.Map.ChildItems.Insert(0, overallFeatures);
            if (routePolyline.PathCount > 0)
            {
                mapControl.ZoomTo(routePolyline.GetEnvelope());
            }
            else
            {
                mapControl.ZoomTo(_routeStops[0].GetEnvelope());
            }

            _progressHelper = null;

            EnableGetDirectionsButton();

        }
        /// <summary>
        /// Handles the RouteCompletedError event and shows the error returned by the route service.
        /// </summary>
        /// <param name="sender">Origin of the event</param>
        /// <param name="errorInfo">Error information</param>
        private void _routeFinder_RESTRoutingCompletedError(object sender, Error errorInfo)
        {
            // Shares its debug text with the success handlers.
            System.Diagnostics.Debug.WriteLine("_routeFinder_RESTRoutingCompleted:");
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<Error>(this._routeFinder_RESTRoutingCompletedError), new object[] { sender, errorInfo });
                return;
            }

            // A null errorInfo returns without touching the UI; otherwise the service's code and
            // message are shown on the directions button after the progress helper is closed.
            if (errorInfo != null)
            {
                _progressHelper.Close();
                _progressHelper = null;

                Balloon.Show(GetDirectionButton,
                            "Error code: " + errorInfo.code,
                            errorInfo.message,
                            string.Empty,
                            Balloon.BalloonIcon.Information,
                            E3Environment.BalloonDuration);

                Cursor = Cursors.Default;
                EnableGetDirectionsButton();
            }
        }

        #endregion

        #region Route Service Events

        /// <summary>
        /// convert from minutes to hours, mins format
        /// </summary>
        /// <param name="travelTimeMinutes">input minutes</param>
        /// <returns>formatted hours, mins</returns>
        private string CalculateTravelTime(double travelTimeMinutes)
        {
            string strTime = string.Empty;
            // A non-positive time gives an empty string, and callers then leave the time out of
            // the text.
            if (travelTimeMinutes > 0)
            {
                TimeSpan runningTimes = TimeSpan.FromMinutes(travelTimeMinutes);
                if (runningTimes.Days > 0)
                {
                    // Days are folded into hours. For example, 1530 minutes is 1 day, 1 hour and
                    // 30 minutes, which gives "25" with the hours word and "30" with the minutes
                    // word.
                    int time = (runningTimes.Days * 24) + runningTimes.Hours;
                    strTime = time.ToString() + " " + Properties.Resources.DrivingInstructionHours;
                    if (runningTimes.Minutes > 1)
                    {
                        strTime = strTime + " " + runningTimes.Minutes.ToString() + " " + Properties.Resources.DrivingInstructionMinutes;
                    }
                    else if (runningTimes.Minutes == 1)
                    {
                        strTime = strTime + " " + runningTimes.Minutes.ToString() + " " + Properties.Resources.DrivingInstructionMinute;
                    }
                }
                else if (runningTimes.Hours > 0)
                {
                    // Under a day, the hour word is singular only for exactly one hour. For
                    // example, 61 minutes gives "1" with the hour word and "1" with the singular
                    // minute word.
                    int time = runningTimes.Hours;
                    strTime = time.ToString();
                    if (runningTimes.Hours > 1)
                    {
                        strTime = strTime + " " + Properties.Resources.DrivingInstructionHours;
                    }
                    else
                    {
                        strTime = strTime + " " + Properties.Resources.DrivingInstructionHour;
                    }
                    if (runningTimes.Minutes > 1)
                    {
                        strTime = strTime + " " + runningTimes.Minutes.ToString() + " " + Properties.Resources.DrivingInstructionMinutes;
                    }
                    else if (runningTimes.Minutes == 1)
                    {
                        strTime = strTime + " " + runningTimes.Minutes.ToString() + " " + Properties.Resources.DrivingInstructionMinute;
                    }
                }
                else if (runningTimes.Minutes > 0)
                {
                    // Under an hour, only whole minutes are shown, so 5.7 minutes gives "5" with
                    // the minutes word, and anything under one minute gives an empty string.
                    strTime = runningTimes.Minutes.ToString() + " " + Properties.Resources.DrivingInstructionMinutes;
                }
            }
            return strTime;
        }

        /// <summary>
        /// Serialize printable directions as string for html transformation
        /// </summary>
        /// <param name="printDirections">printable directions</param>
        /// <returns>serialized printable directions</returns>
        private string Serialize_Directions(PrintableDirections printDirections)
        {
            // Produces the XML text that the caller loads into an XmlDocument and transforms with
            // the stylesheet.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(PrintableDirections));

            // string replacement uses illegal character in some cultures so we need to serialize to bytes.
            System.IO.MemoryStream memorystream = new System.IO.MemoryStream();
            // A null encoding makes the writer emit UTF-8, and the bytes are decoded with UTF-8
            // below to match.
            XmlTextWriter xmlTextWriter = new XmlTextWriter(memorystream, null);
            xmlSerializer.Serialize(xmlTextWriter, printDirections);
            // BaseStream is the same memory stream the writer was created on, so its bytes hold
            // the serialized document.
            memorystream = (System.IO.MemoryStream)xmlTextWriter.BaseStream;

            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            // The bytes are copied out before the stream and writer are closed.
            string message = encoding.GetString(memorystream.ToArray());
            memorystream.Close();
            xmlTextWriter.Close();

            return message;
        }

        /// <summary>
        /// When routed completed, draw the graphic
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">arguments for the event</param>
        internal virtual void _routeCommunication_FindRouteCompleted(object sender, RouteResultEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // The custom route service result is marshalled to the UI thread like the other
                // callbacks.
                this.BeginInvoke(new EventHandler<RouteResultEventArgs>(_routeCommunication_FindRouteCompleted), new object[] { sender, e });
                return;
            }

            // A null result closes the progress helper and reports a connection failure. This
            // handler does not call EnableGetDirectionsButton on any failure path.
            if (e == null)
            {
                _progressHelper.Close();
                _progressHelper = null;

                Balloon.Show(GetDirectionButton,
                            Properties.Resources.ServerConnectionFailure,
                            Properties.Resources.ServerConnectionFailed,
                            Properties.Resources.InternetConnection,
                            Balloon.BalloonIcon.Information,
                            E3Environment.BalloonDuration);

                Cursor = Cursors.Default;
                return;
            }

            if (e.Error != null)
            {
                _progressHelper.Close();
                _progressHelper = null;

                // An error text containing "2012" shows the resource message about the location
                // not being within 500 meters for 6 seconds; the exact text "Cancelled" shows a
                // cancellation balloon; any other error is shown as is.
                if (e.Error.Contains("2012"))
                {
                    Balloon.Show(GetDirectionButton,
                            Properties.Resources.NoneFoundTitle,
                            Properties.Resources.LocationNotWithin500Meters,
                            String.Empty,
                            Balloon.BalloonIcon.Information,
                            6);
                }
                else if (e.Error == "Cancelled")
                {
                    Balloon.Show(GetDirectionButton,
                            "Route finding cancelled",
                            e.Error,
                            String.Empty,
                            Balloon.BalloonIcon.Information,
                            E3Environment.BalloonDuration);

                }
                else
                {
                    Balloon.Show(GetDirectionButton,
                            Properties.Resources.NoneFoundTitle,
                            e.Error,
                            String.Empty,
                            Balloon.BalloonIcon.Information,
                            E3Environment.BalloonDuration);
                }

                Cursor = Cursors.Default;
                return;
            }
            else
            {
                // Only an error-free result reaches RouteCompleted, which relies on _routeFinder,
                // _routeStops and _addresses being filled.
                RouteCompleted(e);
            }
        }

        /// <summary>
        /// When the route is sucessfully calculated
        /// </summary>
        /// <param name="args">Result of the routing operation</param>
        private void RouteCompleted(RouteResultEventArgs args)
        {
            // The folder name uses the from and to addresses set by the derived control, joined by
            // the localized "to" word.
            string overallDirectionsName = _fromAddress + " " + Properties.Resources.DrivingInstructionSentenceTo + " " + _toAddress;
            string unit = args.Units == "Miles" ? Properties.Resources.DrivingInstructionMilesLowerCase : Properties.Resources.DrivingInstructionKilometersLowerCase;
            // Total seconds are truncated to an int, so fractions are dropped; 3725.9 seconds
            // becomes 1 hour, 2 minutes and 5 seconds, and the seconds are not shown.
            TimeSpan spanTotal = new TimeSpan(0, 0, (int)args.TotalTimeInSeconds);
            string formatString = "";
            if (spanTotal.Days > 0)
            {
                // Days are shown only when at least one full day is reached; otherwise hours and
                // minutes, or minutes alone.
                formatString = (string.Format("{0:0.00}", spanTotal.Days + " " + Properties.Resources.DrivingInstructionDays + " " +
                    spanTotal.Hours + " " + Properties.Resources.DrivingInstructionHours + " " +
                    spanTotal.Minutes + " " + Properties.Resources.DrivingInstructionMinutes));
            }
            else if (spanTotal.Hours > 0)
            {
                formatString = (string.Format("{0:0.00}", spanTotal.Hours + " " + Properties.Resources.DrivingInstructionHours + " " +
                    spanTotal.Minutes + " " + Properties.Resources.DrivingInstructionMinutes));
            }
            else
            {
                formatString = (string.Format("{0:0.00}", spanTotal.Minutes + " " + Properties.Resources.DrivingInstructionMinutes));
            }
            // The distance is formatted with two decimals, so 12.3456 appears as "12.35" followed
            // by the unit word and the time text.
            string outputName = overallDirectionsName + " : " + (string.Format("{0:0.00}", args.Distance) + " " + unit + " : " + formatString);

            Folder overallFeatures = new Folder()
            {
                Name = overallDirectionsName,
                Tag = "Directions"
            };

            // The route's coordinate system is used when the service specified one; otherwise WGS
            // 1984.
            Polyline routePolyline = args.RouteGeometry.CoordSysSpecified ?
                new Polyline(new CoordinateSystem(args.RouteGeometry.CoordSys)) :
                new Polyline(CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);

            // All paths are appended into one polyline in order, and null paths are skipped.
            for (int pathIndex = 0; pathIndex < args.RouteGeometry.Paths.Length; pathIndex++)
            {
                var path = args.RouteGeometry.Paths[pathIndex];
                if (path != null)
                {
                    for (int i = 0; i < path.Length; i++)
                    {
                        Point point = new Point()
                        {
                            X = path[i].X,
                            Y = path[i].Y
                        };
                        routePolyline.AddPoint(point);
                    }
                }
            }
            Note routeGraphic = new Note(outputName, routePolyline, ESRI.ArcGISExplorer.Mapping.Symbol.Line.Solid.Green);
            // The route line's popup shows only the distance and time, without the address names.
            routeGraphic.Popup.Content = (string.Format("{0:0.00}", args.Distance) + " " + unit + " : " + formatString);
            overallFeatures.ChildItems.Add(routeGraphic);

            //printable route stops
            {
                Folder routePrintStops = new Folder() { Name = Properties.Resources.DrivingInstructionStops };
                routePrintStops.Tag = "Directions";
                // The start flag is labelled with _fromAddress at the first stop. Intermediate
                // flags use the matching _addresses entries, and the end flag uses the last
                // address at the last stop; with one stop, start and end sit on the same point.
                Note firstGraphic = new Note(Properties.Resources.DrivingInstructionStart + " : " + _fromAddress, _routeStops[0], ESRI.ArcGISExplorer.Mapping.Symbol.Marker.Flag.Green);
                routePrintStops.ChildItems.Add(firstGraphic);
                for (int i = 1; i < _routeStops.Count - 1; i++)
                {
                    Note graphic = new Note(_addresses[i], _routeStops[i], ESRI.ArcGISExplorer.Mapping.Symbol.Marker.Flag.Yellow);
                    routePrintStops.ChildItems.Add(graphic);
                }
                string lastAddress = String.Format("{0} : {1}", Properties.Resources.DrivingInstructionStop, _addresses[_addresses.Count - 1]);
                Note lastGraphic = new Note(lastAddress, _routeStops[_routeStops.Count - 1], ESRI.ArcGISExplorer.Mapping.Symbol.Marker.Flag.Checkered);
                routePrintStops.ChildItems.Add(lastGraphic);
                overallFeatures.ChildItems.Add(routePrintStops);

                Folder routeDirections = new Folder() { Name = Properties.Resources.DrivingInstructions };
                routeDirections.Tag = "Directions";
                // add directions details
                {
                    // drvDirCnt points into the stop flags in routePrintStops so that start,
                    // arrive, depart and finish instructions can name the right stop.
                    int drvDirCnt = 0;
                    string segmentIndicator = String.Empty;

                    foreach (RouteResultEventArgs.RouteLeg route in args.RouteLegs)
                    {
                        // Leg time is truncated to whole seconds. Hours are shown when nonzero;
                        // otherwise minutes and seconds when either is nonzero.
                        TimeSpan sp = new TimeSpan(0, 0, (int)route.LegTravelTime);
                        formatString = "";
                        if (sp.Hours != 0)
                        {
                            formatString = (string.Format("{0:0.00}", sp.Hours + " " + Properties.Resources.DrivingInstructionHours + " " +
                           sp.Minutes + Properties.Resources.DrivingInstructionMinutes));
                        }
                        else if ((sp.Minutes != 0) || (sp.Seconds != 0))
                        {
                            formatString = (string.Format("{0:0.00}", sp.Minutes + " " + Properties.Resources.DrivingInstructionMinutes + " " +
                               sp.Seconds));
                        }
                        if (route.LegLength != 0)
                        {
                            // The indicator reads as the localized drive word, the leg length with
                            // two decimals, the unit, and a trailing "~".
                            segmentIndicator = Properties.Resources.DrivingInstructionDrive + " " + (string.Format("{0:0.00}", route.LegLength) + " " + unit + " ~ ");
                        }
                        Note turnPointGraphic = null;
                        Point pLegCentroid = null;
                        // Legs without a centroid produce no direction entry.
                        if (route.Centroid != null)
                        {
                            pLegCentroid = new Point(route.Centroid.X, route.Centroid.Y);

                            //Get the translations.
                            int locPos = route.LegInstruction.IndexOf(Properties.Resources.RoutingLocation);
                            // Without the location marker in the instruction, the split point
                            // falls on the last character of the instruction.
                            if (locPos == -1)
                            {
                                locPos = route.LegInstruction.Length - 1;
                            }

                            string beginInstruction = "";
                            string endInstruction = "";
                            //Directions Segments
                            {
                                // beginInstruction is the text before the marker. endInstruction
                                // starts two characters past the marker's end, so the marker and
                                // the two characters after it are replaced by the stop name. For
                                // example, a 40-character instruction with an 8-character marker
                                // at 12 gives end text from index 22 to the end.
                                beginInstruction = route.LegInstruction.Substring(0, locPos);

                                int eInst = locPos + (Properties.Resources.RoutingLocation).Length + 2;
                                int lengthInst = route.LegInstruction.Length - eInst;
                                if ((locPos + 10) < ((route.LegInstruction.Length - 1)))
                                {
                                    endInstruction = route.LegInstruction.Substring(eInst, lengthInst);
                                }
                                
                                string strPopup = "";
                                // An ordinary turn has none of the arrive, depart, start or finish
                                // words. It keeps its own instruction text and drops the drive and
                                // time parts when the leg time is zero.
                                if (!route.LegInstruction.Contains(Properties.Resources.RoutingArrive) &&
                                    !route.LegInstruction.Contains(Properties.Resources.RoutingDepart) &&
                                    !route.LegInstruction.Contains(Properties.Resources.RoutingStart) &&
                                    !route.LegInstruction.Contains(Properties.Resources.RoutingFinish))
                                {
                                    if (sp.TotalSeconds <= 0.0)
                                    {
                                        segmentIndicator = string.Empty;
                                        formatString = string.Empty;
                                    }
                                    strPopup = route.LegInstruction;
                                    turnPointGraphic = new Note(strPopup + " " + segmentIndicator + formatString, pLegCentroid);
                                    // The popup for a turn uses "@" separators and a length with
                                    // two decimals.
                                    turnPointGraphic.Popup.Content = strPopup + " " + "@" + route.LegLength.ToString("F02") + " @" + unit;
                                }
                                else
                                {
                                    if (!route.LegInstruction.Contains(Properties.Resources.RoutingStart))
                                    {
                                        strPopup = beginInstruction + routePrintStops.ChildItems[drvDirCnt].Name + endInstruction;
                                        // Arrive and Depart should know which stop to replace
                                        if (route.LegInstruction.Contains(Properties.Resources.RoutingFinish) ||
                                            route.LegInstruction.Contains(Properties.Resources.RoutingDepart))
                                        {
                                            // The stop index moves on only after finish or depart,
                                            // so an arrive and the depart that follows it name the
                                            // same stop. With stops A, B and C: start gives A,
                                            // arrive gives B, depart gives B, finish gives C.
                                            drvDirCnt++;
                                        }
                                        turnPointGraphic = new Note(strPopup, pLegCentroid);
                                    }
                                    else
                                    {
                                        // A start instruction is replaced entirely by the current
                                        // stop's label, and the index moves to the next stop.
                                        turnPointGraphic = new Note(routePrintStops.ChildItems[drvDirCnt].Name, pLegCentroid);
                                        strPopup = routePrintStops.ChildItems[drvDirCnt].Name;
                                        drvDirCnt++;
                                    }
                                    turnPointGraphic.Popup.Content = strPopup;
                                }

                                Point p1 = (Point)turnPointGraphic.Graphic.Geometry;

                                double pX = p1.X;
                                double pY = p1.Y;
                                Point p2 = new Point(pX, pY);

                                Viewpoint vp = null;
                                // Unlike the REST handlers, the camera height comes from the
                                // sampled surface elevation plus 300, and it looks at a copy of
                                // the point.
                                double elevation = MapView.ActiveView.MapDisplay.GetSurfaceElevation(p1);
                                if (double.IsNaN(elevation))
                                {
                                    vp = new Viewpoint(p2.GetEnvelope());
                                }
                                else
                                {
                                    Point locationPoint = new Point(pX + 1e-6, pY + 1e-6, elevation + 300);
                                    vp = new Viewpoint(locationPoint, p2);
                                }

                                // Each step is added as a View named after its popup text, copying
                                // the note's popup content, title and size.
                                ESRI.ArcGISExplorer.Mapping.View popupView = new ESRI.ArcGISExplorer.Mapping.View(strPopup, vp);
                                popupView.Popup.Content = turnPointGraphic.Popup.Content;
                                popupView.Popup.Title = turnPointGraphic.Popup.Title;
                                popupView.Popup.PopupSizePosition.PopupSize = turnPointGraphic.Popup.PopupSizePosition.PopupSize;
                                routeDirections.ChildItems.Add(popupView);
                            }
                        }
                    }
                    overallFeatures.ChildItems.Add(routeDirections);

                    // Print stuff
                    {
                        CreatePrintableDirections printableDir = new CreatePrintableDirections();
                        // The printable card is generated from the finished folder itself and then
                        // transformed to HTML with the same stylesheet.
                        string printDirCard = printableDir.PrintableDirections(overallFeatures);

                        StreamReader stylesheet = new StreamReader(E3Environment.StylesDirectory + "\\StyleSheet.xsl");
                        XmlDocument xDoc = new XmlDocument();
                        xDoc.LoadXml(printDirCard);
                        printDirCard = Util.TransformXMLtoHTML(xDoc, stylesheet.ReadToEnd());

                        // Every Note in the folder, meaning the route line and the stop flags,
                        // gets the whole HTML card as its popup content.
                        foreach (ESRI.ArcGISExplorer.Mapping.MapItem graphicData in overallFeatures.Descendants)
                        {
                            if (graphicData as Note != null)
                            {
                                ((Note)graphicData).Popup.Content = printDirCard;
                            }
                        }
                    }
                }
            }

            // Zoom Max
            MapView mapControl = MapView.ActiveView;

            // Close, insert, zoom and release follow the same order as in the REST handlers.
            _progressHelper.Close();

            AppCore.Current.Map.ChildItems.Insert(0, overallFeatures);
            if (routePolyline.PathCount > 0)
            {
                mapControl.ZoomTo(routePolyline.GetEnvelope());
            }
            else
            {
                mapControl.ZoomTo(_routeStops[0].GetEnvelope());
            }

            _progressHelper = null;

            EnableGetDirectionsButton();

            // save connection info if user successfully connected to service
            // cache proxy login information	
            if (!string.IsNullOrEmpty(_routeFinder.Username) && !string.IsNullOrEmpty(_routeFinder.Password) && !string.IsNullOrEmpty(_routeFinder.CustomRouteServiceURL))
            {
                // After a successful route, the route service credentials are stored only when the
                // custom route URL has no stored entry yet.
                WebReferenceInfo connectionInfo;
                connectionInfo = AppCore.Current.WebServiceConnectionSettings.Find(_routeFinder.CustomRouteServiceURL);
                if (connectionInfo == null)
                {
                    connectionInfo = new WebReferenceInfo(_routeFinder.Username, _routeFinder.Password, "", _routeFinder.SaveCredentials);
                    AppCore.Current.WebServiceConnectionSettings.Add(_routeFinder.CustomRouteServiceURL, connectionInfo);
                }
            }

            if (!string.IsNullOrEmpty(_placeFinder.Username) && !string.IsNullOrEmpty(_placeFinder.Password) && !string.IsNullOrEmpty(_placeFinder.CustomPlaceFinderServiceURL))
            {
                // The place finder's credentials are stored under the same rule, only for a custom
                // place finder URL without a stored entry.
                WebReferenceInfo connectionInfo;
                connectionInfo = AppCore.Current.WebServiceConnectionSettings.Find(_placeFinder.CustomPlaceFinderServiceURL);
                if (connectionInfo == null)
                {
                    connectionInfo = new WebReferenceInfo(_placeFinder.Username, _placeFinder.Password, "", _placeFinder.SaveCredentials);
                    AppCore.Current.WebServiceConnectionSettings.Add(_placeFinder.CustomPlaceFinderServiceURL, connectionInfo);
                }
            }
        }

        #endregion

        /// <summary>
        ///  The GetDirectionsButton
        /// </summary>
        public Button GetDirectionButton
        {
            // Anchor for the routing balloons. The route handlers and SetCustomServiceLanguage use
            // it, so a derived control must set it.
            get;
            set;
        }

        /// <summary>
        /// The Textbox with focus
        /// </summary>
        public TextBox FocusTextBox
        {
            // Exposes the shared text box; whichever box is assigned here receives hint text,
            // selection and geocoding results.
            get { return _textBox; }
            set { _textBox = value; }
        }

    }
}
