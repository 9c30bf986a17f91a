using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// An object containing a collection of path starts, path ends, and possible
    /// terminal paths an electric network could use to go from the start to end.
    /// </summary>
    public sealed class UtilityTerminalConfigurationPath
    {
        /// <summary>
        /// Description and Name are read from the native path each time. Only TerminalPaths is
        /// cached.
        /// </summary>
        internal CoreUtilityTerminalConfigurationPath CoreUtilityTerminalConfigurationPath { get; }

        private readonly object _thisLock = new object();

        private UtilityTerminalConfigurationPath(CoreUtilityTerminalConfigurationPath coreReference)
        {
            CoreUtilityTerminalConfigurationPath = coreReference;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(configurationPath))]
        internal static UtilityTerminalConfigurationPath? CreateFromCore(CoreUtilityTerminalConfigurationPath? configurationPath)
        {

            // Null in gives null out. Each call builds a new wrapper with an empty cache.
            if (configurationPath != null)
                return new UtilityTerminalConfigurationPath(configurationPath);
            return null;
        }

        /// <summary>
        /// The description of the path.
        /// </summary>
        public string Description
        {
            get { return CoreUtilityTerminalConfigurationPath.Description; }
        }

        /// <summary>
        /// The name of the path.
        /// </summary>
        public string Name
        {
            get { return CoreUtilityTerminalConfigurationPath.Name; }
        }

        /// <summary>
        /// The terminal paths.
        /// </summary>
        public IReadOnlyList<UtilityTerminalPath> TerminalPaths
        {
            get
            {
                // Filled on first read under _thisLock and returned as the same list afterwards.
                return RuntimeLazy.GetNonNull(ref _lazyTerminalPaths, _thisLock, CoreUtilityTerminalConfigurationPath, cr => cr.TerminalPaths.AsReadOnlyTerminalPaths());
            }
        }
        private IReadOnlyList<UtilityTerminalPath>? _lazyTerminalPaths;
    }
}
