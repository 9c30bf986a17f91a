/*
 * Runs a multi-page wizard for adding a GIS service connection, or for repairing the one used by a
 * layer. ShowDialog builds the form and its servers, new-connection and services pages, plus a
 * GeoRSS update page when not repairing. It opens on the new-connection page if no matching saved
 * connections exist, and on the servers page otherwise. Next connects with the entered or chosen
 * Connection, saves it to the connection settings and moves to the services or GeoRSS page. Next
 * on either of those pages closes the wizard with OK. Public members such as Connection,
 * ServerCatalog, AGSObjects and the GeoRSS settings expose the wizard's state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGIS.Desktop.Framework;
using System.Linq;

namespace ExplorerCore
{
    /// <summary>
    /// Holds one IMS or WMS service's name, optional sub-service name, format extension and service
    /// type. The three-argument constructor leaves SubServiceName null.
    /// </summary>
    internal class ImsWmsServiceInfo
    {
        public string ServiceName;
        public string SubServiceName;
        public string FormatExtension;
        public ServiceType ServiceType; 

        public ImsWmsServiceInfo(string serviceName, string formatExtension, ServiceType serviceType)
        {
            ServiceName = serviceName;
            FormatExtension = formatExtension;
            ServiceType = serviceType;
        }

        public ImsWmsServiceInfo(string serviceName, string subServiceName, string formatExtension, ServiceType serviceType)
        {
            ServiceName = serviceName;
            SubServiceName = subServiceName;
            FormatExtension = formatExtension;
            ServiceType = serviceType;
        }
    }

    /// <summary>
    /// Owns the wizard form and its pages. Each page is constructed with a reference to this
    /// object, which also drives the Back and Next navigation.
    /// </summary>
    internal class AddServicesWizard
    {
        #region private data members
        private readonly List<AGSObject> _AGSObjects = new List<AGSObject>();

        private WizardForm _form;

        private ServersPage _serversPage;
        private NewConnectionPage _newConnectionPage;
        private ServicesPage _servicesPage;
        private GeoRSSServiceUpdatePage _geoRssUpdatePage;

        /// <summary>
        /// Page that was active when Next was last pressed. GoBack uses it to decide whether to
        /// return to the new-connection page.
        /// </summary>
        private WizardPage _prevPage;
        private AGSBrowseTypes _serviceBrowseTypes;
        #endregion

        #region External properties

        public List<ImsWmsServiceInfo> ImsServiceInfos = new List<ImsWmsServiceInfo>();
        public string[] ImsServiceNames;
        public ServerCatalog ServerCatalog;
        #endregion

        #region public functions

        /// <summary>
        /// Overload without a layer to repair. Passing null gives the add-service title and creates
        /// the GeoRSS update page.
        /// </summary>
        public DialogResult ShowDialog( Window window, AGSBrowseTypes serviceBrowseTypes)
        {
            return ShowDialog(window, serviceBrowseTypes, null);
        }

        /// <summary>
        /// Must run before GoNext, GoBack or ShowNewConnectionPage, because it creates the _form
        /// and page fields they use. A second call replaces the form and all pages.
        /// </summary>
        public DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner, AGSBrowseTypes serviceBrowseTypes, Layer layerBeingRepaired)
        {
            _serviceBrowseTypes = serviceBrowseTypes;

            _form = new WizardForm();
            _form.FormBorderStyle = FormBorderStyle.Sizable;
            _form.SizeGripStyle = SizeGripStyle.Show;
            _form.Text = layerBeingRepaired != null ? Properties.Resources.RepairGisService : Properties.Resources.AddService;
            _form.NextButton.Click += new EventHandler(_NextButton_Click);
            _form.BackButton.Click += new EventHandler(_BackButton_Click);

            _serversPage = new ServersPage(this, _serviceBrowseTypes);
            _newConnectionPage = new NewConnectionPage(this, _serviceBrowseTypes, layerBeingRepaired);
            _servicesPage = new ServicesPage(this, _serviceBrowseTypes, layerBeingRepaired);
            // When repairing a layer no GeoRSS update page exists, so a GeoRSS connection closes
            // the wizard right after connecting.
            if (layerBeingRepaired == null)
            {
                _geoRssUpdatePage = new GeoRSSServiceUpdatePage(this);
            }

            // Counts built-in plus user connections that match the browse types. For example, a
            // WMS-only browse where every saved connection is ArcGIS Server counts 0 and opens
            // straight on the new-connection page.
            int connectionCount = GetDefaultConnections(_serviceBrowseTypes).Concat(GetMyConnections(_serviceBrowseTypes)).Count<ConnectionInfo>();

            if (connectionCount == 0)
            {
                _form.ActivatePage(_newConnectionPage);
            }
            else
            {
                _form.ActivatePage(_serversPage);
            }

            return _form.ShowDialog(owner);
        }

        /// <summary>
        /// Lazily yields the connections from AppCore's connection settings that pass
        /// ShowConnection. GetMyConnections does the same over the application configuration's
        /// settings. Both re-read their source each time they are enumerated.
        /// </summary>
        public static IEnumerable<ConnectionInfo> GetDefaultConnections(AGSBrowseTypes browseType)
        {
            foreach (ConnectionInfo connection in from ci in AppCore.Current.ConnectionSettings.WebConnections
                                                  where ShowConnection(ci.ConnectionType, browseType)
                                                  select ci)
            {
                yield return connection;
            }
        }

        public static IEnumerable<ConnectionInfo> GetMyConnections(AGSBrowseTypes browseType)
        {
            foreach (ConnectionInfo connection in from ci in AppCore.Current.AppConfig.ConnectionSettings.WebConnections
                                                  where ShowConnection(ci.ConnectionType, browseType)
                                                  select ci)
            {
                yield return connection;
            }
        }

        /// <summary>
        /// Helper for filtering logic
        /// </summary>
        static bool ShowConnection(ConnectionInfoType ciType, AGSBrowseTypes browseType)
        {
            // ArcGIS Server connections show when the browse types include map, globe or image
            // server. GeoRSS connections show for map, globe or GeoRSS browsing; both of these use
            // MaskAny. IMS and WMS connections use Mask with their single flag, and any other type
            // is hidden.
            switch (ciType)
            {
                case ConnectionInfoType.ArcGISServer:
                    return browseType.MaskAny(AGSBrowseTypes.MapServer |
                                              AGSBrowseTypes.GlobeServer |
                                              AGSBrowseTypes.ImageServer);
                case ConnectionInfoType.GeoRss:
                    return browseType.MaskAny(AGSBrowseTypes.MapServer |
                                              AGSBrowseTypes.GlobeServer |
                                              AGSBrowseTypes.GeoRss);
                case ConnectionInfoType.Ims:
                    return browseType.Mask(AGSBrowseTypes.Ims);
                case ConnectionInfoType.Wms:
                    return browseType.Mask(AGSBrowseTypes.Wms);
                default:
                    return false;
            }
        }
       
        /// <summary>
        /// Switches straight to the new-connection page. It relies on ShowDialog having created the
        /// form.
        /// </summary>
        public void ShowNewConnectionPage()
        {
            _form.ActivatePage(_newConnectionPage);
        } 
        #endregion

        #region pages calls

        public WizardForm Form
        {
            get
            {
                return _form;
            }
        }

        #endregion

        #region private utility functions

        void _BackButton_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        void _NextButton_Click(object sender, EventArgs e)
        {
            GoNext();
        }

        public void GoBack()
        {
            // Back returns to the new-connection page only when Next was last pressed there and
            // that page is not the current one. In every other case, including before any Next, it
            // shows the servers page.
            if ((_prevPage == _newConnectionPage) && (_form.ActivePage != _newConnectionPage))
            {
                _form.ActivatePage(_newConnectionPage);
            }
            else
            {
                _form.ActivatePage(_serversPage);
            }
        }

        public void GoNext()
        {
            // Recorded before any page change, so it stays set even when the connection attempt
            // below fails and the page does not move.
            _prevPage = _form.ActivePage;

            if (_form.ActivePage == _newConnectionPage || _form.ActivePage == _serversPage)
            {
                if (_form.ActivePage == _newConnectionPage)
                {
                    // On the servers page Connection is not assigned here, so it must already hold
                    // the chosen connection before Next is pressed.
                    Connection = _newConnectionPage.Connection;
                }

                using (ProgressHelper progressHelper = new ProgressHelper(ESRI.ArcGISExplorer.Application.Application.Name,
                Properties.Resources.ConnectingTo, Connection.URL))
                {
                    try
                    {

                        // A GeoRSS connection is saved, then the wizard moves to the update page.
                        // In repair mode, where that page is null, it closes with OK instead.
                        if (Connection.ConnectionType == ConnectionInfoType.GeoRss)
                        {
                            ServerConnectionInfo.ConnectGeoRss(Connection);
                            AppCore.Current.ConnectionSettings.AddConnection(Connection);
                            if (_geoRssUpdatePage != null)
                            {
                                _form.ActivatePage(_geoRssUpdatePage);
                            }
                            else
                            {
                                _form.Close(DialogResult.OK);
                            }
                        }
                        else if (Connection.ConnectionType == ConnectionInfoType.Wms ||
                                    Connection.ConnectionType == ConnectionInfoType.Ims)
                        {
                            // A null catalog is turned into an exception so that it reaches the
                            // same failure message as every other connection error.
                            ServerCatalog = ServerConnectionInfo.ConnectWmsIms(Connection);
                            
                            if (ServerCatalog != null)
                            {
                                AppCore.Current.ConnectionSettings.AddConnection(Connection);
                                _form.ActivatePage(_servicesPage);
                            }
                            else
                            {
                                throw new Exception();
                            }
                        }
                        else
                        {
                            //On connection, if the server can't be found, and the URL has a form like:
                            // "http://gisserver.example:6080/arcgis/rest/services"
                            // then take out the /rest/ part of the URL. This will allow the connection
                            // to work, and we'll take out the extra "rest".

                            ConnectionInfo ci = Connection;

                            try
                            {
                                // ConnectServer takes ci by ref. After a successful retry only the
                                // URL is copied back onto Connection.
                                ServerConnectionInfo.ConnectServer(ref ci, _serviceBrowseTypes);
                            }
                            catch (Exception ex)
                            {
                                if (ci.URL.Contains("/rest/"))
                                {
                                    // Replace removes every "/rest/" segment, not just the first.
                                    // If the retry throws again, or the URL never had the segment,
                                    // the error goes to the outer catch.
                                    ci.URL = ci.URL.Replace("/rest/", "/");
                                    ServerConnectionInfo.ConnectServer(ref ci, _serviceBrowseTypes);
                                    Connection.URL = ci.URL;
                                }
                                else
                                {
                                    throw ex;
                                }
                            }
                            
                            // The connection is saved only after a successful connect.
                            AppCore.Current.ConnectionSettings.AddConnection(Connection);
                            _form.ActivatePage(_servicesPage);
                        }
                    }
                    catch
                    {
                        // Any failure hides the progress display and reports the connection by
                        // name. The wizard stays on the current page, so the user can change the
                        // details and press Next again.
                        progressHelper.Hide();
                        string msg = string.Format(Properties.Resources.FailedToConnectToGDB, Connection.Name);
                        MessageBox.Show(_form, msg, ESRI.ArcGISExplorer.Application.Application.Name);
                    }
                }
            }
            else if (_form.ActivePage == _servicesPage)
            {
                // Next on the services or GeoRSS page simply closes with OK. On any other page
                // nothing happens.
                _form.Close(DialogResult.OK);
            }
            else if (_form.ActivePage == _geoRssUpdatePage)
            {
                _form.Close(DialogResult.OK);
            }
        }

        /// <summary>
        /// Set from the new-connection page on Next. GoNext reads its URL, type and name while
        /// connecting.
        /// </summary>
        public ConnectionInfo Connection
        {
            get;
            set;
        }

        /// <summary>
        /// The list is readonly and created once, so the reference never changes while its contents
        /// can.
        /// </summary>
        public List<AGSObject> AGSObjects
        {
            get
            {
                return _AGSObjects;
            }
        }

        public TimeSpan RefreshInterval
        {
            get
            {
                // Read directly from the GeoRSS update page each time, so it reflects that page's
                // current value, as does LayerCachePolicy below.
                return _geoRssUpdatePage.RefreshInterval;
            }
        }

        public LayerCachePolicy LayerCachePolicy
        {
            get
            {
                return _geoRssUpdatePage.LayerCachePolicy;
            }
        }

        #endregion
    }
}
