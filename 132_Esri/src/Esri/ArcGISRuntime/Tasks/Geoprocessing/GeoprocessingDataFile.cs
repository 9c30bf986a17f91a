using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using CoreTypes = RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// Represents a data file parameter for a geoprocessing task.
    /// </summary>
    public class GeoprocessingDataFile : GeoprocessingParameter
    {
        /// <summary>
        /// _lazySource caches the URL, and _lazySourceInitialized records that the cache is filled
        /// even if the cached value is null.
        /// </summary>
        private Uri? _lazySource;
        private bool _lazySourceInitialized;

        private readonly object _thisLock = new object();

        private CoreTypes.CoreGeoprocessingDataFile CoreGeoprocessingDataFile => (CoreTypes.CoreGeoprocessingDataFile)CoreGeoprocessingParameter;

        /// <summary>
        /// This constructor is internal rather than private because the class is not sealed, and
        /// other code builds wrappers through it.
        /// </summary>
        internal GeoprocessingDataFile(CoreTypes.CoreGeoprocessingDataFile parameter) : base(parameter)
        {
        }

        [return: NotNullIfNotNull(nameof(parameter))]
        internal static GeoprocessingDataFile? CreateFromCore(CoreTypes.CoreGeoprocessingDataFile? parameter)
        {
            if (parameter == null)
            {
                return null;
            }

            return new GeoprocessingDataFile(parameter);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoprocessingDataFile"/> class.
        /// </summary>
        public GeoprocessingDataFile() : this(new CoreGeoprocessingDataFile())
        {
        }

        /// <summary>
        /// Gets or sets the URL for the data file.
        /// </summary>
        [NotNull]
        public Uri? Source
        {
            get
            {
                // The native URL string is converted once and then cached. Later native changes to
                // URL are not seen until the setter replaces the cache.
                return RuntimeLazy.Get<Uri, CoreGeoprocessingDataFile>(ref _lazySource, ref _lazySourceInitialized, _thisLock, CoreGeoprocessingDataFile,
                    static c => c.URL.AsRelativeOrAbsoluteUri());
            }
            [param: DisallowNull]
            set
            {
                // The native write and the cache update happen under one lock, so a concurrent
                // getter cannot cache the old URL after this write.
                lock (_thisLock)
                {
                    // OriginalString keeps relative URIs as the caller wrote them. A null value
                    // throws before anything changes, so the cache and the native object stay in
                    // step.
                    CoreGeoprocessingDataFile.URL = (value?.OriginalString)
                                                ?? throw new ArgumentNullException(nameof(value), "Source cannot be set to null.");
                    _lazySource = value;
                    _lazySourceInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the input file path. The file path is a local file that will be uploaded.
        /// </summary>
        public string InputFilePath
        {
            get => CoreGeoprocessingDataFile.InputFilePath;
            set => CoreGeoprocessingDataFile.InputFilePath = value;
        }

        /// <summary>
        /// Gets or sets the upload ID for the data file.
        /// </summary>
        public string UploadId
        {
            get => CoreGeoprocessingDataFile.UploadId;
            set => CoreGeoprocessingDataFile.UploadId = value;
        }

        /// <summary>
        /// Fetches the file from the data file parameter. This only works for output parameters as a result from the server.
        /// The file will be downloaded to the path provided.
        /// </summary>
        /// <param name="filePath">The file location to download the file to.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public Task<string> GetFileAsync(string filePath)
        {
            // This resolves to the string the native fetch returns, and nothing is cached here.
            return CoreGeoprocessingDataFile.FetchFileAsync(filePath).AsTask();
        }
    }
}
