using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// An object that represents a terminal that can carry a signal such as
    /// electricity or natural gas along a particular path within a network asset.
    /// </summary>
    public sealed class UtilityTerminal : ICoreInstanceOwner
    {
        /// <summary>
        /// Like UtilityNetworkSource, this type registers itself as its native object's instance
        /// owner. CreateFromCore builds wrappers only through CreateInstanceOwner and returns null
        /// for a null terminal. Properties are read from the native terminal on each access.
        /// </summary>
        internal CoreUtilityTerminal CoreUtilityTerminal { get; }

        private UtilityTerminal(CoreUtilityTerminal coreReference)
        {
            CoreUtilityTerminal = coreReference;
            CoreUtilityTerminal.SetInstanceOwner(this);
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(terminal))]
        internal static UtilityTerminal? CreateFromCore(CoreUtilityTerminal? terminal)
        {
            return terminal?.CreateInstanceOwner(c => new UtilityTerminal(c));
        }

        /// <summary>
        /// The identifier of the utility network terminal.
        /// </summary>
        public int TerminalId
        {
            get { return CoreUtilityTerminal.TerminalId; }
        }

        /// <summary>
        /// The name of the utility network terminal.
        /// </summary>
        public string Name
        {
            get { return CoreUtilityTerminal.Name; }
        }

        /// <summary>
        /// A utility network terminal is from upstream of the asset if this property
        /// is true, and it is from downstream if this property is false.
        /// </summary>
        public bool IsUpstreamTerminal
        {
            get { return CoreUtilityTerminal.IsUpstreamTerminal; }
        }
    }
}
