using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
#if ANDROID || IOS || WINDOWS || MACOS || NETSTANDARD || NETCOREAPP
#endif

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// A utility terminal path used in path querying.
    /// </summary>
    public sealed class UtilityTerminalPath
    {
        // The following private fields cache the property values as they exist in the native Core and are not modified once initialized.
        private UtilityTerminal _lazyFromTerminal;
        private UtilityTerminal _lazyToTerminal;

        ///<summary>
        /// The native object that is being wrapped by this object.
        ///</summary>
        internal CoreUtilityTerminalPath CoreUtilityTerminalPath { get; }

        /// <summary>
        /// Initializes a new instance of the type.
        /// </summary>
        /// <param name="coreReference">The native peer that should be wrapped by this object.</param>
        private UtilityTerminalPath(CoreUtilityTerminalPath coreReference)
        {
            CoreUtilityTerminalPath = coreReference;
        }

        #region Internal methods

        /// <summary>
        /// Creates an instance of <see cref="UtilityTerminalPath"/> based on a native <see cref="CoreUtilityTerminalPath"/> instance.
        /// </summary>
        /// <param name="terminalPath">The native object to use.</param>
        /// <returns>The utility terminal path.</returns>
        [return: NotNullIfNotNull(nameof(terminalPath))]
        internal static UtilityTerminalPath? CreateFromCore(CoreUtilityTerminalPath? terminalPath)
        {
            if (terminalPath is not null)
                return new UtilityTerminalPath(terminalPath);
            else
                return null;
        }
        #endregion Internal methods


        #region Properties

        /// <summary>
        /// Gets the from-terminal of the terminal path.
        /// </summary>
        public UtilityTerminal? FromTerminal => RuntimeLazy.GetNonNullUnlocked(ref _lazyFromTerminal, CoreUtilityTerminalPath, cr => UtilityTerminal.CreateFromCore(cr.FromTerminal));

        /// <summary>
        /// Gets the to-terminal of the terminal path.
        /// </summary>
        public UtilityTerminal? ToTerminal => RuntimeLazy.GetNonNullUnlocked(ref _lazyToTerminal, CoreUtilityTerminalPath, cr => UtilityTerminal.CreateFromCore(cr.ToTerminal));
        #endregion Properties
    }
}
