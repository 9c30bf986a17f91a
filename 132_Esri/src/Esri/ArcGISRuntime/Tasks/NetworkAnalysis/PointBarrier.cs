using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Represents a barrier that is applied based on a point input.
    /// If a point barrier is encountered while the network is being traversed, either the barrier point
    /// is ignored during that traversal and the time or distance values along the edge are not
    /// changed or a cost is added.
    /// </summary>
    public sealed class PointBarrier
    {
        private readonly CorePointBarrier _coreReference;

        internal CorePointBarrier CorePointBarrier => _coreReference;

        /// <summary>
        /// Guards only the Geometry cache. The other properties read the engine directly.
        /// </summary>
        private readonly object _thisLock = new object();

        private PointBarrier(CorePointBarrier corePointBarrier)
        {
            _coreReference = corePointBarrier;
        }

        /// <summary>
        /// Returns null for null input. Otherwise it returns a new wrapper with its own cache on
        /// every call.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(corePointBarrier))]
        internal static PointBarrier? CreateFromCore(CorePointBarrier? corePointBarrier)
        {;
            if (corePointBarrier is null)
            {
                return null;
            }
            return new PointBarrier(corePointBarrier);
        }

        /// <summary>
        /// Gets or sets a value that specifies how approach a stop at the barrier location.
        /// </summary>
        public CurbApproach CurbApproach
        {
            get => (CurbApproach)CorePointBarrier.CurbApproach;
            // Unchecked cast: a CurbApproach value outside the engine enum is passed on as is.
            set => CorePointBarrier.CurbApproach = (CoreCurbApproach)value!;
        }

        /// <summary>
        /// Gets the geometry of the barrier.
        /// </summary>
        public MapPoint? Geometry
        {
            // The ! only silences the compiler. A null engine geometry still yields null, and the
            // flag caches that null.
            get => RuntimeLazy.Get(ref _geometry, ref _geometryInitialized, _thisLock, CorePointBarrier, c => MapPoint.CreateFromCore(c.Geometry, false, null)!);
        }
        private MapPoint? _geometry;
        private bool _geometryInitialized = false;

        /// <summary>
        /// Gets a value describes how a network Directions will be calculated
        ///    when restrictions are placed on a network element that a stop, barrier, or route
        ///    input is located on.
        /// </summary>
        public LocationStatus LocationStatus
        {
            get => (LocationStatus)CorePointBarrier.LocationStatus;
        }

        /// <summary>
        /// Gets or sets the type of barrier.
        /// </summary>
        public BarrierType Type
        {
            // Both directions cast without checking, and the ! has no run-time effect. The public
            // and engine barrier types must share numeric values.
            get => (BarrierType)CorePointBarrier.Type!;
            set => CorePointBarrier.Type = (CoreBarrierType)value!;
        }

        /// <summary>
        /// The name of the barrier.
        /// </summary>
        public string? Name
        {
            get => _coreReference.Name;
            set => _coreReference.Name = value!;
        }

        /// <summary>
        /// The ID of the barrier
        /// </summary>
        /// <remarks>
        /// When the barrier is returned from the route solver, the
        /// barrier's ID indicates the order in which the barriers were applied.
        /// </remarks>
        public int BarrierId
        {
            // Passed straight to the engine; nothing here keeps IDs unique across barriers.
            get => _coreReference.BarrierId;
            set => _coreReference.BarrierId = value;
        }

        /// <summary>
        /// Get the added cost added to a network attribute if a traveler travels through this point barrier. The value can be negative to apply a benefit.
        /// </summary>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        public double GetAddedCost(string attributeName)
        {
            // Read from the engine on every call; nothing is cached.
            return CorePointBarrier.GetAddedCost(attributeName);
        }

        /// <summary>
        /// Sets the added cost added to a network attribute if a traveler travels through this point barrier.
        /// </summary>
        /// <param name="attributeName">The value &quot;INFINITY&quot;&quot; can be used for the impedance attribute to make the traveler or vehicle avoid the barrier altogether.To completely remove an attribute from this cost barrier, use the value &quot;NAN&quot;.</param>
        /// <param name="addedCost"></param>
        public void SetAddedCost(string attributeName, double addedCost)
        {
            // No range check is made here. Negative values, infinity and NaN all reach the engine
            // as given, each with the meaning noted above.
            CorePointBarrier.SetAddedCost(attributeName, addedCost);
        }
    }
}
