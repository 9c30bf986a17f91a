using System;
using System.Diagnostics;
using System.IO;
using System.Resources;
using Microsoft.Win32;

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Rest of Environment: the process set-up, the proxy settings and the online sign-in state.
    /// </summary>
    public static partial class Environment
    {
        static String _proxyUsername = null;
        static String _proxyPassword = null;

        /// <summary>
        /// Runs once per process: the install folder is the one above the folder this assembly is
        /// loaded from (its bin folder); names, version and registry keys come from the assembly's
        /// version resource.
        /// </summary>
        static void InitProcess()
        {
            _stopwatch = Stopwatch.StartNew();
            string binFolder = Path.GetDirectoryName(typeof(Environment).Assembly.Location);
            string parent = Path.GetDirectoryName(binFolder);
            _installPath = String.IsNullOrEmpty(parent) ? binFolder : parent;

            FileVersionInfo versionInfo = FileVersionInfo;
            _productName = versionInfo.ProductName ?? String.Empty;
            _productVersion = versionInfo.ProductVersion ?? String.Empty;
            string company = versionInfo.CompanyName ?? String.Empty;
            _productVersionKey = "Software\\" + company + "\\" + _productName + "\\" + _productVersion;
            _settingsKey = _productVersionKey + "\\Settings";
            _currentUserSettingsKey = "HKEY_CURRENT_USER\\" + _settingsKey;
            _productLocalAppData = Path.Combine(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), company), _productName);
            _resourceManager = new ResourceManager("ESRI.ArcGISExplorer.Strings", typeof(Environment).Assembly);
            _currentCulture = System.Globalization.CultureInfo.CurrentUICulture;
            // Set only inside the application's own native shell, which is not what loaded us.
            _isRunningInE3 = false;
            InitializationTime = _stopwatch.Elapsed.TotalSeconds;
        }

        /// <summary>
        /// A value of the current user's settings key; null when it is not set.
        /// </summary>
        static string GetUserSetting(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(_settingsKey))
            {
                object value = key != null ? key.GetValue(name) : null;
                return value != null ? value.ToString() : null;
            }
        }

        public static string ProxyServer
        {
            get { Init(); return GetUserSetting("ProxyServer"); }
        }

        public static string ProxySecureServer
        {
            get { Init(); return GetUserSetting("ProxySecureServer"); }
        }

        public static string ProxyUsername
        {
            get { return _proxyUsername; }
        }

        public static string ProxyPassword
        {
            get { return _proxyPassword; }
        }

        /// <summary>
        /// Asks the user for the proxy's credentials through the registered dialog; true when given.
        /// </summary>
        static bool DisplayProxyDialog()
        {
            string username;
            string password;
            bool save;
            if (DisplayUsernamePasswordDialog("The proxy server requires a user name and password.", out username, out password, out save))
            {
                _proxyUsername = username;
                _proxyPassword = password;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The token of the current online sign-in. The sign-in is held by the application's shell;
        /// without it nobody is signed in and all three are empty.
        /// </summary>
        public static void GetArcGISOnlineCurrentToken(out string token, out string referer, out string userName)
        {
            Init();
            token = String.Empty;
            referer = String.Empty;
            userName = String.Empty;
        }

        /// <summary>
        /// The address of the online portal, from the "ArcGISOnlineURI" setting (index 0) or
        /// "ArcGISOnlineURI1", "ArcGISOnlineURI2"... for the others.
        /// </summary>
        public static void GetArcGISOnlineURI(int index, out string uri)
        {
            Init();
            uri = GetUserSetting(index == 0 ? "ArcGISOnlineURI" : "ArcGISOnlineURI" + index);
            if (String.IsNullOrEmpty(uri))
            {
                throw new InvalidOperationException("No online portal address is set.");
            }
        }
    }
}
