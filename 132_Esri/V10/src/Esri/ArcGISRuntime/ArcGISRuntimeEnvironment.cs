using System;
using System.IO;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime
{
    /// <summary>
    /// Process-wide settings of the 10.2 line: where the runtime is installed (the native core, its
    /// symbol dictionaries and the local server), which licence level the process runs at, and
    /// which graphics API the map views ask for. Written from its callers.
    /// </summary>
    public static class ArcGISRuntimeEnvironment
    {
        /// <summary>
        /// The graphics APIs a map view can ask the native core for.
        /// </summary>
        public enum RenderingApiOptions
        {
            Unknown,
            DirectX9,
            DirectX11,
            DirectX11Warp
        }

        private static readonly object s_lock = new object();
        private static License s_license = new License(LicenseLevel.Developer);
        private static string s_installPath;
        private static string s_localServerPath;
        private static RenderingApiOptions s_renderingApi = RenderingApiOptions.DirectX11;

        internal static bool initialized;

        /// <summary>
        /// Gets or sets the folder the runtime is deployed to; by default the folder of this
        /// assembly. Set it before the first map, layer or task is created.
        /// </summary>
        public static string InstallPath
        {
            get { return s_installPath ?? Path.GetDirectoryName(typeof(ArcGISRuntimeEnvironment).Assembly.Location); }
            set
            {
                ThrowIfInitialized();
                s_installPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the folder of the local server; by default "LocalServer" under
        /// <see cref="InstallPath"/>. Its bin subfolder holds RuntimeLocalServer.exe.
        /// </summary>
        public static string LocalServerPath
        {
            get { return s_localServerPath ?? Path.Combine(InstallPath, "LocalServer"); }
            set { s_localServerPath = value; }
        }

        /// <summary>
        /// Gets the licence the process runs at. Without a licence the runtime runs at the
        /// Developer level.
        /// </summary>
        public static License License
        {
            get { return s_license; }
        }

        /// <summary>
        /// Gets or sets the folder of the Google Earth icons a KML layer reads locally, or null.
        /// </summary>
        public static string GoogleIconsPath { get; set; }

        /// <summary>
        /// Gets or sets the graphics API the map views ask the native core for.
        /// </summary>
        public static RenderingApiOptions RenderingApi
        {
            get { return s_renderingApi; }
            set
            {
                ThrowIfInitialized();
                s_renderingApi = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the map views draw into a memory bitmap instead of a Direct3D
        /// surface.
        /// </summary>
        public static bool RenderingUseMemoryBitmap { get; set; }

        /// <summary>
        /// Hands the install folder to the native core once per process. Every wrapper, layer and
        /// task calls this before its first native call.
        /// </summary>
        public static void Initialize()
        {
            if (initialized)
            {
                return;
            }
            lock (s_lock)
            {
                if (initialized)
                {
                    return;
                }
                if (!GlobalNativeMethods.SetInstallPath(InstallPath))
                {
                    throw new InvalidOperationException("The runtime could not be initialized from '" + InstallPath + "'.");
                }
                initialized = true;
            }
        }

        /// <summary>
        /// Gets the absolute folder of the symbol dictionaries ("resources/symbols" under the
        /// install folder).
        /// </summary>
        public static string GetAbsoluteSymbolsPath()
        {
            return Path.Combine(Path.Combine(InstallPath, "resources"), "symbols");
        }

        /// <summary>
        /// Throws when the shader folder the 3D view needs is not deployed.
        /// </summary>
        internal static void CheckShadersFolder()
        {
            Initialize();
            bool exists;
            if (!GlobalNativeMethods.ShadersFolderExists(out exists) || !exists)
            {
                throw new InvalidOperationException("The shaders folder was not found under '" + InstallPath + "'.");
            }
        }

        private static void ThrowIfInitialized()
        {
            if (initialized)
            {
                throw new InvalidOperationException("The runtime has already been initialized.");
            }
        }
    }
}
