using System;
using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Represents a barrier that is applied within a defined polygon area.
    /// </summary>
    /// <remarks>
    /// When defining a scaled-cost PolygonBarrier, you can also define an additional cost to use on any
    /// network element that falls inside the barrier area. The scaled cost is multiplied by the network's
    /// original cost for the portion of the network element that falls within the barrier area.
    /// </remarks>
    public sealed class PolygonBarrier
    {
        private readonly CorePolygonBarrier _coreReference;

        internal CorePolygonBarrier CorePolygonBarrier => _coreReference;

        /// <summary>
        /// Guards only the Geometry cache.
        /// </summary>
        private readonly object _thisLock = new object();

        private PolygonBarrier(CorePolygonBarrier corePolygonBarrier)
        {
            _coreReference = corePolygonBarrier;
        }

        /// <summary>
        /// Returns null for null input. Otherwise it returns a fresh wrapper on every call.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(corePolygonBarrier))]
        internal static PolygonBarrier? CreateFromCore(CorePolygonBarrier? corePolygonBarrier)
        {;
            if (corePolygonBarrier is null)
            {
                return null;
            }
            return new PolygonBarrier(corePolygonBarrier);
        }

        /// <summary>
        /// Gets the geometry of the barrier.
        /// </summary>
        public Polygon? Geometry
        {
            // A null engine geometry is cached as null; the ! only silences the warning.
            get => RuntimeLazy.Get(ref _geometry, ref _geometryInitialized, _thisLock, CorePolygonBarrier, c => Polygon.CreateFromCore(c.Geometry, false, null)!);
        }
        private Polygon? _geometry;
        private bool _geometryInitialized = false;

        /// <summary>
        /// Gets or sets the type of barrier.
        /// </summary>
        public BarrierType Type
        {
            // Unchecked enum casts in both directions. BarrierType and the engine type must keep
            // matching numeric values.
            get => (BarrierType)CorePolygonBarrier.Type!;
            set => CorePolygonBarrier.Type = (CoreBarrierType)value!;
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
            get => _coreReference.BarrierId;
            set => _coreReference.BarrierId = value;
        }

        /// <summary>
        /// Get the factor used to increase or decrease the cost of a network attribute when a traveler travels through this polygon barrier.
        /// </summary>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        public double GetScaleFactorForCost(string attributeName)
        {
            // Reads the factor for one attribute from the engine; nothing is cached.
            return CorePolygonBarrier.GetScaleFactorForCost(attributeName);
        }

        /// <summary>
        /// Adds a cost scaling factor to a polygon barrier. The costs of the network attributes are multiplied by this factor.
        /// A polygon barrier can have any number of scaling factors associated with it to affect multiple network attributes.
        /// </summary>
        /// <param name="attributeName"></param>
        /// <param name="addedCost">A value between 0 and 1073741823 (2^30-1) corresponding to the scaled cost within the barrier area.</param>
        public void SetScaleFactorForCost(string attributeName, double addedCost)
        {
            // addedCost holds the multiplier for the part of an element inside the area. A factor
            // of 2 turns 10 minutes of cost inside into 20, and 0.5 halves it. The value is passed
            // to the engine as given.
            CorePolygonBarrier.SetScaleFactorForCost(attributeName, addedCost);
        }
    }
}
