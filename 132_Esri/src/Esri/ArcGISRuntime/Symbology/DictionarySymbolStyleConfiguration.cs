using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Dictionary Symbol Style configuration value.
    /// </summary>
    public sealed class DictionarySymbolStyleConfiguration
    {
        private readonly CoreDictionarySymbolStyleConfiguration _coreReference;
        /// <summary>
        /// The domain list is built once on first read and reused, so later changes in the core
        /// domain are not reflected in this list.
        /// </summary>
        private IReadOnlyList<string>? _lazyDomain;

        internal CoreDictionarySymbolStyleConfiguration CoreDictionarySymbolStyleConfiguration => _coreReference;

        /// <summary>
        /// Lock object used only for creating the Domain list lazily.
        /// </summary>
        private readonly object _thisLock = new object();

        private DictionarySymbolStyleConfiguration(CoreDictionarySymbolStyleConfiguration coreDictionarySymbolStyleConfiguration)
        {
            _coreReference = coreDictionarySymbolStyleConfiguration;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreDictionarySymbolStyleConfiguration))]
        internal static DictionarySymbolStyleConfiguration? CreateFromCore(CoreDictionarySymbolStyleConfiguration? coreDictionarySymbolStyleConfiguration)
        {
            // A new wrapper is made on every call, so two wrappers for the same core configuration
            // are different objects that share their values through the core.
            return coreDictionarySymbolStyleConfiguration == null ? null : new DictionarySymbolStyleConfiguration(coreDictionarySymbolStyleConfiguration);
        }

        /// <summary>
        /// Dictionary Symbol Style configuration domain values.
        /// </summary>
        public IReadOnlyList<string> Domain => RuntimeLazy.GetNonNull(ref _lazyDomain, _thisLock, _coreReference, c => c.Domain.AsReadOnlyListString());

        /// <summary>
        /// Information details about a Dictionary Symbol Style configuration.
        /// </summary>
        public string Info => _coreReference.Info;

        /// <summary>
        /// Name of a Dictionary Symbol Style configuration.
        /// </summary>
        public string Name => _coreReference.Name;

        /// <summary>
        /// Value of a Dictionary Symbol Style configuration.
        /// </summary>
        public string? Value
        {
            get => CoreDictionarySymbolStyleConfiguration.Value.GetValueAsString();
            // Written straight to the core with no lock or change notification. A null value is
            // passed on to CoreElement.FromString unchanged.
            set => _coreReference.Value = CoreElement.FromString(value);
        }
    }
}
