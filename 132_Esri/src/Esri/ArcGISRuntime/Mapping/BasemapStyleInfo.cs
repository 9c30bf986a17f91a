#nullable enable

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Describes a basemap style.
    /// </summary>
    public sealed class BasemapStyleInfo
    {
        /// <summary>
        /// Each lazy field caches a wrapper built on first access under _thisLock; the core values
        /// are not re-read after that.
        /// </summary>
        private IReadOnlyList<BasemapStyleLanguageStrategy>? _lazyLanguageStrategies;

        private IReadOnlyList<BasemapStyleLanguageInfo>? _lazyLanguages;

        private RuntimeImage? _lazyThumbnail;
        /// <summary>
        /// Needed because null is a valid cached thumbnail; without the flag a style with no
        /// thumbnail would re-query the core on every access.
        /// </summary>
        private bool _lazyThumbnailInitialized;

        private IReadOnlyList<Worldview>? _lazyWorldviews;

        /// <summary>
        /// Style and StyleName read straight from this core object on every access and are never
        /// cached.
        /// </summary>
        internal CoreBasemapStyleInfo CoreBasemapStyleInfo { get; }

        private readonly object _thisLock = new object();

        private BasemapStyleInfo(CoreBasemapStyleInfo coreInfo)
        {
            CoreBasemapStyleInfo = coreInfo;
        }

        /// <summary>
        /// Null in gives null out, so callers can pass a possibly-missing core value through
        /// without checking it first.
        /// </summary>
        [return: NotNullIfNotNull("coreInfo")]
        internal static BasemapStyleInfo? CreateFromCore(CoreBasemapStyleInfo? coreInfo)
        {
            if (coreInfo == null)
                return null;

            return new BasemapStyleInfo(coreInfo);
        }

        /// <summary>
        /// Gets the list of language strategies supported by the basemap style.
        /// </summary>
        public IReadOnlyList<BasemapStyleLanguageStrategy> LanguageStrategies => RuntimeLazy.GetNonNull(ref _lazyLanguageStrategies, _thisLock, CoreBasemapStyleInfo,
                                                                                                       c => CoreArrayExtensions.AsReadOnlyList(c.LanguageStrategies, e => (BasemapStyleLanguageStrategy)e.GetValueAsBasemapStyleLanguageStrategy()));

        /// <summary>
        /// Gets the languages that may be used to label the basemap.
        /// </summary>
        public IReadOnlyList<BasemapStyleLanguageInfo> Languages => RuntimeLazy.GetNonNull(ref _lazyLanguages, _thisLock, CoreBasemapStyleInfo,
                                                                                            c => CoreArrayExtensions.AsReadOnlyList(c.Languages, e => BasemapStyleLanguageInfo.CreateFromCore(e.GetValueAsBasemapStyleLanguageInfo())));

        /// <summary>
        /// Gets the basemap style that these info values reference.
        /// </summary>
        /// <seealso cref="StyleName"/>
        public BasemapStyle Style => (BasemapStyle)CoreBasemapStyleInfo.Style;

        /// <summary>
        /// Gets the basemap style name that these info values reference.
        /// </summary>
        /// <seealso cref="Style"/>
        public string StyleName => CoreBasemapStyleInfo.StyleName;

        /// <summary>
        /// Gets a thumbnail image that visually represents the style.
        /// </summary>
        /// <returns>The thumbnail image, or null if the basemap style didn't provide one.</returns>
        public RuntimeImage? Thumbnail => RuntimeLazy.Get(ref _lazyThumbnail, ref _lazyThumbnailInitialized, _thisLock, CoreBasemapStyleInfo,
                                                          c => RuntimeImage.CreateFromCore(c.Thumbnail));

        /// <summary>
        /// Gets the list of worldviews allowed for the basemap style.
        /// </summary>
        public IReadOnlyList<Worldview> Worldviews => RuntimeLazy.GetNonNull(ref _lazyWorldviews, _thisLock, CoreBasemapStyleInfo,
                                                                             c => CoreArrayExtensions.AsReadOnlyList(c.Worldviews, e => Worldview.CreateFromCore(e.GetValueAsWorldview())));
    }
}
