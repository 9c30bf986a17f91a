using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System;

namespace Esri.ArcGISRuntime.UtilityNetworks {
    /// <summary>
    /// Represents an element in the utility network.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Specify the network name, feature layer ID, and feature ID for an element when creating a new element. This makes a connection
    /// between the utility network element and the geodatabase feature in the ArcGIS backend.
    /// </para>
    /// </remarks>
    public sealed class UtilityElement {
        private object? _lazyGlobalId;

        private UtilityTerminal? _lazyTerminal;
        private bool _lazyTerminalInitialized;

        internal CoreUtilityElement CoreUtilityElement { get; }

#if NET
        private readonly object _thisLock = new();
#else
        private readonly object _thisLock = new object();
#endif

        private UtilityElement(CoreUtilityElement coreReference) {
            CoreUtilityElement = coreReference;
        }

        [return: NotNullIfNotNull(nameof(utilityElement))]
        internal static UtilityElement? CreateFromCore(CoreUtilityElement? utilityElement)
        {
            if (utilityElement != null)
                return new UtilityElement(utilityElement);

            return null;
        }

        /// <summary>
        /// Gets the asset group this element is associated with.
        /// </summary>
        public UtilityAssetGroup? AssetGroup => UtilityAssetGroup.CreateFromCore(CoreUtilityElement.AssetGroup);

        /// <summary>
        /// Gets the asset type this element is associated with.
        /// </summary>
        public UtilityAssetType? AssetType => UtilityAssetType.CreateFromCore(CoreUtilityElement.AssetType);

        /// <summary>
        /// Gets the global ID of the underlying database feature.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This ID is usually located in the GlobalID field of the backing database used by the utility network.
        /// </para>
        /// </remarks>
        public Guid GlobalId => RuntimeLazy.GetNonNull(ref _lazyGlobalId, _thisLock, CoreUtilityElement, static c => c.GlobalId.ToGuid());

        /// <summary>
        /// Gets the network source this element is associated with.
        /// </summary>
        public UtilityNetworkSource? NetworkSource => UtilityNetworkSource.CreateFromCore(CoreUtilityElement.NetworkSource);

        /// <summary>
        /// Gets the object ID of the element.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This value is taken from the ObjectID field of the underlying database. This is set by default when using the
        /// constructor unless the field is changed.
        /// </para>
        /// </remarks>
        public long ObjectId => CoreUtilityElement.ObjectId;

        /// <summary>
        /// Gets and sets the fraction along the edge to indicate where along the edge the element is located.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This property is always 0 for junctions and 0.5 for edges (at the middle of the edge). An exception occurs for system and subnetwork-controller junctions,
        /// where a value of 1 is valid when an element is located at the end of branches.
        /// For example, in a subnetwork trace, when a trace reaches a subnetwork controller downstream, the trace elements that will be
        /// in the next subnetwork will have a fraction along the edge of 1.
        /// </para>
        /// <para>
        /// Most non-subnetwork traces will have a single result with an edge element that has a fraction along the edge of 1.
        /// </para>
        /// </remarks>
        public double FractionAlongEdge { get => CoreUtilityElement.FractionAlongEdge; set => CoreUtilityElement.FractionAlongEdge = value; }

        /// <summary>
        /// Gets and sets the terminal of the element.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Some networks allow certain elements to have multiple functional equivalency terminals, like 2-way switches that have a
        /// terminal for ON and a terminal for OFF. In traces, it is important to know which terminal is chosen
        /// because the active terminal defines the possible traversal paths away from the element.
        /// </para>
        /// <para>
        /// Because the terminal is an attribute of the underlying database, it must be explicitly set in order to use. For networks
        /// that do not support multiple terminals, the default value can be left as-is.
        /// </para>
        /// <para>
        /// Elements that have child terminals will throw an exception if no terminal has been specified.
        /// </para>
        /// </remarks>
        /// <example>
        /// // Simple case (default is okay)
        /// element.Terminal = element.AssetType.GetDefaultTerminal();
        /// element.Terminal = element.AssetType.Terminals.FirstOrDefault();
        /// // Custom terminal case
        /// // Option 1: query parent terminal's ID
        /// foreach (var terminal in element.AssetType.Terminals) {
        ///   if (terminal.Name == "ON") {
        ///     element.Terminal = terminal
        ///   }
        /// }
        /// // Option 2: categorical search
        /// foreach (var terminal in element.AssetType.TerminalConfiguration.Terminals) {
        ///   if ((terminal.Category & UtilityTerminalConfigurationTerminalCategories.Open) == UtilityTerminalConfigurationTerminalCategories.Open) {
        ///     element.Terminal = terminal
        ///   }
        /// }
        /// </example>
        public UtilityTerminal? Terminal { get => RuntimeLazy.Get(ref _lazyTerminal, ref _lazyTerminalInitialized, _thisLock, CoreUtilityElement, static c => UtilityTerminal.CreateFromCore(c.Terminal)); set {
                lock (_thisLock) {
                    CoreUtilityElement.Terminal = value?.CoreUtilityTerminal;

                    _lazyTerminal = value;
                    _lazyTerminalInitialized = true;
                }
            } }

        /// <summary>
        /// Gets whether the element is valid.
        /// </summary>
        /// <remarks>
        /// <para>
        /// An invalid element must be given a terminal (if it is a junction) and then be fully initialized via
        /// <see cref="UtilityNetwork.CreateElementsAsync"/> before it can be used in trace or validation operations.
        /// </para>
        /// </remarks>
        public bool IsValid => CoreUtilityElement.IsValid;
    }
}
