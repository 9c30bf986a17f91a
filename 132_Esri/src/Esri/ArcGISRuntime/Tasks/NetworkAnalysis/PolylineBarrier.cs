using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Represents a barrier base on polyline input.
    /// Polyline barriers can be used to prohibit travel on any network element that falls within the input polyline area.
    /// Alternately, polyline barriers can be used to add cost to any network element that falls within the barrier area.
    /// </summary>
    public sealed class PolylineBarrier
    {
        private readonly CorePolylineBarrier _coreReference;

        internal CorePolylineBarrier CorePolylineBarrier => _coreReference;

        /// <summary>
        /// Guards only the Geometry cache.
        /// </summary>
        private readonly object _thisLock = new object();

        private PolylineBarrier(CorePolylineBarrier corePolylineBarrier)
        {
            _coreReference = corePolylineBarrier;
        }

        /// <summary>
        /// Returns null for null input. Every other call makes a new wrapper with its own cache.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(corePolylineBarrier))]
        internal static PolylineBarrier? CreateFromCore(CorePolylineBarrier? corePolylineBarrier)
        {;
            if (corePolylineBarrier is null)
            {
                return null;
            }
            return new PolylineBarrier(corePolylineBarrier);
        }

        /// <summary>
        /// Gets the geometry of the barrier.
        /// </summary>
        public Polyline? Geometry
        {
            // The lambda result is declared nullable here, and a null geometry is cached as null
            // through the flag.
            get => RuntimeLazy.Get(ref _geometry, ref _geometryInitialized, _thisLock, CorePolylineBarrier, c => Polyline.CreateFromCore(c.Geometry, false, null));
        }
        private Polyline? _geometry;
        private bool _geometryInitialized = false;

        /// <summary>
        /// Gets or sets the type of barrier.
        /// </summary>
        public BarrierType Type
        {
            get => (BarrierType)CorePolylineBarrier.Type!;
            // Unchecked enum casts in both directions, and the ! has no run-time effect. Both
            // barrier enums must share numeric values.
            set => CorePolylineBarrier.Type = (CoreBarrierType)value!;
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
        /// Get the factor used to increase or decrease the cost of a network attribute when a traveler travels through this polyline barrier.
        /// </summary>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        public double GetScaleFactorForCost(string attributeName)
        {
            // Reads the factor for one attribute from the engine on each call; nothing is cached.
            return CorePolylineBarrier.GetScaleFactorForCost(attributeName);
        }

        /// <summary>
        /// Adds a cost scaling factor to a polyline barrier. The costs of the network attributes are multiplied by this factor.
        /// A polyline barrier can have any number of scaling factors associated with it to affect multiple network attributes.
        /// </summary>
        /// <param name="attributeName"></param>
        /// <param name="addedCost"></param>
        public void SetScaleFactorForCost(string attributeName, double addedCost)
        {
            // addedCost holds the multiplier. A factor of 3 applied to 4 km of cost inside the
            // barrier makes it 12. The value reaches the engine as given.
            CorePolylineBarrier.SetScaleFactorForCost(attributeName, addedCost);
        }
    }
}
