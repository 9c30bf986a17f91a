/*
 * Static helpers for a WPF add-in: resolving server credentials, running work on the UI
 * dispatcher, building service-detail URLs, formatting values as text and choosing culture codes.
 * Credential challenges enter through IdentityChallengeMethod, which picks a path by
 * authentication type and falls back to DoSignIn. DoSignIn moves to the UI thread and shows a
 * modal SignInDialog owned by the window handle from OfficeApplication.Instance. The static
 * challengedUrls list is shared by every challenge and is emptied only by ResetIdentityManager.
 * Service-detail URLs come either asynchronously from a portal item lookup or synchronously from
 * the layer's own service URL, optionally routed through a proxy. Helpers that reach
 * Application.Current, such as UIInvoke, need EnsureApplicationResources or an existing WPF
 * application to have created it first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Data;
using System.Windows.Interop;
using System.Windows.Threading;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Toolkit;
using ESRI.ArcGIS.Client.Toolkit.DataSources;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources;
using Bing = ESRI.ArcGIS.Client.Bing;
using System.Web;
using System.Threading;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Class for application generic utilities
    /// </summary>
    public static class ApplicationUtils
    {
      
        /// <summary>
        /// URLs that have already had one silent token attempt with the stored portal user's name
        /// and password; a later challenge for the same URL goes straight to the sign-in dialog.
        /// </summary>
        private static List<string> challengedUrls = new List<string>();

        /// <summary>
        /// Checks to see if a proxy requires authentication before the connection can be made to determine
        /// the username and password for the proxy
        /// </summary>
        /// <param name="callback"></param>
        public static void IsProxyAuthenticationRequiredAsync(Action<bool> callback)
        {
            // The request only probes the proxy: the caller gets true solely when the response
            // status is 407, and false on success or on any other error.
            string url = Five20Environment.ConfigurationUrls.Sharing + "?f=json";
            ArcGISWebClient client = new ArcGISWebClient();
            client.OpenReadCompleted += (s, e) =>
            {
                if (e.Error is WebException && ((WebException)e.Error).Response is HttpWebResponse && ((HttpWebResponse)((WebException)e.Error).Response).StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                    callback(true);
                else
                    callback(false);
            };
            client.OpenReadAsync(new Uri(url));
        }
        /// <summary>
        /// Resets the identity manager which will force sign in for tasks
        /// </summary>
        public static void ResetIdentityManager()
        {
            // Replacing the list means every URL gets one silent sign-in attempt again on its next
            // token challenge.
            challengedUrls = new List<string>();
        }

        /// <summary>
        /// A custom method for handling challenges when doing identity management of servers
        /// </summary>
        /// <param name="infos">Information about the server</param>
        /// <param name="callback">A callback which is called once the challenge is completed</param>
        /// <param name="options">Options to use when generating the token</param>
        public static void IdentityChallengeMethod(IdentityManager.CredentialRequestInfos infos, Action<IdentityManager.Credential, Exception> callback, IdentityManager.GenerateTokenOptions options)
        {
            // Token challenges are ignored while no portal user is signed in: the method returns
            // without calling the callback.
            if (!Five20Environment.ArcGISOnline.User.IsSignedIn && infos.AuthenticationType == IdentityManager.AuthenticationType.Token)
            {
                return;
            }

            // Until ProxyUtil reports completion, each challenge records whether the server asked
            // for a token.
            if (!ProxyUtil.Instance.IsComplete)
                Five20Environment.ArcGISOnline.IsTokenRequired = infos.AuthenticationType == IdentityManager.AuthenticationType.Token;

            if (infos.AuthenticationType == IdentityManager.AuthenticationType.NetworkCredential)
            {
                // An NTLM challenge is answered with the process's default Windows credentials, so
                // no dialog is shown; any other network-credential scheme prompts through
                // DoSignIn.
                string Authenticate = infos.ResponseHeaders.Get("WWW-Authenticate");
                if (!string.IsNullOrEmpty(Authenticate) && Authenticate.Contains("NTLM"))
                {
                    Five20Environment.ArcGISOnline.IsTokenRequired = false;
                    var credential = new IdentityManager.Credential() { Url = infos.Url, Credentials = CredentialCache.DefaultCredentials };
                    callback(credential, null);
                    return;
                }
                DoSignIn(infos, callback, options);
            }
            else if (infos.AuthenticationType == IdentityManager.AuthenticationType.ClientCertificate)
            {
                // The current user's personal certificate store is searched for valid certificates
                // matching the application-policy identifier (the final true keeps only valid
                // ones); the user then picks one in the system certificate dialog.
                X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.OpenExistingOnly);
                X509Certificate2Collection certificatesList = store.Certificates.Find(X509FindType.FindByApplicationPolicy, "1.3.6.1.5.5.7.3.2", true);
                certificatesList = X509Certificate2UI.SelectFromCollection(certificatesList, Strings.ChallengePKIDialogTitle, Strings.ChallengePKIDialogContent, X509SelectionFlag.SingleSelection);
                Five20Environment.ArcGISOnline.IsTokenRequired = false;
                // An empty selection, for example when the dialog is cancelled, is reported as a
                // null credential with no error.
                if (certificatesList.Count > 0)
                {
                    string url = infos.Url;
                    var credential = new IdentityManager.Credential() { ClientCertificate = certificatesList[0], Url = url };
                    callback(credential, null);
                }
                else
                {
                    callback(null, null);
                }
            }
            else if (infos.AuthenticationType == IdentityManager.AuthenticationType.Token)
            {
                var url = infos.Url;

                if (!string.IsNullOrEmpty(url))
                {
                    // OAuth is used only when the portal supports it, an OAuth app id is
                    // configured and the challenged URL lies under the portal URL; generation is
                    // queued on the UI dispatcher.
                    if (Five20Environment.ArcGISOnline.DefaultPortalInfo.SupportsOAuth && !String.IsNullOrEmpty(ApplicationSettings.Instance.OAuthAppId) && url.Contains(Five20Environment.ArcGISOnline.Url))
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                IdentityManager.Current.GenerateCredentialAsync(url, (credential, ex) =>
                                {
                                    if (ex == null)
                                    {
                                        // With no callback the credential is registered directly
                                        // with the identity manager and set to refresh itself;
                                        // otherwise the caller receives it.
                                        if (callback == null)
                                        {
                                            credential.AutoRefresh = true;
                                            IdentityManager.Current.AddCredential(credential);
                                        }
                                        else
                                            callback(credential, null);
                                    }
                                    else if (callback != null)
                                        callback(null, ex);
                                }, options);
                            }));
                        return;
                    }

                    // The token request's referer is set to a fixed value before any of the
                    // non-OAuth paths run.
                    options.Referer = "http://links.example/office";
                    //Don't ever challenge the same url multiple times
                    if (challengedUrls.Contains(url))
                    {
                        //Once we've already challenged a url, bypass the normal automatic flow with a challenge dialog
                        DoSignIn(infos, callback, options);
                        return;
                    }
                    else if (Five20Environment.ArcGISOnline.User != null && Five20Environment.ArcGISOnline.User.Current != null && !String.IsNullOrEmpty(Five20Environment.ArcGISOnline.User.Current.Username) && !String.IsNullOrEmpty(Five20Environment.ArcGISOnline.User.Password))
                    {
                        // The URL is marked before the attempt, so if these stored credentials
                        // fail, the next challenge for it opens the dialog instead of retrying
                        // silently.
                        challengedUrls.Add(url);
                        IdentityManager.Current.GenerateCredentialAsync(url, Five20Environment.ArcGISOnline.User.Current.Username, Five20Environment.ArcGISOnline.User.Password, 
                            (credential, ex) =>
                            {
                                // A failed silent attempt falls back to the sign-in dialog rather
                                // than reporting the error.
                                if (credential == null)
                                {
                                    DoSignIn(infos, callback, options);
                                }
                                else
                                {
                                    callback(credential, ex);
                                }
                            }, options);
                        return;
                    }
                    else
                    {
                        DoSignIn(infos, callback, options);
                    }
                }
                else
                {
                    // A challenge with no URL, or of any other authentication type, is answered
                    // with a null credential and no error.
                    callback(null, null);
                }
            }
            else
                callback(null, null);
        }

        /// <summary>
        /// The method which is responsible for doing signin
        /// </summary>
        /// <param name="infos">Information about the server</param>
        /// <param name="callback">A callback which is called once the challenge is completed</param>
        public static void DoSignIn(IdentityManager.CredentialRequestInfos infos, Action<IdentityManager.Credential, Exception> callback, IdentityManager.GenerateTokenOptions generateTokenOptions = null)
        {
            // Without a WPF application there is no dispatcher, so the dialog runs on the calling
            // thread.
            Dispatcher dispatcher = null;
            if (Application.Current != null)
            {
                dispatcher = Application.Current.Dispatcher;
            }
            if ((dispatcher != null) && (!dispatcher.CheckAccess()))
            {
                // BeginInvoke returns at once; the caller learns the outcome only through the
                // callback.
                dispatcher.BeginInvoke((Action)delegate
                {
                    DoSignInInUIThread(infos, callback, generateTokenOptions);
                });
            }
            else
            {
                DoSignInInUIThread(infos, callback, generateTokenOptions);
            }
        }

        /// <summary>
        /// Shows the modal sign-in window and blocks until it closes, then fills in missing user
        /// names and passwords on the identity manager's cached credentials.
        /// </summary>
        private static void DoSignInInUIThread(IdentityManager.CredentialRequestInfos infos, Action<IdentityManager.Credential, Exception> callback, IdentityManager.GenerateTokenOptions generateTokenOptions)
        {
            Window childWindow = new Window()
            {
                ShowInTaskbar = false,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                WindowStyle = WindowStyle.ToolWindow,
                SizeToContent = SizeToContent.WidthAndHeight,
                ResizeMode = ResizeMode.NoResize,
                WindowState = WindowState.Normal
            };
            // Giving the WPF window the host's native handle as owner keeps it above that window
            // and lets CenterOwner centre it there.
            var interopHelper = new WindowInteropHelper(childWindow);
            interopHelper.Owner = OfficeApplication.Instance.GetWindowHandle();
            var titleProperty = Window.TitleProperty;

            SignInDialog signInDialog = new SignInDialog
            {
                Url = infos.Url,
                Callback = (credential, error) =>
                {
                    // The window is closed before the result is passed on, so the caller's
                    // callback runs after the dialog is gone.
                    childWindow.Close();
                    callback(credential, error);
                },
                GenerateTokenOptions = generateTokenOptions,
                IsActive = true,
                Width = 300,
                AuthenticationType = infos.AuthenticationType
            };
            childWindow.Content = signInDialog;
            // The window title follows the dialog's Title property through this binding.
            Binding binding = new Binding("Title");
            binding.Source = signInDialog;
            childWindow.SetBinding(titleProperty, binding);
            // Closing the window by any route, including its close button, deactivates the dialog.
            childWindow.Closed += (s, e) =>
            {
                signInDialog.IsActive = false;
            };
            childWindow.ShowDialog();

            // After the dialog closes, each cached credential that lacks a user name or password
            // receives the names typed in the dialog and is set to auto-refresh.
            if (IdentityManager.Current.Credentials.Count() > 0)
            {
                foreach (IdentityManager.Credential credentialCached in IdentityManager.Current.Credentials)
                {
                    if (string.IsNullOrEmpty(credentialCached.UserName) || string.IsNullOrEmpty(credentialCached.Password))
                    {
                        credentialCached.UserName = signInDialog.UserName;
                        credentialCached.Password = signInDialog.Password;
                        credentialCached.AutoRefresh = true;
                    }
                }
            }
        }

        /// <summary>
        /// Sets a dependency property value on a thread safe way
        /// </summary>
        /// <param name="dependencyObject">The dependency object</param>
        /// <param name="dp">The dependency property</param>
        /// <param name="value">The value to be setted</param>
        public static void SetValueThreadSafe(this DependencyObject dependencyObject, DependencyProperty dp, object value)
        {
            // When called off the UI thread, Invoke blocks the caller until the value has been set
            // on the object's dispatcher.
            if (dependencyObject.CheckAccess())
            {
                dependencyObject.SetValue(dp, value);
            }
            else
            {
                dependencyObject.Dispatcher.Invoke(new Action(() => dependencyObject.SetValue(dp, value)));
            }
        }

        /// <summary>
        /// Invokes a method for a specific dispatcher object in a thread safe way
        /// </summary>
        /// <param name="source"></param>
        /// <param name="call"></param>
        public static void ThreadSafeInvoke(this DispatcherObject source, Action call)
        {
            // Run on UI Thread
            if (source.Dispatcher.CheckAccess())
                call();
            else
                source.Dispatcher.Invoke((Action)call);
        }

        #region Wrapping methods to avoid unnecessary if statements
        /// <summary>
        /// Safely invokes an action
        /// </summary>
        /// <param name="action">The action to be invoked</param>
        public static void SafeInvoke(this Action action)
        {
            // Calls the action only when it is not null; a null action does nothing.
            if (action != null) action();
        }
        /// <summary>
        /// Safely invokes an event handler
        /// </summary>
        /// <param name="eventHandler">The event handler</param>
        /// <param name="sender">The sender for the event</param>
        /// <param name="args">The event arguments</param>
        public static void SafeInvoke(this EventHandler eventHandler, object sender, EventArgs args)
        {
            var handler = eventHandler;
            // Raises the event only when it has subscribers.
            if (handler != null) handler(sender, args);
        }
        /// <summary>
        /// Safely invokes an event handler
        /// </summary>
        /// <param name="eventHandler">The event handler</param>
        /// <param name="sender">The sender for the event</param>
        /// <param name="args">The event arguments</param>
        public static void SafeInvoke<T>(this EventHandler<T> eventHandler, object sender, T args) where T : EventArgs
        {
            var handler = eventHandler;
            if (handler != null) handler(sender, args);
        }
        /// <summary>
        /// Safely invokes an action
        /// </summary>
        /// <param name="action">The action to be invoked</param>
        /// <param name="e">The arguments for the action</param>
        public static void SafeInvoke<T>(this Action<T> action, T e)
        {
            if (action != null) action(e);
        }
        #endregion

        /// <summary>
        /// Safely dispatches the action to the main UI thread
        /// </summary>
        /// <param name="action"></param>
        public static void UIInvoke(Action action)
        {
            // Application.Current must exist here, because the extension reads its Dispatcher.
            Application.Current.ThreadSafeInvoke(action);
        }

        /// <summary>
        /// Created an application if one doesn't exist already
        /// </summary>
        public static void EnsureApplicationResources()
        {
            // Only a missing application is created; an existing one keeps its own resources and
            // handlers.
            if (Application.Current == null)
            {
                var customApp = new Application();
                // Explicit shutdown keeps the application alive when its windows, such as sign-in
                // dialogs, close; ShutdownApplication ends it.
                customApp.ShutdownMode = ShutdownMode.OnExplicitShutdown;

                Application.Current.DispatcherUnhandledException += Current_DispatcherUnhandledException;
                // The add-in's theme dictionary becomes the application resources, so styles
                // defined there resolve in every window.
                var customResources = new ResourceDictionary()
                {
                    Source = new Uri("/ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;component/Themes/Generic.xaml", UriKind.Relative)
                };
                Application.Current.Resources = customResources;
            }
        }

        /// <summary>
        /// Handles dispatcher exceptions by displaying a message and swallowing the exception
        /// </summary>
        private static void Current_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            string message = null;
            message = Strings.AnErrorOccured;
            RTLHelper.Instance.WindowsMessageBox(message, Strings.Error, MessageBoxButton.OK, MessageBoxImage.Error);
            // Marking the exception handled keeps the dispatcher running after the message box, so
            // the error does not end the application.
            e.Handled = true;
        }

        /// <summary>
        /// Shuts down the application
        /// </summary>
        public static void ShutdownApplication()
        {
            Application app = Application.Current;
            if (app != null)
            {
                // The dispatcher is shut down first, then the application itself.
                app.Dispatcher.InvokeShutdown();
                app.Shutdown();
            }
        }

        /// <summary>
        /// Displays the details of a online service in a browser
        /// </summary>
        /// <param name="itemId"></param>
        public static void DisplayServiceDetailsInBrowser(string itemId)
        {
            GetServiceDetailsUrlFromItemId(itemId, 
                (string url) => 
                { 
                    // No page is opened when no URL could be resolved.
                    if (!String.IsNullOrWhiteSpace(url)) 
                        NavigateToUrl(url); 
                });
        }

        public static void DisplayServiceDetailsInBrowser(Layer layer)
        {
            GetServiceDetailsUrl(layer, (string url) => { if (!string.IsNullOrEmpty(url)) NavigateToUrl(url); });
        }

        public static void DisplayServiceDetailsInBrowser(Map map)
        {
            // Uses the item id of the web map attached to the map; an empty id resolves to no URL.
            DisplayServiceDetailsInBrowser(MapExtensibility.GetWebMapInfo(map).ItemId);
        }
        /// <summary>
        /// Gets the service details page in AGOL
        /// </summary>
        /// <param name="itemId"></param>
        /// <param name="callback"></param>
        private static void GetServiceDetailsUrlFromItemId(string itemId, Action<string> callback)
        {
            // An empty item id produces a null URL immediately, without a portal request.
            if (String.IsNullOrEmpty(itemId))
            {
                callback(null);
                return;
            }
            Five20Environment.ArcGISOnline.Content.GetItem(itemId, (s, e) =>
            {
                if (e.Error == null && e.Item != null)
                {
                    // Public items link to the configured connection URL and other items to the
                    // signed-in portal URL; for example a path of "/" and id "abc" give a path of
                    // "/home/item.html" and query "id=abc".
                    bool isPublic = e.Item.Access == "public";
                    string webUrl = "";
                    if (isPublic)
                        webUrl = ApplicationSettings.Instance.ArcGISConnection;
                    else
                        webUrl = Five20Environment.ArcGISOnline.PortalInfo.PortalUrl;
                    var url = new UriBuilder(webUrl);
                    url.Path = Path.Combine(url.Path, "home/item.html");
                    url.Query = string.Format("id={0}", itemId);
                    callback(url.ToString());
                }
                else
                    callback(null);
            });
        }

        /// <summary>
        /// Prefers the item id stored on the layer, and otherwise uses the item id from the layer's
        /// publish metadata when that metadata exists.
        /// </summary>
        internal static string GetItemdId(Layer layer)
        {
            var itemId = LayerExtensibility.GetItemId(layer);
            #region if ItemId is null, look for websync PublishInformation. 
            if (itemId == null)
            {
                // if itemId is null, then just look for the websync PublishInfo.
                var metaData = LayerExtensibility.GetLayerMetadata(layer);
                var websyncMetaData = metaData.PublishMetadata;
                if (websyncMetaData != null)
                {
                    itemId = websyncMetaData.ItemId;
                }
            }
            #endregion

            return itemId;
        }
        /// <summary>
        /// Gets the service details page URL
        /// </summary>
        /// <param name="layer"></param>
        /// <param name="callback"></param>
        public static bool GetServiceDetailsUrl(Layer layer, Action<string> callback = null)
        {
            var itemId = GetItemdId(layer);
            if (itemId != null)
            {
                if (callback != null)
                    GetServiceDetailsUrlFromItemId(itemId, callback);
                // The callback is optional: without one the method only reports whether an item id
                // exists.
                return true; // found item id.
            }

            // no item id, look for specific layer types.
            var featureLayer = layer as FeatureLayer;
            if (featureLayer != null)
            {
                string url = CreateUrlWithProxy(featureLayer.ProxyUrl, featureLayer.Url);
                callback.SafeInvoke(url);
                return true;
            }

            var arcGISDynamicMapServiceLayer = layer as ArcGISDynamicMapServiceLayer;
            if (arcGISDynamicMapServiceLayer != null)
            {
                string url = CreateUrlWithProxy(arcGISDynamicMapServiceLayer.ProxyURL, arcGISDynamicMapServiceLayer.Url);
                callback.SafeInvoke(url);
                return true;
            }

            var arcGISImageServiceLayer = layer as ArcGISImageServiceLayer;
            if (arcGISImageServiceLayer != null)
            {
                string url = CreateUrlWithProxy(arcGISImageServiceLayer.ProxyURL, arcGISImageServiceLayer.Url);
                callback.SafeInvoke(url);
                return true;
            }

            var arcGISTiledMapServiceLayer = layer as ArcGISTiledMapServiceLayer;
            if (arcGISTiledMapServiceLayer != null)
            {
                string url = CreateUrlWithProxy(arcGISTiledMapServiceLayer.ProxyURL, arcGISTiledMapServiceLayer.Url);
                callback.SafeInvoke(url);
                return true;
            }

            var georssLayer = layer as GeoRssLayer;
            if (georssLayer != null && georssLayer.Source != null)
            {
                string url = georssLayer.Source.AbsoluteUri;
                callback.SafeInvoke(url);
                return true;
            }

            var wmsLayer = layer as WmsLayer;
            if (wmsLayer != null)
            {
                string url = wmsLayer.Url;

                // A WMS layer with an empty URL falls through to the later checks and so ends with
                // null and false.
                if (!String.IsNullOrEmpty(url))
                {
                    // Example: "…/wms" with version "1.3.0" becomes
                    // "…/wms?request=GetCapabilities&version=1.3.0"; a URL that already holds a
                    // query gets "&" instead of "?".
                    if (!url.Contains("?"))
                    {
                        url += "?";
                    }
                    else
                    {
                        url += "&";
                    }

                    if (url.IndexOf("request=GetCapabilities", StringComparison.InvariantCultureIgnoreCase) < 0)
                    {
                        url += "request=GetCapabilities";
                    }

                    // The version is added only when the layer has one and the URL does not
                    // already contain a version parameter.
                    if (!string.IsNullOrEmpty(wmsLayer.Version) && (url.IndexOf("version=", StringComparison.InvariantCultureIgnoreCase) < 0))
                    {
                        url = url + "&version=" + wmsLayer.Version;
                    }

                    url = CreateUrlWithProxy(wmsLayer.ProxyUrl, url);
                    callback.SafeInvoke(url);
                    return true;
                }
            }

            if (layer is OpenStreetMapLayer)
            {
                string url = "http://www.openstreetmap.org";
                callback.SafeInvoke(url);
                return true;
            }

            if (layer is Bing.TileLayer)
            {
                string url = "http://www.bing.com/maps/";
                callback.SafeInvoke(url);
                return true;
            }

            // Unsupported layers yield a null URL and false.
            callback.SafeInvoke(null);
            return false;
        }

        public static string UrlEncode(string str)
        {
            return HttpUtility.UrlEncode(str);
        }

        /// <summary>
        /// The target URL is encoded in full and appended as the proxy's query; a proxy already
        /// ending in "?" is used as it stands, and an empty proxy returns the URL unchanged.
        /// </summary>
        public static string CreateUrlWithProxy(string proxyUrl, string url)
        {
            if (!string.IsNullOrEmpty(proxyUrl))
            {
                return (proxyUrl.EndsWith("?") ? proxyUrl : proxyUrl + "?") + UrlEncode(url);
            }
            else
            {
                return url;
            }
        }

        /// <summary>
        /// Navigates to a specific URL
        /// </summary>
        /// <param name="url">The URL to be opened</param>
        private static void NavigateToUrl(string url)
        {
            Uri uri;
            // Only absolute http or https URLs are opened; anything else is ignored without
            // notice.
            if (Uri.TryCreate(url, UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                // The URL is handed to the shell, which opens it with the system's default
                // handler.
                Process.Start(uri.AbsoluteUri);
            }
        }

        /// <summary>
        /// Gets the configuration of the map in XAML
        /// </summary>
        /// <param name="map">The map to be serialized</param>
        /// <param name="customNamespaces">Custom namespaces to write with the serialization</param>
        public static string GetMapConfiguration(Map map,  Dictionary<string, string> customNamespaces)
        {
            // A null map yields null; otherwise the map is written as XAML enclosed in a user
            // control tag, with the given namespace prefixes registered first.
            string mapConfig = null;
            if (map != null)
            {
                MapXamlWriter writer = new MapXamlWriter(true);
                writer.EncloseInUserControlTag = true;
                if (customNamespaces != null)
                {
                    foreach (KeyValuePair<string, string> value in customNamespaces)
                        writer.Namespaces.Add(value.Key, value.Value);
                }
                mapConfig = writer.MapToXaml(map);
            }
            return mapConfig;
        }

        /// <summary>
        /// Turns a value into text, culture-specific when a format provider is given. With
        /// escapeCommas, text containing a comma or newline is wrapped in double quotes, for
        /// example a,b becomes "a,b".
        /// </summary>
        public static string GetWriteableValue(object o, bool escapeCommas = false, System.IFormatProvider formatCulture = null)
        {
            string input = null;
            if (formatCulture == null)
                input = System.Convert.ToString(o);
            else
                input = System.Convert.ToString(o, formatCulture);
            if (input == null)
                input = string.Empty;

            if (escapeCommas)
            {
                if (input.Contains(",") || input.Contains("\n"))
                    input = "\"" + input + "\"";
            }

            return input;
        }

        /// <summary>
        /// Dates are converted to UTC and formatted with the given culture; when filtering is on,
        /// non-string values that DataTypeHelper filters become empty text; the rest go through the
        /// plain overload.
        /// </summary>
        public static string GetWriteableValue(object o,  Field.FieldType fieldType, bool escapeCommas = false, System.IFormatProvider formatCulture = null, bool filterOutValues = false)
        {
            if (fieldType == Field.FieldType.Date)
            {
                System.DateTime timeVal = System.Convert.ToDateTime(o, formatCulture);
                return timeVal.ToUniversalTime().ToString(formatCulture);
            }

            if (filterOutValues && fieldType != Field.FieldType.String && DataTypeHelper.IsFilteredValue(o))
                return string.Empty;

            return GetWriteableValue(o, escapeCommas, formatCulture);
        }

        /// <summary>
        /// Same rules as the overload above, applied to the FieldType enumeration instead of
        /// Field.FieldType.
        /// </summary>
        public static string GetWriteableValue(object o, FieldType fieldType, bool escapeCommas = false, System.IFormatProvider formatCulture = null, bool filterOutValues = false)
        {
            if (fieldType == FieldType.Date)
            {
                System.DateTime timeVal = System.Convert.ToDateTime(o, formatCulture);
                return timeVal.ToUniversalTime().ToString(formatCulture);
            }

            if (filterOutValues && fieldType != FieldType.String && DataTypeHelper.IsFilteredValue(o))
                return string.Empty;

            return GetWriteableValue(o, escapeCommas, formatCulture);
        }

        /// <summary>
        /// Finds the column to be mapped based on candidate names (backwards compatibility)
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="candidates"></param>
        /// <returns></returns>
        public static Column FindCandidate(IEnumerable<Column> columnNames, string[] candidates)
        {

            return FindEquals(columnNames, candidates);
        }

        /// <summary>
        /// Candidates are tried in order and the first one matching any column wins, so earlier
        /// candidates take priority. Example: candidates "lat", "latitude" against columns "
        /// Latitude " and "LAT" return "LAT". Column names are trimmed and compared ignoring case;
        /// candidates are used as given.
        /// </summary>
        private static Column FindEquals(IEnumerable<Column> columnNames, string[] candidates)
        {
            foreach (string cand in candidates)
            {
                var col = columnNames.FirstOrDefault(p => p.Name.Trim().Equals(cand, StringComparison.OrdinalIgnoreCase));
                if (col != null)
                    return col;
            }
            return null;
        }

        /// <summary>
        /// Converts the geometry type in string form to the actual geometry type enum
        /// </summary>
        /// <param name="geometryType">The geometry type in string form (the same as the ToString's input)</param>
        /// <returns>The GeometryType enum that represents the geometry type</returns>
        public static GeometryType ToEsriGeometryType(string geometryType)
        {
            // Trimming and lowering mean " Polygon " maps to Polygon; null or any unlisted text
            // maps to Unknown.
            if (geometryType != null)
            {
                geometryType = geometryType.Trim().ToLower();
            }

            switch (geometryType)
            {
                case "point":
                case "esrigeometrypoint":
                    return GeometryType.Point;

                case "polyline":
                case "esrigeometrypolyline":
                    return GeometryType.Polyline;

                case "polygon":
                case "esrigeometrypolygon":
                    return GeometryType.Polygon;

                default:
                    return GeometryType.Unknown;
            }
        }

        /// <summary>
        /// Converts an Esri geometry type value to string
        /// </summary>
        /// <param name="geometryType"></param>
        /// <returns></returns>
        public static string FromEsriGeometryType(GeometryType geometryType)
        {
            switch (geometryType)
            {
                case GeometryType.Point:
                    return "point";
                case GeometryType.Polyline:
                    return "polyline";
                case GeometryType.Polygon:
                    return "polygon";
            }
            // Any type other than point, polyline or polygon yields null.
            return null;

        }
        /// <summary>
        /// Increases the number of processes that are run in parallel.
        /// </summary>
        public static void SetConnectionLimit()
        {
            // For example, 4 processors give 20 connections; the limit is only ever raised, never
            // lowered.
            var count = 5 * Environment.ProcessorCount; // use 5 because user can have 1-4 cores

            if (ServicePointManager.DefaultConnectionLimit < count)
            {
                ServicePointManager.DefaultConnectionLimit = count;
            }
        }

        public static void FixCoreBugWhereBingLogoIsNotVisible(Map map, Bing.TileLayer bingLayer)
        {
            if (map == null || bingLayer == null)
                return;

            // A one-shot handler: it unsubscribes itself, then flips IsLogoVisible and sets it
            // back once the Bing layer has initialized, so the map applies the unchanged value a
            // second time.
            EventHandler<EventArgs> handler = null;
            handler = (sender, e) =>
            {
                bingLayer.Initialized -= handler;
                bool origValue = map.IsLogoVisible;
                map.IsLogoVisible = !origValue;
                map.IsLogoVisible = origValue;
            };
            bingLayer.Initialized += handler;
        }

        /// <summary>
        /// Two-letter codes GetCultureNameForUrl accepts; regional forms such as "pt-br" appear
        /// only in the help list below.
        /// </summary>
        private static string[] SupportedLanguages = new string[] { "ar", "da", "de", "es", "et","fr","he","it","ja","ko","lt","lv","nl","nb","pl","pt","ro","ru","sv","zh" };

        private static string[] SupportedHelpLanguages = new string[] { "ar", "de", "es", "fr", "it", "ja", "ko", "pl", "pt-br", "pt-pt", "ro", "ru", "zh-cn", "zh-hk", "zh-tw" };

        /// <summary>
        /// Gets a string for the current culture which can be passed to a url.
        /// </summary>
        ///<value>A string for the current culture, or empty if the culture is not supported</value>
        public static string GetCultureNameForUrl()
        {
            // Returns the UI culture's two-letter code when it is in the supported list; for
            // example "fr-CA" gives "fr", and an unsupported culture gives an empty string.
            var culture = Thread.CurrentThread.CurrentUICulture;
            if (culture != null && SupportedLanguages.Contains(culture.TwoLetterISOLanguageName))
            {
                return culture.TwoLetterISOLanguageName;
            }
            return "";
        }

        public static string GetThreadCultureString()
        {
            //default to en
            string cultureStr = "en";

            // Listed two-letter codes are returned as they are; Portuguese and Chinese need the
            // full culture name; anything else stays "en". Examples: "de-DE" gives "de", "pt-BR"
            // gives "pt-br", "pt-AO" gives "en".
            string twoLetterISOLanguageName = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower();

            switch (twoLetterISOLanguageName)
            {
                // CULTURE SUPPORTED DIRECTLY BY ARCGIS ONLINE
                case "ar":
                case "cs":
                case "da":
                case "de":
                case "el":
                case "es":
                case "et":
                case "fi":
                case "fr":
                case "he":
                case "it":
                case "ja":
                case "ko":
                case "lt":
                case "lv":
				case "nb":
                case "nl":
                case "pl":
                case "ro":
                case "ru":
                case "sv":
                case "th":
                case "tr":
                case "vi":
                    {
                        cultureStr = twoLetterISOLanguageName;
                        break;
                    }
                //SPECIAL CULTURE HANDLING FOR ZH, PT
                //CUSTOMERS CAN REQUEST ZH = ZH-CN, ZH-HK (CHINESE-HONG KONG), ZH-TW (CHINESE-TAIWAN), PT = PT-BR(BRAZIL), PT-PT (PORTUGAL)
                //IN THE LANGUAGE CODE -- THIS SPECIAL HANDLING IS TO DEAL WITH THOSE EXCEPTIONS
                case "pt":
                    // Only Brazil and Portugal variants are kept; other Portuguese cultures fall
                    // back to "en".
                    if (Thread.CurrentThread.CurrentUICulture.Name.ToLower().Equals("pt-br") || Thread.CurrentThread.CurrentUICulture.Name.ToLower().Equals("pt-pt"))
                    {
                        cultureStr = Thread.CurrentThread.CurrentUICulture.Name.ToLower();
                    }
                    break;
                case "zh":
                    // Only the cn, hk and tw variants are kept; other Chinese cultures fall back
                    // to "en".
                    if (Thread.CurrentThread.CurrentUICulture.Name.ToLower().Equals("zh-cn") ||
                        Thread.CurrentThread.CurrentUICulture.Name.ToLower().Equals("zh-hk") ||
                        Thread.CurrentThread.CurrentUICulture.Name.ToLower().Equals("zh-tw"))
                    {
                        cultureStr = Thread.CurrentThread.CurrentUICulture.Name.ToLower();
                    }
                    break;
            }

            return cultureStr;
        }

        public static string GetHelpFileThreadCultureString()
        {
            //default en
            string cultureStr = "en";

            // The help list holds no bare "pt" or "zh", so those languages never match directly
            // and take the second branch, which requires one of the listed full culture names.
            // Example: "zh-TW" gives "zh-tw", "zh-SG" gives "en", "it-IT" gives "it".
            string twoLetterISOLanguageName = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower();

            // CULTURE SUPPORTED DIRECTLY BY ARCGIS ONLINE
            foreach (var lang in SupportedHelpLanguages)
            {
                if (twoLetterISOLanguageName.Equals(lang))
                {
                    cultureStr = twoLetterISOLanguageName;
                    break;
                }
                else if (twoLetterISOLanguageName.Equals("pt") || twoLetterISOLanguageName.Equals("zh"))
                {
                    //SPECIAL CULTURE HANDLING FOR ZH, PT
                    //CUSTOMERS CAN REQUEST ZH = ZH-CN, ZH-HK (CHINESE-HONG KONG), ZH-TW (CHINESE-TAIWAN), PT = PT-BR(BRAZIL), PT-PT (PORTUGAL)
                    //IN THE LANGUAGE CODE -- THIS SPECIAL HANDLING IS TO DEAL WITH THOSE EXCEPTIONS
                    if (Thread.CurrentThread.CurrentUICulture.Name.ToLower().Equals("pt-br") || Thread.CurrentThread.CurrentUICulture.Name.ToLower().Equals("pt-pt"))
                    {
                        cultureStr = Thread.CurrentThread.CurrentUICulture.Name.ToLower();
                        break;
                    }
                    else if (Thread.CurrentThread.CurrentUICulture.Name.ToLower().Equals("zh-cn") ||
                        Thread.CurrentThread.CurrentUICulture.Name.ToLower().Equals("zh-hk") ||
                        Thread.CurrentThread.CurrentUICulture.Name.ToLower().Equals("zh-tw"))
                    {
                        cultureStr = Thread.CurrentThread.CurrentUICulture.Name.ToLower();
                        break;
                    }
                }
            }

            return cultureStr;
        }

        //Returns html that displays a "loading" message
        public static string GetLoadingHtml()
        {
            // The doubled braces are format escapes for the CSS braces; the localized loading text
            // fills the heading.
            return string.Format("<html><head title='loading'><style>.container {{text-align: center;vertical-align: middle;line-height: 120px;}}</style></head><body style='cursor: wait;'><div class='container'><h1>{0}</h1></div></body></html>", Strings.LoadingDotDot);
        }
    }
}
