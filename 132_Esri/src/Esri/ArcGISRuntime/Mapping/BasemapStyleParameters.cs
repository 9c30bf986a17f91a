#nullable enable

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Describes the characteristics that a basemap style is requested to use, such as a language or worldview.
    /// </summary>
    public sealed class BasemapStyleParameters
    {
        private CultureInfo? _lazySpecificLanguage;
        /// <summary>
        /// Tracks whether _lazySpecificLanguage holds a result, since null is a valid answer for
        /// both "not set" and "unknown culture".
        /// </summary>
        private bool _lazySpecificLanguageInitialized;

        private Worldview? _lazyWorldview;
        private bool _lazyWorldviewInitialized;

        internal CoreBasemapStyleParameters CoreBasemapStyleParameters { get; }

        private readonly object _thisLock = new object();

        private BasemapStyleParameters(CoreBasemapStyleParameters coreReference)
        {
            CoreBasemapStyleParameters = coreReference;
        }

        [return: NotNullIfNotNull("coreParameters")]
        internal static BasemapStyleParameters? CreateFromCore(CoreBasemapStyleParameters? coreParameters)
        {
            if (coreParameters == null)
                return null;

            return new BasemapStyleParameters(coreParameters);
        }

        /// <summary>
        /// Constructs a BasemapStyleParameters.
        /// </summary>
        public BasemapStyleParameters() : this(new CoreBasemapStyleParameters())
        {
        }

        /// <summary>
        /// Gets or sets the strategy used to choose the labeling language of the basemap style.
        /// </summary>
        /// <seealso cref="SpecificLanguage"/>
        public BasemapStyleLanguageStrategy LanguageStrategy
        {
            get => (BasemapStyleLanguageStrategy)CoreBasemapStyleParameters.LanguageStrategy;
            set => CoreBasemapStyleParameters.LanguageStrategy = (CoreBasemapStyleLanguageStrategy)value;
        }

        /// <summary>
        /// Gets or sets the specific language the basemap style is requested to use for its labels.
        /// </summary>
        /// <remarks>
        /// Null if no specific language is set or the stored language code is not a known culture.
        /// </remarks>
        /// <seealso cref="LanguageStrategy"/>
        public CultureInfo? SpecificLanguage
        {
            // An empty code means no specific language; an unrecognised code also yields null
            // instead of throwing from the getter.
            get => RuntimeLazy.Get(ref _lazySpecificLanguage, ref _lazySpecificLanguageInitialized, _thisLock, CoreBasemapStyleParameters, c =>
            {
                var languageCode = c.SpecificLanguage;
                if (languageCode == "")
                {
                    return null;
                }

                try
                {
                    return CultureInfo.GetCultureInfo(languageCode);
                }
                catch (CultureNotFoundException)
                {
                    return null;
                }
            });
            set
            {
                // The core value and the cache are written together under the lock so a concurrent
                // getter cannot cache a stale value between the two writes.
                lock (_thisLock)
                {
                    CoreBasemapStyleParameters.SpecificLanguage = CultureInfoToRuntimeLanguageCode(value);
                    // The cache keeps the caller's CultureInfo, so a later get returns this
                    // instance, not one rebuilt from the converted code.
                    _lazySpecificLanguage = value;
                    _lazySpecificLanguageInitialized = true;
                }
            }
        }

        /// <summary>
        /// Builds "language-REGION" where possible, for example en-GB becomes "en-GB"; null and the
        /// invariant culture both become an empty code.
        /// </summary>
        private static string CultureInfoToRuntimeLanguageCode(CultureInfo? cultureInfo)
        {
            if (cultureInfo is null || CultureInfo.InvariantCulture.Equals(cultureInfo))
            {
                return "";
            }

            var twoLetterIso = cultureInfo.TwoLetterISOLanguageName;

            try
            {
                // RegionInfo throws ArgumentException for neutral cultures, which drops to the
                // language-only paths below.
                var region = new RegionInfo(cultureInfo.Name);
                return $"{twoLetterIso}-{region.TwoLetterISORegionName}";
            }
            catch (ArgumentException)
            {
                // The culture has no region (e.g., "ja"), so only the language code is used.
            }

            // Checked after the region attempt, so this only applies when RegionInfo rejected
            // "zh-Hans".
            if (cultureInfo.Name == "zh-Hans")
            {
                // Simplified Chinese is mapped to the "zh-CN" code.
                return "zh-CN";
            }

            // These neutral names are only traced; the two-letter code is still returned.
            if (cultureInfo.Name is "zh" or "zh-Hant" or "pt")
            {
                System.Diagnostics.Trace.WriteLine($"{nameof(BasemapStyleParameters)}: SpecificLanguage \"{cultureInfo.Name}\" is ambiguous; use a region-specific culture instead.");
            }

            return twoLetterIso;
        }

        /// <summary>
        /// Gets or sets the worldview the basemap style is requested to use.
        /// </summary>
        public Worldview? Worldview
        {
            get => RuntimeLazy.Get(ref _lazyWorldview, ref _lazyWorldviewInitialized, _thisLock, CoreBasemapStyleParameters, c => Worldview.CreateFromCore(c.Worldview));
            set
            {
                // Same paired write as SpecificLanguage: core and cache change together under the
                // lock.
                lock (_thisLock)
                {
                    CoreBasemapStyleParameters.Worldview = value?.CoreWorldview;
                    _lazyWorldview = value;
                    _lazyWorldviewInitialized = true;
                }
            }
        }
    }
}
