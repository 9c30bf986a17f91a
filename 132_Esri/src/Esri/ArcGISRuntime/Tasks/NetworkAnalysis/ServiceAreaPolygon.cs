/*
 * Wraps a core service area polygon for the public API, forwarding the cutoff values straight to
 * the core object and turning its geometry into a Polygon only when Geometry is read. Instances
 * come only from CreateFromCore, since the constructor is private.
 */
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// A polygon contains an accumulated impedance and other attribute values.
    /// </summary>
    public sealed class ServiceAreaPolygon
    {
        /// <summary>
        /// Every property reads from this core object, and nothing is copied from it at
        /// construction.
        /// </summary>
        private readonly CoreServiceAreaPolygon _coreReference;
        private readonly object _thisLock = new object();

        // Lazy object cache.
        private Polygon? _geometry;

        private ServiceAreaPolygon(CoreServiceAreaPolygon coreServiceAreaPolygon)
        {
            _coreReference = coreServiceAreaPolygon;
        }

        internal CoreServiceAreaPolygon CoreServiceAreaPolygon
        {
            get { return _coreReference; }
        }

        /// <summary>
        /// The attribute lets callers skip a null check when they passed a non-null core object; a
        /// null input yields null instead of a wrapper.
        /// </summary>
        [return: NotNullIfNotNull("coreServiceAreaPolygon")]
        internal static ServiceAreaPolygon? CreateFromCore(CoreServiceAreaPolygon? coreServiceAreaPolygon)
        {
            if (coreServiceAreaPolygon != null)
            {
                return new ServiceAreaPolygon(coreServiceAreaPolygon);
            }
            return null;
        }

        /// <summary>
        /// Gets the polygon's lower impedance cutoff.
        /// </summary>
        public double FromImpedanceCutoff
        {
            get { return _coreReference.FromImpedanceCutoff; }
        }

        /// <summary>
        /// Gets the polygon's geometry.
        /// </summary>
        public Polygon Geometry
        {
            get
            {
                // _geometry is passed by reference together with _thisLock, so the helper can fill
                // the cache field under the lock.
                return RuntimeLazy.GetNonNull(
                    ref _geometry,
                    _thisLock,
                    _coreReference,
                    c => Polygon.CreateFromCore(c.Geometry, false, null));
            }
        }

        /// <summary>
        /// Gets the polygon's upper impedance cutoff.
        /// </summary>
        public double ToImpedanceCutoff
        {
            get { return _coreReference.ToImpedanceCutoff; }
        }
    }
}
