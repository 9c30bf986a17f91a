using System;
using System.IO;
using System.Reflection;
using System.Text;
using ESRI.ArcGIS.Client.Properties;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The runtime settings of the map API: where the native renderer is installed and where
    /// application state is kept. Both can be set only before Initialize; Initialize checks that
    /// the native renderer is there.
    /// </summary>
    public static class ArcGISRuntime
    {
        internal const string NativeLibrary = "RuntimeCoreNET.dll";
        private static readonly object sync = new object();
        private static string installPath;
        private static string applicationStatePath;
        private static string tempPath;

        /// <summary>Gets whether Initialize has run.</summary>
        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// Gets or sets the folder the native renderer is installed in (default: the folder of this
        /// assembly).
        /// </summary>
        public static string InstallPath
        {
            get { return installPath; }
            set
            {
                if (IsInitialized) throw new InvalidOperationException(Resources.ArcGISRuntime_InstallPath_InvalidChange);
                installPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the folder application state is kept in (default: the local application
        /// data folder).
        /// </summary>
        public static string ApplicationStatePath
        {
            get { return applicationStatePath; }
            set
            {
                if (IsInitialized) throw new InvalidOperationException(Resources.ArcGISRuntime_ApplicationStatePath_InvalidChange);
                applicationStatePath = value;
            }
        }

        /// <summary>
        /// The folder of the native renderer.
        /// </summary>
        public static string GetClientPath()
        {
            if (!string.IsNullOrEmpty(installPath)) return installPath;
            return Path.GetDirectoryName(typeof(ArcGISRuntime).Assembly.Location);
        }

        /// <summary>
        /// Gets or sets the folder the local server keeps its data in (its dataDir; default: the
        /// system temporary folder). Can be set only before Initialize.
        /// </summary>
        public static string TempPath
        {
            get { return tempPath; }
            set
            {
                if (IsInitialized) throw new InvalidOperationException(Resources.ArcGISRuntime_TempPath_InvalidChange);
                tempPath = value;
            }
        }

        /// <summary>
        /// The folder the local server keeps application state in: the application state path.
        /// </summary>
        internal static string AppDataPath
        {
            get { return applicationStatePath; }
        }

        /// <summary>
        /// The licence string the application set through the local server (LocalServer.SetLicense);
        /// null or empty runs the local server in developer mode.
        /// </summary>
        internal static string License { get; set; }

        /// <summary>
        /// Sets the licence string of the application. Nothing here validates it, so it never raises
        /// the licence level (IsStandardLicenseLevel stays false).
        /// </summary>
        public static void SetLicense(string licenseCode)
        {
            License = licenseCode;
        }

        /// <summary>
        /// True when the licence set is of the Standard level, the level the local server needs.
        /// Only a licence string the maker's licence verification accepts is of that level; that
        /// verification is not part of this code, so no licence string is granted the level here.
        /// </summary>
        internal static bool IsStandardLicenseLevel
        {
            get { return false; }
        }

        /// <summary>
        /// True when a licence string is set that is not of the Standard level: a Basic licence,
        /// which does not cover the local server.
        /// </summary>
        internal static bool IsBasicLicenseString
        {
            get { return !string.IsNullOrEmpty(License) && !IsStandardLicenseLevel; }
        }

        /// <summary>
        /// The folder the local server is deployed in (its program is in the bin folder below it):
        /// the folder above the client path.
        /// </summary>
        internal static string GetLocalServerPath()
        {
            string clientPath = GetClientPath();
            if (string.IsNullOrEmpty(clientPath)) return clientPath;
            DirectoryInfo parent = Directory.GetParent(Path.GetFullPath(clientPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
            return parent != null ? parent.FullName : clientPath;
        }

        /// <summary>
        /// The token the local server reads as the first line of its standard input: the licence
        /// string in Base64, so a licence with line breaks still fits on one line; empty when no
        /// licence is set (developer mode).
        /// </summary>
        internal static void GetLocalServerToken(out string token)
        {
            token = string.IsNullOrEmpty(License) ? string.Empty : Convert.ToBase64String(Encoding.UTF8.GetBytes(License));
        }

        /// <summary>
        /// Initializes the runtime once: the native renderer must be found in the client path (or
        /// on the library search path).
        /// </summary>
        public static void Initialize()
        {
            lock (sync)
            {
                if (IsInitialized) return;
                string library = Path.Combine(GetClientPath() ?? string.Empty, NativeLibrary);
                if (!File.Exists(library) && !File.Exists(Path.Combine(Environment.CurrentDirectory, NativeLibrary)))
                    throw new InvalidOperationException(string.Format(Resources.ArcGISRuntime_LoadError, library));
                if (string.IsNullOrEmpty(applicationStatePath))
                    applicationStatePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ArcGISRuntime");
                IsInitialized = true;
            }
        }
    }
}
