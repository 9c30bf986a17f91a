using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
#if ANDROID || IOS || WINDOWS || MACOS || NETSTANDARD || NETCOREAPP
#endif

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// A filter to control the trace paths passed to the evaluation engine.
    /// </summary>
    public sealed class UtilityTraceFilter
    {
        private readonly object _thisLock = new object();

        // The following private fields cache the property values as they exist in the native Core and are not modified once initialized.
        private UtilityTraceCondition? _lazyBarriers;
        private bool _lazyBarriersInitialized;
        private UtilityNetworkAttribute? _lazyBitsetNetworkAttribute;
        private bool _lazyBitsetNetworkAttributeInitialized;
        private Esri.ArcGISRuntime.Internal.FunctionBarrierCollection? _lazyFunctionBarriers;
        private UtilityNearestNeighbor? _lazyNearestNeighbor;
        private bool _lazyNearestNeighborInitialized;

        ///<summary>
        /// The native object that is being wrapped by this object.
        ///</summary>
        internal CoreUtilityTraceFilter CoreUtilityTraceFilter { get; }

        /// <summary>
        /// Initializes a new instance of the type.
        /// </summary>
        /// <param name="coreReference">The native peer that should be wrapped by this object.</param>
        private UtilityTraceFilter(CoreUtilityTraceFilter coreReference)
        {
            CoreUtilityTraceFilter = coreReference;
        }

        #region Internal methods

        /// <summary>
        /// Creates an instance of <see cref="UtilityTraceFilter"/> based on a native <see cref="CoreUtilityTraceFilter"/> instance.
        /// </summary>
        /// <param name="filter">The native object to use.</param>
        /// <returns>The utility trace filter.</returns>
        [return: NotNullIfNotNull(nameof(filter))]
        internal static UtilityTraceFilter? CreateFromCore(CoreUtilityTraceFilter? filter)
        {
            if (filter is not null)
                return new UtilityTraceFilter(filter);
            else
                return null;
        }
        #endregion Internal methods

        #region Constructors

        public UtilityTraceFilter() : this(new CoreUtilityTraceFilter())
        { }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the barrier expressions that prevent traces from continuing beyond the features they are applied to. A filter barrier expression in an edge downstream of an upstream trace will stop the downstream trace at the junctions that point towards the currently navigated edges.
        /// </summary>
        public UtilityTraceCondition? Barriers
        {
            get => RuntimeLazy.Get(ref _lazyBarriers, ref _lazyBarriersInitialized, _thisLock, CoreUtilityTraceFilter, cr => UtilityTraceCondition.CreateFromCore(cr.Barriers));
            set
            {
                lock (_thisLock)
                {
                    CoreUtilityTraceFilter.Barriers = value?.CoreUtilityTraceCondition;
                    _lazyBarriers = value;
                    _lazyBarriersInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the network attribute to be used when analyzing the barriers expression, containing the persistent results of the evaluation of the barriers expressions. The attribute must be a big integer or byte array attribute, depending on the number of barrier expressions in the barriers property.
        /// </summary>
        public UtilityNetworkAttribute? BitsetNetworkAttribute
        {
            get => RuntimeLazy.Get(ref _lazyBitsetNetworkAttribute, ref _lazyBitsetNetworkAttributeInitialized, _thisLock, CoreUtilityTraceFilter, cr => UtilityNetworkAttribute.CreateFromCore(cr.BitsetNetworkAttribute));
            set
            {
                lock (_thisLock)
                {
                    CoreUtilityTraceFilter.BitsetNetworkAttribute = value?.CoreUtilityNetworkAttribute;
                    _lazyBitsetNetworkAttribute = value;
                    _lazyBitsetNetworkAttributeInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets a list of barriers that prevent traces from continuing beyond the features they are applied to. A function barrier in a trace propagates downstream, and once the total cost of traversing the edges exceeds the value, the downstream trace stops at the junctions that point towards the currently traversed edges.
        /// </summary>
        public IList<UtilityTraceFunctionBarrier>? FunctionBarriers => RuntimeLazy.GetNonNull(ref _lazyFunctionBarriers, _thisLock, CoreUtilityTraceFilter, cr => new Esri.ArcGISRuntime.Internal.FunctionBarrierCollection(cr.FunctionBarriers));

        /// <summary>
        /// Gets or sets whether the trace is performed on edges, junctions, or edges and junctions.
        /// </summary>
        public UtilityTraversabilityScope Scope
        {
            get => (UtilityTraversabilityScope)CoreUtilityTraceFilter.Scope;
            set => CoreUtilityTraceFilter.Scope = (CoreUtilityTraversabilityScope)value;
        }

        /// <summary>
        /// Gets or sets the nearest neighbor to snap the trace start points to.
        /// </summary>
        /// <value>
        /// The nearest neighbor.
        /// </value>
        public UtilityNearestNeighbor? NearestNeighbor
        {
            get => RuntimeLazy.Get(ref _lazyNearestNeighbor, ref _lazyNearestNeighborInitialized, _thisLock, CoreUtilityTraceFilter, cr => UtilityNearestNeighbor.CreateFromCore(cr.NearestNeighbor));
            set
            {
                lock (_thisLock)
                {
                    CoreUtilityTraceFilter.NearestNeighbor = value?.CoreUtilityNearestNeighbor;
                    _lazyNearestNeighbor = value;
                    _lazyNearestNeighborInitialized = true;
                }
            }
        }
        #endregion Properties
    }
}
