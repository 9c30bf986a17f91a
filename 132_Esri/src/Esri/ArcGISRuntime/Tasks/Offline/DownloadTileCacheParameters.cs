using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Local output options for downloading an exported tile cache.
    /// </summary>
    public class DownloadTileCacheParameters
    {
        /// <summary>Creates a new instance of the <see cref="DownloadTileCacheParameters"/> class, hooking up the given <paramref name="outputFolder"/>.</summary>
        /// <param name="outputFolder">The output folder for this export.</param>
        public DownloadTileCacheParameters(string outputFolder)
        {
            // The path is stored as given and not checked here.
            OutputFolder = outputFolder;
        }

        /// <summary>Gets the path for the output folder.</summary>
        public string OutputFolder { get; private set; }

        /// <summary>Sets whether to allow overwriting of any existing files at the download folder.</summary>
        public bool OverwriteExistingFiles { get; set; }

        /// <summary>Gets or sets a name to be used as the cache name, exported tile cache file will be named with the provided name.</summary>
        public string CacheName { get; set; }
    }
}
