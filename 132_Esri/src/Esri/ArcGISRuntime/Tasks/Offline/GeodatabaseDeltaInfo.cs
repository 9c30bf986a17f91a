using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>Information about the delta files used to sync a geodatabase with its feature service.</summary>
    public sealed class GeodatabaseDeltaInfo
    {
        internal CoreGeodatabaseDeltaInfo CoreGeodatabaseDeltaInfo { get; }

        private readonly object _thisLock = new object();

        /// <summary>
        /// A null path is a valid cached value here, so the separate flag records whether the
        /// lookup has already run.
        /// </summary>
        private string? _lazyDownloadDeltaPath;
        private bool _lazyDownloadDeltaPathInitialized;

        /// <summary>
        /// The core URL string is parsed into a Uri only once, on first access; a malformed string
        /// throws there.
        /// </summary>
        private Uri? _lazyFeatureServiceUri;

        private string? _lazyGeodatabasePath;

        /// <summary>
        /// As with the download path, null is a legitimate result and the flag prevents it from
        /// being re-fetched.
        /// </summary>
        private string? _lazyUploadDeltaPath;
        private bool _lazyUploadDeltaPathInitialized;

        internal GeodatabaseDeltaInfo(CoreGeodatabaseDeltaInfo coreInfo)
        {
            CoreGeodatabaseDeltaInfo = coreInfo;
        }

        /// <summary>
        /// Returns null only when the core info is null, which the attribute tells nullable
        /// analysis.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreInfo))]
        internal static GeodatabaseDeltaInfo? CreateFromCore(CoreGeodatabaseDeltaInfo? coreInfo)
        {
            if (coreInfo == null)
                return null;

            return new GeodatabaseDeltaInfo(coreInfo);
        }

        /// <summary> Gets the path of the downloaded deltas. </summary>
        public string? DownloadDeltaPath => RuntimeLazy.Get(ref _lazyDownloadDeltaPath, ref _lazyDownloadDeltaPathInitialized, _thisLock, CoreGeodatabaseDeltaInfo, c => c.DownloadDeltaPath);

        /// <summary> Gets the URL of the feature service for syncing local edits. </summary>
        public Uri FeatureServiceUri => RuntimeLazy.GetNonNull(ref _lazyFeatureServiceUri, _thisLock, CoreGeodatabaseDeltaInfo, c => new Uri(c.FeatureServiceURL));

        /// <summary>  Path to the Geodatabase </summary>
        public string GeodatabasePath => RuntimeLazy.GetNonNull(ref _lazyGeodatabasePath, _thisLock, CoreGeodatabaseDeltaInfo, c => c.GeodatabasePath);

        /// <summary>Gets the path of the upload deltas.</summary>
        public string? UploadDeltaPath => RuntimeLazy.Get(ref _lazyUploadDeltaPath, ref _lazyUploadDeltaPathInitialized, _thisLock, CoreGeodatabaseDeltaInfo, c => c.UploadDeltaPath);
    }
}
