using System;
using System.IO;
using System.Reflection;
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
