using System.Collections.Generic;

using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Information on how to traverse a utility network.
    /// </summary>
    public sealed class UtilityTraversability
    {
        /// <summary>
        /// Cached managed wrapper for the core barriers; null is a legitimate cached value, so a
        /// separate flag records whether it has been loaded.
        /// </summary>
        private UtilityTraceCondition _lazyBarriers;
        private bool _lazyBarriersInitialized;
        private FunctionBarrierCollection _lazyFunctionBarriers;

        /// <summary>
        /// Gets the core traversability wrapped by this instance.
        /// </summary>
        internal CoreUtilityTraversability CoreUtilityTraversability { get; }

        /// <summary>
        /// Guards the lazy fields so concurrent first reads and setter calls cannot leave the cache
        /// out of step with the core object.
        /// </summary>
        private readonly object _thisLock = new object();

        private UtilityTraversability(CoreUtilityTraversability coreReference)
        {
            CoreUtilityTraversability = coreReference;
        }

        /// <summary>
        /// Constructs a <see cref="UtilityTraversability"/>, created from the given <see cref="CoreUtilityTraversability"/>.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(traversability))]
        internal static UtilityTraversability CreateFromCore(CoreUtilityTraversability traversability)
        {
            // A null core input gives null, as the NotNullIfNotNull attribute promises.
            if (traversability == null) return null;

            return new UtilityTraversability(traversability);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UtilityTraversability"/> class.
        /// </summary>
        public UtilityTraversability() : this(new CoreUtilityTraversability())
        {
        }

        /// <summary>
        /// Gets or sets the condition that acts as a barrier.
        /// </summary>
        public UtilityTraceCondition Barriers
        {
            get
            {
                // The first read wraps the core condition once and caches it, so later reads
                // return the same instance while no setter has run.
                return RuntimeLazy.Get(ref _lazyBarriers, ref _lazyBarriersInitialized, _thisLock, CoreUtilityTraversability,
                    (CoreUtilityTraversability c) => UtilityTraceCondition.CreateFromCore(c.Barriers));
            }
            set
            {
                // The core write and both cache fields change under one lock, so a concurrent
                // getter never sees the new core value paired with a stale wrapper.
                lock (_thisLock)
                {
                    // Null clears the core barriers, and the cache then holds null marked as
                    // initialized.
                    CoreUtilityTraversability.Barriers = value?.CoreUtilityTraceCondition;
                    _lazyBarriers = value;
                    _lazyBarriersInitialized = true;
                }
            }
        }

        /// <summary>
        /// Determines where the barriers, specified via the <see cref="Barriers"/> property, apply.
        /// </summary>
        /// <value>The scope of the barriers.</value>
        public UtilityTraversabilityScope Scope
        {
            get => (UtilityTraversabilityScope)CoreUtilityTraversability.Scope;
            // The cast is by numeric value, so both enums must keep matching member values.
            set => CoreUtilityTraversability.Scope = (CoreUtilityTraversabilityScope)value;
        }

        /// <summary>
        /// A collection of function barriers.
        /// </summary>
        /// <value>The function barriers used as part of the network trace.</value>
        public IList<UtilityTraceFunctionBarrier> FunctionBarriers
        {
            get
            {
                // Created once and cached, so every read returns the same collection bound to the
                // core function barriers.
                return RuntimeLazy.GetNonNull(ref _lazyFunctionBarriers, _thisLock, CoreUtilityTraversability,
                    (CoreUtilityTraversability cr) => new FunctionBarrierCollection(cr.FunctionBarriers));
            }
        }
    }
}
