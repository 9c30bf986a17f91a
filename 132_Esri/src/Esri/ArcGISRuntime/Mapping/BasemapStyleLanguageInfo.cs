#nullable enable

using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Describes a language that a basemap style supports.
    /// </summary>
    /// <seealso cref="BasemapStyleInfo.Languages"/>
    public sealed class BasemapStyleLanguageInfo
    {
        /// <summary>
        /// DisplayName and LanguageCode are read from this core object each time; nothing is cached
        /// here.
        /// </summary>
        internal CoreBasemapStyleLanguageInfo CoreBasemapStyleLanguageInfo { get; }

        private BasemapStyleLanguageInfo(CoreBasemapStyleLanguageInfo coreInfo)
        {
            CoreBasemapStyleLanguageInfo = coreInfo;
        }

        /// <summary>
        /// Returns null only when coreInfo is null, so list projections over core arrays keep their
        /// element count.
        /// </summary>
        [return: NotNullIfNotNull("coreInfo")]
        internal static BasemapStyleLanguageInfo? CreateFromCore(CoreBasemapStyleLanguageInfo? coreInfo)
        {
            if (coreInfo == null)
                return null;

            return new BasemapStyleLanguageInfo(coreInfo);
        }

        /// <summary>
        /// Display name for the language.
        /// </summary>
        /// <seealso cref="BasemapStyleInfo.Languages"/>
        public string DisplayName => CoreBasemapStyleLanguageInfo.DisplayName;

        /// <summary>
        /// Value/code representing the labeling language.
        /// </summary>
        /// <seealso cref="BasemapStyleInfo.Languages"/>
        /// <seealso cref="CultureInfo"/>
        public string LanguageCode => CoreBasemapStyleLanguageInfo.LanguageCode;

        /// <summary>
        /// The <see cref="System.Globalization.CultureInfo"/> instance that matches the language code returned by <see cref="LanguageCode"/>.
        /// </summary>
        /// <seealso cref="BasemapStyleInfo.Languages"/>
        /// <seealso cref="LanguageCode"/>
        public CultureInfo CultureInfo => CultureInfo.GetCultureInfo(LanguageCode);
    }
}
