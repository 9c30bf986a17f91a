/*
 * Lets the user pick or type a catalog server URL, lists that server's services filtered by
 * MapSourceType in a tree, and writes the chosen service into SelectedDataSource. The Connect and
 * list buttons, and the Return key in the URL box, all follow one path: mark the UI busy and
 * disable the window, record the typed URL in the server history through UpdateItems, then call
 * GetArcGISServices. That method builds or reuses a ServerCatalog from the URL in
 * WebServerDataSource and fills AvailableItems. Security failures open the credential popup
 * instead, and its OK button stores the credentials and runs the same fetch again. The shared
 * state is _serverCatalog, which is reused across fetches, and m_oldUrl, which restores the
 * selection after the popup closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using ESRI.ArcGIS.Mobile.CatalogServices;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Exceptions;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// Interaction logic for WebServiceConnection.xaml
    /// </summary>
    public partial class WebServiceConnection : UserControl
    {
        /// <summary>
        /// Cached catalog connection. GetArcGISServices rebuilds it only when it is null or its Url
        /// differs from WebServerDataSource.ResourceLocation, ignoring case. The credential popup's
        /// OK handler updates its credentials in place.
        /// </summary>
        private ServerCatalog _serverCatalog = null;
        /// <summary>
        /// URL of the last service, not folder, selected in the tree. ShowCredential clears
        /// SelectedDataSource.ResourceLocation, and the popup's OK and Cancel handlers put this
        /// value back.
        /// </summary>
        private string m_oldUrl = "";
        /// <summary>
        /// Raised on a left double-click of a tree entry whose ServiceType is Service;
        /// double-clicking a folder does not raise it.
        /// </summary>
        public event EventHandler<EventArgs> ItemSelected;

        public WebServiceConnection()
        {
            // Setting a local value gives each control its own dictionary. The default in the
            // property registration is a single object shared by every instance.
            AvailableItems = new Model.ObservableDictionary<string, ServiceInfo>();
            InitializeComponent();
        }

        #region Dependency Properties
        // WebDataSource defines the Url of the web service
        public static readonly DependencyProperty SelectedDataSourceProperty = DependencyProperty.Register
            ("SelectedDataSource", typeof(WebDataSource), typeof(WebServiceConnection), null);
        public WebDataSource SelectedDataSource
        {
            get { return (WebDataSource)GetValue(SelectedDataSourceProperty); }
            set { SetValue(SelectedDataSourceProperty, value); }
        }

        // MapLayerModelType determines which layer we return from WebService (MobileService or TileService)
        public static readonly DependencyProperty MapSourceTypeProperty = DependencyProperty.Register
            ("MapSourceType", typeof(MapLayerModelType), typeof(WebServiceConnection), new FrameworkPropertyMetadata(MapSourceTypePropertyChanged));
        public MapLayerModelType MapSourceType
        {
            get { return (MapLayerModelType)GetValue(MapSourceTypeProperty); }
            set { SetValue(MapSourceTypeProperty, value); }
        }

        /// <summary>
        /// When the layer type changes, the list is emptied, because its entries were filtered for
        /// the previous type. It stays empty until the next fetch.
        /// </summary>
        private static void MapSourceTypePropertyChanged(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            if (args.NewValue == null)
                return;

            WebServiceConnection instance = (WebServiceConnection)property;
            if (args.NewValue != args.OldValue)
                instance.AvailableItems.Clear();
        }

        /// <summary>
        /// The registered default is one WebDataSource object, shared by any controls that never
        /// set this property locally.
        /// </summary>
        internal static readonly DependencyProperty WebServerDataSourceProperty = DependencyProperty.Register
            ("WebServerDataSource", typeof(WebDataSource), typeof(WebServiceConnection), new UIPropertyMetadata(new WebDataSource()));
        internal WebDataSource WebServerDataSource
        {
            get { return (WebDataSource)GetValue(WebServerDataSourceProperty); }
            set { SetValue(WebServerDataSourceProperty, value); }
        }

        internal static readonly DependencyProperty AvailableItemsProperty = DependencyProperty.Register
            ("AvailableItems", typeof(Model.ObservableDictionary<string, ServiceInfo>), typeof(WebServiceConnection), new UIPropertyMetadata(new Model.ObservableDictionary<string, ServiceInfo>()));
        internal Model.ObservableDictionary<string, ServiceInfo> AvailableItems
        {
            get { return (Model.ObservableDictionary<string, ServiceInfo>)GetValue(AvailableItemsProperty); }
            set { SetValue(AvailableItemsProperty, value); }
        }

        // Url of web service
        internal static readonly DependencyProperty UrlProperty = DependencyProperty.Register
            ("Url", typeof(string), typeof(WebServiceConnection), null);
        internal string Url
        {
            get { return (string)GetValue(UrlProperty); }
            set { SetValue(UrlProperty, value); }
        }

        //Indicate whether the server collection service requires Token
        public static readonly DependencyProperty IsTokenRequiredProperty = DependencyProperty.Register
            ("IsTokenRequired", typeof(bool), typeof(WebServiceConnection), new UIPropertyMetadata(false));
        public bool IsTokenRequired
        {
            get { return (bool)GetValue(IsTokenRequiredProperty); }
            set { SetValue(IsTokenRequiredProperty, value); }
        }

        //Indicate whether has signIn for specific machine
        public static readonly DependencyProperty HasSignInProperty = DependencyProperty.Register
            ("HasSignIn", typeof(bool), typeof(WebServiceConnection), new UIPropertyMetadata(true));

        public bool HasSignIn
        {
            get { return (bool)GetValue(HasSignInProperty); }
            set { SetValue(HasSignInProperty, value); }
        }

        #endregion

        #region method

        /// <summary>
        /// Update Items
        /// </summary>
        private void UpdateItems(string url)
        {
            // An empty URL is neither validated nor recorded in the history.
            if (String.IsNullOrEmpty(url))
            {
                return;
            }
            // A URL containing a backslash is rejected with a message only while the control is
            // loaded. If the control is not loaded, the URL goes on to the history lookup like any
            // other.
            if (url.Contains("\\") && this.IsLoaded)
            {
                MessageBox.Show(Window.GetWindow(this), Properties.Resources.InvalidUrl, Properties.Resources.Exception, MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            var source = Custom.Default.ServerHistory.Where(projectsource =>
            {
                return projectsource.ResourceLocation != null && projectsource.ResourceLocation.ToLower() == url.ToLower();
            }).FirstOrDefault();

            // A new URL goes to the front of the history and is selected in the combo box. If that
            // pushes the count past ProjectHistoryCount, the last, oldest entry is dropped. For
            // example, with a limit of 10, an 11th entry removes the one at index 10. Only one
            // entry is removed per call.
            if (source == null)
            {
                //add new item
                var newSource = new WebDataSource();
                newSource.ResourceLocation = url;
                Custom.Default.ServerHistory.Insert(0, newSource);
                cmbUrl.SelectedItem = newSource;
                if (Custom.Default.ServerHistory.Count > Custom.Default.ProjectHistoryCount)
                {
                    Custom.Default.ServerHistory.RemoveAt(Custom.Default.ServerHistory.Count - 1);
                }
            }
        }

        /// <summary>
        /// Connect catalog server to get the services and update available items
        /// </summary>
        private void GetArcGISServices(FrameworkElement element)
        {
            // Hides the popup, shows the content, clears the sign-in flag and empties the list
            // before connecting. That way, results from an earlier server never survive a failed
            // connection.
            this.credentialPopup.Visibility = Visibility.Collapsed;
            this.contentGrid.Visibility = Visibility.Visible;
            HasSignIn = false;
            AvailableItems.Clear();

            // Callers have already disabled the window and set the busy indicator, so the early
            // exit must undo both.
            if (WebServerDataSource == null || string.IsNullOrEmpty(WebServerDataSource.ResourceLocation))
            {
                element.IsEnabled = true;
                Throbber.Instance.SetNotBusy();
                return;
            }

            // Shows the data source URL in the combo box when nothing has been typed.
            if (String.IsNullOrEmpty(this.cmbUrl.Text))
            {
                this.cmbUrl.Text = WebServerDataSource.ResourceLocation;
            }

            try
            {
                ICredentials networkCredential = null;

                // Uses the logged-on Windows identity or the stored user name and password, as the
                // saved credential setting says. The popup's OK handler applies the same rule.
                if (Custom.Default.ArcGISServicesCredential.UseLoggedInNetworkCredential)
                {
                    networkCredential = CredentialCache.DefaultNetworkCredentials;
                }
                else
                {
                    networkCredential = Custom.Default.ArcGISServicesCredential.GetNetworkCredential();
                }

                // Reuses the existing catalog for the same server, so credentials set on it by the
                // popup are kept. Any other URL gets a new catalog built with the stored token and
                // network credentials.
                if (_serverCatalog == null || string.Compare(_serverCatalog.Url, WebServerDataSource.ResourceLocation, true) != 0)
                {
                    _serverCatalog = ServerCatalog.Create(WebServerDataSource.ResourceLocation,
                                                          Custom.Default.ArcGISServicesCredential.GetTokenCredential(),
                                                          networkCredential);
                }

                IList<ServiceInfo> services = null;
                // Read from the catalog before listing, so the flag is updated even when the
                // listing later throws.
                IsTokenRequired = _serverCatalog.IsTokenBasedSecurity;

                //Get map services with specific map services
                if (MapSourceType == MapLayerModelType.MobileServer)
                {
                    ServiceFolder folder = _serverCatalog.GetServicesInfo();
                    services = folder != null ? folder.Services : null;
                }
                else if (MapSourceType == MapLayerModelType.TileService)
                {
                    // For tile services, each folder item is copied into a ServiceFolder holding
                    // that item's direct children, and plain items are kept as they are. This lets
                    // the loop below treat both kinds through the ServiceFolder cast. Only one
                    // level of nesting is copied.
                    ServiceItemFolder folder = _serverCatalog.GetServicesItemInfos("mapserver");

                    if (folder != null && folder.Services != null)
                    {
                        services = new List<ServiceInfo>();

                        foreach (ServiceItemInfo item in folder.Services)
                        {
                            if (item.ServiceType == ServiceInfoType.Folder)
                            {
                                ServiceFolder serviceFolder = new ServiceFolder(item.Name, item.Url);
                                ServiceItemFolder itm2 = item as ServiceItemFolder;
                                foreach (ServiceItemInfo tileInfo in itm2.Services)
                                {
                                    serviceFolder.Services.Add(tileInfo);
                                }
                                services.Add(serviceFolder);
                            }
                            else
                            {
                                services.Add(item);
                            }
                        }
                    }
                }

                // services stays null when the server returns no folder or MapSourceType is
                // neither branch. The busy indicator is not cleared here; every caller clears it
                // after the call returns.
                if (services == null)
                {
                    element.IsEnabled = true;
                    return;
                }

                // Second pass filters the entries. A folder is kept only if at least one child
                // passes AddServices' filter. A plain service is kept only if it matches the
                // current layer type. Entries are keyed by name.
                foreach (var info in services)
                {
                    if (info.ServiceType == ServiceInfoType.Folder)
                    {
                        ServiceFolder folder = info as ServiceFolder;

                        if (folder.Services.Count > 0)
                        {
                            ServiceFolder availableItems = new ServiceFolder(info.Name, info.Url);

                            AddServices(folder.Services, availableItems);

                            if (availableItems.Services.Count > 0)
                            {
                                AvailableItems.Add(info.Name, availableItems);
                            }
                        }
                    }
                    else
                    {
                        switch (MapSourceType)
                        {
                            case MapLayerModelType.MobileServer:
                                // Mobile layers accept only services whose ServerType is
                                // "mobileserver", compared without case.
                                if (string.Compare(info.ServerType, "mobileserver", true) == 0)
                                    AvailableItems.Add(info.Name, info);
                                break;
                            case MapLayerModelType.TileService:
                                // Tile layers accept only catalog items that report a single fused
                                // cache map.
                                if (info is ServiceItemInfo && (info as ServiceItemInfo).IsSingleFusedCacheMap)
                                    AvailableItems.Add(info.Name, info);
                                break;
                        }
                    }
                }

                // HasSignIn is true only when the server uses tokens and the catalog already holds
                // a token credential.
                HasSignIn = IsTokenRequired && _serverCatalog.TokenCredential != null;
            }
            catch (UriFormatException)
            {
                if (this.IsLoaded)
                {
                    MessageBox.Show(Window.GetWindow(this), Properties.Resources.InvalidUrl, Properties.Resources.Exception, MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
            catch (WebException webEx)
            {
                // An authentication failure opens the popup for network credentials. Any other web
                // error is shown as a message. Either way, nothing is shown unless the control is
                // loaded.
                if (Utility.CheckForWebServiceSecurity(webEx))
                {
                    if (this.IsLoaded)
                    {
                        ShowCredential(false);
                    }
                }
                else
                {
                    if (this.IsLoaded)
                    {
                        MessageBox.Show(Window.GetWindow(this), webEx.Message, Properties.Resources.Exception, MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                }
            }
            catch (Exception e)
            {
                // Token failures and other errors go to HandleException, which opens the token
                // popup or shows the message.
                HandleException(e);
            }

            // Reached after a successful listing or a handled exception. It re-enables the window
            // the caller disabled.
            Throbber.Instance.SetNotBusy();
            element.IsEnabled = true;

            // Selecting the first tree entry fires TreeView_SelectedItemChanged, which fills
            // SelectedDataSource. If the item container has not been generated yet,
            // ContainerFromItem returns null and nothing is selected.
            if (AvailableItems.Count > 0)
            {
                // Select first item
                TreeViewItem item = ItemView.ItemContainerGenerator.ContainerFromItem(ItemView.Items.GetItemAt(0)) as TreeViewItem;
                if (item != null)
                {
                    item.IsSelected = true;
                }
            }

            ItemView.Focus();
            Throbber.Instance.SetNotBusy();
        }

        /// <summary>
        /// Maps an exception type to a UI response, and only while the control is loaded.
        /// Authentication web errors open the network-credential popup. Token errors open the token
        /// popup. URL format errors and anything else show a message box.
        /// </summary>
        void HandleException(Exception ex)
        {
            Throbber.Instance.SetNotBusy();

            WebException webEx = ex as WebException;
            if (webEx != null)
            {
                if (ESRI.ArcGIS.Mobile.Client.Utility.CheckForWebServiceSecurity(webEx))
                {
                    if (this.IsLoaded)
                    {
                        ShowCredential(false);
                    }
                }
                else
                {
                    if (this.IsLoaded)
                    {
                        MessageBox.Show(Window.GetWindow(this), webEx.Message, Properties.Resources.Exception, MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                }
            }
            else if (ex is TokenCredentialException)
            {
                if (this.IsLoaded)
                    ShowCredential(true);
            }
            else if (ex is UriFormatException)
            {
                if (this.IsLoaded)
                {
                    MessageBox.Show(Window.GetWindow(this), Properties.Resources.InvalidUrl, Properties.Resources.Exception, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }
            }
            else
            {
                if (this.IsLoaded)
                {
                    MessageBox.Show(Window.GetWindow(this), ex.Message, Properties.Resources.Exception, MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
        }

        /// <summary>
        /// Applies the same layer-type filter as the top-level loop to a folder's children,
        /// appending matches to availableItems.Services. A layer type that matches neither case
        /// adds nothing.
        /// </summary>
        private void AddServices(IList<ServiceInfo> services, ServiceFolder availableItems)
        {
            foreach (var info in services)
            {
                switch (MapSourceType)
                {
                    case MapLayerModelType.MobileServer:
                        if (string.Compare(info.ServerType, "mobileserver", true) == 0)
                            availableItems.Services.Add(info);
                        break;
                    case MapLayerModelType.TileService:
                        if (info is ServiceItemInfo && (info as ServiceItemInfo).IsSingleFusedCacheMap)
                            availableItems.Services.Add(info);
                        break;
                }
            }
        }
        #endregion

        #region events
        /// <summary>
        /// Same path as the Connect button. It also refreshes any cached catalog before listing, so
        /// a server that has not changed is queried again. The finally block clears the busy
        /// indicator even if an exception escapes.
        /// </summary>
        void listSourceButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                FrameworkElement element = Window.GetWindow(this);

                Throbber.Instance.SetBusy();
                element.IsEnabled = false;

                UpdateItems(cmbUrl.Text);

                if (_serverCatalog != null)
                {
                    _serverCatalog.Refresh();
                }

                GetArcGISServices(element);
            }
            finally
            {
                Throbber.Instance.SetNotBusy();
            }
        }

        /// <summary>
        /// ResourceLocation is cleared first, so an empty or non-service selection leaves no old
        /// URL behind. A folder sets only the location and ParentFolder, keeping Name and m_oldUrl.
        /// A service sets Name and location and records the URL for restoring after the credential
        /// popup.
        /// </summary>
        void TreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            ServiceInfo selectedItem = ItemView.SelectedItem as ServiceInfo;

            if (SelectedDataSource == null)
                return;

            SelectedDataSource.ResourceLocation = null;

            if (selectedItem == null)
                return;

            if (selectedItem.GetType() == typeof(ServiceFolder))
            {
                SelectedDataSource.ResourceLocation = selectedItem.Url;
                SelectedDataSource.ParentFolder = selectedItem.Name;
                return;
            }

            SelectedDataSource.Name = selectedItem.Name;
            SelectedDataSource.ResourceLocation = selectedItem.Url;
            m_oldUrl = SelectedDataSource.ResourceLocation;

            SelectedDataSource.Name = selectedItem.Name;
        }

        /// <summary>
        /// Empties the service list and removes the history entry passed in the button's
        /// CommandParameter. If that entry was selected, the first remaining entry is selected. The
        /// drop-down is closed when the list held a single entry.
        /// </summary>
        void deleteButton_Click(object sender, RoutedEventArgs e)
        {
            AvailableItems.Clear();
            if (cmbUrl.Items.Count == 1)
            {
                cmbUrl.IsDropDownOpen = false;
            }
            Button button = sender as Button;
            if (button == null)
            {
                return;
            }
            ProjectDataSource webDataSource = button.CommandParameter as ProjectDataSource;
            if (webDataSource != null)
            {
                ProjectDataSource selectedSource = cmbUrl.SelectedItem as ProjectDataSource;
                Custom.Default.ServerHistory.Remove(webDataSource);
                if (selectedSource == webDataSource)
                    cmbUrl.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The popup edits a clone, so the stored credentials change only when OK assigns the clone
        /// back. isToken chooses whether token or network fields are shown. The selected location
        /// stays cleared while the popup is open.
        /// </summary>
        private void ShowCredential(bool isToken)
        {
            if (Custom.Default.ArcGISServicesCredential != null)
            {
                credentialPopup.Credentials = Custom.Default.ArcGISServicesCredential.Clone();
            }

            credentialPopup.ShowNetworkCredential = !isToken;
            credentialPopup.ShowTokenCredential = isToken;
            this.contentGrid.Visibility = Visibility.Collapsed;
            SelectedDataSource.ResourceLocation = null;
            credentialPopup.Show();
        }

        /// <summary>
        /// Stores the popup's credentials and restores the last selected URL. It then pushes the
        /// credentials onto the existing catalog, because GetArcGISServices keeps the catalog for
        /// the same URL and would not pick them up otherwise. Finally it lists the services again.
        /// </summary>
        private void credentialPopup_OkButtonClick(object sender, RoutedEventArgs e)
        {
            FrameworkElement element = Window.GetWindow(this);

            Throbber.Instance.SetBusy();
            element.IsEnabled = false;

            this.contentGrid.Visibility = Visibility.Visible;

            Custom.Default.ArcGISServicesCredential = credentialPopup.Credentials;
            credentialPopup.Hide();

            SelectedDataSource.ResourceLocation = m_oldUrl;

            if (_serverCatalog != null)
            {
                _serverCatalog.TokenCredential = Custom.Default.ArcGISServicesCredential.GetTokenCredential();
                if (Custom.Default.ArcGISServicesCredential.UseLoggedInNetworkCredential)
                    _serverCatalog.Credentials = CredentialCache.DefaultNetworkCredentials;
                else
                    _serverCatalog.Credentials = Custom.Default.ArcGISServicesCredential.GetNetworkCredential();
            }

            GetArcGISServices(element);
            Throbber.Instance.SetNotBusy();
        }

        /// <summary>
        /// Cancel keeps the stored credentials unchanged and only restores the view and the last
        /// selected URL.
        /// </summary>
        private void credentialPopup_CancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.contentGrid.Visibility = Visibility.Visible;
            credentialPopup.Hide();
            SelectedDataSource.ResourceLocation = m_oldUrl;
        }

        /// <summary>
        /// LogOn button clicked.
        /// </summary>
        void logOnButton_Click(object sender, RoutedEventArgs e)
        {
            // Opens the popup for token sign-in directly, without a failed request first.
            ShowCredential(true);
        }

        /// <summary>
        /// Connect source button clicked.
        /// </summary>
        private void ConnectButton_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the list button, this neither refreshes the cached catalog nor runs when the
            // combo box text is empty.
            if (String.IsNullOrEmpty(cmbUrl.Text))
            {
                return;
            }
            FrameworkElement element = Window.GetWindow(this);

            Throbber.Instance.SetBusy();
            element.IsEnabled = false;

            UpdateItems(cmbUrl.Text);

            GetArcGISServices(element);
            Throbber.Instance.SetNotBusy();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Preselects the most recent history entry when the control is shown.
            this.cmbUrl.SelectedIndex = 0;
        }

        #endregion

        private void ItemView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (ItemSelected != null && e.ChangedButton == MouseButton.Left)
            {
                ServiceInfo selectedItem = ItemView.SelectedItem as ServiceInfo;
                if (selectedItem != null && selectedItem.ServiceType == ServiceInfoType.Service)
                    ItemSelected(this, new EventArgs());
            }
        }

        private void cmbUrl_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            // Return in the URL box acts as the Connect button. The null arguments are harmless
            // because ConnectButton_Click does not read them.
            if (e.Key == Key.Return)
            {
                ConnectButton_Click(null, null);
            }
        }
    }
}
