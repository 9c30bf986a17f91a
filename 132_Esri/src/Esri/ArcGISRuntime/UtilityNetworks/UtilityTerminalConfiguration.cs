using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// An object containing a collection of utility network terminals, a terminal
    /// configuration, and possible paths an electrical network could use.
    /// </summary>
    public sealed class UtilityTerminalConfiguration
    {
        /// <summary>
        /// Terminals, ConfigurationPaths and DefaultConfigurationPath are read once and cached on
        /// this instance under one lock. Name, Directionality and the id are read on every access.
        /// </summary>
        internal CoreUtilityTerminalConfiguration CoreUtilityTerminalConfiguration { get; }

        private readonly object _thisLock = new object();

        private UtilityTerminalConfiguration(CoreUtilityTerminalConfiguration coreReference)
        {
            CoreUtilityTerminalConfiguration = coreReference;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(terminalConfiguration))]
        internal static UtilityTerminalConfiguration? CreateFromCore(CoreUtilityTerminalConfiguration? terminalConfiguration)
        {

            // Null in gives null out. Each call makes a new wrapper with its own caches.
            if (terminalConfiguration != null)
                return new UtilityTerminalConfiguration(terminalConfiguration);
            return null;
        }

        /// <summary>
        /// The name of the terminal configuration.
        /// </summary>
        public string Name
        {
            get { return CoreUtilityTerminalConfiguration.Name; }
        }

        /// <summary>
        /// The terminal configuration terminals.
        /// </summary>
        public IReadOnlyList<UtilityTerminal> Terminals
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyTerminals, _thisLock, CoreUtilityTerminalConfiguration, c => c.Terminals.AsReadOnlyTerminals());
            }
        }
        private IReadOnlyList<UtilityTerminal>? _lazyTerminals;

        /// <summary>
        /// The direction an electrical circuit can flow in a terminal configuration.
        /// </summary>
        public UtilityTerminalDirectionality Directionality
        {
            // The cast maps by number, so UtilityTerminalDirectionality must keep the native
            // enum's numbering.
            get { return (UtilityTerminalDirectionality)CoreUtilityTerminalConfiguration.Directionality; }
        }

        /// <summary>
        /// All defined terminal configuration paths between pairs of terminals
        /// within the terminal configuration.
        /// </summary>
        public IReadOnlyList<UtilityTerminalConfigurationPath> ConfigurationPaths
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyConfigurationPaths, _thisLock, CoreUtilityTerminalConfiguration, cr => cr.ConfigurationPaths.AsReadOnlyTerminalConfigurationPaths());
            }
        }
        private IReadOnlyList<UtilityTerminalConfigurationPath>? _lazyConfigurationPaths;

        /// <summary>
        /// The data element representing the default simple path.
        /// </summary>
        public UtilityTerminalConfigurationPath? DefaultConfigurationPath
        {
            get
            {
                // The default path may be null, so the flag marks that it was read. A null result
                // is then cached instead of being asked for again.
                return RuntimeLazy.Get(ref _lazyDefaultConfigurationPath, ref _lazyDefaultConfigurationPathsInitialized, _thisLock, CoreUtilityTerminalConfiguration, cr => UtilityTerminalConfigurationPath.CreateFromCore(cr.DefaultConfigurationPath));
            }
        }
        private bool _lazyDefaultConfigurationPathsInitialized;
        private UtilityTerminalConfigurationPath? _lazyDefaultConfigurationPath;

        /// <summary>
        /// The identifier of the terminal configuration.
        /// </summary>
        public int TerminalConfigurationId
        {
            get { return CoreUtilityTerminalConfiguration.TerminalConfigurationId; }
        }
    }
}
