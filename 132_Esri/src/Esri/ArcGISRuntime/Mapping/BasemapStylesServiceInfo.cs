#nullable enable

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Provides information about the basemap styles service.
    /// </summary>
    /// <remarks>
    /// <para>This class contains information about the basemap styles service, such as the list of supported basemap styles and the version of the service.</para>
    /// </remarks>
    public sealed class BasemapStylesServiceInfo
    {
        private Uri? _lazyUrl;

        private IReadOnlyList<BasemapStyleInfo>? _lazyStylesInfo;

        internal CoreBasemapStylesServiceInfo CoreBasemapStylesServiceInfo { get; }

        private readonly object _thisLock = new object();

        private BasemapStylesServiceInfo(CoreBasemapStylesServiceInfo coreInfo)
        {
            CoreBasemapStylesServiceInfo = coreInfo;
        }

        [return: NotNullIfNotNull("coreInfo")]
        internal static BasemapStylesServiceInfo? CreateFromCore(CoreBasemapStylesServiceInfo? coreInfo)
        {
            if (coreInfo == null)
                return null;

            return new BasemapStylesServiceInfo(coreInfo);
        }

        /// <summary>
        /// Loads the basemap styles service and returns its info.
        /// </summary>
        /// <param name="apiKey">Optional API key used to access the service.</param>
        /// <seealso cref="BasemapStylesService.Info"/>
        public static async Task<BasemapStylesServiceInfo> CreateAsync(string? apiKey = null)
        {
            var service = new BasemapStylesService();

            // The key is only set when one is given; null and empty leave the service default in
            // place.
            if (!string.IsNullOrEmpty(apiKey))
            {
                service.ApiKey = apiKey;
            }

            // Failures surface through the awaited load task; Info is only read after it
            // completes.
            await service.LoadAsync();

            // Info is cleared when the load ends, so this read builds a wrapper from the core info
            // after loading.
            return service.Info;
        }

        /// <summary>
        /// Gets the URL of the basemap styles service.
        /// </summary>
        public Uri Url => RuntimeLazy.GetNonNull(ref _lazyUrl, _thisLock, CoreBasemapStylesServiceInfo,
                                                  c => new Uri(c.URL));

        /// <summary>
        /// Gets the list of supported basemap styles for the service.
        /// </summary>
        public IReadOnlyList<BasemapStyleInfo> StylesInfo => RuntimeLazy.GetNonNull(ref _lazyStylesInfo, _thisLock, CoreBasemapStylesServiceInfo,
                                                                                    c => CoreArrayExtensions.AsReadOnlyList(c.StylesInfo, e => BasemapStyleInfo.CreateFromCore(e.GetValueAsBasemapStyleInfo())));

        /// <summary>
        /// Gets the version of the basemap styles service.
        /// </summary>
        public string Version => CoreBasemapStylesServiceInfo.Version;
    }
}
